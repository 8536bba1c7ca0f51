using FluentNHibernate.Mapping;
using System;

namespace RalleLor.TMS.CommonLibrary.Admin.Models
{
    /// <summary>
    /// This class is to store the values of the Fastag.
    /// </summary>
    public class Fastag: BaseClass
    {
        /// <summary>
        /// To store the Fastag Id.
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// To store the Tag Start Digit.
        /// </summary>
        public virtual string TagStartDigit { get; set; }
        /// <summary>
        /// To store the Tag BIN range.
        /// </summary>
        public virtual string TagVerifiedLength { get; set; }
        /// <summary>
        /// To store the Formula applied to get the Fastag BIN.
        /// </summary>
        public virtual int FormulaApplied { get; set; }
        /// <summary>
        /// To store the Fastag Value.
        /// </summary>
        public virtual string ICDTagValue { get; set; }
        /// <summary>
        /// To store the length of the fastag.
        /// </summary>
        public virtual int TagLength { get; set; }
        /// <summary>
        /// To store the status of the Fastag.
        /// </summary>
        public virtual int Active { get; set; }
    }
    /// <summary>
    /// This class defines the fields of the Fastag bank.
    /// </summary>
    public class FastagBank
    {
        /// <summary>
        /// To store the tollzone id of the Fastag.
        /// </summary>
        public virtual string TollZoneID { get; set; }
        /// <summary>
        /// To store the organization id.
        /// </summary>
        public virtual string OrgID { get; set; }
        /// <summary>
        /// To store toll bank name.
        /// </summary>
        public virtual string BankName { get; set; }
        /// <summary>
        /// To store the status of the bank fastag.
        /// </summary>
        public virtual int Active { get; set; }
        /// <summary>
        /// To store the bank id.
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// To store the plaza id.
        /// </summary>
        public virtual int PlazaID { get; set; }
        /// <summary>
        /// To store the city plaza id.
        /// </summary>
        public virtual int CPlazaID { get; set; }
        /// <summary>
        /// To store the project id.
        /// </summary>
        public virtual int ProjectID { get; set; }
        /// <summary>
        /// To store the sftp address.
        /// </summary>
        public virtual string SftpAddress { get; set; }
        /// <summary>
        /// To store the port number.
        /// </summary>
        public virtual string PortNo { get; set; }
        /// <summary>
        /// To store the sftp user name.
        /// </summary>
        public virtual string SftpUserName { get; set; }
        /// <summary>
        /// To store the sftp user password.
        /// </summary>
        public virtual string SftpPwd { get; set; }
        /// <summary>
        /// To store the ssh private key path.
        /// </summary>
        public virtual string SshPrivateKeyPath { get; set; }
        /// <summary>
        /// To store the ssh private key pass phrase
        /// </summary>
        public virtual string SshPrivateKeyPassphrase { get; set; }
        /// <summary>
        /// To store the finger print key.
        /// </summary>
        public virtual string FingPrintKey { get; set; }
        /// <summary>
        /// To store the sftp folder name.
        /// </summary>
        public virtual string SftpFolderName { get; set; }
        /// <summary>
        /// To store the public key path.
        /// </summary>
        public virtual string PublicKeyPath { get; set; }
        /// <summary>
        /// To store the bank sftp public key.
        /// </summary>
        public virtual string BankSFTPPublicKey { get; set; }
        /// <summary>
        /// To store the transaction filepath.
        /// </summary>
        public virtual string TranFilePath { get; set; }
        /// <summary>
        /// To store the transaction encryption filepath.
        /// </summary>
        public virtual string TranencFilePath { get; set; }
        /// <summary>
        /// To store the transaction sent filepath.
        /// </summary>
        public virtual string TransentFilePath { get; set; }
        /// <summary>
        /// To store the recon filepath.
        /// </summary>
        public virtual string ReconFilePath { get; set; }
        /// <summary>
        /// To store recon decrypt filepath.
        /// </summary>
        public virtual string DecryptTreconFilePath { get; set; }
        /// <summary>
        /// To store the recon decrypt filepath.
        /// </summary>
        public virtual string DecryptFinalReconfilep { get; set; }
        /// <summary>
        /// To store the blacklist filepath.
        /// </summary>
        public virtual string BlacklistFilepath { get; set; }
        /// <summary>
        /// To store the decrypted black list filepath.
        /// </summary>
        public virtual string DecryptBlacklistFilepath { get; set; }
        /// <summary>
        /// To store the final decrypt black list filepath.
        /// </summary>
        public virtual string DecryptFinalblacklistFilePath { get; set; }
        /// <summary>
        /// To store the vio recon filepath.
        /// </summary>
        public virtual string VioreconFilepath { get; set; }
        /// <summary>
        /// To store the decrypt recon filepath.
        /// </summary>
        public virtual string DecryptvioreconFilepath { get; set; }
        /// <summary>
        /// To store the final decrypted vio recon filepath.
        /// </summary>
        public virtual string DecryptFinalVioReconFilePath { get; set; }
        /// <summary>
        /// To store the discount filepath.
        /// </summary>
        public virtual string DiscountFilePath { get; set; }
        /// <summary>
        /// To store the decrypt discount filepath.
        /// </summary>
        public virtual string DecryptDiscountFilePath { get; set; }
        /// <summary>
        /// To store the final decrypt discount filepath.
        /// </summary>
        public virtual string DecryptFinalDiscountFilePath { get; set; }
        /// <summary>
        /// To store the lane image un process file path.
        /// </summary>
        public virtual string LaneImageUnprocessFilepath { get; set; }
        /// <summary>
        /// To store the lane image process file path.
        /// </summary>
        public virtual string LaneImageProcessFilePath { get; set; }
        /// <summary>
        /// To store the private key file path.
        /// </summary>
        public virtual string PrivateKeypath { get; set; }
        /// <summary>
        /// To store the private key password.
        /// </summary>
        public virtual string PrivateKeypwd { get; set; }
        /// <summary>
        /// To store the header elements.
        /// </summary>
        public virtual string HeaderFileElement { get; set; }
        /// <summary>
        /// To store the agency code.
        /// </summary>
        public virtual string AgencyCode { get; set; }
        /// <summary>
        /// To store the acquirer id.
        /// </summary>
        public virtual string AcquirerID { get; set; }
        /// <summary>
        /// To store the bank API public key path.
        /// </summary>
        public virtual string BankAPIPublicKeyPath { get; set; }
        /// <summary>
        /// To store the rallelor API public key path.
        /// </summary>
        public virtual string RallelorAPIPublicKeyPath { get; set; }
        /// <summary>
        /// To store the rallelor API private key path.
        /// </summary>
        public virtual string RallelorAPIPrivateKeyPath { get; set; }
        /// <summary>
        /// To store the SSL certificate path.
        /// </summary>
        public virtual string SSLCertificatePath { get; set; }
        /// <summary>
        /// To store the sftp violation path.
        /// </summary>
        public virtual string SFTPViolationPath { get; set; }
        /// <summary>
        /// To store the added by.
        /// </summary>
        public virtual int AddedBy { get; set; }
        /// <summary>
        /// To store whether the fastag bank is approved or not.
        /// </summary>
        public virtual int IsApproved { get; set; }
        /// <summary>
        /// To store the approved date.
        /// </summary>
        public virtual DateTime? ApprovedDate { get; set; }
        /// <summary>
        /// To store approved by id.
        /// </summary>
        public virtual int ApprovedBy { get; set; }
        /// <summary>
        /// To store modify by.
        /// </summary>
        public virtual int ModifyBy { get; set; }
        /// <summary>
        /// To store the modify date.
        /// </summary>
        public virtual DateTime? ModifyDate { get; set; }
        /// <summary>
        /// To store the added date.
        /// </summary>
        public virtual DateTime? AddedDate { get; set; }
    }
    /// <summary>
    /// This class is used for mapping values of fastag bank table.
    /// </summary>
    public class FastagBankMapping : ClassMap<FastagBank>
    {
        /// <summary>
        /// This is the constructor of the Fastag Bank Mapping.
        /// </summary>
        public FastagBankMapping()
        {
            // FastagBank does not derive from BaseClass and declares its own audit properties,
            // which are mapped at the end. Placing the Id call after the first Map calls does not
            // change which property is the key.
            Map(x => x.TollZoneID);
            Map(x => x.OrgID);
            Map(x => x.BankName);
            Map(x => x.Active);
            // The key is ID, stored in AcqBankID and assigned by the caller. It must be set before
            // saving.
            Id(x => x.ID).Column("AcqBankID").GeneratedBy.Assigned();
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.ProjectID);
            Map(x => x.PlazaID);
            Map(x => x.CPlazaID);
            Map(x => x.SftpAddress);
            // The port is stored as text. Anything using it as a number has to parse it, and
            // non-numeric text is not rejected here.
            Map(x => x.PortNo);
            Map(x => x.SftpUserName);
            Map(x => x.SftpPwd);
            Map(x => x.SshPrivateKeyPath);
            Map(x => x.SshPrivateKeyPassphrase);
            Map(x => x.FingPrintKey);
            Map(x => x.SftpFolderName);
            Map(x => x.PublicKeyPath);
            Map(x => x.BankSFTPPublicKey);
            // Every path below is a plain string column. This mapping does not check that a path
            // exists, is absolute, or differs from another.
            Map(x => x.TranFilePath);
            Map(x => x.TranencFilePath);
            Map(x => x.TransentFilePath);
            // Recon, blacklist, violation recon and discount files each have three path columns: a
            // source path, a decrypt path and a final decrypt path.
            Map(x => x.ReconFilePath);
            Map(x => x.DecryptTreconFilePath);
            // The column name is DecryptFinalReconfilep, as spelled. Renaming the property without
            // adding a Column call would point it at a different column.
            Map(x => x.DecryptFinalReconfilep);
            Map(x => x.BlacklistFilepath);
            Map(x => x.DecryptBlacklistFilepath);
            Map(x => x.DecryptFinalblacklistFilePath);
            Map(x => x.VioreconFilepath);
            Map(x => x.DecryptvioreconFilepath);
            Map(x => x.DecryptFinalVioReconFilePath);
            Map(x => x.DiscountFilePath);
            Map(x => x.DecryptDiscountFilePath);
            Map(x => x.DecryptFinalDiscountFilePath);
            Map(x => x.LaneImageUnprocessFilepath);
            Map(x => x.LaneImageProcessFilePath);
            Map(x => x.PrivateKeypath);
            Map(x => x.PrivateKeypwd);
            Map(x => x.HeaderFileElement);
            Map(x => x.AgencyCode);
            Map(x => x.AcquirerID);
            Map(x => x.BankAPIPublicKeyPath);
            Map(x => x.RallelorAPIPublicKeyPath);
            Map(x => x.RallelorAPIPrivateKeyPath);
            Map(x => x.SSLCertificatePath);
            Map(x => x.SFTPViolationPath);
            Map(x => x.AddedBy);
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            // Bank settings are read from and written to MFastagBank.
            Table("MFastagBank");
        }
    }
    /// <summary>
    /// This class is used for mapping values of fastag table.
    /// </summary>
    public class FastagMapping : ClassMap<Fastag>
    {
        /// <summary>
        /// This is the constructor of the Fastag Mapping.
        /// </summary>
        public FastagMapping()
        {
            // Like FareMappingSave and unlike the other mappings here, Fastag is keyed by ID. ID
            // is stored in column FasTagID and assigned by the caller, so it must be set before
            // saving.
            Id(x => x.ID).Column("FasTagID").GeneratedBy.Assigned();
            Map(x => x.TagStartDigit);
            // TagVerifiedLength is a string while TagLength is an int, and nothing here checks one
            // against the other.
            Map(x => x.TagVerifiedLength);
            Map(x => x.FormulaApplied);
            Map(x => x.ICDTagValue);
            Map(x => x.TagLength);
            Map(x => x.Active);
            Map(x => x.AddedBy);
            // Here AddedDate is an ordinary column, not the key, but it uses the same datetime
            // custom type as the mappings keyed by AddedDate.
            Map(x => x.AddedDate).CustomType("datetime");
            Map(x => x.IsApproved);
            Map(x => x.ApprovedDate);
            Map(x => x.ApprovedBy);
            Map(x => x.ModifyBy);
            Map(x => x.ModifyDate);
            Table("MFasTag");
        }
    }
}
