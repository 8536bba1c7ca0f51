    /*
     * Defines Board, a row of the MUserBoard table with approval and modification columns, and
     * ShowBoard, a display shape that pairs a board with SID and StateName. Each has its own
     * Fluent NHibernate map. Both maps read the key from BoardID and store BoardName and
     * BoardShortName in BoardDesc and BoardShortDesc.
     */
    using FluentNHibernate.Mapping;


namespace RalleLor.TMS.CommonLibrary.Admin.Models
{   
    public class Board : BaseClass
    {
        public virtual int ID { get; set; }
        public virtual int StateID { get; set; }
        public virtual string BoardName { get; set; }
        public virtual string BoardShortName { get; set; }
        public virtual int Active { get; set; }
    }
    public class ShowBoard
    {
       
        public virtual int SID { get; set; }
        public virtual int ID { get; set; }
        public virtual string StateName { get; set; }
        public virtual string BoardName { get; set; }
        public virtual string BoardShortName { get; set; }
        public virtual int Active { get; set; }
       
    }

    public class BoardMapping : ClassMap<Board>
    {
        public BoardMapping()
        {
            // Because the key is Assigned, NHibernate never generates BoardID, so code saving a
            // new Board must set ID first.
            Id(x => x.ID).Column("BoardID").GeneratedBy.Assigned();
            Map(x => x.StateID);
            Map(x => x.BoardName).Column("BoardDesc");
            Map(x => x.BoardShortName).Column("BoardShortDesc");
            Map(x => x.Active);
            // AddedBy through ModifyDate are not declared on Board, so they come from BaseClass.
            Map(x => x.AddedBy);
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MUserBoard");
        }
    }

    /// <summary>
    /// ShowBoard has no StateID and this map has no Table call, so it gets state only as SID and
    /// StateName, from whatever table Fluent NHibernate's conventions name.
    /// </summary>
    public class ShowBoardMapping : ClassMap<ShowBoard>
    {
        public ShowBoardMapping()
        {
            Id(x => x.ID).Column("BoardID").GeneratedBy.Assigned();           
            Map(x => x.SID);
            Map(x => x.BoardName).Column("BoardDesc");
            Map(x => x.BoardShortName).Column("BoardShortDesc");
            Map(x => x.StateName);
            Map(x => x.Active);
        }
    }
}
