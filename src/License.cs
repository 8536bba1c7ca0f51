/*
 * Checks and records license keys kept in a license table. A key is text that Decrypt turns into
 * JSON holding an expiry and per-module limits. ValidateLicense finds this machine's active row by
 * IP or MAC and tests its expiry, while UpdateLicense vets a new key and replaces the machine's
 * row. Both identify the machine through GetIpAndMac, which returns "ip|mac". Both look rows up by
 * a module name built from "B" plus the encrypted text "Backoffice", so they rely on Encrypt
 * giving the same output for the same input.
 */
namespace RalleLor.TMS.CommonLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using NHibernate;
    using NHibernate.Transform;
    using Newtonsoft.Json;
    using System.Net.NetworkInformation;
    using System.Text.RegularExpressions;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    public class License
    {
        /// <summary>
        /// validate the license
        /// </summary>
        public static bool ValidateLicense(ISession session, string ipAddress, out int reachMax)
        {
            reachMax = 0;
            bool valid = false;
            try
            {
                if (Helper.Config.LicenceType == 0)
                {
                    return true;
                }
                var licen = new CommonLibrary();
                // Key and IV derive only from ENCRYPTION_KEY, so this value equals the ModuleName
                // stored by UpdateLicense.
                string moduleName = "B" + licen.Encrypt("Backoffice");
                string query = "select LicenseKey as KeyValue, Mac, Ip from license where moduleName = :moduleName and status = 1;";
                var lics = session.CreateSQLQuery(query).SetParameter("moduleName", moduleName).SetResultTransformer(Transformers.AliasToBean<Licen>()).List<Licen>();
                if (lics.Count > 0)
                {
                    string IpMac = GetIpAndMac(ipAddress);
                    // When the split does not give exactly two parts, for example when GetIpAndMac
                    // returned "Error: ...", valid stays false and reachMax stays 0.
                    if (IpMac.Split('|').Length.Equals(2))
                    {
                        var cuserLicense = lics.Where(x => x.Ip == IpMac.Split('|')[0]).FirstOrDefault();
                        // LicenceType 2 replaces the IP match with a MAC match; any other nonzero
                        // type keeps the IP match.
                        if (Helper.Config.LicenceType == 2)
                        {
                            cuserLicense = lics.Where(x => x.Mac == IpMac.Split('|')[1]).FirstOrDefault();
                        }
                        if (cuserLicense != null && cuserLicense.KeyValue != null)
                        {
                            // The stored key is decrypted and parsed to read Expiry. If decryption
                            // fails, Decrypt returns an exception message, the JSON parse throws,
                            // and the catch logs the error and returns false.
                            if (JsonConvert.DeserializeObject<Licen>(licen.Decrypt(cuserLicense.KeyValue)).Expiry < DateTime.Now)
                            {
                                reachMax = 3;
                                valid = false;
                            }
                            else
                            {
                                reachMax = 2;
                                valid = true;
                            }
                        }
                        else
                        {
                            valid = false;
                        }
                    }

                }
                else
                {
                    valid = false;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() is passed as WriteLog's userInfo argument, so it appears after
                // "Login Info::" in the file and in the UserInfo column.
                CommonLibrary.WriteLog(CommonLibrary.LogType.Other, "ValidateLicense()", ex.ToString(), "", 1);

            }
            return valid;
        }

        /// <summary>
        /// update the license
        /// </summary>
        public static string UpdateLicense(ISession session, string key, string ipAddress)
        {

            string result = "{\"status\": \"fail\", \"message\":\"\"}";
            try
            {
                var licen = new CommonLibrary();
                string dJson = licen.Decrypt(key);
                string moduleName = "B" + licen.Encrypt("Backoffice");
                // If the key does not decrypt, dJson holds an exception message, this parse
                // throws, and the catch returns "Something wrong in license key".
                var licensex = JsonConvert.DeserializeObject<Licen>(dJson);
                if (licensex.Expiry < DateTime.Now)
                {
                    return "{\"status\": \"fail\", \"message\":\"This license key has expired\"}";
                }
                string IpMac = GetIpAndMac(ipAddress);
                if (IpMac.Split('|').Length.Equals(2))
                {
                    string query = "select LicenseKey as KeyValue, Mac from license where moduleName = :moduleName and status = 1;";
                    var lics = session.CreateSQLQuery(query).SetParameter("moduleName", moduleName).SetResultTransformer(Transformers.AliasToBean<Licen>()).List<Licen>();
                    if (lics.Count > 0)
                    {
                        // The limit is read from the "BO" entry of the key. If that entry is
                        // missing, userCount is null, the next line throws, and the call ends in
                        // the generic failure.
                        var userCount = licensex.LicenseKey.Where(x => x.Module == "BO").FirstOrDefault();
                        // At or over the limit, only a MAC that already has an active row may
                        // continue. For example, with Limit 2, two active rows and an unknown MAC,
                        // the "already used" failure is returned.
                        if (userCount.Limit <= lics.Count)
                        {
                            var cuserLicense = lics.Where(x => x.Mac == IpMac.Split('|')[1]).FirstOrDefault();
                            if (cuserLicense == null || cuserLicense.KeyValue == null)
                            {
                                return "{\"status\": \"fail\", \"message\":\"This license key has already used in other machines\"}";
                            }
                        }
                    }
                    // Deactivating this MAC's rows first leaves at most one active row for the MAC
                    // once the insert completes.
                    query = "UPDATE license SET Status = 0 WHERE Mac = :mac; INSERT INTO license(ProjectCode, PlazaCode, ModuleName, Ip, Mac, LicenseKey, Status) " +
                        "VALUES(:projectCode, :plazaCode, :moduleName, :ip, :mac, :licenseKey, 1)";

                    session.CreateSQLQuery(query)
                        .SetParameter("projectCode", licensex.PlazaCode ?? string.Empty)
                        .SetParameter("plazaCode", licensex.PlazaCode ?? string.Empty)
                        .SetParameter("moduleName", moduleName)
                        .SetParameter("ip", IpMac.Split('|')[0])
                        .SetParameter("mac", IpMac.Split('|')[1])
                        .SetParameter("licenseKey", key)
                        .ExecuteUpdate();
                    result = "{\"status\": \"success\", \"message\":\"\"}";
                }
            }
            catch (Exception ex)
            {
                result = "{\"status\": \"fail\", \"message\":\"Something wrong in license key\"}";
                CommonLibrary.WriteLog(CommonLibrary.LogType.Other, "UpdateLicense()", ex.ToString(), "", 1);
            }
            return result;
        }

        /// <summary>
        /// ger ip and mac address
        /// </summary>
        public static string GetIpAndMac(string ipAddress)
        {
            string finalMac = string.Empty;
            try
            {
                if (ipAddress.Split(':').Length < 4)
                {
                    foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        if (networkInterface.OperationalStatus == OperationalStatus.Up)
                        {
                            finalMac += networkInterface.GetPhysicalAddress().ToString();
                            break;
                        }
                    }
                }
                else
                {
                    ipAddress = ipAddress.Split(':')[3];
                    if (IPAddress.TryParse(ipAddress, out _))
                    {
                        Process pProcess = new Process();
                        pProcess.StartInfo.FileName = "arp";
                        pProcess.StartInfo.Arguments = "-a " + ipAddress;
                        pProcess.StartInfo.UseShellExecute = false;
                        pProcess.StartInfo.RedirectStandardOutput = true;
                        pProcess.StartInfo.CreateNoWindow = true;
                        pProcess.Start();
                        finalMac = pProcess.StandardOutput.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
            finally
            {
                // Extracts the first six-pair hex MAC from the collected text, using dashes on
                // Windows and colons elsewhere. The separator-free value from GetPhysicalAddress
                // does not match and is kept as it is.
                bool isWindows = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
                var sectionsRegex = Enumerable.Repeat("[0-9A-Fa-f]{2}", 6);
                string UDpattern = String.Join(isWindows ? "-" : ":", sectionsRegex);

                var ipMatch = Regex.Match(finalMac, UDpattern);
                if (ipMatch.Success)
                {
                    finalMac = ipMatch.ToString();
                }
            }


            // Separators are removed so MACs compare as plain hex; "00-1A-2B-3C-4D-5E" becomes
            // "001A2B3C4D5E". If no match was found, the whole arp output remains, minus dashes
            // and colons.
            return (ipAddress + "|" + finalMac.Replace("-", "").Replace(":", ""));
        }

        /// <summary>
        /// Licen is both the row shape for the SQL queries (KeyValue, Mac and Ip through aliases)
        /// and the shape of the decrypted key's JSON (ProjectCode, PlazaCode, Expiry and the
        /// LicenseKey module list).
        /// </summary>
        private class Licen
        {
            public string ProjectCode { get; set; }
            public string PlazaCode { get; set; }
            public DateTime Expiry { get; set; }
            public string KeyValue { get; set; }
            public string Mac { get; set; }
            public string Ip { get; set; }
            public List<ModuleLics> LicenseKey { get; set; }
            public bool Overwrite { get; set; }
        }

        /// <summary>
        /// Each entry pairs a module code with a limit; UpdateLicense compares the "BO" entry's
        /// Limit with the count of active rows.
        /// </summary>
        private class ModuleLics
        {
            public string Module { get; set; }
            public int Limit { get; set; }
        }

    }


}
