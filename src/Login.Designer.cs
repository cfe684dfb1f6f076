namespace DRADELIN
{
    partial class Login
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.labUserName = new System.Windows.Forms.Label();
            this.labPwd = new System.Windows.Forms.Label();
            this.butOK = new System.Windows.Forms.Button();
            this.chkRememberPwd = new System.Windows.Forms.CheckBox();
            this.labdbSet = new System.Windows.Forms.Label();
            this.tPwd = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tUserName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.likContactUs = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // labUserName
            // 
            this.labUserName.AutoSize = true;
            this.labUserName.BackColor = System.Drawing.Color.Transparent;
            this.labUserName.Location = new System.Drawing.Point(132, 105);
            this.labUserName.Name = "labUserName";
            this.labUserName.Size = new System.Drawing.Size(53, 12);
            this.labUserName.TabIndex = 5;
            this.labUserName.Text = "登录名：";
            // 
            // labPwd
            // 
            this.labPwd.AutoSize = true;
            this.labPwd.BackColor = System.Drawing.Color.Transparent;
            this.labPwd.Location = new System.Drawing.Point(144, 141);
            this.labPwd.Name = "labPwd";
            this.labPwd.Size = new System.Drawing.Size(41, 12);
            this.labPwd.TabIndex = 6;
            this.labPwd.Text = "密码：";
            // 
            // butOK
            // 
            this.butOK.BackColor = System.Drawing.SystemColors.Control;
            this.butOK.Font = new System.Drawing.Font("新宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butOK.Location = new System.Drawing.Point(214, 205);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 28);
            this.butOK.TabIndex = 2;
            this.butOK.Text = "登  录";
            this.butOK.UseVisualStyleBackColor = false;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // chkRememberPwd
            // 
            this.chkRememberPwd.AutoSize = true;
            this.chkRememberPwd.BackColor = System.Drawing.Color.Transparent;
            this.chkRememberPwd.Location = new System.Drawing.Point(188, 173);
            this.chkRememberPwd.Name = "chkRememberPwd";
            this.chkRememberPwd.Size = new System.Drawing.Size(72, 16);
            this.chkRememberPwd.TabIndex = 3;
            this.chkRememberPwd.Text = "记住密码";
            this.chkRememberPwd.UseVisualStyleBackColor = false;
            // 
            // labdbSet
            // 
            this.labdbSet.BackColor = System.Drawing.Color.Transparent;
            this.labdbSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labdbSet.Image = global::DRADELIN.Properties.Resources.smallset;
            this.labdbSet.Location = new System.Drawing.Point(464, 9);
            this.labdbSet.Name = "labdbSet";
            this.labdbSet.Size = new System.Drawing.Size(18, 18);
            this.labdbSet.TabIndex = 4;
            this.labdbSet.Tag = "";
            this.toolTip1.SetToolTip(this.labdbSet, "数据库连接设置");
            this.labdbSet.Click += new System.EventHandler(this.labdbSet_Click);
            // 
            // tPwd
            // 
            this.tPwd.AllowNull = true;
            this.tPwd.BackColor = System.Drawing.Color.White;
            this.tPwd.ChageEnterToTab = true;
            this.tPwd.DataType = VELRODEX.Core.TextType.String;
            this.tPwd.Location = new System.Drawing.Point(188, 136);
            this.tPwd.MaxLength = 20;
            this.tPwd.Name = "tPwd";
            this.tPwd.PasswordChar = '*';
            this.tPwd.Size = new System.Drawing.Size(160, 21);
            this.tPwd.TabIndex = 1;
            this.tPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tPwd_KeyDown);
            // 
            // tUserName
            // 
            this.tUserName.AllowNull = true;
            this.tUserName.BackColor = System.Drawing.Color.White;
            this.tUserName.ChageEnterToTab = true;
            this.tUserName.DataType = VELRODEX.Core.TextType.String;
            this.tUserName.Location = new System.Drawing.Point(188, 100);
            this.tUserName.MaxLength = 20;
            this.tUserName.Name = "tUserName";
            this.tUserName.Size = new System.Drawing.Size(160, 21);
            this.tUserName.TabIndex = 0;
            // 
            // likContactUs
            // 
            this.likContactUs.AutoSize = true;
            this.likContactUs.BackColor = System.Drawing.Color.Transparent;
            this.likContactUs.Location = new System.Drawing.Point(422, 12);
            this.likContactUs.Name = "likContactUs";
            this.likContactUs.Size = new System.Drawing.Size(29, 12);
            this.likContactUs.TabIndex = 58;
            this.likContactUs.TabStop = true;
            this.likContactUs.Text = "反馈";
            this.likContactUs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.likContactUs, "反馈意见或建议");
            this.likContactUs.Click += new System.EventHandler(this.likContactUs_Click);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(494, 315);
            this.Controls.Add(this.likContactUs);
            this.Controls.Add(this.labdbSet);
            this.Controls.Add(this.chkRememberPwd);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.tPwd);
            this.Controls.Add(this.tUserName);
            this.Controls.Add(this.labPwd);
            this.Controls.Add(this.labUserName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Login";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "兴隆店铺管理系统 免费版";
            this.Load += new System.EventHandler(this.Login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labUserName;
        private System.Windows.Forms.Label labPwd;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tUserName;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tPwd;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.CheckBox chkRememberPwd;
        private System.Windows.Forms.Label labdbSet;
        private System.Windows.Forms.LinkLabel likContactUs;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
