/*
 * Creates or edits one common-data record of the type chosen in the constructor; a positive _ID
 * means edit mode. Both constructors store the type before the title lookup and InitUI, since both
 * depend on it. InitUI fills defaults and, when editing, calls ShowInfo to load the record and
 * decide whether deletion is allowed. The OK button validates with CheckInputData, builds a model
 * with GetInputData, then updates or inserts. After a successful save or delete it notifies the
 * main form with CommonDataChanged for this type and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.BLL;
using VELRODEX.Model;

using DRADELIN.Global;

namespace DRADELIN.CommonData
{
    /// <summary>
    /// 修改自带编号的
    /// </summary>
    public partial class ModifyWithNo : ModifyForm
    {
        private CommonDataTypes _commonDataType;
        
        public ModifyWithNo(CommonDataTypes commonDataType)
        {
            _commonDataType = commonDataType;
            InitializeComponent();
            SetWindowTitle("新增" + GetCommonDataTypeBLL.GetBLLByName(_commonDataType).GetRemark());
            InitUI();            
        }

        public ModifyWithNo(CommonDataTypes commonDataType, int id)
        {
            InitializeComponent();
            _ID = id;
            _commonDataType = commonDataType;
            SetWindowTitle(GetCommonDataTypeBLL.GetBLLByName(_commonDataType).GetRemark() + "信息");
            InitUI();
        }

        /// <summary>
        /// The add-date and add-person labels start as today and the logged-in user. Delete stays
        /// disabled unless ShowInfo enables it for an existing record.
        /// </summary>
        protected override void InitUI()
        {
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            butDel.Enabled = false;
            labIsSystem.Visible = false;
            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        private void ModifyWithNo_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            controlStyle.SetStyle();
        }

        /// <summary>
        /// Returns an empty string when the input is valid; otherwise it returns the message that
        /// butOK_Click shows. The name must pass the text box's own check. It must also be unique
        /// within CommonData rows whose DataType equals this form's enum name; _ID is passed to
        /// that lookup as well.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!tName.ValueIsEffect())
            {
                return "名称有误！";
            }

            if (ExistCheck.IsExistTheName(DBTables.CommonData, tName.Text, _ID, "DataType='" + _commonDataType + "'"))
            {
                return "存在相同名称!";
            }
            return "";
        }

        /// <summary>
        /// Number, name, lock state and remark are always copied. New records (_ID &lt;= 0) also
        /// get a fresh value and sort index from the BLL, zeroed default, deleted and system flags,
        /// and creator details. The update fields are set in every case. ID is not set here;
        /// butOK_Click assigns it for updates.
        /// </summary>
        private CommonDataModel GetInputData()
        {
            CommonDataModel model = new CommonDataModel();
            model.FNo = tNo.Text;
            model.FName = tName.Text;
            model.IsLock = chkLock.Checked ? 1 : 0;
            model.IsLockText = chkLock.Checked ? "是" : "否";
            model.Remark = tRemark.Text;

            if (_ID <= 0)
            {
                CommonDataBLL bll = new CommonDataBLL(_commonDataType);
                model.FValue = bll.GetNewValue();
                model.DataType = _commonDataType.ToString();
                model.RIndex = bll.GetNewIndex();
                model.IsDef = 0;
                model.IsDel = 0;
                model.IsSystem = 0;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
            }
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            return model;
        }

        /// <summary>
        /// Uses the first row returned for _ID. The date and person labels show the last update
        /// here, not the creation. Delete is enabled only for non-system rows whose FValue is not
        /// reported as in use. System rows also show the system-data label and return early.
        /// </summary>
        protected override void ShowInfo()
        {
            V_CommonDataBLL bll = new V_CommonDataBLL();
            DataTable dt = bll.GetDataByID(_ID);
            V_CommonDataModel model = bll.GetModel(dt)[0];
            tNo.Text = model.FNo;
            tName.Text = model.FName;
            tRemark.Text = model.Remark;
            if (model.IsLock == 1)
            {
                chkLock.Checked = true;
            }
            else
            {
                chkLock.Checked = false;
            }
            labAddDate.Text = model.UpdateTime.ShortDate();
            labAddPsn.Text = model.UpdateUserName;

            if (model.IsSystem == 1)
            {
                butDel.Enabled = false;
                labIsSystem.Visible = true;
                return;
            }

            CommonDataBLL commBLL = new CommonDataBLL(_commonDataType);
            if (commBLL.IsBeUsed(model.FValue))
            {
                butDel.Enabled = false;
                return;
            }

            butDel.Enabled = true;
        }

        protected override void CanDel()
        { }

        /// <summary>
        /// 确定
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            // The wait screen opens before validation, so each exit path must close it. The
            // validation-failure path closes it before showing the message.
            SplashScreen.BeginDisplay(WaitTypes.WaitForm);
            string msg = CheckInputData();
            if (!string.IsNullOrEmpty(msg))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(msg);
                return;
            }

            CommonDataBLL bll = new CommonDataBLL(_commonDataType);
            ExecuteInfo ei = new ExecuteInfo();
            CommonDataModel model = GetInputData();
            // Both the update branch and the insert branch fall through to the EndDisplay call at
            // the end of the method. On success the form has already been closed by that point.
            if (_ID > 0)
            {
                model.ID = _ID;
                ei = bll.Update(model);
                if (ei.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.CommonDataChanged, _commonDataType);
                    this.Close();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + ei.Message);
                }
            }
            else
            {
                ei = bll.Insert(model);
                if (ei.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.CommonDataChanged, _commonDataType);
                    this.Close();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + ei.Message);
                }
            }
            SplashScreen.EndDisplay();
        }

        private void butDel_Click(object sender, EventArgs e)
        {
            // An unsaved record has no row to delete.
            if (_ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.WaitForm);
                // Flags the CommonData row with this _ID as deleted and records the current user,
                // rather than removing the row.
                ExecuteInfo ei = PublicMethods.SetDataIsDel(DBTables.CommonData, _ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                if (!ei.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！");
                    return;
                }

                GlobalData.MainForm.SendMsg(EventMsgs.CommonDataChanged, _commonDataType);
                SplashScreen.EndDisplay();
                this.Close();
            }
        }
    }
}
