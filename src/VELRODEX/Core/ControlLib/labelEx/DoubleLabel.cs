using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.labelEx
{
    /// <summary>
    /// 显示金额、数量的标签
    /// </summary>
    public class DoubleLabel : Label
    {
    }
}
