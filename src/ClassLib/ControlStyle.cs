/*
 * Applies a shared visual style and a read-only mode to a form by walking its control tree
 * recursively. The constructor stores the form, and both public entry points start from it and
 * descend only into container types they recognise. In the style pass, each child's colour is
 * chosen by its type and, for a few fixed names, by its name, and the parent's colour is set
 * before its children are visited so they can copy it. The read-only pass stores a flag first, and
 * the recursive overload then reads that flag to toggle editors and shade read-only grid cells.
 */
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core;
using System.Windows.Forms;
using System.Drawing;

namespace DRADELIN.ClassLib
{
    public class ControlStyle
    {
        /// <summary>
        /// Root form for both walks; assigned once in the constructor and never replaced.
        /// </summary>
        private BaseForm _from;
        /// <summary>
        /// Flag read by SetReadOnly(Control); it stays false until SetReadOnly(bool) stores a
        /// value, so calling the Control overload first leaves every editor editable.
        /// </summary>
        private bool _readOnly = false;
        public ControlStyle(BaseForm form)
        {
            this._from = form;
        }

        /// <summary>
        /// 设置窗体样式
        /// </summary>
        public void SetStyle()
        {
            SetStyle(_from);
        }
        /// <summary>
        /// 设置窗体样式
        /// </summary>
        /// <param name="cf"></param>
        private  void SetStyle(Control cf)
        {
            // The type tests run in order and each branch ends with continue, so a control is
            // handled by the first branch it matches; buttons, text boxes and any unlisted type
            // are left as they are.
            foreach (Control c in cf.Controls)
            {
                if (c is Label)
                {
                    // Example: a label inside a panel whose BackColor was just set to
                    // ControlDefaultBackColor takes that colour; only these two names are made
                    // transparent instead.
                    if (c.Name == "labtitle" || c.Name == "labqMsg")
                        c.BackColor = Color.Transparent;
                    else 
                        c.BackColor = cf.BackColor;
                    continue;
                }
                if (c is Panel)
                {
                    // Example: a panel named "panQuery" gets ControlDefaultBackColor, and because
                    // its colour is set before the recursion below, its unnamed child labels and
                    // panels then copy that colour.
                    if (c.Name == "pantitle")
                        ((Panel)c).BackgroundImage = global::DRADELIN.Properties.Resources.tit;
                    else if (c.Name == "panQuery")
                        c.BackColor = SystemConfig.Colors.ControlDefaultBackColor;
                    else
                        c.BackColor = cf.BackColor;

                    // Recursion happens only after this panel's own colour is set, which is what
                    // lets its children inherit the new value.
                    if (c.Controls.Count > 0)
                    {
                        SetStyle(c);
                    }
                    continue;
                }
                // Tool strips are not descended into; only the one named "toptoolStrip" gets a
                // stretched background image, and any other strip copies its parent's colour.
                if (c is ToolStrip)
                {
                    if(c.Name == "toptoolStrip")
                    {
                        ((ToolStrip)c).BackgroundImage = global::DRADELIN.Properties.Resources.topn;
                        ((ToolStrip)c).BackgroundImageLayout = ImageLayout.Stretch;
                    }
                    else
                        c.BackColor = cf.BackColor;
                    continue;
                }
                if (c is DataGridView)
                {
                    // BossDataGridView instances also have InitColumnInfo called here, so that
                    // happens when the style pass reaches the grid.
                    if (c is VELRODEX.Core.ControlLib.DgvEx.BossDataGridView)
                    {
                        ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridView)c).InitColumnInfo();
                    }
					c.ImeMode = System.Windows.Forms.ImeMode.OnHalf;
                    ((DataGridView)c).BackgroundColor = SystemConfig.Colors.Caption;
                    continue;
                }
                // Example: a SplitContainer gets ControlDefaultBackColor, then the recursion
                // reaches its two panels through the Panel branch, and they copy that same colour
                // from it.
                if (c is SplitContainer || c is SplitterPanel)
                {
                    c.BackColor = SystemConfig.Colors.ControlDefaultBackColor;
                    if (c.Controls.Count > 0)
                    {
                        SetStyle(c);
                    }
                    continue;
                }
                // These containers keep their own colours; only their children are restyled.
                if (c is TabPage || c is TabControl || c is GroupBox)
                {
                    if (c.Controls.Count > 0)
                    {
                        SetStyle(c);
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// 设置窗体只读样式
        /// </summary>
        /// <param name="readOnly"></param>
        public void SetReadOnly(bool readOnly)
        {
            // The flag must be stored before the walk, because the recursive overload reads the
            // field rather than taking the value as a parameter.
            this._readOnly = readOnly;
            SetReadOnly(_from);
        }

        /// <summary>
        /// 设置窗体样式
        /// </summary>
        /// <param name="cf"></param>
        public void SetReadOnly(Control cf)
        {
            // Unlike SetStyle, labels, tool strips and splitter colours are not touched here; only
            // editors and grids change.
            foreach (Control c in cf.Controls)
            {
                // Only these container types are descended into. A SplitContainer's two panels are
                // Panels.
                if (c is Panel || c is TabPage || c is TabControl || c is GroupBox || c is SplitContainer)
                {
                    if (c.Controls.Count > 0)
                    {
                        SetReadOnly(c);
                    }
                    continue;
                }
                if (c is DataGridView)
                {
					c.ImeMode = System.Windows.Forms.ImeMode.OnHalf;
                    // Cells are shaded only when switching to read-only; passing false leaves any
                    // colours set by an earlier call as they are.
                    if (this._readOnly)
                    {
                        this.SetDataGridviewCellReadOnlyBackColor(((DataGridView)c));
                    }
                    continue;
                }
                // The control-library editor types are tested before the plain TextBox/ComboBox
                // check, so they get their ReadOnly property set and stay enabled rather than
                // being disabled.
                if (c is VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox)
                {
                    VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox textBox = (VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox)c;
                    textBox.ReadOnly = _readOnly;
                    continue;
                }
                if (c is VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox)
                {
                    VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox comboBox = (VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox)c;
                    comboBox.ReadOnly = _readOnly;
                    continue;
                }
                if (c is VELRODEX.Core.ControlLib.TextBoxEx.FindControl)
                {
                    VELRODEX.Core.ControlLib.TextBoxEx.FindControl FindControl = (VELRODEX.Core.ControlLib.TextBoxEx.FindControl)c;
                    FindControl.ReadOnly = _readOnly;
                    continue;
                }

                // Plain text boxes and combo boxes are disabled, not made read-only, so in
                // read-only mode they show the disabled look.
                if (c is TextBox || c is ComboBox)
                {
                    c.Enabled = !this._readOnly;
                    continue;
                }
            }
        }

        /// <summary>
        /// 设置dgv单元格是否只读背景色
        /// </summary>
        /// <param name="dgvList"></param>
        public void SetDataGridviewCellReadOnlyBackColor(DataGridView dgvList)
        {
            // Example: in a 3-row, 2-column grid where only cell [1,0] has ReadOnly set, only that
            // cell's style gets the Locked colour, and the other five are left unchanged.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                for (int j = 0; j < dgvList.Columns.Count; j++)
                {
                    if (dgvList.Rows[i].Cells[j].ReadOnly)
                        dgvList.Rows[i].Cells[j].Style.BackColor = SystemConfig.Colors.Locked;
                }
            }
        }



    }
}
