CREATE TABLE RuleInfo (
    RuleConfigID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR(100),
    OldContent TEXT,
    NewContent TEXT,
    IsRegex BIT NOT NULL,
    IsIgnoreCase BIT NOT NULL,
    IsWholeMatch BIT NOT NULL,
    CreateTime DATETIME NOT NULL,
    UpdateTime DATETIME NOT NULL
);

CREATE TABLE FileListInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FullPath TEXT NOT NULL,
    UpdateTime DATETIME NOT NULL
);

CREATE VIEW v_RuleInfo AS SELECT * FROM RuleInfo;

CREATE VIEW v_FileListInfo AS SELECT * FROM FileListInfo;

CREATE VIEW v_FileListInfo_ForExport AS SELECT FullPath FROM FileListInfo;
