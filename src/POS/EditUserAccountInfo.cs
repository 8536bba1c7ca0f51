/*
 * Bundles one user account with its document and vehicle lists for editing, and both lists stay
 * null until assigned.
 */
using RalleLor.TMS.CommonLibrary.POS;
using System.Collections.Generic;

namespace RalleLor.TMS.CommonLibrary.POS
{
    public class EditUserAccountInfo
    {
        public UsersAccount UserInfoDetail { get; set; }
        public List<PosUserDocuments> DocumentDetail { get; set; }
        public List<AccountVehicleList> VehicleDetail { get; set; }
    }
}
