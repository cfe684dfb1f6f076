/*
 * Data access for Sys_DefaultPsn, with a lookup of the default staff member for a work type.
 */
using System.Data;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class Sys_DefaultPsnBLL : BaseBLL<Sys_DefaultPsnModel>
    {
        public Sys_DefaultPsnBLL() : base(DBTables.Sys_DefaultPsn.ToString())
        {
        }

        /// <summary>
        /// 该职能的默认职员；没有设置时返回 null
        /// </summary>
        public Sys_DefaultPsnModel GetModel(PsnWorkTypes psnWorkType)
        {
            DataTable dt = DBHelper.Query("select * from " + _table + " where PsnWorkType=@p0", psnWorkType.ToString());
            Sys_DefaultPsnModel[] models = GetModel(dt);
            // If several rows share the work type, the first one read is returned.
            return models.Length > 0 ? models[0] : null;
        }
    }
}
