/*
 * Holds process-wide settings as static properties on the nested Config and LaneDbConfig classes,
 * plus enums naming database kinds and a small revert-data record. Nothing here loads values:
 * properties keep their defaults (null, 0, false, SqlServer) until something assigns them. Every
 * reader then sees the same shared values, for example WriteLog reading LoggedPath and License
 * reading LicenceType.
 */
namespace RalleLor.TMS.CommonLibrary
{
    using System;
    using Microsoft.Extensions.Configuration;

    public class Helper
    {
        /// <summary>
        /// SqlServer is 0, so a DbType that was never assigned reads as SqlServer.
        /// </summary>
        public enum DbConnectionType
        {
            SqlServer = 0,
            MySql = 1,
            Oracle = 2,
            Postgres = 3,
            Other = 4
        }
        public enum LaneDbConnectionType
        {
            SqlServer = 0,
            MySql = 1,
            Oracle = 2,
            Postgres = 3,
            Other = 4
        }
        public class Config
        {
            public static IConfiguration Configuration { get; set; }

            public static string ConString { get; set; }

            /// <summary>
            /// WriteLog appends the event and error log file names directly to this value, so it
            /// needs a trailing separator for those files to land inside the folder.
            /// </summary>
            public static string LoggedPath { get; set; }

            public static string AppPort { get; set; }

            public static DbConnectionType DbType { get; set; }

            public static string ReportPath { get; set; }

            public static string PdfViewerPath { get; set; }

            public static string PdfTempPath { get; set; }

            public static string IsImageFromFtp { get; set; }

            public static string PassValidatePath { get; set; }

            public static string ApiCertificatePath { get; set; }

            /// <summary>
            /// License.ValidateLicense treats 0 as no check (always valid) and 2 as matching by MAC
            /// address; any other value matches by IP.
            /// </summary>
            public static int LicenceType { get; set; }

            public static int IsLoginFlag { get; set; }

            public static int isRevertProcessStart { get; set; }
            public static Helper.RevertAllData[] RevertAllData { get; set; }

            public static bool Pinstatus { get; set; }
        }

        /// <summary>
        /// Holds a nullable timestamp, a user ID and a shift ID, set by the constructor;
        /// Config.RevertAllData keeps an array of these.
        /// </summary>
        public class RevertAllData
        {
            public DateTime? TDateTime { get; set; } public string TCuserID { get; set; } public int ShiftId { get; set; }
            public RevertAllData(DateTime? tDateTime, string tCuserID, int shiftId)
            {
                TDateTime = tDateTime; TCuserID = tCuserID; ShiftId = shiftId;
            }
        }

        public class LaneDbConfig
        {
            public static IConfiguration LConfiguration { get; set; }

            public static string LaneDbConString { get; set; }

            public static string AppPort { get; set; }

            public static LaneDbConnectionType LaneDbType { get; set; }
        }
    }
}
