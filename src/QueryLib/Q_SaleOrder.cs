namespace DRADELIN.QueryLib
{
    /// <summary>
    /// 单据查询：调用方预设的查询值（单号、使用人即会员、领用人即职员）；ID 为 0 表示不限
    /// </summary>
    public class Q_SaleOrder
    {
        public string FNo { get; set; } = "";

        public int MemberID { get; set; }

        public string MemberName { get; set; } = "";

        public int PsnID { get; set; }
    }
}
