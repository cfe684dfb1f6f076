namespace DRADELIN.QueryLib
{
    /// <summary>
    /// 会员查询：调用方预设的编号，SelectOne 为只选一个会员，MemberIDs 为已选会员的 ID（逗号分隔），MemberID 为只列出的会员（0 为不限）
    /// </summary>
    public class Q_Member
    {
        public bool SelectOne { get; set; }

        public string MemberIDs { get; set; } = "";

        public string FNo { get; set; } = "";

        public int MemberID { get; set; }
    }
}
