/*
 * A provider lookup box. Each keystroke clears the chosen ID and refills the drop-down with
 * undeleted providers whose number or name contains the typed text, and committing an item sets
 * Value to its ID. ValueIsEffect tells callers whether the current state is acceptable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.TextBoxEx;

namespace DRADELIN.ControlLib
{
    /// <summary>
    /// 供应商输入框：输入编号或名称的一部分时列出相符的供应商，选中一个后 Value 为其 ID；
    /// 未从列表中选择时 Value 为 -100
    /// </summary>
    public class FindProvider : FindControl
    {
        private readonly ComboBox cbFind = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown, Name = "cbFind" };

        public FindProvider()
        {
            Height = 20;
            Controls.Add(cbFind);
            cbFind.TextUpdate += cbFind_TextUpdate;
            cbFind.SelectionChangeCommitted += cbFind_SelectionChangeCommitted;
        }

        public bool AllowNull { get; set; } = true;

        /// <summary>
        /// 所选供应商的 ID，未选择时为 -100
        /// </summary>
        [DefaultValue(-100)]
        public int Value { get; set; } = -100;

        [Browsable(true)]
        public override string Text
        {
            get { return cbFind.Text; }
            set { cbFind.Text = value; }
        }

        public override bool ReadOnly
        {
            get { return !cbFind.Enabled; }
            set { cbFind.Enabled = !value; }
        }

        /// <summary>
        /// 已从列表中选择了供应商；允许为空时也可以什么都不填
        /// </summary>
        public bool ValueIsEffect()
        {
            // Text that was typed but never picked from the list leaves Value at -100 and fails;
            // blank text passes only when AllowNull is true.
            return Value > 0 || (AllowNull && Text.Trim() == "");
        }

        /// <summary>
        /// 输入改变：取消已选的供应商，列出编号或名称含有所输入文字的供应商
        /// </summary>
        private void cbFind_TextUpdate(object sender, EventArgs e)
        {
            // Any edit invalidates a previous pick until an item is committed again.
            Value = -100;
            string text = cbFind.Text;
            int caret = cbFind.SelectionStart;
            DataTable dt = DBHelper.Query("select ID,FNo,FName from Providers where IsDel=0 and (FNo like @p0 or FName like @p0) order by FNo",
                "%" + text.Trim() + "%");
            cbFind.Items.Clear();
            cbFind.Items.AddRange(dt.Rows.Cast<DataRow>().Select(r => new ComboBoxItem(Convert.ToInt32(r["ID"]), r["FName"].ToString())).ToArray());
            // Clearing and refilling the items can disturb the text and the caret, so both are
            // restored to where the user left them.
            cbFind.Text = text;
            cbFind.SelectionStart = caret;
            // The list opens only when there are matches and the box still has focus.
            if (cbFind.Items.Count > 0 && cbFind.Focused)
                cbFind.DroppedDown = true;
        }

        private void cbFind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var item = cbFind.SelectedItem as ComboBoxItem;
            if (item != null)
                Value = Convert.ToInt32(item.ID);
        }
    }
}
