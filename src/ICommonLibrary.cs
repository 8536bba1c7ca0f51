/*
 * Declares the shared utility contract: string encryption and decryption with an optional explicit
 * key, a stored-procedure call that returns a string, log writing, and folder and file creation
 * that report success as a bool.
 */
using RalleLor.TMS.CommonLibrary.Admin.Models;
using NHibernate;
using System;
using System.Security.Cryptography;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;

namespace RalleLor.TMS.CommonLibrary
{
    public interface ICommonLibrary
    {
        String Encrypt(string stringToEncrypt);
        String Encrypt(string stringToEncrypt, string key);
        String Decrypt(string stringToDecrypt);
        String Decrypt(string stringToDecrypt, string key);
        string SaveUpdate(string connectionstring, string spName, string inputParam);
        void WriteLog(string connectingString, CommonLibrary.LogType logType, string pageName = "", string userInfo = "");
        bool CreateFolder(string folderPath);
        bool CreateFile(string folderPath, string fileName);
    }
}
