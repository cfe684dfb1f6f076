/*
 * Builds or edits a sales return against one sale outbound document, then posts the refund and
 * points side effects for its member. The int constructor edits a saved return and the double
 * constructor starts a new one from an outbound document. InitUI configures the grid and then
 * fills it through ShowInfo or ShowSaleOutStockInfo, which put display values in label Text and
 * ids in label Tag for GetInputData to read back later. Editing a return quantity clamps it and
 * reruns CalculateReturnMoney. On OK the header and detail commands go to the BLL in one list;
 * points deduction, account refund and member totals are then written by separate calls before the
 * form hands over to ReturnGoodsInfo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.SystemSet;

namespace DRADELIN.SaleOrder
{
    public partial class ReturnGoodsModify : ModifyForm
    {
        #region 属性、常量

        /// <summary>
        /// Message texts used by this form. InitUI picks AddTitle or MoidfyTitle depending on
        /// whether _ID is positive, and CheckInputData returns ActPsnIsNull when no return person
        /// is chosen.
        /// </summary>
        struct StringTable
        {
            public const string AddTitle              = "销售退货";
            public const string MoidfyTitle           = "销售退货修改";
            
            public const string ActPsnIsNull          = "请选择退货人！";
            public const string MinusPointsIsWrong    = "扣减积分有误！";
            
        }

        #endregion
        /// <summary>
        /// Id of the outbound document the return is built from, with -100 meaning none. The double
        /// constructor sets it and ShowInfo restores it from the saved return, so GetMsg can match
        /// refresh messages in both modes.
        /// </summary>
        private int _saleOutStockID = -100; //售出单ID

        #region 构造函数

        /// <summary>
        /// Edit mode: the saved return's id goes into _ID, so InitUI shows the number panel and
        /// loads the record through ShowInfo.
        /// </summary>
        public ReturnGoodsModify(int saleReturnID)
        {
            // InitializeComponent has to run before InitUI, because InitUI configures the columns,
            // labels and tooltip that it creates.
            InitializeComponent();

            _ID = saleReturnID;
            InitUI();
        }
        /// <summary>
        /// New-return mode. The parameter is a double so this overload stays distinct from the int
        /// one. The cast truncates it, so 12.0 becomes 12. _ID is not assigned here.
        /// </summary>
        public ReturnGoodsModify(double saleOutStockID)
        {
            InitializeComponent();

            _saleOutStockID = (int)saleOutStockID;
            InitUI();
        }

        #endregion

        #region 方法

        /// <summary>
        /// Works in a fixed order: title and panel for the mode, column flags, quality list,
        /// initial cell values, person binding, tooltips, column info, and only then the data load.
        /// The load comes last because it writes rows into the columns set up above.
        /// </summary>
        protected override void InitUI()
        {
            // A positive _ID means an existing return. A new return has no number to show until
            // GetInputData generates its FNo at save time.
            if (_ID > 0)
            {
                this.SetWindowTitle(StringTable.MoidfyTitle);
                this.panelNo.Visible = true;
            }
            else
            {
                this.SetWindowTitle(StringTable.AddTitle);
                this.panelNo.Visible = false;
            }

            // These columns are flagged IsSystemColumn in code, although the designer leaves them
            // false. The flags are set before InitColumnInfo is invoked below, so that call
            // already sees them.
            this.cGoodsID.IsSystemColumn = true; //物品ID
            this.cSaleGoodsType.IsSystemColumn = true; //售出类型
            this.cQuality.IsSystemColumn = true; 
            this.cReturnQuantity.IsSystemColumn = true; //退货数量
            this.cGoodsNo.IsSystemColumn = true; //物品编号
            this.cId.IsSystemColumn = true; //ID
            this.cInStockQuantity.IsSystemColumn = true;

            //出入库明细ID  销售退货明细直接关联销售出库明细
            this.cInOutStockDetailID.IsSystemColumn = true;
            // The designer sets HaveGoodsColumn to false; it is switched on here at runtime.
            this.dgvList.HaveGoodsColumn = true;
            //退货质量
            this.cReturnQuality.IsSystemColumn = true;
            // DropDownList keeps the return-quality cell limited to the bound items. Those items
            // are the goods-quality list loaded from CommonDataBLL.
            this.cReturnQuality.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cReturnQuality.ComboBox.DataBindWithValueAndFName(new VELRODEX.BLL.CommonDataBLL(VELRODEX.Core.CommonDataTypes.GoodsQuality).GetDataWithOutLock());

            // Both amount labels start at "0". The loaders and CalculateReturnMoney later
            // overwrite them with real figures.
            this.labSelectGoodsMoney.Text = "0";
            this.labReturnMoney.Text = "0"; //实退款

            //初始化各列的值
            this.InitCellsValue();

            this.ActPsnDataBind();

            // The two tooltips point to the DoubleClick handlers, which move the whole refund due
            // into one box and zero the other.
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 10;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ShowAlways = true;

            this.toolTip1.SetToolTip(this.tInAccountMoney, "双击自动填充");
            this.toolTip1.SetToolTip(this.tReturnCash, "双击自动填充");

            //加载表格列信息
            this.dgvList.InitColumnInfo.Invoke();

            // The new-from-outbound check runs first and returns, so at most one of the two
            // loaders runs.
            if (_saleOutStockID > 0)
            {
                this.ShowSaleOutStockInfo();
                return;
            }
            if (_ID > 0)
            {
                this.ShowInfo();
            }
        }

        /// <summary>
        /// Binds every person, preselects the logged-in user's PsnID, and then calls
        /// SetDefaultActPsn. Because that call comes last, any selection it makes replaces the
        /// login user.
        /// </summary>
        private void ActPsnDataBind()
        {
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            this.cbActPsn.SelectByValue(DRADELIN.Global.GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
        }

        //设置默认退货人
        private void SetDefaultActPsn()
        {
            // The stored default is keyed by this form's type. SetDefActPsn passes the same key to
            // the DefaultObject dialog.
            SetDefaultObject.SetDefaultPsn(cbActPsn, this.GetType());
        }

        /// <summary>
        /// 初始化各列的值
        /// </summary>
        private void InitCellsValue()
        {
            //指定唯一性列
            this.dgvList.UniqueColumn = this.cGoodsID;
            // Initial values for the quantity and id cells. The later assignment sets cId's
            // InitValue to "-100", so that is the value that stands.
            this.cReturnQuantity.InitValue = "0";
            this.cHaveReturnQuantity.InitValue = "0";
            this.cInStockQuantity.InitValue = "0";
            this.cInOutStockDetailID.InitValue = "0";
            this.cId.InitValue = "0";

            // Columns whose cells carry an id in Tag get "-100" as their initial tag. The loaders
            // replace it with the record's id.
            this.cSaleGoodsType.InitTag = (-100).ToString();
            this.cSerialNumberName.InitTag = (-100).ToString();
            this.cColorName.InitTag = (-100).ToString();
            this.cUnitName.InitTag = (-100).ToString();
            this.cOriginName.InitTag = (-100).ToString();
            this.cId.InitValue = "-100";
            this.cColorName.InitTag = (-100).ToString();
            this.cGoodsType.InitTag = (-100).ToString();
            this.cGoodsID.InitValue = "-100";
        }

        /// <summary>
        /// 获取界面数据并转化为Model
        /// </summary>
        /// <returns></returns>
        private VELRODEX.Model.SaleOrderReturnModel GetInputData()
        {
            // Reads the screen back into the header model. Amounts come from label or textbox Text
            // and ids come from the label Tags that ShowInfo or ShowSaleOutStockInfo set. Convert
            // throws if any of these texts is not numeric.
            VELRODEX.Model.SaleOrderReturnModel saleOrderReturnModel = new VELRODEX.Model.SaleOrderReturnModel();
            //退货信息
            saleOrderReturnModel.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(this.datActDate.Value.Date);
            saleOrderReturnModel.ActPsnID = System.Convert.ToInt32( this.cbActPsn.Value);
            saleOrderReturnModel.ActPsnName = this.cbActPsn.Text;
            saleOrderReturnModel.SaleOrderID = System.Convert.ToInt32( this.labSaleOrderNo.Tag);
            saleOrderReturnModel.SaleOrderNo = this.labSaleOrderNo.Text;
            saleOrderReturnModel.SaleOrderActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(this.labSaleDate.Text);
            saleOrderReturnModel.SaleOrderActPoints = System.Convert.ToDecimal( this.labAddPoints.Text);
            saleOrderReturnModel.SaleOrderActPsnID = System.Convert.ToInt32( this.labSalerName.Tag);
            saleOrderReturnModel.SaleOrderActPsnName = this.labSalerName.Text;
            saleOrderReturnModel.MemberID = System.Convert.ToInt32( this.labMemberNo.Tag);
            saleOrderReturnModel.MemberNo = this.labMemberNo.Text;
            saleOrderReturnModel.MemberName = this.labMemberName.Text;
            saleOrderReturnModel.HavePayMoney = System.Convert.ToDecimal( this.labHavePayMoney.Text);
            // InStockMoney is always saved as 0 from this form.
            saleOrderReturnModel.InStockMoney = 0;
            saleOrderReturnModel.MinusPoints = System.Convert.ToDecimal( this.tMinusPoints.Text);
            saleOrderReturnModel.OutStockMoney =System.Convert.ToDecimal( this.labOutStockMoney.Text);
            saleOrderReturnModel.SaleOutStockID = System.Convert.ToInt32( this.labOutStockNo.Tag);
            saleOrderReturnModel.SaleOutStockNo = this.labOutStockNo.Text;
            saleOrderReturnModel.ShouldReturnMoney = System.Convert.ToDecimal( this.labSelectGoodsMoney.Text);
            saleOrderReturnModel.ReturnCash = System.Convert.ToDecimal( this.tReturnCash.Text);
            saleOrderReturnModel.ReturnInAccountMoney = System.Convert.ToDecimal( this.tInAccountMoney.Text);
            // The total refund is rebuilt from the two inputs rather than read from
            // labReturnMoney, so cash 30 plus account 70 gives 100.
            saleOrderReturnModel.ReturnMoney = saleOrderReturnModel.ReturnCash + saleOrderReturnModel.ReturnInAccountMoney;
            saleOrderReturnModel.Remark = this.tRemark.Text;
            // A new return gets a freshly generated number, creation user and time, and an
            // unprocessed inbound state. An existing return keeps its id and the number shown in
            // labNo.
            if (_ID <= 0)
            {
                saleOrderReturnModel.FNo = PublicMethods.GetNewNo(VELRODEX.Core.DBTables.View_SaleOrderReturn); //有新的Fno产生                
                saleOrderReturnModel.AddUserID =DRADELIN.Global.GlobalData.LoginUser.UserID;
                saleOrderReturnModel.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
                saleOrderReturnModel.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
                saleOrderReturnModel.InStockProcess = (int)Processes.UnProcess;
                saleOrderReturnModel.InStockProcessText = VELRODEX.Core.EnumManager.GetProcessesText(saleOrderReturnModel.InStockProcess);
            }
            else
            {
                saleOrderReturnModel.ID = _ID;
                saleOrderReturnModel.FNo = this.labNo.Text;
            }

            // The update stamp and IsDel 0 are set in both modes.
            saleOrderReturnModel.IsDel = 0;
            saleOrderReturnModel.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            saleOrderReturnModel.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            saleOrderReturnModel.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;

            return saleOrderReturnModel;
        }

        /// <summary>
        /// 获取界面数据并转化为Model
        /// </summary>
        /// <returns></returns>
        private VELRODEX.Model.SaleOrderReturnDetailModel GetDetailData(string fNo, int rowIndex)
        {
            //明细信息
            VELRODEX.Model.SaleOrderReturnDetailModel saleOrderReturnDetailModel = new VELRODEX.Model.SaleOrderReturnDetailModel();
            // Every detail row is tied to the header by the same FNo, which butOk_Click passes in
            // from mainModel.
            saleOrderReturnDetailModel.FNo = fNo;
            DataGridViewRow row = this.dgvList.Rows[rowIndex];

            // cId holds the saved detail id. butOk_Click uses a positive id to choose an update
            // command over an insert.
            saleOrderReturnDetailModel.ID = System.Convert.ToInt32( row.Cells[this.cId.Name].Value.ToString());
            saleOrderReturnDetailModel.ReturnQuantity =System.Convert.ToDecimal( row.Cells[this.cReturnQuantity.Name].Value.ToString());
            // Refund per line is the line's outbound money divided by its outbound quantity, times
            // the return quantity. For example 150 / 3 × 2 = 100.
            saleOrderReturnDetailModel.ReturnMoneyCount = System.Convert.ToDecimal(row.Cells[this.cSaleOutStockMoney.Name].Value.ToString()) / System.Convert.ToDecimal(row.Cells[this.cOutStockQuantity.Name].Value.ToString()) * saleOrderReturnDetailModel.ReturnQuantity;
            saleOrderReturnDetailModel.SaleOutStockDetailID = System.Convert.ToInt32( row.Cells[this.cInOutStockDetailID.Name].Value.ToString());
            // The quality id is read from the cell's Tag and the name from its Value. Both loaders
            // fill the two together.
            saleOrderReturnDetailModel.ReturnGoodsQualityID = System.Convert.ToInt32( row.Cells[this.cReturnQuality.Name].Tag.ToString());
            saleOrderReturnDetailModel.ReturnGoodsQualityName = row.Cells[this.cReturnQuality.Name].Value.ToString();
            saleOrderReturnDetailModel.Remark = row.Cells[this.cRemark.Name].Value.ToString();
            saleOrderReturnDetailModel.InStockQuantity = System.Convert.ToDecimal( row.Cells[this.cInStockQuantity.Name].Value.ToString());
            // Inbound progress is derived from InStockQuantity. 0 gives UnProcess, a value equal
            // to the return quantity gives Processed, and anything else gives Processing, so
            // returning 5 with 2 already in stock gives Processing.
            if (saleOrderReturnDetailModel.InStockQuantity == 0)
            {
                saleOrderReturnDetailModel.InStockProcess = (int)Processes.UnProcess;
            }
            else if (saleOrderReturnDetailModel.InStockQuantity == saleOrderReturnDetailModel.ReturnQuantity)
            {
                saleOrderReturnDetailModel.InStockProcess = (int)Processes.Processed;
            }
            else
            {
                saleOrderReturnDetailModel.InStockProcess = (int)Processes.Processing;
            }
            saleOrderReturnDetailModel.InStockProcessText = VELRODEX.Core.EnumManager.GetProcessesText(saleOrderReturnDetailModel.InStockProcess);
            

            // HaveReturnMoney always starts at 0 and IsDel at 0 for each saved line.
            saleOrderReturnDetailModel.HaveReturnMoney = 0m;
            saleOrderReturnDetailModel.IsDel = 0;

            return saleOrderReturnDetailModel;
        }

        /// <summary>
        /// Fills the header and grid from the outbound document for a new return. GetMsg also calls
        /// it on refresh, and it rebuilds the grid from scratch each time.
        /// </summary>
        protected void ShowSaleOutStockInfo()
        {
            V_SaleOutStockBLL saleOutStockBLL = new V_SaleOutStockBLL();
            VELRODEX.Model.V_SaleOutStockModel saleOutStockModel = saleOutStockBLL.GetModelByID(_saleOutStockID);
            // If the outbound document is not found, the form reports no data and closes instead
            // of showing empty fields.
            if (saleOutStockModel == null)
            {
                this.NoDataAndClose();
                return;
            }
            else
            {
                //售出单信息
                this.labSaleOrderNo.Text = saleOutStockModel.SaleOrderNo;
                this.labSaleOrderNo.Tag = saleOutStockModel.SaleOrderID;
                this.labSaleDate.Text = saleOutStockModel.SaleDate.ShortDate();
                // Setting MinDate to the sale date stops the return date from being chosen earlier
                // than the sale.
                this.datActDate.MinDate = saleOutStockModel.SaleDate.Value;
                this.labSalerName.Text = saleOutStockModel.SaleOrderActPsnName ;
                this.labSalerName.Tag = saleOutStockModel.SaleOrderActPsnID;

                this.labMemberNo.Text = saleOutStockModel.MemberNo;
                this.labMemberNo.Tag =  saleOutStockModel.MemberID;
                this.labMemberName.Text = saleOutStockModel.MemberName;

                //出库单信息
                this.labOutStockNo.Text = saleOutStockModel.FNo;
                this.labOutStockNo.Tag = saleOutStockModel.ID;
                this.labOutStockDate.Text = saleOutStockModel.ActDate.ShortDate();
                this.labOutStockPsn.Text = saleOutStockModel.ActPsnName;
                this.labOutStockPsn.Tag = saleOutStockModel.ActPsnID;

                //退款部分
                this.labHavePayMoney.Text =DataManager.GetRound(saleOutStockModel.SaleOrderHavePayMoney).ToString();//付款总额（已付）
                this.labOutStockMoney.Text = DataManager.GetRound(saleOutStockModel.SaleOutStockMoney ).ToString();
                // The refund due starts at the smaller of paid and outbound money. Paid 80 against
                // outbound 100 gives 80; equal amounts take the else branch, which gives the same
                // value.
                if (saleOutStockModel.SaleOrderHavePayMoney > saleOutStockModel.SaleOutStockMoney)
                {
                    this.labSelectGoodsMoney.Text =this.labOutStockMoney.Text; //应退金额
                }
                else
                {
                    this.labSelectGoodsMoney.Text =this.labHavePayMoney.Text;
                }
                // The whole amount due is proposed as an account refund, and tReturnCash keeps its
                // current text.
                this.tInAccountMoney.Text = this.labSelectGoodsMoney.Text; //实退款
                this.labReturnMoney.Text =  this.labSelectGoodsMoney.Text;

                // The points earned on the sale order are proposed as the points to deduct.
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                this.labAddPoints.Text = DataManager.GetRound(saleOrderBLL.GetAddPoints(saleOutStockModel.SaleOrderID)).ToString();
                this.tMinusPoints.Text = this.labAddPoints.Text;


                V_SaleOutStockDetailBLL saleOutStockDetailBLL = new V_SaleOutStockDetailBLL();
                // Clearing first keeps a refresh from adding the rows a second time. The loop can
                // then use i as the row index because AllowUserToAddRows is false and Add appends
                // at i.
                this.dgvList.Rows.Clear();
                // Details are selected by the outbound document number, with single quotes doubled
                // inside the literal.
                VELRODEX.Model.V_SaleOutStockDetailModel[] saleOutStockDetailModelArr = saleOutStockDetailBLL.GetModel(saleOutStockDetailBLL.GetData("FNo='" + (saleOutStockModel.FNo ?? "").Replace("'", "''") + "'"));
                if (saleOutStockDetailModelArr == null)
                {
                    return;
                }
                else //已经出库的，以出库单为准来添加退货明细
                {
                    // Used to look up how much of each outbound line earlier returns have already
                    // taken.
                    VELRODEX.BLL.SaleOrderReturnBLL saleOrderReturnBLL = new VELRODEX.BLL.SaleOrderReturnBLL();
                    for (int i = 0; i < saleOutStockDetailModelArr.Length; i++)
                    {
                        this.dgvList.Rows.Add();
                        this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value = saleOutStockDetailModelArr[i].GoodsNo;
                        this.dgvList.Rows[i].Cells[this.cGoodsName.Name].Value = saleOutStockDetailModelArr[i].GoodsName;
                        this.dgvList.Rows[i].Cells[this.cBarcode.Name].Value = saleOutStockDetailModelArr[i].Barcode;
                        this.dgvList.Rows[i].Cells[this.cBrandName.Name].Value = saleOutStockDetailModelArr[i].BrandName;
                        this.dgvList.Rows[i].Cells[this.cBrandName.Name].Tag = saleOutStockDetailModelArr[i].BrandID;
                        this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value = saleOutStockDetailModelArr[i].GoodsID.ToString();
                        this.dgvList.Rows[i].Cells[this.cItemNo.Name].Value = saleOutStockDetailModelArr[i].ItemNo;
                        this.dgvList.Rows[i].Cells[this.cMaterials.Name].Value = saleOutStockDetailModelArr[i].Materials;
                        this.dgvList.Rows[i].Cells[this.cModel.Name].Value = saleOutStockDetailModelArr[i].FModel;
                        this.dgvList.Rows[i].Cells[this.cRemark.Name].Value = saleOutStockDetailModelArr[i].Remark;
                        this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Tag =saleOutStockDetailModelArr[i].SerialNumberID;
                        this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Value =saleOutStockDetailModelArr[i].SerialNumberName;
                        this.dgvList.Rows[i].Cells[this.cSpecifications.Name].Value = saleOutStockDetailModelArr[i].Specifications;
                        this.dgvList.Rows[i].Cells[this.cUnitName.Name].Tag = saleOutStockDetailModelArr[i].UnitID;
                        this.dgvList.Rows[i].Cells[this.cUnitName.Name].Value = saleOutStockDetailModelArr[i].UnitName;
                        this.dgvList.Rows[i].Cells[this.cVersion.Name].Value = saleOutStockDetailModelArr[i].FVersion;
                        this.dgvList.Rows[i].Cells[this.cOriginName.Name].Tag =saleOutStockDetailModelArr[i].OriginID;
                        this.dgvList.Rows[i].Cells[this.cOriginName.Name].Value = saleOutStockDetailModelArr[i].OriginName;
                        this.dgvList.Rows[i].Cells[this.cColorName.Name].Value =saleOutStockDetailModelArr[i].ColorName;
                        this.dgvList.Rows[i].Cells[this.cColorName.Name].Tag =saleOutStockDetailModelArr[i].ColorID.ToString();
                        this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Value =saleOutStockDetailModelArr[i].GoodsTypeName;
                        this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Tag =saleOutStockDetailModelArr[i].GoodsTypeID.ToString();
                        // Line money is the final price times OutStockQuantity, rounded. The
                        // quantity column itself shows Quantity.
                        this.dgvList.Rows[i].Cells[this.cSaleOutStockMoney.Name].Value =DataManager.GetRound(saleOutStockDetailModelArr[i].SaleOutFinalPrice *saleOutStockDetailModelArr[i].OutStockQuantity);
                        this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value =saleOutStockDetailModelArr[i].Quantity;// 出库量
                        this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value =saleOrderReturnBLL.GetSaleOutStockHaveReturnQuantity(saleOutStockDetailModelArr[i].ID );
                        // The proposed return is what is still outstanding. With 5 sent out and 2
                        // returned, it is 3. During construction the CellValueChanged handler is
                        // not attached yet, so this does not trigger clamping.
                        this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value = saleOutStockDetailModelArr[i].Quantity - System.Convert.ToDouble( this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value);
                        // A fully returned line becomes read-only. IsAvailabilityRow also rejects
                        // it, because 0 is outstanding.
                        if (saleOutStockDetailModelArr[i].Quantity <= System.Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value))
                        {
                            this.dgvList.Rows[i].ReadOnly = true;
                        }
                        this.dgvList.Rows[i].Cells[this.cSaleGoodsType.Name].Value =saleOutStockDetailModelArr[i].SaleGoodsTypeText;// 物品状态text;
                        this.dgvList.Rows[i].Cells[this.cSaleGoodsType.Name].Tag =saleOutStockDetailModelArr[i].SaleGoodsTypeID.ToString();
                        this.dgvList.Rows[i].Cells[this.cQuality.Name].Value =saleOutStockDetailModelArr[i].QualityName;  //质量text
                        this.dgvList.Rows[i].Cells[this.cQuality.Name].Tag = saleOutStockDetailModelArr[i].QualityID; //质量ID
                        // Return quality defaults to the quality the goods were sold in, with both
                        // name and id copied.
                        this.dgvList.Rows[i].Cells[this.cReturnQuality.Name].Value = saleOutStockDetailModelArr[i].QualityName; //退回货物质量
                        this.dgvList.Rows[i].Cells[this.cReturnQuality.Name].Tag = saleOutStockDetailModelArr[i].QualityID;//退回货物质量
                        // Links the row to its outbound detail line. GetDetailData saves this as
                        // SaleOutStockDetailID.
                        this.dgvList.Rows[i].Cells[this.cInOutStockDetailID.Name].Value = saleOutStockDetailModelArr[i].ID.ToString();
                        // Runs after each row is added. The pass made after the last row covers
                        // the whole grid.
                        this.CalculateReturnMoney();
                    }
                }
            }
        }

        /// <summary>
        /// Loads a saved return for editing. It shows the stored amounts and quantities as they are
        /// instead of recomputing them.
        /// </summary>
        protected override void ShowInfo()
        {
            VELRODEX.BLL.V_SaleReturnBLL saleReturnBLL = new VELRODEX.BLL.V_SaleReturnBLL();
            VELRODEX.Model.V_SaleReturnModel saleReturnModel = saleReturnBLL.GetModelByID(_ID);
            if (saleReturnModel == null)
            {
                this.NoDataAndClose();
                return;
            }
            else
            {
                this.labNo.Text = saleReturnModel.FNo;
                // The window title gets the return number appended to the form's current text.
                string title = this.Text + "-" + saleReturnModel.FNo;

                this.SetWindowTitle(title);

                // Restoring the outbound id lets GetMsg react to refreshes for this document in
                // edit mode too.
                _saleOutStockID = saleReturnModel.SaleOutStockID;

                this.datActDate.Value = saleReturnModel.ActDate.Value;
                this.cbActPsn.SelectItemAtModifyInfo(saleReturnModel.ActPsnID, saleReturnModel.ActPsnName);

                this.labSaleOrderNo.Tag = saleReturnModel.SaleOrderID;
                this.labSaleOrderNo.Text = saleReturnModel.SaleOrderNo;
                this.labSaleDate.Text =  saleReturnModel.SaleOrderActDate.ShortDate(); 
                // As in new mode, the return date cannot be set before the sale date.
                this.datActDate.MinDate = saleReturnModel.SaleOrderActDate.Value;
                this.labSalerName.Tag = saleReturnModel.SaleOrderActPsnID;
                this.labSalerName.Text = saleReturnModel.SaleOrderActPsnName;

                this.labMemberNo.Tag = saleReturnModel.MemberID ;
                this.labMemberNo.Text = saleReturnModel.MemberNo ;
                this.labMemberName.Text = saleReturnModel.MemberName;

                this.labOutStockNo.Text = saleReturnModel.SaleOutStockNo;
                this.labOutStockNo.Tag = saleReturnModel.SaleOutStockID;
                this.labOutStockDate.Text = saleReturnModel.OutStockActDate.ShortDate(); 
                this.labOutStockPsn.Text = saleReturnModel.OutStockActPsnName ;
                this.labOutStockPsn.Tag = saleReturnModel.OutStockActPsnID;

                //退款部分
                this.labOutStockMoney.Text = saleReturnModel.OutStockMoney.ToString();
                this.labHavePayMoney.Text = saleReturnModel.HavePayMoney.ToString(); 
                this.labAddPoints.Text = saleReturnModel.SaleOrderActPoints.ToString();
                this.tMinusPoints.Text = saleReturnModel.MinusPoints.ToString() ;
                this.labSelectGoodsMoney.Text = saleReturnModel.ShouldReturnMoney.ToString();                
                this.tInAccountMoney.Text = saleReturnModel.ReturnInAccountMoney.ToString(); 
                this.tReturnCash.Text = saleReturnModel.ReturnCash.ToString(); 
                this.labReturnMoney.Text = saleReturnModel.ReturnMoney.ToString();
                this.tRemark.Text = saleReturnModel.Remark; 

                //退货明细
                V_SaleReturnDetailBLL saleReturnDetailBLL = new V_SaleReturnDetailBLL();
                this.dgvList.Rows.Clear();
                // Detail rows are fetched by the return's number, with single quotes doubled.
                System.Data.DataTable dt = saleReturnDetailBLL.GetData("FNo='" + (saleReturnModel.FNo ?? "").Replace("'", "''") + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The model array is indexed with the same i as dt.Rows, so the loop relies on
                    // GetModel returning one model per row in the same order.
                    VELRODEX.Model.V_SaleReturnDetailModel[] saleReturnDetailModelArr = saleReturnDetailBLL.GetModel(dt);
                    ImmediateStockBLL immediateStockBLL = new ImmediateStockBLL();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.dgvList.Rows.Add();
                        this.dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value = saleReturnDetailModelArr[i].GoodsNo;
                        this.dgvList.Rows[i].Cells[this.cGoodsName.Name].Value = saleReturnDetailModelArr[i].GoodsName;
                        this.dgvList.Rows[i].Cells[this.cBarcode.Name].Value = saleReturnDetailModelArr[i].Barcode; 
                        this.dgvList.Rows[i].Cells[this.cBrandName.Name].Value = saleReturnDetailModelArr[i].BrandName;
                        this.dgvList.Rows[i].Cells[this.cBrandName.Name].Tag = saleReturnDetailModelArr[i].BrandID;
                        this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value = saleReturnDetailModelArr[i].GoodsID.ToString();                       
                        this.dgvList.Rows[i].Cells[this.cItemNo.Name].Value = saleReturnDetailModelArr[i].ItemNo;
                        this.dgvList.Rows[i].Cells[this.cMaterials.Name].Value =saleReturnDetailModelArr[i].Materials ;
                        this.dgvList.Rows[i].Cells[this.cModel.Name].Value = saleReturnDetailModelArr[i].FModel;
                        this.dgvList.Rows[i].Cells[this.cRemark.Name].Value =saleReturnDetailModelArr[i].Remark;
                        this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Tag = saleReturnDetailModelArr[i].SerialNumberID;
                        this.dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Value = saleReturnDetailModelArr[i].SerialNumberName;
                        this.dgvList.Rows[i].Cells[this.cSpecifications.Name].Value = saleReturnDetailModelArr[i].Specifications; 
                        this.dgvList.Rows[i].Cells[this.cUnitName.Name].Tag = saleReturnDetailModelArr[i].UnitID;
                        this.dgvList.Rows[i].Cells[this.cUnitName.Name].Value = saleReturnDetailModelArr[i].UnitName; 
                        this.dgvList.Rows[i].Cells[this.cVersion.Name].Value = saleReturnDetailModelArr[i].FVersion; 
                        this.dgvList.Rows[i].Cells[this.cOriginName.Name].Tag = saleReturnDetailModelArr[i].OriginID ;
                        this.dgvList.Rows[i].Cells[this.cOriginName.Name].Value = saleReturnDetailModelArr[i].OriginName; 
                        this.dgvList.Rows[i].Cells[this.cColorName.Name].Value = saleReturnDetailModelArr[i].ColorName;
                        this.dgvList.Rows[i].Cells[this.cColorName.Name].Tag =saleReturnDetailModelArr[i].ColorID.ToString();
                        this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Value =saleReturnDetailModelArr[i].GoodsTypeName;
                        this.dgvList.Rows[i].Cells[this.cGoodsType.Name].Tag = saleReturnDetailModelArr[i].GoodsTypeID.ToString();
                        // Line money here uses SaleFinalPrice times OutStockQuantity, rounded, and
                        // feeds the unit-price division in GetDetailData and CalculateReturnMoney.
                        this.dgvList.Rows[i].Cells[this.cSaleOutStockMoney.Name].Value = DataManager.GetRound(saleReturnDetailModelArr[i].SaleFinalPrice * saleReturnDetailModelArr[i].OutStockQuantity);
                        this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value = saleReturnDetailModelArr[i].OutStockQuantity;
                        // When editing, the grid shows the saved return quantity, and as already
                        // returned what other returns took from the same dispatch line.
                        this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value = saleReturnDetailModelArr[i].ReturnQuantity;
                        this.dgvList.Rows[i].Cells[this.cSaleGoodsType.Name].Value = saleReturnDetailModelArr[i].SaleGoodsTypeText; 
                        this.dgvList.Rows[i].Cells[this.cSaleGoodsType.Name].Tag = saleReturnDetailModelArr[i].SaleGoodsTypeID.ToString();
                        // HaveReturnQuantity bounds the editable quantity through the clamp in
                        // dgvList_CellValueChanged and the check in IsAvailabilityRow.
                        this.dgvList.Rows[i].Cells[this.cHaveReturnQuantity.Name].Value = saleReturnDetailModelArr[i].HaveReturnQuantity;
                        this.dgvList.Rows[i].Cells[this.cQuality.Name].Value = saleReturnDetailModelArr[i].OutStockQualityName; 
                        this.dgvList.Rows[i].Cells[this.cQuality.Name].Tag = saleReturnDetailModelArr[i].OutStockQualityID;
                        this.dgvList.Rows[i].Cells[this.cReturnQuality.Name].Value = saleReturnDetailModelArr[i].ReturnGoodsQualityName;
                        this.dgvList.Rows[i].Cells[this.cReturnQuality.Name].Tag = saleReturnDetailModelArr[i].ReturnGoodsQualityID;
                        this.dgvList.Rows[i].Cells[this.cInOutStockDetailID.Name].Value = saleReturnDetailModelArr[i].SaleOutStockDetailID.ToString();
                        // Keeping the saved detail id makes butOk_Click issue an update for this
                        // line instead of an insert.
                        this.dgvList.Rows[i].Cells[this.cId.Name].Value = saleReturnDetailModelArr[i].ID.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the refund due from the grid, capped at what was paid, and resets the refund
        /// split to all-account.
        /// </summary>
        private void CalculateReturnMoney()
        {
            double ojbHavePayMoney = System.Convert.ToDouble(this.labHavePayMoney.Text);  //已付款金额
            // When nothing has been paid, it returns and leaves every amount field as it was.
            if (ojbHavePayMoney <= 0) //付款为零时，不计算可退值
            {
                return;
            }
            double objAccessableMoney = 0d;
            // Only rows that pass IsAvailabilityRow count. Each adds its unit price times the
            // return quantity, so 150 / 3 × 2 adds 100.
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.Yes == this.IsAvailabilityRow(i))
                {
                    double currentSalePrice = System.Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cSaleOutStockMoney.Name].Value) / System.Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cOutStockQuantity.Name].Value);
                    objAccessableMoney = objAccessableMoney + (currentSalePrice * System.Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value));
                }
            }
            objAccessableMoney = DataManager.GetRound(objAccessableMoney);
            ojbHavePayMoney = DataManager.GetRound(ojbHavePayMoney);

            // The due amount is capped at the paid amount. A sum of 100 with 80 paid shows 80.
            if (ojbHavePayMoney < objAccessableMoney)
            {
                this.labSelectGoodsMoney.Text = ojbHavePayMoney.ToString();
            }
            else
            {
                this.labSelectGoodsMoney.Text = objAccessableMoney.ToString();
            }
            // Any split the user typed is discarded: the full amount goes to the account and cash
            // goes back to 0.
            this.tInAccountMoney.Text = this.labSelectGoodsMoney.Text;
            this.tReturnCash.Text = "0";
            this.labReturnMoney.Text = this.labSelectGoodsMoney.Text;
        }

        /// <summary>
        /// Returns the first problem found as message text, or "" when the input can be saved.
        /// butOk_Click treats any non-empty result as a failure.
        /// </summary>
        protected override string CheckInputData()
        {
            if (this.datActDate.ValueIsEffect() == false)
            {
                return "请输入正确的日期";
            }

            if (this.cbActPsn.ValueIsEffect() == false)
            {
                return StringTable.ActPsnIsNull;
            }

            if (this.tMinusPoints.ValueIsEffect() == false)
            {
                return "‘扣减积分’数值和误！";
            }
            if (this.tInAccountMoney.ValueIsEffect() == false)
            {
                return "‘退入帐户’数值和误！";
            }

            if (this.tReturnCash.ValueIsEffect() == false)
            {
                return "‘退回现金’数值和误！";
            }

            //至少有效一行 
            bool isOk = false;
            // At least one row must be valid with a positive quantity. Rows that are read-only or
            // set to zero do not count.
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.Yes == this.IsAvailabilityRow(i))
                {
                    if (System.Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cReturnQuantity.Name].Value) > 0)
                    {
                        isOk = true;
                        break;
                    }
                }
            }
            if (isOk == false)
            {
                return "请填写明细数据!";
            }
            return "";
        }

        #endregion

        #region 事件

        private void ReturnGoodsModify_Load(object sender, EventArgs e)
        {
            // The handler is attached at Load, after the constructor has filled the grid, so rows
            // written by the loaders are not clamped or recalculated at that point.
            this.dgvList.CellValueChanged += new DataGridViewCellEventHandler(this.dgvList_CellValueChanged);
            DRADELIN.ClassLib.ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        /// <summary>
        /// On SyncInfoRefresh with a null object or this form's outbound id, the grid and amounts
        /// are rebuilt from the outbound document. In edit mode this also replaces the saved rows
        /// on screen.
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.SyncInfoRefresh)
            {
                //为空表示全部刷新
                if (obj == null || (int)obj == this._saleOutStockID)
                {
                    ShowSaleOutStockInfo();
                }
            }
        }

        /// <summary>
        /// Only a valid return-quantity cell on a row with goods reacts. A value above the
        /// outstanding quantity is cut back: 5 sent out, 2 returned and 4 typed becomes 3.
        /// </summary>
        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 &&
                e.ColumnIndex == this.cReturnQuantity.Index &&
                this.cReturnQuantity.ValueIsEffect(e.RowIndex) &&
                this.cGoodsID.ValueIsEffect(e.RowIndex))
            {
                //退货数量不能超过（出库数量-已退数量）
                if (e.ColumnIndex == this.cReturnQuantity.Index)
                {
                    double saleOutStockQuantity = System.Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cOutStockQuantity.Name].Value.ToString());//售出量
                    double returnQuantity = System.Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cHaveReturnQuantity.Name].Value.ToString());//已退量
                    double currentReturnQuantity = System.Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cReturnQuantity.Name].Value.ToString());
                    if (saleOutStockQuantity - returnQuantity < currentReturnQuantity)
                    {
                        // Writing the clamped value raises this event again; that second pass is
                        // within the limit and simply recalculates.
                        this.dgvList.Rows[e.RowIndex].Cells[this.cReturnQuantity.Name].Value = saleOutStockQuantity - returnQuantity;
                    }
                }
                // The refund is recalculated after every accepted change, which also resets the
                // account/cash split.
                CalculateReturnMoney();
            }
        }

        /// <summary>
        /// 判断当前行的有效性
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns>1  表示有效（需要写入数据库）  0 表示无效（不需要写入数据库）</returns>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row is worth saving only if quantity, quality and goods cells all pass
            // ValueIsEffect and the quantity is positive and within the outstanding amount. With 5
            // sent out and 5 already returned, no quantity passes.
            if (this.cReturnQuantity.ValueIsEffect(rowIndex)
                && this.cReturnQuality.ValueIsEffect(rowIndex)
                && this.cGoodsID.ValueIsEffect(rowIndex))
            {
                double saleOutStockQuantity = System.Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cOutStockQuantity.Name].Value.ToString());//售出量
                double returnQuantity =System.Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cHaveReturnQuantity.Name].Value.ToString());//已退量
                double currentReturnQuantity = System.Convert.ToDouble(this.dgvList.Rows[rowIndex].Cells[this.cReturnQuantity.Name].Value.ToString());
                //退货数量不能超过（出库数量-已退数量）
                if (currentReturnQuantity > 0 && saleOutStockQuantity - returnQuantity >= currentReturnQuantity)
                {
                    return Is.Yes;
                }
            }

            return Is.No;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Focus leaves the grid and the amount boxes before their values are read.
            this.tRemark.Focus();

            SplashScreen.BeginDisplay(WaitTypes.Save);
            string error = this.CheckInputData();
            if (string.IsNullOrEmpty(error) == false)
            {
                base.ShowErrorMsg(error);
                return;
            }

            VELRODEX.BLL.MembersBLL membersBLL = new VELRODEX.BLL.MembersBLL();
            // The member id comes from the labMemberNo Tag set by the loaders. The member model is
            // needed for the points and account records written after the save.
            VELRODEX.Model.MembersModel membersModel = membersBLL.GetModelByID((int)this.labMemberNo.Tag);
            if (null == membersModel)
            {
                base.ShowErrorMsg("未找到会员相关信息！");
                return;
            }

            //主档信息
            VELRODEX.Model.SaleOrderReturnModel mainModel = this.GetInputData();
            //主档逻辑
            VELRODEX.BLL.SaleOrderReturnBLL infoBLL = new VELRODEX.BLL.SaleOrderReturnBLL();

            //明细
            VELRODEX.BLL.SaleOrderReturnDetailBLL detailBLL = new VELRODEX.BLL.SaleOrderReturnDetailBLL();
            VELRODEX.Model.SaleOrderReturnDetailModel saleOrderReturnDetailModel;//明细实体

            ExecuteInfo ei = null;
            OleDbCommandList cmdList = new OleDbCommandList();
             

            // Edit mode first marks every detail line with this FNo as deleted. It then updates
            // lines that have a saved id and inserts new ones, and all the commands go to Update
            // together.
            if (_ID > 0) //修改 先删除再插入
            {
                //添加主档
                cmdList.Add(infoBLL.GetUpdateCommand(mainModel));


                // The FNo literal has single quotes doubled before it goes into the condition.
                cmdList.Add(VELRODEX.BLL.PublicMethods.SetDataIsDelCommand(VELRODEX.Core.DBTables.M_SaleOrderReturn_Detail, " FNo='" + (mainModel.FNo ?? "").Replace("'", "''") + "'"));
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    if (Is.Yes == this.IsAvailabilityRow(i))
                    {
                        saleOrderReturnDetailModel = GetDetailData(mainModel.FNo, i);
                        if (saleOrderReturnDetailModel.ID > 0)
                        {
                            cmdList.Add(detailBLL.GetUpdateCommand(saleOrderReturnDetailModel));
                        }
                        else
                        {
                            cmdList.Add(detailBLL.GetInsertCommand(saleOrderReturnDetailModel));
                        }
                    }
                }


                ei = infoBLL.Update(cmdList, _ID);

                if (!ei.IsSuccessed)
                {
                    base.ShowErrorMsg("修改失败！" + ei.Message);
                    return;
                }
            }
            else
            {

                //添加主档
                cmdList.Add(infoBLL.GetInsertCommand(mainModel));
                //添加明细档
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    if (Is.Yes == this.IsAvailabilityRow(i))
                    {
                        cmdList.Add(detailBLL.GetInsertCommand(GetDetailData(mainModel.FNo, i)));
                    }
                }

                // Insert returns the new header id in _ID. AddMinusPoints and MoneyReturnInAccount
                // use it as SourceBillID, and CloseAndOpenInfoWindow opens that record.
                ei = infoBLL.Insert(cmdList, mainModel.FNo, out _ID);


                if (!ei.IsSuccessed)
                {
                    base.ShowErrorMsg("新增失败！" + ei.Message);
                    return;
                }
            }
            // These side records are written by separate BLL calls after the main save, not as
            // part of cmdList.
            AddMinusPoints( mainModel.FNo , membersModel );
            MoneyReturnInAccount(mainModel.FNo, membersModel);


            //会员出库金额、售出金额统计
            membersBLL.UpdateBackStockMoneyAmount(membersModel.ID );
            membersBLL.UpdateBackPaySaleMoneyAmount(membersModel.ID);

            //通知其他窗口刷新
            DRADELIN.Global.GlobalData.MainForm.SendMsg(EventMsgs.SaleReturnInfoRefresh, this._ID);

            SplashScreen.EndDisplay();

            //关闭当前窗口打开详细窗口
            CloseAndOpenInfoWindow();
        }
        #region 扣减积分
        /// <summary>
        /// 扣减积分（如果明细表中最终此信息，有则修改，没有则新增）
        /// </summary>
        private void AddMinusPoints(string  saleOrderReturnNo , VELRODEX.Model.MembersModel membersModel )
        {
            // Writes one points-deduction record per return and reuses the existing record when
            // editing.
            if (false == this.tMinusPoints.ValueIsEffect())
            {
                return;
            }
            VELRODEX.BLL.MemberPointBLL memberPointBLL = new VELRODEX.BLL.MemberPointBLL();
            VELRODEX.Model.MemberPointModel memberPointModel = null;
            // In edit mode the earlier deduction is looked up by this return's id, so it is
            // changed rather than duplicated.
            if ( this._ID > 0) //为修改
            {
             memberPointModel=    memberPointBLL.GetModelBySourceBillID(this._ID);
            }
            if (null == memberPointModel)
            {
                memberPointModel = new VELRODEX.Model.MemberPointModel ();
            }
            //主键信息
            memberPointModel.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(this.datActDate.Value.Date );
            memberPointModel.AddPoints = 0m;
            memberPointModel.MemberID = membersModel.ID ;
            memberPointModel.MemberNo = membersModel.FNo ;
            memberPointModel.MemberName = membersModel.FName ;
            memberPointModel.MemberTypeID = membersModel.MemberTypeID ;
            memberPointModel.MemberTypeName = membersModel.MemberTypeName ;
            memberPointModel.MinusPoints = System.Convert.ToDecimal( this.tMinusPoints.Text);
            // The stored movement is negative, so deducting 50 points records ActPoints of -50.
            memberPointModel.ActPoints = 0-memberPointModel.MinusPoints;           
            memberPointModel.IsDel = 0;
            memberPointModel.Remark = "退货退款积分扣减";
            memberPointModel.SourceBillID = this._ID;
            memberPointModel.SourceBillNo = saleOrderReturnNo;
            memberPointModel.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            memberPointModel.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            memberPointModel.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;

            // A new record is created only for a positive deduction, so 0 points writes nothing.
            // An existing record that drops to 0 or below is marked deleted instead.
            if (memberPointModel.ID <= 0 ) //新增（且扣除积分不为0）
            {
                if (memberPointModel.MinusPoints > 0)
                {
                    memberPointModel.FNo = PublicMethods.GetNewNo(DBTables.T_MemberPoint);
                    memberPointModel.AddTime = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime();
                    memberPointModel.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
                    memberPointModel.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
                    memberPointModel.BillType = MemberPointTypes.ReturnReturnBill.ToString();
                    memberPointModel.BillTypeText = new MemberPointTypeBLL().GetTextByValue(memberPointModel.BillType);
                    memberPointBLL.Insert(memberPointModel);
                }
               
            }
            else //修改
            {
                if (memberPointModel.MinusPoints <= 0)
                {
                    memberPointModel.IsDel = 1; //不要记录为0的，直接删除掉
                }
                memberPointBLL.Update(memberPointModel);
            }
        }

        #endregion

        #region 返回账户
        /// <summary>
        /// 退款入会员帐户（如果明细表中最终此信息，有则修改，没有则新增）
        /// </summary>
        private void MoneyReturnInAccount(string saleOrderReturnNo, VELRODEX.Model.MembersModel membersModel)
        {
            // Mirrors AddMinusPoints for the amount refunded into the member account, linked by
            // this return's id.
            if (false == this.tInAccountMoney.ValueIsEffect())
            {
                return;
            }
            VELRODEX.BLL.MemberAccountBLL memberAccountBLL = new VELRODEX.BLL.MemberAccountBLL();
            VELRODEX.Model.MemberAccountModel memberAccountModel = null;
            if (this._ID > 0) //为修改
            {
                memberAccountModel = memberAccountBLL.GetModelBySourceBillID(this._ID);
            }
            if (null == memberAccountModel)
            {
                memberAccountModel = new VELRODEX.Model.MemberAccountModel();
            }
            //主键信息
            memberAccountModel.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(this.datActDate.Value.Date);

            // The account amount is a pure addition: ActMoney and AddMoney both equal the typed
            // value and MinusMoney is 0.
            memberAccountModel.ActMoney = System.Convert.ToDecimal(this.tInAccountMoney.Text);
            memberAccountModel.AddMoney = memberAccountModel.ActMoney;
            memberAccountModel.MinusMoney = 0m;

            memberAccountModel.MemberID = membersModel.ID;
            memberAccountModel.MemberNo = membersModel.FNo;
            memberAccountModel.MemberName = membersModel.FName;
            memberAccountModel.MemberTypeID = membersModel.MemberTypeID;
            memberAccountModel.MemberTypeName = membersModel.MemberTypeName ;
            memberAccountModel.Remark = "退款入帐户";
            memberAccountModel.SourceBillID = this._ID;
            memberAccountModel.SourceBillNo = saleOrderReturnNo;
            memberAccountModel.IsDel = 0;
            memberAccountModel.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            memberAccountModel.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            memberAccountModel.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;

            // A new account entry is created only for a positive amount, with a freshly generated
            // number. An existing entry reduced to 0 or below is marked deleted.
            if (memberAccountModel.ID <= 0) //新增
            {
                if (memberAccountModel.AddMoney > 0)
                {
                    memberAccountModel.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
                    memberAccountModel.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
                    memberAccountModel.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
                    memberAccountModel.BillType = VELRODEX.Core.MemberAccountBillTypes.ReturnBill.ToString();
                    memberAccountModel.BillTypeText = new MemberAccountDataTypeBLL().GetTextByValue(memberAccountModel.BillType); //销售退款
                    memberAccountModel.FNo = PublicMethods.GetNewNo(DBTables.Detail_MemAccount);//有新的Fno产生
                    memberAccountBLL.Insert(memberAccountModel);
                }
                

            }
            else //修改
            {
                if (memberAccountModel.AddMoney <= 0)
                {
                    memberAccountModel.IsDel = 1; //不要记录为0的，直接删除掉
                }
                memberAccountBLL.Update(memberAccountModel);
            }
        }

        #endregion
        /// <summary>
        /// 关闭本窗口，然后打开详细窗口
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            // By this point _ID holds the saved return's id in both modes, so the info window
            // opens the record just written.
            this.Close();
            DRADELIN.Global.GlobalData.MainForm.OpenWindow(new ReturnGoodsInfo(_ID));
        }


        /// <summary>
        /// 设置默认退货人
        /// </summary>
        private void SetDefActPsn(object sender, EventArgs e)
        {
            // The dialog edits the default person for this form type. On OK the combobox applies
            // the new default, and the dialog is disposed either way.
            DefaultObject frm = new DefaultObject(this.GetType(), DefaultObjectTypes.ActPsn);
            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog(this))
            {
                SetDefaultActPsn();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Keeps labReturnMoney equal to account plus cash. Text that DataManager.IsNumber rejects
        /// counts as 0, so "abc" plus 20 shows 20.
        /// </summary>
        private void ReturnMoneyChange()
        {
            double inAccount = 0d;
            double returnCash = 0d;
            if (DataManager.IsNumber(this.tInAccountMoney.Text))
            {
                inAccount = System.Convert.ToDouble(this.tInAccountMoney.Text);
            }
            if (DataManager.IsNumber(this.tReturnCash.Text))
            {
                returnCash = System.Convert.ToDouble(this.tReturnCash.Text);
            }
            this.labReturnMoney.Text = DataManager.GetRound(inAccount + returnCash).ToString();
        }
        private void tInAccountMoney_TextChanged(object sender, EventArgs e)
        {
            ReturnMoneyChange();
        }

        private void tReturnCash_TextChanged(object sender, EventArgs e)
        {
            ReturnMoneyChange();
        }

        /// <summary>
        /// Double-click moves the whole refund due into the account box and zeroes cash. Both
        /// TextChanged handlers then update the total.
        /// </summary>
        private void tInAccountMoney_DoubleClick(object sender, EventArgs e)
        {
            this.tInAccountMoney.Text = this.labSelectGoodsMoney.Text;
            this.tReturnCash.Text = "0";
        }

        /// <summary>
        /// Double-click moves the whole refund due into cash and zeroes the account box.
        /// </summary>
        private void tReturnCash_DoubleClick(object sender, EventArgs e)
        {
            this.tInAccountMoney.Text = "0";
            this.tReturnCash.Text =this.labSelectGoodsMoney.Text;
        }



        #endregion
    }
}
