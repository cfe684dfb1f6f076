/*
 * Builds a read-only bill view at runtime: the constructor lays out a toolbar with an exit button,
 * a four-column header table and a scrolling list panel, and InitUI hands off to the subclass's
 * ShowInfo. ShowInfo fills the header through AddField, two caption/value pairs per row, and adds
 * detail grids through AddGrid, which stack from top to bottom in call order. ClearInfo empties
 * both areas so that ShowInfo can run again on the same form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;

namespace DRADELIN.ClassLib
{
    /// <summary>
    /// 单据的只读查看窗体：表头为“名称：值”的标签，其下为明细表格；ShowInfo 用 AddField、AddGrid 填写
    /// </summary>
    public abstract class BillInfoForm : ModifyForm
    {
        /// <summary>
        /// Four columns hold two caption/value pairs per row, and AutoSize lets the table grow with
        /// its content.
        /// </summary>
        private readonly TableLayoutPanel panelHead;
        private readonly Panel panelList;

        protected BillInfoForm(string title, int id)
        {
            _ID = id;
            var components = new System.ComponentModel.Container();
            // The container owns the toolbar created with it and is released together with the
            // form.
            Disposed += (s, e) => components.Dispose();
            var panel1 = new Panel { Dock = DockStyle.Top, Height = 48, Name = "panel1" };
            var toptoolStrip = new ToolScriptOperation(components)
            {
                AutoSize = false, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Name = "toptoolStrip",
                ImageScalingSize = new Size(24, 24), RenderMode = ToolStripRenderMode.System
            };
            toptoolStrip.Items.Add(new ToolStripButton("退  出", global::DRADELIN.Properties.Resources.exit) { Name = "butExit", TextImageRelation = TextImageRelation.ImageAboveText });
            panel1.Controls.Add(toptoolStrip);
            panelHead = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 4, Padding = new Padding(20, 8, 20, 8), Name = "panelHead" };
            panelList = new Panel { Dock = DockStyle.Fill, Name = "panelList", AutoScroll = true };
            ClientSize = new Size(900, 520);
            // The Fill panel is added first and the Top panels after it; WinForms docks the
            // last-added control first, so panel1 lands at the very top, panelHead goes below it
            // and panelList takes the rest.
            Controls.Add(panelList);
            Controls.Add(panelHead);
            Controls.Add(panel1);
            SetWindowTitle(title);
            Load += (s, e) => new ControlStyle(this).SetStyle();
        }

        protected override void InitUI()
        {
            ShowInfo();
        }

        protected override string CheckInputData()
        {
            return "";
        }

        /// <summary>
        /// 去掉表头和表格，以便重新填写
        /// </summary>
        protected void ClearInfo()
        {
            // Disposing a control also removes it from its parent, so repeatedly disposing index 0
            // until the count reaches zero drains the panel.
            foreach (Panel panel in new[] { panelHead, panelList })
                while (panel.Controls.Count > 0)
                    panel.Controls[0].Dispose();
        }

        protected void AddField(string caption, object value)
        {
            // Each call adds exactly two cells, and a null value shows as an empty string. The
            // value label is named from the count after the caption is in, so the first field's
            // value is lab1 and the second's is lab3.
            panelHead.Controls.Add(new Label { Text = caption + "：", AutoSize = true, Margin = new Padding(3, 6, 3, 6) });
            panelHead.Controls.Add(new Label { Text = Convert.ToString(value), AutoSize = true, Margin = new Padding(3, 6, 30, 6), Name = "lab" + panelHead.Controls.Count });
        }

        /// <summary>
        /// 加一个只读表格；columns 依次为列名（数据列）和标题，金额、数量列保留两位小数
        /// </summary>
        protected BossDataGridView AddGrid(string title, DataTable dt, params string[] columns)
        {
            var label = new Label { Text = title, Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
            var grid = new BossDataGridView
            {
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false, Dock = DockStyle.Top, Height = 180,
                ReadOnly = true, RowHeadersWidth = 20, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "dgv" + title
            };
            // The column arguments are read as name/title pairs, and a trailing unpaired name is
            // skipped by the i + 1 test. For example, ("ActDate","Date","Quantity","Qty") gives a
            // 110-wide date column and an 80-wide two-decimal column.
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                string name = columns[i];
                bool number = name.EndsWith("Money") || name.EndsWith("Price") || name.EndsWith("Count") || name.EndsWith("Quantity");
                grid.Columns.Add(new BaseDataGridViewTextColumn
                {
                    DataPropertyName = name, HeaderText = columns[i + 1], Name = "c" + name, Width = number ? 80 : 110,
                    TextType = name == "ActDate" ? TextType.Date : number ? TextType.Decimal2 : TextType.Text,
                    SortMode = DataGridViewColumnSortMode.NotSortable
                });
            }
            grid.DataSource = dt;
            panelList.Controls.Add(label);
            // With Top docking, the control brought to front is docked last, so each new label and
            // grid sits below those added before it, with the label directly above its grid.
            label.BringToFront();
            panelList.Controls.Add(grid);
            grid.BringToFront();
            return grid;
        }
    }
}
