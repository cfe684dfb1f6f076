/*
 * Collects a payment against a sale order as an account deduction plus one cash-type amount, and
 * shows the derived total, change and points in labels. The host sets ColMoney, AccountMoney and
 * PointsAmount; each setter refills the input boxes and recomputes the labels. BindCalulateEvt
 * then wires the money boxes so that edits recompute, restores the two remembered checkbox states
 * and picks the payment type from common data. CheckInputData validates the input. AutoPayMoney
 * inserts a payment record and an optional detail row, updates the member's total, may open a
 * print dialog and notifies the main form. SaveSetting writes the checkbox states back.
 */
namespace DRADELIN.SaleOrder
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using VELRODEX.BLL;
    using VELRODEX.Core;
    using VELRODEX.Core.ControlLib;
    using VELRODEX.Core.ControlLib.DateTimeEx;
    using VELRODEX.Core.ControlLib.labelEx;
    using VELRODEX.Core.ControlLib.TextBoxEx;
    using VELRODEX.Model;
    using DRADELIN.Global;

    public class UCPaySaleOrderMoney : BaseUI
    {
        /// <summary>
        /// The amount to collect, clamped to zero or more by the ColMoney setter; it caps
        /// PayMoneyAmount and feeds the change and points calculations.
        /// </summary>
        private double _colMoney = 0.0;
        private double _accountMinus;
        private double _payCash;
        private double _actPoints;
        private double _pointsAmount;
        private double _accountMoney = 0.0;
        private double _payAmount;
        /// <summary>
        /// Re-entry guard for CaculateGiveChange: writing labPayAmount.Text fires its TextChanged,
        /// which is bound to MoneyChanged and would otherwise call CaculateGiveChange again.
        /// </summary>
        private bool _isCaculateGive = false;
        /// <summary>
        /// Second guard, set only inside MoneyChanged, so events raised during a recalculation do
        /// not start another one.
        /// </summary>
        private bool _caculatting;
        private IContainer components;
        private GroupBox groupBox1;
        private Label label17;
        private DoubleLabel labAccountBalance;
        private Label label15;
        private DoubleLabel labAccountMoney;
        private BossTextBox tAccountMinus;
        private Label label4;
        private Label label12;
        private DoubleLabel labPayAmount;
        private DoubleLabel labGiveChange;
        private Label label18;
        private Label label20;
        private BossTextBox tActPoints;
        private Label label8;
        private DoubleLabel labPointsAmount;
        private Label label22;
        private DoubleLabel labNewPoints;
        private ToolTip toolTip1;
        private BossTextBox tPayCash;
        private Label labCash;
        private CheckBox chkPayMoney;
        private CheckBox chkPrintBill;

        public UCPaySaleOrderMoney()
        {
            // InitUI must run after InitializeComponent because it uses toolTip1 and the labels
            // created there; calculation events are not bound until BindCalulateEvt is called.
            this.InitializeComponent();
            this.InitUI();
        }

        /// <summary>
        /// Called from the PointsAmount setter and from tActPoints_TextChanged, so the label
        /// follows either the starting points or the points earned this time.
        /// </summary>
        private void CalulateNewPoints()
        {
            this.labNewPoints.Text = PayMoneyCalculate.NewPoints(this._pointsAmount, this._actPoints).ToString();
        }

        /// <summary>
        /// Nothing is written unless the pay box is checked and the displayed total is above zero;
        /// otherwise a new default ExecuteInfo is returned.
        /// </summary>
        public ExecuteInfo AutoPayMoney(SaleOrderModel saleOrderModel)
        {
            ExecuteInfo info = null;
            if (this.IsPayMoney && (Convert.ToDecimal(this.labPayAmount.Text) > 0M))
            {
                PaySaleOrderModel inputData = this.GetInputData(saleOrderModel);
                PaySaleOrderBLL bll = new PaySaleOrderBLL();
                PaySaleOrderDetailBLL detailBLL = new PaySaleOrderDetailBLL();
                OleDbCommandList cmdList = new OleDbCommandList();
                cmdList.Add(bll.GetInsertCommand(inputData));
                // A detail row is added only when the cash amount is positive; the account
                // deduction is carried on the header record alone.
                if (Convert.ToDecimal(this.tPayCash.Text) > 0M)
                {
                    cmdList.Add(detailBLL.GetInsertCommand(this.GetDetailData(inputData.FNo, saleOrderModel.ID)));
                }
                int sourceBillID = 0;
                // Both commands are passed to a single Inser call, and the returned sourceBillID
                // is the id later handed to PayMoneyPrintSet.
                info = bll.Inser(cmdList, inputData.FNo, out sourceBillID);
                if (info.IsSuccessed)
                {
                    // The member update, print dialog and main-form message run only when the
                    // insert reports success.
                    new MembersBLL().UpdatePaySaleMoneyAmount(saleOrderModel.MemberID);
                    if (this.chkPrintBill.Checked)
                    {
                        new PayMoneyPrintSet(sourceBillID).Show(this.FindForm());
                    }
                    GlobalData.MainForm.SendMsg(EventMsgs.Updatemoneyamount);
                }
            }
            else
            {
                info = new ExecuteInfo();
            }
            return info;
        }

        /// <summary>
        /// Call this once after the amounts are set; each call adds the five handlers again, so a
        /// second call would make every edit recalculate more than once.
        /// </summary>
        public void BindCalulateEvt()
        {
            this.labPayAmount.TextChanged += new EventHandler(this.MoneyChanged);
            this.tAccountMinus.LostFocus += new EventHandler(this.MoneyChanged);
            this.tAccountMinus.TextChanged += new EventHandler(this.MoneyChanged);
            this.tPayCash.LostFocus += new EventHandler(this.MoneyChanged);
            this.tPayCash.TextChanged += new EventHandler(this.MoneyChanged);
            this.CaculateGiveChange();
            Sys_SettingBLL settingBLL = new Sys_SettingBLL();
            string setting = settingBLL.GetValue("QuickSaleOrderPay", "QuickPay");
            // An empty setting leaves the checkbox as it is; any other value must parse as an
            // integer, and 1 means checked.
            if (setting.Length > 0)
            {
                if (Convert.ToInt32(setting) == 1)
                {
                    this.chkPayMoney.Checked = true;
                }
                else
                {
                    this.chkPayMoney.Checked = false;
                }
            }
            setting = settingBLL.GetValue("QuickSaleOrderPay", "PrintBill");
            if (setting.Length > 0)
            {
                if (Convert.ToInt32(setting) == 1)
                {
                    this.chkPrintBill.Checked = true;
                }
                else
                {
                    this.chkPrintBill.Checked = false;
                }
            }
            // Row 0 becomes the provisional payment type, and the first row with IsDef equal to 1
            // replaces it. With rows A (IsDef 0), B (1) and C (1), B is shown; if no row is a
            // default, A stays. The Tag holds FValue, which GetDetailData later parses as
            // PayTypeID.
            DataTable payTypes = new CommonDataBLL(CommonDataTypes.PayMonth).GetDataWithOutLock();
            if (payTypes.Rows.Count > 0)
            {
                for (int i = 0; i < payTypes.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        this.labCash.Text = string.Format("{0}：", payTypes.Rows[i]["FName"].ToString());
                        this.labCash.Tag = payTypes.Rows[i]["FValue"].ToString();
                        if (Convert.ToInt32(payTypes.Rows[i]["IsDef"].ToString()) == 1)
                        {
                            break;
                        }
                        continue;
                    }
                    if (Convert.ToInt32(payTypes.Rows[i]["IsDef"].ToString()) == 1)
                    {
                        this.labCash.Text = string.Format("{0}：", payTypes.Rows[i]["FName"].ToString());
                        this.labCash.Tag = payTypes.Rows[i]["FValue"].ToString();
                        break;
                    }
                }
            }
            else
            {
                // With no payment types the cash box is hidden, and UpdateAccountMinus then puts
                // the whole remainder on the account and sets the cash box to "0".
                this.labCash.Visible = false;
                this.tPayCash.Visible = false;
            }
            this.PayMoneyChange();
        }

        /// <summary>
        /// Wired to DoubleClick on both money boxes: it restores the default split and then
        /// recomputes the totals.
        /// </summary>
        private void butPayAll_Click(object sender, EventArgs e)
        {
            this.UpdateAccountMinus();
            this.CaculateGiveChange();
        }

        /// <summary>
        /// Returns an empty string when the input is valid or when payment is not checked. A box
        /// with an invalid value is reset to "0" before the message is returned. The deduction
        /// check compares the last computed _accountMinus with the amount in the account.
        /// </summary>
        public string CheckInputData()
        {
            if (this.chkPayMoney.Checked)
            {
                if (!this.tAccountMinus.ValueIsEffect())
                {
                    this.tAccountMinus.Text = "0";
                    return "账户扣款金额有误！";
                }
                if (this._accountMinus > this._accountMoney)
                {
                    return "账户扣款金额大于帐户金额！";
                }
                if (!this.tPayCash.ValueIsEffect())
                {
                    this.tPayCash.Text = "0";
                    return "付现金额有误！";
                }
                if (!this.tActPoints.ValueIsEffect())
                {
                    this.tActPoints.Text = "0";
                    return "积分有误！";
                }
            }
            return "";
        }

        private void chkPayMoney_CheckedChanged(object sender, EventArgs e)
        {
            this.PayMoneyChange();
        }

        /// <summary>
        /// Steps run in this order: read the deduction, show the balance, read the cash, total =
        /// deduction + cash (30 + 50 = 80), show the rounded total, derive the points from that
        /// label, then compute the change. Writing tActPoints.Text fires tActPoints_TextChanged, so
        /// any points the user typed are replaced whenever the money changes.
        /// </summary>
        protected void CaculateGiveChange()
        {
            if (!this._isCaculateGive)
            {
                this._isCaculateGive = true;
                this._accountMinus = DataManager.GetRound(this.tAccountMinus.Text);
                this.labAccountBalance.Text = PayMoneyCalculate.Balance(Convert.ToDouble(this.labAccountMoney.Text), this._accountMinus).ToString();
                this._payCash = DataManager.GetRound(this.tPayCash.Text);
                this._payAmount = this._accountMinus + this._payCash;
                this.labPayAmount.Text = DataManager.GetRound(this._payAmount).ToString();
                this.tActPoints.Text = PayMoneyCalculate.ActPoints(Convert.ToDouble(this.labPayAmount.Text), this._colMoney).ToString();
                this.labGiveChange.Text = PayMoneyCalculate.GiveChange(this._payAmount, this._colMoney).ToString();
                this._isCaculateGive = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// PayTypeText drops the last character of labCash.Text, which is the full-width colon
        /// appended after the name.
        /// </summary>
        private PaySaleOrderDetailModel GetDetailData(string fNo, int saleOrderID)
        {
            return new PaySaleOrderDetailModel { 
                ID = 0,
                FNo = fNo,
                SaleOrderID = saleOrderID,
                ActMoney = Convert.ToDecimal(this.tPayCash.Text),
                PayTypeID = Convert.ToInt32(this.labCash.Tag),
                PayTypeText = this.labCash.Text.Substring(0, this.labCash.Text.Length - 1),
                IsDel = 0
            };
        }

        /// <summary>
        /// PayMoneyAmount is the smaller of the displayed total and _colMoney: a total of 120
        /// against 100 to collect records 100, and the excess shows as change.
        /// </summary>
        private PaySaleOrderModel GetInputData(SaleOrderModel saleOrderModel)
        {
            return new PaySaleOrderModel { 
                FNo = PublicMethods.GetNewNo(DBTables.PaySaleOrder),
                AddUserID = GlobalData.LoginUser.UserID,
                AddUserName = GlobalData.LoginUser.UserName,
                AddTime = BossDateTime.Now,
                SourceBillID = saleOrderModel.ID,
                MemberID = saleOrderModel.MemberID,
                MemberNo = saleOrderModel.MemberNo,
                MemberName = saleOrderModel.MemberName,
                MemberTypeID = saleOrderModel.MemberTypeID,
                MemberTypeName = saleOrderModel.MemberTypeName,
                ActDate = saleOrderModel.ActDate,
                ActPsnID = saleOrderModel.ActPsnID,
                ActPsnName = saleOrderModel.ActPsnName,
                Remark = "",
                AccountMinus = Convert.ToDecimal(this.tAccountMinus.Text),
                AccountMoney = Convert.ToDecimal(this.labAccountMoney.Text),
                ColMoney = Convert.ToDecimal(this._colMoney),
                HavePayMoney = 0M,
                OutStockMoney = saleOrderModel.OutStockMoney,
                PayMoneyAmount = (Convert.ToDecimal(this.labPayAmount.Text) > Convert.ToDecimal(this._colMoney)) ? Convert.ToDecimal(this._colMoney) : Convert.ToDecimal(this.labPayAmount.Text),
                PointsAmount = Convert.ToDecimal(this.labPointsAmount.Text),
                ActPoints = Convert.ToDecimal(this.tActPoints.Text),
                IsDel = 0,
                UpdateUserID = GlobalData.LoginUser.UserID,
                UpdateUserName = GlobalData.LoginUser.UserName,
                UpdateTime = BossDateTime.Now
            };
        }

        /// <summary>
        /// Designer layout. The DoubleClick on both money boxes goes to butPayAll_Click, and both
        /// checkboxes call chkPayMoney_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.chkPrintBill = new CheckBox();
            this.chkPayMoney = new CheckBox();
            this.label20 = new Label();
            this.tActPoints = new BossTextBox();
            this.label17 = new Label();
            this.label8 = new Label();
            this.labAccountBalance = new DoubleLabel();
            this.labPointsAmount = new DoubleLabel();
            this.label15 = new Label();
            this.label22 = new Label();
            this.labAccountMoney = new DoubleLabel();
            this.labNewPoints = new DoubleLabel();
            this.tPayCash = new BossTextBox();
            this.labCash = new Label();
            this.tAccountMinus = new BossTextBox();
            this.label4 = new Label();
            this.label12 = new Label();
            this.labPayAmount = new DoubleLabel();
            this.labGiveChange = new DoubleLabel();
            this.label18 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.chkPrintBill);
            this.groupBox1.Controls.Add(this.chkPayMoney);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.tActPoints);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.labAccountBalance);
            this.groupBox1.Controls.Add(this.labPointsAmount);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.labAccountMoney);
            this.groupBox1.Controls.Add(this.labNewPoints);
            this.groupBox1.Controls.Add(this.tPayCash);
            this.groupBox1.Controls.Add(this.labCash);
            this.groupBox1.Controls.Add(this.tAccountMinus);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.labPayAmount);
            this.groupBox1.Controls.Add(this.labGiveChange);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Location = new Point(4, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(525, 101);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.chkPrintBill.AutoSize = true;
            this.chkPrintBill.Location = new Point(203, 1);
            this.chkPrintBill.Name = "chkPrintBill";
            this.chkPrintBill.Size = new Size(72, 16);
            this.chkPrintBill.TabIndex = 18;
            this.chkPrintBill.Text = "打印小票";
            this.chkPrintBill.UseVisualStyleBackColor = true;
            this.chkPrintBill.CheckedChanged += new EventHandler(this.chkPayMoney_CheckedChanged);
            this.chkPayMoney.AutoSize = true;
            this.chkPayMoney.Location = new Point(24, 1);
            this.chkPayMoney.Name = "chkPayMoney";
            this.chkPayMoney.Size = new Size(78, 16);
            this.chkPayMoney.TabIndex = 18;
            this.chkPayMoney.Text = "付款/结账";
            this.chkPayMoney.UseVisualStyleBackColor = true;
            this.chkPayMoney.CheckedChanged += new EventHandler(this.chkPayMoney_CheckedChanged);
            this.label20.AutoSize = true;
            this.label20.Location = new Point(201, 78);
            this.label20.Name = "label20";
            this.label20.Size = new Size(65, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "本次积分：";
            this.tActPoints.AllowNull = false;
            this.tActPoints.BackColor = Color.FromArgb(255, 230, 230);
            this.tActPoints.ChageEnterToTab = true;
            this.tActPoints.DataType = TextType.Money;
            this.tActPoints.Location = new Point(271, 74);
            this.tActPoints.MaxLength = 50;
            this.tActPoints.Name = "tActPoints";
            this.tActPoints.Size = new Size(73, 21);
            this.tActPoints.TabIndex = 15;
            this.tActPoints.Text = "0";
            this.tActPoints.TextAlign = HorizontalAlignment.Right;
            this.tActPoints.TextChanged += new EventHandler(this.tActPoints_TextChanged);
            this.label17.AutoSize = true;
            this.label17.Location = new Point(377, 23);
            this.label17.Name = "label17";
            this.label17.Size = new Size(65, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "账户余额：";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(34, 78);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "原积分：";
            this.labAccountBalance.Location = new Point(446, 23);
            this.labAccountBalance.Name = "labAccountBalance";
            this.labAccountBalance.Size = new Size(59, 12);
            this.labAccountBalance.TabIndex = 5;
            this.labAccountBalance.Text = "0.00";
            this.labAccountBalance.TextAlign = ContentAlignment.MiddleRight;
            this.labPointsAmount.Location = new Point(91, 78);
            this.labPointsAmount.Name = "labPointsAmount";
            this.labPointsAmount.Size = new Size(73, 12);
            this.labPointsAmount.TabIndex = 13;
            this.labPointsAmount.Text = "0.00";
            this.labPointsAmount.TextAlign = ContentAlignment.MiddleRight;
            this.label15.AutoSize = true;
            this.label15.Location = new Point(22, 23);
            this.label15.Name = "label15";
            this.label15.Size = new Size(65, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "账户金额：";
            this.label22.AutoSize = true;
            this.label22.Location = new Point(389, 78);
            this.label22.Name = "label22";
            this.label22.Size = new Size(53, 12);
            this.label22.TabIndex = 16;
            this.label22.Text = "现积分：";
            this.labAccountMoney.Location = new Point(91, 23);
            this.labAccountMoney.Name = "labAccountMoney";
            this.labAccountMoney.Size = new Size(73, 12);
            this.labAccountMoney.TabIndex = 1;
            this.labAccountMoney.Text = "0.00";
            this.labAccountMoney.TextAlign = ContentAlignment.MiddleRight;
            this.labNewPoints.Location = new Point(446, 78);
            this.labNewPoints.Name = "labNewPoints";
            this.labNewPoints.Size = new Size(59, 12);
            this.labNewPoints.TabIndex = 17;
            this.labNewPoints.Text = "0.00";
            this.labNewPoints.TextAlign = ContentAlignment.MiddleRight;
            this.tPayCash.AllowNull = false;
            this.tPayCash.BackColor = Color.FromArgb(255, 230, 230);
            this.tPayCash.ChageEnterToTab = true;
            this.tPayCash.DataType = TextType.Money;
            this.tPayCash.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tPayCash.ForeColor = Color.Blue;
            this.tPayCash.Location = new Point(91, 47);
            this.tPayCash.MaxLength = 50;
            this.tPayCash.Name = "tPayCash";
            this.tPayCash.Size = new Size(73, 21);
            this.tPayCash.TabIndex = 7;
            this.tPayCash.Text = "0";
            this.tPayCash.TextAlign = HorizontalAlignment.Right;
            this.tPayCash.DoubleClick += new EventHandler(this.butPayAll_Click);
            this.labCash.AutoSize = true;
            this.labCash.Location = new Point(46, 51);
            this.labCash.Name = "labCash";
            this.labCash.Size = new Size(41, 12);
            this.labCash.TabIndex = 6;
            this.labCash.Text = "现金：";
            this.labCash.TextAlign = ContentAlignment.MiddleRight;
            this.tAccountMinus.AllowNull = false;
            this.tAccountMinus.BackColor = Color.FromArgb(255, 230, 230);
            this.tAccountMinus.ChageEnterToTab = true;
            this.tAccountMinus.DataType = TextType.Money;
            this.tAccountMinus.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tAccountMinus.ForeColor = Color.Blue;
            this.tAccountMinus.Location = new Point(270, 19);
            this.tAccountMinus.MaxLength = 50;
            this.tAccountMinus.Name = "tAccountMinus";
            this.tAccountMinus.Size = new Size(73, 21);
            this.tAccountMinus.TabIndex = 3;
            this.tAccountMinus.Text = "0";
            this.tAccountMinus.TextAlign = HorizontalAlignment.Right;
            this.tAccountMinus.DoubleClick += new EventHandler(this.butPayAll_Click);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(201, 23);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "账户扣款：";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(401, 51);
            this.label12.Name = "label12";
            this.label12.Size = new Size(41, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "找零：";
            this.labPayAmount.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.labPayAmount.ForeColor = Color.Blue;
            this.labPayAmount.Location = new Point(271, 51);
            this.labPayAmount.Name = "labPayAmount";
            this.labPayAmount.Size = new Size(72, 16);
            this.labPayAmount.TabIndex = 9;
            this.labPayAmount.Text = "0.00";
            this.labPayAmount.TextAlign = ContentAlignment.MiddleRight;
            this.labGiveChange.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.labGiveChange.ForeColor = Color.Red;
            this.labGiveChange.Location = new Point(446, 51);
            this.labGiveChange.Name = "labGiveChange";
            this.labGiveChange.Size = new Size(59, 16);
            this.labGiveChange.TabIndex = 11;
            this.labGiveChange.Text = "0.00";
            this.labGiveChange.TextAlign = ContentAlignment.MiddleRight;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(201, 51);
            this.label18.Name = "label18";
            this.label18.Size = new Size(65, 12);
            this.label18.TabIndex = 8;
            this.label18.Text = "付款合计：";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCPaySaleOrderMoney";
            this.Size = new Size(532, 106);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The tooltip is shown on both money boxes, and the labels are reset to "0" in place of
        /// the designer's "0.00".
        /// </summary>
        protected void InitUI()
        {
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 10;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.SetToolTip(this.tAccountMinus, "双击自动填充");
            this.toolTip1.SetToolTip(this.tPayCash, "双击自动填充");
            this.labPayAmount.Text = "0";
            this.labGiveChange.Text = "0";
            this.labAccountMoney.Text = "0";
            this.labAccountBalance.Text = "0";
            this.labPointsAmount.Text = "0";
            this.labNewPoints.Text = "0";
        }

        /// <summary>
        /// Handles TextChanged and LostFocus on both money boxes and TextChanged on labPayAmount,
        /// all bound in BindCalulateEvt.
        /// </summary>
        private void MoneyChanged(object sender, EventArgs e)
        {
            if (!this._caculatting)
            {
                this._caculatting = true;
                this.CaculateGiveChange();
                this._caculatting = false;
            }
        }

        /// <summary>
        /// The three input boxes can be edited only while the pay box is checked.
        /// </summary>
        private void PayMoneyChange()
        {
            this.tAccountMinus.ReadOnly = !this.chkPayMoney.Checked;
            this.tActPoints.ReadOnly = !this.chkPayMoney.Checked;
            this.tPayCash.ReadOnly = !this.chkPayMoney.Checked;
        }

        /// <summary>
        /// Stores 1 or 0 under the same keys that BindCalulateEvt reads.
        /// </summary>
        public void SaveSetting()
        {
            Sys_SettingBLL settingBLL = new Sys_SettingBLL();
            settingBLL.UpdateValue("QuickSaleOrderPay", "QuickPay", (this.chkPayMoney.Checked ? 1 : 0).ToString());
            settingBLL.UpdateValue("QuickSaleOrderPay", "PrintBill", (this.chkPrintBill.Checked ? 1 : 0).ToString());
        }

        /// <summary>
        /// Non-numeric or negative text counts as 0 points, so the new-points label never uses a
        /// negative value.
        /// </summary>
        private void tActPoints_TextChanged(object sender, EventArgs e)
        {
            this._actPoints = 0.0;
            if (DataManager.IsNumber(this.tActPoints.Text) && (Convert.ToDouble(this.tActPoints.Text) >= 0.0))
            {
                this._actPoints = Convert.ToDouble(this.tActPoints.Text);
            }
            this.CalulateNewPoints();
        }

        /// <summary>
        /// Default split: the deduction comes from PayMoneyCalculate.AccountMinus and the cash
        /// takes the rest (100 to collect minus a 30 deduction leaves 70 cash). This method does
        /// not recompute the totals, so every caller follows it with CaculateGiveChange.
        /// </summary>
        private void UpdateAccountMinus()
        {
            double accountMinus = PayMoneyCalculate.AccountMinus(this._colMoney, Convert.ToDouble(this.labAccountMoney.Text));
            this._accountMinus = accountMinus;
            this.tAccountMinus.Text = accountMinus.ToString();
            if (this.tPayCash.Visible)
            {
                this.tPayCash.Text = (this._colMoney - accountMinus).ToString();
            }
            else
            {
                this.tPayCash.Text = "0";
            }
        }

        /// <summary>
        /// The value from the last recalculation, read back from the deduction box.
        /// </summary>
        public double AccountMinus
        {
            get
            {
                return this._accountMinus;
            }
        }

        public double AccountMoney
        {
            // Negative values are clamped to zero. The label is set before UpdateAccountMinus runs
            // because that method reads the label's text.
            set
            {
                this._accountMoney = value;
                if (this._accountMoney < 0.0)
                {
                    this._accountMoney = 0.0;
                }
                this.labAccountMoney.Text = this._accountMoney.ToString();
                this.UpdateAccountMinus();
                this.CaculateGiveChange();
            }
            get
            {
                return this._accountMoney;
            }
        }

        public double ActPoints
        {
            get
            {
                return this._actPoints;
            }
        }

        public double ColMoney
        {
            // Negative values are clamped to zero, and then the split and the totals are rebuilt
            // from the new amount.
            set
            {
                this._colMoney = value;
                if (this._colMoney < 0.0)
                {
                    this._colMoney = 0.0;
                }
                this.UpdateAccountMinus();
                this.CaculateGiveChange();
            }
        }

        public bool IsPayMoney
        {
            get
            {
                return this.chkPayMoney.Checked;
            }
        }

        /// <summary>
        /// The unrounded sum of deduction and cash; labPayAmount shows the rounded value.
        /// </summary>
        public double PayAmount
        {
            get
            {
                return this._payAmount;
            }
        }

        public double PayCash
        {
            get
            {
                return this._payCash;
            }
        }

        public double PointsAmount
        {
            // Negative values are clamped to zero, and then the new-points label is refreshed from
            // the starting points.
            set
            {
                this._pointsAmount = value;
                if (this._pointsAmount < 0.0)
                {
                    this._pointsAmount = 0.0;
                }
                this.labPointsAmount.Text = this._pointsAmount.ToString();
                this.CalulateNewPoints();
            }
        }
    }
}
