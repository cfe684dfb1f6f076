/*
 * Edits one picture record in a dialog. The constructor stores the record id and picture group.
 * InitUI then picks the group's default image, folder and default file name, and for an existing
 * id ShowInfo loads the stored picture and its added-by details. Choosing a file with the upload
 * button only previews it and sets _isLoadNewPiture; the copy into the group folder happens in
 * UpLoadPicture, which GetInputData calls when OK is pressed. Only the bare file name is saved
 * through PictureBLL, and ShowInfo adds the folder back when loading. Delete updates the record so
 * its path points at the group's default file.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core;
using DRADELIN.ClassLib;
using System.IO;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.Global;
using VELRODEX.Model;
using System.Data;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace DRADELIN.Picture
{
    public partial class ViewPicture : ModifyForm
    {
         /// <summary>
         /// Set once a file is picked; until then UpLoadPicture copies nothing and returns the
         /// current file name.
         /// </summary>
         bool _isLoadNewPiture = false;
         /// <summary>
         /// InitUI switches on this value. For groups other than Goods, Psn and Unit, the folder
         /// and default name stay empty.
         /// </summary>
         VELRODEX.Core.PictureGroups _pictureGroup;

         public int ID
         {
             get { return _ID; }
         }
        /// <summary>
        /// Folder prefix and default file name for the group, both filled by InitUI; ShowInfo,
        /// UpLoadPicture and butDel_Click depend on them.
        /// </summary>
        string _defaultFolderPath = "";
        string _defaultPiture = "";

        public ViewPicture(int id, VELRODEX.Core.PictureGroups pictureGroup)
        {
            InitializeComponent();

            // Both values must be set before InitUI, which switches on the group and loads a
            // record only when the id is above zero.
            _ID = id;
            _pictureGroup = pictureGroup;
            SetWindowTitle("图片信息");

            InitUI();
        }
        protected override void InitUI()
        {
            this.labAddDate.Text = BossDateTime.Today;
            this.labAddPsn.Text = DRADELIN.Global.GlobalData.LoginUser.PsnName;
            switch (_pictureGroup)
            {
                case VELRODEX.Core.PictureGroups.Goods:
                    VELRODEX.BLL.PublicMethods.SetDetaultGoodsPicture(picBox);
                    _defaultFolderPath = VELRODEX.Core.SystemConfig.GoodsPicturePath;
                    _defaultPiture = "DefalutGoods.jpg";
                    break;
                case  VELRODEX.Core.PictureGroups.Psn:
                case VELRODEX.Core.PictureGroups.Unit:
                    VELRODEX.BLL.PublicMethods.SetDetaultPsnPicture(picBox);
                    _defaultFolderPath = VELRODEX.Core.SystemConfig.PsnPicturePath;
                    _defaultPiture = "DefalutPsn.png";
                    break;
            }

            // Runs after the switch so that ShowInfo can prefix the group folder to the stored
            // file name.
            if (_ID > 0)
            {
                ShowInfo();
            }
        }
        private void ViewPicture_Load(object sender, EventArgs e)
        {
            // Applies ControlStyle's styling to the whole form when it loads.
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }
        protected override void CanDel()
        {
        }
     
        /// <summary>
        /// Returns an empty string for any input.
        /// </summary>
        protected override string CheckInputData()
        {

            return "";
        }

        private string UpLoadPicture()
        {
            // Without a new pick, only the file name of the shown image is returned and no file is
            // copied.
            string destFile = Path.GetFileName(picBox.ImageLocation);

            if (_isLoadNewPiture && destFile != _defaultPiture)
            {
                // Example: picking C:\img\cat.png gives the group folder, then the binary form of
                // the current time as text, then .png; a name with no dot gets no extension.
                destFile = _defaultFolderPath + DateTime.Now.ToBinary().ToString();
                string fileExt = Path.GetFileName(picBox.ImageLocation);
                if (fileExt.LastIndexOf(".") >= 0)
                {
                    fileExt = fileExt.Substring(fileExt.LastIndexOf("."));
                    destFile += fileExt;
                }

                FileOperation.CopyFile(picBox.ImageLocation, destFile);
            }
            // Returns a full path after a copy and a bare name otherwise; GetInputData cuts either
            // one down to a file name.
            return destFile;

        }

        protected override void ShowInfo()
        {
            PictureBLL bll = new PictureBLL();
            
            DataTableReader dtReader = bll.GetDataByID(_ID).CreateDataReader();

            // Only the first row is read; if there is none, the labels keep the values InitUI set.
            if (dtReader.Read())
            {
                // Errors from setting the image location are swallowed, so a missing file leaves
                // the default image in place.
                try
                {
                    picBox.ImageLocation = _defaultFolderPath + dtReader["PicturePath"].ToString();
                }
                catch { }

                this.labAddDate.Text = dtReader["AddTime"].ToString();
                this.labAddPsn.Text = dtReader["AddUserName"].ToString();
            }
            
            dtReader.Close();
            dtReader.Dispose();
        }
        
        private ExecuteInfo GetInputData()
        {
            ExecuteInfo info;

            // The copy happens here, before the save below, whatever the result of that save.
            string picturePath = UpLoadPicture();
            
            PictureBLL objBLL = new PictureBLL();

            PictureModel objInfo =new PictureModel();
            objInfo.AddUserID = GlobalData.LoginUser.UserID;
            objInfo.AddTime = BossDateTime.Now;
            objInfo.IsDel = (int)BoolType.False;
            objInfo.Remark = this.tRemark.Text;
            objInfo.SizeMode = "";
            string picPath = picturePath;
            // Keeps only the name after the last backslash, matching ShowInfo, which adds the
            // folder back.
            if (picPath.IndexOf("\\") >= 0)
            {
                picPath = Path.GetFileName(picPath);
            }
            objInfo.PicturePath = picPath ;

            // An id of zero or less means a new record, so Insert is called.
            if (_ID <= 0)
            {
                info = objBLL.Insert(objInfo);
            }
            else
            {
                //修改基本信息
                objInfo.ID = _ID;
                info = objBLL.Update(objInfo);
            }
            return info;
        }
       //确定
        private void butOK_Click(object sender, EventArgs e)
        {
            ExecuteInfo info = GetInputData();

            if (info.IsSuccessed)
            {
                if (_ID < 1)
                {
                    // After an insert, the id comes back from the insert, so callers can get it
                    // through ID once the dialog closes.
                    _ID = Convert.ToInt32(info.Message);
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The prefix reports either an add failure or a change failure, depending on
                // whether the record was new.
                ShowErrorMsg((_ID < 1 ? "新增失败！" : "修改失败！") + info.Message);
            }
        }
       //　上传图片
        private void butUpPicture_Click(object sender, EventArgs e)
        {

            OpenFileDialog op = new OpenFileDialog();            //选择图片
            op.InitialDirectory = "";
            op.Filter = "All Picture (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
            op.FilterIndex = 2;
            op.RestoreDirectory = true;
            if (op.ShowDialog(this) == DialogResult.OK)                                  //是否打开文件选择框 
            {
                if (op.FileName.Length > 0)
                {
                    try
                    {
                        picBox.ImageLocation = op.FileName;
                    }
                    catch { }
                    // The flag is set even if the image failed to load, because the error above is
                    // swallowed.
                    _isLoadNewPiture = true;
                }
            }
            op.Dispose();
        }
     
        private void butDel_Click(object sender, EventArgs e)
        {

            // A record that was never saved has nothing to remove, so the button does nothing.
            if (_ID < 1)
                return  ;

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                PictureBLL objBLL = new PictureBLL();

                PictureModel objInfo = new PictureModel();
                objInfo.AddUserID = GlobalData.LoginUser.UserID;
                objInfo.AddTime = BossDateTime.Now;
                objInfo.IsDel = (int)BoolType.False;
                objInfo.Remark = this.tRemark.Text;
                objInfo.SizeMode = "";
                // The row is not removed. Instead it is updated to point at the group's default
                // file name, with IsDel left false and the current remark kept.
                string picPath = _defaultPiture;
                if (picPath.IndexOf("\\") >= 0)
                {
                    picPath = Path.GetFileName(picPath);
                }
                objInfo.PicturePath = picPath;

                objInfo.ID = _ID;
                ExecuteInfo info =  objBLL.Update(objInfo);
                if (!info.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！" + info.Message);
                }
                else
                {
                    ShowSuccessMsg("删除成功！");
                    // Closes with OK, the same result as a successful save.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            
        }
    }
}
