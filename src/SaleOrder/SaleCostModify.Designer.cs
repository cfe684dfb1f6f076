namespace DRADELIN.SaleOrder
{
    partial class SaleCostModify
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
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
            this.likSaleOrderNo = new System.Windows.Forms.LinkLabel();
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
            this.panel1.Size = new System.Drawing.Size(564, 48);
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
            this.toptoolStrip.Size = new System.Drawing.Size(564, 48);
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
            this.panel3.Location = new System.Drawing.Point(0, 270);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(564, 36);
            this.panel3.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(327, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "添加日期：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(97, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "添加人：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(398, 3);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 3;
            this.labAddDate.Text = "添加日期";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(157, 3);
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
            this.panelNo.Size = new System.Drawing.Size(564, 23);
            this.panelNo.TabIndex = 0;
            // 
            // likHavePayMoney
            // 
            this.likHavePayMoney.AutoSize = true;
            this.likHavePayMoney.Location = new System.Drawing.Point(410, 8);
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
            this.labNo.Location = new System.Drawing.Point(109, 8);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "费用单号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "费用单号：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(352, 8);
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
            this.tRemark.DataType = VELRODEX.Core.TextType.CharString;
            this.tRemark.Location = new System.Drawing.Point(107, 90);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(379, 95);
            this.tRemark.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(63, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "备注：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(501, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "元";
            // 
            // tActPrice
            // 
            this.tActPrice.AllowNull = false;
            this.tActPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tActPrice.ChageEnterToTab = true;
            this.tActPrice.DataType = VELRODEX.Core.TextType.Decimal;
            this.tActPrice.Location = new System.Drawing.Point(408, 31);
            this.tActPrice.MaxLength = 50;
            this.tActPrice.Name = "tActPrice";
            this.tActPrice.Size = new System.Drawing.Size(86, 21);
            this.tActPrice.TabIndex = 7;
            this.tActPrice.Text = "0";
            this.tActPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCostType
            // 
            this.cbCostType.AllowNull = false;
            this.cbCostType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbCostType.DisplayMember = "Name";
            this.cbCostType.FormattingEnabled = true;
            this.cbCostType.Location = new System.Drawing.Point(108, 60);
            this.cbCostType.Name = "cbCostType";
            this.cbCostType.ReadOnly = false;
            this.cbCostType.Size = new System.Drawing.Size(130, 20);
            this.cbCostType.TabIndex = 10;
            this.cbCostType.ValueMember = "ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "费用类型：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(39, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "销售单号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "费用总额：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "供应商：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.likSaleOrderNo);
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
            this.panel2.Size = new System.Drawing.Size(564, 199);
            this.panel2.TabIndex = 1;
            // 
            // likSaleOrderNo
            // 
            this.likSaleOrderNo.AutoSize = true;
            this.likSaleOrderNo.Location = new System.Drawing.Point(108, 9);
            this.likSaleOrderNo.Name = "likSaleOrderNo";
            this.likSaleOrderNo.Size = new System.Drawing.Size(53, 12);
            this.likSaleOrderNo.TabIndex = 1;
            this.likSaleOrderNo.TabStop = true;
            this.likSaleOrderNo.Text = "销售单号";
            this.likSaleOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.likSaleOrderNo.Click += new System.EventHandler(this.likSaleOrderNo_Click);
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(408, 60);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(110, 21);
            this.datActDate.TabIndex = 12;
            // 
            // tProvider
            // 
            this.tProvider.AllowNull = false;
            this.tProvider.Location = new System.Drawing.Point(108, 30);
            this.tProvider.Name = "tProvider";
            this.tProvider.ReadOnly = false;
            this.tProvider.Size = new System.Drawing.Size(210, 20);
            this.tProvider.TabIndex = 5;
            this.tProvider.Value = -100;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(352, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "售货人：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(364, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "日期：";
            // 
            // labActPsnName
            // 
            this.labActPsnName.AutoSize = true;
            this.labActPsnName.Location = new System.Drawing.Point(410, 9);
            this.labActPsnName.Name = "labActPsnName";
            this.labActPsnName.Size = new System.Drawing.Size(41, 12);
            this.labActPsnName.TabIndex = 3;
            this.labActPsnName.Text = "售货人";
            // 
            // SaleCostModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 306);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SaleCostModify";
            this.Text = "新增销售费用";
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

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.ToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton butExit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelNo;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labAddDate;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbCostType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tActPrice;
        private System.Windows.Forms.Label label5;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label6;
        private DRADELIN.ControlLib.FindProvider tProvider;
        private System.Windows.Forms.ToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator tssDel;
        private System.Windows.Forms.ToolStripButton butPay;
        private System.Windows.Forms.ToolStripSeparator tssPay;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labActPsnName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.LinkLabel likSaleOrderNo;
        private VELRODEX.Core.ControlLib.LinklabelEx.DoubleLinkLabel likHavePayMoney;
    }
}
