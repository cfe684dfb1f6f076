/*
 * A modal picker that pages through a table's rows in a read-only grid and reports the chosen
 * row's ID through Pick. The query is built from the table, where clause, parameter values and
 * order given to the constructor, and it loads on Load. Double-click or OK selects a row, New
 * returns 0, and closing any other way leaves ID at -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;

namespace DRADELIN.Global
{
    /// <summary>
    /// 选择记录：分页列出一张表或视图的记录，双击或“确定”返回所选记录的 ID；
    /// 允许新增时“新增”返回 0，取消时返回 -1
    /// </summary>
    public class SelectRecord : BaseForm
    {
        private readonly BossDataGridView dgvList = new BossDataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoGenerateColumns = true
        };
        private readonly ToolStripPageSplit pageSplit = new ToolStripPageSplit { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolScriptOperation toptoolStrip = new ToolScriptOperation { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

        /// <summary>
        /// It starts at -1 and changes only through Return, so closing the window any other way
        /// reports -1.
        /// </summary>
        public int ID { get; private set; } = -1;

        public SelectRecord(string title, DBTables table, string where, object[] values, string orderBy, bool allowNew)
        {
            Text = title;
            ClientSize = new Size(760, 460);
            StartPosition = FormStartPosition.CenterParent;
            toptoolStrip.Items.Add(new ToolStripButton("确  定", null, (s, e) => Choose()) { Name = "butOk" });
            if (allowNew)
                toptoolStrip.Items.Add(new ToolStripButton("新  增", null, (s, e) => Return(0)) { Name = "butNew" });
            toptoolStrip.Items.Add(new ToolStripButton("退  出") { Name = "butExit" });
            Controls.Add(dgvList);
            Controls.Add(pageSplit);
            Controls.Add(toptoolStrip);

            // The where text is captured in a closure, and its @p0… parameters are filled from
            // values.
            dgvList.SelectDataSQL = new SelectDataSQL(table) { GetWhere = () => where, Values = values, OrderBy = orderBy };
            dgvList.PageChanger = pageSplit;
            pageSplit.ShowExportExcelButton(false);
            dgvList.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) Choose(); };
            Load += (s, e) =>
            {
                new ControlStyle(this).SetStyle();
                dgvList.LoadData();
                // This is set after LoadData because the grid generates its columns from the
                // loaded data, so the ID column exists only then.
                dgvList.UniqueColumn = dgvList.Columns["ID"];
            };
        }

        private void Choose()
        {
            // When no row is marked as selected but a current row exists, that row is selected, so
            // OK still picks the row the cursor is on.
            if (dgvList.GetSelectedRow() < 0 && dgvList.CurrentRow != null)
                dgvList.CurrentRow.Selected = true;
            if (dgvList.GetSelectedRow() > -1)
                Return(dgvList.GetSelectID());
        }

        private void Return(int id)
        {
            ID = id;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 打开选择窗口；where 中参数 @p0… 的值为 values；返回所选记录的 ID，“新增”为 0，取消为 -1
        /// </summary>
        public static int Pick(string title, DBTables table, string where, object[] values, string orderBy = "ID desc", bool allowNew = false)
        {
            using (var f = new SelectRecord(title, table, where, values, orderBy, allowNew))
            {
                // ID is read after the dialog closes and before the using block disposes the form.
                f.ShowDialog(GlobalData.MainForm);
                return f.ID;
            }
        }
    }
}
