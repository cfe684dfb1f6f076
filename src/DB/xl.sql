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

-- 会员（issue 3）：会员等级为 CommonData 中 DataType='MemberType' 的 FValue，名称随之保存；
-- OutStockMoneyAmount 等为 MembersBLL.Update...Amount 保存的统计金额
CREATE TABLE Members (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    FName TEXT NOT NULL,
    MemberTypeID INTEGER NOT NULL DEFAULT 0,
    MemberTypeName TEXT NOT NULL DEFAULT '',
    Sex INTEGER NOT NULL DEFAULT 0,
    Tel TEXT NOT NULL DEFAULT '',
    Phone TEXT NOT NULL DEFAULT '',
    RegisteDate TEXT,
    MaturityDate TEXT,
    Address TEXT NOT NULL DEFAULT '',
    IsLock INTEGER NOT NULL DEFAULT 0,
    Remark TEXT NOT NULL DEFAULT '',
    IsDel INTEGER NOT NULL DEFAULT 0,
    OutStockMoneyAmount REAL NOT NULL DEFAULT 0,
    PaySaleMoneyAmount REAL NOT NULL DEFAULT 0,
    BackStockMoneyAmount REAL NOT NULL DEFAULT 0,
    BackPaySaleMoneyAmount REAL NOT NULL DEFAULT 0,
    AddUserID INTEGER,
    AddUserName TEXT,
    AddTime TEXT,
    UpdateUserID INTEGER,
    UpdateUserName TEXT,
    UpdateTime TEXT
);

-- 会员积分明细：ActPoints 为本次积分变动（增加为正，扣减为负）
CREATE TABLE T_MemberPoint (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL DEFAULT '',
    ActDate TEXT,
    MemberID INTEGER NOT NULL,
    MemberNo TEXT,
    MemberName TEXT,
    MemberTypeID INTEGER,
    MemberTypeName TEXT,
    BillType TEXT NOT NULL DEFAULT '',
    BillTypeText TEXT NOT NULL DEFAULT '',
    AddPoints REAL NOT NULL DEFAULT 0,
    MinusPoints REAL NOT NULL DEFAULT 0,
    ActPoints REAL NOT NULL DEFAULT 0,
    SourceBillID INTEGER NOT NULL DEFAULT 0,
    SourceBillNo TEXT NOT NULL DEFAULT '',
    Remark TEXT NOT NULL DEFAULT '',
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER,
    AddUserName TEXT,
    AddTime TEXT,
    UpdateUserID INTEGER,
    UpdateUserName TEXT,
    UpdateTime TEXT
);

-- 会员账户明细：BillType 为 MemberAccountBillTypes 的名称（InMoney 充值、SaleBill 购物付款、
-- OtherBill 其他扣款、ReturnBill 退货退款）；余额为 AddMoney 减 MinusMoney 之和
CREATE TABLE Detail_MemAccount (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL DEFAULT '',
    ActDate TEXT,
    MemberID INTEGER NOT NULL,
    MemberNo TEXT,
    MemberName TEXT,
    MemberTypeID INTEGER,
    MemberTypeName TEXT,
    BillType TEXT NOT NULL DEFAULT '',
    BillTypeText TEXT NOT NULL DEFAULT '',
    AddMoney REAL NOT NULL DEFAULT 0,
    MinusMoney REAL NOT NULL DEFAULT 0,
    ActMoney REAL NOT NULL DEFAULT 0,
    SourceBillID INTEGER NOT NULL DEFAULT 0,
    SourceBillNo TEXT NOT NULL DEFAULT '',
    Remark TEXT NOT NULL DEFAULT '',
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER,
    AddUserName TEXT,
    AddTime TEXT,
    UpdateUserID INTEGER,
    UpdateUserName TEXT,
    UpdateTime TEXT
);

CREATE VIEW V_Members AS
SELECT m.*,
    CASE m.Sex WHEN 1 THEN '男' WHEN 2 THEN '女' ELSE '' END AS SexText,
    CASE m.IsLock WHEN 1 THEN '是' ELSE '否' END AS IsLockText,
    IFNULL((SELECT SUM(ActPoints) FROM T_MemberPoint p WHERE p.MemberID = m.ID AND p.IsDel = 0), 0) AS CPoints,
    IFNULL((SELECT SUM(AddMoney - MinusMoney) FROM Detail_MemAccount a WHERE a.MemberID = m.ID AND a.IsDel = 0), 0) AS CAccountMoney
FROM Members m;

CREATE VIEW V_Account AS
SELECT v.ID, v.FNo, v.FName, v.MemberTypeID, v.MemberTypeName, v.Sex, v.Tel, v.Phone, v.RegisteDate, v.MaturityDate,
    v.IsLock, v.IsDel, v.CPoints,
    IFNULL((SELECT SUM(AddMoney) FROM Detail_MemAccount a WHERE a.MemberID = v.ID AND a.IsDel = 0 AND a.BillType = 'InMoney'), 0) AS InAcountMoneyAmount,
    IFNULL((SELECT SUM(MinusMoney) FROM Detail_MemAccount a WHERE a.MemberID = v.ID AND a.IsDel = 0 AND a.BillType = 'SaleBill'), 0) AS SaleOutAccountMoneyAmount,
    IFNULL((SELECT SUM(MinusMoney) FROM Detail_MemAccount a WHERE a.MemberID = v.ID AND a.IsDel = 0 AND a.BillType = 'OtherBill'), 0) AS OtherOutAccountMoneyAmount,
    IFNULL((SELECT SUM(AddMoney) FROM Detail_MemAccount a WHERE a.MemberID = v.ID AND a.IsDel = 0 AND a.BillType = 'ReturnBill'), 0) AS ReturnInAccountMoneyAmount,
    v.CAccountMoney
FROM V_Members v WHERE v.IsDel = 0;

INSERT INTO CommonData (FName, FValue, DataType, RIndex, IsSystem) VALUES
    ('普通会员', 1, 'MemberType', 1, 1), ('银卡会员', 2, 'MemberType', 2, 0), ('金卡会员', 3, 'MemberType', 3, 0);

-- 图片：PicturePath 为分组（PictureGroup）图片目录中的文件名
CREATE TABLE Picture (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Remark TEXT,
    PictureGroup TEXT,
    SizeMode TEXT,
    PicturePath TEXT,
    AddUserID INTEGER,
    AddUserName TEXT,
    AddTime TEXT,
    UpdateUserID INTEGER,
    UpdateUserName TEXT,
    UpdateTime TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0
);

CREATE VIEW V_Picture AS
SELECT * FROM Picture WHERE IsDel = 0;

-- 商品：类型、品牌、单位、颜色、产地、系列的 ID 为 CommonData 的 FValue，名称随之保存
CREATE TABLE Goods (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    FName TEXT NOT NULL,
    Barcode TEXT NOT NULL DEFAULT '',
    ItemNo TEXT NOT NULL DEFAULT '',
    GoodsTypeID INTEGER NOT NULL DEFAULT 0,
    GoodsTypeName TEXT NOT NULL DEFAULT '',
    BrandID INTEGER NOT NULL DEFAULT 0,
    BrandName TEXT NOT NULL DEFAULT '',
    UnitID INTEGER NOT NULL DEFAULT 0,
    UnitName TEXT NOT NULL DEFAULT '',
    ColorID INTEGER NOT NULL DEFAULT 0,
    ColorName TEXT NOT NULL DEFAULT '',
    OriginID INTEGER NOT NULL DEFAULT 0,
    OriginText TEXT NOT NULL DEFAULT '',
    FModel TEXT NOT NULL DEFAULT '',
    Specifications TEXT NOT NULL DEFAULT '',
    FVersion TEXT NOT NULL DEFAULT '',
    Materials TEXT NOT NULL DEFAULT '',
    SerialNumberID INTEGER NOT NULL DEFAULT 0,
    SerialNumberName TEXT NOT NULL DEFAULT '',
    PictureID INTEGER NOT NULL DEFAULT 0,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER,
    AddUserName TEXT,
    AddTime TEXT,
    UpdateUserID INTEGER,
    UpdateUserName TEXT,
    UpdateTime TEXT
);

-- 供应商：进货金额、退货金额为合计
CREATE TABLE Providers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    FName TEXT NOT NULL,
    LinkMan TEXT NOT NULL DEFAULT '',
    Tel TEXT NOT NULL DEFAULT '',
    Phone TEXT NOT NULL DEFAULT '',
    Fax TEXT NOT NULL DEFAULT '',
    Address TEXT NOT NULL DEFAULT '',
    Remark TEXT NOT NULL DEFAULT '',
    PurchaseMoneyAmount NUMERIC NOT NULL DEFAULT 0,
    PurchaseReturnMoneyAmount NUMERIC NOT NULL DEFAULT 0,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER,
    AddUserName TEXT,
    AddTime TEXT,
    UpdateUserID INTEGER,
    UpdateUserName TEXT,
    UpdateTime TEXT
);

-- 商品的公共数据；计量单位只在还没有时加入
INSERT INTO CommonData (FName, FValue, DataType, RIndex, AddUserID, AddUserName, AddTime, UpdateUserID, UpdateUserName, UpdateTime)
SELECT '个', 1, 'Unit', 1, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'
WHERE NOT EXISTS (SELECT 1 FROM CommonData WHERE DataType = 'Unit');
INSERT INTO CommonData (FName, FValue, DataType, RIndex, AddUserID, AddUserName, AddTime, UpdateUserID, UpdateUserName, UpdateTime) VALUES
('服装', 1, 'GoodsType', 1, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('鞋帽', 2, 'GoodsType', 2, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('自有品牌', 1, 'Brand', 1, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('红色', 1, 'Color', 1, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('黑色', 2, 'Color', 2, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('广州', 1, 'Origin', 1, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('春季', 1, 'SerialNumber', 1, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00');

INSERT INTO Goods (FNo, FName, Barcode, ItemNo, GoodsTypeID, GoodsTypeName, BrandID, BrandName, UnitID, UnitName, ColorID, ColorName,
    OriginID, OriginText, FModel, Specifications, FVersion, Materials, SerialNumberID, SerialNumberName,
    AddUserID, AddUserName, AddTime, UpdateUserID, UpdateUserName, UpdateTime) VALUES
('G0001', 'T恤', '6900000000017', 'A-01', 1, '服装', 1, '自有品牌', 1, '个', 1, '红色', 1, '广州', 'TX', 'L', '2024', '棉', 1, '春季',
    1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('G0002', '运动鞋', '6900000000024', 'B-01', 2, '鞋帽', 1, '自有品牌', 1, '个', 2, '黑色', 1, '广州', 'YD', '42', '2024', '皮', 1, '春季',
    1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00');

INSERT INTO Providers (FNo, FName, LinkMan, Tel, Phone, Address, AddUserID, AddUserName, AddTime, UpdateUserID, UpdateUserName, UpdateTime) VALUES
('P0001', '广州服装厂', '王经理', '020-12345678', '13800000001', '广州市白云区', 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00'),
('P0002', '东莞鞋业', '陈经理', '0769-1234567', '13800000002', '东莞市', 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00');

-- 领用单（issue 6）：BillType 为 BillTypes 的名称；OutStockProcess 为 Processes 的值（0 未完成、1 部分完成、2 已完成），
-- 文字随之保存；归还状态、取消归还为列表显示的文字
CREATE TABLE StockOperateOrder (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    BillType TEXT NOT NULL,
    ActDate TEXT,
    ActPsnID INTEGER NOT NULL DEFAULT 0,
    ActPsnName TEXT NOT NULL DEFAULT '',
    MemberID INTEGER NOT NULL DEFAULT 0,
    MemberNo TEXT NOT NULL DEFAULT '',
    MemberName TEXT NOT NULL DEFAULT '',
    OutStockProcess INTEGER NOT NULL DEFAULT 0,
    OutStockProcessText TEXT NOT NULL DEFAULT '',
    RequstReturnProcessText TEXT NOT NULL DEFAULT '',
    ReturnCancel TEXT NOT NULL DEFAULT '',
    Remark TEXT NOT NULL DEFAULT '',
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER,
    AddUserName TEXT,
    AddTime TEXT,
    UpdateUserID INTEGER,
    UpdateUserName TEXT,
    UpdateTime TEXT
);

-- 领用单明细：OutQuantity 为已出库数量，OutStockProcess 由它和领用数量 Quantity 得出
CREATE TABLE StockOperateOrderDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderID INTEGER NOT NULL REFERENCES StockOperateOrder(ID),
    GoodsID INTEGER NOT NULL,
    GoodsNo TEXT NOT NULL DEFAULT '',
    GoodsName TEXT NOT NULL DEFAULT '',
    UnitName TEXT NOT NULL DEFAULT '',
    Quantity REAL NOT NULL DEFAULT 0,
    OutQuantity REAL NOT NULL DEFAULT 0,
    OutStockProcess INTEGER NOT NULL DEFAULT 0,
    OutStockProcessText TEXT NOT NULL DEFAULT '',
    Remark TEXT NOT NULL DEFAULT ''
);

-- 领用出库单及其明细：每次出库一张，明细为各行本次出库的数量
CREATE TABLE StockOperateOut (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    ActDate TEXT,
    OrderID INTEGER NOT NULL REFERENCES StockOperateOrder(ID),
    OrderNo TEXT NOT NULL DEFAULT '',
    Remark TEXT NOT NULL DEFAULT '',
    AddUserID INTEGER,
    AddUserName TEXT,
    AddTime TEXT
);

CREATE TABLE StockOperateOutDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OutID INTEGER NOT NULL REFERENCES StockOperateOut(ID),
    OrderDetailID INTEGER NOT NULL REFERENCES StockOperateOrderDetail(ID),
    GoodsID INTEGER NOT NULL,
    GoodsNo TEXT NOT NULL DEFAULT '',
    GoodsName TEXT NOT NULL DEFAULT '',
    Quantity REAL NOT NULL DEFAULT 0
);
