using System.Collections.Generic;
using System.Data.Common;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 在同一个事务中执行的命令列表
    /// </summary>
    public class OleDbCommandList : List<DbCommand>
    {
    }
}
