/*
 * Edits a purchase cost record that belongs to a purchase order, either creating one from an order
 * or changing an existing one. Each constructor sets _ID, and optionally _purchaseOrderID, before
 * InitUI. InitUI then either loads the saved record through ShowInfo or prefills order details
 * through GetPurchaseOrderInfo. Saving runs AddNewOptions, CheckInputData and GetInputData in that
 * order, inserts or updates the record, passes _purchaseOrderID to UpdatePurchaseCostMoney,
 * notifies the main form and closes. Deletion is a soft delete and only runs while the record has
 * no payments. The link labels and the pay button close this form and open a related window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.LinklabelEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.ControlLib;
using DRADELIN.Global;

namespace DRADELIN.PurchaseOrder
{
    public class PurchaseCostModify : ModifyForm
    {

        #region string
        /// <summary>
        /// Message texts returned by CheckInputData or shown by AddNewOptions; DoAddCostType's {0}
        /// receives the trimmed cost type text the user typed.
        /// </summary>
        private struct StringTable
        {
            public const string DoAddCostType = "是否增加费用类型：{0}？";
            public const string ProviderIsNull = "您未填写供应商！";
            public const string PriceIsError = "金额有误！";
            public const string CostTypeIsNull = "请选择费用类型！";
        }

        #endregion
        #region Components Designer

        private IContainer components;
        private Panel panel1;
        private ToolScriptOperation toptoolStrip;
        private ToolStripButton butOk;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton butExit;
        private Panel panel3;
        private Panel panelNo;
        private Label label24;
        private Label label25;
        private Label labAddDate;
        private Label labAddPsn;
        private Label label10;
        private Label label2;
        private BossComboBox cbCostType;
        private Label label3;
        private Label label4;
        private BossTextBox tActPrice;
        private Label label5;
        private BossTextBox tRemark;
        private Label label6;
        private FindProvider tProvider;
        private ToolStripButton butDel;
        private ToolStripSeparator tssDel;
        private ToolStripButton butPay;
        private ToolStripSeparator tssPay;
        private Panel panel2;
        private Label labNo;
        private Label label7;
        private Label label1;
        private BossDateTimePicker datActDate;
        private Label label9;
        private Label labActPsnName;
        private Label label11;
        private LinkLabel likPurchseOrderNo;
        private DoubleLinkLabel likHavePayMoney;
        #endregion

        /// <summary>
        /// Starts at -100 and keeps it when the single-argument constructor is used for a new
        /// record. ShowInfo replaces it with the loaded record's order ID, so saving and deleting
        /// refresh the right purchase order.
        /// </summary>
        private int _purchaseOrderID = -100;//进货表ID

        /// <summary>
        /// Opens by cost record ID; an ID above zero loads that record, and zero or below starts a
        /// new record with no purchase order.
        /// </summary>
        public PurchaseCostModify(int id)
        {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// 从进货单中打开，新增费用
        /// </summary>
        /// <param name="purchaseOrderID"></param>
        public PurchaseCostModify(int purchaseOrderID, int id)
        {
            // Both fields must be set before InitUI, because InitUI branches on _ID and
            // GetPurchaseOrderInfo reads _purchaseOrderID.
            InitializeComponent();
            _ID = id;
            _purchaseOrderID = purchaseOrderID;
            InitUI();
        }

        protected override void InitUI()
        {
            // A new record has nothing to delete or pay and no cost number yet, so those buttons
            // and panelNo are hidden. The window shrinks by panelNo's height (23 in the designer)
            // so no empty band is left.
            if (_ID <= 0)
            {
                this.butDel.Visible = false;
                this.butPay.Visible = false;
                this.tssPay.Visible = false;
                this.tssDel.Visible = false;

                this.SetWindowTitle("新增进货费用");

                panelNo.Visible = false;

                this.Height -= panelNo.Height;
            }
            else
            {
                this.SetWindowTitle("进货费用信息");
            }

            //绑定费用类型
            CommonDataBLL bllCommonData = new CommonDataBLL(CommonDataTypes.PurchaseCostType);
            // Must run before ShowInfo, which selects the saved cost type among these bound items.
            this.cbCostType.DataBindWithValueAndFName(bllCommonData.GetDataWithOutLock());

            // Defaults for a new record: the order link opens ID 0 when no order is loaded, and a
            // paid amount of "0" keeps the paid-money link inert. ShowInfo overwrites the footer
            // labels with the last update user and date.
            likPurchseOrderNo.Tag = 0;
            likHavePayMoney.Text = "0";
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

            if (_ID > 0)
            {
                ShowInfo();
            }
            else
            {
                GetPurchaseOrderInfo();
            }
        }

        private void PurchaseCostModify_Load(object sender, EventArgs e)
        {
            // CanDel has an empty body here, so loading only applies ControlStyle to the form's
            // controls.
            CanDel();

            ControlStyle cStyle = new ControlStyle(this);
            cStyle.SetStyle();
        }

        /// <summary>
        /// Builds the model from the controls. It relies on CheckInputData having passed, so
        /// tActPrice converts to a decimal. labActPsnName.Tag is read as an int, and only
        /// GetPurchaseOrderInfo or ShowInfo fills it.
        /// </summary>
        private PurchaseCostModel GetInputData()
        {
            PurchaseCostModel info = new PurchaseCostModel();

            info = new PurchaseCostModel();

            info.ActMoney = Convert.ToDecimal(tActPrice.Text);
            info.ActDate = new BossDateTime(datActDate.Value.Date);
            info.PurchaseOrderNo = likPurchseOrderNo.Text;

            info.ProviderID = tProvider.Value;
            info.ProviderName = tProvider.Text;

            info.PurchaseCostTypeID = cbCostType.ValueToInt();
            info.PurchaseCostTypeName = cbCostType.Text;
            info.Remark = tRemark.Text;

            info.ActPsnID = (int)labActPsnName.Tag;
            info.ActPsnName = labActPsnName.Text;

            if (_ID <= 0)
            {
                // A new cost is attached to _purchaseOrderID, gets a fresh number for the
                // PurchaseCost table, and starts with payment process 0 and the current user as
                // adder.
                info.BillType = BillTypes.PurchaseCostBill.ToString();
                info.PurchaseOrderID = _purchaseOrderID;//绑定到进货单
                info.FNo = PublicMethods.GetNewNo(DBTables.PurchaseCost);
                info.PaymentProcess = 0;
                info.PaymentProcessText = EnumManager.GetProcessesText(0);
                info.IsDel = 0;
                info.AddTime = BossDateTime.Now;
                info.AddUserID = GlobalData.LoginUser.UserID;
                info.AddUserName = GlobalData.LoginUser.UserName;
            }
            else
            {
                //变更付款状态
                decimal havePayMoney = Convert.ToDecimal(likHavePayMoney.Text);
                // Recomputes the payment process from the paid amount that CheckInputData has just
                // reloaded. For an amount of 500: paid 0 gives 0, paid 200 gives 1, and paid 500
                // gives 2. An amount below the paid sum never reaches this point.
                if (havePayMoney == 0)
                {
                    info.PaymentProcess = 0;
                    info.PaymentProcessText = EnumManager.GetProcessesText(0);
                }
                else
                {
                    if (info.ActMoney == havePayMoney)
                    {
                        info.PaymentProcess = 2;
                        info.PaymentProcessText = EnumManager.GetProcessesText(2);
                    }
                    else
                    {
                        info.PaymentProcess = 1;
                        info.PaymentProcessText = EnumManager.GetProcessesText(1);
                    }
                }
            }

            // The update fields are stamped on both new and existing records.
            info.UpdateTime = BossDateTime.Now;
            info.UpdateUserID = GlobalData.LoginUser.UserID;
            info.UpdateUserName = GlobalData.LoginUser.UserName;

            return info;
        }

        /// <summary>
        /// 从进货单中打开，获取进货单信息
        /// </summary>
        private void GetPurchaseOrderInfo()
        {
            PurchaseOrderBLL bllPurchaseOrder = new PurchaseOrderBLL();
            PurchaseOrderModel pInfo = bllPurchaseOrder.GetModelByID(_purchaseOrderID);
            // If the order is not found, the method returns silently, and the form keeps its
            // defaults: order link Tag 0, provider Value -100 and an empty person Tag.
            if (pInfo == null)
            {
                return;
            }

            likPurchseOrderNo.Text = pInfo.FNo;
            likPurchseOrderNo.Tag = pInfo.ID;

            this.tProvider.Value = pInfo.ProviderID;
            this.tProvider.Text = pInfo.ProviderName;

            this.datActDate.Value = pInfo.ActDate.Value;
            this.labActPsnName.Text = pInfo.ActPsnName;
            this.labActPsnName.Tag = pInfo.ActPsnID;

            // Puts the cursor in the amount box, the first field left for the user to fill once
            // the order details are copied in.
            ActiveControl = tActPrice;
            tActPrice.Focus();
        }

        protected override void ShowInfo()
        {
            V_PurchaseCostBLL bllPurchaseCost = new V_PurchaseCostBLL();
            V_PurchaseCostModel info = bllPurchaseCost.GetModelByID(_ID);

            // A record that no longer exists closes the form through NoDataAndClose instead of
            // showing empty fields.
            if (info == null) 
            { 
                NoDataAndClose();
                return; 
            }

            labNo.Text = info.FNo;
            likPurchseOrderNo.Text = info.PurchaseOrderNo;
            likPurchseOrderNo.Tag = info.PurchaseOrderID;
            // Taken from the record because the single-argument constructor leaves this field at
            // -100.
            _purchaseOrderID = info.PurchaseOrderID;

            tProvider.Text = info.ProviderName;
            tProvider.Value = info.ProviderID;

            this.cbCostType.SelectItemAtModifyInfo(info.PurchaseCostTypeID, info.PurchaseCostTypeName); 
            this.tActPrice.Text = info.ActMoney.ToString();
            this.datActDate.Value = info.ActDate.Value;

            this.tRemark.Text = info.Remark;
            this.labActPsnName.Text = info.ActPsnName;
            this.labActPsnName.Tag = info.ActPsnID;

            likHavePayMoney.Text = info.HavePayMoney.ToString();

            this.labAddPsn.Text = info.UpdateUserName;
            this.labAddDate.Text = info.UpdateTime.ShortDate();

            // Once a payment exists, the record cannot be deleted and its provider is locked. A
            // fully paid record (process 2) also cannot receive further payment.
            if (info.PaymentProcess != 0)
            {
                this.butDel.Enabled = false;

                //有付款计划不能修改供应商
                tProvider.ReadOnly = true;

                //付款完结不能付款
                if (info.PaymentProcess == 2)
                {
                    this.butPay.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 增加是否能删除控制
        /// 对应的按钮不可见则不执行此代码
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 检测输入数据
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // The checks run in this order, so only the first problem is reported. An empty string
            // means the input is valid.
            if (!this.tProvider.ValueIsEffect())
            {
                return StringTable.ProviderIsNull;
            }

            if (!this.tActPrice.ValueIsEffect())
            {
                return StringTable.PriceIsError; ;
            }

            if (!cbCostType.ValueIsEffect())
            {
                return StringTable.CostTypeIsNull;
            }

            if (_ID > 0)
            {
                // Re-reads the paid total from the database and shows it, so GetInputData derives
                // the payment process from current data. For example, if 300 is already paid, an
                // amount of 250 is rejected.
                PurchaseCostBLL bllPurchaseCost = new PurchaseCostBLL();
                decimal havePayMoney = bllPurchaseCost.GetHavePayMoneyByID(_ID);
                likHavePayMoney.Text = havePayMoney.ToString();
                if (Convert.ToDecimal(tActPrice.Text) < havePayMoney)
                {
                    return "金额不能小于已付款！";
                }
            }

            return "";
        }

        /// <summary>
        /// 添加新的费用类型
        /// </summary>
        /// <returns></returns>
        private Is AddNewOptions()
        {
            // Acts only when the typed text matches no list item (SelectedIndex -1) and is not
            // blank. Returning Is.No aborts the save, both when the user declines and when the
            // insert fails. Blank text returns Is.Yes and is then rejected by CheckInputData.
            string costTypeText = cbCostType.Text.Trim();
            //添加没有的费用类型 用户确认
            if (cbCostType.SelectedIndex == -1 && costTypeText.Length > 0)
            {
                if (DialogResult.No == ShowQuestionMsg(string.Format(StringTable.DoAddCostType, costTypeText)))
                {
                    return Is.No;
                }

                CommonDataBLL bllCommonData = new CommonDataBLL(CommonDataTypes.PurchaseCostType);
                ExecuteInfo info = bllCommonData.Insert(costTypeText, "", Is.No, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);

                //添加失败 跳过添加
                if (!info.IsSuccessed)
                {
                    return Is.No;
                }

                // The new item takes GetMaxValue as its ID and is selected, so ValueIsEffect and
                // ValueToInt then see the newly stored type.
                this.cbCostType.AddItem(new ComboBoxItem(bllCommonData.GetMaxValue(), costTypeText));
                cbCostType.SelectByText(costTypeText);
            }

            return Is.Yes;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            //新增费用类型
            if (AddNewOptions() == Is.No) return;

            SplashScreen.BeginDisplay(WaitTypes.ExecuteWaitTime);

            string errMsg = CheckInputData();
            if (!string.IsNullOrEmpty(errMsg))
            {
                ShowErrorMsg(errMsg);
                return;
            }

            
            PurchaseCostModel info = this.GetInputData();
            ExecuteInfo ret;

            PurchaseCostBLL bllPurchaseCost = new PurchaseCostBLL();
            // An existing record needs _ID copied onto the model so Update targets it. Failures
            // show the data layer's message and keep the form open.
            if (_ID > 0)
            {
                info.ID = _ID;
                ret = bllPurchaseCost.Update(info);
                if (!ret.IsSuccessed)
                {
                    ShowErrorMsg("修改失败！" + ret.Message);
                    return;
                }
            }
            else
            {
                ret = bllPurchaseCost.Insert(info);
                if (!ret.IsSuccessed)
                {
                    ShowErrorMsg("新增失败！" + ret.Message);
                    return;
                }
            }

            if (ret.IsSuccessed)
            {
                //更新进货表信息
                PurchaseOrderBLL bllPurchaseOrder = new PurchaseOrderBLL();
                // Recalculates the purchase order's cost total after the change. For a new record,
                // SetPurchasingReceiver is still sent with the form's original _ID, which is zero
                // or below.
                bllPurchaseOrder.UpdatePurchaseCostMoney(_purchaseOrderID);

                GlobalData.MainForm.SendMsg(EventMsgs.SetPurchasingReceiver, _ID);
                Close();
            }

            SplashScreen.EndDisplay();
        }

        private void butDel_Click(object sender, EventArgs e)
        {
            // Reloads the record instead of trusting the form's state and deletes only while
            // PaymentProcess is 0. SetDataIsDel marks the row deleted, and the order total is then
            // refreshed as on save.
            if (_ID > 0)
            {
                PurchaseCostBLL bllPurchaseCost = new PurchaseCostBLL();
                PurchaseCostModel info = bllPurchaseCost.GetModelByID(_ID);
                if (info != null && info.PaymentProcess == 0)
                {
                    SplashScreen.BeginDisplay(WaitTypes.ExecuteWaitTime);
                    ExecuteInfo ret = PublicMethods.SetDataIsDel(DBTables.PurchaseCost, _ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                    SplashScreen.EndDisplay();

                    if (ret.IsSuccessed)
                    {
                        PurchaseOrderBLL bllPurchaseOrder = new PurchaseOrderBLL();
                        bllPurchaseOrder.UpdatePurchaseCostMoney(_purchaseOrderID);

                        GlobalData.MainForm.SendMsg(EventMsgs.SetPurchasingReceiver, _ID);
                        Close();
                    }
                    else
                    {
                        ShowErrorMsg("修改失败！" + ret.Message);
                    }
                }
                else
                {
                    ShowErrorMsg("该单据已有付款，不能删除！");
                }
               
            }
        }

        private void butPay_Click(object sender, EventArgs e)
        {
            // Closes this form and then opens the payment window for this cost, passing the ID as
            // a double.
            Close();
            GlobalData.MainForm.OpenWindow(new PayCostModify(Convert.ToDouble(_ID)));
        }

        private void likPurchseOrderNo_Click(object sender, EventArgs e)
        {
            Close();
            // Tag holds the order ID set by GetPurchaseOrderInfo or ShowInfo, or 0 when no order
            // was loaded.
            OpenDialog.PurchaseOrderDlg(Convert.ToInt32(likPurchseOrderNo.Tag));
        }

        private void likHavePayMoney_Click(object sender, EventArgs e)
        {
            // Does nothing until something has been paid; otherwise it opens the payment detail
            // list filtered by this cost's number from labNo.
            if (Convert.ToDouble(likHavePayMoney.Text) <= 0) return;

            Close();
            GlobalData.MainForm.OpenWindow(new PayCostDetailList(labNo.Text));
        }

        #region 释放资源
        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new System.Windows.Forms.ToolStripButton();
            this.tssDel = new System.Windows.Forms.ToolStripSeparator();
            this.butPay = new System.Windows.Forms.ToolStripButton();
            this.tssPay = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labAddDate = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.panelNo = new System.Windows.Forms.Panel();
            this.likHavePayMoney = new VELRODEX.Core.ControlLib.LinklabelEx.DoubleLinkLabel();
            this.labNo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tActPrice = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbCostType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.likPurchseOrderNo = new System.Windows.Forms.LinkLabel();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.tProvider = new DRADELIN.ControlLib.FindProvider();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labActPsnName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelNo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(575, 48);
            this.panel1.TabIndex = 3;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butOk,
            this.toolStripSeparator1,
            this.butDel,
            this.tssDel,
            this.butPay,
            this.tssPay,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(575, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butDel
            // 
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 45);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // tssDel
            // 
            this.tssDel.Name = "tssDel";
            this.tssDel.Size = new System.Drawing.Size(6, 48);
            // 
            // butPay
            // 
            this.butPay.Image = global::DRADELIN.Properties.Resources.Money;
            this.butPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPay.Name = "butPay";
            this.butPay.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butPay.Size = new System.Drawing.Size(45, 45);
            this.butPay.Text = "付  款";
            this.butPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butPay.Click += new System.EventHandler(this.butPay_Click);
            // 
            // tssPay
            // 
            this.tssPay.Name = "tssPay";
            this.tssPay.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.labAddDate);
            this.panel3.Controls.Add(this.labAddPsn);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 266);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(575, 42);
            this.panel3.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(327, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "添加日期：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(97, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "添加人：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(398, 7);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 3;
            this.labAddDate.Text = "添加日期";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(156, 7);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 1;
            this.labAddPsn.Text = "添加人";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.likHavePayMoney);
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label7);
            this.panelNo.Controls.Add(this.label11);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(575, 23);
            this.panelNo.TabIndex = 2;
            // 
            // likHavePayMoney
            // 
            this.likHavePayMoney.AutoSize = true;
            this.likHavePayMoney.Location = new System.Drawing.Point(414, 9);
            this.likHavePayMoney.Name = "likHavePayMoney";
            this.likHavePayMoney.Size = new System.Drawing.Size(29, 12);
            this.likHavePayMoney.TabIndex = 3;
            this.likHavePayMoney.TabStop = true;
            this.likHavePayMoney.Text = "0.00";
            this.likHavePayMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likHavePayMoney.Click += new System.EventHandler(this.likHavePayMoney_Click);
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(107, 9);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "费用单号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "费用单号：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(355, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "已付款：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.Location = new System.Drawing.Point(105, 88);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(392, 95);
            this.tRemark.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(61, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "备注：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(503, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "元";
            // 
            // tActPrice
            // 
            this.tActPrice.AllowNull = false;
            this.tActPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tActPrice.ChageEnterToTab = true;
            this.tActPrice.DataType = VELRODEX.Core.TextType.Money;
            this.tActPrice.Location = new System.Drawing.Point(411, 29);
            this.tActPrice.MaxLength = 50;
            this.tActPrice.Name = "tActPrice";
            this.tActPrice.Size = new System.Drawing.Size(86, 21);
            this.tActPrice.TabIndex = 11;
            this.tActPrice.Text = "0";
            this.tActPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCostType
            // 
            this.cbCostType.AllowNull = false;
            this.cbCostType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbCostType.DisplayMember = "Name";
            this.cbCostType.FormattingEnabled = true;
            this.cbCostType.Location = new System.Drawing.Point(105, 58);
            this.cbCostType.Name = "cbCostType";
            this.cbCostType.ReadOnly = false;
            this.cbCostType.Size = new System.Drawing.Size(130, 20);
            this.cbCostType.TabIndex = 9;
            this.cbCostType.ValueMember = "ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "费用类型：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(37, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "进货单号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(343, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "费用总额：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "供应商：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.likPurchseOrderNo);
            this.panel2.Controls.Add(this.datActDate);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tProvider);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tRemark);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.labActPsnName);
            this.panel2.Controls.Add(this.tActPrice);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cbCostType);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 71);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(575, 195);
            this.panel2.TabIndex = 0;
            // 
            // likPurchseOrderNo
            // 
            this.likPurchseOrderNo.AutoSize = true;
            this.likPurchseOrderNo.Location = new System.Drawing.Point(104, 7);
            this.likPurchseOrderNo.Name = "likPurchseOrderNo";
            this.likPurchseOrderNo.Size = new System.Drawing.Size(53, 12);
            this.likPurchseOrderNo.TabIndex = 1;
            this.likPurchseOrderNo.TabStop = true;
            this.likPurchseOrderNo.Text = "进货单号";
            this.likPurchseOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likPurchseOrderNo.Click += new System.EventHandler(this.likPurchseOrderNo_Click);
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(411, 58);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(110, 21);
            this.datActDate.TabIndex = 7;
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = false;
            this.tProvider.Location = new System.Drawing.Point(105, 28);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(210, 20);
            this.tProvider.TabIndex = 5;
            this.tProvider.Value = -100;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(355, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "进货人：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(367, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "日期：";
            // 
            // labActPsnName
            // 
            this.labActPsnName.AutoSize = true;
            this.labActPsnName.Location = new System.Drawing.Point(413, 7);
            this.labActPsnName.Name = "labActPsnName";
            this.labActPsnName.Size = new System.Drawing.Size(41, 12);
            this.labActPsnName.TabIndex = 3;
            this.labActPsnName.Text = "进货人";
            // 
            // PurchaseCostModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 308);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PurchaseCostModify";
            this.Text = "新增进货费用";
            this.Load += new System.EventHandler(this.PurchaseCostModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
