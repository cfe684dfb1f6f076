/*
 * Keeps at most one waiting form in static fields. BeginDisplay builds the form only when none is
 * showing; otherwise it reuses the form and only changes the text. EndDisplay closes and disposes
 * it, and IsShowing turns false once the form is disposed or cleared.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core
{
    /// <summary>
    /// 等待窗口：BeginDisplay 显示一个带提示文字的小窗口，EndDisplay 关闭它
    /// </summary>
    public static class SplashScreen
    {
        private static Form _form;
        private static Label _label;

        public static bool IsShowing
        {
            get { return _form != null && !_form.IsDisposed; }
        }

        public static void BeginDisplay(WaitTypes waitType)
        {
            if (!IsShowing)
            {
                _form = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedSingle,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.CenterScreen,
                    TopMost = true,
                    ClientSize = new Size(260, 60),
                    Text = SystemConfig.SoftName
                };
                _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                _form.Controls.Add(_label);
            }
            _label.Text = GetText(waitType);
            _form.Show();
            // Refresh paints the form and label at once, so the text appears even if the caller
            // keeps the UI thread busy next.
            _form.Refresh();
        }

        public static void EndDisplay()
        {
            if (IsShowing)
            {
                _form.Close();
                _form.Dispose();
            }
            // Cleared even when nothing was showing, so the next BeginDisplay builds a fresh form.
            _form = null;
        }

        private static string GetText(WaitTypes waitType)
        {
            switch (waitType)
            {
                case WaitTypes.Save:
                case WaitTypes.SaveData:
                    return "正在保存，请稍候...";
                case WaitTypes.Round:
                    return "正在登录，请稍候...";
                case WaitTypes.DATA:
                case WaitTypes.Loading:
                    return "正在加载数据，请稍候...";
                // Types without a case, such as WaitOne or Regular, get the general processing
                // text.
                default:
                    return "正在处理，请稍候...";
            }
        }
    }
}
