using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ComboBoxEx
{
    /// <summary>
    /// 下拉框；ReadOnly 时不能选择
    /// </summary>
    public class BossComboBox : ComboBox
    {
        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }
    }
}
