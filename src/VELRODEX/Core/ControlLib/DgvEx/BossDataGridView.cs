using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 表格；InitColumnInfo 在窗体设置样式时初始化列
    /// </summary>
    public class BossDataGridView : DataGridView
    {
        public MethodInvoker InitColumnInfo;

        public BossDataGridView()
        {
            InitColumnInfo = delegate { };
        }
    }
}
