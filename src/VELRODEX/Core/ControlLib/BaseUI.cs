using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib
{
    /// <summary>
    /// 用户控件的基类
    /// </summary>
    public class BaseUI : UserControl
    {
    }
}
