/*
 * Edits one supplier record by ID. The constructor builds the controls and stores the ID, then
 * ShowInfo fills them from the database and closes the form if no record is found. The purchase
 * and return totals and the adding user and date appear only as labels. On OK the two required
 * fields are checked, the record is reread, and the editable fields are copied onto it together
 * with the current user and time. It is then saved; success sets DialogResult to OK and closes the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;

namespace DRADELIN.Providers
{
    /// <summary>
    /// 供应商资料：修改并保存一个供应商；进货和退货金额合计只显示
    /// </summary>
    public class Modify : ModifyForm
    {
        public Modify(int id)
        {
            InitializeComponent();
            // _ID must be set before InitUI, because ShowInfo reads it.
            _ID = id;
            SetWindowTitle("供应商资料");
            InitUI();
        }

        protected override void InitUI()
        {
            ShowInfo();
        }

        private void Modify_Load(object sender, EventArgs e)
        {
            new ClassLib.ControlStyle(this).SetStyle();
        }

        protected override void ShowInfo()
        {
            ProvidersModel m = new ProvidersBLL().GetModelByID(_ID);
            if (m == null)
            {
                NoDataAndClose();
                return;
            }
            tNo.Text = m.FNo;
            tName.Text = m.FName;
            tLinkMan.Text = m.LinkMan;
            tTel.Text = m.Tel;
            tPhone.Text = m.Phone;
            tFax.Text = m.Fax;
            tAddress.Text = m.Address;
            tRemark.Text = m.Remark;
            labPurchaseMoneyAmount.Text = m.PurchaseMoneyAmount.ToString("0.00");
            labPurchaseReturnMoneyAmount.Text = m.PurchaseReturnMoneyAmount.ToString("0.00");
            labAddPsn.Text = m.AddUserName;
            // AddTime may be null, in which case the label text is null.
            labAddDate.Text = m.AddTime?.ShortDate();
        }

        protected override string CheckInputData()
        {
            if (!tNo.ValueIsEffect())
                return "编号有误！";
            if (!tName.ValueIsEffect())
                return "名称有误！";
            return "";
        }

        private void GetInputData(ProvidersModel m)
        {
            m.FNo = tNo.Text.Trim();
            m.FName = tName.Text.Trim();
            m.LinkMan = tLinkMan.Text.Trim();
            m.Tel = tTel.Text.Trim();
            m.Phone = tPhone.Text.Trim();
            m.Fax = tFax.Text.Trim();
            m.Address = tAddress.Text.Trim();
            // Remark alone is not trimmed, so multi-line notes keep their leading and trailing
            // whitespace.
            m.Remark = tRemark.Text;
            m.UpdateUserID = GlobalData.LoginUser.UserID;
            m.UpdateUserName = GlobalData.LoginUser.UserName;
            m.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            string s = CheckInputData();
            if (!string.IsNullOrEmpty(s))
            {
                ShowErrorMsg(s);
                return;
            }
            // 合计金额按库中的值写回，不受本窗体影响
            ProvidersBLL bll = new ProvidersBLL();
            ProvidersModel m = bll.GetModelByID(_ID);
            GetInputData(m);
            ExecuteInfo ef = bll.Update(m);
            if (!ef.IsSuccessed)
            {
                ShowErrorMsg("修改失败！" + ef.Message);
                return;
            }
            // Setting DialogResult to OK lets a ShowDialog caller tell a save apart from a plain
            // exit.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region 窗体设计

        /// <summary>
        /// Container that owns the toolbar's components; freed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        private ToolScriptOperation toptoolStrip;
        private ToolStripButton butOk;
        private ToolStripButton butExit;
        private BossTextBox tNo;
        private BossTextBox tName;
        private BossTextBox tLinkMan;
        private BossTextBox tTel;
        private BossTextBox tPhone;
        private BossTextBox tFax;
        private BossTextBox tAddress;
        private BossTextBox tRemark;
        private Label labPurchaseMoneyAmount;
        private Label labPurchaseReturnMoneyAmount;
        private Label labAddPsn;
        private Label labAddDate;

        /// <summary>
        /// Disposes the component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and a field panel through ModifyLayout. Number and name are required
        /// and shown in the locked colour, and the address and remark boxes are widened.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new Panel { Name = "panel1", Dock = DockStyle.Top, Height = 45 };
            toptoolStrip = new ToolScriptOperation(components)
            {
                Name = "toptoolStrip", AutoSize = false, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden,
                ImageScalingSize = new Size(24, 24), RenderMode = ToolStripRenderMode.System
            };
            butOk = ModifyLayout.ToolButton("butOk", "确  定", Properties.Resources.ok);
            butOk.Click += butOK_Click;
            butExit = ModifyLayout.ToolButton("butExit", "退  出", Properties.Resources.exit);
            toptoolStrip.Items.AddRange(new ToolStripItem[] { butOk, new ToolStripSeparator(), butExit });
            panel1.Controls.Add(toptoolStrip);

            panel2 = new Panel { Name = "panel2", Dock = DockStyle.Fill };
            tNo = ModifyLayout.Field<BossTextBox>(panel2, 0, "编号：");
            tName = ModifyLayout.Field<BossTextBox>(panel2, 1, "名称：");
            tNo.AllowNull = tName.AllowNull = false;
            tNo.BackColor = tName.BackColor = SystemConfig.Colors.Locked;
            tLinkMan = ModifyLayout.Field<BossTextBox>(panel2, 2, "联系人：");
            tTel = ModifyLayout.Field<BossTextBox>(panel2, 3, "电话：");
            tPhone = ModifyLayout.Field<BossTextBox>(panel2, 4, "手机：");
            tFax = ModifyLayout.Field<BossTextBox>(panel2, 5, "传真：");
            tAddress = ModifyLayout.Field<BossTextBox>(panel2, 6, "地址：");
            tAddress.Width = 420;
            tRemark = ModifyLayout.Field<BossTextBox>(panel2, 8, "备注：");
            tRemark.Multiline = true;
            tRemark.MaxLength = 250;
            tRemark.Size = new Size(420, 53);
            labPurchaseMoneyAmount = ModifyLayout.Field<Label>(panel2, 12, "进货金额：");
            labPurchaseReturnMoneyAmount = ModifyLayout.Field<Label>(panel2, 13, "退货金额：");
            labAddPsn = ModifyLayout.Field<Label>(panel2, 14, "添加人：");
            labAddDate = ModifyLayout.Field<Label>(panel2, 15, "添加日期：");

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(540, 330);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "ProvidersModify";
            StartPosition = FormStartPosition.CenterParent;
            Load += Modify_Load;
        }

        #endregion
    }
}
