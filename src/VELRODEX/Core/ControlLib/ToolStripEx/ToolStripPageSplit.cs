/*
 * A paging bar whose buttons call GoTo. GoTo checks the target and raises PageChanged with
 * PageIndex already updated. GoTo does not refresh the label or the button states, so they stay
 * stale until SetPageInfo is next called. The export button only raises ExportExcel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ToolStripEx
{
    /// <summary>
    /// 分页栏：首页、上页、下页、末页、页数和记录数，另有导出按钮；翻页时发出 PageChanged
    /// </summary>
    public class ToolStripPageSplit : ToolStrip
    {
        private readonly ToolStripButton _first = new ToolStripButton("首页");
        private readonly ToolStripButton _prev = new ToolStripButton("上一页");
        private readonly ToolStripButton _next = new ToolStripButton("下一页");
        private readonly ToolStripButton _last = new ToolStripButton("末页");
        private readonly ToolStripLabel _info = new ToolStripLabel();
        private readonly ToolStripButton _export = new ToolStripButton("导出") { Alignment = ToolStripItemAlignment.Right };

        public event EventHandler PageChanged;

        public event EventHandler ExportExcel;

        public ToolStripPageSplit()
        {
            Items.AddRange(new ToolStripItem[] { _first, _prev, _next, _last, new ToolStripSeparator(), _info, _export });
            _first.Click += (s, e) => GoTo(1);
            _prev.Click += (s, e) => GoTo(PageIndex - 1);
            _next.Click += (s, e) => GoTo(PageIndex + 1);
            _last.Click += (s, e) => GoTo(PageCount);
            _export.Click += (s, e) => ExportExcel?.Invoke(this, EventArgs.Empty);
            // Starts on page 1 of 1 with no records, which disables all four navigation buttons.
            SetPageInfo(1, 1, 0);
        }

        public ToolStripPageSplit(IContainer container) : this()
        {
            container.Add(this);
        }

        public int PageIndex { get; private set; }

        public int PageCount { get; private set; }

        public int RecordCount { get; private set; }

        public void SetPageInfo(int pageIndex, int pageCount, int recordCount)
        {
            PageIndex = pageIndex;
            PageCount = pageCount;
            RecordCount = recordCount;
            // For (3, 5, 97) the label reads 第 3/5 页  共 97 条 and all four buttons are enabled. On
            // page 1, first and previous are disabled.
            _info.Text = "第 " + pageIndex + "/" + pageCount + " 页  共 " + recordCount + " 条";
            _first.Enabled = _prev.Enabled = pageIndex > 1;
            _next.Enabled = _last.Enabled = pageIndex < pageCount;
        }

        public void GoTo(int pageIndex)
        {
            // Ignores targets outside 1..PageCount and the current page, so previous on page 1
            // (target 0) does nothing. With PageCount 0, every target is ignored.
            if (pageIndex < 1 || pageIndex > PageCount || pageIndex == PageIndex)
                return;
            PageIndex = pageIndex;
            PageChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ShowExportExcelButton(bool show)
        {
            _export.Visible = show;
        }
    }
}
