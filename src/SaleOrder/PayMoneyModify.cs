/*
 * Creates or edits a payment against one sale order. The int constructor edits an existing payment
 * record and the double constructor starts a new payment for a sale order; both set the shared ID
 * fields before InitUI runs, because InitUI uses `_ID` to choose between loading the stored
 * payment (ShowInfo) and loading the sale order's totals (ShowColPriceInfo). On OK, CheckInputData
 * validates the form, GetInputData builds the header row, and GetDetailData builds one detail row
 * per payment type from the pay control. All of these go to the business layer as one command
 * list, after which member totals are refreshed, the receipt is optionally printed and the main
 * form is notified.
 */
using System;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.Printer.ObjectLib;
using VELRODEX.Model;
using DRADELIN.Properties;
using System.Collections.Generic;

namespace DRADELIN.SaleOrder
{
    public partial class PayMoneyModify : ModifyForm
    {
        /// <summary>
        /// Stays -100 until the add constructor sets it, or until ShowInfo replaces it with the
        /// loaded record's SourceBillID; detail rows and the header's SourceBillID both read it.
        /// </summary>
        private int _saleOrderID = -100;
        /// <summary>
        /// Builds the settings file name from the full type name of PayMoneyPrintSet plus
        /// "Config.xml". InitUI and tsmAutoPrint_Click read and write this same file.
        /// </summary>
        private string _payMoneyPrintConfigFile = new PayMoneyPrintSet(true).GetType().FullName + "Config.xml";

        /// <summary>
        /// 修改对象构造函数
        /// </summary>
        /// <param name="id">主键ID</param>
        public PayMoneyModify(int id)
        {
            InitializeComponent();
            // Must be set before InitUI, which branches on `_ID > 0` to pick edit mode.
            _ID = id;

            InitUI();
        }

        /// <summary>
        /// 新增构造函数
        /// </summary>
        /// <param name="saleOrderID">销售单ID</param>
        public PayMoneyModify(double saleOrderID)
        {
            InitializeComponent();
            // An int argument binds to the int overload, so add mode is reached only by passing a
            // double; Convert.ToInt32 rounds it to the nearest integer.
            _saleOrderID = Convert.ToInt32(saleOrderID);

            InitUI();
        }

        #region 初始化界面

        protected override void InitUI()
        {
            if (_ID > 0)
            {
                SetWindowTitle(StringTable.ModifyTitle);
                // Edit mode shows the existing payment number panel.
                panelNo.Visible = true;
            }
            else
            {
                SetWindowTitle(StringTable.AddTitle);
                panelNo.Visible = false;
                // Add mode hides the number panel and shrinks the form by its height (25) so no
                // empty band is left.
                this.Height -= panelNo.Height;
            }

            labSaleOrderMoney.Text = "0";
            labHavePayMoney.Text = "0";
            labColMoney.Text = "0";

            labMemberType.Text = "";
            // Gives the member type Tag a parseable default, since GetInputData converts it with
            // Convert.ToInt32.
            labMemberType.Tag = "0";

            labOutStockMoney.Text = "0";

            // Fills the payer list; a configured default salesperson overrides the logged-in user
            // as the selection.
            ActPsnDataBind();
            SetDefaultActPsn();

            ucPayMoney.DataBind();

            PayMoneyPrintConfig payMoneyPrintConfig = new PayMoneyPrintConfig(_payMoneyPrintConfigFile);
            PayMoneyPrintModel payMoneyPrintModel   = payMoneyPrintConfig.GetPayMoneyPrintConfig();
            // The menu check mirrors the saved auto-print setting.
            tsmPrintBillAfterPay.Checked = payMoneyPrintModel.PrintBillAfterPay;

            if (_ID > 0)
            {
                ShowInfo();
            }
            else
            {
                ShowColPriceInfo();
            }

            // Called last, after the amounts above have been filled in.
            ucPayMoney.BindCalulateEvt();
        }

        private struct StringTable
        {
            public const string AddTitle   = "销售结账";
            public const string ModifyTitle = "销售结账修改";
            public const string OrderNoIs  = "销售结账单号为：";
            public const string ActPsnIsNull = "请选择收款人！";
        }

        private void PayMoneyModify_Load(object sender, EventArgs e)
        {
            // CanDel is an empty override here.
            CanDel();

            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        private void ActPsnDataBind()
        {
            PsnBLL bll = new PsnBLL();
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(bll.GetDataWithOutLock());
            // Preselects the logged-in user's person ID; SetDefaultActPsn may then replace it.
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
        }

        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnBLL defaultPsnBLL = new Sys_DefaultPsnBLL();
            Sys_DefaultPsnModel model = defaultPsnBLL.GetModel(PsnWorkTypes.销售业务员);

            // Only a stored default with an ID above zero changes the selection.
            if (model != null && model.ID > 0)
            {
                cbActPsn.SelectByValue(model.PsnID);
            }
        }

        /// <summary>
        /// 界面显示主记录信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_PaySaleOrderBLL bll = new V_PaySaleOrderBLL();
            V_PaySaleOrderModel model = bll.GetModelByID(_ID);

            if (model == null)
            {
                // A missing record closes the form, and the rest of the load is skipped.
                NoDataAndClose();
                return;
            }

            // Retargets the form to the payment's own sale order, so a saved edit keeps pointing
            // at the same sale order.
            _saleOrderID = model.SourceBillID;

            labNo.Text = model.FNo;
            datActDate.Text = model.ActDate.ShortDate();
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);

            labMemberNo.Text = model.MemberNo;
            labMemberNo.Tag  = model.MemberID;
            labMemberName.Text = model.MemberName;

            labMemberType.Text = model.MemberTypeName;
            labMemberType.Tag = model.MemberTypeID;

            labSaleOrderMoney.Text = model.SaleOrderMoney.ToString();
            labHavePayMoney.Text = model.HavePayMoney.ToString();
            labOutStockMoney.Text = model.OutStockMoney.ToString();

            // Amount still due is the sale total minus what has been paid, rounded; for example,
            // 1200.50 − 200 gives 1000.50.
            Double colMoney = (Double)(model.SaleOrderMoney - model.HavePayMoney).GetRound();
            labColMoney.Text = colMoney.ToString();

            tRemark.Text = model.Remark;

            // Hands the whole record to the pay control so it can show the stored split between
            // payment types.
            ucPayMoney.ShowDataForModify(model);
        }

        /// <summary>
        /// 显示销售金额
        /// </summary>
        protected void ShowColPriceInfo()
        {
            V_SaleOrderBLL saleOrderBLL = new V_SaleOrderBLL();
            V_SaleOrderModel saleOrderModel = saleOrderBLL.GetModelByID(_saleOrderID);

            if (saleOrderModel == null)
            {
                NoDataAndClose();
                return;
            }

            labMemberNo.Text = saleOrderModel.MemberNo;
            // Tags are stored as strings here but as raw values in ShowInfo; GetInputData calls
            // ToString before converting, so both forms work.
            labMemberNo.Tag = saleOrderModel.MemberID.ToString();
            labMemberName.Text = saleOrderModel.MemberName;

            labMemberType.Text = saleOrderModel.MemberTypeName;
            labMemberType.Tag = saleOrderModel.MemberTypeID.ToString();

            labOutStockMoney.Text = saleOrderModel.OutStockMoney.ToString();
            // In add mode the sale total shown is the order's FinalMoney.
            labSaleOrderMoney.Text = saleOrderModel.FinalMoney.ToString();
            labHavePayMoney.Text = saleOrderModel.HavePayMoney.ToString();
            
            Double colMoney = (Double)(saleOrderModel.FinalMoney - saleOrderModel.HavePayMoney).GetRound();
            labColMoney.Text = colMoney.ToString();

            V_MembersBLL memberBLL = new V_MembersBLL();
            V_MembersModel memberModel = memberBLL.GetModelByID(saleOrderModel.MemberID);

            // If the member cannot be found, the pay control keeps its bound values and gets no
            // balance or points.
            if (memberModel != null)
            {
                ucPayMoney.ShowDataForAdd(colMoney, memberModel.CAccountMoney, memberModel.CPoints);
            }
        }

        /// <summary>
        /// Left empty, so the form offers no delete action.
        /// </summary>
        protected override void CanDel()
        {
        }

        #endregion

        #region 检查输入数据有效性

        /// <summary>
        /// Returns "" when everything is valid, otherwise the first failing message. Checks run in
        /// order: date, payer, the pay control's own checks, the account start date, and the points
        /// start date.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }

            if (!cbActPsn.ValueIsEffect())
            {
                return StringTable.ActPsnIsNull;
            }

            String errMsg = ucPayMoney.CheckInputData();
            if (!String.IsNullOrWhiteSpace(errMsg))
            {
                return errMsg;
            }

            MemberAccountBLL accountBLL = new MemberAccountBLL();
            // The member ID comes from the member number label's Tag, which ShowInfo or
            // ShowColPriceInfo filled.
            if (accountBLL.IsBeforeInitDate(System.Convert.ToInt32(labMemberNo.Tag), new BossDateTime(datActDate.Value.Date)))
            {
                return "结帐日期早于会员帐户初始日期！";
            }

            // The points start date matters only when points are actually spent.
            if (ucPayMoney.ActPoints > 0)
            {
                MemberPointBLL pointBLL = new MemberPointBLL();
                if (pointBLL.IsBeforeInitDate(System.Convert.ToInt32(labMemberNo.Tag), new BossDateTime(datActDate.Value.Date)))
                {
                    return "结帐日期早于会员积分初始日期！";
                }
            }

            return "";
        }

        #endregion

        #region 保存数据

        private PaySaleOrderModel GetInputData()
        {
            PaySaleOrderModel model = new PaySaleOrderModel();

            // A new payment gets a freshly generated number and creation stamps; an edit keeps the
            // shown number and its ID.
            if (_ID <= 0)
            {
                model.FNo            = PublicMethods.GetNewNo(DBTables.PaySaleOrder);
                model.AddUserID      = GlobalData.LoginUser.UserID;
                model.AddUserName    = GlobalData.LoginUser.UserName;
                model.AddTime        = BossDateTime.Now;
            }
            else
            {
                model.FNo            = labNo.Text;
                model.ID             = _ID;
            }

            model.SourceBillID       = _saleOrderID;

            model.MemberID           = Convert.ToInt32(labMemberNo.Tag.ToString());
            model.MemberNo           = labMemberNo.Text;
            model.MemberName         = labMemberName.Text;
            model.MemberTypeID       = Convert.ToInt32(labMemberType.Tag.ToString());
            model.MemberTypeName     = labMemberType.Text;

            model.ActDate            = new BossDateTime(datActDate.Value.Date);
            model.ActPsnID           = Convert.ToInt32(cbActPsn.Value);
            model.ActPsnName         = cbActPsn.Text;

            model.Remark             = tRemark.Text;

            model.AccountMinus       = Convert.ToDecimal(ucPayMoney.AccountMinus);
            model.AccountMoney       = Convert.ToDecimal(ucPayMoney.AccountMoney);
            model.ColMoney           = Convert.ToDecimal(ucPayMoney.ColMoney);
            // These amounts are read back from label text that was written with ToString, so both
            // directions use the current culture.
            model.HavePayMoney       = Convert.ToDecimal(labHavePayMoney.Text);
            model.OutStockMoney      = Convert.ToDecimal(labOutStockMoney.Text);

            // The amount paid is capped at the amount due; for example, PayAmount 500 with
            // ColMoney 450 stores 450.
            if (Convert.ToDecimal(ucPayMoney.PayAmount) > model.ColMoney)
            {
                model.PayMoneyAmount = model.ColMoney;
            }
            else
            {
                model.PayMoneyAmount     = Convert.ToDecimal(ucPayMoney.PayAmount);
            }

            model.PointsAmount       = Convert.ToDecimal(ucPayMoney.PointsAmount);
            model.ActPoints          = Convert.ToDecimal(ucPayMoney.ActPoints);

            model.IsDel              = (int)DatIsDel.NotDel;

            model.UpdateUserID        = GlobalData.LoginUser.UserID;
            model.UpdateUserName      = GlobalData.LoginUser.UserName;
            model.UpdateTime          = BossDateTime.Now;

            return model;
        }

        /// <summary>
        /// Builds one detail row per payment type. ID 0 marks it as new, and it is linked to the
        /// header by FNo and to the sale order by `_saleOrderID`.
        /// </summary>
        private PaySaleOrderDetailModel GetDetailData(String fNo, PayMoneyTypeStruct payType)
        {
            PaySaleOrderDetailModel model = new PaySaleOrderDetailModel();

            model.ID = 0;
            model.FNo = fNo;
            model.SaleOrderID = _saleOrderID;

            model.ActMoney       = payType.ActPrice;
            model.PayTypeID      = payType.PayType;
            model.PayTypeText    = payType.PayTypeText;
            model.IsDel          = (int)DatIsDel.NotDel;

            return model;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            // Moves focus off whatever control was being edited before values are read.
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.SaveData);

            // An empty string means the input passed every check.
            string checkResult = CheckInputData();
            if (checkResult != "")
            {
                ShowErrorMsg(checkResult);
                return;
            }

            PaySaleOrderModel model = GetInputData();

            PaySaleOrderBLL bll = new PaySaleOrderBLL();
            PaySaleOrderDetailBLL detailBLL = new PaySaleOrderDetailBLL();

            ExecuteInfo result = null;
            OleDbCommandList commandCollection = new OleDbCommandList();
            List<PayMoneyTypeStruct> paymentTypelist = ucPayMoney.GetPayTypeList();

            if (_ID > 0)
            {
                model.ID = _ID;
                commandCollection.Add(bll.GetUpdateCommand(model));
                // Edits soft-delete every existing detail row with this payment number and then
                // insert fresh rows, so the stored split is fully replaced. Single quotes in FNo
                // are doubled to keep the SQL literal intact.
                commandCollection.Add(PublicMethods.SetDataIsDelCommand(DBTables.PaySaleOrderDetail, " FNo='" + (model.FNo ?? "").Replace("'", "''") + "'"));

                if (paymentTypelist.Count > 0)
                {
                    for (int i = 0; i < paymentTypelist.Count; i++)
                    {
                        PaySaleOrderDetailModel detailModel = GetDetailData(model.FNo, paymentTypelist[i]);
                        commandCollection.Add(detailBLL.GetInsertCommand(detailModel));
                    }
                }

                // The header update, the detail delete and the inserts are passed together as one
                // command list.
                result = bll.Update(commandCollection, _ID, model.FNo);
                if (!result.IsSuccessed)
                {
                    ShowErrorMsg("修改失败！" + result.Message);
                    return;
                }
            }
            else
            {
                commandCollection.Add(bll.GetInsertCommand(model));
                if (paymentTypelist.Count > 0)
                {
                    for (int i = 0; i < paymentTypelist.Count; i++)
                    {
                        PaySaleOrderDetailModel detailModel = GetDetailData(model.FNo, paymentTypelist[i]);
                        commandCollection.Add(detailBLL.GetInsertCommand(detailModel));
                    }
                }

                // Inser returns the new record's ID through `_ID`; the print step below relies on
                // it in add mode.
                result = bll.Inser(commandCollection, model.FNo, out _ID);
                if (!result.IsSuccessed)
                {
                    ShowErrorMsg("新增失败！" + result.Message);
                    return;
                }
            }

            MembersBLL membersBLL = new MembersBLL();
            // Member totals are recomputed only after the save has succeeded.
            membersBLL.UpdatePaySaleMoneyAmount(Convert.ToInt32(labMemberNo.Tag));

            if (tsmPrintBillAfterPay.Checked)
            {
                // Prints the receipt for the payment just saved, using `_ID`.
                PayMoneyPrintSet print = new PayMoneyPrintSet(_ID);
                print.Show();
            }

            // Tells the main form that payment data has changed.
            GlobalData.MainForm.SendMsg(EventMsgs.PaySaleOrderChanged);

            SplashScreen.EndDisplay();
            Close();
        }

        #endregion

        #region 打印

        private void tsbPrintSet_Click(object sender, EventArgs e)
        {
            PayMoneyPrintSet frmPayPrintSet = new PayMoneyPrintSet();
            // Opens the receipt print settings as a modal dialog owned by this form.
            frmPayPrintSet.ShowDialog(this);
        }

        private void tsmAutoPrint_Click(object sender, EventArgs e)
        {
            // Reloads the saved settings before changing the one flag, so the other saved settings
            // are written back as they were.
            PayMoneyPrintConfig payMoneyPrintConfig = new PayMoneyPrintConfig(_payMoneyPrintConfigFile);
            PayMoneyPrintModel payMoneyPrintModel   = payMoneyPrintConfig.GetPayMoneyPrintConfig();

            tsmPrintBillAfterPay.Checked = !tsmPrintBillAfterPay.Checked;
            payMoneyPrintModel.PrintBillAfterPay = tsmPrintBillAfterPay.Checked;
            payMoneyPrintConfig.SavePayMoneyPrintConfig(payMoneyPrintModel);
        }

        #endregion
    }
}
