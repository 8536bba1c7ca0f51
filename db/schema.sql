-- Tables of the tms database, loaded by db/start. Each statement can run again.

CREATE TABLE IF NOT EXISTS mcountry (
    CountryID INT NOT NULL PRIMARY KEY,
    Description VARCHAR(100),
    ShortName VARCHAR(20),
    ISDCode VARCHAR(10),
    MTTTIDCU INT,
    CurrencyID INT,
    CurrencyImage VARCHAR(255),
    Active INT,
    IsApproved INT,
    AddedDate DATETIME,
    AddedBy INT,
    ModifyBy INT,
    ModifyDate DATETIME,
    ApprovedBy INT,
    ApprovedDate DATETIME
);

CREATE TABLE IF NOT EXISTS Log (
    ModuleID INT,
    PageID INT,
    Description LONGTEXT,
    ClientID INT,
    UserInfo LONGTEXT,
    AddedDate DATETIME(3)
);

CREATE TABLE IF NOT EXISTS license (
    ProjectCode VARCHAR(50),
    PlazaCode VARCHAR(50),
    ModuleName VARCHAR(255),
    Ip VARCHAR(50),
    Mac VARCHAR(50),
    LicenseKey TEXT,
    Status INT
);

CREATE TABLE IF NOT EXISTS TAMSCashupProcessH (
    AddedDate DATETIME(3) NOT NULL,
    ProjectID INT,
    PlazaID INT,
    TCUPHID BIGINT,
    TCUPDateTime DATETIME,
    TSTHID BIGINT,
    BTransNo BIGINT,
    ShiftInchargeTokenNo INT,
    ShiftTokenNo BIGINT,
    OperationShiftNumber BIGINT,
    LaneID INT,
    ShiftID INT,
    TMSSourceID INT,
    TAMSOperationTypeID INT,
    ShortageCollectedFrom INT,
    CPAmount DECIMAL(18,2),
    CashupCount INT,
    MTAMSCPID INT,
    MTAMSCPDatetime DATETIME,
    CPlazaID INT,
    AddedBy INT,
    ModifyBy INT,
    ModifyDate DATETIME,
    RecashupAuthID INT
);

CREATE TABLE IF NOT EXISTS TAMSCashupProcessF (
    AddedDate DATETIME(3) NOT NULL,
    ProjectID INT,
    PlazaID INT,
    TCUPHID BIGINT,
    TCUPFID BIGINT,
    DeniminationID INT,
    DenoShortDesc VARCHAR(50),
    CurrencyTypeID INT,
    CurrencyType VARCHAR(50),
    Count INT,
    CDAmount DECIMAL(18,2)
);

CREATE TABLE IF NOT EXISTS TAMSCashupProcessHHistory (
    AddedDate DATETIME(3) NOT NULL,
    ProjectID INT,
    PlazaID INT,
    TCUPHHID BIGINT,
    TCUPHHDateTimeDateTime DATETIME,
    TCUPHID BIGINT,
    TSTHID BIGINT,
    BTransNo BIGINT,
    ShiftInchargeTokenNo INT,
    ShiftTokenNo BIGINT,
    OperationShiftNumber BIGINT,
    LaneID INT,
    ShiftID INT,
    TMSSourceID INT,
    TAMSOperationTypeID INT,
    ShortageCollectedFrom INT,
    CPAmount DECIMAL(18,2),
    MTAMSCPID INT,
    MTAMSCPDatetime DATETIME,
    CPlazaID INT,
    AddedBy INT,
    ModifyBy INT,
    ModifyDate DATETIME,
    RecashupAuthID INT
);

CREATE TABLE IF NOT EXISTS TAMSCashupProcessFHistory (
    AddedDate DATETIME(3) NOT NULL,
    ProjectID INT,
    PlazaID INT,
    TCUPHHID BIGINT,
    TCUPFID BIGINT,
    DeniminationID INT,
    DenoShortDesc VARCHAR(50),
    CurrencyTypeID INT,
    CurrencyType VARCHAR(50),
    Count INT,
    CDAmount DECIMAL(18,2)
);
