/*
 * Lists message kinds numbered by position from FormClosed = 0, since no explicit values are
 * given. Inserting a member shifts all later numbers.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 主窗体发给各打开窗体的消息
    /// </summary>
    public enum EventMsgs
    {
        FormClosed,
        ModifyEmpty,
        Delete,
        AddForm,
        RefreshList,
        PayMoneyOk,
        InMoneyOk,
        AccountModifyOk,
        CreateBillOk,
        UpdateBillOk,
        CommonDataChanged,
        BaseInfoChange,
        SetPurchasingReceiver,
        PurchaseInfoChange,
        PurchaseReturnInfoChange,
        PaySaleOrderChanged,
        Updatemoneyamount,
        SyncInfoRefresh,
        SaleReturnInfoRefresh
    }
}
