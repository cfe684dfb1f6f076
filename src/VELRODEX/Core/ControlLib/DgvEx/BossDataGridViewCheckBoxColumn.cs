/*
 * Check box column that flips a cell's check on each click of that cell, and offers reading one
 * row's state and clearing every row. Like the combo box column, it attaches to the CellClick
 * event of whichever grid it is added to and detaches from the previous one.
 */
using System;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 勾选列：列只读时点击单元格也切换勾选
    /// </summary>
    public class BossDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        private DataGridView _grid;

        public bool IsSystemColumn { get; set; }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // Detaching first keeps a grid the column has left from still toggling its cells.
            if (_grid != null)
                _grid.CellClick -= Grid_CellClick;
            _grid = DataGridView;
            if (_grid != null)
                _grid.CellClick += Grid_CellClick;
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored; each click inverts the state read by IsChecked.
            if (e.RowIndex > -1 && e.ColumnIndex == Index)
                _grid.Rows[e.RowIndex].Cells[Index].Value = !IsChecked(e.RowIndex);
        }

        public bool IsChecked(int rowIndex)
        {
            object v = DataGridView.Rows[rowIndex].Cells[Index].Value;
            // Only a boxed true counts; null, DBNull and text such as "1" read as unchecked.
            return v is bool && (bool)v;
        }

        public void SetSelectAllFalse()
        {
            // Every row of the grid is set, including rows not shown on screen.
            foreach (DataGridViewRow row in DataGridView.Rows)
                row.Cells[Index].Value = false;
        }
    }
}
