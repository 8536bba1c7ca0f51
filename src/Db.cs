/*
 * Db inherits Helper, which gives access to its nested types. Its SaveUpdate and Get overloads
 * ignore their arguments and return fixed results: the text "test Ok", or a DataSet holding one
 * empty table.
 */
namespace RalleLor.TMS.CommonLibrary
{
    using System.Data;

    public class Db : Helper
    {
        #region SaveUpdate


        public static string SaveUpdate(string connectionstring, string spName, string inputParam = "", string outputParam = "")
        {
            return "test Ok";
        }
        #endregion

        #region GetDetails

        public static string Get(string connectionstring, string spName, string inputParam = "", string outputParam = "")
        {
            return "test Ok";
        }

        /// <summary>
        /// Passes true to select the DataSet overload and returns its first table, which has no
        /// columns or rows.
        /// </summary>
        public static DataTable Get(string connectionstring, string spName, string inputParam = "")
        {
            return Get(connectionstring, spName, inputParam, true).Tables[0];
        }

        public static DataSet Get(string connectionstring, string spName, string inputParam = "", bool dataset = true)
        {
            return new DataSet { Tables = { new DataTable() } };
        }

        #endregion
    }

}
