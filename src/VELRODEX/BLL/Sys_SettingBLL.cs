/*
 * Reads and writes rows of the Sys_Setting table, keyed by group and name, and changes the
 * password of the database file at SystemConfig.DataBase.DBPath. ChangeDbPwd reports failure
 * through the returned ExecuteInfo instead of throwing, while GetValue and UpdateValue have no
 * catch and let database errors reach the caller.
 */
using System;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    public class Sys_SettingBLL
    {
        /// <summary>
        /// 用原密码打开当前数据库文件，把密码改为新密码（空为去掉密码）；原密码不对时失败
        /// </summary>
        public ExecuteInfo ChangeDbPwd(string newPwd, string oldPwd)
        {
            var info = new ExecuteInfo();
            try
            {
                // Opening with oldPwd is the password check: a wrong password throws here, control
                // jumps to the catch, and IsSuccessed is never set to true.
                using (var con = DBHelper.Open(SystemConfig.DataBase.DBPath, oldPwd))
                    DBHelper.Pragma(con, "rekey", newPwd ?? "");
                info.IsSuccessed = true;
            }
            catch (Exception ex)
            {
                info.Message = ex.Message;
            }
            return info;
        }

        /// <summary>
        /// 分组 group 中名为 name 的设置值；没有时为空字符串
        /// </summary>
        public string GetValue(string group, string name)
        {
            // Convert.ToString turns both a missing row (null) and a NULL SetValue (DBNull) into
            // an empty string.
            return Convert.ToString(DBHelper.Scalar("select SetValue from Sys_Setting where SetGroup=@p0 and SetName=@p1", group, name));
        }

        /// <summary>
        /// 保存设置值；没有该设置时新增
        /// </summary>
        public void UpdateValue(string group, string name, string value)
        {
            // The update changes a row that already exists, and the insert adds a row only when
            // none with that group and name exists, so the value is stored whether or not the
            // setting existed before.
            PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update Sys_Setting set SetValue=@p2 where SetGroup=@p0 and SetName=@p1", group, name, value),
                DBHelper.CreateCommand("insert into Sys_Setting (SetGroup,SetName,SetValue) select @p0,@p1,@p2"
                    + " where not exists (select 1 from Sys_Setting where SetGroup=@p0 and SetName=@p1)", group, name, value)
            });
        }
    }
}
