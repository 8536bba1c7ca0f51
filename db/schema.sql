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
