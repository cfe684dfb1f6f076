/*
 * Sale order header and detail rows. The same pair also stores purchase returns, where BillType
 * changes the meaning of several columns: member fields hold the provider, SourceBillID the
 * stock-in bill, and on details SourceBillDetailID, SaleOutReferPrice and the SaleGoodsType fields
 * are repurposed. Detail lines join their header by FNo and repeat BillType on every line.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 销售单（BUS_SALEORDER）；进货退货也用它（BillType PurchaseReturn，MemberID/MemberName 为供应商，
    /// SourceBillID 为进货入库单）
    /// </summary>
    public class SaleOrderModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        /// <summary>
        /// Check this before interpreting the member or source fields, because a purchase return
        /// stores provider data in the member columns.
        /// </summary>
        public string BillType { get; set; }
        public BossDateTime ActDate { get; set; }
        public int ActPsnID { get; set; }
        public string ActPsnName { get; set; }
        public string Remark { get; set; }
        public int MemberID { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public int MemberTypeID { get; set; }
        public string MemberTypeName { get; set; }
        public int SourceBillID { get; set; }
        /// <summary>
        /// Each process int has a Text twin alongside it; this class does not keep the two in step.
        /// </summary>
        public int OutStockProcess { get; set; }
        public string OutStockProcessText { get; set; }
        public int PaymentProcess { get; set; }
        public string PaymentProcessText { get; set; }
        public decimal OutStockMoney { get; set; }
        public decimal PriceAmount { get; set; }
        public decimal FinalMoney { get; set; }
        public decimal PremiumMoney { get; set; }
        public decimal DiscountRate { get; set; }
        public decimal SaleCostMoney { get; set; }
        public int IsClose { get; set; }
        public string IsCloseText { get; set; }
        public int IsDel { get; set; }
        public int AddUserID { get; set; }
        public string AddUserName { get; set; }
        public BossDateTime AddTime { get; set; }
        public int UpdateUserID { get; set; }
        public string UpdateUserName { get; set; }
        public BossDateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 销售单明细（BUS_SALEORDERDETAIL），按 FNo 属于单据；进货退货明细的 SourceBillDetailID 为入库明细，
    /// SaleOutReferPrice 为入库数，SaleGoodsTypeID/Text 为进货物品类型
    /// </summary>
    public class SaleOrderDetailModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        public string BillType { get; set; }
        public int IsDel { get; set; }
        public int GoodsID { get; set; }
        public string GoodsName { get; set; }
        public string GoodsNo { get; set; }
        public string Barcode { get; set; }
        public string ItemNo { get; set; }
        public string Materials { get; set; }
        public string FModel { get; set; }
        public string Specifications { get; set; }
        public string FVersion { get; set; }
        public int GoodsTypeID { get; set; }
        public string GoodsTypeName { get; set; }
        public int SerialNumberID { get; set; }
        public string SerialNumberName { get; set; }
        public int UnitID { get; set; }
        public string UnitName { get; set; }
        public int OriginID { get; set; }
        public string OriginName { get; set; }
        public int ColorID { get; set; }
        public string ColorName { get; set; }
        public int BrandID { get; set; }
        public string BrandName { get; set; }
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// For purchase returns this decimal holds a quantity, not a price, so do not format it as
        /// money there.
        /// </summary>
        public decimal SaleOutReferPrice { get; set; }
        public int QualityID { get; set; }
        public string QualityName { get; set; }
        public int StockID { get; set; }
        public string StockName { get; set; }
        /// <summary>
        /// For purchase returns this points at the stock-in detail line being returned.
        /// </summary>
        public int SourceBillDetailID { get; set; }
        /// <summary>
        /// Quantity is decimal here, but the purchase detail views use double, so converting
        /// between them can lose exactness.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal SinglePrice { get; set; }
        public decimal FinalPrice { get; set; }
        public decimal PriceCount { get; set; }
        public int SaleGoodsTypeID { get; set; }
        public string SaleGoodsTypeText { get; set; }
        public string Remark { get; set; }
        public int OutStockProcess { get; set; }
        public string OutStockProcessText { get; set; }
        public decimal OutStockQuantity { get; set; }
    }
}
