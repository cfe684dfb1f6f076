/*
 * Drop-down whose entries are ComboBoxItem objects, filled from a DataTable by one of the DataBind
 * methods and read back through Value, the ID of the selected entry. Bind is the shared step: it
 * replaces all entries and leaves nothing selected, after which a default or a stored value can be
 * chosen by matching IDs as strings. SelectItemAtModifyInfo builds on SelectByValue to restore a
 * saved choice the list no longer holds.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ComboBoxEx
{
    /// <summary>
    /// 下拉框：各项为 ComboBoxItem，Value 为所选项的 ID；ReadOnly 时不能选择
    /// </summary>
    public class BossComboBox : ComboBox
    {
        /// <summary>
        /// Read only by ValueIsEffect: when true, having nothing selected still counts as valid.
        /// </summary>
        public bool AllowNull { get; set; } = true;

        /// <summary>
        /// Mapped onto Enabled, so a read-only box is also greyed out and cannot take focus.
        /// </summary>
        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        /// <summary>
        /// 所选项的 ID，未选时为 null
        /// </summary>
        public object Value
        {
            // Also null when the selected entry was added as some other kind of object.
            get { return SelectedItem is ComboBoxItem ? ((ComboBoxItem)SelectedItem).ID : null; }
        }

        public int ValueToInt()
        {
            // No selection gives 0; an ID that is not numeric makes Convert.ToInt32 throw.
            return Value == null ? 0 : Convert.ToInt32(Value);
        }

        public bool ValueIsEffect()
        {
            return AllowNull || Value != null;
        }

        /// <summary>
        /// 公共数据：ID 为 FValue，显示 FName；选中 IsDef 为 1 的项
        /// </summary>
        public void DataBindWithValueAndFName(DataTable dt)
        {
            Bind(dt.Rows.Cast<DataRow>().Select(r => new ComboBoxItem(r["FValue"], r["FName"].ToString())));
            // Without an IsDef column there is no default; DBNull converts to an empty string and
            // never matches "1"; when several rows are marked, the first wins.
            DataRow def = dt.Rows.Cast<DataRow>().FirstOrDefault(r => dt.Columns.Contains("IsDef") && Convert.ToString(r["IsDef"]) == "1");
            if (def != null)
                SelectByValue(def["FValue"]);
        }

        /// <summary>
        /// 职员等：ID 为 ID，显示 “编号 名称”；不选中任何项
        /// </summary>
        public void DataBindWithIDFNoAndFNameNoDefault(DataTable dt)
        {
            // Concatenation turns DBNull into nothing, so a row with FNo "A01" and FName "Red"
            // shows "A01 Red", and one without FNo shows " Red".
            Bind(dt.Rows.Cast<DataRow>().Select(r => new ComboBoxItem(r["ID"], r["FNo"] + " " + r["FName"])));
        }

        private void Bind(System.Collections.Generic.IEnumerable<ComboBoxItem> items)
        {
            // "Name" and "ID" are ComboBoxItem's property names.
            DisplayMember = "Name";
            ValueMember = "ID";
            Items.Clear();
            Items.AddRange(items.Cast<object>().ToArray());
            // Resetting here means nothing is selected until a caller chooses a default.
            SelectedIndex = -1;
        }

        public void AddItem(ComboBoxItem item)
        {
            Items.Add(item);
        }

        public void SelectByValue(object value)
        {
            // Comparing string forms lets an int 5 match an ID stored as long 5 or "5"; with no
            // match SelectedItem is set to null.
            SelectedItem = Items.OfType<ComboBoxItem>().FirstOrDefault(i => Convert.ToString(i.ID) == Convert.ToString(value));
        }

        public void SelectByText(string text)
        {
            // FindStringExact returns -1 when no entry has that text, which clears the selection.
            SelectedIndex = FindStringExact(text);
        }

        /// <summary>
        /// 修改时选中记录保存的项；该项已锁定或删除而不在列表中时，按保存的 ID 和名称加入
        /// </summary>
        public void SelectItemAtModifyInfo(int id, string name)
        {
            // Example: id 7 missing from the list leaves Value null, so (7, name) is appended and
            // selected, and Value then returns 7.
            SelectByValue(id);
            if (Value == null)
            {
                AddItem(new ComboBoxItem(id, name));
                SelectByValue(id);
            }
        }
    }
}
