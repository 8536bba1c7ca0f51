/*
 * Shared helpers: string encryption with a built-in or supplied key, a page-action logger, folder
 * and file creation under the working directory, time-based numeric IDs, and copying of cash-up
 * header and footer rows into history tables. Encrypt and Decrypt both go through CheckKey and
 * HashKey, so the same key text always produces the same DES key and IV, and Decrypt can reverse
 * Encrypt. WriteLog appends a line to a dated file under Helper.Config.LoggedPath and inserts a
 * Log row tagged with the static ModuleID and PageID, so those should be set before logging.
 * CashupProcessHistory works inside the caller's NHibernate session and reports its outcome
 * through WriteLog.
 */
namespace RalleLor.TMS.CommonLibrary
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using NHibernate;
    using NHibernate.Linq;
    using NHibernate.Transform;
    using RalleLor.TMS.CommonLibrary.Admin.Models;
    using RalleLor.TMS.CommonLibrary.TAMS.Models;
    using static Helper;

    public class CommonLibrary : ICommonLibrary
    {
        /// <summary>
        /// Key used by the one-argument Encrypt and Decrypt, and the source of padding characters
        /// in CheckKey. When a shorter key is padded, CheckKey reads positions up to 7, so this
        /// string must be at least eight characters long.
        /// </summary>
        private readonly string ENCRYPTION_KEY = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// The numeric values play no part in the shown code. WriteLog tests the member name and
        /// sends any name containing "Fail" to the error log, and GetLogMessage maps each member to
        /// a sentence.
        /// </summary>
        public enum LogType
        {
            Load_OK = 1,
            Load_Fail = 2,
            Save_OK = 3,
            Save_Fail = 4,
            Update_OK = 5,
            Update_Fail = 6,
            Delete_OK = 7,
            Delete_Fail = 8,
            Export_OK = 9,
            Export_Fail = 10,
            GetList_Fail = 11,
            Other = 12
        }



        /// <summary>
        /// validate user (not implemented) 
        /// </summary>
        public string ValidateUser(string username, string password, int plazaId)
        {
            return "";
        }

        /// <summary>
        /// save update (not implemented)
        /// </summary>
        public string SaveUpdate(string connectionstring, string spName, string inputParam)
        {
            return "";
        }



        /// <summary>
        /// Encrypt the given string using the ENCRYPTION_KEY 
        /// </summary>
        public string Encrypt(string stringToEncrypt)
        {
            // Delegates to the two-argument overload with ENCRYPTION_KEY, so its output can be
            // reversed only by Decrypt with the same key.
            return Encrypt(stringToEncrypt, ENCRYPTION_KEY);
        }

        /// <summary>
        /// Encrypt the given string using the given key 
        /// </summary>
        public string Encrypt(string stringToEncrypt, string key)
        {
            // Any exception, such as a null input reaching GetBytes, returns the input unchanged,
            // so the result alone does not show whether encryption happened.
            try
            {
                var des = new DESCryptoServiceProvider();
                var ms = new MemoryStream();
                // CheckKey makes the key exactly eight characters before hashing. For example,
                // "abcdefghij" becomes "abcdefgh", and "abc" becomes "abc" followed by
                // ENCRYPTION_KEY characters 3 through 7.
                CheckKey(ref key);
                // DES KeySize is 64 bits, so both key and IV are the first 8 bytes of the SHA-1
                // hash of the eight-character key, which makes them identical.
                des.Key = HashKey(key, des.KeySize / 8);
                des.IV = HashKey(key, des.KeySize / 8);
                var inputByteArray = Encoding.UTF8.GetBytes(stringToEncrypt);
                var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded last block; without it, ms would lack the
                // final block. The bytes are then Base64-encoded so they can be stored as text.
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception)
            {
                return stringToEncrypt;
            }
        }

        /// <summary>
        /// Decrypt the given string using the ENCRYPTION_KEY 
        /// </summary>
        public string Decrypt(string stringToDecrypt)
        {
            // Delegates to the two-argument overload with ENCRYPTION_KEY, matching the
            // one-argument Encrypt.
            return Decrypt(stringToDecrypt, ENCRYPTION_KEY);
        }

        /// <summary>
        /// Decrypt the given string using the given key 
        /// </summary>
        public string Decrypt(string stringToDecrypt, string key)
        {
            // On failure the exception message is returned in place of plaintext, for example when
            // the input is not valid Base64 or its padding does not check out under the derived
            // key. The caller sees an ordinary string in both cases.
            try
            {
                var des = new DESCryptoServiceProvider();
                var ms = new MemoryStream();
                // Uses the same key derivation as Encrypt, which is what lets the output of
                // Encrypt(s, k) decode back to s with the same k.
                CheckKey(ref key);
                des.Key = HashKey(key, des.KeySize / 8);
                des.IV = HashKey(key, des.KeySize / 8);
                var inputByteArray = Convert.FromBase64String(stringToDecrypt);
                var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Normalises the key in place to exactly eight characters: longer keys are cut to the
        /// first eight, and shorter ones are filled from the same positions of ENCRYPTION_KEY. A
        /// null key throws here, and the calling method's catch block turns that into its fallback
        /// result.
        /// </summary>
        private void CheckKey(ref string keyToCheck)
        {
            keyToCheck = keyToCheck.Length > 8 ? keyToCheck.Substring(0, 8) : keyToCheck;
            if (keyToCheck.Length < 8)
            {
                // Starting at the current length keeps positions aligned. For example, a
                // 5-character key gets ENCRYPTION_KEY[5], [6] and [7] appended.
                for (var i = keyToCheck.Length; i < 8; i++)
                    keyToCheck += ENCRYPTION_KEY[i].ToString();
            }
        }

        /// <summary>
        /// Returns the first length bytes of the SHA-1 digest of the UTF-8 key. SHA-1 yields 20
        /// bytes, so length must not exceed 20; both callers pass 8.
        /// </summary>
        private byte[] HashKey(string key, int length)
        {
            var sha1CryptoServiceProvider = new SHA1CryptoServiceProvider();
            var bytes = Encoding.UTF8.GetBytes(key);
            var sha1CryptoServiceProvider1 = sha1CryptoServiceProvider.ComputeHash(bytes);
            var numArray = new byte[length];
            Array.Copy(sha1CryptoServiceProvider1, 0, numArray, 0, length);
            return numArray;
        }


        /// <summary>
        /// This parameterless instance member only returns an empty string. The static
        /// CreateFolder(string) below is the one that creates directories.
        /// </summary>
        public string CreateFolder()
        {
            return "";
        }


        /// <summary>
        /// Static and shared by every caller. WriteLog stores the current ModuleID and PageID in
        /// each Log row, so they must be set before the call for the row to be tagged correctly.
        /// </summary>
        public static int ModuleID { get; set; }

        public static int PageID { get; set; }

        public static int UserInfoID { get; set; }

        /// <summary>
        /// Writes one line to a dated file, then inserts a Log row through its own NHibernate
        /// session. logFileType 1 selects the event log and 0 the error log. Every exception is
        /// swallowed, so a failure in either step gives the caller no signal.
        /// </summary>
        public static void WriteLog(LogType logType, string pageName = "", string userInfo = "", string log = "",
           int logFileType = 1)
        {
            try
            {
                // Used only to make sure wwwroot/Log/Admin exists under the current directory; the
                // log file itself is written under LoggedPath.
                string folderPath = @"Log/Admin";


                // This name stays in use if neither branch below replaces it, for example on an OS
                // other than Linux or Windows, or for a logFileType other than 0 or 1. It puts a
                // slash after LoggedPath, while the event and error names below are appended with
                // none.
                string fileName = Helper.Config.LoggedPath + "/Logged_" + DateTime.Now.ToString("dd_MM_yyyy") + ".log";


                // When the folder cannot be created, the file write is skipped, but the database
                // insert further down still runs.
                if (CreateFolder(folderPath))
                {
                    // Any Fail type overrides the caller's choice. For example, Save_Fail goes to
                    // Error_Log_dd_MM_yyyy.log even when logFileType is 1.
                    if (logType.ToString().Contains("Fail"))
                    {
                        logFileType = 0;
                    }

                    if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
                    {
                        if (logFileType == 1)
                        {
                            fileName = Helper.Config.LoggedPath + "Event_Log_" + DateTime.Now.ToString("dd_MM_yyyy") + ".log";
                        }
                        else if (logFileType == 0)
                        {
                            fileName = Helper.Config.LoggedPath + "Error_Log_" + DateTime.Now.ToString("dd_MM_yyyy") + ".log";
                        }
                    }
                    else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows))
                    {
                        if (logFileType == 1)
                        {
                            fileName = Helper.Config.LoggedPath + "Event_Log_" + DateTime.Now.ToString("dd_MM_yyyy") + ".log";
                        }
                        else if (logFileType == 0)
                        {
                            fileName = Helper.Config.LoggedPath + "Error_Log_" + DateTime.Now.ToString("dd_MM_yyyy") + ".log";
                        }
                    }
                    // Creates an empty file when it is missing; the using block releases that
                    // handle before the append stream opens the file.
                    if (!File.Exists(fileName))
                    {
                        using (FileStream fs = File.Create(fileName)) { }
                    }
                    // FileShare.ReadWrite lets other readers and writers keep the file open while
                    // this line is appended.
                    using (FileStream stream = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                    {
                        string logMessage = GetLogMessage(logType, pageName);
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            if (log != "")
                            {
                                // Produces lines such as "14:03:22.517\tUsers page saved
                                // successfully.  extra \t[Login Info:: admin]"; the branch below
                                // drops the extra text when log is empty.
                                writer.Write(string.Format(DateTime.Now.ToString("HH:mm:ss.fff") + "\t" + "{0}  {1} \t" + "[Login Info:: {2}]", logMessage, log, userInfo));
                            }
                            else
                            {
                                writer.Write(string.Format(DateTime.Now.ToString("HH:mm:ss.fff") + "\t" + "{0} \t[Login Info:: {1}]", logMessage, userInfo));
                            }
                            writer.Write(System.Environment.NewLine);
                            writer.Close();
                            stream.Close();
                        }
                    }
                }

                // The message is rebuilt here so the database row is written even when the file
                // branch was skipped.
                string _logMessage = GetLogMessage(logType, pageName);

                using (var session = NHibernateHelper.OpenSession())
                {
                    if (log != "")
                    {
                        _logMessage = _logMessage + " " + log;

                    }

                    // ClientID is always 0, and AddedDate is passed as formatted text rather than
                    // as a DateTime value.
                    string query = "INSERT INTO  Log (ModuleID, PageID, Description, ClientID, UserInfo, AddedDate) " +
                                   "VALUES (:moduleId, :pageId, :description, :clientId, :userInfo, :addedDate);";

                    session.CreateSQLQuery(query)
                        .SetParameter("moduleId", ModuleID)
                        .SetParameter("pageId", PageID)
                        .SetParameter("description", _logMessage)
                        .SetParameter("clientId", 0)
                        .SetParameter("userInfo", userInfo ?? string.Empty)
                        .SetParameter("addedDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"))
                        .ExecuteUpdate();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The static WriteLog writes through NHibernateHelper, so connectingString goes unused.
        /// </summary>
        void ICommonLibrary.WriteLog(string connectingString, LogType logType, string pageName, string userInfo)
        {
            WriteLog(logType, pageName, userInfo);
        }

        /// <summary>
        /// The explicit interface members forward to the static methods, so interface callers and
        /// static callers get the same behaviour.
        /// </summary>
        bool ICommonLibrary.CreateFolder(string folderPath)
        {
            return CreateFolder(folderPath);
        }

        bool ICommonLibrary.CreateFile(string folderPath, string fileName)
        {
            return CreateFile(folderPath, fileName);
        }

        /// <summary>
        /// Creates wwwroot/&lt;folderPath&gt;/ under the process's current directory if it is
        /// missing; CreateDirectory also creates any intermediate folders. Returns true when the
        /// folder exists afterwards and false on any exception, such as invalid path characters or
        /// missing permission.
        /// </summary>
        public static bool CreateFolder(string folderPath)
        {
            bool result = false;
            try
            {

                string directoryPath = Environment.CurrentDirectory + "/wwwroot/" + folderPath + "/";


                if (!Directory.Exists(directoryPath))
                {
                    //if it does not exists it will create a new folder
                    Directory.CreateDirectory(directoryPath);
                }
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Like CreateFolder but rooted at wwwroot/Log/. It creates an empty file only when none
        /// exists, so an existing file's contents are left alone.
        /// </summary>
        public static bool CreateFile(string folderPath, string fileName)
        {
            bool result = false;
            try
            {
                string directoryPath = Environment.CurrentDirectory + "/wwwroot/Log/" + folderPath + "/";
                if (!Directory.Exists(directoryPath))
                {
                    //if it does not exists it will create a new folder
                    Directory.CreateDirectory(directoryPath);
                }
                fileName = directoryPath + fileName;
                FileInfo fileInfo = new FileInfo(fileName);
                if (!fileInfo.Exists)
                {
                    // Create returns an open stream; closing it at once releases the handle so
                    // other writers can open the file.
                    fileInfo.Create().Close();
                }
                result = true;
            }
            catch (Exception)
            {

            }
            return result;

        }

        /// <summary>
        /// Builds a sentence from the log type and page name. For example, Update_Fail with "Users"
        /// gives "Failed to update Users page." Other, and any value not listed, returns pageName
        /// unchanged.
        /// </summary>
        public static string GetLogMessage(LogType logType, string pageName)
        {
            switch (logType)
            {
                case LogType.Load_OK:
                    return pageName + " page loaded successfully.";
                case LogType.Load_Fail:
                    return "Failed to load " + pageName + " page.";
                case LogType.Save_OK:
                    return pageName + " page saved successfully.";
                case LogType.Save_Fail:
                    return "Failed to save " + pageName + " page.";
                case LogType.Update_OK:
                    return pageName + " page updated successfully.";
                case LogType.Update_Fail:
                    return "Failed to update " + pageName + " page.";
                case LogType.Delete_OK:
                    return pageName + " page deleted successfully.";
                case LogType.Delete_Fail:
                    return "Failed to delete " + pageName + " page.";
                case LogType.Export_OK:
                    return pageName + " page exported successfully.";
                case LogType.Export_Fail:
                    return "Failed to export " + pageName + " page.";
                case LogType.GetList_Fail:
                    return "Failed to load grid data of " + pageName + " page.";
                default:
                    return pageName;
            }
        }

        /// <summary>
        /// Builds a numeric ID from the local clock. allowTick 0 gives the 12-digit yyMMddHHmmss.
        /// allowTick 1 appends five tick digits: the five before the last one, so a tick string
        /// ending "1234567" adds "23456". Any other allowTick leaves "0" and returns 0. Calls
        /// within the same tick window can return the same value.
        /// </summary>
        public static long GetAutoIncrementNumber(int allowTick = 1)
        {
            string transNo = "0";
            try
            {
                if (allowTick == 0)
                {
                    transNo = DateTime.Now.ToString("yyMMddHHmmss");
                }
                else if (allowTick == 1)
                {
                    transNo = DateTime.Now.ToString("yyMMddHHmmss") + DateTime.Now.Ticks.ToString().Substring(DateTime.Now.Ticks.ToString().Length - 6, 5);
                }

                return Convert.ToInt64(transNo);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Copies every header row selected by conditionParameter into the header history table,
        /// together with that header's footer rows, then stamps tamscpid onto the source header.
        /// conditionParameter is concatenated directly after the table name, so it must be a
        /// complete clause such as a WHERE. Returns true and logs Save_OK when at least one header
        /// is found; otherwise it logs Update_Fail and returns false. The caller owns the session
        /// and any transaction; nothing here flushes or commits.
        /// </summary>
        public bool CashupProcessHistory(string conditionParameter, int tamscpid, string moduleName, string successMessage, ISession session)
        {
            StringBuilder logMessage = new StringBuilder();

            IList<ManualCashupProcessHeader> headers = session.CreateSQLQuery("SELECT * FROM TAMSCashupProcessH  " + conditionParameter)
            .SetResultTransformer(Transformers.AliasToBean<ManualCashupProcessHeader>()).List<ManualCashupProcessHeader>();
            DateTime addedDate = DateTime.Now.AddSeconds(-1);
            logMessage.AppendLine().AppendFormat("{0} get header id from cashup process header", DateTime.Now.ToString("HH:mm:ss.fff"));

            if (headers.Count > 0)
            {
                // A single history instance is refilled and passed to Merge on every pass. Merge
                // copies its current state into the session, and each pass gets a fresh TCUPHHID.
                ReCashupDeclarationHistory history = new ReCashupDeclarationHistory();

                foreach (ManualCashupProcessHeader item in headers)
                {
                    addedDate = DateTime.Now.AddSeconds(1);

                    history.ProjectID = item.ProjectID;
                    history.PlazaID = item.PlazaID;
                    history.CPlazaID = item.CPlazaID;
                    // Comes from GetAutoIncrementNumber with the default allowTick of 1, giving a
                    // 17-digit time-based value. It is also used below as the prefix of each
                    // footer key.
                    history.TCUPHHID = GetAutoIncrementNumber();
                    history.TCUPHHDateTimeDateTime = DateTime.Now;
                    history.TCUPHID = item.TCUPHID;
                    history.BTransNo = item.BTransNo;
                    history.ShiftInchargeTokenNo = item.ShiftInchargeTokenNo;
                    history.ShiftTokenNo = item.ShiftTokenNo;
                    history.OperationShiftNumber = item.OperationShiftNumber;
                    history.LaneID = item.LaneID;
                    history.ShiftID = item.ShiftID;
                    history.TMSSourceID = item.TMSSourceID;
                    history.TAMSOperationTypeID = item.TAMSOperationTypeID;
                    history.ShortageCollectedFrom = item.ShortageCollectedFrom;
                    history.CPAmount = item.CPAmount;
                    history.MTAMSCPID = item.MTAMSCPID;
                    history.MTAMSCPDatetime = item.MTAMSCPDatetime;
                    history.AddedBy = item.AddedBy;
                    history.AddedDate = addedDate;
                    history.ModifyBy = item.ModifyBy;
                    history.ModifyDate = item.ModifyDate;
                    session.Merge(history);
                    logMessage.AppendLine().AppendFormat("{0} header data move to history table. operation shift number {1}, mtamscpid = {2}", DateTime.Now.ToString("HH:mm:ss.fff"), item.OperationShiftNumber, item.MTAMSCPID);


                    //move a footer data to history table

                    List<ManualCashupProcessFooter> footers = session.Query<ManualCashupProcessFooter>().Where(x => x.ProjectID == item.ProjectID && x.PlazaID == item.PlazaID && x.TCUPHID == item.TCUPHID).ToList();
                    if (footers.Count > 0)
                    {

                        ReCashupDeclarationHistoryFooter historyFooter = new ReCashupDeclarationHistoryFooter();

                        foreach (ManualCashupProcessFooter footer in footers)
                        {
                            addedDate = DateTime.Now.AddSeconds(1);
                            historyFooter.ProjectID = footer.ProjectID;
                            historyFooter.PlazaID = footer.PlazaID;
                            historyFooter.TCUPHHID = history.TCUPHHID;
                            // The footer history key is the header history ID with the
                            // denomination ID appended as digits; a TCUPHHID ending "...456" with
                            // DeniminationID 12 gives "...45612". With a 17-digit prefix, a
                            // two-digit ID still fits in a long. Three or more digits exceed it,
                            // so Convert.ToInt64 throws an OverflowException, and with no catch
                            // here it reaches the caller.
                            historyFooter.TCUPFID = Convert.ToInt64(history.TCUPHHID.ToString() + footer.DeniminationID.ToString());
                            historyFooter.DeniminationID = footer.DeniminationID;
                            historyFooter.DenoShortDesc = footer.DenoShortDesc;
                            historyFooter.CurrencyTypeID = footer.CurrencyTypeID;
                            historyFooter.CurrencyType = footer.CurrencyType;
                            historyFooter.Count = footer.Count;
                            historyFooter.CDAmount = footer.CDAmount;
                            historyFooter.AddedDate = addedDate;
                            session.Merge(historyFooter);
                        }
                        logMessage.AppendLine().AppendFormat("{0} footer data move to history table. and tcuphid = {1}", DateTime.Now.ToString("HH:mm:ss.fff"), historyFooter.TCUPHHID);

                    }

                    // The header is re-read as a tracked entity, and its MTAMSCPID is set to
                    // tamscpid only after the copies above, so the history rows keep the previous
                    // value.
                    ManualCashupProcessHeader header = session.Query<ManualCashupProcessHeader>().Where(x => x.ProjectID == item.ProjectID && x.PlazaID == item.PlazaID && x.TCUPHID == item.TCUPHID).FirstOrDefault();
                    if (header != null)
                    {
                        header.MTAMSCPID = tamscpid;
                        header.ModifyDate = DateTime.Now;
                        session.Update(header);
                    }
                }
                logMessage.AppendLine().AppendFormat("{0} update tams cp id with consolidate id", DateTime.Now.ToString("HH:mm:ss.fff"));
                // successMessage becomes the log text, and userInfo is left empty.
                WriteLog(LogType.Save_OK, moduleName, "", successMessage, 1);
                return true;
            }
            else
            {
                WriteLog(LogType.Update_Fail, moduleName, "", "No records found", 1);

            }
            return false;
        }
    }
}
