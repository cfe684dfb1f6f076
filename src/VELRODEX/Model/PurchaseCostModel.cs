/*
 * Cost records, their views and the payments against them. One PurchaseCostModel shape covers both
 * purchase and sale costs, told apart by BillType. For sale costs the PurchaseOrder fields point
 * at a sale order, which is why V_SaleCostModel simply inherits V_PurchaseCostModel with no
 * changes. PayCostModel rows refer to a cost by CostID and CostNo.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 费用（PurchaseCost）：进货费用 BillType PurchaseCostBill，销售费用 BillType SaleCost
    /// （PurchaseOrderID/No 为销售单）；PaymentProcess 为付款进度 0/1/2
    /// </summary>
    public class PurchaseCostModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        /// <summary>
        /// Changes what PurchaseOrderID and PurchaseOrderNo mean, so check it before treating them
        /// as a purchase order.
        /// </summary>
        public string BillType { get; set; }
        public int PurchaseOrderID { get; set; }
        public string PurchaseOrderNo { get; set; }
        public int ProviderID { get; set; }
        public string ProviderName { get; set; }
        public int PurchaseCostTypeID { get; set; }
        public string PurchaseCostTypeName { get; set; }
        public decimal ActMoney { get; set; }
        public BossDateTime ActDate { get; set; }
        public int ActPsnID { get; set; }
        public string ActPsnName { get; set; }
        /// <summary>
        /// The matching label is stored separately in PaymentProcessText and is not derived from
        /// this number here.
        /// </summary>
        public int PaymentProcess { get; set; }
        public string PaymentProcessText { get; set; }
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
    /// 未删除的进货费用及其已付款（V_PurchaseCost）
    /// </summary>
    public class V_PurchaseCostModel : PurchaseCostModel
    {
        /// <summary>
        /// Paid-so-far beside ActMoney, e.g. a 100.00 cost with 40.00 paid shows 40.00 here and
        /// leaves 60.00 open.
        /// </summary>
        public decimal HavePayMoney { get; set; }
    }

    /// <summary>
    /// 费用付款（PayCost）：CostID/CostNo 为所付的费用
    /// </summary>
    public class PayCostModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        /// <summary>
        /// The payment keeps both the ID and the number of the cost it pays.
        /// </summary>
        public int CostID { get; set; }
        public string CostNo { get; set; }
        public decimal ActMoney { get; set; }
        public BossDateTime ActDate { get; set; }
        public int ActPsnID { get; set; }
        public string ActPsnName { get; set; }
        public int PayTypeID { get; set; }
        public string PayTypeText { get; set; }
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
