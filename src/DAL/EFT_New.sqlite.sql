-- Schema of the EFT database for SQLite: its tables, views and the sequence that payments draw
-- their TransactionIds from. The stored procedures are the functions of EFT_NewModel.ssdl.

CREATE TABLE AccountStatus (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AccId NVARCHAR NOT NULL,
    Type NVARCHAR NOT NULL,
    Amount DECIMAL(18,2) NOT NULL,
    Swift NVARCHAR NOT NULL,
    Currency NVARCHAR NOT NULL
);

CREATE TABLE ActionLog (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ActionTime DATETIME NOT NULL,
    Type INT NOT NULL,
    Details NVARCHAR NOT NULL,
    UserName NVARCHAR NOT NULL
);

CREATE TABLE BankAccountEntry (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Status NVARCHAR NOT NULL,
    DrCr BIT NOT NULL,
    Amount DECIMAL(18,2) NOT NULL,
    DateBalance DATETIME NOT NULL,
    BalanceId INTEGER NOT NULL REFERENCES BankAccountBalance(Id),
    TxCode NVARCHAR NOT NULL,
    TxId NVARCHAR NOT NULL,
    EndToEndId NVARCHAR NOT NULL,
    InstrId NVARCHAR NOT NULL,
    AccSvcRef NVARCHAR NOT NULL
);

CREATE TABLE BankMessage (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Message NVARCHAR NOT NULL,
    OtherBankCode NVARCHAR NOT NULL REFERENCES Bank(BankCode),
    CreationTime DATETIME NOT NULL,
    RefNo NVARCHAR NOT NULL,
    IsIncoming BIT NOT NULL
);

CREATE TABLE BBCharge (
    ActivationDate DATETIME PRIMARY KEY NOT NULL,
    BBChargeAndVat DECIMAL(18,2) NOT NULL,
    BachCharge DECIMAL(18,2) NOT NULL,
    VatInPercent DECIMAL(18,2) NOT NULL
);

CREATE TABLE br_rel_message (
    RelID INTEGER PRIMARY KEY AUTOINCREMENT,
    MessageID INTEGER NOT NULL REFERENCES branch_message(MessageID),
    BranchID INTEGER NOT NULL REFERENCES Branch(BranchId),
    CreationDate DATETIME NOT NULL
);

CREATE TABLE branch_message (
    MessageID INTEGER PRIMARY KEY AUTOINCREMENT,
    Creation_Date DATETIME NOT NULL,
    Subject NVARCHAR NOT NULL,
    Message NVARCHAR NOT NULL
);

CREATE TABLE Certificate (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CN NVARCHAR NOT NULL,
    ExpiresOn DATETIME NOT NULL
);

CREATE TABLE EdrOutReturn (
    Parent INTEGER PRIMARY KEY NOT NULL REFERENCES EdrOut(EdrOutId),
    Child INTEGER REFERENCES EdrOut(EdrOutId),
    ReturnCode NVARCHAR NOT NULL,
    ReturnMessage NVARCHAR NOT NULL,
    Status INT NOT NULL,
    MakerName NVARCHAR NOT NULL
);

CREATE TABLE EFTSetting (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR NOT NULL,
    Value NVARCHAR NOT NULL
);

CREATE TABLE Holiday (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DateOff DATETIME NOT NULL
);

CREATE TABLE PageE (
    PageID INTEGER PRIMARY KEY AUTOINCREMENT,
    PageName NVARCHAR NOT NULL,
    PageLink NVARCHAR NOT NULL,
    ParentPageID INT REFERENCES PageE(PageID),
    Description NVARCHAR,
    HelpText NVARCHAR,
    Type INT
);

CREATE TABLE PagesInRole (
    pkID INTEGER PRIMARY KEY AUTOINCREMENT,
    RoleID INT NOT NULL REFERENCES Role(RoleID),
    PageID INT NOT NULL REFERENCES PageE(PageID)
);

CREATE TABLE ReturnReason (
    Code NVARCHAR PRIMARY KEY NOT NULL,
    Message NVARCHAR NOT NULL,
    [Group] NVARCHAR,
    IsActive BIT NOT NULL,
    Name NVARCHAR
);

CREATE TABLE Role (
    RoleID INTEGER PRIMARY KEY AUTOINCREMENT,
    RoleName NVARCHAR NOT NULL,
    Description NVARCHAR
);

CREATE TABLE Sequences (
    Name NVARCHAR PRIMARY KEY NOT NULL,
    Value INTEGER NOT NULL,
    MaxValue INTEGER NOT NULL
);

CREATE TABLE SettEvent (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR NOT NULL,
    Scheduled DATETIME NOT NULL,
    Started DATETIME,
    Ended DATETIME,
    SettResponseId INTEGER NOT NULL REFERENCES SettResponse(Id)
);

CREATE TABLE SettResponse (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    SettDate DATETIME NOT NULL,
    ResponseMsgId NVARCHAR NOT NULL,
    CreationTime DATETIME NOT NULL
);

CREATE TABLE TransactionCategory (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR NOT NULL,
    ShortName NVARCHAR NOT NULL
);

CREATE TABLE TransactionCode (
    Code INT PRIMARY KEY NOT NULL,
    Name NVARCHAR NOT NULL,
    IsReturn BIT NOT NULL,
    IsActive BIT NOT NULL,
    IsCIE BIT NOT NULL,
    IsPPD BIT NOT NULL,
    IsCCD BIT NOT NULL,
    IsCTX BIT NOT NULL,
    IsADV BIT NOT NULL,
    ReturnCode INT NOT NULL,
    CategoryId INTEGER NOT NULL REFERENCES TransactionCategory(Id),
    IsDebit BIT NOT NULL
);

CREATE TABLE XmlProblem (
    XmlProblemId INTEGER PRIMARY KEY AUTOINCREMENT,
    XmlName NVARCHAR NOT NULL,
    Filename NVARCHAR NOT NULL,
    Message NVARCHAR NOT NULL,
    SettlementDate DATETIME NOT NULL,
    XmlPath NVARCHAR NOT NULL
);

CREATE TABLE Zone (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DistrictCode NVARCHAR NOT NULL,
    OperatingBranchId INTEGER,
    DistrictName NVARCHAR NOT NULL
);

CREATE TABLE password_history (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    UserId INTEGER NOT NULL REFERENCES UserEFT(UserID),
    Password BLOB NOT NULL,
    ChangeDate DATETIME NOT NULL,
    ChangeBy NVARCHAR NOT NULL
);

CREATE TABLE BankAccount (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Number NVARCHAR NOT NULL,
    Currency NVARCHAR NOT NULL,
    AcType NVARCHAR NOT NULL,
    Balance DECIMAL(18,2) NOT NULL,
    StatusCode NVARCHAR NOT NULL,
    LastUpdate DATETIME NOT NULL
);

CREATE TABLE BankAccountOther (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Number NVARCHAR NOT NULL,
    Currency NVARCHAR NOT NULL,
    AcType SMALLINT NOT NULL,
    LastUpdate DATETIME NOT NULL,
    BankCode NVARCHAR NOT NULL REFERENCES Bank(BankCode)
);

CREATE TABLE Confirmation (
    Id INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE RequestAndResponse (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ReqType SMALLINT NOT NULL,
    MessageId NVARCHAR NOT NULL,
    SentTime DATETIME NOT NULL,
    ResponseCode NVARCHAR NOT NULL,
    ResponseMessage NVARCHAR NOT NULL,
    ResponseReceived DATETIME,
    Status SMALLINT NOT NULL
);

CREATE TABLE BankAccountBalance052 (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AccId INT NOT NULL REFERENCES BankAccount(Id),
    SeqNum INTEGER NOT NULL,
    AmountCLAV DECIMAL(18,2),
    TypeCLAV BIT NOT NULL,
    AmountCLBD DECIMAL(18,2),
    TypeCLBD BIT NOT NULL,
    AmountPRCD DECIMAL(18,2),
    TypePRCD BIT NOT NULL,
    AmountRESV DECIMAL(18,2),
    TypeRESV BIT NOT NULL,
    AmountOPBD DECIMAL(18,2),
    TypeOPBD BIT NOT NULL,
    AmountFWAV DECIMAL(18,2),
    TypeFWAV BIT NOT NULL,
    DateBalance DATETIME NOT NULL,
    CreationTime DATETIME NOT NULL,
    CrCount INT NOT NULL,
    CrAmount DECIMAL(18,2),
    DrCount INT NOT NULL,
    DrAmount DECIMAL(18,2)
);

CREATE TABLE Branch (
    BranchId INTEGER PRIMARY KEY AUTOINCREMENT,
    BankCode NVARCHAR NOT NULL REFERENCES Bank(BankCode),
    DistrictId NVARCHAR NOT NULL,
    BranchCode NVARCHAR NOT NULL,
    CheckDigit NVARCHAR NOT NULL,
    RoutingNumber NVARCHAR NOT NULL,
    BranchName NVARCHAR NOT NULL,
    Rowstate INT NOT NULL,
    PrivateBranchCode NVARCHAR NOT NULL,
    BranchShortName NVARCHAR,
    BranchIdCbs NVARCHAR,
    GLAccount NVARCHAR
);

CREATE TABLE test (
    swift NVARCHAR PRIMARY KEY NOT NULL
);

CREATE TABLE BankAccountBalance (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AccId INT NOT NULL REFERENCES BankAccount(Id),
    SeqNum INTEGER NOT NULL,
    AmountCLAV DECIMAL(18,2),
    TypeCLAV BIT NOT NULL,
    AmountCLBD DECIMAL(18,2),
    TypeCLBD BIT NOT NULL,
    AmountPRCD DECIMAL(18,2),
    TypePRCD BIT NOT NULL,
    AmountRESV DECIMAL(18,2),
    TypeRESV BIT NOT NULL,
    AmountOPBD DECIMAL(18,2),
    TypeOPBD BIT NOT NULL,
    AmountFWAV DECIMAL(18,2),
    TypeFWAV BIT NOT NULL,
    DateBalance DATETIME NOT NULL,
    CreationTime DATETIME NOT NULL,
    StatementId NVARCHAR NOT NULL,
    PageNo INT NOT NULL
);

CREATE TABLE Bank (
    BankCode NVARCHAR PRIMARY KEY NOT NULL,
    BankName NVARCHAR NOT NULL,
    Rowstate INT NOT NULL,
    DefaultRoutingNo NVARCHAR NOT NULL,
    ShortName NVARCHAR NOT NULL,
    SwiftCode NVARCHAR NOT NULL
);

CREATE TABLE OtherBranch (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    RoutingNo NVARCHAR NOT NULL,
    BranchName NVARCHAR NOT NULL,
    BankCodeFK NVARCHAR NOT NULL REFERENCES Bank(BankCode),
    Type SMALLINT NOT NULL
);

CREATE TABLE EdrIn (
    EdrInId INTEGER PRIMARY KEY AUTOINCREMENT,
    OwnBranch INTEGER NOT NULL REFERENCES Branch(BranchId),
    ItemType INT NOT NULL,
    Status INT NOT NULL,
    SettlementDate DATETIME NOT NULL,
    MessageId NVARCHAR NOT NULL,
    TransactionId NVARCHAR NOT NULL,
    EndToEndId NVARCHAR NOT NULL,
    InstructionId NVARCHAR NOT NULL,
    Amount DECIMAL(18,2) NOT NULL,
    Currency NVARCHAR NOT NULL,
    OtherBank NVARCHAR NOT NULL REFERENCES Bank(BankCode),
    SenderAccount NVARCHAR,
    SenderName NVARCHAR,
    ReceiverAccount NVARCHAR,
    ReceiverName NVARCHAR,
    CreationDate DATETIME NOT NULL,
    FilenameItem NVARCHAR,
    FileNameCrConf NVARCHAR,
    AdviceNo INT NOT NULL,
    ServiceLevel NVARCHAR,
    LocalInstrument INT NOT NULL,
    CategoryPurpose NVARCHAR NOT NULL,
    OtherRtNo NVARCHAR,
    CbsTxId NVARCHAR,
    BbMessage NVARCHAR,
    Purpose NVARCHAR
);

CREATE TABLE EdrInReturn (
    Parent INTEGER PRIMARY KEY NOT NULL REFERENCES EdrIn(EdrInId),
    Child INTEGER REFERENCES EdrIn(EdrInId),
    ReturnCode NVARCHAR NOT NULL,
    ReturnMessage NVARCHAR NOT NULL,
    MakerName NVARCHAR NOT NULL,
    MessageCbs NVARCHAR
);

CREATE TABLE Account (
    AccountNo NVARCHAR PRIMARY KEY NOT NULL,
    Name NVARCHAR NOT NULL,
    MobileNo NVARCHAR
);

CREATE TABLE Sms (
    RequestId NVARCHAR PRIMARY KEY NOT NULL,
    Receiver NVARCHAR NOT NULL,
    Text NVARCHAR NOT NULL,
    Status SMALLINT NOT NULL,
    ResponseId NVARCHAR,
    StatusPrime NVARCHAR,
    ErrorCode NVARCHAR,
    Channel NVARCHAR,
    InsertionTime DATETIME NOT NULL,
    SendingTime DATETIME NOT NULL
);

CREATE TABLE EdrOut (
    EdrOutId INTEGER PRIMARY KEY AUTOINCREMENT,
    ItemType INT NOT NULL,
    Status INT NOT NULL,
    SettlementDate DATETIME NOT NULL,
    Amount DECIMAL(18,2) NOT NULL,
    Currency NVARCHAR NOT NULL,
    OwnBranch INTEGER NOT NULL REFERENCES Branch(BranchId),
    OtherBranch NVARCHAR NOT NULL,
    SenderAccount NVARCHAR NOT NULL,
    SenderName NVARCHAR NOT NULL,
    ReceiverAccount NVARCHAR NOT NULL,
    ReceiverName NVARCHAR NOT NULL,
    TransactionId NVARCHAR NOT NULL,
    InstEndToEndId NVARCHAR NOT NULL,
    ServiceLevel NVARCHAR,
    LocalInstrument INT NOT NULL,
    CategoryPurpose NVARCHAR NOT NULL,
    AdviceNo INT NOT NULL,
    ReturnReasonInfo NVARCHAR,
    ReturnReason NVARCHAR,
    CreationDate DATETIME NOT NULL,
    MakerName NVARCHAR NOT NULL,
    Purpose NVARCHAR NOT NULL,
    CbsTxIdParking NVARCHAR,
    InternetBankingId NVARCHAR,
    InstructionForNextAgent NVARCHAR,
    RemittanceInfo NVARCHAR
);

CREATE TABLE AccountNoCharge (
    AccountNo NVARCHAR PRIMARY KEY NOT NULL
);

CREATE TABLE UserLimit (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    UserId INTEGER NOT NULL REFERENCES UserEFT(UserID),
    Currency NVARCHAR NOT NULL,
    MakerLimit DECIMAL(18,2) NOT NULL,
    CheckerLimit DECIMAL(18,2) NOT NULL,
    LastUpdate DATETIME NOT NULL,
    SendLimit DECIMAL(18,2) NOT NULL
);

CREATE TABLE UserEFT (
    UserID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR NOT NULL,
    Password BLOB NOT NULL,
    Type INT NOT NULL,
    ActivityStatus INT NOT NULL,
    RoleID INT NOT NULL REFERENCES Role(RoleID),
    BranchID INTEGER NOT NULL REFERENCES Branch(BranchId),
    FullName NVARCHAR,
    PhoneNo NVARCHAR,
    ExpiresOn DATETIME NOT NULL,
    ModifiedBy NVARCHAR NOT NULL,
    ApprovedBy NVARCHAR NOT NULL,
    Code NVARCHAR,
    LoginAttempt INT,
    CreationDate DATETIME,
    LastModificationDate DATETIME
);

CREATE TABLE EdrOutExtraData (
    EdrOutId INTEGER PRIMARY KEY NOT NULL REFERENCES EdrOut(EdrOutId),
    MakerId INTEGER REFERENCES UserEFT(UserID),
    CheckerId INTEGER REFERENCES UserEFT(UserID),
    MakerTime DATETIME,
    CheckerTime DATETIME,
    ReturnProcessed BIT NOT NULL,
    SenderEmail NVARCHAR,
    ReceiverEmail NVARCHAR
);

CREATE TABLE RTGSMail (
    MailId INTEGER PRIMARY KEY AUTOINCREMENT,
    Subject NVARCHAR NOT NULL,
    Body NVARCHAR NOT NULL,
    ReceiverAccount NVARCHAR NOT NULL,
    ReceiverName NVARCHAR,
    ReceiverEmail NVARCHAR NOT NULL,
    SenderEmail NVARCHAR NOT NULL,
    SendingTime DATETIME NOT NULL,
    SendingSuccess BIT NOT NULL,
    SenderUserId INTEGER REFERENCES UserEFT(UserID),
    MailType TINYINT NOT NULL
);

CREATE TABLE FileLog (
    FileLogId INTEGER PRIMARY KEY AUTOINCREMENT,
    FileName NVARCHAR NOT NULL,
    FileType INT NOT NULL,
    UploadTime DATETIME NOT NULL
);

-- Views. Their key columns may not be null, so a missing join partner reads as '' or 0.

CREATE VIEW BankAccountBalanceView AS
SELECT a.Number, a.Currency, a.AcType, b.Id, b.AccId, b.SeqNum, b.AmountCLAV, b.TypeCLAV, b.AmountCLBD, b.TypeCLBD,
       b.AmountRESV, b.CreationTime, b.DateBalance, b.TypeRESV, b.AmountPRCD, b.TypePRCD, b.AmountOPBD, b.TypeOPBD,
       b.AmountFWAV, b.TypeFWAV
FROM BankAccountBalance b JOIN BankAccount a ON a.Id = b.AccId;

CREATE VIEW BankMessageView AS
SELECT m.Id, m.Message, m.OtherBankCode, m.CreationTime, m.RefNo, m.IsIncoming,
       IFNULL(k.BankName, '') AS BankName, IFNULL(k.ShortName, '') AS ShortName, IFNULL(k.SwiftCode, '') AS SwiftCode
FROM BankMessage m LEFT JOIN Bank k ON k.BankCode = m.OtherBankCode;

-- An inward item with its own branch and the other bank.
CREATE VIEW EdrBatchIn AS
SELECT i.EdrInId, i.Status, i.SettlementDate, i.MessageId, i.TransactionId, i.EndToEndId, i.InstructionId, i.Amount,
       i.Currency, i.SenderAccount, i.SenderName, i.ReceiverAccount, i.ReceiverName, i.CreationDate, i.ItemType,
       i.FilenameItem, i.FileNameCrConf, i.AdviceNo, i.ServiceLevel, i.LocalInstrument, i.CategoryPurpose,
       b.BranchId, b.BankCode, b.RoutingNumber, b.BranchName, b.PrivateBranchCode, b.BranchShortName,
       IFNULL(k.BankCode, i.OtherBank) AS OtherBankCode, IFNULL(k.SwiftCode, '') AS OtherSwiftCode,
       IFNULL(k.BankName, '') AS OtherBankName, i.BbMessage, i.Purpose, i.CbsTxId
FROM EdrIn i JOIN Branch b ON b.BranchId = i.OwnBranch LEFT JOIN Bank k ON k.BankCode = i.OtherBank;

-- An inward item that has a return, with the return's core-banking message.
CREATE VIEW EdrBatchInReturn AS
SELECT v.*, r.MessageCbs FROM EdrBatchIn v JOIN EdrInReturn r ON r.Parent = v.EdrInId;

-- An outward item with its own branch, the other branch and the other bank.
CREATE VIEW EdrBatchOut AS
SELECT o.EdrOutId, o.Amount, o.Currency, o.SenderAccount, o.SenderName, o.ReceiverAccount, o.ReceiverName, o.ItemType,
       o.TransactionId, o.InstEndToEndId, o.SettlementDate, o.Status, o.ServiceLevel, o.LocalInstrument,
       o.CategoryPurpose, o.AdviceNo, o.ReturnReason, o.CreationDate, o.MakerName, b.BranchId, b.BankCode,
       b.RoutingNumber, b.BranchName, b.BranchShortName, b.PrivateBranchCode, o.OtherBranch AS OtherRoutingNo,
       IFNULL(x.BranchName, '') AS OtherBranchName, IFNULL(k.BankCode, SUBSTR(o.OtherBranch, 1, 3)) AS OtherBankCode,
       IFNULL(k.BankName, '') AS OtherBankName, IFNULL(k.SwiftCode, '') AS OtherBankSwiftCode, o.ReturnReasonInfo,
       o.Purpose, o.CbsTxIdParking, o.RemittanceInfo, o.InstructionForNextAgent, o.InternetBankingId
FROM EdrOut o JOIN Branch b ON b.BranchId = o.OwnBranch
LEFT JOIN OtherBranch x ON x.RoutingNo = o.OtherBranch
LEFT JOIN Bank k ON k.BankCode = IFNULL(x.BankCodeFK, SUBSTR(o.OtherBranch, 1, 3));

-- An outgoing return (the child item) with the inward item it returns.
CREATE VIEW EdrReturnInView AS
SELECT v.*, r.ReturnMessage AS ReturnReasonInfo, r.ReturnCode AS ReturnReason, r.MakerName, p.TransactionId AS ParentTxId,
       p.EdrInId AS ParentEdrInId
FROM EdrBatchIn v JOIN EdrInReturn r ON r.Child = v.EdrInId JOIN EdrIn p ON p.EdrInId = r.Parent;

-- An inward return (the child item) with the outward item it returns.
CREATE VIEW EdrReturnOutView AS
SELECT v.*, p.SettlementDate AS ParentSettlementDate, p.TransactionId AS ParentTxId
FROM EdrBatchOut v JOIN EdrOutReturn r ON r.Child = v.EdrOutId JOIN EdrOut p ON p.EdrOutId = r.Parent;

CREATE VIEW SettResponseView AS
SELECT s.Id, s.SettDate, s.ResponseMsgId, e.Name, e.Scheduled, e.Started, e.Ended, e.Id AS EvtId, s.CreationTime
FROM SettResponse s JOIN SettEvent e ON e.SettResponseId = s.Id;

-- A user with the maker, checker and send limits of each currency.
CREATE VIEW UserView AS
SELECT u.UserID, u.Name, u.ActivityStatus, u.BranchID, u.FullName, u.PhoneNo, u.ExpiresOn,
       (SELECT MakerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'BDT') AS Make_BDT,
       (SELECT CheckerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'BDT') AS Check_BDT,
       (SELECT SendLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'BDT') AS Send_BDT,
       (SELECT MakerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'USD') AS Make_USD,
       (SELECT CheckerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'USD') AS Check_USD,
       (SELECT SendLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'USD') AS Send_USD,
       (SELECT MakerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'EUR') AS Make_EUR,
       (SELECT CheckerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'EUR') AS Check_EUR,
       (SELECT SendLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'EUR') AS Send_EUR,
       (SELECT MakerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'JPY') AS Make_JPY,
       (SELECT CheckerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'JPY') AS Check_JPY,
       (SELECT SendLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'JPY') AS Send_JPY,
       (SELECT MakerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'GBP') AS Make_GBP,
       (SELECT CheckerLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'GBP') AS Check_GBP,
       (SELECT SendLimit FROM UserLimit WHERE UserId = u.UserID AND Currency = 'GBP') AS Send_GBP,
       u.ModifiedBy, u.ApprovedBy, u.Code
FROM UserEFT u;

-- An own branch with the zone of its district.
CREATE VIEW testzone AS
SELECT b.BranchId, b.BankCode, b.DistrictId, b.BranchCode, b.CheckDigit, b.RoutingNumber, b.BranchName, b.Rowstate,
       b.PrivateBranchCode, b.BranchShortName, z.Id, z.DistrictCode, z.OperatingBranchId, z.DistrictName
FROM Branch b JOIN Zone z ON z.DistrictCode = b.DistrictId;

-- The settled items of the own bank that the settlement procedures count: Side 'O' for what the bank
-- sent (origin), 'R' for what it received (receipt); IsDebit marks direct and ILF debits. Outward items
-- count once Completed (10), inward returns of them once Returned (16), outgoing returns of inward items
-- once OutRetSuccess (56).
CREATE VIEW SettlementItem AS
SELECT CASE WHEN o.ItemType = 1 THEN 'R' ELSE 'O' END AS Side, 0 AS IsDebit, o.ItemType, o.Amount, o.Currency,
       o.SettlementDate, o.OwnBranch AS BranchId, b.BankCode AS OwnBank, SUBSTR(o.OtherBranch, 1, 3) AS OtherBank
FROM EdrOut o JOIN Branch b ON b.BranchId = o.OwnBranch
WHERE o.Status IN (10, 16)
UNION ALL
SELECT CASE WHEN i.ItemType = 11 THEN 'O' ELSE 'R' END, CASE WHEN i.ItemType IN (30, 40) THEN 1 ELSE 0 END, i.ItemType,
       i.Amount, i.Currency, i.SettlementDate, i.OwnBranch, b.BankCode, i.OtherBank
FROM EdrIn i JOIN Branch b ON b.BranchId = i.OwnBranch
WHERE i.ItemType <> 11 OR i.Status = 56;

-- The sequence that outward and return items take their TransactionIds from (seven digits).
INSERT INTO Sequences (Name, Value, MaxValue) VALUES ('edr_trace', 0, 9999999);

-- The settings that SettingsRepository reads and sets by name (DALSettings); it only updates
-- existing rows, so they start empty. The weekly holidays add their own rows.
INSERT INTO EFTSetting (Name, Value) VALUES ('FtpUserName', ''), ('FtpPassword', ''), ('FtpIP', ''), ('FtpOutEntry', ''),
    ('FtpOutReturn', ''), ('PathOut', ''), ('PathOutReturn', ''), ('PathComplete', ''), ('IsBranchUserMakeOpen', ''),
    ('BranchOutRetTime', ''), ('CertificateCn', ''), ('CertificateExpiry', ''), ('PasswordExpiry', ''),
    ('PasswordMinLength', ''), ('PasswordSpecialChar', ''), ('StopOutward', ''), ('BalanceEnquiryInterval', ''),
    ('Holiday', ''), ('CBSInputerPass', ''), ('CBSAuthorizerPass', '');
