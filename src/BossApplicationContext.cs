/*
 * Runs the application's lifetime as a WinForms ApplicationContext: the login form is shown first,
 * and when it closes the main form is either shown behind a splash screen or disposed, ending the
 * message loop; closing the main form also ends the loop.
 */
using System.Windows.Forms;
using System.ComponentModel;
using VELRODEX.Core;

namespace DRADELIN
{
    public class BossApplicationContext : ApplicationContext
    {
        #region 变量
        private Login _login;
        private MainForm _main;
        #endregion 变量

        #region 构造
        public BossApplicationContext()
        {
            _login = new Login();
            // The main form is built here but stays hidden until login closes with _loginSuccess
            // set to Is.Yes.
            _main = new MainForm();

            _login.Closed += Login_Closed;
            _login.Closing += Login_Closing;
            _main.Closed += Main_Closed;
            _main.Closing += Main_Closing;

            // No form is handed to the base context, so the loop ends only through the ExitThread
            // calls in the closed handlers.
            _login.Show();
        }
        #endregion 构造

        #region 事件

        private void Login_Closed(object sender, System.EventArgs e)
        {
            if (_login._loginSuccess == Is.Yes)
            {
                _login.Dispose();
                // The splash screen covers the main form while it is shown, and the return skips
                // the teardown below.
                SplashScreen.BeginDisplay(WaitTypes.DATA);
                _main.Show();
                SplashScreen.EndDisplay();
                return;
            }
            _login.Dispose();
            _main.Close();
            _main.Dispose();
            this.ExitThread();
            this.Dispose();
        }

        private void Login_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void Main_Closed(object sender, System.EventArgs e)
        {
            _main.Dispose();
            ExitThread();
            Dispose();
        }

        private void Main_Closing(object sender, CancelEventArgs e)
        {

        }

        #endregion 事件
    }
}
