/*
 * A grid that seeds every newly added row from its text columns' InitValue and InitTag before the
 * usual RowsAdded handling runs.
 */
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DgvEx;

namespace DRADELIN.ControlLib
{
    /// <summary>
    /// 单据明细的可编辑表格：新加的行按各列的 InitValue、InitTag 设置单元格的初始值和 Tag
    /// </summary>
    public class BossGridViewForModify : BossDataGridView
    {
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    var c = column as BaseDataGridViewTextColumn;
                    // Columns of other types have no initial values and are left untouched, and a
                    // null InitValue or InitTag leaves that part of the cell as it was.
                    if (c == null)
                        continue;
                    if (c.InitValue != null)
                        Rows[i].Cells[c.Index].Value = c.InitValue;
                    if (c.InitTag != null)
                        Rows[i].Cells[c.Index].Tag = c.InitTag;
                }
            }
            base.OnRowsAdded(e);
        }
    }
}
