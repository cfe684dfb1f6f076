/*
 * Queries purchase-return lines in BUS_SALEORDERDETAIL, which link to the received line they
 * return through SourceBillDetailID.
 */
using System;
using System.Data;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 销售单明细表 BUS_SALEORDERDETAIL，也存进货退货明细
    /// </summary>
    public class SaleOrderDetailBLL : BaseBLL<SaleOrderDetailModel>
    {
        private const string PurchaseReturnLines = " where BillType='PurchaseReturn' and IsDel=0 and SourceBillDetailID=@p0";

        public SaleOrderDetailBLL() : base(DBTables.BUS_SALEORDERDETAIL.ToString())
        {
        }

        /// <summary>
        /// 入库明细 inStockDetailID 在单号不是 excludeFNo 的进货退货单中已退的数量
        /// </summary>
        public double GetPurchaseHaveReturnQuantity(int inStockDetailID, string excludeFNo)
        {
            // Leaving out the bill numbered excludeFNo keeps a bill being edited from counting
            // against itself. With 3 returned on other bills and 2 on this one, the result is 3. A
            // null excludeFNo is sent as an empty string.
            return Convert.ToDouble(DBHelper.Scalar("select coalesce(sum(Quantity),0) from " + _table + PurchaseReturnLines + " and FNo<>@p1",
                inStockDetailID, excludeFNo ?? ""));
        }

        /// <summary>
        /// 进货退货单 fNo 中退入库明细 inStockDetailID 的数量和该退货明细的 ID；没有时为 0 和 0
        /// </summary>
        public void GetPurchaseReturnQuantity(int inStockDetailID, string fNo, out double quantity, out int returnDetailID)
        {
            DataTable dt = DBHelper.Query("select ID,Quantity from " + _table + PurchaseReturnLines + " and FNo=@p1", inStockDetailID, fNo);
            // Only the first row is read if the bill has several lines for the same received line.
            quantity = dt.Rows.Count > 0 ? Convert.ToDouble(dt.Rows[0]["Quantity"]) : 0;
            returnDetailID = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["ID"]) : 0;
        }
    }
}
