/*
 * Stores and reads one default object ID per form type in Sys_DefaultObject, keyed by the type's
 * full name.
 */
using System;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 各窗口的默认对象（Sys_DefaultObject）：每种窗口（类型全名）一个对象 ID
    /// </summary>
    public class Sys_DefaultObjectBLL
    {
        /// <summary>
        /// 窗口的默认对象 ID；没有设置时为 0
        /// </summary>
        public int GetObjectID(Type formType)
        {
            object id = DBHelper.Scalar("select ObjectID from Sys_DefaultObject where FormType=@p0", formType.FullName);
            // A missing row or a null ObjectID gives 0.
            return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
        }

        public ExecuteInfo SetObjectID(Type formType, int objectID)
        {
            return PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("insert or replace into Sys_DefaultObject (ID, FormType, ObjectID) values "
                    + "((select ID from Sys_DefaultObject where FormType=@p0), @p0, @p1)", formType.FullName, objectID)
            });
        }
    }
}
