/*
 * Static helpers that open a detail or edit form for a record id through the main form. Every
 * helper returns without doing anything when the id is zero or negative. Member, provider, goods
 * and purchase-cost forms open through OpenDailog, while order, payment and in-stock info forms
 * open through OpenWindow. PayPurchaseDlg and PayPurchaseCostDlg both build the same PayCostInfo
 * form.
 */
namespace DRADELIN.Global
{
    public class OpenDialog
    {
        /// <summary>
        /// All members are static, so callers do not need an instance.
        /// </summary>
        public OpenDialog()
        { }

        /// <summary>
        /// 打开查看会员资料窗体
        /// </summary>
        /// <param name="id"></param>
        public static void MemberDlg(int id)
        {
            // A non-positive id means no saved record, so no form is opened.
            if (id <= 0) return;
            DRADELIN.Member.Modify from = new Member.Modify(id);
            // Hands the constructed form to the main form, which decides how it is shown.
            GlobalData.MainForm.OpenDailog(from);
        }

        /// <summary>
        /// 打开查看供应商资料窗体
        /// </summary>
        /// <param name="id"></param>
        public static void ProviderDlg(int id)
        {
            if (id <= 0) return;
            DRADELIN.Providers.Modify from = new DRADELIN.Providers.Modify(id);
            GlobalData.MainForm.OpenDailog(from);
        }

        /// <summary>
        /// 打开查看商品信息窗体
        /// </summary>
        /// <param name="id"></param>
        public static void GoodsDlg(int id)
        {
            if (id <= 0) return;
            DRADELIN.Goods.Modify from = new DRADELIN.Goods.Modify(id);
            GlobalData.MainForm.OpenDailog(from);
        }

        /// <summary>
        /// 打开采购订单窗体
        /// </summary>
        /// <param name="id"></param>
        public static void PurchaseOrderDlg(int id)
        {
            if (id <= 0) return;
            DRADELIN.PurchaseOrder.Info from = new DRADELIN.PurchaseOrder.Info(id);
            // Order info forms go through OpenWindow rather than OpenDailog.
            GlobalData.MainForm.OpenWindow(from);
        }

        /// <summary>
        /// 打开采购订单付款信息窗体
        /// </summary>
        /// <param name="id"></param>
        public static void PayPurchaseCostDlg(int id)
        {
            if (id <= 0) return;
            DRADELIN.PurchaseOrder.PayCostInfo from = new DRADELIN.PurchaseOrder.PayCostInfo(id);
            GlobalData.MainForm.OpenWindow(from);
        }

        /// <summary>
        /// 打开采购订单付款信息窗体
        /// </summary>
        /// <param name="id"></param>
        public static void PayPurchaseDlg(int id)
        {
            // Builds the same PayCostInfo form as PayPurchaseCostDlg for the given id.
            if (id <= 0) return;
            DRADELIN.PurchaseOrder.PayCostInfo from = new DRADELIN.PurchaseOrder.PayCostInfo(id);
            GlobalData.MainForm.OpenWindow(from);
        }

        /// <summary>
        /// 打开采购入库信息窗体
        /// </summary>
        /// <param name="id"></param>
        public static void PurchaseInStockDlg(int id)
        {
            if (id <= 0) return;
            DRADELIN.InOutStock.PurchaseInInfo from = new DRADELIN.InOutStock.PurchaseInInfo(id);
            GlobalData.MainForm.OpenWindow(from);
        }

        /// <summary>
        /// 打开采购费用信息维护窗体
        /// </summary>
        /// <param name="id"></param>
        public static void PurchaseCostDlg(int id)
        {
            if (id <= 0) return;
            DRADELIN.PurchaseOrder.PurchaseCostModify from = new DRADELIN.PurchaseOrder.PurchaseCostModify(id);
            GlobalData.MainForm.OpenDailog(from);
        }

        /// <summary>
        /// 打开销售订单窗体
        /// </summary>
        /// <param name="id"></param>
        public static void SaleOrderDlg(int id)
        {
            if (id <= 0) return;
            DRADELIN.SaleOrder.Info from = new DRADELIN.SaleOrder.Info(id);
            GlobalData.MainForm.OpenWindow(from);
        }
    }
}
