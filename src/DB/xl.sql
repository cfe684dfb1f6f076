-- 数据库结构和初始数据；构建时用 sqlite3 生成 DB/xl.mdb
-- 日期存为文本 yyyy-MM-dd HH:mm:ss

CREATE TABLE Psn (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    FName TEXT NOT NULL,
    IsLock INTEGER NOT NULL DEFAULT 0,
    IsDel INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Sys_Users (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PsnID INTEGER NOT NULL REFERENCES Psn(ID),
    LoginName TEXT NOT NULL UNIQUE,
    Pwd TEXT NOT NULL DEFAULT '',
    IsLogin INTEGER NOT NULL DEFAULT 1
);

CREATE VIEW V_Sys_Users AS
SELECT u.ID, u.PsnID, p.FNo AS PsnNo, u.Pwd, p.FName AS PsnName, u.LoginName, u.IsLogin
FROM Sys_Users u JOIN Psn p ON p.ID = u.PsnID;

INSERT INTO Psn (ID, FNo, FName) VALUES (1, '0001', '管理员');
INSERT INTO Sys_Users (ID, PsnID, LoginName, Pwd) VALUES (1, 1, 'admin', '123456');

-- 公共数据：按 DataType 分类（CommonDataTypes 的名称），FValue 为该类中的取值
CREATE TABLE CommonData (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL DEFAULT '',
    FName TEXT NOT NULL,
    FValue INTEGER NOT NULL,
    DataType TEXT NOT NULL,
    RIndex INTEGER NOT NULL DEFAULT 0,
    IsLock INTEGER NOT NULL DEFAULT 0,
    IsLockText TEXT NOT NULL DEFAULT '否',
    IsDef INTEGER NOT NULL DEFAULT 0,
    IsDel INTEGER NOT NULL DEFAULT 0,
    IsSystem INTEGER NOT NULL DEFAULT 0,
    Remark TEXT NOT NULL DEFAULT '',
    AddUserID INTEGER,
    AddUserName TEXT,
    AddTime TEXT,
    UpdateUserID INTEGER,
    UpdateUserName TEXT,
    UpdateTime TEXT
);

CREATE VIEW V_CommonData AS
SELECT * FROM CommonData WHERE IsDel = 0;

INSERT INTO CommonData (FName, FValue, DataType, RIndex, IsSystem, AddUserID, AddUserName, AddTime, UpdateUserID, UpdateUserName, UpdateTime) VALUES
('个', 1, 'Unit', 1, 0, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('件', 2, 'Unit', 2, 0, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('箱', 3, 'Unit', 3, 0, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('现金', 1, 'PayMonth', 1, 1, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('银行卡', 2, 'PayMonth', 2, 0, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('正常', 1, 'GoodsQuality', 1, 0, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('次品', 2, 'GoodsQuality', 2, 0, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('运费', 1, 'PurchaseCostType', 1, 0, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('运费', 1, 'SaleCostType', 1, 0, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00');

INSERT INTO Psn (ID, FNo, FName) VALUES (2, '0002', '张三');
INSERT INTO Psn (ID, FNo, FName) VALUES (3, '0003', '李四');

-- 各职能的默认职员；PsnWorkType 为 PsnWorkTypes 的名称
CREATE TABLE Sys_DefaultPsn (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PsnID INTEGER NOT NULL REFERENCES Psn(ID),
    PsnWorkType TEXT NOT NULL
);

-- 系统设置：按分组和名称存放的值
CREATE TABLE Sys_Setting (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    SetGroup TEXT NOT NULL,
    SetName TEXT NOT NULL,
    SetValue TEXT NOT NULL DEFAULT ''
);
