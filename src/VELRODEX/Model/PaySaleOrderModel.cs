/*
 * Plain data classes for sale settlements: a sale order with its collected total, the settlement
 * bill, the per-payment-type lines of a settlement, and member point changes. Each V_ class
 * inherits its table class and only adds view columns, so a view row can be passed wherever the
 * base type is expected. Detail and point rows carry their own FNo and source IDs instead of
 * object references, so every link between these rows is made by matching values.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 销售单及其已收款（视图 V_SaleOrder）
    /// </summary>
    public class V_SaleOrderModel : SaleOrderModel
    {
        /// <summary>
        /// SaleOrderModel has no collected-amount column, so the view adds it as a decimal to keep
        /// exact cents.
        /// </summary>
        public decimal HavePayMoney { get; set; }
    }

    /// <summary>
    /// 销售结账单（PaySaleOrder）：SourceBillID 为销售单，AccountMinus 为账户扣款，PayMoneyAmount 为实收，
    /// PointsAmount 为原积分，ActPoints 为本次积分
    /// </summary>
    public class PaySaleOrderModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        public int SourceBillID { get; set; }
        public BossDateTime ActDate { get; set; }
        public int ActPsnID { get; set; }
        public string ActPsnName { get; set; }
        public int MemberID { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public int MemberTypeID { get; set; }
        public string MemberTypeName { get; set; }
        /// <summary>
        /// The account deduction and the actual payment are stored as separate decimals, not as one
        /// combined total, so both must be set when a settlement is built.
        /// </summary>
        public decimal AccountMinus { get; set; }
        public decimal AccountMoney { get; set; }
        public decimal ColMoney { get; set; }
        public decimal HavePayMoney { get; set; }
        public decimal OutStockMoney { get; set; }
        public decimal PayMoneyAmount { get; set; }
        /// <summary>
        /// Both point columns are decimal, so fractional points are representable; the previous
        /// total and this settlement's points sit side by side and neither is computed from the
        /// other here.
        /// </summary>
        public decimal PointsAmount { get; set; }
        public decimal ActPoints { get; set; }
        public string Remark { get; set; }
        public int IsDel { get; set; }
        public int AddUserID { get; set; }
        public string AddUserName { get; set; }
        public BossDateTime AddTime { get; set; }
        public int UpdateUserID { get; set; }
        public string UpdateUserName { get; set; }
        public BossDateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 结账单（视图 V_PaySaleOrder）：SaleOrderMoney 为销售单金额，HavePayMoney 为该销售单其他结账单的实收
    /// </summary>
    public class V_PaySaleOrderModel : PaySaleOrderModel
    {
        public string SaleOrderNo { get; set; }
        public decimal SaleOrderMoney { get; set; }
    }

    /// <summary>
    /// 未删除的销售费用及其已付款（V_SaleCost）：PurchaseOrderID/No 为销售单
    /// </summary>
    public class V_SaleCostModel : V_PurchaseCostModel
    {
    }

    /// <summary>
    /// 结账单中一种付款方式的金额（PaySaleOrderDetail），按 FNo 属于结账单
    /// </summary>
    public class PaySaleOrderDetailModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        /// <summary>
        /// Carries the sale order ID in addition to the FNo that ties the row to its settlement.
        /// </summary>
        public int SaleOrderID { get; set; }
        public decimal ActMoney { get; set; }
        /// <summary>
        /// Several rows can share one FNo, one per payment type used in the settlement.
        /// </summary>
        public int PayTypeID { get; set; }
        public string PayTypeText { get; set; }
        public int IsDel { get; set; }
    }

    /// <summary>
    /// 会员积分的一笔变动（T_MemberPoint）：ActPoints 增加为正、扣减为负
    /// </summary>
    public class MemberPointModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        public BossDateTime ActDate { get; set; }
        public int MemberID { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public int MemberTypeID { get; set; }
        public string MemberTypeName { get; set; }
        public string BillType { get; set; }
        public string BillTypeText { get; set; }
        public decimal AddPoints { get; set; }
        public decimal MinusPoints { get; set; }
        /// <summary>
        /// Kept beside the separate AddPoints and MinusPoints columns; nothing in this class
        /// derives one from the others.
        /// </summary>
        public decimal ActPoints { get; set; }
        /// <summary>
        /// Together with BillType, the source ID and number identify the bill that caused this
        /// point change.
        /// </summary>
        public int SourceBillID { get; set; }
        public string SourceBillNo { get; set; }
        public string Remark { get; set; }
        public int IsDel { get; set; }
        public int AddUserID { get; set; }
        public string AddUserName { get; set; }
        public BossDateTime AddTime { get; set; }
        public int UpdateUserID { get; set; }
        public string UpdateUserName { get; set; }
        public BossDateTime UpdateTime { get; set; }
    }
}
