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
