/*
 * A member list form that works in two modes: the normal member management screen (parameterless
 * constructor) and a member picker dialog (constructor taking a Q_Member). Both modes build the
 * grid in InitUI. The grid is bound to a paged select on the Members table, and its where clause
 * comes from GetWhere: non-deleted rows, minus the ids in _idStr, plus whatever the query control
 * adds. In dialog mode, clicking a member number or pressing the select button goes through
 * GetMemberModel, which loads the member by id and passes it to the GetMembersModel delegate. A
 * single-pick dialog then closes with OK; a multi-pick dialog records the id in _idStr and removes
 * the row. In normal mode, clicks open edit, points or account windows, and GetMsg rebinds the
 * grid when other windows report changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.BLL;

namespace DRADELIN.Member
{
    /// <summary>
    /// 列表界面
    /// </summary>
    public class List : ListForm
    {  
        /// <summary>
        /// 是否查询调用
        /// </summary>
        protected bool IsQueryDlg { get; set; }
        /// <summary>
        /// 是否只能查询一个会员，是:调用方逻辑处理，不是:（界面内部处理）
        /// </summary>
        protected bool SelectOneMember { get; set; }
        /// <summary>
        /// 查询调用初始化
        /// </summary>
        public List(DRADELIN.QueryLib.Q_Member q_Member)
        {
            InitializeComponent();

            // Both flags must be set before InitUI, because InitUI reads IsQueryDlg to decide
            // whether to call HideControl, and HideControl reads SelectOneMember.
            IsQueryDlg = true;
            SelectOneMember = q_Member.SelectOne;

            InitUI();

            // These ids come from the caller and are excluded from results by GetWhere; they are
            // set before Load, where the first bind happens.
            _idStr = q_Member.MemberIDs;
            memberInfoForQuery.ShowData(q_Member); //用传进来的参数初始化查询界面控件
        }

        /// <summary>
        /// 隐藏查询界面相关按钮和列
        /// </summary>
        private void HideControl()
        {
            // Single pick hides the checkbox column and select button, since a click on the number
            // already returns the member; multi pick shows them.
            cChecked.Visible = !SelectOneMember;

            butOk.Visible = !SelectOneMember;
            tssOk.Visible = !SelectOneMember;

            // The dialog never offers Excel export.
            tsPageSplit.ShowExportExcelButton(false);
        }

        /// <summary>
        /// 查询主界面初始化
        /// </summary>
        public List()
        {
            InitializeComponent();

            IsQueryDlg = false;
            // With SelectOneMember true, InitUI leaves the checkbox column and select button
            // hidden on the main screen.
            SelectOneMember = true;

            InitUI();

            // Here the query controls get DataBind with no preset values, unlike the dialog
            // constructor, which fills them from the Q_Member.
            memberInfoForQuery.DataBind();
        }

        #region ---增加方法----
        /// <summary>
        /// 加载事件
        /// </summary>
        private void List_Load(object sender, EventArgs e)
        {
            // The first grid load runs here, after the constructor has set _idStr and the query
            // controls that GetWhere reads.
            DgvListDataBind();

            //作为查询对话框，只能查询一个会员，查询的结果只有一个会员时，直接关闭查询界面
            if (IsQueryDlg && SelectOneMember && dgvList.Rows.Count == 1)
            {
                // With exactly one match, row 0 is picked at once; if a delegate is set, it
                // receives the member and the form closes with OK.
                GetMemberModel(0);
            }

            ControlStyle newStyle = new ControlStyle(this);
            newStyle.SetStyle();

            // This reapplies the same visibility rule as HideControl, after the style step.
            if (IsQueryDlg)
            {
                cChecked.Visible = !SelectOneMember;

                butOk.Visible = !SelectOneMember;
                tssOk.Visible = !SelectOneMember;
            }
            
        }
        #endregion

        #region ---属性---
        /// <summary>
        /// 界面初始化
        /// </summary>
        protected override void InitUI()
        {
            panelShowQuery.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;

            dgvList.AutoGenerateColumns = false; //不自动生成列
            dgvList.UniqueColumn = cId;  //设置唯一列
            dgvList.PageChanger = tsPageSplit;  //设置分页属性
            //设置数据获取对象
            SelectDataSQL selectSQL = new SelectDataSQL(VELRODEX.Core.DBTables.Members);
            selectSQL.GetWhere = new GetWhereEvt(GetWhere);
            selectSQL.OrderBy = "FNo,FName";
            dgvList.SelectDataSQL = selectSQL;
            dgvList.ExportExcelName = labtitle.Text;
            cPoints.TextType = TextType.Number2Decimal;
            cAccountMoney.TextType = TextType.Number2Decimal;//账户余额两位小数

            // These stay hidden by default; only a multi-pick dialog shows them again through
            // HideControl.
            cChecked.Visible = false;

            butOk.Visible = false;
            tssOk.Visible = false;

            //如果是查询机界面，则只显示要显示的界面
            if (IsQueryDlg)
            {
                HideControl();
            }
        }

        /// <summary>
        /// 日期时间控件值改变事件
        /// </summary>
        private void DateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker dtp = (DateTimePicker)sender;
            dtp.CustomFormat = null;
        }
            #endregion

        #region ---方法---

        /// <summary>
        /// 调用DataGridView数据绑定方法
        /// </summary>
        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }
       
        /// <summary>
        /// 接收消息
        /// </summary>
        /// <param name="msg">消息号</param>
        /// <param name="obj">参数</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            //变化
            if (msg == EventMsgs.FormClosed || msg == EventMsgs.ModifyEmpty || msg == EventMsgs.Delete || msg == EventMsgs.AddForm)
            {
                // Only these four messages trigger a refresh; any other message is ignored.
                DgvListDataBind(); //刷新当前列表
            }
        }
        #endregion

        #region
        /// <summary>
        /// Comma-separated member ids to leave out of the grid, such as "5,9"; in multi-pick mode
        /// it grows as members are picked.
        /// </summary>
        private string _idStr = "";
        /// <summary>
        /// 生成的 where子句
        /// </summary>
        protected override string GetWhere()
        {
            //isdel=0只显示没有删除的记录
            string strWhere = " IsDel=0 ";

            //去掉已经选中的会员
            string safeIds = GetSafeIdList(_idStr);
            if (!string.IsNullOrEmpty(safeIds))
            {
                strWhere += " and id not in("+safeIds+")";
            }

            //根据查询界面的条件自动生成语句，并和 用户自定义 的过滤条件组合在一起
            strWhere += memberInfoForQuery.GetWhere();

            return strWhere;
        }

        /// <summary>
        /// 只保留数字编号，防止拼接到SQL中的内容被篡改
        /// </summary>
        private static string GetSafeIdList(string ids)
        {
            // Null or empty input returns "", and GetWhere then skips the not-in clause.
            if (string.IsNullOrEmpty(ids))
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();
            foreach (string part in ids.Split(','))
            {
                int id;
                // Parts that are not integers are dropped, and kept values are written back as
                // parsed numbers. Example: " 3,,abc, 007 " gives "3,7".
                if (int.TryParse(part.Trim(), out id))
                {
                    // The comma goes only between kept values, so the result never starts or ends
                    // with one.
                    if (sb.Length > 0)
                    {
                        sb.Append(',');
                    }
                    sb.Append(id);
                }
            }
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// 会员对象事件
        /// </summary>
        public GetMembersModel GetMembersModel;

        /// <summary>
        /// 获取选中的会员
        /// </summary>
        private void GetMemberModel(int rIndex)
        {
            // A negative index means no row and is ignored.
            if (rIndex < 0)
            {
                return;
            }

            // The id is read from the hidden cId column; an id of zero or less stops here.
            int rID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cId.Name].Value);
            if (rID <= 0) { return; }

            bool rSucess = false;
            //工作查询，返回查询结果
            if (GetMembersModel != null)
            {
                // The member is reloaded by id rather than built from the grid cells.
                V_MembersBLL rBLL = new V_MembersBLL();
                //回调委托，把结果传到调用方
                GetMembersModel(rBLL.GetModelByID(rID));
                rSucess = true;

                //如果查询的是一个会员，则要关闭界面
                if (SelectOneMember)
                {
                    // A single pick ends the dialog with OK right after the callback returns.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
            }

            //如果是查询会员列表对话框
            if (!SelectOneMember)
            {
                // Only a pick that reached the callback is recorded.
                if (rSucess)
                {
                    if (!string.IsNullOrEmpty(_idStr))
                    {
                        // Appending the id means any later reload also excludes this member
                        // through GetWhere.
                        _idStr = _idStr + "," + rID.ToString();
                    }
                    else
                    {
                        _idStr = rID.ToString();
                    }

                    // Removing the row moves every later row up one index; butOk_Click depends on
                    // this.
                    dgvList.Rows.RemoveAt(rIndex);
                }
            }

        }

        #region 正常界面

        /// <summary>
        /// 增加会员
        /// </summary>
        private void butNew_Click(object sender, EventArgs e)
        {
            Modify modify = new Modify();
            GlobalData.MainForm.OpenDailog(modify);
        }

        public override void OpenDetailWindow()
        {
           // This acts only when a row is selected; that row's id is passed to the edit dialog.
           if(dgvList.GetSelectedRow() >-1)
           {
               int rID = dgvList.GetSelectID();
               Modify modify = new Modify(rID);
               GlobalData.MainForm.OpenDailog(modify);
           }
        }

        /// <summary>
        /// 查看会员信息
        /// </summary>
        private void butDetail_Click(object sender, EventArgs e)
        {
            OpenDetailWindow();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void butRefresh_Click(object sender, EventArgs e)
        {
            DgvListDataBind();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            // Query uses LoadData, while refresh and GetMsg use DgvListDataBind.
            dgvList.LoadData(); //忽略第几页的问题
        }

        /// <summary>
        /// 列表的会员冻结的不同颜色
        /// </summary>
        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // This skips header and out-of-range indexes.
            if (e.RowIndex > -1 && e.RowIndex <= dgvList.Rows.Count - 1)
            {
                int rIsLock = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cIsLock.Name].Value.ToString());
                // Only rows with IsLock 1 are colored; this handler never resets other rows to a
                // default color.
                if (rIsLock == 1)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = SystemConfig.Colors.Locked;
                }
            }
        }
        #endregion

        #region 查询界面
        /// <summary>
        /// 列表点击事件
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //排除非常规数据区的单击
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // A click on the number column opens the edit window on the main screen, or picks
                // the member in dialog mode.
                if (e.ColumnIndex == cNo.Index) //编码
                {
                    //收银界面，点击编号打开会员信息
                    if (!IsQueryDlg)
                    {
                           OpenDetailWindow();                                
                    }
                    else
                    {
                        //查询界面
                        GetMemberModel(e.RowIndex); //获取会员对象
                    }
                }
                else if (!IsQueryDlg && dgvList.GetSelectedRow() > -1)
                {
                    if (e.ColumnIndex == cPoints.Index || e.ColumnIndex == cAccountMoney.Index) //总积分、账户余额
                    {
                        // The id comes from the selected row, which is passed to the points or
                        // account detail window.
                        int id = dgvList.GetSelectID();
                        if (e.ColumnIndex == cPoints.Index) //总积分
                        {
                            PointDetailList rForm = new PointDetailList(id);
                            GlobalData.MainForm.OpenWindow(rForm);
                        }
                        else  //储值余额
                        {
                            AccountDetailList rForm = new AccountDetailList(id);
                            GlobalData.MainForm.OpenWindow(rForm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 导入会员
        /// </summary>
        private void tsbInportMembers_Click(object sender, EventArgs e)
        {
            InportMembers rForm = new InportMembers();
            GlobalData.MainForm.OpenDailog(rForm);
        }

        /// <summary>
        /// 批量选择会员
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            // Advance the index past unchecked rows and past rows that were not picked: a picked
            // row is removed from the grid, so the next row moves into the same index and must be
            // checked without stepping on.
            int i = 0;
            while (i < dgvList.Rows.Count)
            {
                // Snapshot the row count to see whether GetMemberModel removed a row. Example:
                // rows A and B checked, C unchecked. A is removed and B moves to index 0, so i
                // stays 0. B is removed, then C at 0 is unchecked, so i becomes 1 and the loop
                // ends.
                int rowCount = dgvList.Rows.Count;
                if (cChecked.IsChecked(i))
                {
                    // On success this appends the id to _idStr and removes row i.
                    GetMemberModel(i);
                }
                // If the delegate is null, no row is removed, so the index still advances and the
                // loop ends.
                if (dgvList.Rows.Count == rowCount)
                {
                    i++;
                }
            }
            // After the pass, every checkbox is cleared.
            cChecked.SetSelectAllFalse();
        }
        #endregion

        #region ---生成代码----

        /// <summary>
        /// This holds the components that take the container, and is disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbInportMembers = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new System.Windows.Forms.ToolStripButton();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.panelList = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new System.Windows.Forms.Button();
            this.panelShowQuery = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.butOk = new System.Windows.Forms.ToolStripButton();
            this.tssOk = new System.Windows.Forms.ToolStripSeparator();
            this.memberInfoForQuery = new DRADELIN.QueryLib.UI.QMember();
            this.cChecked = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSexText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cTel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPhone = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRegisteDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaturityDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPoints = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cAccountMoney = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cAddress = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLockText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateUserName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUpdateTime = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cIsLock = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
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
            this.panel1.Size = new System.Drawing.Size(1125, 48);
            this.panel1.TabIndex = 2;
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
            this.tssOk,
            this.butNew,
            this.toolStripSeparator1,
            this.tsbInportMembers,
            this.toolStripSeparator3,
            this.butRefresh,
            this.toolStripSeparator2,
            this.butDetail,
            this.toolStripSeparator9,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(1125, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butNew
            // 
            this.butNew.AutoSize = false;
            this.butNew.Image = global::DRADELIN.Properties.Resources.app_48;
            this.butNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butNew.Name = "butNew";
            this.butNew.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butNew.Size = new System.Drawing.Size(45, 47);
            this.butNew.Text = "新  增";
            this.butNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butNew.Click += new System.EventHandler(this.butNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbInportMembers
            // 
            this.tsbInportMembers.Image = global::DRADELIN.Properties.Resources.ExcelInport;
            this.tsbInportMembers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInportMembers.Name = "tsbInportMembers";
            this.tsbInportMembers.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbInportMembers.Size = new System.Drawing.Size(57, 45);
            this.tsbInportMembers.Text = "导入会员";
            this.tsbInportMembers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInportMembers.Click += new System.EventHandler(this.tsbInportMembers_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 48);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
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
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 48);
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
            this.pantitle.Size = new System.Drawing.Size(1125, 29);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(110, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "会员列表";
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.panelContainer);
            this.panelList.Controls.Add(this.panelTop);
            this.panelList.Controls.Add(this.panelShowQuery);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 77);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(1125, 450);
            this.panelList.TabIndex = 8;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel3);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 77);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1125, 373);
            this.panelContainer.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1125, 341);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cChecked,
            this.cNo,
            this.cName,
            this.cMemberTypeName,
            this.cSexText,
            this.cTel,
            this.cPhone,
            this.cRegisteDate,
            this.cMaturityDate,
            this.cPoints,
            this.cAccountMoney,
            this.cAddress,
            this.cIsLockText,
            this.cUpdateUserName,
            this.cUpdateTime,
            this.cId,
            this.cIsLock});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1125, 341);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvList_RowPrePaint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tsPageSplit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 341);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1125, 32);
            this.panel3.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(1125, 32);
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
            this.panelTop.Size = new System.Drawing.Size(1125, 66);
            this.panelTop.TabIndex = 1;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.memberInfoForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1011, 64);
            this.panelQuery.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.butReset);
            this.panel2.Controls.Add(this.butQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1011, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 64);
            this.panel2.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 34);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 1;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 7);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 0;
            this.butQuery.Text = "查  询";
            this.butQuery.UseVisualStyleBackColor = true;
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // panelShowQuery
            // 
            this.panelShowQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelShowQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelShowQuery.Location = new System.Drawing.Point(0, 0);
            this.panelShowQuery.Name = "panelShowQuery";
            this.panelShowQuery.ShowQueryPanel = true;
            this.panelShowQuery.Size = new System.Drawing.Size(1125, 11);
            this.panelShowQuery.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "选  择";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // tssOk
            // 
            this.tssOk.Name = "tssOk";
            this.tssOk.Size = new System.Drawing.Size(6, 48);
            // 
            // memberInfoForQuery
            // 
            this.memberInfoForQuery.Location = new System.Drawing.Point(-1, 5);
            this.memberInfoForQuery.Name = "memberInfoForQuery";
            this.memberInfoForQuery.Size = new System.Drawing.Size(1090, 54);
            this.memberInfoForQuery.TabIndex = 1;
            // 
            // cChecked
            // 
            this.cChecked.Frozen = true;
            this.cChecked.HeaderText = "";
            this.cChecked.IsSystemColumn = false;
            this.cChecked.Name = "cChecked";
            this.cChecked.ReadOnly = true;
            this.cChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cChecked.Width = 22;
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "编号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cNo.Width = 80;
            // 
            // cName
            // 
            this.cName.AllowNull = true;
            this.cName.DataPropertyName = "FName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cName.Frozen = true;
            this.cName.HeaderText = "名称";
            this.cName.InitTag = null;
            this.cName.InitValue = null;
            this.cName.IsSystemColumn = false;
            this.cName.MaxInputLength = 255;
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.TextType = VELRODEX.Core.TextType.None;
            this.cName.Width = 80;
            // 
            // cMemberTypeName
            // 
            this.cMemberTypeName.AllowNull = true;
            this.cMemberTypeName.DataPropertyName = "MemberTypeName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cMemberTypeName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cMemberTypeName.Frozen = true;
            this.cMemberTypeName.HeaderText = "会员等级";
            this.cMemberTypeName.InitTag = null;
            this.cMemberTypeName.InitValue = null;
            this.cMemberTypeName.IsSystemColumn = false;
            this.cMemberTypeName.MaxInputLength = 255;
            this.cMemberTypeName.Name = "cMemberTypeName";
            this.cMemberTypeName.ReadOnly = true;
            this.cMemberTypeName.TextType = VELRODEX.Core.TextType.None;
            // 
            // cSexText
            // 
            this.cSexText.AllowNull = true;
            this.cSexText.DataPropertyName = "SexText";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cSexText.DefaultCellStyle = dataGridViewCellStyle8;
            this.cSexText.HeaderText = "性别";
            this.cSexText.InitTag = null;
            this.cSexText.InitValue = null;
            this.cSexText.IsSystemColumn = false;
            this.cSexText.MaxInputLength = 255;
            this.cSexText.Name = "cSexText";
            this.cSexText.ReadOnly = true;
            this.cSexText.TextType = VELRODEX.Core.TextType.None;
            this.cSexText.Width = 60;
            // 
            // cTel
            // 
            this.cTel.AllowNull = true;
            this.cTel.DataPropertyName = "Tel";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cTel.DefaultCellStyle = dataGridViewCellStyle9;
            this.cTel.HeaderText = "电话";
            this.cTel.InitTag = null;
            this.cTel.InitValue = null;
            this.cTel.IsSystemColumn = false;
            this.cTel.MaxInputLength = 255;
            this.cTel.Name = "cTel";
            this.cTel.ReadOnly = true;
            this.cTel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTel.TextType = VELRODEX.Core.TextType.None;
            this.cTel.Width = 110;
            // 
            // cPhone
            // 
            this.cPhone.AllowNull = true;
            this.cPhone.DataPropertyName = "Phone";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cPhone.DefaultCellStyle = dataGridViewCellStyle10;
            this.cPhone.HeaderText = "手机";
            this.cPhone.InitTag = null;
            this.cPhone.InitValue = null;
            this.cPhone.IsSystemColumn = false;
            this.cPhone.MaxInputLength = 255;
            this.cPhone.Name = "cPhone";
            this.cPhone.ReadOnly = true;
            this.cPhone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPhone.TextType = VELRODEX.Core.TextType.None;
            this.cPhone.Width = 120;
            // 
            // cRegisteDate
            // 
            this.cRegisteDate.AllowNull = true;
            this.cRegisteDate.DataPropertyName = "RegisteDate";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Format = "d";
            this.cRegisteDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.cRegisteDate.HeaderText = "注册日期";
            this.cRegisteDate.InitTag = null;
            this.cRegisteDate.InitValue = null;
            this.cRegisteDate.IsSystemColumn = false;
            this.cRegisteDate.MaxInputLength = 255;
            this.cRegisteDate.Name = "cRegisteDate";
            this.cRegisteDate.ReadOnly = true;
            this.cRegisteDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cMaturityDate
            // 
            this.cMaturityDate.AllowNull = true;
            this.cMaturityDate.DataPropertyName = "MaturityDate";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "d";
            this.cMaturityDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.cMaturityDate.HeaderText = "有效日期";
            this.cMaturityDate.InitTag = null;
            this.cMaturityDate.InitValue = null;
            this.cMaturityDate.IsSystemColumn = false;
            this.cMaturityDate.MaxInputLength = 255;
            this.cMaturityDate.Name = "cMaturityDate";
            this.cMaturityDate.ReadOnly = true;
            this.cMaturityDate.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cPoints
            // 
            this.cPoints.DataPropertyName = "CPoints";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "f";
            dataGridViewCellStyle13.NullValue = "0";
            this.cPoints.DefaultCellStyle = dataGridViewCellStyle13;
            this.cPoints.FillWeight = 80F;
            this.cPoints.HeaderText = "总积分";
            this.cPoints.InitTag = "-100";
            this.cPoints.InitValue = "";
            this.cPoints.IsSystemColumn = false;
            this.cPoints.Name = "cPoints";
            this.cPoints.ReadOnly = true;
            this.cPoints.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cAccountMoney
            // 
            this.cAccountMoney.DataPropertyName = "CAccountMoney";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "f";
            dataGridViewCellStyle14.NullValue = "0";
            this.cAccountMoney.DefaultCellStyle = dataGridViewCellStyle14;
            this.cAccountMoney.FillWeight = 80F;
            this.cAccountMoney.HeaderText = "账户余额";
            this.cAccountMoney.InitTag = "-100";
            this.cAccountMoney.InitValue = "";
            this.cAccountMoney.IsSystemColumn = false;
            this.cAccountMoney.Name = "cAccountMoney";
            this.cAccountMoney.ReadOnly = true;
            this.cAccountMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAccountMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cAddress
            // 
            this.cAddress.AllowNull = true;
            this.cAddress.DataPropertyName = "Address";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cAddress.DefaultCellStyle = dataGridViewCellStyle15;
            this.cAddress.HeaderText = "住址";
            this.cAddress.InitTag = null;
            this.cAddress.InitValue = null;
            this.cAddress.IsSystemColumn = false;
            this.cAddress.MaxInputLength = 255;
            this.cAddress.Name = "cAddress";
            this.cAddress.ReadOnly = true;
            this.cAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cAddress.TextType = VELRODEX.Core.TextType.None;
            this.cAddress.Width = 240;
            // 
            // cIsLockText
            // 
            this.cIsLockText.AllowNull = true;
            this.cIsLockText.DataPropertyName = "IsLockText";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.cIsLockText.DefaultCellStyle = dataGridViewCellStyle16;
            this.cIsLockText.HeaderText = "停用";
            this.cIsLockText.InitTag = null;
            this.cIsLockText.InitValue = null;
            this.cIsLockText.IsSystemColumn = false;
            this.cIsLockText.MaxInputLength = 255;
            this.cIsLockText.Name = "cIsLockText";
            this.cIsLockText.ReadOnly = true;
            this.cIsLockText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cIsLockText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cIsLockText.TextType = VELRODEX.Core.TextType.None;
            this.cIsLockText.Width = 70;
            // 
            // cUpdateUserName
            // 
            this.cUpdateUserName.AllowNull = true;
            this.cUpdateUserName.DataPropertyName = "UpdateUserName";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            this.cUpdateUserName.DefaultCellStyle = dataGridViewCellStyle17;
            this.cUpdateUserName.HeaderText = "添加人";
            this.cUpdateUserName.InitTag = null;
            this.cUpdateUserName.InitValue = null;
            this.cUpdateUserName.IsSystemColumn = false;
            this.cUpdateUserName.MaxInputLength = 255;
            this.cUpdateUserName.Name = "cUpdateUserName";
            this.cUpdateUserName.ReadOnly = true;
            this.cUpdateUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateUserName.TextType = VELRODEX.Core.TextType.None;
            // 
            // cUpdateTime
            // 
            this.cUpdateTime.AllowNull = true;
            this.cUpdateTime.DataPropertyName = "UpdateTime";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Format = "d";
            this.cUpdateTime.DefaultCellStyle = dataGridViewCellStyle18;
            this.cUpdateTime.HeaderText = "添加时间";
            this.cUpdateTime.InitTag = null;
            this.cUpdateTime.InitValue = null;
            this.cUpdateTime.IsSystemColumn = false;
            this.cUpdateTime.MaxInputLength = 255;
            this.cUpdateTime.Name = "cUpdateTime";
            this.cUpdateTime.ReadOnly = true;
            this.cUpdateTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUpdateTime.TextType = VELRODEX.Core.TextType.Date;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle19;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.TextType = VELRODEX.Core.TextType.None;
            this.cId.Visible = false;
            // 
            // cIsLock
            // 
            this.cIsLock.AllowNull = true;
            this.cIsLock.DataPropertyName = "IsLock";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.cIsLock.DefaultCellStyle = dataGridViewCellStyle20;
            this.cIsLock.HeaderText = "cIsLock";
            this.cIsLock.InitTag = null;
            this.cIsLock.InitValue = null;
            this.cIsLock.IsSystemColumn = false;
            this.cIsLock.MaxInputLength = 255;
            this.cIsLock.Name = "cIsLock";
            this.cIsLock.ReadOnly = true;
            this.cIsLock.TextType = VELRODEX.Core.TextType.None;
            this.cIsLock.Visible = false;
            // 
            // List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 527);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.pantitle);
            this.Controls.Add(this.panel1);
            this.Name = "List";
            this.Text = "会员列表";
            this.Load += new System.EventHandler(this.List_Load);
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
        #endregion

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.ToolStripButton butNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton butRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton butDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton butExit;
        private System.Windows.Forms.Panel pantitle;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelTop;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel panelShowQuery;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel2;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private System.Windows.Forms.Button butQuery;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// The paged member grid; its rows are read by GetMemberModel, butOk_Click and RowPrePaint.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        private DRADELIN.QueryLib.UI.QMember memberInfoForQuery;
        private System.Windows.Forms.ToolStripButton tsbInportMembers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator tssOk;
        /// <summary>
        /// Shown only in a multi-pick dialog; butOk_Click reads its check state row by row.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cChecked;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSexText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cTel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPhone;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cRegisteDate;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaturityDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cPoints;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cAccountMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cAddress;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLockText;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateUserName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUpdateTime;
        /// <summary>
        /// Hidden column holding the member id that GetMemberModel converts to an int.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        /// <summary>
        /// Hidden column holding the lock flag that dgvList_RowPrePaint compares with 1.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cIsLock;
    }
}
