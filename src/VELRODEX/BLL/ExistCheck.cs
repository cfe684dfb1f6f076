using System;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    public static class ExistCheck
    {
        /// <summary>
        /// 表中除 excludeID 外是否已有同名（FName，忽略首尾空格）且未删除的记录；where 为附加条件
        /// </summary>
        public static bool IsExistTheName(DBTables table, string name, int excludeID, string where)
        {
            return Convert.ToInt32(DBHelper.Scalar("select count(*) from " + table + " where IsDel=0 and trim(FName)=@p0 and ID<>@p1"
                + (string.IsNullOrWhiteSpace(where) ? "" : " and " + where), name.Trim(), excludeID)) > 0;
        }
    }
}
