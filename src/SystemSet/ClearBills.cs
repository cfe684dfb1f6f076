/*
 * Clears the purchase, sales and warehouse bills through InitSystemBLL once the user confirms,
 * then handles members, providers and goods according to three checkboxes. All of the work happens
 * in butOk_Click, which passes one ExecuteInfo from step to step, so the final message reports
 * either overall success or the Message of the step that stopped the chain. InitUI,
 * CheckInputData, CanDel and ShowInfo override ModifyForm members and have nothing to do on this
 * form.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;

namespace DRADELIN.SystemSet
{
    public partial class ClearBills : ModifyForm
    {
        public ClearBills()
        {
            InitializeComponent();
            InitUI();
        }


        #region 插件初始化

        protected override void InitUI()
        {

        }
        protected override string CheckInputData()
        {
            return "";
        }
        #endregion
        private void ClearBills_Load(object sender, EventArgs e)
        {
            // Styling runs on Load, after InitializeComponent in the constructor has created every
            // control that ControlStyle receives.
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }
        protected override void CanDel()
        {

        }
        protected override void ShowInfo()
        {

        }


        private void butOk_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before anything is deleted.
            if (System.Windows.Forms.DialogResult.Yes != this.ShowQuestionMsg("此功能将彻底删除：进货、销售、仓储管理相关单据。\r\n 请在确认前做好数据备份。\r\n 您确定要删除所有单据和所选内容吗？"))
            {
                return;
            }

            SplashScreen.BeginDisplay(WaitTypes.Save);

            InitSystemBLL bll = new InitSystemBLL();

            // Bills are cleared first. Each later step runs only when the steps before it
            // succeeded, and the first failure is shown.
            ExecuteInfo ei = bll.ClearBills();

            if (ei.IsSuccessed)
            {
                //会员
                if (this.chkDelMembers.Checked)
                {
                    ei = bll.DelMembers();//删除会员
                }
                else
                {
                    // Kept members have their account data reset instead, so after the bills are
                    // cleared exactly one member branch runs.
                    ei = bll.UpdateMembersAccount();//重置会员账户信息
                }
            }
            if (ei.IsSuccessed)
            {
                //供应商
                if (this.chkDelProviders.Checked)
                {
                    ei = bll.DelProvicers();//删除供应商
                }
                else
                {
                    ei = bll.UpdateProvidersAccount();//重置供应商账户信息
                }
            }
            if (ei.IsSuccessed)
            {
                //物品
                if (this.chkDelGoods.Checked)
                {
                    // Goods have no reset branch, so when the box is unchecked ei keeps the
                    // provider step's result.
                    ei = bll.DelGoods(); //删除物品
                }
            }
            if (ei.IsSuccessed)
            {
                this.ShowSuccessMsg("删除成功！");
            }
            else
            {
                this.ShowErrorMsg(ei.Message);
            }
        }
    }
}
