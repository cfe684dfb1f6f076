/*
 * Column whose cells are edited through one shared BossComboBox placed over the current cell,
 * instead of the grid's own text editor. The column attaches to its grid's cell events when added
 * to a grid: entering a cell of this column moves and shows the combo box, leaving hides it, and
 * committing a choice writes the item's name to the cell's Value and its ID to the cell's Tag.
 * _row ties the combo box to the row being edited.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 下拉选择列：单元格的 Value 为所选项的名称、Tag 为其 ID；进入可编辑的单元格时在其上显示 ComboBox
    /// </summary>
    public class BossComboBoxColumn : BaseDataGridViewTextColumn
    {
        /// <summary>
        /// Kept so handlers can be detached from the previous grid when the column moves or is
        /// removed.
        /// </summary>
        private DataGridView _grid;
        /// <summary>
        /// -1 means the combo box is not over any row, so a committed selection is ignored.
        /// </summary>
        private int _row = -1;

        public BossComboBoxColumn()
        {
            ComboBox = new BossComboBox { Visible = false };
            ComboBox.SelectionChangeCommitted += ComboBox_SelectionChangeCommitted;
        }

        public BossComboBox ComboBox { get; private set; }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // Detaching first keeps a grid the column has left from still moving the combo box.
            if (_grid != null)
            {
                _grid.CellEnter -= Grid_CellEnter;
                _grid.CellLeave -= Grid_CellLeave;
                _grid.CellBeginEdit -= Grid_CellBeginEdit;
                _grid.Controls.Remove(ComboBox);
            }
            _grid = DataGridView;
            if (_grid != null)
            {
                _grid.CellEnter += Grid_CellEnter;
                _grid.CellLeave += Grid_CellLeave;
                _grid.CellBeginEdit += Grid_CellBeginEdit;
                // The combo box becomes a child of the grid, so its bounds are in the grid's
                // coordinates, matching GetCellDisplayRectangle.
                _grid.Controls.Add(ComboBox);
            }
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Cancelling stops the normal text editor from opening, so the cell changes only
            // through the combo box.
            if (e.ColumnIndex == Index)
                e.Cancel = true;
        }

        private void Grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped for other columns, the header row (-1), and a read-only column or row, so no
            // combo box appears there.
            if (e.ColumnIndex != Index || e.RowIndex < 0 || ReadOnly || _grid.Rows[e.RowIndex].ReadOnly)
                return;
            _row = e.RowIndex;
            // The Tag holds the ID, so the combo box opens on the cell's current choice.
            ComboBox.SelectByValue(_grid.Rows[_row].Cells[Index].Tag);
            // With cutOverflow true the rectangle is only the visible part of the cell.
            ComboBox.Bounds = _grid.GetCellDisplayRectangle(Index, _row, true);
            ComboBox.Visible = true;
            ComboBox.BringToFront();
        }

        private void Grid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Index)
            {
                ComboBox.Visible = false;
                _row = -1;
            }
        }

        private void ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With nothing selected the cell keeps its old value and Tag.
            if (_row < 0 || ComboBox.Value == null)
                return;
            DataGridViewCell cell = _grid.Rows[_row].Cells[Index];
            cell.Tag = ComboBox.Value;
            cell.Value = ((ComboBoxItem)ComboBox.SelectedItem).Name;
        }
    }
}
