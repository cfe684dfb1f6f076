/*
 * Sale-side stock-out and return row shapes. V_SaleOutStockModel is a stock-out bill joined with
 * its sale order and payment figures. SaleGoodsLineModel is the abstract set of goods columns
 * shared by the stock-out detail view and the return detail view. SaleOrderReturnModel is the
 * return header, V_SaleReturnModel adds the stock-out bill's date and person, and
 * SaleOrderReturnDetailModel lines belong to a return by FNo and point at the stock-out line being
 * returned. Quantity types differ: most are decimal, but V_SaleOutStockDetailModel.Quantity and
 * HaveReturnQuantity are double.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 销售出库单（视图 V_SaleOutStock）：SaleOrderHavePayMoney 为销售单已收款，SaleOutStockMoney 为出库金额
    /// </summary>
    public class V_SaleOutStockModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        public BossDateTime ActDate { get; set; }
        public int ActPsnID { get; set; }
        public string ActPsnName { get; set; }
        public int SaleOrderID { get; set; }
        public string SaleOrderNo { get; set; }
        public BossDateTime SaleDate { get; set; }
        public int SaleOrderActPsnID { get; set; }
        public string SaleOrderActPsnName { get; set; }
        public int MemberID { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        /// <summary>
        /// The sale order's received amount sits next to this bill's stock-out amount as two
        /// separate sums; neither is derived from the other here.
        /// </summary>
        public decimal SaleOrderHavePayMoney { get; set; }
        public decimal SaleOutStockMoney { get; set; }
    }

    /// <summary>
    /// 销售出库明细和退货明细的商品资料
    /// </summary>
    public abstract class SaleGoodsLineModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        public int GoodsID { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsName { get; set; }
        public string Barcode { get; set; }
        public int BrandID { get; set; }
        public string BrandName { get; set; }
        public string ItemNo { get; set; }
        public string Materials { get; set; }
        public string FModel { get; set; }
        public string Specifications { get; set; }
        public string FVersion { get; set; }
        public int SerialNumberID { get; set; }
        public string SerialNumberName { get; set; }
        public int UnitID { get; set; }
        public string UnitName { get; set; }
        public int OriginID { get; set; }
        public string OriginName { get; set; }
        public int ColorID { get; set; }
        public string ColorName { get; set; }
        public int GoodsTypeID { get; set; }
        public string GoodsTypeName { get; set; }
        public int SaleGoodsTypeID { get; set; }
        public string SaleGoodsTypeText { get; set; }
        /// <summary>
        /// Decimal here, while V_SaleOutStockDetailModel adds a double Quantity with the same
        /// meaning, so the two can differ in the last digits.
        /// </summary>
        public decimal OutStockQuantity { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>
    /// 出库明细（视图 V_SaleOutStockDetail，FNo 为出库单号）：Quantity 与 OutStockQuantity 为出库数
    /// </summary>
    public class V_SaleOutStockDetailModel : SaleGoodsLineModel
    {
        public int QualityID { get; set; }
        public string QualityName { get; set; }
        public decimal SaleOutFinalPrice { get; set; }
        public double Quantity { get; set; }
    }

    /// <summary>
    /// 销售退货单（M_SaleOrderReturn）
    /// </summary>
    public class SaleOrderReturnModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        public BossDateTime ActDate { get; set; }
        public int ActPsnID { get; set; }
        public string ActPsnName { get; set; }
        public int SaleOrderID { get; set; }
        public string SaleOrderNo { get; set; }
        public BossDateTime SaleOrderActDate { get; set; }
        public decimal SaleOrderActPoints { get; set; }
        public int SaleOrderActPsnID { get; set; }
        public string SaleOrderActPsnName { get; set; }
        public int MemberID { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public int SaleOutStockID { get; set; }
        public string SaleOutStockNo { get; set; }
        /// <summary>
        /// The return amounts are kept as separate decimal columns (should-return, cash,
        /// into-account and total), and this class does not check that they add up.
        /// </summary>
        public decimal HavePayMoney { get; set; }
        public decimal InStockMoney { get; set; }
        public decimal MinusPoints { get; set; }
        public decimal OutStockMoney { get; set; }
        public decimal ShouldReturnMoney { get; set; }
        public decimal ReturnCash { get; set; }
        public decimal ReturnInAccountMoney { get; set; }
        public decimal ReturnMoney { get; set; }
        /// <summary>
        /// Int status with a Text twin for display.
        /// </summary>
        public int InStockProcess { get; set; }
        public string InStockProcessText { get; set; }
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
    /// 销售退货单（视图 V_SaleReturn），含所退出库单的日期和出库人
    /// </summary>
    public class V_SaleReturnModel : SaleOrderReturnModel
    {
        /// <summary>
        /// Taken from the returned stock-out bill, not from the return itself.
        /// </summary>
        public BossDateTime OutStockActDate { get; set; }
        public int OutStockActPsnID { get; set; }
        public string OutStockActPsnName { get; set; }
    }

    /// <summary>
    /// 销售退货明细（M_SaleOrderReturn_Detail），按 FNo 属于退货单；SaleOutStockDetailID 为所退的出库明细
    /// </summary>
    public class SaleOrderReturnDetailModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        /// <summary>
        /// Key to the stock-out detail line; V_SaleReturnDetailModel exposes the same key together
        /// with that line's goods data.
        /// </summary>
        public int SaleOutStockDetailID { get; set; }
        public int ReturnGoodsQualityID { get; set; }
        public string ReturnGoodsQualityName { get; set; }
        /// <summary>
        /// The returned quantity and the quantity put back into stock are tracked separately, with
        /// InStockProcess as the line's status.
        /// </summary>
        public decimal ReturnQuantity { get; set; }
        public decimal ReturnMoneyCount { get; set; }
        public decimal InStockQuantity { get; set; }
        public decimal HaveReturnMoney { get; set; }
        public int InStockProcess { get; set; }
        public string InStockProcessText { get; set; }
        public string Remark { get; set; }
        public int IsDel { get; set; }
    }

    /// <summary>
    /// 退货明细（视图 V_SaleReturnDetail，FNo 为退货单号）：HaveReturnQuantity 为其他退货单已退的数量
    /// </summary>
    public class V_SaleReturnDetailModel : SaleGoodsLineModel
    {
        public int SaleOutStockDetailID { get; set; }
        /// <summary>
        /// Stock-out quality and return quality are separate columns, so goods can come back under
        /// a different quality than they left with.
        /// </summary>
        public int OutStockQualityID { get; set; }
        public string OutStockQualityName { get; set; }
        public int ReturnGoodsQualityID { get; set; }
        public string ReturnGoodsQualityName { get; set; }
        public decimal SaleFinalPrice { get; set; }
        public decimal ReturnQuantity { get; set; }
        public decimal InStockQuantity { get; set; }
        /// <summary>
        /// Counts other return bills only, e.g. 10 out and 4 returned by other bills leaves 6 not
        /// yet returned elsewhere; it is a double while ReturnQuantity is decimal.
        /// </summary>
        public double HaveReturnQuantity { get; set; }
    }
}
