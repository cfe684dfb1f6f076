/*
 * Drives the database settings form, the database password prompt, the login form and the default
 * salesperson form through their buttons, then checks the messages shown, the database file and
 * the stored settings. Each action runs inside Run, which returns the messages shown and hands
 * every dialog that appears to the onDialog callback; file dialogs are answered by PickFile typing
 * a path. WriteBackup builds backup files in the layout restore reads: the DBBackupBLL header, an
 * Int32 length, then the raw database bytes. The tests use members inherited from AppTest, such as
 * Dir, DbPath, LoginXml and Main.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DRADELIN.SystemSet;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Model;
using Xunit;

namespace DRADELIN.Tests
{
    public class SystemSetTests : AppTest
    {
        /// <summary>
        /// Walks the tree depth-first, yielding each parent before its children, so controls nested
        /// at any depth inside a dialog are found.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child))
                    yield return d;
            }
        }

        /// <summary>
        /// Types the path into Mono's file dialog and presses its Open/Save button; returns the name it offered.
        /// </summary>
        private static string PickFile(Form dialog, string path)
        {
            // The file name box is the only editable drop-down combo; First throws if none exists,
            // which fails the test.
            ComboBox name = All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            string offered = name.Text;
            name.Text = path;
            // Matching either caption lets one helper answer both the save dialog of a backup and
            // the open dialog of a restore.
            All(dialog).OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
            return offered;
        }

        private static DataBaseSetting OpenSetting()
        {
            var f = new DataBaseSetting();
            // Showing the form raises its Load, which fills the labels and text boxes before the
            // test reads them.
            f.Show();
            return f;
        }

        private static string FName(int id)
        {
            return Convert.ToString(Scalar("select FName from CommonData where ID=@p0", id));
        }

        /// <summary>
        /// A backup file as DataBaseSetting writes it: header, length, database bytes.
        /// </summary>
        private void WriteBackup(string file, DBBackupModel model, byte[] db)
        {
            // FileMode.Create overwrites any file left at the path.
            using (var w = new BinaryWriter(new FileStream(file, FileMode.Create)))
            {
                Assert.True(new DBBackupBLL().Write(model, w).IsSuccessed);
                // The length written after the header tells a reader how many database bytes
                // follow.
                w.Write(db.Length);
                w.Write(db);
            }
        }

        [Fact]
        public void BackupAndRestoreOnTheSameMachineUndoesALaterChange()
        {
            string file = Path.Combine(Dir, "a.back");
            var f = OpenSetting();
            // With the initial empty database password, the old password box is read-only and
            // holds a hint instead of input.
            Assert.Equal(DbPath, Get<Label>(f, "labDBPath").Text);
            Assert.True(Get<BossTextBox>(f, "tOldPwd").ReadOnly);
            Assert.Equal("提示：数据库初始密码为空", Get<BossTextBox>(f, "tOldPwd").Text);

            string offered = null;
            var msgs = Run(() => Get<Button>(f, "butBackDb").PerformClick(), onDialog: d => offered = PickFile(d, file));
            Assert.Equal(new[] { "备份成功！" }, msgs);
            // The save dialog offers today's date in yyyy-MM-dd form followed by _xldb.back.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + "_xldb.back", offered);

            // Row 1 is changed after the backup so that the restore can be seen to undo it.
            Exec("update CommonData set FName='改过' where ID=1");
            msgs = Run(() => Get<Button>(f, "butRecoverDb").PerformClick(), onDialog: d => PickFile(d, file));
            Assert.Equal(2, msgs.Count);
            // The first message carries the version stored in the backup header, here 1.0.0.0.
            Assert.Contains("版本为：1.0.0.0", msgs[0]);
            Assert.Equal("数据库还原成功！", msgs[1]);
            Assert.Equal("个", FName(1));
            Assert.False(SplashScreen.IsShowing);
        }

        [Fact]
        public void ABackupFromAnotherMachineNeedsItsPasswordAndKeepsTheCurrentOne()
        {
            // A copy of the database gets its own password and a changed row 1, so the restored
            // data is recognisable.
            string other = Path.Combine(Dir, "other.mdb");
            File.Copy(DbPath, other);
            using (var con = DBHelper.Open(other, ""))
            {
                DBHelper.Pragma(con, "rekey", "pw");
                using (var cmd = DBHelper.CreateCommand("update CommonData set FName='别处' where ID=1"))
                {
                    cmd.Connection = con;
                    cmd.ExecuteNonQuery();
                }
            }
            string file = Path.Combine(Dir, "b.back");
            var pm = new PwdManager();
            // The header names a processor other than this one, so the restore asks for the
            // backup's password, which is encoded in DBPwd.
            WriteBackup(file, new DBBackupModel { AddTime = "x", DBPwd = pm.Encode("pw"), DBVersion = "1.0.0.0", ProcessorID = pm.Encode("another cpu") }, File.ReadAllBytes(other));

            var f = OpenSetting();
            // The first attempt is wrong and the second right, so the prompt must reject once and
            // then accept.
            var typed = new Queue<string>(new[] { "wrong", "pw" });
            var msgs = Run(() => Get<Button>(f, "butRecoverDb").PerformClick(), onDialog: d =>
            {
                if (d is DBPwdInput)
                {
                    // Posted, so the error box it shows runs outside this timer tick and gets answered.
                    d.BeginInvoke(new Action(() =>
                    {
                        // Each pass is one attempt; the loop ends when the prompt hides after
                        // accepting or when no attempts remain.
                        while (typed.Count > 0 && d.Visible)
                        {
                            Get<BossTextBox>(d, "tPwd").Text = typed.Dequeue();
                            Get<ToolStripButton>(d, "butOk").PerformClick();
                        }
                    }));
                }
                else
                    PickFile(d, file);
            });

            // Skip(1) drops the first message; the rest must be exactly the wrong password error
            // followed by success.
            Assert.Equal(new[] { "数据库密码不正确！", "数据库还原成功！" }, msgs.Skip(1));
            Assert.Equal("别处", FName(1));
            // The settings keep the empty password even though the restored file came from a
            // database keyed with pw.
            Assert.Equal("", SystemConfig.DataBase.Pwd);
        }

        [Fact]
        public void ARestoreWhosePasswordCannotBeSetPutsThePreviousDatabaseBack()
        {
            string other = Path.Combine(Dir, "other.mdb");
            File.Copy(DbPath, other);
            using (var con = DBHelper.Open(other, ""))
                DBHelper.Pragma(con, "rekey", "xx");
            // The backup names a password that its database does not have.
            string file = Path.Combine(Dir, "d.back");
            var pm = new PwdManager();
            // The processor matches this machine, so no prompt appears, but the header's pw does
            // not open a file keyed with xx.
            WriteBackup(file, new DBBackupModel { AddTime = "x", DBPwd = pm.Encode("pw"), DBVersion = "1.0.0.0", ProcessorID = pm.Encode(ComputerDevices.GetProcessor()) }, File.ReadAllBytes(other));

            var msgs = Run(() => Get<Button>(OpenSetting(), "butRecoverDb").PerformClick(), onDialog: d => PickFile(d, file));
            Assert.StartsWith("数据库还原失败！", msgs.Last());
            // Row 1 still reads its original value, so the previous database is in place after the
            // failure.
            Assert.Equal("个", FName(1));
        }

        [Fact]
        public void RestoreRefusesAFileThatIsNotABackupAndAnyOtherOpenWindow()
        {
            string file = Path.Combine(Dir, "c.back");
            // Plain text has no readable header, so the restore stops before touching the database
            // file.
            File.WriteAllText(file, "not a backup");
            var f = OpenSetting();
            var msgs = Run(() => Get<Button>(f, "butRecoverDb").PerformClick(), onDialog: d => PickFile(d, file));
            Assert.Equal(new[] { "所选备份文件不正确！" }, msgs);
            Assert.True(File.Exists(DbPath));

            // With two settings windows open in the main window, the restore refuses before any
            // file dialog, so Run gets no onDialog.
            Main.Show();
            f = new DataBaseSetting();
            Main.OpenWindow(f);
            Main.OpenWindow(new DataBaseSetting());
            msgs = Run(() => Get<Button>(f, "butRecoverDb").PerformClick());
            Assert.Equal(new[] { "在还原数据库前请关闭此系统已打开的窗口。" }, msgs);
        }

        [Fact]
        public void ChangingThePasswordReKeysTheFileAndTheNextLoginWorks()
        {
            var f = OpenSetting();
            Func<string, string, string, List<string>> change = (oldPwd, newPwd, check) =>
            {
                // The old password is typed only when the box is editable, which is not the case
                // while the database has no password.
                if (!Get<BossTextBox>(f, "tOldPwd").ReadOnly)
                    Get<BossTextBox>(f, "tOldPwd").Text = oldPwd;
                Get<BossTextBox>(f, "tNewPwd").Text = newPwd;
                Get<BossTextBox>(f, "tCheckPwd").Text = check;
                return Run(() => Get<Button>(f, "butResetPwd").PerformClick());
            };
            // A new password of just a space is rejected as empty.
            Assert.Equal(new[] { "数据库新密码不能为空！" }, change("", " ", " "));
            Assert.Equal(new[] { "数据库确认密码不正确！" }, change("", "abc", "abd"));
            Assert.Equal(new[] { "数据库密码已更改成功！" }, change("", "abc", "abc"));
            // Opening with the empty password now throws, so the file itself was re-keyed.
            Assert.Throws<Microsoft.Data.Sqlite.SqliteException>(() => DBHelper.Open(DbPath, "").Dispose());

            var doc = new XmlDocument();
            doc.Load(LoginXml);
            // The login XML stores the new password encoded with PwdManager, and it decodes back
            // to abc.
            Assert.Equal("abc", new PwdManager().Decode(doc.SelectSingleNode("//dbPwd").InnerText));

            f = OpenSetting();
            // On the reopened form the old password box is editable, and the wrong old password
            // abd is refused.
            Assert.Equal(new[] { "数据库原密码不正确！" }, change("abd", "x", "x"));

            // Clearing the settings means the password asserted afterwards must come from the
            // login.
            SystemConfig.DataBase = null;
            var login = new Login();
            login.Show();
            Get<BossTextBox>(login, "tUserName").Text = "admin";
            Get<BossTextBox>(login, "tPwd").Text = "123456";
            Assert.Empty(Run(() => Get<Button>(login, "butOK").PerformClick()));
            Assert.Equal(Is.Yes, login._loginSuccess);
            Assert.Equal("abc", SystemConfig.DataBase.Pwd);
        }

        [Fact]
        public void ChangeDbPwdNeedsTheRightOldPassword()
        {
            var bll = new Sys_SettingBLL();
            // The arguments are the new password, then the old one: setting one from empty
            // succeeds, wrong as the old fails, and one back to empty succeeds.
            Assert.True(bll.ChangeDbPwd("one", "").IsSuccessed);
            Assert.False(bll.ChangeDbPwd("two", "wrong").IsSuccessed);
            Assert.True(bll.ChangeDbPwd("", "one").IsSuccessed);
            // Opening with the empty password proves the file ends unprotected.
            DBHelper.Open(DbPath, "").Dispose();
        }

        [Fact]
        public void TheBackupHeaderRoundTripsAndOtherFilesGiveNull()
        {
            var model = new DBBackupModel { AddTime = "t", AddUserID = 7, AddUserName = "admin", DBPwd = "p", DBVersion = "1.0.0.0", ProcessorID = "cpu", SoftName = "s", SoftVertion = "v" };
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            ExecuteInfo info = new DBBackupBLL().Write(model, w);
            w.Write(12345);
            // Message holds the header length: the stream length minus the 4 bytes of the trailing
            // Int32.
            Assert.Equal(stream.Length - 4, long.Parse(info.Message));

            stream.Position = 0;
            var r = new BinaryReader(stream);
            DBBackupModel read = new DBBackupBLL().Read(r);
            Assert.Equal(new object[] { "t", 7, "admin", "p", "1.0.0.0", "cpu", "s", "v" },
                new object[] { read.AddTime, read.AddUserID, read.AddUserName, read.DBPwd, read.DBVersion, read.ProcessorID, read.SoftName, read.SoftVertion });
            // Read stops exactly at the end of the header, so the next Int32 is the value written
            // after it.
            Assert.Equal(12345, r.ReadInt32());

            // Three stray bytes and a raw database file both make Read return null rather than
            // throw.
            Assert.Null(new DBBackupBLL().Read(new BinaryReader(new MemoryStream(new byte[] { 1, 2, 3 }))));
            Assert.Null(new DBBackupBLL().Read(new BinaryReader(new MemoryStream(File.ReadAllBytes(DbPath)))));
        }

        [Fact]
        public void TheDefaultSalespersonIsSavedShownAgainAndCleared()
        {
            Func<DefaultPsn> open = () =>
            {
                var d = new DefaultPsn(PsnWorkTypes.销售业务员);
                d.Show();
                return d;
            };
            var f = open();
            ListBox list = Get<ListBox>(f, "liPsn");
            // Items show code and name; nothing is selected until a default is saved.
            Assert.Equal(new[] { "0001 管理员", "0002 张三", "0003 李四" }, list.Items.Cast<ComboBoxItem>().Select(i => i.Name));
            Assert.Null(list.SelectedItem);
            // Index 1 is the person with PsnID 2.
            list.SelectedIndex = 1;
            Assert.Empty(Run(() => Get<ToolStripButton>(f, "butOk").PerformClick()));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(2, new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.销售业务员).PsnID);

            f = open();
            // On reopening, the saved person appears in the label and is selected in the list.
            Assert.Equal("0002 张三", Get<Label>(f, "labPsnName").Text);
            Assert.Equal("0002 张三", Get<ListBox>(f, "liPsn").SelectedItem.ToString());
            // Deleting and then confirming removes the saved default, so GetModel returns null.
            Get<ToolStripButton>(f, "butDel").PerformClick();
            Get<ToolStripButton>(f, "butOk").PerformClick();
            Assert.Null(new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.销售业务员));
        }
    }
}
