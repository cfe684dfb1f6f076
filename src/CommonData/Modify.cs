/*
 * Dialog for adding or editing one common-data record of a given CommonDataTypes category. The
 * constructor without an id opens an empty record for adding, and the one with an id loads that
 * record through InitUI and ShowInfo. On confirm, CheckInputData validates the name, GetInputData
 * builds the model, and the BLL inserts or updates it depending on whether _ID is positive. Each
 * successful save or delete sends CommonDataChanged with the category to the main form and closes
 * the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core;
using DRADELIN.Global;

namespace DRADELIN.CommonData
{
	public class Modify : ModifyForm
	{
		/// <summary>
		/// Category of common data being edited; every BLL call, the title, the duplicate-name
		/// filter and the change message depend on it.
		/// </summary>
		CommonDataTypes _commonDataType = CommonDataTypes.Unit;
		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Saved as IsLock 1 or 0, with the matching text "是" or "否".
		/// </summary>
		private System.Windows.Forms.CheckBox chkLock;
		private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tName;
		private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label labAddDate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labAddPsn;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel3;
		private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
		private System.Windows.Forms.ToolStripButton butOk;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton butDel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton butExit;
		/// <summary>
		/// Hidden by InitUI and shown only when ShowInfo loads a system record.
		/// </summary>
		private System.Windows.Forms.Label labIsSystem;
		/// <summary>
		/// The category must be set before SetWindowTitle and InitUI, because both read it.
		/// </summary>
		public Modify(CommonDataTypes commonDataType)
		{
			this._commonDataType = commonDataType;
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.SetWindowTitle("新增" + VELRODEX.BLL.GetCommonDataTypeBLL.GetBLLByName(_commonDataType).GetRemark());
			InitUI();
		}
		/// <summary>
		/// Both fields are set before InitUI runs, so ShowInfo loads the record with the correct id
		/// and category.
		/// </summary>
		public Modify(CommonDataTypes commonDataType, int id)
		{
			InitializeComponent();
			this._ID = id;
			this._commonDataType = commonDataType;
			this.SetWindowTitle(VELRODEX.BLL.GetCommonDataTypeBLL.GetBLLByName(_commonDataType).GetRemark() + "信息");
			InitUI();
		}
		#endregion
		
		#region  InitUI

		/// <summary>
		/// Defaults the footer labels to today and the logged-in user, and disables delete, before
		/// ShowInfo overwrites them for an existing record.
		/// </summary>
		protected override void InitUI()
		{
			this.labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
			this.labAddPsn.Text = DRADELIN.Global.GlobalData.LoginUser.PsnName;
			butDel.Enabled = false;
			labIsSystem.Visible = false;
			if (this._ID > 0)
			{
				ShowInfo();
			}
		}
		#endregion
		
		#region 设置窗体样式
		/// <summary>
		/// Style is applied on Load: the strip named "toptoolStrip" gets its background image, and
		/// the labels copy their panel's colour.
		/// </summary>
		private void CommonDataModify_Load(object sender, System.EventArgs e)
		{
			DRADELIN.ClassLib.ControlStyle p = new DRADELIN.ClassLib.ControlStyle(this);
			p.SetStyle();
		}
		#endregion

		#region CheckInputData

		/// <summary>
		/// Returns an empty string when the input is valid, otherwise the message to show;
		/// butOK_Click treats any non-empty result as failure.
		/// </summary>
		protected override string CheckInputData()
		{
			if (!tName.ValueIsEffect())
			{
				return "名称有误！";
			}
			// The name check is limited to rows of the same DataType by this filter, and _ID is
			// passed as well, so the same name is allowed in other categories.
			if (VELRODEX.BLL.ExistCheck.IsExistTheName(
				VELRODEX.Core.DBTables.CommonData,tName.Text.Trim(), _ID, " DataType='" + this._commonDataType.ToString() + "'"))
			{
				return "存在相同名称!";
			}
			return "";
		}
		#endregion

		#region GetInputData
		private VELRODEX.Model.CommonDataModel GetInputData()
		{
			VELRODEX.Model.CommonDataModel p = new VELRODEX.Model.CommonDataModel();
			p.ID = this._ID;
			p.FName = this.tName.Text;
			p.IsLock = this.chkLock.Checked ? 1 : 0;
			p.IsLockText = this.chkLock.Checked ? "是" : "否";
			p.Remark = this.tRemark.Text;
			// Fields fixed at creation, such as FValue, RIndex and the add user and time, are
			// filled only for a new record, while the update fields below are set on every save.
			if (this._ID <= 0)
			{
				VELRODEX.BLL.CommonDataBLL bll = new VELRODEX.BLL.CommonDataBLL(this._commonDataType);
				p.FValue = bll.GetNewValue();
				p.FNo = "";
				p.DataType = this._commonDataType.ToString();
				p.RIndex = bll.GetNewIndex();
				p.IsDef = 0;
				p.IsDel = 0;
				p.IsSystem = 0;
				p.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
				p.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
				p.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
			}
			p.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
			p.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
			p.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
			return p;
		}
		#endregion

		#region 显示指定的信息
		protected override void ShowInfo()
		{
			VELRODEX.BLL.V_CommonDataBLL bll = new VELRODEX.BLL.V_CommonDataBLL();
			DataTable p = bll.GetDataByID(this._ID);

			VELRODEX.Model.V_CommonDataModel[] pModel = bll.GetModel(p);
			// If the id matches no row, NoDataAndClose is called and nothing is filled in.
			if (pModel == null || pModel.Length < 1)
			{
				NoDataAndClose();
				return;
			}
			VELRODEX.Model.V_CommonDataModel p2 = pModel[0];
			tName.Text = p2.FName;
			tRemark.Text = p2.Remark;
			if (p2.IsLock == 1)
			{
				chkLock.Checked = true;
			}
			else
			{
				chkLock.Checked = false;
			}
			// For an existing record these footer labels show the last update time and user, not
			// the creation ones.
			labAddDate.Text = p2.UpdateTime.ShortDate();
			labAddPsn.Text = p2.UpdateUserName;
			// System records can never be deleted; any other record can be deleted only when
			// IsBeUsed reports its FValue is not referenced.
			if (1 == p2.IsSystem)
			{
				butDel.Enabled = false;
				labIsSystem.Visible = true;
			}
			else
			{
				VELRODEX.BLL.CommonDataBLL cbll = new VELRODEX.BLL.CommonDataBLL(_commonDataType);
				bool bIsUse = cbll.IsBeUsed(p2.FValue);
				if (bIsUse)
				{
					butDel.Enabled = false;
				}
				else
				{
					butDel.Enabled = true;
				}
			}

		}

		/// <summary>
		/// Intentionally empty; delete availability is decided in ShowInfo.
		/// </summary>
		protected override void CanDel()
		{
			
		}
		#endregion
		#region 确定
		private void butOK_Click(object sender, System.EventArgs e)
		{
			// The splash is shown before validation, so each early return must end it first.
			VELRODEX.Core.SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Save);
			string s = CheckInputData();
			if (!string.IsNullOrEmpty(s))
			{
				SplashScreen.EndDisplay();
				ShowErrorMsg(s);
				return;
			}
			VELRODEX.BLL.CommonDataBLL bll = new VELRODEX.BLL.CommonDataBLL(_commonDataType);
			VELRODEX.Core.ExecuteInfo ef = new VELRODEX.Core.ExecuteInfo();

			VELRODEX.Model.CommonDataModel data = GetInputData();
			// A positive _ID means edit mode, which was set by the second constructor.
			if (_ID > 0)
			{
				data.ID = this._ID;
				ef = bll.Update(data);
				if (ef.IsSuccessed)
				{
					// Other views are notified with the category before the dialog closes; on
					// failure the dialog stays open with the message.
					GlobalData.MainForm.SendMsg(EventMsgs.CommonDataChanged,this._commonDataType);
					this.Close();
				}
				else
				{
					ShowErrorMsg("修改失败！" + ef.Message);
				}
			}
			else
			{
				ef = bll.Insert(data);
				if (ef.IsSuccessed)
				{
					GlobalData.MainForm.SendMsg(EventMsgs.CommonDataChanged, this._commonDataType);
					this.Close();
				}
				else
				{
					ShowErrorMsg("新增失败！" + ef.Message);
				}
			}
			// This runs after either branch, including after Close on success.
			SplashScreen.EndDisplay();
		}
		#endregion

		#region 删除
		private void butDel_Click(object sender, System.EventArgs e)
		{
			// Guard for add mode, where there is no stored record to delete.
			if (_ID < 1) return;
			if (System.Windows.Forms.DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
			{
				SplashScreen.BeginDisplay(VELRODEX.Core.WaitTypes.Save);
				// Deletion goes through SetDataIsDel with the record id and the current user
				// rather than through CommonDataBLL.
				VELRODEX.Core.ExecuteInfo ef = VELRODEX.BLL.PublicMethods.SetDataIsDel(VELRODEX.Core.DBTables.CommonData,
						_ID, DRADELIN.Global.GlobalData.LoginUser.UserID, DRADELIN.Global.GlobalData.LoginUser.UserName);
				if (!ef.IsSuccessed)
				{
					SplashScreen.EndDisplay();
					ShowErrorMsg("删除失败！");
					return;
				}
				// The change message is sent only after a successful delete, and before the splash
				// ends and the dialog closes.
				GlobalData.MainForm.SendMsg(EventMsgs.CommonDataChanged,this._commonDataType);
				SplashScreen.EndDisplay();
				this.Close();
			}
		}
		#endregion
		#region  Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labAddDate = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labAddPsn = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.chkLock = new System.Windows.Forms.CheckBox();
			this.tName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
			this.butOk = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.butDel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.butExit = new System.Windows.Forms.ToolStripButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labIsSystem = new System.Windows.Forms.Label();
			this.panel3.SuspendLayout();
			this.toptoolStrip.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labAddDate
			// 
			this.labAddDate.AutoSize = true;
			this.labAddDate.Location = new System.Drawing.Point(315, 172);
			this.labAddDate.Name = "labAddDate";
			this.labAddDate.Size = new System.Drawing.Size(53, 12);
			this.labAddDate.TabIndex = 10;
			this.labAddDate.Text = "添加日期";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(244, 172);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 9;
			this.label5.Text = "添加日期：";
			// 
			// labAddPsn
			// 
			this.labAddPsn.AutoSize = true;
			this.labAddPsn.Location = new System.Drawing.Point(120, 172);
			this.labAddPsn.Name = "labAddPsn";
			this.labAddPsn.Size = new System.Drawing.Size(41, 12);
			this.labAddPsn.TabIndex = 8;
			this.labAddPsn.Text = "添加人";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(60, 172);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 7;
			this.label3.Text = "添加人：";
			// 
			// tRemark
			// 
			this.tRemark.AllowNull = true;
			this.tRemark.BackColor = System.Drawing.Color.White;
			this.tRemark.ChageEnterToTab = true;
			this.tRemark.DataType = VELRODEX.Core.TextType.All;
			this.tRemark.Location = new System.Drawing.Point(83, 53);
			this.tRemark.MaxLength = 250;
			this.tRemark.Multiline = true;
			this.tRemark.Name = "tRemark";
			this.tRemark.Size = new System.Drawing.Size(284, 90);
			this.tRemark.TabIndex = 2;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(36, 53);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(41, 12);
			this.label10.TabIndex = 6;
			this.label10.Text = "备注：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(36, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "名称：";
			// 
			// chkLock
			// 
			this.chkLock.AutoSize = true;
			this.chkLock.Location = new System.Drawing.Point(319, 25);
			this.chkLock.Name = "chkLock";
			this.chkLock.Size = new System.Drawing.Size(48, 16);
			this.chkLock.TabIndex = 5;
			this.chkLock.Text = "停用";
			this.chkLock.UseVisualStyleBackColor = true;
			// 
			// tName
			// 
			this.tName.AllowNull = false;
			this.tName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.tName.ChageEnterToTab = true;
			this.tName.DataType = VELRODEX.Core.TextType.All;
			this.tName.Location = new System.Drawing.Point(83, 22);
			this.tName.MaxLength = 50;
			this.tName.Name = "tName";
			this.tName.Size = new System.Drawing.Size(167, 21);
			this.tName.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.toptoolStrip);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Margin = new System.Windows.Forms.Padding(0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(414, 48);
			this.panel3.TabIndex = 3;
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
            this.toolStripSeparator2,
            this.butExit});
			this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
			this.toptoolStrip.Name = "toptoolStrip";
			this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toptoolStrip.Size = new System.Drawing.Size(414, 48);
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
			this.butOk.Click += new System.EventHandler(this.butOK_Click);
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
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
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
			// panel1
			// 
			this.panel1.Controls.Add(this.labIsSystem);
			this.panel1.Controls.Add(this.labAddDate);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.tName);
			this.panel1.Controls.Add(this.labAddPsn);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.chkLock);
			this.panel1.Controls.Add(this.tRemark);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 48);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(414, 206);
			this.panel1.TabIndex = 4;
			// 
			// labIsSystem
			// 
			this.labIsSystem.AutoSize = true;
			this.labIsSystem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labIsSystem.ForeColor = System.Drawing.Color.Red;
			this.labIsSystem.Location = new System.Drawing.Point(256, 27);
			this.labIsSystem.Name = "labIsSystem";
			this.labIsSystem.Size = new System.Drawing.Size(53, 12);
			this.labIsSystem.TabIndex = 11;
			this.labIsSystem.Text = "系统数据";
			// 
			// Modify
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(414, 254);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "Modify";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "新增信息";
			this.Load += new System.EventHandler(this.CommonDataModify_Load);
			this.panel3.ResumeLayout(false);
			this.toptoolStrip.ResumeLayout(false);
			this.toptoolStrip.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
