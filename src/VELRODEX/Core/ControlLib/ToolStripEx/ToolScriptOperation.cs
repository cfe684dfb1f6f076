using System.ComponentModel;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ToolStripEx
{
    /// <summary>
    /// 窗体顶部的操作工具栏；名为 butExit 的按钮关闭所在窗体
    /// </summary>
    public class ToolScriptOperation : ToolStrip
    {
        public ToolScriptOperation()
        {
        }

        public ToolScriptOperation(IContainer container)
        {
            container.Add(this);
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            base.OnItemClicked(e);
            if (e.ClickedItem.Name == "butExit")
                FindForm()?.Close();
        }
    }
}
