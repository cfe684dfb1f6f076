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
    }
}
