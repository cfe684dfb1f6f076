using System.IO;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib
{
    /// <summary>
    /// 显示一张图片（按比例缩放）；路径中的 \ 换成本机的分隔符后再交给图片框
    /// </summary>
    public class BossPictureBox : UserControl
    {
        private readonly PictureBox _picBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public BossPictureBox()
        {
            Controls.Add(_picBox);
        }

        public string ImageLocation
        {
            get { return _picBox.ImageLocation; }
            set { _picBox.ImageLocation = value?.Replace('\\', Path.DirectorySeparatorChar); }
        }
    }
}
