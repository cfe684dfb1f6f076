/*
 * Reads, edits and soft-deletes picture records. It adds to BaseBLL a display fallback for the
 * adder's name and an update that writes only non-null properties.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class PictureBLL : BaseBLL<PictureModel>
    {
        public PictureBLL() : base(DBTables.Picture.ToString())
        {
        }

        /// <summary>
        /// 一条图片记录；没有保存添加人名称时，AddUserName 为 AddUserID 所指用户的登录名
        /// </summary>
        public new DataTable GetDataByID(int id)
        {
            DataTable dt = base.GetDataByID(id);
            // Convert.ToString turns DBNull into an empty string, so both null and empty names get
            // the fallback. The change stays in the returned table and is not saved.
            foreach (DataRow r in dt.Rows)
                if (Convert.ToString(r["AddUserName"]) == "")
                    r["AddUserName"] = DBHelper.Scalar("select LoginName from Sys_Users where ID=@p0", r["AddUserID"]) ?? DBNull.Value;
            return dt;
        }

        /// <summary>
        /// 修改图片记录；只写有值的属性，未赋值的（如修改时的添加人）保持原值
        /// </summary>
        public new ExecuteInfo Update(PictureModel model)
        {
            // Value-type properties are never null, so they are always written; only null
            // reference or nullable properties are skipped.
            PropertyInfo[] props = typeof(PictureModel).GetProperties()
                .Where(p => p.Name != "ID" && p.GetValue(model, null) != null).ToArray();
            var values = props.Select(p => p.GetValue(model, null)).ToList();
            values.Add(model.ID);
            return PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update " + _table + " set " + string.Join(",", props.Select((p, i) => p.Name + "=@p" + i))
                    + " where ID=@p" + props.Length, values.ToArray())
            });
        }

        /// <summary>
        /// 把图片标为已删除，并记下删除人；图片文件不动
        /// </summary>
        public ExecuteInfo DeletePicture(int id, int userID, string userName)
        {
            return PublicMethods.SetDataIsDel(DBTables.Picture, id, userID, userName);
        }
    }
}
