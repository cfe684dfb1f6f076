/*
 * A Windows Forms dialog that manages the application's local database file. It shows the file's
 * path and whether it has a password, read from XML\LoginInfo.xml. It can back the file up to a
 * .back file, restore one, point the application at another file, and change the password. The
 * constructor must run InitializeComponent before InitUI, because ShowInfo writes into labDBPath
 * and tOldPwd. tOldPwd.Tag carries the decoded current password between ShowInfo, the restore
 * handler and the password-change handler. Backup and restore both take the database version from
 * the Client.config entry whose Path is dbupdate.sql.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using VELRODEX.Model;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.SystemSet
{
    /// <summary>
    /// Derives from ModifyForm and overrides its InitUI, CheckInputData, CanDel and ShowInfo hooks;
    /// all real work happens in the button Click handlers wired in InitializeComponent.
    /// </summary>
    public class DataBaseSetting : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        public DataBaseSetting()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Path of LoginInfo.xml, whose dbPath, defDBPath and dbPwd nodes are read and rewritten
        /// here; it stays empty until InitUI runs.
        /// </summary>
        private string _dbXMLSetFilePath = "";
        /// <summary>
        /// Path of Client.config, loaded through UpdateManager.Config to read and, after a restore,
        /// rewrite the database version.
        /// </summary>
        private string _dbVertionConfigPath = "";
        private string _dbVerName = "dbupdate.sql";
        private string _dbPwdInput = "";

        protected override void InitUI()
        {
            // Plain concatenation works here because BaseDirectory ends with a separator, for
            // example C:\App\ gives C:\App\XML\LoginInfo.xml.
            _dbXMLSetFilePath = AppDomain.CurrentDomain.BaseDirectory + "XML\\LoginInfo.xml";
            _dbVertionConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Client.config");
            // Called last because ShowInfo loads the XML from the path set just above.
            ShowInfo();
        }
        protected override string CheckInputData()
        {
            // Returns an empty string on every call; the password input is validated inside
            // butResetPwd_Click instead.
            return "";
        }
        private void DataBaseSetting_Load(object sender, EventArgs e)
        {
            ControlStyle cStyle = new ControlStyle(this);
            cStyle.SetStyle();

        }
        #region ModifyForm 成员
        protected override void CanDel()
        {
        }

        /// <summary>
        /// Resolves the path shown in the label in this order: a non-blank dbPath is used as
        /// written, otherwise a non-blank defDBPath is appended to the base directory, otherwise
        /// DB\xl.mdb is used. For example, empty dbPath, defDBPath Data\a.mdb and base C:\App\ give
        /// C:\App\Data\a.mdb. Every node must exist, since a missing one makes SelectSingleNode
        /// return null and the InnerText access throw.
        /// </summary>
        protected override void ShowInfo()
        {
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            xml.Load(_dbXMLSetFilePath);
            string applicationpath = AppDomain.CurrentDomain.BaseDirectory;
            System.Xml.XmlNode node = xml.SelectSingleNode("//dbPath");
            string dbPath = "";
            if (string.IsNullOrEmpty(node.InnerText.Trim()))
            {
                node = xml.SelectSingleNode("//defDBPath");
                if (!string.IsNullOrEmpty(node.InnerText.Trim()))
                {
                    dbPath = applicationpath + node.InnerText.Trim();
                }
                else
                {
                    dbPath = applicationpath + @"DB\xl.mdb";
                }
            }
            else
            {
                dbPath = node.InnerText.Trim();
            }
            labDBPath.Text = dbPath;
            node = xml.SelectSingleNode("//dbPwd");
            // Reset before the early return so a blank stored password leaves Tag as an empty
            // string, which the restore and password-change handlers compare against.
            tOldPwd.Tag = "";
            if (string.IsNullOrEmpty(node.InnerText.Trim()))
            {
                // With no stored password the box becomes a read-only notice in plain text, and
                // butResetPwd_Click then skips the old-password check because ReadOnly is true.
                tOldPwd.Enabled = false;
                tOldPwd.ReadOnly = true;
                tOldPwd.PasswordChar = '\0';
                tOldPwd.Text = "提示：数据库初始密码为空";
                return;
            }
            PwdManager pm = new PwdManager();
            // With a stored password the box stays editable and empty; the user's entry is later
            // compared with this decoded value.
            tOldPwd.Tag = pm.Decode(node.InnerText.Trim());
        }
        #endregion

        /// <summary>
        /// Writes a .back file in three parts: the header that DBBackupBLL.Write produces from the
        /// model, then an Int32 byte count, then the raw database bytes. butRecoverDb_Click reads
        /// the same three parts in the same order, so the layout must change in both places
        /// together.
        /// </summary>
        private void butBackDb_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "PelsaLio DB Backup(*.back)|*.back";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            string backFile = "";
            // Suggested name is the current short date followed by _xldb.back.
            saveFileDialog1.FileName = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.NowDate.ShortDate() + "_xldb.back";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK && saveFileDialog1.FileName.ToString().Length > 0)
            {
                backFile = saveFileDialog1.FileName.ToString();
                SplashScreen.BeginDisplay(WaitTypes.WaitOne);
                //当前系统使用的数据库版本
                string dbVertion = "1.0.0.0";
                VELRODEX.UpdateManager.Config cfgConfig = VELRODEX.UpdateManager.Config.LoadConfig(_dbVertionConfigPath);
                foreach (VELRODEX.UpdateManager.LocalFile fs in cfgConfig.UpdateFileList)
                {
                    if (_dbVerName == fs.Path)
                    {
                        dbVertion = fs.LastVer;
                        break;
                    }
                }
                // The encoded value from ComputerDevices.GetProcessor is stored so restore can
                // compare it with its own machine and skip the password prompt when they match.
                PwdManager pm = new PwdManager();
                string pwdInput = ComputerDevices.GetProcessor();
                pwdInput = pm.Encode(pwdInput);
                //备份数据库
                DBBackupModel model = new DBBackupModel();
                model.AddTime = DateTime.Now.ToString();
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                // The current password is stored encoded; restore decodes it to decide whether the
                // restored file's password must be switched.
                model.DBPwd = pm.Encode(VELRODEX.Core.SystemConfig.DataBase.Pwd);
                model.DBVersion = dbVertion;
                model.ProcessorID = pwdInput;
                model.SoftName = VELRODEX.Core.SystemConfig.SoftName;
                model.SoftVertion = Application.ProductVersion;
                DBBackupBLL bll = new DBBackupBLL();
                FileStream fs1 = new FileStream(backFile, FileMode.Create);
                BinaryWriter writer = new BinaryWriter(fs1);
                ExecuteInfo exeInfo = bll.Write(model, writer);
                if (!exeInfo.IsSuccessed)
                {
                    writer.Flush();
                    writer.Close();
                    fs1.Close();
                    ShowErrorMsg("文件备份失败！");
                    return;
                }
                // Reads the file the application is configured to use (SystemConfig), not the path
                // shown in labDBPath.
                FileInfo info = new FileInfo(VELRODEX.Core.SystemConfig.DataBase.DBPath);
                //当前文件大小
                int infoLength = Convert.ToInt32(exeInfo.Message);
                //文件
                if (info.Length + infoLength > Int32.MaxValue)
                {
                    writer.Flush();
                    writer.Close();
                    fs1.Close();
                    ShowErrorMsg("所备份数据库大小已超过限制！");
                    return;
                }
                FileStream filestream;
                byte[] buffer;
                try
                {
                    filestream = info.OpenRead();
                    buffer = new byte[info.Length];
                    filestream.Read(buffer, 0, buffer.Length);
                    filestream.Flush();
                    filestream.Close();
                    // The length prefix comes first so restore knows how many bytes to read with
                    // ReadBytes.
                    writer.Write(buffer.Length);
                    writer.Write(buffer);
                    writer.Flush();
                    writer.Close();
                    fs1.Close();
                    ShowSuccessMsg("备份成功！");
                }
                catch (Exception ex)
                {
                    writer.Flush();
                    writer.Close();
                    fs1.Close();
                    ShowErrorMsg("文件备份失败！" + ex.ToString());
                    return;
                }
            }
        }
        //得到数据库密码
        private void GetDBPwdInput(string dbPwd)
        {
            _dbPwdInput = dbPwd;
        }

        /// <summary>
        /// 还原数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butRecoverDb_Click(object sender, EventArgs e)
        {
            // Restoring replaces the database file underneath the application, so it only proceeds
            // when this is the only open form.
            if (GlobalData.MainForm.GetOpenFormCount() > 1)
            {
                ShowWarningMsg("在还原数据库前请关闭此系统已打开的窗口。");
                return;
            }
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = "";
            openFileDialog1.Filter = "PelsaLio DB(*.back)|*.back";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK && openFileDialog1.FileName.ToString().Length > 0)
            {
                string filepath = openFileDialog1.FileName.ToString();
                //阻止其他操作
                SplashScreen.BeginDisplay(WaitTypes.WaitOne);
                //被还原的数据库
                FileStream fs = new FileStream(filepath, FileMode.Open);
                BinaryReader reader = new BinaryReader(fs);
                DBBackupBLL bll = new DBBackupBLL();
                // A null model means the header could not be read as a backup, and the file is
                // closed without changes.
                DBBackupModel model = bll.Read(reader);
                if (model == null)
                {
                    fs.Flush();
                    reader.Close();
                    fs.Close();
                    ShowErrorMsg("所选备份文件不正确！");
                    return;
                }
                //当前系统使用的数据库版本
                string dbVertion = "1.0.0.0";
                VELRODEX.UpdateManager.Config cfgConfig = VELRODEX.UpdateManager.Config.LoadConfig(_dbVertionConfigPath);
                foreach (VELRODEX.UpdateManager.LocalFile fs1 in cfgConfig.UpdateFileList)
                {
                    if (_dbVerName == fs1.Path)
                    {
                        dbVertion = fs1.LastVer;
                        break;
                    }
                }
                DialogResult dr = ShowQuestionMsg(string.Format("您好，你选择的数据库备份日期为：{0}，版本为：{1}，\r\n 当前数据库版本：{2}，点击“确定”继续还原。", model.AddTime, model.DBVersion, dbVertion));
                // Anything other than Yes leaves the current database untouched.
                if (dr != DialogResult.Yes)
                {
                    fs.Flush();
                    reader.Close();
                    fs.Close();
                    return;
                }
                PwdManager pm = new PwdManager();
                string machine = ComputerDevices.GetProcessor();
                machine = pm.Encode(machine);
                // A different processor value means the backup came from another machine, so the
                // backup's own password must be confirmed in DBPwdInput. The splash is ended first
                // so the dialog can be seen, and restarted after OK.
                if (model.ProcessorID != machine)
                {
                    //处理机不一致，则弹出密码确认
                    SplashScreen.EndDisplay();
                    DBPwdInput input = new DBPwdInput(model.DBPwd);
                    if (DialogResult.OK != input.ShowDialog(this))
                    {
                        fs.Flush();
                        reader.Close();
                        fs.Close();
                        return;
                    }
                    SplashScreen.BeginDisplay(WaitTypes.WaitOne);
                }
                try
                {
                    // The current file is kept as .old, overwriting any earlier one, before the
                    // new bytes are written, so the catch below can move it back.
                    FileOperation.MoveFile(VELRODEX.Core.SystemConfig.DataBase.DBPath, VELRODEX.Core.SystemConfig.DataBase.DBPath + ".old", true);
                    // bll.Read left the reader just after the header, so these two reads mirror
                    // the length prefix and body written by butBackDb_Click.
                    int length = reader.ReadInt32();
                    //文件数据
                    byte[] buffer = reader.ReadBytes(length);
                    // The backup is closed before the database file is recreated.
                    fs.Flush();
                    reader.Close();
                    fs.Close();
                    //替换数据库文件
                    FileStream fs2 = new FileStream(VELRODEX.Core.SystemConfig.DataBase.DBPath, FileMode.Create);
                    BinaryWriter writer1 = new BinaryWriter(fs2);
                    writer1.Write(buffer);
                    writer1.Flush();
                    writer1.Close();
                    //还原数据库密码
                    string dbPwd = pm.Decode(model.DBPwd);
                    string oldPwd = Convert.ToString(tOldPwd.Tag);
                    // Nothing is changed when both passwords are empty or when they are equal.
                    if (!string.IsNullOrEmpty(dbPwd) || !string.IsNullOrEmpty(oldPwd))
                    {
                        if (dbPwd != oldPwd)
                        {
                            Sys_SettingBLL ssBll = new Sys_SettingBLL();
                            // The restored file still has the backup's password. Calling with the
                            // current password first and the backup's second, the same order
                            // butResetPwd_Click uses for new and old, switches it back to the
                            // current one. For example, current 999999 and backup 666666 still
                            // gives 999999 after restore, so the password kept in LoginInfo.xml
                            // stays valid. If that fails, the catch below puts the previous
                            // database back.
                            ExecuteInfo ei = ssBll.ChangeDbPwd(oldPwd, dbPwd);
                            if (!ei.IsSuccessed) throw new Exception(ei.Message);
                        }
                    }
                    //记录还原后的数据库
                    bool writeVersion = false;
                    // Sets the Client.config database version to the backup's version. A changed
                    // version forces a restart instead of a plain success message.
                    foreach (VELRODEX.UpdateManager.LocalFile fs1 in cfgConfig.UpdateFileList)
                    {
                        if (_dbVerName == fs1.Path)
                        {
                            if (fs1.LastVer != model.DBVersion)
                            {
                                writeVersion = true;
                            }
                            fs1.LastVer = model.DBVersion;
                            break;
                        }
                    }
                    // Saved even when the version is unchanged or no entry matches.
                    cfgConfig.SaveConfig(_dbVertionConfigPath);
                    if (writeVersion)
                    {
                        RestartSystem("还原成功，因数据库版本变动，软件需关闭后重新开启！");
                    }
                    else
                    {
                        ShowSuccessMsg("数据库还原成功！");
                    }
                }
                catch (Exception ex)
                {
                    // The stream is already closed when the failure comes after the file was read.
                    if (fs.CanRead) fs.Flush();
                    reader.Close();
                    fs.Close();
                    // Puts the previous file back over whatever was written, using the .old copy
                    // made at the start of the try.
                    FileOperation.MoveFile(VELRODEX.Core.SystemConfig.DataBase.DBPath + ".old", VELRODEX.Core.SystemConfig.DataBase.DBPath, true);
                    ShowErrorMsg("数据库还原失败！" + ex.ToString());
                    return;
                }
            }
            openFileDialog1.Dispose();
        }

        /// <summary>
        /// 更改数据库路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butChangePath_Click(object sender, EventArgs e)
        {
            // Only rewrites the dbPath node, which ShowInfo reads before defDBPath; the database
            // file itself is not copied. The new path takes effect through the restart.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = "";
            openFileDialog1.Filter = "PelsaLio DB(*.mdb)|*.mdb";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK && openFileDialog1.FileName.ToString().Length > 0)
            {
                //阻止其他操作
                SplashScreen.BeginDisplay(WaitTypes.WaitOne);
                System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                xml.Load(_dbXMLSetFilePath);
                System.Xml.XmlNode node = xml.SelectSingleNode("//dbPath");
                node.InnerText = openFileDialog1.FileName.ToString();
                xml.Save(_dbXMLSetFilePath);
                labDBPath.Text = openFileDialog1.FileName.ToString();
                RestartSystem("数据库路径已更改，软件需关闭后重新开启！");
            }
            openFileDialog1.Dispose();
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butResetPwd_Click(object sender, EventArgs e)
        {
            //原密码
            string oldDbPwd = "";
            oldDbPwd = Convert.ToString(tOldPwd.Tag);
            if (!tOldPwd.ReadOnly)
            {
                if (oldDbPwd != tOldPwd.Text)
                {
                    ShowErrorMsg("数据库原密码不正确！");
                    return;
                }
            }
            if (string.IsNullOrWhiteSpace(tNewPwd.Text))
            {
                ShowErrorMsg("数据库新密码不能为空！");
                return;
            }
            if (tCheckPwd.Text != tNewPwd.Text)
            {
                ShowErrorMsg("数据库确认密码不正确！");
                return;
            }
            //保存
            Sys_SettingBLL bll = new Sys_SettingBLL();
            ExecuteInfo ei = bll.ChangeDbPwd(tNewPwd.Text, oldDbPwd);
            if (ei.IsSuccessed)
            {
                // After a successful change, three places are updated: the encoded value in
                // LoginInfo.xml, tOldPwd.Tag, and SystemConfig.DataBase.Pwd. This lets later
                // backups and restores in the same session use the new password without reopening
                // the form.
                System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                PwdManager pm = new PwdManager();
                xml.Load(_dbXMLSetFilePath);
                System.Xml.XmlNode node = xml.SelectSingleNode("//dbPwd");
                node.InnerText = pm.Encode(tNewPwd.Text);
                xml.Save(_dbXMLSetFilePath);
                tOldPwd.Tag = tNewPwd.Text;
                SystemConfig.DataBase.Pwd = tNewPwd.Text;
                ShowSuccessMsg("数据库密码已更改成功！");
                return;
            }
            ShowErrorMsg("数据库密码修改失败！" + ei.Message);
        }

        /// <summary>
        /// 重新启动系统
        /// </summary>
        private void RestartSystem(string noticeMsg)
        {
            ShowSuccessMsg(noticeMsg);
            System.Diagnostics.Process.Start(Application.ExecutablePath);
            System.Environment.Exit(0);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load handler and the four button Click handlers for
        /// backup, restore, path change and password change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butExit = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.butBackDb = new System.Windows.Forms.Button();
            this.butRecoverDb = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tCheckPwd = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.butResetPwd = new System.Windows.Forms.Button();
            this.tOldPwd = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tNewPwd = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butChangePath = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labDBPath = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toptoolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(648, 48);
            this.panel3.TabIndex = 3;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(648, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butExit
            // 
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 286);
            this.panel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.butBackDb);
            this.groupBox3.Controls.Add(this.butRecoverDb);
            this.groupBox3.Location = new System.Drawing.Point(49, 151);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(544, 118);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "备份/还原";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(48, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(467, 36);
            this.label5.TabIndex = 0;
            this.label5.Text = "1、为保障数据安全性和准确性，请您定期备份数据库。\r\n2、数据库还原后，数据库密码仍为现在的密码；\r\n   即当前密码为：999999，备份时密码为：666666，还原数据库后密码仍为：999999。";
            // 
            // butBackDb
            // 
            this.butBackDb.Location = new System.Drawing.Point(126, 73);
            this.butBackDb.Name = "butBackDb";
            this.butBackDb.Size = new System.Drawing.Size(109, 23);
            this.butBackDb.TabIndex = 1;
            this.butBackDb.Text = "备份数据库";
            this.butBackDb.UseVisualStyleBackColor = true;
            this.butBackDb.Click += new System.EventHandler(this.butBackDb_Click);
            // 
            // butRecoverDb
            // 
            this.butRecoverDb.Location = new System.Drawing.Point(326, 73);
            this.butRecoverDb.Name = "butRecoverDb";
            this.butRecoverDb.Size = new System.Drawing.Size(109, 23);
            this.butRecoverDb.TabIndex = 2;
            this.butRecoverDb.Text = "还原数据库";
            this.butRecoverDb.UseVisualStyleBackColor = true;
            this.butRecoverDb.Click += new System.EventHandler(this.butRecoverDb_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tCheckPwd);
            this.groupBox2.Controls.Add(this.butResetPwd);
            this.groupBox2.Controls.Add(this.tOldPwd);
            this.groupBox2.Controls.Add(this.tNewPwd);
            this.groupBox2.Location = new System.Drawing.Point(49, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(544, 116);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "密码修改";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "数据库原密码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "新密码：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "确认密码：";
            // 
            // tCheckPwd
            // 
            this.tCheckPwd.AllowNull = false;
            this.tCheckPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tCheckPwd.ChageEnterToTab = true;
            this.tCheckPwd.DataType = VELRODEX.Core.TextType.String;
            this.tCheckPwd.Location = new System.Drawing.Point(118, 81);
            this.tCheckPwd.MaxLength = 50;
            this.tCheckPwd.Name = "tCheckPwd";
            this.tCheckPwd.PasswordChar = '*';
            this.tCheckPwd.Size = new System.Drawing.Size(189, 21);
            this.tCheckPwd.TabIndex = 5;
            // 
            // butResetPwd
            // 
            this.butResetPwd.Location = new System.Drawing.Point(385, 79);
            this.butResetPwd.Name = "butResetPwd";
            this.butResetPwd.Size = new System.Drawing.Size(109, 23);
            this.butResetPwd.TabIndex = 6;
            this.butResetPwd.Text = "更改密码";
            this.butResetPwd.UseVisualStyleBackColor = true;
            this.butResetPwd.Click += new System.EventHandler(this.butResetPwd_Click);
            // 
            // tOldPwd
            // 
            this.tOldPwd.AllowNull = false;
            this.tOldPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tOldPwd.ChageEnterToTab = true;
            this.tOldPwd.DataType = VELRODEX.Core.TextType.String;
            this.tOldPwd.Location = new System.Drawing.Point(118, 17);
            this.tOldPwd.MaxLength = 50;
            this.tOldPwd.Name = "tOldPwd";
            this.tOldPwd.PasswordChar = '*';
            this.tOldPwd.Size = new System.Drawing.Size(189, 21);
            this.tOldPwd.TabIndex = 1;
            // 
            // tNewPwd
            // 
            this.tNewPwd.AllowNull = false;
            this.tNewPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tNewPwd.ChageEnterToTab = true;
            this.tNewPwd.DataType = VELRODEX.Core.TextType.String;
            this.tNewPwd.Location = new System.Drawing.Point(118, 48);
            this.tNewPwd.MaxLength = 50;
            this.tNewPwd.Name = "tNewPwd";
            this.tNewPwd.PasswordChar = '*';
            this.tNewPwd.Size = new System.Drawing.Size(189, 21);
            this.tNewPwd.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butChangePath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labDBPath);
            this.groupBox1.Location = new System.Drawing.Point(49, 289);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 103);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "路径更改";
            // 
            // butChangePath
            // 
            this.butChangePath.Location = new System.Drawing.Point(385, 67);
            this.butChangePath.Name = "butChangePath";
            this.butChangePath.Size = new System.Drawing.Size(109, 23);
            this.butChangePath.TabIndex = 2;
            this.butChangePath.Text = "更改数据库路径";
            this.butChangePath.UseVisualStyleBackColor = true;
            this.butChangePath.Click += new System.EventHandler(this.butChangePath_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "数据库路径：";
            // 
            // labDBPath
            // 
            this.labDBPath.Location = new System.Drawing.Point(121, 17);
            this.labDBPath.Name = "labDBPath";
            this.labDBPath.Size = new System.Drawing.Size(399, 44);
            this.labDBPath.TabIndex = 1;
            this.labDBPath.Text = "数据库路径";
            // 
            // DataBaseSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 452);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DataBaseSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据库设置";
            this.Load += new System.EventHandler(this.DataBaseSetting_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private System.Windows.Forms.ToolStripButton butExit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butChangePath;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNewPwd;
        private System.Windows.Forms.Button butRecoverDb;
        private System.Windows.Forms.Button butBackDb;
        private System.Windows.Forms.Button butResetPwd;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tCheckPwd;
        /// <summary>
        /// Besides its text, its Tag holds the decoded current password set by ShowInfo and updated
        /// by butResetPwd_Click.
        /// </summary>
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tOldPwd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Display only; changing its text does not change which database the application uses.
        /// </summary>
        private System.Windows.Forms.Label labDBPath;
        private System.Windows.Forms.Label label5;
    }
}
