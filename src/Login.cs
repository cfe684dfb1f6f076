/*
 * Reads saved login settings from XML\LoginInfo.xml under the application base directory when the
 * form loads, and logs the user in when the button is clicked or Enter is pressed in the password
 * box. GetLoginInfo fills the name and password boxes and also sets the shared SystemConfig values
 * (database path and password, picture folders, print layout folder), so it runs before any login
 * attempt. LoginSystem checks both boxes, verifies the credentials through V_Sys_UsersBLL, fills
 * GlobalData.LoginUser, and writes the settings back through WriteLoginInfo. _loginSuccess is
 * public and becomes Is.Yes only after a matched user row, so code holding the form can read it
 * after the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ObjectLib;
using VELRODEX.BLL;
using VELRODEX.Model;
using System.Xml;
using DRADELIN.Global;

namespace DRADELIN
{
    public partial class Login : Form
    {
        /// <summary>
        /// 记录登录是否成功，boolean类型
        ///     1：成功
        /// </summary>
        public Is _loginSuccess;

        #region 界面显示信息
        /// <summary>
        /// User-facing message texts used by LoginSystem.
        /// </summary>
        private struct StringTable
        {
            public const string NameOrPwdIsWrong = "登录名或密码出错或该用户登录权限已关闭！";
            public const string LoginMiss = "登录失败！";
            public const string LoginNameIsNull = "请输入用户名！";
            public const string PwdIsNull = "请输入密码！";
        }
        #endregion

        /// <summary>
        /// CheckForIllegalCrossThreadCalls is static, so turning it off affects every form in the
        /// process, not only this one. ChageEnterToTab is switched off after InitializeComponent,
        /// which had set it to true, so that Enter in the password box reaches tPwd_KeyDown and
        /// starts a login instead of moving focus.
        /// </summary>
        public Login()
        {
            InitializeComponent();

            //允许线程间更新界面
            System.Windows.Forms.Form.CheckForIllegalCrossThreadCalls = false;

            //关闭文本框通过回车键代替tab键功能
            tPwd.ChageEnterToTab = false;
        }

        private void Login_Load(object sender, EventArgs e)
        {
            //读取登录信息
            GetLoginInfo();

            // With a remembered name and password, focus goes to the login button so one Enter
            // logs in. With only a name, focus goes to the password box. With no name, the
            // designer tab order leaves focus on tUserName.
            if (tUserName.Text != "")
            {
                if (tPwd.Text != "")
                {
                    ActiveControl = butOK;
                    butOK.Focus();
                }
                else
                {
                    ActiveControl = tPwd;
                    tPwd.Focus();
                }
            }
        }

        #region 读写登录信息
        /// <summary>
        /// 读取登录信息
        /// </summary>
        private void GetLoginInfo()
        {
            //当前应用程序目录
            string curAppDir = System.AppDomain.CurrentDomain.BaseDirectory;
            
            //读取登录信息
            string xmlPath = curAppDir + @"XML\LoginInfo.xml";
            XmlDocument xDoc = new XmlDocument();
            // Load throws if the file is absent. The nodes read below must exist, because only
            // createPelsaLioLnk is checked for null before InnerText is used.
            xDoc.Load(xmlPath);
            XmlNode xN;

            //登录名
            xN = xDoc.SelectSingleNode("//loginUser");
            if (!string.IsNullOrEmpty(xN.InnerText.Trim()))
            {
                this.tUserName.Text = xN.InnerText.Trim();
            }


            //密码处理器
            PwdManager pm = new PwdManager();

            //是否记住密码
            xN = xDoc.SelectSingleNode("//rememberPwd");
            // The password is decoded only when the flag is exactly "1". Any other value,
            // including empty, leaves the box empty and the checkbox cleared.
            if (xN.InnerText.Trim() == "1")
            {
                this.chkRememberPwd.Checked = true;

                //读取密码
                xN = xDoc.SelectSingleNode("//loginPwd");
                this.tPwd.Text = pm.Decode(xN.InnerText.Trim());
            }
            else
            {
                this.chkRememberPwd.Checked = false;
            }

            //是否创建兴隆快捷方式
            xN = xDoc.SelectSingleNode("//createPelsaLioLnk");
            // A missing node or "1" creates the shortcut. After the first successful login,
            // WriteLoginInfo adds the node with "0", so from then on the shortcut is created only
            // if the file is edited back to "1".
            if (xN == null || xN.InnerText.Trim() == "1")
            {
                DRADELIN.Core.CreatePelsaLioLnk.Create();
            }

            //设置背景图片
            this.BackgroundImage = Image.FromFile((curAppDir + @"images\login\" + "1.jpg").Replace('\\', System.IO.Path.DirectorySeparatorChar));

            //获取系统信息
            string dbPath = "";
            xN = xDoc.SelectSingleNode("//dbPath");
            // Path priority: a non-empty dbPath is used as written. Otherwise defDBPath is joined
            // to the base directory, for example base + "DB\a.mdb". If both are empty, base +
            // "DB\xl.mdb" is used.
            if (string.IsNullOrEmpty(xN.InnerText.Trim()))
            {
                xN = xDoc.SelectSingleNode("//defDBPath");
                if (!string.IsNullOrEmpty(xN.InnerText.Trim()))
                {
                    dbPath = curAppDir + xN.InnerText.Trim();
                }
                else
                {
                    dbPath = curAppDir + @"DB\xl.mdb";
                }
            }
            else
            {
                dbPath = xN.InnerText.Trim();
            }

            //数据库密码
            string dbPwd = "";
            xN = xDoc.SelectSingleNode("//dbPwd");
            // The stored database password is decoded with the same PwdManager as the login
            // password. An empty node gives an empty password.
            if (!string.IsNullOrEmpty(xN.InnerText.Trim()))
            {
                dbPwd = xN.InnerText.Trim();
                dbPwd = pm.Decode(dbPwd);
            }

            //数据库链接信息
            SystemConfig.DataBase = new DBInfo(dbPath, SystemConfig.SoftName, dbPwd);

            xN = xDoc.SelectSingleNode("//goodsPicturePath");
            // When empty, each picture folder defaults to a folder under the base directory,
            // ending with a backslash.
            if (string.IsNullOrEmpty(xN.InnerText.Trim()))
            {
                SystemConfig.GoodsPicturePath = curAppDir + @"GoodsPicture\";
            }
            else
            {
                SystemConfig.GoodsPicturePath = xN.InnerText.Trim();
            }

            xN = xDoc.SelectSingleNode("//psnPicturePath");
            if (string.IsNullOrEmpty(xN.InnerText.Trim()))
            {
                SystemConfig.PsnPicturePath = curAppDir + @"PsnPicture\";
            }
            else
            {
                SystemConfig.PsnPicturePath = xN.InnerText.Trim();
            }

            //设置打印样式的路径
            SystemConfig.PrintConfigPath = System.IO.Path.Combine(curAppDir, @"XML\PrintConfig\");
        }


        /// <summary>
        /// 将登录信息写入XML
        /// </summary>
        private void WriteLoginInfo()
        {
            //写入XML
            string xmlPath = System.AppDomain.CurrentDomain.BaseDirectory + "XML\\LoginInfo.xml";
            XmlDocument xDoc = new XmlDocument();
            // The file is loaded fresh, so only the nodes set here change. All other settings are
            // saved back as they were.
            xDoc.Load(xmlPath);
            XmlNode xN;

            //登录名
            xN = xDoc.SelectSingleNode("//loginUser");
            xN.InnerText = this.tUserName.Text.Trim();

            xN = xDoc.SelectSingleNode("//rememberPwd");
            XmlNode xN2 = xDoc.SelectSingleNode("//loginPwd");

            // Unchecking clears the stored password, so it does not remain in the file.
            if (this.chkRememberPwd.Checked)
            {
                xN.InnerText = "1";

                //保存密码
                PwdManager pm = new PwdManager();
                xN2.InnerText = pm.Encode(this.tPwd.Text.Trim());
            }
            else
            {
                xN.InnerText = "0";
                xN2.InnerText = "";
            }

            //是否创建兴隆快捷方式
            xN = xDoc.SelectSingleNode("//createPelsaLioLnk");
            // InsertBefore requires its reference node to be a direct child of the root, so
            // loginUser has to sit directly under the root element.
            if (xN == null)
            {
                xN = xDoc.CreateElement("createPelsaLioLnk");
                xN.InnerText = "0";
                XmlElement xRoot = xDoc.DocumentElement;
                xRoot.InsertBefore(xN, xDoc.SelectSingleNode("//loginUser"));
            }

            // Overwrites LoginInfo.xml in place.
            xDoc.Save(xmlPath);
        }
        #endregion


        /// <summary>
        /// 登录
        /// </summary>
        private void LoginSystem()
        {
            //效验登录名
            if (this.tUserName.Text.Trim() == "")
            {
                MsgBox.InformationBox(StringTable.LoginNameIsNull, null);
                return;
            }

            //效验登录密码
            if (this.tPwd.Text.Trim() == "")
            {
                MsgBox.InformationBox(StringTable.PwdIsNull, null);
                return;
            }

            try
            {
                //开始等待
                SplashScreen.BeginDisplay(WaitTypes.Round);

                //效验登录名和密码
                V_Sys_UsersBLL users = new V_Sys_UsersBLL();
                // A null reader skips both outcomes and leaves the form open. Only the first row
                // is read. No row means the name or password did not match.
                DataTableReader dr = users.CheckLoginUser(this.tUserName.Text,this.tPwd.Text);
                if (dr != null)
                {
                    if (dr.Read())
                    {
                        //设置全局登录信息类
                        GlobalData.LoginUser = new LoginUser(
                            Convert.ToInt32(dr["ID"].ToString()),
                            Convert.ToInt32(dr["PsnID"].ToString()), 
                            dr["PsnNo"].ToString(), 
                            dr["Pwd"].ToString(), 
                            dr["PsnName"].ToString(), 
                            dr["LoginName"].ToString());

                        //将登录信息写入XML
                        WriteLoginInfo();
                        // Set only after the XML write succeeds. If that write throws, the catch
                        // shows the failure and the flag stays unset.
                        this._loginSuccess = Is.Yes;
                    }
                    else
                    {
                        MsgBox.ErrorMessageBox(StringTable.NameOrPwdIsWrong, null);
                    }

                    dr.Close();
                    dr.Dispose();
                }

                //销毁等待
                SplashScreen.EndDisplay();

                // The form closes only on success. After a failed check it stays open so the user
                // can try again.
                if (this._loginSuccess == Is.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is appended to the message.
                MsgBox.ErrorMessageBox(StringTable.LoginMiss + ex.ToString(), null);
            }
        }


        /// <summary>
        /// 登录触发
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            LoginSystem();
        }

        /// <summary>
        /// 按回车键触发登录
        /// </summary>
        private void tPwd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Enter matches. Shift+Enter does not
            // start a login.
            if (e.KeyData == Keys.Enter)
            {
                LoginSystem();
            }
        }

        private void labdbSet_Click(object sender, EventArgs e)
        {
            // The dialog is modal and owned by this form. ShowDialog does not dispose the form, so
            // Dispose is called after it closes.
            var f = new SystemSet.SelectDB();
            f.ShowDialog(this);
            f.Dispose();
        }

        private void likContactUs_Click(object sender, EventArgs e)
        {
            // Same modal-dialog pattern as labdbSet_Click.
            var f = new SystemSet.ContactUs();
            f.ShowDialog(this);
            f.Dispose();
        }

    }
}
