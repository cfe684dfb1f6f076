using System;
using VELRODEX.Core;

namespace DRADELIN.Member
{
    /// <summary>
    /// 帐户管理：从一个会员的账户扣除一笔钱（其他扣款），不能多于余额；保存后发出 AccountModifyOk
    /// </summary>
    public class AccountModify : MemberAccountForm
    {
        public AccountModify(int memberID, string memberNo, string memberName)
            : base("帐户管理", "日期", "扣款金额")
        {
            Name = "AccountModify";
            LoadMember(memberID);
            labMemberNo.Text = memberNo;
            labMemberName.Text = memberName;
        }

        protected override string CheckInputData()
        {
            string s = CheckMemberAndMoney("扣款金额");
            if (s == "" && Convert.ToDecimal(tMoney.Text) > _member.CAccountMoney)
                return "扣款金额不能大于账户余额！";
            return s;
        }

        protected override void butOk_Click(object sender, EventArgs e)
        {
            string s = CheckInputData();
            if (s != "")
            {
                ShowErrorMsg(s);
                return;
            }
            Save(MemberAccountBillTypes.OtherBill, "其他扣款", -Convert.ToDecimal(tMoney.Text), "保存失败！", EventMsgs.AccountModifyOk);
        }
    }
}
