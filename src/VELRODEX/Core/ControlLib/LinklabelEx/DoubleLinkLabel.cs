using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.LinklabelEx
{
    /// <summary>
    /// 显示金额、可点击查看明细的链接标签
    /// </summary>
    public class DoubleLinkLabel : LinkLabel
    {
    }
}
