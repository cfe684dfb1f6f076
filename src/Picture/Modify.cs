/*
 * Runs a dialog that creates, edits or deletes one picture record for a picture group. The
 * constructor stores the ID and group, then InitUI picks the group's folder and placeholder image
 * and, for a positive ID, calls ShowInfo to load the stored record over those defaults. On OK,
 * GetInputData builds a PictureModel; its UpLoadPicture step may copy a newly chosen file into the
 * group folder. The model is then inserted or updated and passed to the GetPictureModel callback
 * before the dialog closes. The two radio buttons and picBox.SizeMode are kept in step through
 * rabSizeMode_CheckedChanged.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;

namespace DRADELIN.Picture
{
    public partial class Modify : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        /// <summary>
        /// Set only after a file is picked in butUpPicture_Click; UpLoadPicture copies a file only
        /// while this is true.
        /// </summary>
        bool _isLoadNewPicture = false;
        /// <summary>
        /// Overwritten by the constructor, and again by ShowInfo from the stored record.
        /// </summary>
        PictureGroups _pictureGroup = PictureGroups.进销存;
        /// <summary>
        /// Stays empty when the group matches no case in InitUI; then no placeholder is shown and
        /// copied files get no folder prefix.
        /// </summary>
        private string _defaultFolderPath = "";
        private string _defaultPicture = "";
        /// <summary>
        /// Called with the saved model after an insert or update, and with a re-read model after a
        /// delete.
        /// </summary>
        public GetPictureModel GetPictureModel;

        /// <param name="id">图片ID</param>
        /// <param name="pictureGroup">图片分组</param>
        public Modify(int id, PictureGroups pictureGroup)
        {
            InitializeComponent();

            // Must be set before InitUI, which decides from it whether to load an existing record.
            _ID = id;
            this._pictureGroup = pictureGroup;
            SetWindowTitle("图片信息");
            InitUI();
        }

        #region 窗体的操作

        protected override void InitUI()
        {
            labAddDate.Text = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Today;
            labAddPsn.Text = DRADELIN.Global.GlobalData.LoginUser.PsnName;
            
            // The designer sets Zoom, so the Zoom button is normally checked; checking it raises
            // rabSizeMode_CheckedChanged, which writes the same mode back.
            if (picBox.SizeMode == PictureBoxSizeMode.Zoom)
            {
                rabSizeModeZoom.Checked = true;
            }
            else
            {
                rabSizeModeCenterImage.Checked = true;
            }

            // 客户 and 职员 share the person folder and placeholder; any other group leaves both paths
            // empty.
            switch (_pictureGroup)
            {
                case PictureGroups.进销存:
                    VELRODEX.BLL.PublicMethods.SetDetaultGoodsPicture(picBox);
                    _defaultFolderPath = VELRODEX.Core.SystemConfig.GoodsPicturePath;
                    _defaultPicture = _defaultFolderPath + @"DefalutGoods.jpg";                    
                    break;
                case PictureGroups.客户:
                case PictureGroups.职员:
                    VELRODEX.BLL.PublicMethods.SetDetaultPsnPicture(picBox);
                    _defaultFolderPath = VELRODEX.Core.SystemConfig.PsnPicturePath;
                    _defaultPicture = _defaultFolderPath + @"DefalutPsn.png";                    
                    break;
            }

            if (_defaultFolderPath.Length > 0)
            {
                // Backslashes become the platform separator so the placeholder path also resolves
                // where '/' is used.
                picBox.ImageLocation = _defaultPicture.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            }

            // The loaded record's size mode and image then replace the defaults set above.
            if (this._ID > 0)
            {
                ShowInfo();
            }
        }

        private void Picture_Load(object sender, System.EventArgs e)
        {                    
            DRADELIN.ClassLib.ControlStyle cStyle = new ClassLib.ControlStyle(this);
            cStyle.SetStyle();
        }

        protected override void CanDel()
        { }

        #endregion

        #region 初始化数据
        /// <summary>
        /// Returns the file name to store. Without a new pick it is just the current image's file
        /// name. With a new pick not named like the placeholder, the file is copied to folder +
        /// DateTime.Now.ToBinary() + original extension; for "photo.png" the extension is ".png".
        /// </summary>
        private string UpLoadPicture()
        {               
            string filePath = System.IO.Path.GetFileName(picBox.ImageLocation);

            if (this._isLoadNewPicture && filePath != System.IO.Path.GetFileName(_defaultPicture.Replace('\\', System.IO.Path.DirectorySeparatorChar)))
            {
                filePath = _defaultFolderPath + DateTime.Now.ToBinary().ToString();
                string extension = System.IO.Path.GetFileName(picBox.ImageLocation);

                // A picked file with no dot gets a stored name with no extension.
                if (extension.LastIndexOf(@".") >= 0)
                {
                    extension = extension.Substring(extension.LastIndexOf(@"."));
                    filePath = filePath + extension;                    
                }

                FileOperation.CopyFile(picBox.ImageLocation, filePath);
            }

            return filePath;                           
        }

        protected override void ShowInfo()
        {
            VELRODEX.BLL.V_PictureBLL pictureBLL = new VELRODEX.BLL.V_PictureBLL();
            VELRODEX.Model.V_PictureModel pictureModel = pictureBLL.GetModelByID(_ID);

            if (pictureModel == null)
            {
                // A missing record becomes -100, so OK takes the insert path and butDel_Click
                // returns at once.
                this._ID = -100;
                return;
            }

            // Errors while applying size mode or image are swallowed so the date and user labels
            // below are still filled.
            try
            {
                if (pictureModel.SizeMode == PictureBoxSizeMode.Zoom.ToString())
                {
                    rabSizeModeZoom.Checked = true;
                }
                else
                {
                    rabSizeModeCenterImage.Checked = true;
                }
                
                
                // Uses the folder InitUI chose from the constructor's group; the group read from
                // the record below does not change this path.
                picBox.ImageLocation = _defaultFolderPath.Replace('\\', System.IO.Path.DirectorySeparatorChar) + pictureModel.PicturePath;               
                                
            }
            catch { }
            
            labAddDate.Text = pictureModel.AddTime.ShortDate();
            labAddPsn.Text = pictureModel.AddUserName;

            // Any stored group text other than the two named ones is treated as 客户.
            if (pictureModel.PictureGroup == PictureGroups.进销存.ToString())
            {
                this._pictureGroup = PictureGroups.进销存;
            }
            else if (pictureModel.PictureGroup == PictureGroups.职员.ToString())
            {
                this._pictureGroup = PictureGroups.职员;
            }
            else
            {
                this._pictureGroup = PictureGroups.客户;
            }
        }

        /// <summary>
        /// Returning an empty string lets butOK_Click proceed with no check.
        /// </summary>
        protected override string CheckInputData()
        {                                   
            return "";
        }

        private VELRODEX.Model.PictureModel GetInputData()
        {
            VELRODEX.Model.PictureModel model = new VELRODEX.Model.PictureModel();

            model.Remark = this.tRemark.Text;
            model.PictureGroup = _pictureGroup.ToString();

            if (rabSizeModeZoom.Checked)
            {
                model.SizeMode = PictureBoxSizeMode.Zoom.ToString();
            }
            else
            {
                model.SizeMode = PictureBoxSizeMode.CenterImage.ToString();
            }

            // The file copy happens here, before the insert or update runs, so it happens even
            // when saving later fails.
            string fileName = UpLoadPicture();

            // Keeps only the bare file name; ShowInfo prefixes the folder again when displaying.
            if(fileName.IndexOf(@"\")>=0)
            {
                fileName = System.IO.Path.GetFileName(fileName); 
            }
            
            model.PicturePath = fileName;     
            
            // Creator fields are filled only for new records; update fields below are set on every
            // save.
            if (_ID <= 0)
            {
                model.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
                model.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
                model.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            }

            model.UpdateUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            model.UpdateUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            model.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            model.IsDel = 0;

            return model;
        }
        #endregion               

        private void butOK_Click(object sender, System.EventArgs e)
        {
            string checkResult = CheckInputData();

            if (!string.IsNullOrEmpty(checkResult))
            {
                ShowErrorMsg(checkResult);
                return;
            }

            VELRODEX.Model.PictureModel picModel = GetInputData();
            VELRODEX.BLL.PictureBLL pictureBLL = new VELRODEX.BLL.PictureBLL();
            ExecuteInfo exe = null;

            // Covers new dialogs and the -100 set by ShowInfo for a missing record.
            if (_ID <= 0)
            {
                exe = pictureBLL.Insert(picModel);
                // The new ID comes back from a successful insert. It is then passed to the caller
                // through GetPictureModel.
                if (exe.IsSuccessed) _ID = Convert.ToInt32(exe.Message);

                picModel.ID = _ID;
            }
            else
            {
                picModel.ID = _ID;
                exe = pictureBLL.Update(picModel);
            }

            if (exe.IsSuccessed)
            {
                if (GetPictureModel != null)
                {
                    GetPictureModel(picModel);
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // After a failed insert _ID is still below 1, so the insert-failure text is
                // chosen.
                ShowErrorMsg((_ID < 1 ? "新增失败！" : "修改失败！") + exe.Message);
            }
        }

        private void butUpPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.InitialDirectory = "";
            dlgOpenFile.Filter = "All Picture (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
            dlgOpenFile.FilterIndex = 2;
            dlgOpenFile.RestoreDirectory = true;

            if (dlgOpenFile.ShowDialog(this) == DialogResult.OK)
            {
                if (dlgOpenFile.FileName.Length > 0)
                {
                    try
                    {
                        // Errors here are swallowed, but the flag below is still set, so
                        // UpLoadPicture will try to copy this path.
                        picBox.ImageLocation = dlgOpenFile.FileName;
                    }
                    catch 
                    {
                    }

                    _isLoadNewPicture = true;                    
                }
            }
            dlgOpenFile.Dispose();
        }

        /// <summary>
        /// Both radio buttons share this handler; it reads only the CenterImage button, so the
        /// event from either gives the same result.
        /// </summary>
        private void rabSizeMode_CheckedChanged(object sender, EventArgs e)
        {
            if (rabSizeModeCenterImage.Checked)
            {
                SetPictureBoxSizeMode(PictureBoxSizeMode.CenterImage);
            }
            else
            {
                SetPictureBoxSizeMode(PictureBoxSizeMode.Zoom);
            }
        }

        private void SetPictureBoxSizeMode(PictureBoxSizeMode pictureBoxSizeMode)
        {
            this.picBox.SizeMode = pictureBoxSizeMode;
        }

        private void butDel_Click(object sender, EventArgs e)
        {
            // Records never saved have nothing to delete.
            if (_ID < 1)
            {
                return;
            }

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                VELRODEX.BLL.PictureBLL pb = new VELRODEX.BLL.PictureBLL();
                ExecuteInfo exe = pb.DeletePicture(_ID, DRADELIN.Global.GlobalData.LoginUser.UserID, DRADELIN.Global.GlobalData.LoginUser.PsnName);

                if (!exe.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！");
                    return;
                }

                if (this.GetPictureModel != null)
                {
                    // The record is re-read by ID after deletion and whatever the business layer
                    // returns is handed to the callback.
                    VELRODEX.Model.PictureModel picModel = pb.GetModelByID(_ID);
                    GetPictureModel(picModel);
                }

                this.DialogResult = DialogResult.OK;
                this.Close();                
            }
        }
    }
}
