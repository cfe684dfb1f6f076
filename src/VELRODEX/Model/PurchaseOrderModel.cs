/*
 * Purchase-side row shapes: the purchase order, the stock-in bill view joined with its order and
 * provider, stock-in detail lines, and the purchase return view. PurchaseGoodsLineModel is
 * abstract and holds the goods columns shared by both detail views, so each view adds only its own
 * quality, amount and quantity columns. The two detail views give FNo and ID different meanings: a
 * stock-in number in one, and in the other a return number with the stock-in line's ID.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 进货单；PurchaseCostMoney 为其未删除的进货费用之和
    /// </summary>
    public class PurchaseOrderModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        public BossDateTime ActDate { get; set; }
        public int ProviderID { get; set; }
        public string ProviderName { get; set; }
        public int ActPsnID { get; set; }
        public string ActPsnName { get; set; }
        public decimal PriceAmount { get; set; }
        /// <summary>
        /// Stored as a decimal on the order, not summed from cost rows by this class.
        /// </summary>
        public decimal PurchaseCostMoney { get; set; }
        public string Remark { get; set; }
        public int IsDel { get; set; }
        public string UpdateUserName { get; set; }
        public BossDateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 进货入库单及其进货单、供应商（V_PurchaseInStock）
    /// </summary>
    public class V_PurchaseInStockModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        public BossDateTime ActDate { get; set; }
        public int StockID { get; set; }
        public string StockName { get; set; }
        public int ActPsnID { get; set; }
        public string ActPsnName { get; set; }
        public string Remark { get; set; }
        public int PurchaseOrderID { get; set; }
        public string PurchaseOrderNo { get; set; }
        public int ProviderID { get; set; }
        public string ProviderName { get; set; }
    }

    /// <summary>
    /// 入库明细的商品资料
    /// </summary>
    public abstract class PurchaseGoodsLineModel
    {
        /// <summary>
        /// The meaning of ID and FNo depends on the derived view, so read them through the
        /// subclass's description.
        /// </summary>
        public int ID { get; set; }
        public string FNo { get; set; }
        public int GoodsID { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsName { get; set; }
        public string Barcode { get; set; }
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
        public int PurchaseGoodsTypeID { get; set; }
        public string PurchaseGoodsTypeText { get; set; }
        /// <summary>
        /// Quantity is double while amounts are decimal, so quantities can pick up binary rounding
        /// that the money columns avoid.
        /// </summary>
        public double Quantity { get; set; }
    }

    /// <summary>
    /// 入库明细（VV_PurchaseInStockDetail，FNo 为入库单号）：Quantity 为入库数，PriceCount 为入库金额
    /// </summary>
    public class VV_PurchaseInStockDetailModel : PurchaseGoodsLineModel
    {
        public int QualityID { get; set; }
        public string QualityName { get; set; }
        public decimal PriceCount { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>
    /// 进货退货所退的入库明细（V_PurchaseInStockDetail，FNo 为退货单号，ID 为入库明细的 ID）
    /// </summary>
    public class V_PurchaseInStockDetailModel : PurchaseGoodsLineModel
    {
        /// <summary>
        /// The In-prefixed columns describe the original stock-in line being returned against; they
        /// sit beside the inherited Quantity, and InQuantity is again a double.
        /// </summary>
        public int InQualityID { get; set; }
        public string InQualityName { get; set; }
        public decimal InPriceCount { get; set; }
        public double InQuantity { get; set; }
    }

    /// <summary>
    /// 进货退货单（V_PurchaseReturn）：SourceBillID 为进货入库单
    /// </summary>
    public class V_PurchaseReturnModel
    {
        public int ID { get; set; }
        public string FNo { get; set; }
        public BossDateTime ActDate { get; set; }
        public int ProviderID { get; set; }
        public string ProviderName { get; set; }
        public int ActPsnID { get; set; }
        public string ActPsnName { get; set; }
        /// <summary>
        /// Links to the stock-in bill, with InStockNo as its number, while PurchaseOrderID leads
        /// further back to the order.
        /// </summary>
        public int SourceBillID { get; set; }
        public string InStockNo { get; set; }
        public int PurchaseOrderID { get; set; }
        public string PurchaseOrderNo { get; set; }
        public decimal FinalMoney { get; set; }
        public string Remark { get; set; }
    }
}
