using System;
using System.Data.Common;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 各模块共用的数据操作
    /// </summary>
    public static class PublicMethods
    {
        /// <summary>
        /// 在一个事务中执行全部命令，任何一条失败都回滚
        /// </summary>
        public static ExecuteInfo ExecuteNonQueryCmd(OleDbCommandList cmds)
        {
            var info = new ExecuteInfo();
            try
            {
                using (var con = DBHelper.Open())
                using (DbTransaction tran = con.BeginTransaction())
                {
                    foreach (DbCommand cmd in cmds)
                    {
                        cmd.Connection = con;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                info.IsSuccessed = true;
            }
            catch (Exception ex)
            {
                info.Message = ex.Message;
            }
            return info;
        }
    }
}
