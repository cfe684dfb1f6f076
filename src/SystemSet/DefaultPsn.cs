/*
 * Lets the user choose the default person for one work type and saves that choice. On load, InitUI
 * fills a sorted list with people from PsnBLL and preselects the one stored for the work type. OK
 * or a double-click on the list calls SaveSet. SaveSet deletes the stored row for the work type,
 * inserts a new one from GetInputData if a person is selected, and runs both commands as one list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core;
using VELRODEX.BLL;

namespace DRADELIN.SystemSet
{
    public partial class DefaultPsn : ModifyForm
    {
        /// <summary>
        /// Work type the form edits; used to look up the stored default, as the delete filter and
        /// as the saved model's PsnWorkType.
        /// </summary>
        private PsnWorkTypes _psnWorkType;
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="psnWorkType">职能</param>
        public DefaultPsn(PsnWorkTypes psnWorkType)
            : base()
        {
            InitializeComponent();
            _psnWorkType = psnWorkType;
        }

        protected override void InitUI()
        {
            labPsnName.Text = "";
            //人员
            PsnBLL bll = new PsnBLL();
            DataTableReader dtr = bll.GetData("").CreateDataReader();
            while (dtr.Read())
            {
                // Each item keeps the row's ID and shows FNo and FName joined by a space.
                liPsn.Items.Add(new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxItem(dtr["ID"].ToString(), dtr["FNo"].ToString() + " " + dtr["FName"].ToString()));
            }
            dtr.Close(); dtr.Dispose();
            // Starts with no selection, so no person is highlighted unless a stored one matches
            // below.
            liPsn.ClearSelected();
            Sys_DefaultPsnBLL sysbll = new Sys_DefaultPsnBLL();
            VELRODEX.Model.Sys_DefaultPsnModel model = sysbll.GetModel(_psnWorkType);
            // A stored setting counts only when the model exists and its ID is positive.
            if (model != null && model.ID > 0)
            {
                for (int i = 0; i < liPsn.Items.Count; i++)
                {
                    // IDs are compared as integers. If no item matches, the list stays unselected
                    // and the label stays empty.
                    if (Convert.ToInt32(((VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxItem)liPsn.Items[i]).ID) == model.PsnID)
                    {
                        liPsn.SelectedItem = liPsn.Items[i];
                        labPsnName.Text = ((VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxItem)liPsn.SelectedItem).Name;
                        break;
                    }
                }
            }
        }

        private void DefaultPsn_Load(object sender, EventArgs e)
        {
            this.InitUI();
            //控件设置风格
            new ClassLib.ControlStyle(this).SetStyle();
        }

        protected override void CanDel()
        {
        }

        protected override string CheckInputData()
        {
            return "";
        }

        protected override void ShowInfo()
        {
        }

        private void SaveSet()
        {
            SplashScreen.BeginDisplay(WaitTypes.Save);
            OleDbCommandList dbCmds = new OleDbCommandList();
            // The old row is removed first, so saving with no selection clears the work type's
            // default.
            dbCmds.Add(PublicMethods.DeleteDataCommand(DBTables.Sys_DefaultPsn, " psnWorkType='" + _psnWorkType.ToString() + "'"));
            if (liPsn.SelectedItems.Count > 0)
            {
                Sys_DefaultPsnBLL sysbll = new Sys_DefaultPsnBLL();
                dbCmds.Add(sysbll.GetInsertCommand(this.GetInputData()));
            }
            ExecuteInfo e = PublicMethods.ExecuteNonQueryCmd(dbCmds);
            // On success the form closes with OK. On failure it stays open and shows the error.
            if (e.IsSuccessed)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                this.ShowErrorMsg("设置失败！" + e.Message);
            SplashScreen.EndDisplay();
        }
        /// <summary>
        /// 获取输入数据并返回，不改变窗体内容
        /// </summary>
        private new VELRODEX.Model.Sys_DefaultPsnModel GetInputData()
        {
            VELRODEX.Model.Sys_DefaultPsnModel m = new VELRODEX.Model.Sys_DefaultPsnModel();
            // PsnID is set only when a person is selected. SaveSet inserts only in that case.
            if (liPsn.SelectedItem != null)
            {
                m.PsnID = Convert.ToInt32(((VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxItem)liPsn.SelectedItem).ID);
            }
            m.PsnWorkType = _psnWorkType.ToString();

            return m;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            SaveSet();
        }

        private void liShow_DoubleClick(object sender, EventArgs e)
        {
            SaveSet();
        }

        private void butDel_Click(object sender, EventArgs e)
        {
            // Clears only the on-screen choice. Nothing is stored until OK is clicked.
            liPsn.ClearSelected();
        }
    }
}
