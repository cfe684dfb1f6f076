/*
 * Binds BaseBLL to the V_Sys_Users source and adds a login lookup that the caller checks by
 * reading rows.
 */
using System.Data;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_Sys_UsersBLL : BaseBLL<V_Sys_UsersModel>
    {
        public V_Sys_UsersBLL() : base("V_Sys_Users")
        {
        }

        /// <summary>
        /// 登录名和密码都相符且允许登录的用户；没有这样的用户时没有行
        /// </summary>
        public DataTableReader CheckLoginUser(string loginName, string pwd)
        {
            // Both values are sent as parameters and pwd is compared as is with the stored Pwd
            // column, so it must be in the same form as stored; the caller needs a row from the
            // reader to accept the login.
            return DBHelper.Query("select * from V_Sys_Users where LoginName=@p0 and Pwd=@p1 and IsLogin=1", loginName, pwd).CreateDataReader();
        }
    }
}
