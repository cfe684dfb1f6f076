/*
 * A thin clickable strip that shows or hides the Panel assigned to QueryPanel. It draws a small
 * triangle that shows the current state. Each click flips ShowQueryPanel, whose setter sets the
 * panel's Visible and repaints the strip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib
{
    /// <summary>
    /// 查询区上方的细条：点击显示或隐藏 QueryPanel
    /// </summary>
    public class SeparateQueryPanel : Control
    {
        private Panel _queryPanel;
        private bool _showQueryPanel = true;

        public SeparateQueryPanel()
        {
            Cursor = Cursors.Hand;
            // ResizeRedraw repaints the strip on every resize, so the arrow stays centred.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Panel QueryPanel
        {
            get { return _queryPanel; }
            set
            {
                _queryPanel = value;
                // Reapplies the current state, so a panel assigned later is shown or hidden to
                // match the strip at once.
                ShowQueryPanel = _showQueryPanel;
            }
        }

        public bool ShowQueryPanel
        {
            get { return _showQueryPanel; }
            set
            {
                _showQueryPanel = value;
                if (_queryPanel != null)
                    _queryPanel.Visible = value;
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowQueryPanel = !ShowQueryPanel;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width / 2, y = Height / 2;
            // Shown draws an upward triangle and hidden a downward one. On a 200×10 strip the
            // centre is (100, 5), so the shown arrow has its base at y 7 and its tip at y 3.
            Point[] arrow = _showQueryPanel
                ? new[] { new Point(x - 4, y + 2), new Point(x + 4, y + 2), new Point(x, y - 2) }
                : new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) };
            e.Graphics.FillPolygon(SystemBrushes.ControlDarkDark, arrow);
        }
    }
}
