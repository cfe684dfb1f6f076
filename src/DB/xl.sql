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

-- 商品的公共数据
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

-- 会员：会员等级为 CommonData 中 DataType='MemberType' 的 FValue，名称随之保存；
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
    PictureID INTEGER NOT NULL DEFAULT 0,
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

-- 进货：进货单及明细、进货入库单及明细；明细的商品资料取自 Goods
CREATE TABLE PurchaseOrder (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    ActDate TEXT,
    ProviderID INTEGER NOT NULL DEFAULT 0,
    ProviderName TEXT,
    ActPsnID INTEGER NOT NULL DEFAULT 0,
    ActPsnName TEXT,
    PriceAmount NUMERIC NOT NULL DEFAULT 0,
    PurchaseCostMoney NUMERIC NOT NULL DEFAULT 0,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER, AddUserName TEXT, AddTime TEXT, UpdateUserID INTEGER, UpdateUserName TEXT, UpdateTime TEXT
);

CREATE TABLE PurchaseOrderDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    GoodsID INTEGER NOT NULL,
    PurchaseGoodsTypeID INTEGER NOT NULL DEFAULT 0,
    PurchaseGoodsTypeText TEXT,
    Quantity NUMERIC NOT NULL DEFAULT 0,
    SinglePrice NUMERIC NOT NULL DEFAULT 0,
    PriceCount NUMERIC NOT NULL DEFAULT 0,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE PurchaseInStock (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    ActDate TEXT,
    PurchaseOrderID INTEGER NOT NULL,
    StockID INTEGER NOT NULL DEFAULT 0,
    StockName TEXT,
    ActPsnID INTEGER NOT NULL DEFAULT 0,
    ActPsnName TEXT,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER, AddUserName TEXT, AddTime TEXT, UpdateUserID INTEGER, UpdateUserName TEXT, UpdateTime TEXT
);

-- QualityID 为 CommonData 中 GoodsQuality 的 FValue
CREATE TABLE PurchaseInStockDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    PurchaseOrderDetailID INTEGER NOT NULL DEFAULT 0,
    GoodsID INTEGER NOT NULL,
    PurchaseGoodsTypeID INTEGER NOT NULL DEFAULT 0,
    PurchaseGoodsTypeText TEXT,
    QualityID INTEGER NOT NULL DEFAULT 0,
    QualityName TEXT,
    Quantity NUMERIC NOT NULL DEFAULT 0,
    PriceCount NUMERIC NOT NULL DEFAULT 0,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0
);

-- 费用：进货费用（BillType PurchaseCostBill）和销售费用（BillType SaleCost）共用；
-- 销售费用的 PurchaseOrderID/No 为销售单的 ID 和单号；费用类型为 CommonData 的 FValue
CREATE TABLE PurchaseCost (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    BillType TEXT NOT NULL,
    PurchaseOrderID INTEGER NOT NULL DEFAULT 0,
    PurchaseOrderNo TEXT,
    ProviderID INTEGER NOT NULL DEFAULT 0,
    ProviderName TEXT,
    PurchaseCostTypeID INTEGER NOT NULL DEFAULT 0,
    PurchaseCostTypeName TEXT,
    ActMoney NUMERIC NOT NULL DEFAULT 0,
    ActDate TEXT,
    ActPsnID INTEGER NOT NULL DEFAULT 0,
    ActPsnName TEXT,
    PaymentProcess INTEGER NOT NULL DEFAULT 0,
    PaymentProcessText TEXT,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER, AddUserName TEXT, AddTime TEXT, UpdateUserID INTEGER, UpdateUserName TEXT, UpdateTime TEXT
);

-- 费用付款：CostID/CostNo 为所付的费用，PayTypeID 为 CommonData 中 PayMonth 的 FValue
CREATE TABLE PayCost (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    CostID INTEGER NOT NULL,
    CostNo TEXT NOT NULL,
    ActMoney NUMERIC NOT NULL DEFAULT 0,
    ActDate TEXT,
    ActPsnID INTEGER NOT NULL DEFAULT 0,
    ActPsnName TEXT,
    PayTypeID INTEGER NOT NULL DEFAULT 0,
    PayTypeText TEXT,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER, AddUserName TEXT, AddTime TEXT, UpdateUserID INTEGER, UpdateUserName TEXT, UpdateTime TEXT
);

-- 销售单及明细；进货退货也存于此（BillType PurchaseReturn）：MemberID/MemberName 为供应商，
-- SourceBillID 为进货入库单，明细的 SourceBillDetailID 为入库明细，SaleOutReferPrice 为入库数，
-- SaleGoodsTypeID/Text 为进货物品类型；明细按 FNo 属于单据
CREATE TABLE BUS_SALEORDER (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    BillType TEXT NOT NULL,
    ActDate TEXT,
    ActPsnID INTEGER NOT NULL DEFAULT 0,
    ActPsnName TEXT,
    MemberID INTEGER NOT NULL DEFAULT 0,
    MemberNo TEXT,
    MemberName TEXT,
    MemberTypeID INTEGER NOT NULL DEFAULT 0,
    MemberTypeName TEXT,
    SourceBillID INTEGER NOT NULL DEFAULT 0,
    OutStockProcess INTEGER NOT NULL DEFAULT 0,
    OutStockProcessText TEXT,
    PaymentProcess INTEGER NOT NULL DEFAULT 0,
    PaymentProcessText TEXT,
    OutStockMoney NUMERIC NOT NULL DEFAULT 0,
    PriceAmount NUMERIC NOT NULL DEFAULT 0,
    FinalMoney NUMERIC NOT NULL DEFAULT 0,
    PremiumMoney NUMERIC NOT NULL DEFAULT 0,
    DiscountRate NUMERIC NOT NULL DEFAULT 0,
    SaleCostMoney NUMERIC NOT NULL DEFAULT 0,
    IsClose INTEGER NOT NULL DEFAULT 0,
    IsCloseText TEXT,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER, AddUserName TEXT, AddTime TEXT, UpdateUserID INTEGER, UpdateUserName TEXT, UpdateTime TEXT
);

CREATE TABLE BUS_SALEORDERDETAIL (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    BillType TEXT NOT NULL,
    GoodsID INTEGER NOT NULL DEFAULT 0,
    GoodsNo TEXT, GoodsName TEXT, Barcode TEXT, ItemNo TEXT, Materials TEXT, FModel TEXT, Specifications TEXT, FVersion TEXT,
    GoodsTypeID INTEGER NOT NULL DEFAULT 0, GoodsTypeName TEXT,
    SerialNumberID INTEGER NOT NULL DEFAULT 0, SerialNumberName TEXT,
    UnitID INTEGER NOT NULL DEFAULT 0, UnitName TEXT,
    OriginID INTEGER NOT NULL DEFAULT 0, OriginName TEXT,
    ColorID INTEGER NOT NULL DEFAULT 0, ColorName TEXT,
    BrandID INTEGER NOT NULL DEFAULT 0, BrandName TEXT,
    QualityID INTEGER NOT NULL DEFAULT 0, QualityName TEXT,
    StockID INTEGER NOT NULL DEFAULT 0, StockName TEXT,
    SaleGoodsTypeID INTEGER NOT NULL DEFAULT 0, SaleGoodsTypeText TEXT,
    SourceBillDetailID INTEGER NOT NULL DEFAULT 0,
    Quantity NUMERIC NOT NULL DEFAULT 0,
    SinglePrice NUMERIC NOT NULL DEFAULT 0,
    FinalPrice NUMERIC NOT NULL DEFAULT 0,
    PriceCount NUMERIC NOT NULL DEFAULT 0,
    DiscountRate NUMERIC NOT NULL DEFAULT 0,
    SaleOutReferPrice NUMERIC NOT NULL DEFAULT 0,
    OutStockProcess INTEGER NOT NULL DEFAULT 0,
    OutStockProcessText TEXT,
    OutStockQuantity NUMERIC NOT NULL DEFAULT 0,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0
);

-- 费用及其已付款；V_SaleCost 与 V_PurchaseCost 字段相同
CREATE VIEW V_PurchaseCost AS
SELECT c.*, IFNULL((SELECT SUM(p.ActMoney) FROM PayCost p WHERE p.CostID = c.ID AND p.IsDel = 0), 0) AS HavePayMoney
FROM PurchaseCost c WHERE c.BillType = 'PurchaseCostBill' AND c.IsDel = 0;

CREATE VIEW V_SaleCost AS
SELECT c.*, IFNULL((SELECT SUM(p.ActMoney) FROM PayCost p WHERE p.CostID = c.ID AND p.IsDel = 0), 0) AS HavePayMoney
FROM PurchaseCost c WHERE c.BillType = 'SaleCost' AND c.IsDel = 0;

CREATE VIEW V_PurchaseOrder AS
SELECT * FROM PurchaseOrder WHERE IsDel = 0;

CREATE VIEW V_PurchaseOrderDetail AS
SELECT d.ID, d.FNo, d.GoodsID, g.FNo AS GoodsNo, g.FName AS GoodsName, g.Barcode, g.UnitName,
    d.PurchaseGoodsTypeText, d.Quantity, d.SinglePrice, d.PriceCount, d.Remark
FROM PurchaseOrderDetail d JOIN Goods g ON g.ID = d.GoodsID WHERE d.IsDel = 0;

CREATE VIEW V_PurchaseInStock AS
SELECT s.ID, s.FNo, s.ActDate, s.StockID, s.StockName, s.ActPsnID, s.ActPsnName, s.Remark, s.PurchaseOrderID,
    o.FNo AS PurchaseOrderNo, o.ProviderID, o.ProviderName
FROM PurchaseInStock s JOIN PurchaseOrder o ON o.ID = s.PurchaseOrderID WHERE s.IsDel = 0;

-- 入库明细（FNo 为入库单号）
CREATE VIEW VV_PurchaseInStockDetail AS
SELECT d.ID, d.FNo, d.GoodsID, g.FNo AS GoodsNo, g.FName AS GoodsName, g.Barcode, g.BrandName, g.ItemNo,
    g.Materials, g.FModel, g.Specifications, g.FVersion, g.SerialNumberID, g.SerialNumberName, g.UnitID, g.UnitName,
    g.OriginID, g.OriginText AS OriginName, g.ColorID, g.ColorName, g.GoodsTypeID, g.GoodsTypeName,
    d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.QualityID, d.QualityName, d.PriceCount, d.Quantity, d.Remark
FROM PurchaseInStockDetail d JOIN Goods g ON g.ID = d.GoodsID WHERE d.IsDel = 0;

-- 进货退货所退的入库明细（FNo 为退货单号，ID 为入库明细的 ID，In* 与 Quantity 为入库明细的值）
CREATE VIEW V_PurchaseInStockDetail AS
SELECT r.FNo, v.ID, v.GoodsID, v.GoodsNo, v.GoodsName, v.Barcode, v.BrandName, v.ItemNo, v.Materials, v.FModel, v.Specifications,
    v.FVersion, v.SerialNumberID, v.SerialNumberName, v.UnitID, v.UnitName, v.OriginID, v.OriginName, v.ColorID, v.ColorName,
    v.GoodsTypeID, v.GoodsTypeName, v.PurchaseGoodsTypeID, v.PurchaseGoodsTypeText,
    v.QualityID AS InQualityID, v.QualityName AS InQualityName, v.PriceCount AS InPriceCount, v.Quantity AS InQuantity, v.Quantity
FROM BUS_SALEORDERDETAIL r JOIN VV_PurchaseInStockDetail v ON v.ID = r.SourceBillDetailID
WHERE r.BillType = 'PurchaseReturn' AND r.IsDel = 0;

CREATE VIEW V_PurchaseReturn AS
SELECT h.ID, h.FNo, h.ActDate, h.MemberID AS ProviderID, h.MemberName AS ProviderName, h.ActPsnID, h.ActPsnName,
    h.SourceBillID, s.FNo AS InStockNo, s.PurchaseOrderID, s.PurchaseOrderNo, h.FinalMoney, h.Remark
FROM BUS_SALEORDER h LEFT JOIN V_PurchaseInStock s ON s.ID = h.SourceBillID
WHERE h.BillType = 'PurchaseReturn' AND h.IsDel = 0;

CREATE VIEW V_PurchaseReturnDetail AS
SELECT * FROM BUS_SALEORDERDETAIL WHERE BillType = 'PurchaseReturn' AND IsDel = 0;

-- 进货窗口的默认对象（如默认退货人），每种窗口（FormType 为其类型全名）一个
CREATE TABLE Sys_DefaultObject (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FormType TEXT NOT NULL UNIQUE,
    ObjectID INTEGER NOT NULL
);

-- 演示数据：一张进货单及其入库单
INSERT INTO PurchaseOrder (FNo, ActDate, ProviderID, ProviderName, ActPsnID, ActPsnName, PriceAmount, AddUserID, AddUserName, AddTime, UpdateUserID, UpdateUserName, UpdateTime)
VALUES ('202401010001', '2024-01-01 00:00:00', 1, '广州服装厂', 2, '张三', 600, 1, 'admin', '2024-01-01 00:00:00', 1, 'admin', '2024-01-01 00:00:00');
INSERT INTO PurchaseOrderDetail (FNo, GoodsID, PurchaseGoodsTypeID, PurchaseGoodsTypeText, Quantity, SinglePrice, PriceCount)
VALUES ('202401010001', 1, 1, '正常进货', 20, 30, 600);
INSERT INTO PurchaseInStock (FNo, ActDate, PurchaseOrderID, StockID, StockName, ActPsnID, ActPsnName, AddUserID, AddUserName, AddTime, UpdateUserID, UpdateUserName, UpdateTime)
VALUES ('202401020001', '2024-01-02 00:00:00', 1, 1, '总仓', 2, '张三', 1, 'admin', '2024-01-02 00:00:00', 1, 'admin', '2024-01-02 00:00:00');
INSERT INTO PurchaseInStockDetail (FNo, PurchaseOrderDetailID, GoodsID, PurchaseGoodsTypeID, PurchaseGoodsTypeText, QualityID, QualityName, Quantity, PriceCount)
VALUES ('202401020001', 1, 1, 1, '正常进货', 1, '正常', 20, 600);

-- 领用单：BillType 为 BillTypes 的名称；OutStockProcess 为 Processes 的值（0 未完成、1 部分完成、2 已完成），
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

-- 销售：销售单及明细为 BUS_SALEORDER/BUS_SALEORDERDETAIL 中 BillType='SaleOrder' 的行（明细按 FNo 属于单据）；
-- 销售出库单及明细（明细的商品资料取自 Goods）；销售结账（付款）单及各付款方式的明细（PayTypeID 为 PayMonth 的 FValue）；
-- 销售退货单及明细（明细按 FNo 属于单据，SaleOutStockDetailID 为所退的出库明细）
CREATE TABLE SaleOutStock (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    ActDate TEXT,
    SaleOrderID INTEGER NOT NULL,
    StockID INTEGER NOT NULL DEFAULT 0,
    StockName TEXT,
    ActPsnID INTEGER NOT NULL DEFAULT 0,
    ActPsnName TEXT,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER, AddUserName TEXT, AddTime TEXT, UpdateUserID INTEGER, UpdateUserName TEXT, UpdateTime TEXT
);

CREATE TABLE SaleOutStockDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    SaleOrderDetailID INTEGER NOT NULL DEFAULT 0,
    GoodsID INTEGER NOT NULL,
    SaleGoodsTypeID INTEGER NOT NULL DEFAULT 0,
    SaleGoodsTypeText TEXT,
    QualityID INTEGER NOT NULL DEFAULT 0,
    QualityName TEXT,
    Quantity NUMERIC NOT NULL DEFAULT 0,
    SaleOutFinalPrice NUMERIC NOT NULL DEFAULT 0,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0
);

-- AccountMinus 为账户扣款，ColMoney 为应收，PayMoneyAmount 为实收（不超过应收），PointsAmount 为原积分，ActPoints 为本次积分
CREATE TABLE PaySaleOrder (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    SourceBillID INTEGER NOT NULL,
    ActDate TEXT,
    ActPsnID INTEGER NOT NULL DEFAULT 0,
    ActPsnName TEXT,
    MemberID INTEGER NOT NULL DEFAULT 0,
    MemberNo TEXT, MemberName TEXT, MemberTypeID INTEGER NOT NULL DEFAULT 0, MemberTypeName TEXT,
    AccountMinus NUMERIC NOT NULL DEFAULT 0,
    AccountMoney NUMERIC NOT NULL DEFAULT 0,
    ColMoney NUMERIC NOT NULL DEFAULT 0,
    HavePayMoney NUMERIC NOT NULL DEFAULT 0,
    OutStockMoney NUMERIC NOT NULL DEFAULT 0,
    PayMoneyAmount NUMERIC NOT NULL DEFAULT 0,
    PointsAmount NUMERIC NOT NULL DEFAULT 0,
    ActPoints NUMERIC NOT NULL DEFAULT 0,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER, AddUserName TEXT, AddTime TEXT, UpdateUserID INTEGER, UpdateUserName TEXT, UpdateTime TEXT
);

CREATE TABLE PaySaleOrderDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    SaleOrderID INTEGER NOT NULL,
    ActMoney NUMERIC NOT NULL DEFAULT 0,
    PayTypeID INTEGER NOT NULL DEFAULT 0,
    PayTypeText TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE M_SaleOrderReturn (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    ActDate TEXT,
    ActPsnID INTEGER NOT NULL DEFAULT 0,
    ActPsnName TEXT,
    SaleOrderID INTEGER NOT NULL DEFAULT 0, SaleOrderNo TEXT, SaleOrderActDate TEXT, SaleOrderActPoints NUMERIC NOT NULL DEFAULT 0,
    SaleOrderActPsnID INTEGER NOT NULL DEFAULT 0, SaleOrderActPsnName TEXT,
    MemberID INTEGER NOT NULL DEFAULT 0, MemberNo TEXT, MemberName TEXT,
    SaleOutStockID INTEGER NOT NULL DEFAULT 0, SaleOutStockNo TEXT,
    HavePayMoney NUMERIC NOT NULL DEFAULT 0,
    InStockMoney NUMERIC NOT NULL DEFAULT 0,
    MinusPoints NUMERIC NOT NULL DEFAULT 0,
    OutStockMoney NUMERIC NOT NULL DEFAULT 0,
    ShouldReturnMoney NUMERIC NOT NULL DEFAULT 0,
    ReturnCash NUMERIC NOT NULL DEFAULT 0,
    ReturnInAccountMoney NUMERIC NOT NULL DEFAULT 0,
    ReturnMoney NUMERIC NOT NULL DEFAULT 0,
    InStockProcess INTEGER NOT NULL DEFAULT 0,
    InStockProcessText TEXT,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0,
    AddUserID INTEGER, AddUserName TEXT, AddTime TEXT, UpdateUserID INTEGER, UpdateUserName TEXT, UpdateTime TEXT
);

CREATE TABLE M_SaleOrderReturn_Detail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FNo TEXT NOT NULL,
    SaleOutStockDetailID INTEGER NOT NULL,
    ReturnGoodsQualityID INTEGER NOT NULL DEFAULT 0,
    ReturnGoodsQualityName TEXT,
    ReturnQuantity NUMERIC NOT NULL DEFAULT 0,
    ReturnMoneyCount NUMERIC NOT NULL DEFAULT 0,
    InStockQuantity NUMERIC NOT NULL DEFAULT 0,
    HaveReturnMoney NUMERIC NOT NULL DEFAULT 0,
    InStockProcess INTEGER NOT NULL DEFAULT 0,
    InStockProcessText TEXT,
    Remark TEXT,
    IsDel INTEGER NOT NULL DEFAULT 0
);

-- 销售退货单的单号取自此视图
CREATE VIEW View_SaleOrderReturn AS
SELECT * FROM M_SaleOrderReturn;

-- HavePayMoney 为已收款（各结账单的实收之和）
CREATE VIEW V_SaleOrder AS
SELECT o.*, IFNULL((SELECT SUM(p.PayMoneyAmount) FROM PaySaleOrder p WHERE p.SourceBillID = o.ID AND p.IsDel = 0), 0) AS HavePayMoney
FROM BUS_SALEORDER o WHERE o.BillType = 'SaleOrder' AND o.IsDel = 0;

CREATE VIEW V_SaleOrderDetail AS
SELECT * FROM BUS_SALEORDERDETAIL WHERE BillType = 'SaleOrder' AND IsDel = 0;

-- 结账单；HavePayMoney 为该销售单其他结账单的实收之和
CREATE VIEW V_PaySaleOrder AS
SELECT p.ID, p.FNo, p.SourceBillID, p.ActDate, p.ActPsnID, p.ActPsnName, p.MemberID, p.MemberNo, p.MemberName, p.MemberTypeID,
    p.MemberTypeName, p.AccountMinus, p.AccountMoney, p.ColMoney, p.PayMoneyAmount, p.PointsAmount, p.ActPoints, p.Remark,
    p.UpdateUserName, p.UpdateTime, o.FNo AS SaleOrderNo, o.FinalMoney AS SaleOrderMoney, o.OutStockMoney,
    IFNULL((SELECT SUM(q.PayMoneyAmount) FROM PaySaleOrder q WHERE q.SourceBillID = p.SourceBillID AND q.ID <> p.ID AND q.IsDel = 0), 0) AS HavePayMoney
FROM PaySaleOrder p JOIN BUS_SALEORDER o ON o.ID = p.SourceBillID WHERE p.IsDel = 0;

-- 出库单；SaleOutStockMoney 为出库金额（数量×售价之和）
CREATE VIEW V_SaleOutStock AS
SELECT s.ID, s.FNo, s.ActDate, s.ActPsnID, s.ActPsnName, s.StockID, s.StockName, s.Remark, s.SaleOrderID, o.FNo AS SaleOrderNo,
    o.ActDate AS SaleDate, o.ActPsnID AS SaleOrderActPsnID, o.ActPsnName AS SaleOrderActPsnName, o.MemberID, o.MemberNo, o.MemberName,
    o.HavePayMoney AS SaleOrderHavePayMoney,
    IFNULL((SELECT SUM(d.Quantity * d.SaleOutFinalPrice) FROM SaleOutStockDetail d WHERE d.FNo = s.FNo AND d.IsDel = 0), 0) AS SaleOutStockMoney
FROM SaleOutStock s JOIN V_SaleOrder o ON o.ID = s.SaleOrderID WHERE s.IsDel = 0;

-- 出库明细（FNo 为出库单号）；Quantity 与 OutStockQuantity 都是该明细的出库数
CREATE VIEW V_SaleOutStockDetail AS
SELECT d.ID, d.FNo, d.SaleOrderDetailID, d.GoodsID, g.FNo AS GoodsNo, g.FName AS GoodsName, g.Barcode, g.BrandID, g.BrandName, g.ItemNo,
    g.Materials, g.FModel, g.Specifications, g.FVersion, g.SerialNumberID, g.SerialNumberName, g.UnitID, g.UnitName,
    g.OriginID, g.OriginText AS OriginName, g.ColorID, g.ColorName, g.GoodsTypeID, g.GoodsTypeName,
    d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.QualityID, d.QualityName, d.SaleOutFinalPrice, d.Quantity, d.Quantity AS OutStockQuantity,
    IFNULL(d.Remark, '') AS Remark
FROM SaleOutStockDetail d JOIN Goods g ON g.ID = d.GoodsID WHERE d.IsDel = 0;

CREATE VIEW V_SaleReturn AS
SELECT r.*, s.ActDate AS OutStockActDate, s.ActPsnID AS OutStockActPsnID, s.ActPsnName AS OutStockActPsnName
FROM M_SaleOrderReturn r LEFT JOIN SaleOutStock s ON s.ID = r.SaleOutStockID WHERE r.IsDel = 0;

-- 退货明细（FNo 为退货单号）；HaveReturnQuantity 为同一出库明细在其他退货单中已退的数量
CREATE VIEW V_SaleReturnDetail AS
SELECT r.ID, r.FNo, r.SaleOutStockDetailID, r.ReturnGoodsQualityID, r.ReturnGoodsQualityName, r.ReturnQuantity, r.ReturnMoneyCount,
    r.InStockQuantity, IFNULL(r.Remark, '') AS Remark, v.GoodsID, v.GoodsNo, v.GoodsName, v.Barcode, v.BrandID, v.BrandName, v.ItemNo,
    v.Materials, v.FModel, v.Specifications, v.FVersion, v.SerialNumberID, v.SerialNumberName, v.UnitID, v.UnitName, v.OriginID,
    v.OriginName, v.ColorID, v.ColorName, v.GoodsTypeID, v.GoodsTypeName, v.SaleGoodsTypeID, v.SaleGoodsTypeText,
    v.QualityID AS OutStockQualityID, v.QualityName AS OutStockQualityName, v.SaleOutFinalPrice AS SaleFinalPrice, v.OutStockQuantity,
    IFNULL((SELECT SUM(o.ReturnQuantity) FROM M_SaleOrderReturn_Detail o JOIN M_SaleOrderReturn h ON h.FNo = o.FNo
        WHERE o.SaleOutStockDetailID = r.SaleOutStockDetailID AND o.FNo <> r.FNo AND o.IsDel = 0 AND h.IsDel = 0), 0) AS HaveReturnQuantity
FROM M_SaleOrderReturn_Detail r JOIN V_SaleOutStockDetail v ON v.ID = r.SaleOutStockDetailID WHERE r.IsDel = 0;
