-- Stand-in for the BEFTN database, which belongs to another program: the one table that
-- BeftnModel's SettlementSumOnlyByType reads, in its plainest form.
CREATE TABLE BachItem (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    SettlementDate DATETIME NOT NULL,
    ItemType INT NOT NULL,
    OriginBank NVARCHAR NOT NULL,
    ReceiverBank NVARCHAR NOT NULL,
    IsDebit BIT NOT NULL,
    Amount FLOAT NOT NULL
);
