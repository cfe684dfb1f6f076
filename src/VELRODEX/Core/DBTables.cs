/*
 * Each table or view is a static instance of this sealed class that carries the name used in SQL
 * text. Concatenating one into a string, as SelectDataSQL does, calls ToString and inserts that
 * name. Two fields can share one instance.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 数据库的表和视图；ToString 为其在数据库中的名称，同一张表可以有几个名字
    /// </summary>
    public sealed class DBTables
    {
        private readonly string _name;

        /// <summary>
        /// The constructor is private, so no code outside the class can create other table names,
        /// and only the listed instances exist.
        /// </summary>
        private DBTables(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Returns the stored name unchanged; this is the text placed after from in queries.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }

        public static readonly DBTables Sys_DefaultPsn = new DBTables("Sys_DefaultPsn");
        public static readonly DBTables CommonData = new DBTables("CommonData");
        /// <summary>
        /// The field is named Members but points at the view V_Members.
        /// </summary>
        public static readonly DBTables Members = new DBTables("V_Members");
        public static readonly DBTables V_Account = new DBTables("V_Account");
        public static readonly DBTables T_MemberPoint = new DBTables("T_MemberPoint");
        public static readonly DBTables Detail_MemAccount = new DBTables("Detail_MemAccount");
        public static readonly DBTables Picture = new DBTables("Picture");
        public static readonly DBTables Goods = new DBTables("Goods");
        public static readonly DBTables Providers = new DBTables("Providers");
        public static readonly DBTables V_PurchaseOrder = new DBTables("V_PurchaseOrder");
        public static readonly DBTables V_PurchaseInStock = new DBTables("V_PurchaseInStock");
        public static readonly DBTables V_PurchaseCost = new DBTables("V_PurchaseCost");
        public static readonly DBTables V_PurchaseReturn = new DBTables("V_PurchaseReturn");
        public static readonly DBTables V_SaleOrder = new DBTables("V_SaleOrder");
        public static readonly DBTables V_PaySaleOrder = new DBTables("V_PaySaleOrder");
        public static readonly DBTables V_SaleCost = new DBTables("V_SaleCost");
        public static readonly DBTables V_SaleOutStock = new DBTables("V_SaleOutStock");
        public static readonly DBTables V_SaleReturn = new DBTables("V_SaleReturn");
        public static readonly DBTables StockOperateOrder = new DBTables("StockOperateOrder");
        public static readonly DBTables StockOperateOut = new DBTables("StockOperateOut");
        public static readonly DBTables PurchaseCost = new DBTables("PurchaseCost");
        /// <summary>
        /// SaleCost is the same instance as PurchaseCost, so both resolve to the name PurchaseCost
        /// and compare equal by reference.
        /// </summary>
        public static readonly DBTables SaleCost = PurchaseCost;
        public static readonly DBTables PayCost = new DBTables("PayCost");
        public static readonly DBTables BUS_SALEORDER = new DBTables("BUS_SALEORDER");
        public static readonly DBTables BUS_SALEORDERDETAIL = new DBTables("BUS_SALEORDERDETAIL");
        public static readonly DBTables PaySaleOrder = new DBTables("PaySaleOrder");
        public static readonly DBTables PaySaleOrderDetail = new DBTables("PaySaleOrderDetail");
        public static readonly DBTables View_SaleOrderReturn = new DBTables("View_SaleOrderReturn");
        public static readonly DBTables M_SaleOrderReturn_Detail = new DBTables("M_SaleOrderReturn_Detail");
    }
}
