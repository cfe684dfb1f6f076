/*
 * Sets up each UI test against its own copy of the seed database. The static fields fix the
 * application base folder and hold the seed LoginInfo.xml text. The constructor makes a temp
 * folder holding the database and default pictures, points LoginInfo.xml and SystemConfig at it,
 * sets a login user and builds the main window. Dispose closes the forms, restores the seed XML
 * and deletes the folder. Because the XML file and SystemConfig are shared by the whole process,
 * parallel test runs are switched off for the assembly. Run, Get and Call let tests drive forms
 * through non-public members while message boxes are answered automatically.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ObjectLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRADELIN.Tests
{
    /// <summary>
    /// Each test gets its own copy of the seed database, a LoginInfo.xml pointing at it and a main window.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        /// <summary>
        /// Static initializers run in textual order, so Base must stay above LoginXml and SavedXml,
        /// which both build on it.
        /// </summary>
        protected static readonly string Base = AppBase();
        protected static readonly string LoginXml = Path.Combine(Base, "XML", "LoginInfo.xml");
        /// <summary>
        /// The untouched seed text is kept in memory so each test can write its own dbPath into
        /// LoginInfo.xml and Dispose can put the seed back.
        /// </summary>
        private static readonly string SavedXml = File.ReadAllText(Path.Combine(Base, "LoginInfo.seed.xml"));

        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "dradelin-" + Guid.NewGuid().ToString("N"));
        protected readonly string DbPath;
        protected readonly MainForm Main;

        /// <summary>
        /// The test host's base folder lacks the trailing separator the program's has.
        /// </summary>
        private static string AppBase()
        {
            // Trims every trailing separator and appends exactly one, so "C:\bin" and "C:\bin\"
            // both become "C:\bin\".
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = dir;
            // BaseDirectory is read back after ApplicationBase was set, rather than returning dir,
            // so Base is whatever the domain now reports.
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        protected AppTest()
        {
            Directory.CreateDirectory(Dir);
            DbPath = Path.Combine(Dir, "xl.mdb");
            File.Copy(Path.Combine(Base, "DB", "xl.mdb"), DbPath);
            // Only the literal empty element <dbPath></dbPath> is replaced; if the seed holds
            // anything else there, the text is written unchanged.
            File.WriteAllText(LoginXml, SavedXml.Replace("<dbPath></dbPath>", "<dbPath>" + DbPath + "</dbPath>"));
            SystemConfig.DataBase = new DBInfo(DbPath, SystemConfig.SoftName, "");
            SystemConfig.GoodsPicturePath = Dir + @"\GoodsPicture\";
            SystemConfig.PsnPicturePath = Dir + @"\PsnPicture\";
            foreach (string f in new[] { "GoodsPicture/DefalutGoods.jpg", "PsnPicture/DefalutPsn.png" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Dir, f)));
                File.Copy(Path.Combine(Base, f), Path.Combine(Dir, f));
            }
            GlobalData.LoginUser = new LoginUser(1, 1, "0001", "123456", "管理员", "admin");
            Main = new MainForm();
        }

        public virtual void Dispose()
        {
            SplashScreen.EndDisplay();
            // The forms are copied to a list first because disposing one removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Main.Dispose();
            File.WriteAllText(LoginXml, SavedXml);
            // Only IOException, such as a file still held open, is swallowed, leaving the folder
            // behind; other exceptions propagate.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Runs the action; every message box it shows is answered and its text recorded.
        /// onDialog is called for any other modal window, which it must close.
        /// </summary>
        protected static List<string> Run(Action action, DialogResult answer = DialogResult.Yes, Action<Form> onDialog = null)
        {
            var texts = new List<string>();
            // Message boxes are recognised by the non-public MessageBoxForm type, and their text
            // is read from its private msgbox_text field.
            FieldInfo textField = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // The set makes onDialog run once per window, even though each tick sees the window
            // again until it closes.
            var handled = new HashSet<Form>();
            // A Windows Forms timer ticks only while a message loop runs, so boxes and dialogs are
            // reached from inside the modal loop that action enters, with a scan every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (f.GetType() == textField.DeclaringType)
                    {
                        texts.Add((string)textField.GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (onDialog != null && handled.Add(f))
                    {
                        onDialog(f);
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// The main window's menu item at the given path, e.g. Menu("会员", "会员列表").
        /// </summary>
        protected ToolStripMenuItem Menu(params string[] path)
        {
            ToolStripItemCollection items = Main.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = item.DropDownItems;
            }
            return item;
        }

        /// <summary>
        /// Handles the record picker the main menu opens: picks the row whose column has the value,
        /// or presses 新增 when value is null.
        /// </summary>
        protected static void Pick(Form picker, string column, object value)
        {
            var grid = Get<DataGridView>(picker, "dgvList");
            if (value == null)
            {
                Get<ToolStrip>(picker, "toptoolStrip").Items["butNew"].PerformClick();
                return;
            }
            // Both sides go through Convert.ToString, so an integer ID matches its string form,
            // e.g. value 3 matches a cell holding 3L; First throws if no row matches.
            grid.Rows.Cast<DataGridViewRow>().First(r => Equals(Convert.ToString(r.Cells[column].Value), Convert.ToString(value))).Selected = true;
            Get<ToolStrip>(picker, "toptoolStrip").Items["butOk"].PerformClick();
        }

        protected static T Get<T>(object o, string name)
        {
            // Private fields declared in a base class are not found, and a missing field gives
            // null and then a NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        protected static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        protected static object Scalar(string sql, params object[] values)
        {
            return DBHelper.Scalar(sql, values);
        }

        protected static void Exec(string sql, params object[] values)
        {
            PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList { DBHelper.CreateCommand(sql, values) });
        }
    }
}
