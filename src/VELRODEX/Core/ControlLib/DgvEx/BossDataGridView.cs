/*
 * Grid that loads its rows one page at a time from a SelectDataSQL and keeps a ToolStripPageSplit
 * pager in step with it. A page change from the pager sets _pageIndex and calls DataBind, which
 * counts the rows, clamps the page, fills the grid and pushes the page info back to the pager;
 * LoadData does the same from page 1. Cells of columns with a TextType are formatted through
 * BaseDataGridViewTextColumn.Format, both on screen and when ExportExcel writes every row of the
 * query to CSV. UniqueColumn must be set before the ID and duplicate checks are used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.ToolStripEx;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 表格：按 SelectDataSQL 分页读取数据，PageChanger 翻页；UniqueColumn 为行的 ID 列；
    /// 导出把查询到的全部行按可见列写入 CSV 文件；InitColumnInfo 在窗体设置样式时初始化列
    /// </summary>
    public class BossDataGridView : DataGridView
    {
        /// <summary>
        /// Starts as an empty delegate, so it can be called without a check before any handler is
        /// assigned.
        /// </summary>
        public MethodInvoker InitColumnInfo;

        private ToolStripPageSplit _pageChanger;
        /// <summary>
        /// 1-based page number.
        /// </summary>
        private int _pageIndex = 1;

        public BossDataGridView()
        {
            InitColumnInfo = delegate { };
        }

        public SelectDataSQL SelectDataSQL { get; set; }

        public DataGridViewColumn UniqueColumn { get; set; }

        /// <summary>
        /// Must be above zero, because DataBind divides by it.
        /// </summary>
        public int PageSize { get; set; } = 20;

        /// <summary>
        /// When false, ExportExcel writes nothing.
        /// </summary>
        public bool CanExportExcel { get; set; }

        public string ExportExcelName { get; set; } = "";

        public bool AllowUserToSetColumnInfo { get; set; }

        public bool HaveGoodsColumn { get; set; }

        public Color MergeColumnHeaderBackColor { get; set; } = SystemColors.Control;

        /// <summary>
        /// 回车移到下一个单元格
        /// </summary>
        public bool ChageEnterToTab { get; set; }

        public ToolStripPageSplit PageChanger
        {
            get { return _pageChanger; }
            set
            {
                // Detaching from the old pager first means a replaced pager no longer drives this
                // grid and one pager never triggers two reloads.
                if (_pageChanger != null)
                {
                    _pageChanger.PageChanged -= PageChanger_PageChanged;
                    _pageChanger.ExportExcel -= PageChanger_ExportExcel;
                }
                _pageChanger = value;
                if (_pageChanger != null)
                {
                    _pageChanger.PageChanged += PageChanger_PageChanged;
                    _pageChanger.ExportExcel += PageChanger_ExportExcel;
                }
            }
        }

        private void PageChanger_PageChanged(object sender, EventArgs e)
        {
            // DataBind may clamp this index and then sends the corrected value back to the pager.
            _pageIndex = _pageChanger.PageIndex;
            DataBind();
        }

        /// <summary>
        /// 重新读取当前页；当前页超出页数时读最后一页
        /// </summary>
        public void DataBind()
        {
            // With no data source nothing happens and the current rows stay.
            if (SelectDataSQL == null)
                return;
            int count = SelectDataSQL.GetCount();
            // Rounds up: 45 rows at 20 a page gives (45 + 19) / 20 = 3 pages, and 0 rows still
            // gives 1 page.
            int pageCount = Math.Max(1, (count + PageSize - 1) / PageSize);
            // Example: on page 3 after rows drop to 25, pageCount is 2 and page 2 is read instead.
            _pageIndex = Math.Max(1, Math.Min(_pageIndex, pageCount));
            Fill(SelectDataSQL.GetData(_pageIndex, PageSize));
            // After a reload GetSelectedRow returns -1 until the user picks a row.
            ClearSelection();
            if (_pageChanger != null)
                _pageChanger.SetPageInfo(_pageIndex, pageCount, count);
        }

        /// <summary>
        /// 自动生成列时绑定数据；否则按各列的 DataPropertyName 逐行填入，行可以单独移除
        /// </summary>
        private void Fill(DataTable dt)
        {
            if (AutoGenerateColumns)
            {
                // Binding replaces all columns and rows with the table's.
                DataSource = dt;
                return;
            }
            // Columns with no DataPropertyName, or whose name is not in the table, are left empty.
            Rows.Clear();
            foreach (DataRow r in dt.Rows)
            {
                // Rows.Add() returns the new row's index.
                DataGridViewRow row = Rows[Rows.Add()];
                foreach (DataGridViewColumn c in Columns)
                    if (!string.IsNullOrEmpty(c.DataPropertyName) && dt.Columns.Contains(c.DataPropertyName))
                        row.Cells[c.Index].Value = r[c.DataPropertyName];
            }
        }

        /// <summary>
        /// 从第一页重新查询
        /// </summary>
        public void LoadData()
        {
            // Used when the query itself changes, so the result starts from its first page.
            _pageIndex = 1;
            DataBind();
        }

        /// <summary>
        /// 选中行的索引，没有选中行时为 -1
        /// </summary>
        public int GetSelectedRow()
        {
            return SelectedRows.Count > 0 ? SelectedRows[0].Index : -1;
        }

        /// <summary>
        /// 选中行 UniqueColumn 的值，没有选中行时为 0
        /// </summary>
        public int GetSelectID()
        {
            int row = GetSelectedRow();
            // UniqueColumn must be set; a null cell gives 0 through Convert.ToInt32.
            return row < 0 ? 0 : Convert.ToInt32(Rows[row].Cells[UniqueColumn.Index].Value);
        }

        /// <summary>
        /// 第一个与前面某行 UniqueColumn 的值相同的行的索引，没有重复时为 -1；空值和 -100 不计
        /// </summary>
        public int HaveRepeatRow()
        {
            // HashSet.Add returns false for a value already seen: values 3, 5, 3 give 2.
            var seen = new HashSet<string>();
            for (int i = 0; i < Rows.Count; i++)
            {
                string value = Convert.ToString(Rows[i].Cells[UniqueColumn.Index].Value);
                if (value != "" && value != "-100" && !seen.Add(value))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Mono 在选中所点的行之前就发出 CellClick；先选中该行，处理程序中的 GetSelectedRow 才是所点的行
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            // Only in full-row selection mode and only for a data row that is not selected yet.
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect && e.RowIndex > -1 && e.RowIndex < Rows.Count && !Rows[e.RowIndex].Selected)
                Rows[e.RowIndex].Selected = true;
            base.OnCellClick(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have RowIndex -1 and are not formatted.
            TextType type = TextTypeOf(Columns[e.ColumnIndex]);
            if (type != TextType.None && e.RowIndex > -1)
            {
                e.Value = BaseDataGridViewTextColumn.Format(e.Value, type);
                // FormattingApplied stops the grid from applying the column's own format on top;
                // base runs after this, so CellFormatting handlers see the converted text.
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        private static TextType TextTypeOf(DataGridViewColumn column)
        {
            // Link and text columns share no base class that holds TextType, so each type is
            // checked.
            if (column is BaseDataGridViewTextColumn)
                return ((BaseDataGridViewTextColumn)column).TextType;
            if (column is BossLinkColumn)
                return ((BossLinkColumn)column).TextType;
            return TextType.None;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only plain Enter is changed; Shift+Enter or Ctrl+Enter give other key data and keep
            // the normal handling.
            if (ChageEnterToTab && keyData == Keys.Enter)
                return ProcessTabKey(keyData);
            return base.ProcessDialogKey(keyData);
        }

        private void PageChanger_ExportExcel(object sender, EventArgs e)
        {
            // The file name offered is ExportExcelName plus ".csv".
            using (var dlg = new SaveFileDialog { Filter = "CSV 文件|*.csv", FileName = ExportExcelName + ".csv" })
            {
                // Cancelling the dialog writes nothing and shows no message.
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    ExportExcel(dlg.FileName);
                    MsgBox.InformationBox("导出成功！", FindForm());
                }
            }
        }

        /// <summary>
        /// 把查询到的全部行写入 CSV：第一行为可见的数据列的标题，值按列的显示格式
        /// </summary>
        public void ExportExcel(string path)
        {
            if (!CanExportExcel || SelectDataSQL == null)
                return;
            // Ordering by DisplayIndex puts the CSV columns in the order shown on screen, even
            // after the user has moved columns.
            var columns = Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && !string.IsNullOrEmpty(c.DataPropertyName))
                .OrderBy(c => c.DisplayIndex).ToList();
            var rows = new List<IEnumerable<string>> { columns.Select(c => c.HeaderText) };
            // Asks SelectDataSQL for page 1 with page size 0, and writes every row it returns, not
            // the rows shown in the grid.
            foreach (DataRow r in SelectDataSQL.GetData(1, 0).Rows)
                rows.Add(columns.Select(c => BaseDataGridViewTextColumn.Format(
                    r.Table.Columns.Contains(c.DataPropertyName) ? r[c.DataPropertyName] : null, TextTypeOf(c))));
            CsvFile.Write(path, rows);
        }
    }
}
