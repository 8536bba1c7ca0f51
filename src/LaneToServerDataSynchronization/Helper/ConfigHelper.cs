/*
 * Writes status lines to hour-based text log files under a TollXpert\Log folder and holds static
 * settings shared across the program. WriteLog builds a folder path from Config.Drive and
 * Config.Seperator, creates any missing folders through CreateDirectory, then appends one
 * timestamped line to the file for the current hour. Config must be filled in before logging,
 * since the separator drives both path building and folder splitting. Every failure inside
 * WriteLog and CreateDirectory is caught and dropped, so logging never throws to its caller.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.IO;

namespace LaneToServerDataSynchronization.Helper
{
    public class ConfigHelper
    {

        /// <summary>
        /// Static settings with no initializers, so they stay null or None until assigned
        /// elsewhere. Seperator must be a one-character string, because CreateDirectory converts it
        /// to a char.
        /// </summary>
        public class Config
        {
            public static IConfiguration Configuration { get; set; }
            public static string LocalConString { get; set; }
            public static string ServerConString { get; set; }
            public static DbConnectionType LocalDbType { get; set; }
            public static DbConnectionType ServerDbType { get; set; }
            public static string Seperator { get; set; }
            public static string Drive { get; set; }

        }
        /// <summary>
        /// Writes a line to the hourly log file on the local drive
        /// </summary>
        /// <param name="message"></param>
        /// 
        public static void WriteLog(string message, bool IsSuccess = false, int OpertionType = 0)
        {
            try
            {
                string strFilepath = "";
                if (OpertionType == 0)
                {
                    // Only the default operation type gets a named daily folder. Any other value
                    // leaves this empty, so the path stops at the Log folder.
                    strFilepath = "LaneToServerDataSynchronization" + ConfigHelper.Config.Seperator + DateTime.Now.ToString("yyyy-MM-dd");
                }
                // A null Drive falls back to the D: drive. A set Drive is used as is, so it must
                // end with a separator before "TollXpert" is appended.
                string Path = (Config.Drive == null ? "D:" + "\\\\" : Config.Drive) + "TollXpert" + Config.Seperator + "Log" + Config.Seperator + strFilepath;
                if (!Directory.Exists(Path))
                {
                    CreateDirectory(Path);
                }
                // The file name is the current hour without zero padding, so at 14:05 the line
                // goes to "14.txt" and a new file starts each hour.
                string filename = Path + ConfigHelper.Config.Seperator + DateTime.Now.Hour.ToString();
                string flnm = filename + ".txt";
                if (!File.Exists(flnm))
                {
                    using (FileStream fs = File.Create(flnm)) { }
                }

                // FileShare.ReadWrite lets other writers and readers keep the file open while this
                // line is appended.
                using (FileStream fl = new FileStream(flnm, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    StreamWriter s = new StreamWriter(fl);
                    s.Write(Environment.NewLine);
                    s.Write(DateTime.Now.ToString("HH:mm:ss.fff"));
                    // Each entry is a newline, then a time such as "14:05:09.123 | message,
                    // Status=Failed". IsSuccess only picks the status word.
                    s.Write(" | " + message + ", Status=" + (IsSuccess ? "Success" : "Failed"));
                    s.Flush();
                    s.Close();
                }
            }
            catch (Exception)
            {

            }
        }

        public static void CreateDirectory(string Path)
        {
            try
            {
                // Splitting on the separator gives each level, for example "D:", "TollXpert",
                // "Log". Each one is then joined back onto the growing prefix and created if
                // missing. If Seperator is not exactly one character, Convert.ToChar throws and no
                // folder is created.
                string[] DirArray = Path.Split(Convert.ToChar(Config.Seperator));
                if (DirArray.Length > 0)
                {
                    string CreatePath = "";
                    foreach (string item in DirArray)
                    {
                        // A failure at one level is ignored, so the deeper levels are still tried.
                        try
                        {
                            CreatePath = CreatePath.Length > 0 ? CreatePath + Config.Seperator + item : item;
                            if (!Directory.Exists(CreatePath))
                            {
                                Directory.CreateDirectory(CreatePath);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// None is 0, and the rest count up from 1 in declared order.
        /// </summary>
        public enum DbConnectionType
        {
            None = 0,
            SqlServer,
            MySql,
            Oracle,
            Postgres,
            Other,
        }
    }
}
