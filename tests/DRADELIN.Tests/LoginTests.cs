/*
 * Covers the login window, the database selection window and the password helpers. Open clears the
 * user the fixture set, then fills a new Login's name, password and remember box; the tests press
 * OK inside Run to collect message box texts. Node reads values back from the LoginInfo.xml that a
 * successful login writes. Other tests check that closing the login window ends the application
 * context, that a bad database file changes nothing and that a keyed database opens only with its
 * key.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.TextBoxEx;
using Xunit;

namespace DRADELIN.Tests
{
    public class LoginTests : AppTest
    {
        private Login Open(string name, string pwd, bool remember = false)
        {
            // The fixture sets LoginUser before building the main window; clearing it lets each
            // test see whether the login sets it again.
            GlobalData.LoginUser = null;
            var login = new Login();
            login.Show();
            Get<BossTextBox>(login, "tUserName").Text = name;
            Get<BossTextBox>(login, "tPwd").Text = pwd;
            Get<CheckBox>(login, "chkRememberPwd").Checked = remember;
            return login;
        }

        private static string Node(string name)
        {
            var doc = new XmlDocument();
            doc.Load(LoginXml);
            // Takes the first element of that name anywhere in the file; a missing element gives
            // null and then a NullReferenceException.
            return doc.SelectSingleNode("//" + name).InnerText.Trim();
        }

        [Fact]
        public void LoginWithTheSeededUserWritesLoginInfoAndTheNextStartFillsItIn()
        {
            var login = Open("admin", "123456", remember: true);
            var msgs = Run(() => Get<Button>(login, "butOK").PerformClick());

            Assert.Empty(msgs);
            Assert.Equal(Is.Yes, login._loginSuccess);
            Assert.Equal("admin", GlobalData.LoginUser.UserName);
            Assert.Equal("管理员", GlobalData.LoginUser.PsnName);
            Assert.Equal("admin", Node("loginUser"));
            Assert.Equal("1", Node("rememberPwd"));
            // The stored password is encoded, and decoding it returns what was typed.
            Assert.Equal("123456", new PwdManager().Decode(Node("loginPwd")));

            var next = new Login();
            next.Show();
            Assert.Equal("admin", Get<BossTextBox>(next, "tUserName").Text);
            Assert.Equal("123456", Get<BossTextBox>(next, "tPwd").Text);
            // With the remembered details filled in, focus starts on the OK button.
            Assert.Same(Get<Button>(next, "butOK"), next.ActiveControl);
        }

        [Fact]
        public void WrongPasswordShowsTheErrorAndKeepsTheWindowOpen()
        {
            var login = Open("admin", "wrong");
            var msgs = Run(() => Get<Button>(login, "butOK").PerformClick());

            Assert.Single(msgs);
            Assert.Contains("登录名或密码出错", msgs[0]);
            Assert.Null(GlobalData.LoginUser);
            Assert.NotEqual(Is.Yes, login._loginSuccess);
            Assert.True(login.Visible);
            // A failed login leaves the window open and takes down any splash screen.
            Assert.False(SplashScreen.IsShowing);
        }

        [Fact]
        public void EmptyNameOrPasswordIsRefusedAndAUserWithoutTheLoginFlagCannotLogIn()
        {
            var login = Open("", "123456");
            Assert.Equal(new[] { "请输入用户名！" }, Run(() => Get<Button>(login, "butOK").PerformClick()));
            login = Open("admin", "");
            Assert.Equal(new[] { "请输入密码！" }, Run(() => Get<Button>(login, "butOK").PerformClick()));

            // Clearing IsLogin blocks the seeded user even with the right password: one message
            // box is shown and no user is set.
            Exec("update Sys_Users set IsLogin=0 where LoginName='admin'");
            login = Open("admin", "123456");
            var msgs = Run(() => Get<Button>(login, "butOK").PerformClick());
            Assert.Single(msgs);
            Assert.Null(GlobalData.LoginUser);
        }

        [Fact]
        public void ClosingTheLoginWindowEndsTheProgram()
        {
            var context = new BossApplicationContext();
            // _login and _main are read from the context; closing the login window alone disposes
            // the main window.
            Get<Login>(context, "_login").Close();
            Assert.True(Get<MainForm>(context, "_main").IsDisposed);
        }

        [Fact]
        public void SelectDBRefusesAFileThatIsNotADatabaseAndWritesNothingAndKeepsTheConnection()
        {
            string bad = Path.Combine(Dir, "bad.mdb");
            File.WriteAllText(bad, "not a database");
            string before = File.ReadAllText(LoginXml);

            var f = new SystemSet.SelectDB();
            f.Show();
            Get<Label>(f, "labDBPath").Text = bad;
            var msgs = Run(() => Get<ToolStripButton>(f, "butOk").PerformClick());

            Assert.Equal(new[] { "数据库连接失败！" }, msgs);
            // The refused file leaves LoginInfo.xml exactly as it was and SystemConfig still on
            // this test's database, which still answers queries.
            Assert.Equal(before, File.ReadAllText(LoginXml));
            Assert.Equal(DbPath, SystemConfig.DataBase.DBPath);
            Assert.NotNull(new Sys_UsersBLL().GetData(""));
        }

        [Fact]
        public void PwdManagerRoundTripsAndKeepsTheEmptyStringEmpty()
        {
            var pm = new PwdManager();
            Assert.Equal("", pm.Encode(""));
            Assert.Equal("", pm.Decode(""));
            string encoded = pm.Encode("密码 pwd'1");
            Assert.NotEqual("密码 pwd'1", encoded);
            // Encoding is deterministic, and the round trip keeps non-ASCII text, a space and a
            // quote.
            Assert.Equal(encoded, pm.Encode("密码 pwd'1"));
            Assert.Equal("密码 pwd'1", pm.Decode(encoded));
        }

        [Fact]
        public void APasswordProtectedDatabaseOpensOnlyWithItsPassword()
        {
            using (var con = DBHelper.Open(DbPath, ""))
                DBHelper.Pragma(con, "rekey", "s3cret");

            Assert.Null(new Sys_UsersBLL().GetData(""));
            SystemConfig.DataBase.Pwd = "wrong";
            Assert.Null(new Sys_UsersBLL().GetData(""));
            SystemConfig.DataBase.Pwd = "s3cret";
            Assert.Single(new Sys_UsersBLL().GetData("").Rows);
        }
    }
}
