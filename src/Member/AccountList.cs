/*
 * Lists member accounts from the V_Account view, sorted by balance, with paging and an Excel
 * export named after the title label. InitUI wires the grid to a SelectDataSQL, and GetWhere
 * supplies its where clause from the member query control. The grid is first bound on Load and
 * rebound on refresh or when GetMsg gets a payment, deposit, account or bill message. The Query
 * button instead calls the grid's LoadData. Toolbar buttons and link cells open detail, account,
 * deposit, member and point windows for the selected row's hidden ID. Rows with IsLock = 1 are
 * painted in the locked color.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.Member
{
    public class AccountList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        /// <summary>
        /// InitUI must follow InitializeComponent, because it assigns properties on the controls
        /// that InitializeComponent creates.
        /// </summary>
        public AccountList()
        {
            InitializeComponent();
            this.InitUI();
            this.memberInfoForQuery.DataBind();
        }

        /// <summary>
        /// The query control is filled from q_Member instead of being bound empty, and GetWhere
        /// reads that control when Load first binds the grid.
        /// </summary>
        public AccountList(DRADELIN.QueryLib.Q_Member q_Member)
        {
            InitializeComponent();

            this.InitUI();
            this.memberInfoForQuery.ShowData(q_Member);
        }
        #region 窗体Load
        private void AccountList_Load(object sender, EventArgs e)
        {
            // The first query runs here, after the constructor's InitUI has set the SQL source,
            // unique column and page changer it depends on.
            this.DgvListDataBind();
            //设置窗体样式
            DRADELIN.ClassLib.ControlStyle style = new DRADELIN.ClassLib.ControlStyle(this);
            style.SetStyle();
        }
        #endregion

        #region 实现基础方法
        //初始化UI
        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;

            this.butReset.ResetPanel = this.panelQuery;

            this.dgvList.AutoGenerateColumns = false;

            // The hidden cId column, bound to ID, is the grid's unique column; the handlers below
            // pass GetSelectID's result to other windows as the id.
            this.dgvList.UniqueColumn = this.cId;

            this.dgvList.PageChanger = this.tsPageSplit;

            VELRODEX.Core.SelectDataSQL sds = new SelectDataSQL(DBTables.V_Account);

            // GetWhere is passed as a delegate, so the condition is rebuilt from the query
            // control's current input each time the grid queries.
            sds.GetWhere = new VELRODEX.Core.GetWhereEvt(this.GetWhere);

            // The highest balance comes first, and FNo orders rows with equal balances.
            sds.OrderBy = "CAccountMoney desc,FNo";

            this.dgvList.SelectDataSQL = sds;

            //设置导出文件的文件名
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }
        //绑定DataGridView
        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }
        /// <summary>
        /// 接收消息
        /// </summary>
        /// <param name="msg"></param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // These five messages share one refresh by falling through; every other message is
            // ignored.
            switch (msg)
            {
                case EventMsgs.PayMoneyOk:

                case EventMsgs.InMoneyOk:

                case EventMsgs.AccountModifyOk:

                case EventMsgs.CreateBillOk:

                case EventMsgs.UpdateBillOk:


                    this.DgvListDataBind();
                    break;

            }
        }
        #endregion

        #region 数据查询
        //构造查询条件
        protected override string GetWhere()
        {
            // The always-true "1=1" base lets the query control's fragment be appended unchanged;
            // if the fragment is empty the clause stays "1=1" and the whole view is queried.
            string where = "1=1";

            where += this.memberInfoForQuery.GetWhere();

            return where;
        }
        #endregion


        //打开会员账户明细信息
        public override void OpenDetailWindow()
        {
            // GetSelectedRow is -1 when no row is selected, and then nothing opens.
            if (this.dgvList.GetSelectedRow() > -1)
            {
                int showId = this.dgvList.GetSelectID();

                AccountDetailList f = new AccountDetailList(showId);

                DRADELIN.Global.GlobalData.MainForm.OpenWindow(f);
            }
            return;
        }
        //打开"帐户管理"窗体
        void OpenModifyWindow()
        {
            if (this.dgvList.GetSelectedRow() > -1)
            {
                int id = this.dgvList.GetSelectID();

                // Number and name are read from the current row by column Name and passed to the
                // dialog with the id.
                AccountModify f = new AccountModify(id, this.dgvList.CurrentRow.Cells[this.cNo.Name].Value.ToString(),
                    this.dgvList.CurrentRow.Cells[this.cName.Name].Value.ToString());
                // The dialog is modal, and no rebind follows it here; the grid refreshes only when
                // a message such as AccountModifyOk reaches GetMsg.
                f.ShowDialog(this);
            }
            return;
        }

        #region 界面事件
        //刷新按钮的Click事件
        void butRefresh_Click(object sender, EventArgs e)
        {
            DgvListDataBind();
        }
        //查询按钮的Click事件
        void butQuery_Click(object sender, EventArgs e)
        {
            this.dgvList.LoadData();
        }

        //锁定的会员显示为锁定颜色
        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // The range check skips header painting (index -1) and any index past the last row.
            // For example, an IsLock cell of "1" gives the locked back color, while "0" leaves the
            // row style unchanged.
            if (e.RowIndex > -1 && e.RowIndex <= this.dgvList.Rows.Count - 1)
            {
                int isLock = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cIsLock .Name].Value.ToString());
                if (isLock == 1)
                {
                    this.dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = VELRODEX.Core.SystemConfig.Colors.Locked;
                }
            }
        }
        //会员明细Click
        private void butDetail_Click(object sender, EventArgs e)
        {
            this.OpenDetailWindow();
        }
        //Click"账户管理"按钮
        private void tsbAccountManager_Click(object sender, EventArgs e)
        {
            this.OpenModifyWindow();
        }

        //行单击
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Only the cNo, cPoint and cAccontMoney link columns react to a click; other
                // columns do nothing.
                if (e.ColumnIndex == this.cNo.Index)//会员编号
                {
                    if (this.dgvList.GetSelectedRow() > -1)
                    {
                        // A member number click opens the member dialog for the selected row's ID,
                        // not for the clicked row index.
                        DRADELIN.Global.OpenDialog.MemberDlg(this.dgvList.GetSelectID());
                    }
                }
                else if (e.ColumnIndex == this.cPoint.Index)//积分
                {
                    //打开会员积分明细
                    DRADELIN.Global.GlobalData.MainForm.OpenWindow(new PointDetailList(this.dgvList.GetSelectID()));
                }
                else if (e.ColumnIndex == this.cAccontMoney.Index)//会员余额
                {
                    // A balance click opens the same account detail window as the Detail button.
                    this.OpenDetailWindow();
                }
            }
        }
     
        //打开充值窗口
        private void butInMoney_Click(object sender, EventArgs e)
        {
            int id = 0;
            // With a selected row, the deposit window opens for that row's id; with none, it opens
            // through the parameterless constructor.
            if (this.dgvList.GetSelectedRow() > -1)
            {
                id = this.dgvList.GetSelectID();

                InMoneyModify f = new InMoneyModify(id);
                f.ShowDialog(this);
            }
            else
            {
                InMoneyModify f = new InMoneyModify();
                f.ShowDialog(this);
            }
            return;
        }

        #endregion

        //释放资源
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components (toolbar, page splitter, reset
            // button); base.Dispose then releases the form itself.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        //设计器变量
        private System.ComponentModel.IContainer components;


        //初始化控件
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butInMoney = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAccountManager = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.butDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new System.Windows.Forms.ToolStripButton();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.panelList = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberTypeText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPoint = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cRegisteDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaturityDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInAcountMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOutAccountMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOtherOutAccountMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cReturnInAccountMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAccontMoney = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLock = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.memberInfoForQuery = new DRADELIN.QueryLib.UI.QMember();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new System.Windows.Forms.Button();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.pantitle.SuspendLayout();
            this.panelList.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1120, 48);
            this.panel1.TabIndex = 6;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butInMoney,
            this.toolStripSeparator3,
            this.tsbAccountManager,
            this.toolStripSeparator1,
            this.butRefresh,
            this.toolStripSeparator9,
            this.butDetail,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1120, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butInMoney
            // 
            this.butInMoney.Image = global::DRADELIN.Properties.Resources.Money;
            this.butInMoney.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butInMoney.Name = "butInMoney";
            this.butInMoney.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butInMoney.Size = new System.Drawing.Size(45, 45);
            this.butInMoney.Text = "充  值";
            this.butInMoney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butInMoney.Click += new System.EventHandler(this.butInMoney_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbAccountManager
            // 
            this.tsbAccountManager.Image = global::DRADELIN.Properties.Resources.app_48;
            this.tsbAccountManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAccountManager.Name = "tsbAccountManager";
            this.tsbAccountManager.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbAccountManager.Size = new System.Drawing.Size(57, 45);
            this.tsbAccountManager.Text = "帐户管理";
            this.tsbAccountManager.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAccountManager.Click += new System.EventHandler(this.tsbAccountManager_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butRefresh
            // 
            this.butRefresh.AutoSize = false;
            this.butRefresh.Image = global::DRADELIN.Properties.Resources.refresh;
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butRefresh.Size = new System.Drawing.Size(45, 47);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 48);
            // 
            // butDetail
            // 
            this.butDetail.AutoSize = false;
            this.butDetail.Image = global::DRADELIN.Properties.Resources.deail;
            this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDetail.Name = "butDetail";
            this.butDetail.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDetail.Size = new System.Drawing.Size(45, 47);
            this.butDetail.Text = "明  细";
            this.butDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDetail.Click += new System.EventHandler(this.butDetail_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.AutoSize = false;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(45, 47);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 48);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(1120, 29);
            this.pantitle.TabIndex = 13;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(160, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "会员账户列表";
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.panelContainer);
            this.panelList.Controls.Add(this.panelTop);
            this.panelList.Controls.Add(this.closeQueryPanel1);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 77);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(1120, 436);
            this.panelList.TabIndex = 14;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel3);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 91);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1120, 345);
            this.panelContainer.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1120, 313);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cName,
            this.cMemberTypeText,
            this.cPoint,
            this.cRegisteDate,
            this.cMaturityDate,
            this.cInAcountMoneyAmount,
            this.cSaleOutAccountMoneyAmount,
            this.cOtherOutAccountMoneyAmount,
            this.cReturnInAccountMoneyAmount,
            this.cAccontMoney,
            this.cId,
            this.cIsLock});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1120, 313);
            this.dgvList.TabIndex = 1;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvList_RowPrePaint);
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "会员编号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cName
            // 
            this.cName.AllowNull = true;
            this.cName.DataPropertyName = "FName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cName.Frozen = true;
            this.cName.HeaderText = "会员名称";
            this.cName.InitTag = null;
            this.cName.InitValue = null;
            this.cName.IsSystemColumn = false;
            this.cName.MaxInputLength = 255;
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cMemberTypeText
            // 
            this.cMemberTypeText.AllowNull = true;
            this.cMemberTypeText.DataPropertyName = "MemberTypeName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cMemberTypeText.DefaultCellStyle = dataGridViewCellStyle6;
            this.cMemberTypeText.HeaderText = "会员等级";
            this.cMemberTypeText.InitTag = null;
            this.cMemberTypeText.InitValue = null;
            this.cMemberTypeText.IsSystemColumn = false;
            this.cMemberTypeText.MaxInputLength = 255;
            this.cMemberTypeText.Name = "cMemberTypeText";
            this.cMemberTypeText.ReadOnly = true;
            this.cMemberTypeText.TextType = VELRODEX.Core.TextType.Char;
            // 
            // cPoint
            // 
            this.cPoint.DataPropertyName = "CPoints";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "f";
            this.cPoint.DefaultCellStyle = dataGridViewCellStyle7;
            this.cPoint.HeaderText = "当前积分";
            this.cPoint.InitTag = "-100";
            this.cPoint.InitValue = "";
            this.cPoint.IsSystemColumn = false;
            this.cPoint.Name = "cPoint";
            this.cPoint.ReadOnly = true;
            this.cPoint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cPoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cRegisteDate
            // 
            this.cRegisteDate.AllowNull = true;
            this.cRegisteDate.DataPropertyName = "RegisteDate";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "d";
            this.cRegisteDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.cRegisteDate.HeaderText = "注册日期";
            this.cRegisteDate.InitTag = null;
            this.cRegisteDate.InitValue = null;
            this.cRegisteDate.IsSystemColumn = false;
            this.cRegisteDate.MaxInputLength = 255;
            this.cRegisteDate.Name = "cRegisteDate";
            this.cRegisteDate.ReadOnly = true;
            this.cRegisteDate.TextType = VELRODEX.Core.TextType.DateTime;
            // 
            // cMaturityDate
            // 
            this.cMaturityDate.AllowNull = true;
            this.cMaturityDate.DataPropertyName = "MaturityDate";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "d";
            this.cMaturityDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.cMaturityDate.HeaderText = "有效日期";
            this.cMaturityDate.InitTag = null;
            this.cMaturityDate.InitValue = null;
            this.cMaturityDate.IsSystemColumn = false;
            this.cMaturityDate.MaxInputLength = 255;
            this.cMaturityDate.Name = "cMaturityDate";
            this.cMaturityDate.ReadOnly = true;
            this.cMaturityDate.TextType = VELRODEX.Core.TextType.DateTime;
            // 
            // cInAcountMoneyAmount
            // 
            this.cInAcountMoneyAmount.AllowNull = true;
            this.cInAcountMoneyAmount.DataPropertyName = "InAcountMoneyAmount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "f";
            this.cInAcountMoneyAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.cInAcountMoneyAmount.HeaderText = "帐户充值";
            this.cInAcountMoneyAmount.InitTag = null;
            this.cInAcountMoneyAmount.InitValue = null;
            this.cInAcountMoneyAmount.IsSystemColumn = false;
            this.cInAcountMoneyAmount.MaxInputLength = 255;
            this.cInAcountMoneyAmount.Name = "cInAcountMoneyAmount";
            this.cInAcountMoneyAmount.ReadOnly = true;
            this.cInAcountMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cInAcountMoneyAmount.TextType = VELRODEX.Core.TextType.Decimal2;
            // 
            // cSaleOutAccountMoneyAmount
            // 
            this.cSaleOutAccountMoneyAmount.AllowNull = true;
            this.cSaleOutAccountMoneyAmount.DataPropertyName = "SaleOutAccountMoneyAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Format = "f";
            this.cSaleOutAccountMoneyAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.cSaleOutAccountMoneyAmount.HeaderText = "购物付款";
            this.cSaleOutAccountMoneyAmount.InitTag = null;
            this.cSaleOutAccountMoneyAmount.InitValue = null;
            this.cSaleOutAccountMoneyAmount.IsSystemColumn = false;
            this.cSaleOutAccountMoneyAmount.MaxInputLength = 255;
            this.cSaleOutAccountMoneyAmount.Name = "cSaleOutAccountMoneyAmount";
            this.cSaleOutAccountMoneyAmount.ReadOnly = true;
            this.cSaleOutAccountMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleOutAccountMoneyAmount.TextType = VELRODEX.Core.TextType.Decimal2;
            // 
            // cOtherOutAccountMoneyAmount
            // 
            this.cOtherOutAccountMoneyAmount.AllowNull = true;
            this.cOtherOutAccountMoneyAmount.DataPropertyName = "OtherOutAccountMoneyAmount";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "f";
            this.cOtherOutAccountMoneyAmount.DefaultCellStyle = dataGridViewCellStyle12;
            this.cOtherOutAccountMoneyAmount.HeaderText = "其他扣款";
            this.cOtherOutAccountMoneyAmount.InitTag = null;
            this.cOtherOutAccountMoneyAmount.InitValue = null;
            this.cOtherOutAccountMoneyAmount.IsSystemColumn = false;
            this.cOtherOutAccountMoneyAmount.MaxInputLength = 255;
            this.cOtherOutAccountMoneyAmount.Name = "cOtherOutAccountMoneyAmount";
            this.cOtherOutAccountMoneyAmount.ReadOnly = true;
            this.cOtherOutAccountMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cOtherOutAccountMoneyAmount.TextType = VELRODEX.Core.TextType.Decimal2;
            // 
            // cReturnInAccountMoneyAmount
            // 
            this.cReturnInAccountMoneyAmount.AllowNull = true;
            this.cReturnInAccountMoneyAmount.DataPropertyName = "ReturnInAccountMoneyAmount";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Format = "f";
            this.cReturnInAccountMoneyAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.cReturnInAccountMoneyAmount.HeaderText = "退货退款";
            this.cReturnInAccountMoneyAmount.InitTag = null;
            this.cReturnInAccountMoneyAmount.InitValue = null;
            this.cReturnInAccountMoneyAmount.IsSystemColumn = false;
            this.cReturnInAccountMoneyAmount.MaxInputLength = 255;
            this.cReturnInAccountMoneyAmount.Name = "cReturnInAccountMoneyAmount";
            this.cReturnInAccountMoneyAmount.ReadOnly = true;
            this.cReturnInAccountMoneyAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cReturnInAccountMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cReturnInAccountMoneyAmount.TextType = VELRODEX.Core.TextType.Decimal2;
            // 
            // cAccontMoney
            // 
            this.cAccontMoney.DataPropertyName = "CAccountMoney";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "f";
            this.cAccontMoney.DefaultCellStyle = dataGridViewCellStyle14;
            this.cAccontMoney.HeaderText = "账户余额";
            this.cAccontMoney.InitTag = "-100";
            this.cAccontMoney.InitValue = "";
            this.cAccontMoney.IsSystemColumn = false;
            this.cAccontMoney.Name = "cAccontMoney";
            this.cAccontMoney.ReadOnly = true;
            this.cAccontMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAccontMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle15;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.Char;
            this.cId.Visible = false;
            // 
            // cIsLock
            // 
            this.cIsLock.AllowNull = true;
            this.cIsLock.DataPropertyName = "IsLock";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cIsLock.DefaultCellStyle = dataGridViewCellStyle16;
            this.cIsLock.HeaderText = "cIsLock";
            this.cIsLock.InitTag = null;
            this.cIsLock.InitValue = null;
            this.cIsLock.IsSystemColumn = false;
            this.cIsLock.MaxInputLength = 255;
            this.cIsLock.Name = "cIsLock";
            this.cIsLock.ReadOnly = true;
            this.cIsLock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cIsLock.TextType = VELRODEX.Core.TextType.Char;
            this.cIsLock.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tsPageSplit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 313);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1120, 32);
            this.panel3.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1120, 32);
            this.tsPageSplit.TabIndex = 0;
            this.tsPageSplit.Text = "分页";
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 11);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1120, 80);
            this.panelTop.TabIndex = 1;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.memberInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1006, 78);
            this.panelQuery.TabIndex = 0;
            // 
            // memberInfoForQuery
            // 
            this.memberInfoForQuery.Location = new System.Drawing.Point(-1, 8);
            this.memberInfoForQuery.Name = "memberInfoForQuery";
            this.memberInfoForQuery.Size = new System.Drawing.Size(1020, 64);
            this.memberInfoForQuery.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butReset);
            this.panel2.Controls.Add(this.butQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1006, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 78);
            this.panel2.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 44);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 11);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 0;
            this.butQuery.Text = "查  询";
            this.butQuery.UseVisualStyleBackColor = true;
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // closeQueryPanel1
            // 
            this.closeQueryPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.closeQueryPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeQueryPanel1.Location = new System.Drawing.Point(0, 0);
            this.closeQueryPanel1.Name = "closeQueryPanel1";
            this.closeQueryPanel1.ShowQueryPanel = true;
            this.closeQueryPanel1.Size = new System.Drawing.Size(1120, 11);
            this.closeQueryPanel1.TabIndex = 0;
            // 
            // AccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 513);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.pantitle);
            this.Controls.Add(this.panel1);
            this.Name = "AccountList";
            this.Text = "会员账户列表";
            this.Load += new System.EventHandler(this.AccountList_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.panelList.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 窗体设计器生成的代码

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.ToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton butDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton butExit;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private DRADELIN.QueryLib.UI.QMember memberInfoForQuery;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private System.Windows.Forms.Button butQuery;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton butInMoney;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbAccountManager;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberTypeText;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPoint;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRegisteDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaturityDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cInAcountMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOutAccountMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOtherOutAccountMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cReturnInAccountMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cAccontMoney;
        /// <summary>
        /// The ID column is hidden and not sortable, and exists only so code can identify the
        /// selected account.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        /// <summary>
        /// IsLock is hidden and read only by dgvList_RowPrePaint to decide the locked color.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLock;
    }
}
