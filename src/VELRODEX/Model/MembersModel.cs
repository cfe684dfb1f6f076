/*
 * Models a member row, the V_Members view that adds display text, points and account balance, and
 * one Detail_MemAccount entry. V_MembersModel inherits every member field. Each account entry
 * repeats the member's number, name and level alongside MemberID.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 会员（表 Members）；Sex 1 男、2 女，MemberTypeID 为会员等级的 FValue
    /// </summary>
    public class MembersModel
    {
        public int ID { get; set; }

        public string FNo { get; set; }

        public string FName { get; set; }

        public int MemberTypeID { get; set; }

        public string MemberTypeName { get; set; }

        /// <summary>
        /// SexText in V_MembersModel carries the display form of this value.
        /// </summary>
        public int Sex { get; set; }

        public string Tel { get; set; }

        public string Phone { get; set; }

        public BossDateTime RegisteDate { get; set; }

        public BossDateTime MaturityDate { get; set; }

        public string Address { get; set; }

        public int IsLock { get; set; }

        public string Remark { get; set; }

        public int PictureID { get; set; }

        /// <summary>
        /// 0 means not deleted and 1 deleted, as in DatIsDel.
        /// </summary>
        public int IsDel { get; set; }

        public int AddUserID { get; set; }

        public string AddUserName { get; set; }

        public BossDateTime AddTime { get; set; }

        public int UpdateUserID { get; set; }

        public string UpdateUserName { get; set; }

        public BossDateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 会员及其当前积分、账户余额（视图 V_Members）
    /// </summary>
    public class V_MembersModel : MembersModel
    {
        public string SexText { get; set; }

        public string IsLockText { get; set; }

        /// <summary>
        /// Current points and account balance are decimals, so fractional values are kept.
        /// </summary>
        public decimal CPoints { get; set; }

        public decimal CAccountMoney { get; set; }
    }

    /// <summary>
    /// 会员账户的一笔变动（表 Detail_MemAccount）
    /// </summary>
    public class MemberAccountModel
    {
        public int ID { get; set; }

        public string FNo { get; set; }

        public BossDateTime ActDate { get; set; }

        public int MemberID { get; set; }

        public string MemberNo { get; set; }

        public string MemberName { get; set; }

        public int MemberTypeID { get; set; }

        public string MemberTypeName { get; set; }

        /// <summary>
        /// Holds a MemberAccountBillTypes name such as InMoney; BillTypeText is its display text.
        /// </summary>
        public string BillType { get; set; }

        public string BillTypeText { get; set; }

        /// <summary>
        /// Increases and decreases are kept in separate fields, AddMoney and MinusMoney, rather
        /// than as one signed amount.
        /// </summary>
        public decimal AddMoney { get; set; }

        public decimal MinusMoney { get; set; }

        public decimal ActMoney { get; set; }

        /// <summary>
        /// SourceBillID and SourceBillNo identify the bill behind this entry, such as a sale bill.
        /// </summary>
        public int SourceBillID { get; set; }

        public string SourceBillNo { get; set; }

        public string Remark { get; set; }

        public int IsDel { get; set; }

        public int AddUserID { get; set; }

        public string AddUserName { get; set; }

        public BossDateTime AddTime { get; set; }

        public int UpdateUserID { get; set; }

        public string UpdateUserName { get; set; }

        public BossDateTime UpdateTime { get; set; }
    }
}
