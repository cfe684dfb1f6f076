/*
 * Base for lookup input controls; ReadOnly is only stored here, and derived classes may override
 * it.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.TextBoxEx
{
    /// <summary>
    /// 查找输入控件的基类
    /// </summary>
    public class FindControl : UserControl
    {
        public virtual bool ReadOnly { get; set; }
    }
}
