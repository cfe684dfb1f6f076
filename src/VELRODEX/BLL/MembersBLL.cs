using System;
using System.Data;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class MembersBLL : BaseBLL<MembersModel>
    {
        public MembersBLL() : base("Members")
        {
        }

        /// <summary>
        /// 编号是否已被另一个未删除的会员使用
        /// </summary>
        public bool IsExistNo(string no, int excludeId)
        {
            return Convert.ToInt32(DBHelper.Scalar("select count(*) from Members where FNo=@p0 and ID<>@p1 and IsDel=0", no, excludeId)) > 0;
        }

        /// <summary>
        /// 未停用的会员等级：FValue、FName
        /// </summary>
        public static DataTable GetMemberTypes()
        {
            return DBHelper.Query("select FValue, FName from CommonData where DataType=@p0 and IsLock=0 and IsDel=0 order by RIndex",
                CommonDataTypes.MemberType.ToString());
        }
    }
}
