/*
 * Creates a new purchase-return bill from one in-stock record, or edits an existing one, using a
 * grid with one row per in-stock detail line. The int constructor sets `_ID` and `ShowInfo`
 * reloads a saved return. The double constructor sets `_inStockOrderID` and `ShoInStockInfo` lists
 * the in-stock lines with every return quantity at 0. While the user types return quantities,
 * `dgvList_CellValueChanged` caps each one at what is still returnable and `UpdateReturnMoney`
 * recomputes the total. On save, `butOk_Click` validates, builds the header with `GetInputData`
 * and one detail per row that `IsAvailabilityRow` accepts, executes the command list, refreshes
 * the provider's return totals, broadcasts a change message and opens the info window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.labelEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.ButtonEx;
using DRADELIN.ControlLib;
using DRADELIN.Global;

namespace DRADELIN.PurchaseOrder
{
    public partial class PurchaseReturnModify : ModifyForm
    {
        /// <summary>
        /// Window title constants; the add path uses `AddTitle`, while the edit path builds its own
        /// title with the bill number appended.
        /// </summary>
        struct StringTable
        {
            public const string AddTitle = "进货退货";//自己可以改，最好易懂
            public const string MoidfyTitle = "进货退货单修改";
        }
        /// <summary>
        /// Reentrancy guard for `dgvList_CellValueChanged`, which writes a capped value back into
        /// the same cell and so raises the event again; while true, the nested call returns at
        /// once.
        /// </summary>
        bool _lockCellValueChangedEvt = false;

        /// <summary>
        /// Id of the source in-stock record; -100 until the add constructor or `ShowInfo` sets it.
        /// It is saved as `SourceBillID` and filters `PurchaseInfoChange` messages in `GetMsg`.
        /// </summary>
        protected int _inStockOrderID = -100;

        #region 窗口初始化

        public PurchaseReturnModify(int id)
        {
            InitializeComponent();
            // `_ID` must be set before `InitUI`, because `InitUI` picks the edit path only when
            // `_ID > 0`.
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// 添加窗口重载
        /// </summary>
        /// <param name="inStockID">退货来源进货id</param>
        public PurchaseReturnModify(double inStockID)
            : base()
        {
            InitializeComponent();
            // The double parameter type is what separates this overload from the int one; the cast
            // truncates, so 12.0 becomes 12.
            _inStockOrderID = (int)inStockID;
            InitUI();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        protected override void InitUI()
        {
            // Columns are flagged with `IsSystemColumn` before any rows are loaded, overriding the
            // designer's false values.
            cGoodsID.IsSystemColumn = true;
            this.cGoodsNo.IsSystemColumn = true;
            this.cReturnQuantity.IsSystemColumn = true;
            this.cQuantity.IsSystemColumn = true;
            this.cId.IsSystemColumn = true;
            this.cInOutStockDetailID.IsSystemColumn = true;
            this.cInStockPriceAmount.IsSystemColumn = true;
            this.dgvList.HaveGoodsColumn = true;
            // Runs before loading so that `UniqueColumn` and the init values are in place. The
            // person list is bound before `ShowInfo`, so the saved bill's person can replace the
            // default selection.
            InitCellsValue();
            ActPsnDataBind();

            if (_ID > 0)
            {
                ShowInfo();
            }
            else
            {
                // A new bill has no number until `GetInputData` generates one on save, so the
                // number panel is hidden.
                panelNo.Visible = false;
                this.SetWindowTitle(PurchaseReturnModify.StringTable.AddTitle);
                ShoInStockInfo();
            }
        }

        private void PurchaseReturnModify_Load(object sender, EventArgs e)
        {
            // The handler is attached only after the constructor has filled the grid, so loading
            // rows never triggers capping or recalculation; the initial total is computed once
            // here instead.
            UpdateReturnMoney();
            dgvList.CellValueChanged += new DataGridViewCellEventHandler(dgvList_CellValueChanged);
            DRADELIN.ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.PurchaseInfoChange)
            {
                // A null payload refreshes every open return form; otherwise only the form whose
                // source in-stock id matches refreshes. `ShoInStockInfo` rebuilds the grid from
                // the in-stock record, so return quantities typed so far reset to 0.
                if (obj == null || (int)obj == _inStockOrderID)
                {//当没带id过来时刷新
                    ShoInStockInfo();
                    UpdateReturnMoney();
                }
            }
        }

        /// <summary>
        /// 退货人
        /// </summary>
        private void ActPsnDataBind()
        {
            // The login user's person is selected first; `SetDefaultActPsn` then runs last so a
            // stored default for this form type can replace it.
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            this.cbActPsn.SelectByValue(DRADELIN.Global.GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
        }
        /// <summary>
        /// 设置默认退货人员
        /// </summary>
        private void SetDefaultActPsn()
        {
            DRADELIN.ClassLib.SetDefaultObject.SetDefaultPsn(cbActPsn, this.GetType());
        }

        /// <summary>
        /// 新增明细行
        /// </summary>
        private void dgvListAddRows()
        {
            // `AllowUserToAddRows` is false and callers clear the grid first, so the row added
            // here has the index of the caller's loop counter.
            dgvList.Rows.Add();
        }

        /// <summary>
        /// 初始化控件数据
        /// </summary>
        private void InitCellsValue()
        {
            // The grid treats the in-stock detail id as the unique column, and `CheckInputData`
            // rejects the bill when `HaveRepeatRow` reports a repeated row.
            this.dgvList.UniqueColumn = this.cInOutStockDetailID;
            this.cPurchaseGoodsType.InitTag = (-100).ToString();
            this.cSerialNumberName.InitTag = (-100).ToString();
            this.cColorName.InitTag = (-100).ToString();
            this.cQuantity.InitValue = 0.ToString();
            this.cHaveReturnQuantity.InitValue = 0.ToString();
            this.cInStockPriceAmount.InitValue = 0.ToString();
            this.cUnitName.InitTag = (-100).ToString();
            this.cOriginName.InitTag = (-100).ToString();
            // -100 in `cId` marks a detail not yet saved; `butOk_Click` updates only details whose
            // id is above 0 and inserts the rest.
            this.cId.InitValue = (-100).ToString();
            this.cColorName.InitTag = (-100).ToString();
            this.cGoodsType.InitTag = (-100).ToString();
            this.cGoodsID.InitValue = (-100).ToString();
            this.cGoodsID.InitTag = (-100).ToString();
            this.cInOutStockDetailID.InitValue = (-100).ToString();
        }

        /// <summary>
        /// 获取进货退货输入数据
        /// </summary>
        private VELRODEX.Model.SaleOrderModel GetInputData()
        {
            VELRODEX.Model.SaleOrderModel model = new VELRODEX.Model.SaleOrderModel();
            // Only the date part of the picker value is stored.
            model.ActDate = new BossDateTime(datActDate.Value.Date);

            model.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            model.ActPsnName = cbActPsn.Text;
            model.Remark = tRemark.Text;
            // A new bill gets a freshly generated number, zero progress, creation audit fields and
            // open status. An edited bill keeps its id and the number shown in `labNo`.
            if (_ID <= 0)
            {
                model.FNo = PublicMethods.GetNewNo(DBTables.BUS_SALEORDER, BillTypes.PurchaseReturn);
                model.BillType = BillTypes.PurchaseReturn.ToString();
                model.OutStockProcess = 0;
                model.OutStockProcessText = EnumManager.GetProcessesText(model.OutStockProcess);
                model.PaymentProcess = 0;
                model.PaymentProcessText = EnumManager.GetProcessesText(model.PaymentProcess);
                model.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
                model.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
                model.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
                model.IsDel = 0;
                model.IsClose = 0;
                model.IsCloseText = EnumManager.GetText(Is.No);
            }
            else
            {
                model.ID = _ID;
                model.FNo = labNo.Text;
            }

            model.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            model.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            model.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;

            // The provider id comes from the label's `Tag`, which `ShoInStockInfo` or `ShowInfo`
            // filled.
            model.MemberID = Convert.ToInt32(labProviderName.Tag);
            model.MemberName = labProviderName.Text;
            model.SourceBillID = _inStockOrderID;
            //计算总价
            decimal finalPrice = 0;
            // Total = sum over valid rows of (in-stock amount / in-stock quantity) × return
            // quantity. For example, amount 120, quantity 10 and return 3 give 12 × 3 = 36. The
            // result is rounded once after summing, whereas `GetDetailData` rounds the unit price
            // before multiplying.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    finalPrice += (Convert.ToDecimal(dgvList.Rows[i].Cells[cInStockPriceAmount.Name].Value) / Convert.ToDecimal(dgvList.Rows[i].Cells[cQuantity.Name].Value)) * Convert.ToDecimal(dgvList.Rows[i].Cells[cReturnQuantity.Name].Value);
                }
            }
            finalPrice = DataManager.Round(finalPrice);
            model.PriceAmount = finalPrice;
            model.FinalMoney = finalPrice;
            // With no premium or discount, `FinalMoney` equals `PriceAmount`.
            model.PremiumMoney = 0;
            model.DiscountRate = 0;
            return model;
        }

        /// <summary>
        /// 获取明细数据
        /// </summary>
        /// <param name="fNo">单号</param>
        /// <param name="rowIndex">数据行</param>
        /// <returns></returns>
        private SaleOrderDetailModel GetDetailData(string fNo, int rowIndex)
        {

            VELRODEX.Model.SaleOrderDetailModel detailInfo = new SaleOrderDetailModel();
            detailInfo.FNo = fNo;

            DataGridViewRow dr = this.dgvList.Rows[rowIndex];
            VELRODEX.BLL.GoodsBLL gb = new GoodsBLL();
            // Descriptive goods fields are copied from the goods record; if the lookup returns
            // null they keep their defaults and the detail is still built.
            VELRODEX.Model.GoodsModel GoodsModel = gb.GetModelByID(Convert.ToInt32(dr.Cells[cGoodsID.Name].Value.ToString()));
            if (GoodsModel != null)
            {
                detailInfo.GoodsTypeID = GoodsModel.GoodsTypeID;
                detailInfo.GoodsTypeName = GoodsModel.GoodsTypeName;
                detailInfo.GoodsID = GoodsModel.ID;
                detailInfo.GoodsName = GoodsModel.FName;
                detailInfo.GoodsNo = GoodsModel.FNo;
                detailInfo.Barcode = GoodsModel.Barcode;
                detailInfo.ItemNo = GoodsModel.ItemNo;
                detailInfo.Materials = GoodsModel.Materials;
                detailInfo.FModel = GoodsModel.FModel;
                detailInfo.SerialNumberID = GoodsModel.SerialNumberID;
                detailInfo.SerialNumberName = GoodsModel.SerialNumberName;
                detailInfo.Specifications = GoodsModel.Specifications;
                detailInfo.UnitID = GoodsModel.UnitID;
                detailInfo.UnitName = GoodsModel.UnitName;
                detailInfo.FVersion = GoodsModel.FVersion;
                detailInfo.OriginID = GoodsModel.OriginID;
                detailInfo.OriginName = GoodsModel.OriginText;
                detailInfo.ColorID = GoodsModel.ColorID;
                detailInfo.ColorName = GoodsModel.ColorName;
                detailInfo.BrandID = GoodsModel.BrandID;
                detailInfo.BrandName = GoodsModel.BrandName;
            }
            // This is the saved return-detail id, or the -100 init value for a new line;
            // `butOk_Click` uses it to choose update or insert.
            detailInfo.ID = Convert.ToInt32(dr.Cells[cId.Name].Value.ToString());
            detailInfo.DiscountRate = 0;
            // `SaleOutReferPrice` receives the row's in-stock quantity, not a price.
            detailInfo.SaleOutReferPrice = Convert.ToDecimal(dr.Cells[cQuantity.Name].Value.ToString());
            // The quality id and purchase goods type id come from cell `Tag` values that the
            // loaders set alongside the display text.
            detailInfo.QualityID = Convert.ToInt32(dr.Cells[cQualityName.Name].Tag.ToString()); ;
            detailInfo.QualityName = dr.Cells[cQualityName.Name].Value.ToString();

            detailInfo.StockID = Convert.ToInt32(labStockName.Tag);
            detailInfo.StockName = labStockName.Text;
            // This links the return line to the in-stock detail it returns.
            detailInfo.SourceBillDetailID = Convert.ToInt32(dr.Cells[cInOutStockDetailID.Name].Value);

            detailInfo.Quantity = Convert.ToDecimal(dr.Cells[cReturnQuantity.Name].Value.ToString());
            detailInfo.SaleGoodsTypeID = Convert.ToInt32(dr.Cells[cPurchaseGoodsType.Name].Tag.ToString());
            detailInfo.SaleGoodsTypeText = dr.Cells[cPurchaseGoodsType.Name].Value.ToString();

            // When the in-stock quantity is 0, `SinglePrice` keeps its default. Otherwise, amount
            // 120 and quantity 10 give a unit price of 12, and a return of 3 gives `PriceCount`
            // 36.
            if (Convert.ToDecimal(dr.Cells[cQuantity.Name].Value.ToString()) != 0)
            {
                detailInfo.SinglePrice = DataManager.Round(Convert.ToDecimal(dr.Cells[cInStockPriceAmount.Name].Value.ToString()) / Convert.ToDecimal(dr.Cells[cQuantity.Name].Value.ToString()));
            }
            detailInfo.FinalPrice = detailInfo.SinglePrice;
            detailInfo.PriceCount = detailInfo.SinglePrice * detailInfo.Quantity;

            detailInfo.Remark = dr.Cells[cRemark.Name].Value.ToString();
            // Each detail is saved with out-stock progress 1 while the header is created with 0.
            detailInfo.OutStockProcess = 1;
            detailInfo.OutStockProcessText = EnumManager.GetProcessesText(detailInfo.OutStockProcess);
            detailInfo.OutStockQuantity = 0;

            detailInfo.BillType = BillTypes.PurchaseReturn.ToString();
            detailInfo.IsDel = 0;
            return detailInfo;
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal; `ab'c`
            // becomes `ab''c`, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        #endregion

        #region 显示数据

        /// <summary>
        /// 显示进货信息
        /// </summary>
        protected void ShoInStockInfo()
        {
            VELRODEX.BLL.V_PurchaseInStockBLL bll = new V_PurchaseInStockBLL();
            VELRODEX.Model.V_PurchaseInStockModel model = bll.GetModelByID(_inStockOrderID);
            // If the in-stock record is missing, the form reports it and closes; nothing below
            // runs.
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            this.labInStockOrderNo.Text = model.FNo;
            this.labInStockOrderNo.Tag = model.ID;
            this.labInStockDate.Text = model.ActDate.ToString();
            this.labStockName.Text = model.StockName;
            this.labStockName.Tag = model.StockID;
            // The purchase-order id is stored in `Tag` as a string here, while `ShowInfo` stores
            // the raw id.
            this.labPurchaseOrderNo.Tag = model.PurchaseOrderID.ToString();

            this.labPurchaseOrderNo.Text = model.PurchaseOrderNo.ToString();

            // The return date cannot be earlier than the in-stock date.
            this.datActDate.MinDate = model.ActDate.Value;

            this.labProviderName.Text = model.ProviderName;
            this.labProviderName.Tag = model.ProviderID;
            SaleOrderDetailBLL bllSaleOrderDetail = new SaleOrderDetailBLL();
            VV_PurchaseInStockDetailBLL vdb = new VV_PurchaseInStockDetailBLL();
            // Detail lines are fetched by the in-stock record's number.
            VV_PurchaseInStockDetailModel[] modelDetail = vdb.GetModel(vdb.GetData("FNo='" + EscapeSql(model.FNo) + "'"));
            if (modelDetail == null) { return; }
            this.dgvList.Rows.Clear();
            
            for (int i = 0; i < modelDetail.Length; i++)
            {
                dgvListAddRows();
                this.dgvList.Rows[i].Cells[cGoodsNo.Name].Value = modelDetail[i].GoodsNo;
                this.dgvList.Rows[i].Cells[cGoodsName.Name].Value = modelDetail[i].GoodsName;
                this.dgvList.Rows[i].Cells[cBarcode.Name].Value = modelDetail[i].Barcode;
                this.dgvList.Rows[i].Cells[cBrandName.Name].Value = modelDetail[i].BrandName;
                this.dgvList.Rows[i].Cells[cItemNo.Name].Value = modelDetail[i].ItemNo;
                this.dgvList.Rows[i].Cells[cMaterials.Name].Value = modelDetail[i].Materials;
                this.dgvList.Rows[i].Cells[cModel.Name].Value = modelDetail[i].FModel;
                this.dgvList.Rows[i].Cells[cSerialNumberName.Name].Tag = modelDetail[i].SerialNumberID;
                this.dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = modelDetail[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[cSpecifications.Name].Value = modelDetail[i].Specifications;
                this.dgvList.Rows[i].Cells[cUnitName.Name].Tag = modelDetail[i].UnitID;
                this.dgvList.Rows[i].Cells[cUnitName.Name].Value = modelDetail[i].UnitName;
                this.dgvList.Rows[i].Cells[cVersion.Name].Value = modelDetail[i].FVersion;
                this.dgvList.Rows[i].Cells[cOriginName.Name].Tag = modelDetail[i].OriginID;
                this.dgvList.Rows[i].Cells[cOriginName.Name].Value = modelDetail[i].OriginName;
                this.dgvList.Rows[i].Cells[cColorName.Name].Value = modelDetail[i].ColorName;
                this.dgvList.Rows[i].Cells[cColorName.Name].Tag = modelDetail[i].ColorID;
                this.dgvList.Rows[i].Cells[cGoodsType.Name].Value = modelDetail[i].GoodsTypeName;
                this.dgvList.Rows[i].Cells[cGoodsType.Name].Tag = modelDetail[i].GoodsTypeID;
                this.dgvList.Rows[i].Cells[cPurchaseGoodsType.Name].Value = modelDetail[i].PurchaseGoodsTypeText;
                this.dgvList.Rows[i].Cells[cPurchaseGoodsType.Name].Tag = modelDetail[i].PurchaseGoodsTypeID;
                this.dgvList.Rows[i].Cells[cQualityName.Name].Value = modelDetail[i].QualityName;
                this.dgvList.Rows[i].Cells[cQualityName.Name].Tag = modelDetail[i].QualityID;
                this.dgvList.Rows[i].Cells[cInOutStockDetailID.Name].Value = modelDetail[i].ID;
                this.dgvList.Rows[i].Cells[cGoodsID.Name].Value = modelDetail[i].GoodsID;
                this.dgvList.Rows[i].Cells[cInStockPriceAmount.Name].Value = modelDetail[i].PriceCount;
                this.dgvList.Rows[i].Cells[cQuantity.Name].Value = modelDetail[i].Quantity;
                // The quantity already returned for this in-stock line is fetched with an empty
                // bill number, whereas `ShowInfo` passes the current return's number.
                this.dgvList.Rows[i].Cells[cHaveReturnQuantity.Name].Value = bllSaleOrderDetail.GetPurchaseHaveReturnQuantity(modelDetail[i].ID, "");
                // Every return quantity starts at 0, so no row counts as valid until the user
                // enters a positive amount.
                this.dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = 0;
            }
        }


        /// <summary>
        /// 显示详细信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_PurchaseReturnBLL bll = new V_PurchaseReturnBLL();
            V_PurchaseReturnModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            // Setting the source id here keeps `GetMsg` filtering and the saved `SourceBillID`
            // tied to the original in-stock record.
            _inStockOrderID = model.SourceBillID;
            labNo.Text = model.FNo;
            this.SetWindowTitle("进货退货单修改-" + model.FNo);
            // On the edit path the stock name, in-stock number and in-stock date labels are
            // blanked rather than reloaded.
            labStockName.Text = "";
            labInStockOrderNo.Text = "";
            labInStockDate.Text = "";
            datActDate.Text = model.ActDate.ShortDate();
            labProviderName.Tag = model.ProviderID;
            labProviderName.Text = model.ProviderName;
            this.cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            labPurchaseOrderNo.Text = model.PurchaseOrderNo;
            labPurchaseOrderNo.Tag = model.PurchaseOrderID;
            this.tRemark.Text = model.Remark;
            V_PurchaseReturnDetailBLL bllDetail = new V_PurchaseReturnDetailBLL();
            SaleOrderDetailBLL bllSaleOrderDetail = new SaleOrderDetailBLL();
            V_PurchaseInStockDetailBLL vdb = new V_PurchaseInStockDetailBLL();
            // The detail view is queried by the return bill's number; its rows carry the in-stock
            // figures (`InQuantity`, `InPriceCount`, `InQuality`) that fill the grid.
            V_PurchaseInStockDetailModel[] modelDetail = vdb.GetModel(vdb.GetData("FNo='" + EscapeSql(model.FNo) + "'"));
            if (modelDetail == null) { return; }
            this.dgvList.Rows.Clear();
            for (int i = 0; i < modelDetail.Length; i++)
            {
                dgvListAddRows();
                this.dgvList.Rows[i].Cells[cGoodsNo.Name].Value = modelDetail[i].GoodsNo;
                this.dgvList.Rows[i].Cells[cGoodsName.Name].Value = modelDetail[i].GoodsName;
                this.dgvList.Rows[i].Cells[cBarcode.Name].Value = modelDetail[i].Barcode;
                this.dgvList.Rows[i].Cells[cBrandName.Name].Value = modelDetail[i].BrandName;
                this.dgvList.Rows[i].Cells[cItemNo.Name].Value = modelDetail[i].ItemNo;
                this.dgvList.Rows[i].Cells[cMaterials.Name].Value = modelDetail[i].Materials;
                this.dgvList.Rows[i].Cells[cModel.Name].Value = modelDetail[i].FModel;
                this.dgvList.Rows[i].Cells[cSerialNumberName.Name].Tag = modelDetail[i].SerialNumberID;
                this.dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = modelDetail[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[cSpecifications.Name].Value = modelDetail[i].Specifications;
                this.dgvList.Rows[i].Cells[cUnitName.Name].Tag = modelDetail[i].UnitID;
                this.dgvList.Rows[i].Cells[cUnitName.Name].Value = modelDetail[i].UnitName;
                this.dgvList.Rows[i].Cells[cVersion.Name].Value = modelDetail[i].FVersion;
                this.dgvList.Rows[i].Cells[cOriginName.Name].Tag = modelDetail[i].OriginID;
                this.dgvList.Rows[i].Cells[cOriginName.Name].Value = modelDetail[i].OriginName;
                this.dgvList.Rows[i].Cells[cColorName.Name].Value = modelDetail[i].ColorName;
                this.dgvList.Rows[i].Cells[cColorName.Name].Tag = modelDetail[i].ColorID;
                this.dgvList.Rows[i].Cells[cGoodsType.Name].Value = modelDetail[i].GoodsTypeName;
                this.dgvList.Rows[i].Cells[cGoodsType.Name].Tag = modelDetail[i].GoodsTypeID;
                this.dgvList.Rows[i].Cells[cPurchaseGoodsType.Name].Value = modelDetail[i].PurchaseGoodsTypeText;
                this.dgvList.Rows[i].Cells[cPurchaseGoodsType.Name].Tag = modelDetail[i].PurchaseGoodsTypeID;
                this.dgvList.Rows[i].Cells[cQualityName.Name].Value = modelDetail[i].InQualityName;
                this.dgvList.Rows[i].Cells[cQualityName.Name].Tag = modelDetail[i].InQualityID;
                this.dgvList.Rows[i].Cells[cInOutStockDetailID.Name].Value = modelDetail[i].ID;
                this.dgvList.Rows[i].Cells[cGoodsID.Name].Value = modelDetail[i].GoodsID;
                this.dgvList.Rows[i].Cells[cInStockPriceAmount.Name].Value = modelDetail[i].InPriceCount;
                this.dgvList.Rows[i].Cells[cQuantity.Name].Value = modelDetail[i].InQuantity;
                double returnQuantity = 0;
                int returnDetailID = 0;
                // Fetches this bill's own return quantity and detail id for the in-stock line,
                // plus the quantity returned for that line with this bill's number passed.
                bllSaleOrderDetail.GetPurchaseReturnQuantity(modelDetail[i].ID, model.FNo, out returnQuantity, out returnDetailID);
                this.dgvList.Rows[i].Cells[cHaveReturnQuantity.Name].Value = bllSaleOrderDetail.GetPurchaseHaveReturnQuantity(modelDetail[i].ID, model.FNo);
                // If this bill's quantity plus the already-returned quantity exceeds the in-stock
                // quantity, only the remainder is shown. For example, in-stock 10, already
                // returned 7 and this bill 5 give 12 > 10, so 3 is shown.
                if ((returnQuantity + Convert.ToDouble(this.dgvList.Rows[i].Cells[cHaveReturnQuantity.Name].Value)) > modelDetail[i].InQuantity)
                {
                    this.dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = (modelDetail[i].InQuantity) - Convert.ToDouble(this.dgvList.Rows[i].Cells[cHaveReturnQuantity.Name].Value);
                }
                else {
                    this.dgvList.Rows[i].Cells[cReturnQuantity.Name].Value = returnQuantity;
                }
                // A saved detail id makes `butOk_Click` update that detail; 0 makes it insert a
                // new one.
                this.dgvList.Rows[i].Cells[cId.Name].Value = returnDetailID;
            }
        }

        #endregion

        #region 数据处理

        #region 数据删除
        /// <summary>
        /// 是否可删除
        /// </summary>
        protected override void CanDel()
        {
        }

        #endregion

        #region 数据验证
        /// <summary>
        /// 检查输入的数据
        /// 通过返回空字符串,不通过则返回验证信息
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // The date picker must hold a valid value before anything else is checked.
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }

            bool _haveData = false;

            // At least one row must pass `IsAvailabilityRow`; rows that fail are ignored rather
            // than reported.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    _haveData = true;
                    break;
                }
            }
            if (!_haveData)
            {
                return "请填写明细数据!";
            }
            else if (dgvList.HaveRepeatRow() > -1)
            {
                // `HaveRepeatRow` returns a value above -1 when it finds a repeated row.
                return "明细数据有重复！";
            }
            // An empty string means the checks passed; `butOk_Click` tests it with
            // `IsNullOrEmpty`.
            return string.Empty;
        }

        /// <summary>
        /// 判断第rowIndex行是否是有效行
        /// </summary>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row is valid when it has a goods id and a positive return quantity not above
            // in-stock minus already returned. For example, with 10 in stock and 4 returned, 6
            // passes and 7 fails. Totals and saving both use this test, so failing rows are
            // silently left out.
            if (cGoodsID.ValueIsEffect(rowIndex) && this.cReturnQuantity.ValueIsEffect(rowIndex) && Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cReturnQuantity.Name].Value) > 0)
            {
                if ((Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cQuantity.Name].Value) - Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cHaveReturnQuantity.Name].Value)) < Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cReturnQuantity.Name].Value))
                {
                    return Is.No;
                }
                return Is.Yes;
            }
            return Is.No;
        }

        #endregion

        #region 更新退货金额
        protected void UpdateReturnMoney()
        {
            // The total is computed in double here, while `GetInputData` computes the saved total
            // in decimal.
            double returnMoney = 0;

            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    double quantity = Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value);
                    double inStockPrice = Convert.ToDouble(dgvList.Rows[i].Cells[cInStockPriceAmount.Name].Value);
                    double returnQ = Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value);
                    // Unit cost times return quantity; for example, 120 / 10 × 3 adds 36.
                    returnMoney += inStockPrice / quantity * returnQ;
                }
            }
            labReturnMoney.Text = VELRODEX.Core.DataManager.GetRound(returnMoney).ToString();
        }

        #endregion
        #endregion

        #region 确定

        private void butOk_Click(object sender, EventArgs e)
        {
            // Moving focus out of the grid lets any cell still in edit mode end its edit, so typed
            // values are in place before they are read.
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.Regular);

            #region 检验数据完整性
            // Validation runs before any model or command is built.
            string message = CheckInputData();
            if (!string.IsNullOrEmpty(message))
            {
                this.ShowErrorMsg(message);
                return;
            }
            #endregion
            #region 获取修改数据
            SaleOrderModel model = GetInputData();
            SaleOrderBLL bll = new SaleOrderBLL();
            SaleOrderDetailBLL bllDetail = new SaleOrderDetailBLL();
            SaleOrderDetailModel detailInfo;
            ExecuteInfo i = new ExecuteInfo();
            OleDbCommandList cmdList = new OleDbCommandList();
            #endregion

            #region 执行SQL
            if (_ID > 0)
            {

                #region 修改
                // Edit path: update the header, mark every detail of this bill number deleted,
                // then update or insert each valid row with `IsDel` 0. A row that is no longer
                // valid stays marked deleted.
                cmdList.Add(bll.GetUpdateCommand(model));
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.BUS_SALEORDERDETAIL, " FNo='" + EscapeSql(model.FNo) + "'"));
                for (int listMIndex = 0; listMIndex < dgvList.Rows.Count; listMIndex++)
                {
                    if (Is.Yes == IsAvailabilityRow(listMIndex))
                    {
                        detailInfo = GetDetailData(model.FNo, listMIndex);

                        if (detailInfo.ID > 0)
                        {
                            cmdList.Add(bllDetail.GetUpdateCommand(detailInfo));
                        }
                        else
                        {
                            cmdList.Add(bllDetail.GetInsertCommand(detailInfo));
                        }
                    }
                }
                // The whole command list is handed to one call, and failure shows the message and
                // leaves the form open.
                i = PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (!i.IsSuccessed)
                {
                    ShowErrorMsg("修改失败！" + i.Message); return;
                }
                #endregion

            }
            else
            {
                #region 新增
                cmdList.Add(bll.GetInsertCommand(model));
                for (int listMIndex = 0; listMIndex < dgvList.Rows.Count; listMIndex++)
                {
                    if (Is.Yes == IsAvailabilityRow(listMIndex))
                    {
                        cmdList.Add(bllDetail.GetInsertCommand(GetDetailData(model.FNo, listMIndex)));
                    }
                }
                // New path: the header insert comes first in the list, and `Insert` returns the
                // new bill id through `_ID` for the info window.
                i = bll.Insert(cmdList, model.FNo, BillTypes.PurchaseReturn, out _ID);
                if (!i.IsSuccessed)
                {
                    ShowErrorMsg("新增失败！" + i.Message); return;
                }
                #endregion
            }
            #endregion

            #region 修改供应商信息
            ProvidersBLL pBLL = new ProvidersBLL();
            // After either path succeeds, the provider's return money total is recomputed from its
            // id.
            pBLL.UpdatePurchaseReturnMoneyAmount(Convert.ToInt32(labProviderName.Tag));
            #endregion

            #region 完成返回活动窗口
            // Other windows are notified before this form closes and the info window for the saved
            // bill opens.
            GlobalData.MainForm.SendMsg(EventMsgs.PurchaseReturnInfoChange);
            CloseAndOpenInfoWindow();

            SplashScreen.EndDisplay();
            #endregion
        }

        private void CloseAndOpenInfoWindow()
        {
            this.Close();
            GlobalData.MainForm.OpenWindow(new PurchaseReturnInfo(_ID));
        }

        #endregion

        private void SetDefActPsn(object sender, EventArgs e)
        {
            // Opens the default-person dialog for this form type; after OK, the stored default is
            // applied to the combo box, and the dialog is disposed either way.
            DRADELIN.SystemSet.DefaultObject dop = new DRADELIN.SystemSet.DefaultObject(this.GetType(), DefaultObjectTypes.Default);
            if (DialogResult.OK == dop.ShowDialog(this))
            {
                SetDefaultActPsn();
            }
            dop.Dispose();
        }

        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_lockCellValueChangedEvt)
            {
                return;
            }
            _lockCellValueChangedEvt = true;
            // Only edits in the return-quantity column of a data row are handled.
            if ((e.RowIndex > -1) && (e.ColumnIndex == cReturnQuantity.Index))
            {
                if (cGoodsID.ValueIsEffect(e.RowIndex) && this.cReturnQuantity.ValueIsEffect(e.RowIndex))
                {
                    double quantity = Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cQuantity.Name].Value);
                    double haveReturnQuantity = Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cHaveReturnQuantity.Name].Value);
                    double returnQuantity = Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cReturnQuantity.Name].Value);
                    // Caps the entry at what is still returnable. For example, with 10 in stock, 4
                    // already returned and 8 typed, the cell is set to 6. Writing it raises the
                    // event again, and the guard makes that call return.
                    if ((quantity - haveReturnQuantity) < returnQuantity)
                    {
                        this.dgvList.Rows[e.RowIndex].Cells[this.cReturnQuantity.Name].Value = DataManager.GetRound(quantity - haveReturnQuantity);
                    }
                }
                // The total is refreshed after every return-quantity change, capped or not,
                // including when the row has no goods id.
                UpdateReturnMoney();
            }
            // The guard is released so the next user edit is handled.
            _lockCellValueChangedEvt = false;
        }
    }
}
