/*
 * A ToolStrip that hooks every item added to it and closes the containing form when the clicked
 * item is named butExit.
 */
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
            // Adding the strip to the container lets the container dispose it along with its other
            // components.
            container.Add(this);
        }

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            e.Item.Click += Item_Click;
        }

        private void Item_Click(object sender, System.EventArgs e)
        {
            if (((ToolStripItem)sender).Name == "butExit")
                FindForm()?.Close();
        }
    }
}
