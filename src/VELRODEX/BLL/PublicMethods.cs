/*
 * Shared data-layer helpers: default pictures, running command lists in a transaction, delete and
 * soft-delete commands, and bill numbers. ExecuteNonQueryCmd and InsertBill each open a connection
 * and bind every command to one transaction. They report the outcome in an ExecuteInfo instead of
 * throwing. Both GetNewNo overloads go through NewNo, which reads today's highest matching number
 * and adds one.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 各模块共用的数据操作
    /// </summary>
    public static class PublicMethods
    {
        /// <summary>
        /// 显示商品的默认图片；图片框改为同步加载：Mono 的图片框不能在一次异步加载未完时再加载
        /// </summary>
        public static void SetDetaultGoodsPicture(PictureBox picBox)
        {
            picBox.WaitOnLoad = true;
            // Backslashes in the configured path become the platform's separator, so the file is
            // found on systems that use '/'.
            picBox.ImageLocation = (SystemConfig.GoodsPicturePath + "DefalutGoods.jpg").Replace('\\', Path.DirectorySeparatorChar);
        }

        public static void SetDetaultGoodsPicture(BossPictureBox picBox)
        {
            // This overload assigns the path as configured, without the separator change or
            // WaitOnLoad.
            picBox.ImageLocation = SystemConfig.GoodsPicturePath + "DefalutGoods.jpg";
        }

        /// <summary>
        /// 显示人员（客户、职员）的默认图片；图片框同步加载，见 SetDetaultGoodsPicture
        /// </summary>
        public static void SetDetaultPsnPicture(PictureBox picBox)
        {
            picBox.WaitOnLoad = true;
            picBox.ImageLocation = (SystemConfig.PsnPicturePath + "DefalutPsn.png").Replace('\\', Path.DirectorySeparatorChar);
        }

        public static void SetDetaultPsnPicture(BossPictureBox picBox)
        {
            picBox.ImageLocation = SystemConfig.PsnPicturePath + "DefalutPsn.png";
        }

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
                    // Commands run in list order, so a later command can rely on rows written by
                    // an earlier one. An empty list commits an empty transaction and reports
                    // success.
                    foreach (DbCommand cmd in cmds)
                    {
                        cmd.Connection = con;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                    // If a command throws, Commit is skipped, and disposing the uncommitted
                    // transaction rolls back the earlier commands; only the message is kept.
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

        /// <summary>
        /// 在一个事务中插入单据头，再用它的新 ID 生成并执行其余命令（明细等）；成功时 Message 为新 ID
        /// </summary>
        public static ExecuteInfo InsertBill(DbCommand header, Func<int, OleDbCommandList> rest)
        {
            var info = new ExecuteInfo();
            try
            {
                using (var con = DBHelper.Open())
                using (DbTransaction tran = con.BeginTransaction())
                {
                    header.Connection = con;
                    header.Transaction = tran;
                    header.ExecuteNonQuery();
                    // The header command is reused for last_insert_rowid(), which SQLite reports
                    // per connection. It must therefore run on the same connection right after the
                    // insert, with the old parameters cleared first.
                    header.CommandText = "select last_insert_rowid()";
                    header.Parameters.Clear();
                    int id = Convert.ToInt32(header.ExecuteScalar());
                    // rest runs inside the transaction. Commands it builds with the new ID, and
                    // any exception it throws, share the header's commit or rollback.
                    foreach (DbCommand cmd in rest(id))
                    {
                        cmd.Connection = con;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                    tran.Commit();
                    info.Message = id.ToString();
                }
                info.IsSuccessed = true;
            }
            catch (Exception ex)
            {
                info.Message = ex.Message;
            }
            return info;
        }

        /// <summary>
        /// 删除表中满足条件的记录的命令；where 不带 where 关键字
        /// </summary>
        public static DbCommand DeleteDataCommand(DBTables table, string where)
        {
            return DBHelper.CreateCommand("delete from " + table + " where " + where);
        }

        /// <summary>
        /// 把记录标为已删除，并记下删除人
        /// </summary>
        public static ExecuteInfo SetDataIsDel(DBTables table, int id, int userID, string userName)
        {
            return ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update " + table + " set IsDel=1,UpdateUserID=@p0,UpdateUserName=@p1,UpdateTime=@p2 where ID=@p3",
                    userID, userName, DateTime.Now, id)
            });
        }

        /// <summary>
        /// 把表中满足条件的记录标为已删除的命令；where 不带 where 关键字
        /// </summary>
        public static DbCommand SetDataIsDelCommand(DBTables table, string where)
        {
            // Unlike SetDataIsDel, this leaves the update user and time unchanged.
            return DBHelper.CreateCommand("update " + table + " set IsDel=1 where " + where);
        }

        /// <summary>
        /// 一种单据的新单号：单据类型名称中的大写字母、当天日期 yyyyMMdd 和该表该类型当天的四位流水号，
        /// 如进货退货 PR202401310001；同一张表中各类单据的单号不会相同
        /// </summary>
        public static string GetNewNo(DBTables table, BillTypes billType)
        {
            // Only the upper-case letters of the type name form the prefix, and BillType=@p1
            // limits the sequence to rows of that type.
            return NewNo(table, new string(billType.ToString().Where(char.IsUpper).ToArray()), " and BillType=@p1", billType.ToString());
        }

        /// <summary>
        /// 新单号：当天日期 yyyyMMdd 加四位流水号，如 202401310001
        /// </summary>
        public static string GetNewNo(DBTables table)
        {
            // With no prefix, the pattern matches only numbers made of the date and four digits.
            // Prefixed numbers in the same table therefore do not move this sequence.
            return NewNo(table, "", "");
        }

        /// <summary>
        /// 前缀、当天日期和满足条件 extraWhere（参数从 @p1 起）的当天最大流水号加一
        /// </summary>
        private static string NewNo(DBTables table, string prefix, string extraWhere, params object[] values)
        {
            prefix += DateTime.Today.ToString("yyyyMMdd");
            // glob matches the whole number case-sensitively. max compares text, which orders
            // correctly because the prefix and date have a fixed length and the sequence has four
            // digits.
            object max = DBHelper.Scalar("select max(FNo) from " + table + " where FNo glob @p0" + extraWhere,
                new object[] { prefix + "[0-9][0-9][0-9][0-9]" }.Concat(values).ToArray());
            // When there is no number for today, the sequence starts at 1. Otherwise the digits
            // after the prefix are parsed: a highest number ending in 0007 gives 8, so the result
            // ends in 0008.
            int next = max == null || max == DBNull.Value ? 1 : int.Parse(max.ToString().Substring(prefix.Length)) + 1;
            return prefix + next.ToString("0000");
        }
    }
}
