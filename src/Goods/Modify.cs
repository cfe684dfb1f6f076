/*
 * Edits one goods record. InitUI fills six combo boxes from the common-data table, then ShowInfo
 * loads the record into the fields and combos. OK validates the number and name, reloads the
 * record, overwrites it with the form's values and updates it. The picture button opens a picture
 * editor whose callback writes the picture ID to the record at once, separately from OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;

namespace DRADELIN.Goods
{
    /// <summary>
    /// 商品信息：修改并保存一个商品；图片在图片窗体中上传或删除，并随即记到商品上
    /// </summary>
    public class Modify : ModifyForm
    {
        /// <summary>
        /// Holds the picture ID passed to the picture editor; SetPicture sets it to 0 when the
        /// picture is deleted.
        /// </summary>
        private int _pictureID;

        public Modify(int id)
        {
            InitializeComponent();
            _ID = id;
            SetWindowTitle("商品信息");
            InitUI();
        }

        protected override void InitUI()
        {
            BindCommonData(cbGoodsType, CommonDataTypes.GoodsType);
            BindCommonData(cbBrand, CommonDataTypes.Brand);
            BindCommonData(cbUnit, CommonDataTypes.Unit);
            BindCommonData(cbColor, CommonDataTypes.Color);
            BindCommonData(cbOrigin, CommonDataTypes.Origin);
            BindCommonData(cbSerialNumber, CommonDataTypes.SerialNumber);
            ShowInfo();
        }

        private void Modify_Load(object sender, EventArgs e)
        {
            new ClassLib.ControlStyle(this).SetStyle();
        }

        /// <summary>
        /// 下拉框的项为该类公共数据中未停用、未删除的，首项为空
        /// </summary>
        private static void BindCommonData(BossComboBox cb, CommonDataTypes type)
        {
            // An item with ID 0 and empty text lets a combo stand for no value, and SelectedID
            // reads it back as 0.
            cb.Items.Add(new ComboBoxItem(0, ""));
            DataTable dt = DBHelper.Query("select FValue,FName from CommonData where DataType=@p0 and IsLock=0 and IsDel=0 order by RIndex", type.ToString());
            foreach (DataRow dr in dt.Rows)
                cb.Items.Add(new ComboBoxItem(Convert.ToInt32(dr["FValue"]), dr["FName"].ToString()));
        }

        /// <summary>
        /// 选中保存的值；已停用或删除的值按保存的名称加入后选中
        /// </summary>
        private static void SelectValue(BossComboBox cb, int id, string name)
        {
            // A saved ID of 0 matches the blank first item.
            foreach (ComboBoxItem item in cb.Items)
            {
                if (Convert.ToInt32(item.ID) == id)
                {
                    cb.SelectedItem = item;
                    return;
                }
            }
            // Locked or deleted values are not in the list, so an item is added from the saved
            // name; Items.Add returns the new index, which becomes the selection.
            cb.SelectedIndex = cb.Items.Add(new ComboBoxItem(id, name));
        }

        private static int SelectedID(BossComboBox cb)
        {
            // No selection counts as 0, the same as the blank item.
            return cb.SelectedItem == null ? 0 : Convert.ToInt32(((ComboBoxItem)cb.SelectedItem).ID);
        }

        protected override void ShowInfo()
        {
            GoodsModel m = new GoodsBLL().GetModelByID(_ID);
            if (m == null)
            {
                NoDataAndClose();
                return;
            }
            tNo.Text = m.FNo;
            tName.Text = m.FName;
            tBarcode.Text = m.Barcode;
            tItemNo.Text = m.ItemNo;
            SelectValue(cbGoodsType, m.GoodsTypeID, m.GoodsTypeName);
            SelectValue(cbBrand, m.BrandID, m.BrandName);
            SelectValue(cbUnit, m.UnitID, m.UnitName);
            SelectValue(cbColor, m.ColorID, m.ColorName);
            SelectValue(cbOrigin, m.OriginID, m.OriginText);
            SelectValue(cbSerialNumber, m.SerialNumberID, m.SerialNumberName);
            tModel.Text = m.FModel;
            tSpecifications.Text = m.Specifications;
            tVersion.Text = m.FVersion;
            tMaterials.Text = m.Materials;
            _pictureID = m.PictureID;
            labAddPsn.Text = m.AddUserName;
            // AddTime can be null, and in that case no date is formatted.
            labAddDate.Text = m.AddTime?.ShortDate();
        }

        protected override string CheckInputData()
        {
            // Both boxes have AllowNull turned off in InitializeComponent.
            if (!tNo.ValueIsEffect())
                return "编号有误！";
            if (!tName.ValueIsEffect())
                return "名称有误！";
            return "";
        }

        private void GetInputData(GoodsModel m)
        {
            m.FNo = tNo.Text.Trim();
            m.FName = tName.Text.Trim();
            m.Barcode = tBarcode.Text.Trim();
            m.ItemNo = tItemNo.Text.Trim();
            m.GoodsTypeID = SelectedID(cbGoodsType);
            // Names are stored alongside the IDs from the combo text, so a value that was kept
            // after being deleted still saves its name.
            m.GoodsTypeName = cbGoodsType.Text;
            m.BrandID = SelectedID(cbBrand);
            m.BrandName = cbBrand.Text;
            m.UnitID = SelectedID(cbUnit);
            m.UnitName = cbUnit.Text;
            m.ColorID = SelectedID(cbColor);
            m.ColorName = cbColor.Text;
            m.OriginID = SelectedID(cbOrigin);
            m.OriginText = cbOrigin.Text;
            m.SerialNumberID = SelectedID(cbSerialNumber);
            m.SerialNumberName = cbSerialNumber.Text;
            m.FModel = tModel.Text.Trim();
            m.Specifications = tSpecifications.Text.Trim();
            m.FVersion = tVersion.Text.Trim();
            m.Materials = tMaterials.Text.Trim();
            m.UpdateUserID = GlobalData.LoginUser.UserID;
            m.UpdateUserName = GlobalData.LoginUser.UserName;
            m.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            string s = CheckInputData();
            if (!string.IsNullOrEmpty(s))
            {
                ShowErrorMsg(s);
                return;
            }
            GoodsBLL bll = new GoodsBLL();
            // The record is reloaded so that fields the form does not show, such as PictureID,
            // keep their stored values; GetInputData then overwrites only the edited ones.
            GoodsModel m = bll.GetModelByID(_ID);
            GetInputData(m);
            ExecuteInfo ef = bll.Update(m);
            if (!ef.IsSuccessed)
            {
                ShowErrorMsg("修改失败！" + ef.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void butPicture_Click(object sender, EventArgs e)
        {
            Picture.Modify f = new Picture.Modify(_pictureID, PictureGroups.进销存);
            // SetPicture runs when the picture editor hands back its model.
            f.GetPictureModel = SetPicture;
            GlobalData.MainForm.OpenDailog(f);
        }

        /// <summary>
        /// 图片保存后记下其 ID；图片被删除（IsDel=1）后商品不再有图片
        /// </summary>
        private void SetPicture(PictureModel picture)
        {
            _pictureID = picture.IsDel == 0 ? picture.ID : 0;
            // The update goes straight to the database on a freshly loaded record. The picture
            // link is therefore saved even if the form is later closed without OK, and unsaved
            // field edits are not written by this step.
            GoodsBLL bll = new GoodsBLL();
            GoodsModel m = bll.GetModelByID(_ID);
            m.PictureID = _pictureID;
            bll.Update(m);
        }

        #region 窗体设计

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        private ToolScriptOperation toptoolStrip;
        private ToolStripButton butOk;
        private ToolStripButton butPicture;
        private ToolStripButton butExit;
        private BossTextBox tNo;
        private BossTextBox tName;
        private BossTextBox tBarcode;
        private BossTextBox tItemNo;
        private BossComboBox cbGoodsType;
        private BossComboBox cbBrand;
        private BossComboBox cbUnit;
        private BossComboBox cbColor;
        private BossComboBox cbOrigin;
        private BossComboBox cbSerialNumber;
        private BossTextBox tModel;
        private BossTextBox tSpecifications;
        private BossTextBox tVersion;
        private BossTextBox tMaterials;
        private Label labAddPsn;
        private Label labAddDate;

        protected override void Dispose(bool disposing)
        {
            // components holds the toolbar created with it, so the toolbar is disposed together
            // with the form.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fields 0 to 15 fill eight rows of two through ModifyLayout.Field, and the last row sits
        /// at y 244, inside the 330-high client area. Number and name are required and shown in the
        /// locked colour.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new Panel { Name = "panel1", Dock = DockStyle.Top, Height = 45 };
            toptoolStrip = new ToolScriptOperation(components)
            {
                Name = "toptoolStrip", AutoSize = false, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden,
                ImageScalingSize = new Size(24, 24), RenderMode = ToolStripRenderMode.System
            };
            butOk = ModifyLayout.ToolButton("butOk", "确  定", Properties.Resources.ok);
            butOk.Click += butOK_Click;
            butPicture = ModifyLayout.ToolButton("butPicture", "图  片", Properties.Resources.deail);
            butPicture.Click += butPicture_Click;
            butExit = ModifyLayout.ToolButton("butExit", "退  出", Properties.Resources.exit);
            toptoolStrip.Items.AddRange(new ToolStripItem[] { butOk, new ToolStripSeparator(), butPicture, new ToolStripSeparator(), butExit });
            panel1.Controls.Add(toptoolStrip);

            panel2 = new Panel { Name = "panel2", Dock = DockStyle.Fill };
            tNo = ModifyLayout.Field<BossTextBox>(panel2, 0, "编号：");
            tName = ModifyLayout.Field<BossTextBox>(panel2, 1, "名称：");
            tNo.AllowNull = tName.AllowNull = false;
            tNo.BackColor = tName.BackColor = SystemConfig.Colors.Locked;
            tBarcode = ModifyLayout.Field<BossTextBox>(panel2, 2, "条码：");
            tItemNo = ModifyLayout.Field<BossTextBox>(panel2, 3, "货号：");
            cbGoodsType = ModifyLayout.Field<BossComboBox>(panel2, 4, "类别：");
            cbBrand = ModifyLayout.Field<BossComboBox>(panel2, 5, "品牌：");
            cbUnit = ModifyLayout.Field<BossComboBox>(panel2, 6, "单位：");
            cbColor = ModifyLayout.Field<BossComboBox>(panel2, 7, "颜色：");
            cbOrigin = ModifyLayout.Field<BossComboBox>(panel2, 8, "产地：");
            cbSerialNumber = ModifyLayout.Field<BossComboBox>(panel2, 9, "系列：");
            tModel = ModifyLayout.Field<BossTextBox>(panel2, 10, "型号：");
            tSpecifications = ModifyLayout.Field<BossTextBox>(panel2, 11, "规格：");
            tVersion = ModifyLayout.Field<BossTextBox>(panel2, 12, "版本：");
            tMaterials = ModifyLayout.Field<BossTextBox>(panel2, 13, "材质：");
            labAddPsn = ModifyLayout.Field<Label>(panel2, 14, "添加人：");
            labAddDate = ModifyLayout.Field<Label>(panel2, 15, "添加日期：");

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(540, 330);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "GoodsModify";
            StartPosition = FormStartPosition.CenterParent;
            Load += Modify_Load;
        }

        #endregion
    }
}
