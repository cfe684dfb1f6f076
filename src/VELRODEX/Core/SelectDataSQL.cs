/*
 * Builds select statements over one DBTables name and passes Values as parameters to DBHelper. It
 * asks GetWhere for the condition on every call, so the condition is read fresh each time.
 */
using System.Data;
using System.Linq;
using VELRODEX.BLL;

namespace VELRODEX.Core
{
    /// <summary>
    /// 列表的数据来源：一张表或视图，查询时才调用 GetWhere 取条件，按 OrderBy 排序，分页读取
    /// </summary>
    public class SelectDataSQL
    {
        private readonly DBTables _table;

        public SelectDataSQL(DBTables table)
        {
            _table = table;
        }

        public GetWhereEvt GetWhere { get; set; }

        public string OrderBy { get; set; }

        /// <summary>
        /// 条件中参数 @p0、@p1… 的值
        /// </summary>
        public object[] Values { get; set; } = new object[0];

        private string From()
        {
            string where = GetWhere == null ? "" : GetWhere();
            // A blank or whitespace condition drops the where clause entirely.
            return " from " + _table + (string.IsNullOrWhiteSpace(where) ? "" : " where " + where);
        }

        public int GetCount()
        {
            // Counts with the same condition and parameters, so it matches the unpaged total of
            // GetData.
            return System.Convert.ToInt32(DBHelper.Scalar("select count(*)" + From(), Values));
        }

        /// <summary>
        /// 第 pageIndex 页（从 1 起）的数据；pageSize 小于 1 时取全部
        /// </summary>
        public DataTable GetData(int pageIndex, int pageSize)
        {
            string sql = "select *" + From() + (string.IsNullOrWhiteSpace(OrderBy) ? "" : " order by " + OrderBy);
            if (pageSize < 1)
                return DBHelper.Query(sql, Values);
            // Paging parameters take the next free numbers. With two values, limit is @p2 and
            // offset is @p3, and page 3 of size 20 skips 40 rows.
            int n = Values.Length;
            return DBHelper.Query(sql + " limit @p" + n + " offset @p" + (n + 1),
                Values.Concat(new object[] { pageSize, (pageIndex - 1) * pageSize }).ToArray());
        }
    }
}
