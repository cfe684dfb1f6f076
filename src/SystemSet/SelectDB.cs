/*
 * Lets the user choose an .mdb database file and its password, tests the choice, saves it to
 * XML\LoginInfo.xml under the application base directory, and restarts the program. InitUI sets
 * the settings path and then calls ShowInfo, which fills the path label and password box from that
 * file. butChangePath_Click changes only the label. butOk_Click puts the new values into
 * SystemConfig.DataBase, runs a user-table query as a connection test, and puts the old values
 * back on failure. On success it writes the path and the PwdManager-encoded password to the file
 * and calls RestartSystem.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;

namespace DRADELIN.SystemSet
{
    public partial class SelectDB : ModifyForm
    {
        /// <summary>
        /// 数据库哟下文件目录
        /// </summary>
        private string _dbXMLSetFilePath = "";
        public SelectDB()
        {
            InitializeComponent();
            InitUI();
        }


        #region 插件初始化

        protected override void InitUI()
        {
            // ShowInfo runs right after this line and reads the file from this path, so this
            // assignment must come first.
            _dbXMLSetFilePath = AppDomain.CurrentDomain.BaseDirectory + @"XML\LoginInfo.xml";

            ShowInfo();
        }
        protected override string CheckInputData()
        {
            return "";
        }
        #endregion
        private void SelectDB_Load(object sender, EventArgs e)
        {
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }
        protected override void CanDel()
        {

        }
        protected override void ShowInfo()
        {
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.Load(_dbXMLSetFilePath);

            var root = AppDomain.CurrentDomain.BaseDirectory;

            XmlNode xn = xmlDoc.SelectSingleNode("//dbPath");

            string dbPath = "";
            // The path is chosen in this order: a non-blank dbPath as stored, else defDBPath
            // joined onto the base directory, else DB\xl.mdb under the base directory.
            if (string.IsNullOrEmpty(xn.InnerText.Trim()))
            {

                xn = xmlDoc.SelectSingleNode("//defDBPath");
                if (!string.IsNullOrEmpty(xn.InnerText.Trim()))
                {
                    dbPath = root + xn.InnerText.Trim();
                }
                else
                {
                    dbPath = root + @"DB\xl.mdb";
                }
            }
            else
            {
                dbPath = xn.InnerText.Trim();
            }

            labDBPath.Text = dbPath;
            xn = xmlDoc.SelectSingleNode("//dbPwd");
            tDBPwd.Text = "";
            // The file holds the password in encoded form; butOk_Click writes it back with
            // PwdManager.Encode, so the Decode here and that Encode must stay paired.
            if (!string.IsNullOrEmpty(xn.InnerText.Trim()))
            {
                PwdManager pwdManager = new PwdManager();
                tDBPwd.Text = pwdManager.Decode(xn.InnerText.Trim());
            }
        }

        private void butChangePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();//创建一个文件对话框用于选择文件

            file.InitialDirectory = "";
            file.Filter = "PelsaLio DB(*.mdb)|*.mdb";
            file.FilterIndex = 2;
            file.RestoreDirectory = true;


            if (file.ShowDialog(this) == DialogResult.OK && file.FileName.ToString().Length > 0)
            {
                string strFile = file.FileName.ToString();//获取打开文件的全路径

                // The text after the last dot is compared case-insensitively: "D:\data\Shop.MDB"
                // splits into "D:\data\Shop" and "MDB", which passes; a name with no dot leaves
                // the whole path as the last element, which fails.
                string[] tempStrArry = strFile.Split('.');

                if (tempStrArry[tempStrArry.Length - 1].ToLower() != "mdb")
                {
                    this.ShowErrorMsg("请选择正确的文件！");
                }
                else
                {
                    // Nothing is saved here; butOk_Click later reads the chosen path back from
                    // labDBPath.Text.
                    labDBPath.Text = strFile;
                }
            }

            file.Dispose();
        }
        //restart system
        private void RestartSystem(string noticeMsg)
        {
            // The message appears before the new process starts, and Environment.Exit(0) then ends
            // this process without returning to butOk_Click.
            ShowSuccessMsg(noticeMsg);

            System.Diagnostics.Process.Start(Application.ExecutablePath);
            Environment.Exit(0);
        }
        private void butOk_Click(object sender, EventArgs e)
        {
            // The chosen path and password go into SystemConfig before the test query, and a null
            // or empty user table counts as a failed connection, which puts the previous ones back.
            string oldPath = SystemConfig.DataBase.DBPath, oldPwd = SystemConfig.DataBase.Pwd;
            SystemConfig.DataBase.DBPath = labDBPath.Text;
            SystemConfig.DataBase.Pwd = tDBPwd.Text;
            Sys_UsersBLL bll = new Sys_UsersBLL();
            DataTable dt = bll.GetData("");
            if (dt == null || dt.Rows.Count <= 0)
            {
                // Restoring both values keeps the running program on its previous database after a
                // rejected choice.
                SystemConfig.DataBase.DBPath = oldPath;
                SystemConfig.DataBase.Pwd = oldPwd;
                this.ShowErrorMsg("数据库连接失败！");
                return;
            }

            // The finally closes the splash even if Save throws; in that case the exception
            // propagates and no restart happens.
            SplashScreen.BeginDisplay(WaitTypes.Save);

            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.Load(_dbXMLSetFilePath);

            XmlNode xn = xmlDoc.SelectSingleNode("//dbPath");
            // Only dbPath and dbPwd are overwritten and defDBPath is left as it was, so from now
            // on ShowInfo uses this non-blank dbPath ahead of defDBPath.
            xn.InnerText = labDBPath.Text;

            PwdManager pwdManager = new PwdManager();
            xn = xmlDoc.SelectSingleNode("//dbPwd");
            xn.InnerText = pwdManager.Encode(tDBPwd.Text);

            try
            {
                xmlDoc.Save(_dbXMLSetFilePath);
            }
            finally
            {
                SplashScreen.EndDisplay();
            }

            // The restart is reached only after Save has returned.
            this.RestartSystem("数据库路径已更改，软件需关闭后重新开启！");
        }
    }
}
