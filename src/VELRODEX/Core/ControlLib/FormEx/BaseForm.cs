/*
 * Windows Forms base class whose message hook ignores every message unless a derived form
 * overrides it.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.FormEx
{
    /// <summary>
    /// 所有窗体的基类；主窗体通过 GetMsg 把消息发给打开的窗体
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Derived forms override this to act on msg and its payload obj.
        /// </summary>
        public virtual void GetMsg(EventMsgs msg, object obj)
        {
        }
    }
}
