-- Schema and seed rows of the receipt database (receipt.mdb). Here receipt.mdb is an SQLite file:
-- the OLE DB stand-in (stubs/OleDb) runs this script when the file does not exist.
--
-- Types as Access had them:
--   AutoNumber -> INTEGER PRIMARY KEY AUTOINCREMENT
--   Long       -> INTEGER (INTEGER affinity turns the quoted '3' the code inserts into 3, as Jet did)
--   Currency   -> CURRENCY (numeric affinity; Mono.Data.Sqlite returns System.Decimal, like OleDb did)
--   Date/Time  -> TEXT COLLATE JETDATE (a collation the stand-in registers: compares as dates)
--   Yes/No     -> YESNO (returned as Boolean; TRUE = 1)
--   Text       -> TEXT COLLATE NOCASE (Jet compares text case-insensitively)
-- Codes such as Status, Type, SID, CharId are TEXT: the code compares them quoted ('0', '2', '0003').

-- ---------------------------------------------------------------- registration / settings
CREATE TABLE REG (
    RegCode    TEXT COLLATE NOCASE,
    RegMacKey  TEXT COLLATE NOCASE
);

CREATE TABLE T_Unit (                       -- print unit (company) name, one row
    UnitName   TEXT COLLATE NOCASE
);

CREATE TABLE Pm_PrintType (                 -- one row: 0 = ReceiptPrint.rdlc, 1 = ReceiptPrintP.rdlc
    PrintType  INTEGER NOT NULL DEFAULT 0
);

-- ---------------------------------------------------------------- users, account sets
CREATE TABLE AUser (
    Id           INTEGER PRIMARY KEY AUTOINCREMENT,
    UserWorkNo   TEXT COLLATE NOCASE,
    NickName     TEXT COLLATE NOCASE,
    ChineseName  TEXT COLLATE NOCASE,
    PassWd       TEXT COLLATE NOCASE,       -- plain text; Access compared it case-insensitively
    Status       TEXT COLLATE NOCASE DEFAULT '0',   -- '0' enabled, '1' disabled
    Type         TEXT COLLATE NOCASE DEFAULT '1'    -- '0' administrator, '1' operator
);

CREATE TABLE ACover (                       -- account set (帐套)
    Id          INTEGER PRIMARY KEY AUTOINCREMENT,
    ACoverCode  TEXT COLLATE NOCASE,
    ACoverName  TEXT COLLATE NOCASE,
    Status      TEXT COLLATE NOCASE DEFAULT '0',    -- '0' enabled, '1' disabled
    UnitName    TEXT COLLATE NOCASE,                -- payee company name printed on receipts
    SwNum       TEXT COLLATE NOCASE,                -- tax registration number (-> ComTaxRegNum)
    ReceiptQz   TEXT COLLATE NOCASE,                -- receipt number prefix
    NowCode     INTEGER NOT NULL DEFAULT 0          -- last receipt sequence number used
);

CREATE TABLE ACover_User (                  -- which operator may use which account set
    Id         INTEGER PRIMARY KEY AUTOINCREMENT,
    ACoverId   INTEGER,
    UserId     INTEGER,
    col1       TEXT COLLATE NOCASE,
    col2       TEXT COLLATE NOCASE,
    col3       TEXT COLLATE NOCASE,
    CDatetime  TEXT COLLATE JETDATE DEFAULT (strftime('%Y-%m-%d %H:%M:%S','now','localtime'))  -- never written by the code
);

CREATE TABLE Log_Detail (
    Id        INTEGER PRIMARY KEY AUTOINCREMENT,
    UAction   TEXT COLLATE NOCASE,
    ActDetail TEXT COLLATE NOCASE,
    Datetime  TEXT COLLATE JETDATE,                          
    UserId    INTEGER
);

-- Lock-screen password: IsLock/UpLockPwd (DataOperation.cs:177-213) take the table name from
-- their callers; ReMain creates Lock("user") and UpdateLockPwd("user"). UpLockPwd updates every
-- row, so the table holds one row.
CREATE TABLE [user] (
    Pwd  TEXT COLLATE NOCASE
);

-- ---------------------------------------------------------------- lookup lists
CREATE TABLE Pm_Search (                    -- common "content" (摘要/内容) texts
    Id      INTEGER PRIMARY KEY AUTOINCREMENT,
    CharId  TEXT COLLATE NOCASE,
    Note    TEXT COLLATE NOCASE,
    Spell   TEXT COLLATE NOCASE
);
CREATE TABLE Pm_Jx (                        -- 机型 list
    Id      INTEGER PRIMARY KEY AUTOINCREMENT,
    CharId  TEXT COLLATE NOCASE,
    Note    TEXT COLLATE NOCASE,
    Spell   TEXT COLLATE NOCASE
);
CREATE TABLE Pm_Jh (                        -- 机号 list
    Id      INTEGER PRIMARY KEY AUTOINCREMENT,
    CharId  TEXT COLLATE NOCASE,
    Note    TEXT COLLATE NOCASE,
    Spell   TEXT COLLATE NOCASE
);
CREATE TABLE Pm_Nx (                        -- 年限 list
    Id      INTEGER PRIMARY KEY AUTOINCREMENT,
    CharId  TEXT COLLATE NOCASE,
    Note    TEXT COLLATE NOCASE,
    Spell   TEXT COLLATE NOCASE
);

CREATE TABLE Pm_Settlement_Mode (           -- 结算方式
    Id      INTEGER PRIMARY KEY AUTOINCREMENT,
    CharId  TEXT COLLATE NOCASE,
    Name    TEXT COLLATE NOCASE,
    Spell   TEXT COLLATE NOCASE
);

CREATE TABLE ItemGroup (
    Id             INTEGER PRIMARY KEY AUTOINCREMENT,
    ItemGroupNum   TEXT COLLATE NOCASE,
    ItemGroupName  TEXT COLLATE NOCASE,
    ItemSpell      TEXT COLLATE NOCASE
);

CREATE TABLE Pm_ReceItem (                  -- 收款项目
    Id       INTEGER PRIMARY KEY AUTOINCREMENT,
    CharId   TEXT COLLATE NOCASE,
    Name     TEXT COLLATE NOCASE,
    Spell    TEXT COLLATE NOCASE,
    GroupId  INTEGER                         -- ItemGroup.Id
);

CREATE TABLE T_Grouping (                   -- customer group tree
    Id        INTEGER PRIMARY KEY AUTOINCREMENT,
    CharId    TEXT COLLATE NOCASE,
    GroupName TEXT COLLATE NOCASE,
    RankId    INTEGER NOT NULL DEFAULT 0,    -- parent T_Grouping.Id, 0 = top level
    UserId    INTEGER,
    AcoverId  INTEGER
);

CREATE TABLE Pm_ClinetInfo (                -- customers (payers)
    Id        INTEGER PRIMARY KEY AUTOINCREMENT,
    CharId    TEXT COLLATE NOCASE,
    GroupName TEXT COLLATE NOCASE,
    Name      TEXT COLLATE NOCASE,
    Spell     TEXT COLLATE NOCASE,
    NikeName  TEXT COLLATE NOCASE,
    Address   TEXT COLLATE NOCASE,
    Tel       TEXT COLLATE NOCASE,
    Bank      TEXT COLLATE NOCASE,
    BankNum   TEXT COLLATE NOCASE,
    LinkMan   TEXT COLLATE NOCASE,
    Email     TEXT COLLATE NOCASE,
    UserId    INTEGER,
    AcoverId  INTEGER
);

-- ---------------------------------------------------------------- receipts
CREATE TABLE T_Status (
    SID    TEXT COLLATE NOCASE PRIMARY KEY,
    SName  TEXT COLLATE NOCASE
);

CREATE TABLE Re_Main (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    ReCode          TEXT COLLATE NOCASE,     -- receipt number (MaxLength 20 in receiptDataSet)
    ACoverId        INTEGER,
    ComTaxRegNum    TEXT COLLATE NOCASE,
    ComName         TEXT COLLATE NOCASE,
    RePaymentUnit   TEXT COLLATE NOCASE,
    SumMoney        CURRENCY,
    UserChineseName TEXT COLLATE NOCASE,
    ReDate          TEXT COLLATE JETDATE,                    
    CreateReDate    TEXT COLLATE JETDATE,                    
    Status          TEXT COLLATE NOCASE,     -- T_Status.SID
    FreeDate        TEXT COLLATE JETDATE,                    
    CheckDate       TEXT COLLATE JETDATE,                    
    CheckNum        TEXT COLLATE NOCASE,
    col1            TEXT COLLATE NOCASE,     -- refund reason (added by ALTER in old databases)
    col2            TEXT COLLATE NOCASE,
    col3            TEXT COLLATE NOCASE
);

CREATE TABLE Re_Column_Detail (
    Id            INTEGER PRIMARY KEY AUTOINCREMENT,
    ReId          INTEGER,                   -- Re_Main.Id
    RowId         INTEGER,
    Content       TEXT COLLATE NOCASE,
    ReceItemName  TEXT COLLATE NOCASE,
    Money         CURRENCY,
    Note          TEXT COLLATE NOCASE,
    col1          TEXT COLLATE NOCASE,       -- 机型 (inferred)
    col2          TEXT COLLATE NOCASE,       -- 机号 (inferred)
    col3          TEXT COLLATE NOCASE        -- 年限 (inferred)
);

CREATE TABLE Re_Settlement_Detailed (
    Id             INTEGER PRIMARY KEY AUTOINCREMENT,
    ReId           INTEGER,                  -- Re_Main.Id
    RowId          INTEGER,                  -- matches Re_Column_Detail.RowId
    Money          CURRENCY,
    SettlementMode INTEGER,                  -- Pm_Settlement_Mode.Id (inserted as quoted text)
    SettlementNum  TEXT COLLATE NOCASE,
    Note           TEXT COLLATE NOCASE
);

CREATE TABLE Log_Back_Receipt (             -- receipts that have been refunded (退票)
    Id    INTEGER PRIMARY KEY AUTOINCREMENT,
    ReId  INTEGER
);

-- "write-off" (核销/进账) print queues: Id is a copy of Re_Main.Id, inserted explicitly
CREATE TABLE CavWRID (
    Id              INTEGER NOT NULL,
    ReDate          TEXT COLLATE JETDATE,
    ReCode          TEXT COLLATE NOCASE,
    RePaymentUnit   TEXT COLLATE NOCASE,
    SumMoney        CURRENCY,
    UserChineseName TEXT COLLATE NOCASE
);
CREATE TABLE CavDRID (
    Id              INTEGER NOT NULL,
    ReDate          TEXT COLLATE JETDATE,
    ReCode          TEXT COLLATE NOCASE,
    RePaymentUnit   TEXT COLLATE NOCASE,
    SumMoney        CURRENCY,
    UserChineseName TEXT COLLATE NOCASE
);

-- ---------------------------------------------------------------- receipt templates
CREATE TABLE Moulde_Re_Main (
    Id             INTEGER PRIMARY KEY AUTOINCREMENT,
    CharId         TEXT COLLATE NOCASE,
    ACoverId       INTEGER,
    ComTaxRegNum   TEXT COLLATE NOCASE,
    ComName        TEXT COLLATE NOCASE,
    RePaymentUnit  TEXT COLLATE NOCASE,
    ReSumMoney     CURRENCY,
    MouldeUserId   INTEGER,
    MouldeOperator TEXT COLLATE NOCASE,
    MouldeName     TEXT COLLATE NOCASE,
    MouldeDate     TEXT COLLATE JETDATE DEFAULT (date('now','localtime'))   -- read, never written by the code
);
CREATE TABLE Moulde_Re_Column_Detail (
    Id            INTEGER PRIMARY KEY AUTOINCREMENT,
    MouldeId      INTEGER,
    RowId         INTEGER,
    Content       TEXT COLLATE NOCASE,
    ReceItemName  TEXT COLLATE NOCASE,
    Money         CURRENCY,
    Note          TEXT COLLATE NOCASE
);
CREATE TABLE Moulde_Re_Settlement_Detailed (
    Id             INTEGER PRIMARY KEY AUTOINCREMENT,
    MouldeId       INTEGER,
    RowId          INTEGER,
    Money          CURRENCY,
    SettlementMode INTEGER,
    SettlementNum  TEXT COLLATE NOCASE,
    Note           TEXT COLLATE NOCASE
);

-- ---------------------------------------------------------------- report/search column lists
CREATE TABLE TbDictionary (                 -- condition fields of SetSearch (CC1..CC6)
    Id             INTEGER PRIMARY KEY AUTOINCREMENT,
    ColName        TEXT COLLATE NOCASE,      -- SQL expression pasted into WHERE
    ColChineseName TEXT COLLATE NOCASE       -- label; SetSearch switches on it
);

CREATE TABLE TColumn (                      -- selectable report columns
    Id             INTEGER PRIMARY KEY AUTOINCREMENT,
    TableName      TEXT COLLATE NOCASE,
    ColName        TEXT COLLATE NOCASE,      -- result column name of the report query
    ColChineseName TEXT COLLATE NOCASE,      -- DataTable column name: must be unique per TableName
    Visibile       YESNO NOT NULL DEFAULT 1   -- boolean (spelling as in the code)
);

-- ================================================================ seed rows
-- REG: IsReg() reads Rows[0] without a guard (DataOperation.cs:123); UpdateReg only UPDATEs (:144)
INSERT INTO REG (RegCode, RegMacKey) VALUES ('', '');
-- T_Unit: InsertUnit only UPDATEs (DataOperation.cs:261); getPringUnit reads Rows[0] (:297-299)
INSERT INTO T_Unit (UnitName) VALUES ('');
-- Pm_PrintType: PrintTypeOperation only UPDATEs (DataOperation.cs:1420); 0 = narrow receipt layout
INSERT INTO Pm_PrintType (PrintType) VALUES (0);
INSERT INTO [user] (Pwd) VALUES ('');

-- First administrator: Login with 登陆方式 用户名称 + 管理员 matches
--   NickName=? and PassWd=? and Type='0'  (Login.cs:84, DataOperation.cs:452)
-- The code gives no default password; admin/admin is named in the README.
INSERT INTO AUser (Id, UserWorkNo, NickName, ChineseName, PassWd, Status, Type)
VALUES (1, '0001', 'admin', '管理员', 'admin', '0', '0');

-- Receipt states (SID compared as text with Re_Main.Status)
INSERT INTO T_Status (SID, SName) VALUES ('1', '已保存');   -- saved, not printed (new receipt)
INSERT INTO T_Status (SID, SName) VALUES ('2', '已打印');   -- printed
INSERT INTO T_Status (SID, SName) VALUES ('4', '废票');     -- void
INSERT INTO T_Status (SID, SName) VALUES ('5', '退票');     -- refund receipt, not printed
INSERT INTO T_Status (SID, SName) VALUES ('6', '已退打');   -- refund receipt printed
INSERT INTO T_Status (SID, SName) VALUES ('7', '已核销');   -- written off (进账)

-- SetSearch condition fields, shown in Id order. Labels must match SetSearch.cs:384-501.
-- ColName is pasted into the WHERE of DataOperation.cs:1156, so it is table-qualified where
-- a bare name would be ambiguous (ACoverId also exists in Pm_ClinetInfo).
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (1,  'Re_Main.ACoverId',                      '帐套名称');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (2,  'Re_Main.UserChineseName',               '操作员');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (3,  'Re_Main.ReCode',                        '收据编号');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (4,  'Re_Main.RePaymentUnit',                 '付款单位');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (5,  'Re_Column_Detail.Content',              '内容');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (6,  'Re_Column_Detail.ReceItemName',         '收款项目');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (7,  'Re_Settlement_Detailed.SettlementMode', '结算方式');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (8,  'Re_Column_Detail.col1',                 '机型');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (9,  'Re_Column_Detail.col2',                 '机号');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (10, 'Re_Column_Detail.col3',                 '年限');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (11, 'ReDate',                                '日期');
INSERT INTO TbDictionary (Id, ColName, ColChineseName) VALUES (12, 'FreeDate',                              '日期');

-- Report columns for SetSearch plans 0-2 (GetXsColumn("Re_Main"), DataOperation.cs:1090).
-- ColName = a result column of DataOperation.cs:1156; '收款金额' and '开票日期' get special
-- formatting in SetSearch.cs:982-991. SumMoney is filtered out for 'Re_Main' by the query itself.
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (1,  'Re_Main', 'ReDate',          '开票日期', 1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (2,  'Re_Main', 'ReCode',          '收据编号', 1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (3,  'Re_Main', 'ACoverName',      '帐套名称', 1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (4,  'Re_Main', 'RePaymentUnit',   '付款单位', 1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (5,  'Re_Main', 'Content',         '内容',     1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (6,  'Re_Main', 'ReceItemName',    '收款项目', 1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (7,  'Re_Main', 'Money',           '收款金额', 1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (8,  'Re_Main', 'Name',            '结算方式', 1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (9,  'Re_Main', 'CheckNum',        '支票号',   1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (10, 'Re_Main', 'UserChineseName', '操作员',   1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (11, 'Re_Main', 'SName',           '状态',     1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (12, 'Re_Main', 'Note',            '备注',     1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (13, 'Re_Main', 'FreeDate',        '核销日期', 1);

-- Columns of the customer summary report (CustomerSearch "HZ": GetXsColumn("HZ"), DataOperation.cs:1086
-- leaves Money out): one row per customer, SumMoney totalled over its receipts.
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (14, 'HZ', 'RePaymentUnit', '付款单位', 1);
INSERT INTO TColumn (Id, TableName, ColName, ColChineseName, Visibile) VALUES (15, 'HZ', 'SumMoney',      '收款金额', 1);
