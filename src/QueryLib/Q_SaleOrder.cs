namespace DRADELIN.QueryLib
{
    /// <summary>
    /// 单据查询：调用方预设的使用人（会员）；ID 为 0 表示不限
    /// </summary>
    public class Q_SaleOrder
    {
        public int MemberID { get; set; }

        public string MemberName { get; set; } = "";
    }
}
