/*
 * Wraps MessageBox.Show with fixed button and icon sets, titled with SystemConfig.SoftName.
 */
using System.Windows.Forms;

namespace VELRODEX.Core
{
    /// <summary>
    /// 消息框；显示前先关闭等待窗口，使消息不会被它遮住
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult InformationBox(string msg, IWin32Window owner)
        {
            return Show(msg, owner, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ErrorMessageBox(string msg, IWin32Window owner)
        {
            return Show(msg, owner, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult WarningBox(string msg, IWin32Window owner)
        {
            return Show(msg, owner, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult QuestionBox(string msg, IWin32Window owner)
        {
            // Returns DialogResult.Yes or DialogResult.No.
            return Show(msg, owner, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private static DialogResult Show(string msg, IWin32Window owner, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Showing any message ends the waiting window for good, so a caller that keeps working
            // must call BeginDisplay again.
            SplashScreen.EndDisplay();
            // Passing the owner ties the box to that window.
            return MessageBox.Show(owner, msg, SystemConfig.SoftName, buttons, icon);
        }
    }
}
