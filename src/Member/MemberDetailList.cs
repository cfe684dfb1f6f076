using System;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;

namespace DRADELIN.Member
{
    /// <summary>
    /// 一个会员的明细列表（积分明细、账户明细）：按日期倒序分页显示该会员未删除的明细；
    /// 充值和账户变动后刷新
    /// </summary>
    public abstract class MemberDetailList : ListForm
    {
        private readonly int _memberID;
        private readonly DBTables _table;
        protected Label labtitle;
        protected BossDataGridView dgvList;
        private ToolStripPageSplit tsPageSplit;

        protected MemberDetailList(int memberID, string title, DBTables table, params BaseDataGridViewTextColumn[] columns)
        {
            _memberID = memberID;
            _table = table;
            InitializeComponent(columns);
            V_MembersModel m = new V_MembersBLL().GetModelByID(memberID);
            labtitle.Text = title + (m == null ? "" : "：" + m.FName + "（" + m.FNo + "）");
            Text = labtitle.Text;
            InitUI();
        }

        protected static BaseDataGridViewTextColumn Col(string dataPropertyName, string headerText, TextType textType = TextType.Text, int width = 100)
        {
            return new BaseDataGridViewTextColumn
            {
                DataPropertyName = dataPropertyName, HeaderText = headerText, Name = "c" + dataPropertyName,
                TextType = textType, Width = width, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable
            };
        }

        protected override void InitUI()
        {
            dgvList.AutoGenerateColumns = false;
            dgvList.PageChanger = tsPageSplit;
            dgvList.SelectDataSQL = new SelectDataSQL(_table) { GetWhere = GetWhere, Values = new object[] { _memberID }, OrderBy = "ActDate desc,FNo desc" };
            dgvList.ExportExcelName = labtitle.Text;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        protected override string GetWhere()
        {
            return "IsDel=0 and MemberID=@p0";
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.InMoneyOk || msg == EventMsgs.AccountModifyOk)
                DgvListDataBind();
        }

        private void MemberDetailList_Load(object sender, EventArgs e)
        {
            DgvListDataBind();
            new DRADELIN.ClassLib.ControlStyle(this).SetStyle();
        }

        private void InitializeComponent(BaseDataGridViewTextColumn[] columns)
        {
            var components = new System.ComponentModel.Container();
            Disposed += (s, e) => components.Dispose();
            var panel1 = new Panel { Dock = DockStyle.Top, Height = 48, Name = "panel1" };
            var toptoolStrip = new ToolScriptOperation(components)
            {
                AutoSize = false, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Name = "toptoolStrip",
                ImageScalingSize = new Size(24, 24), RenderMode = ToolStripRenderMode.System
            };
            var butRefresh = new ToolStripButton("刷  新", global::DRADELIN.Properties.Resources.refresh) { Name = "butRefresh", TextImageRelation = TextImageRelation.ImageAboveText };
            var butExit = new ToolStripButton("退  出", global::DRADELIN.Properties.Resources.exit) { Name = "butExit", TextImageRelation = TextImageRelation.ImageAboveText };
            butRefresh.Click += (s, e) => DgvListDataBind();
            toptoolStrip.Items.AddRange(new ToolStripItem[] { butRefresh, new ToolStripSeparator(), butExit });
            panel1.Controls.Add(toptoolStrip);
            var pantitle = new Panel { Dock = DockStyle.Top, Height = 29, Name = "pantitle" };
            labtitle = new Label { AutoSize = true, Location = new Point(12, 3), Name = "labtitle", Font = new Font("宋体", 18F, FontStyle.Bold) };
            pantitle.Controls.Add(labtitle);
            var panel3 = new Panel { Dock = DockStyle.Bottom, Height = 32, Name = "panel3" };
            tsPageSplit = new ToolStripPageSplit(components) { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Name = "tsPageSplit" };
            panel3.Controls.Add(tsPageSplit);
            dgvList = new BossDataGridView
            {
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, CanExportExcel = true, Dock = DockStyle.Fill, Name = "dgvList",
                ReadOnly = true, RowHeadersWidth = 20, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            dgvList.Columns.AddRange(columns);
            var panelList = new Panel { Dock = DockStyle.Fill, Name = "panelList" };
            panelList.Controls.Add(dgvList);
            panelList.Controls.Add(panel3);
            ClientSize = new Size(900, 450);
            Controls.Add(panelList);
            Controls.Add(pantitle);
            Controls.Add(panel1);
            Load += MemberDetailList_Load;
        }
    }
}
