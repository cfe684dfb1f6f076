using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 按名称把模型的公共属性对应到表或视图的列；值一律作为参数传入
    /// </summary>
    public abstract class BaseBLL<T> where T : new()
    {
        private static readonly Dictionary<string, string[]> _columns = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        protected readonly string _table;

        protected BaseBLL(string table)
        {
            _table = table;
        }

        /// <summary>
        /// 按条件取数据，条件为空取全部；连接或查询失败时返回 null
        /// </summary>
        public DataTable GetData(string where)
        {
            try
            {
                return DBHelper.Query("select * from " + _table + (string.IsNullOrWhiteSpace(where) ? "" : " where " + where));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public DataTable GetDataByID(int id)
        {
            return DBHelper.Query("select * from " + _table + " where ID=@p0", id);
        }

        /// <summary>
        /// 未锁定、未删除的数据
        /// </summary>
        public DataTable GetDataWithOutLock()
        {
            return GetData("IsLock=0 and IsDel=0");
        }

        public T[] GetModel(DataTable dt)
        {
            if (dt == null)
                return null;
            var props = typeof(T).GetProperties().Where(p => p.CanWrite && dt.Columns.Contains(p.Name)).ToArray();
            var models = new T[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var model = new T();
                foreach (PropertyInfo p in props)
                    p.SetValue(model, ToType(dt.Rows[i][p.Name], p.PropertyType), null);
                models[i] = model;
            }
            return models;
        }

        public T GetModelByID(int id)
        {
            T[] models = GetModel(GetDataByID(id));
            return models.Length > 0 ? models[0] : default(T);
        }

        /// <summary>
        /// 插入一条记录；成功时 Message 为新记录的 ID
        /// </summary>
        public ExecuteInfo Insert(T model)
        {
            var info = new ExecuteInfo();
            try
            {
                using (var con = DBHelper.Open())
                using (DbCommand cmd = GetInsertCommand(model))
                {
                    cmd.Connection = con;
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "select last_insert_rowid()";
                    cmd.Parameters.Clear();
                    info.Message = Convert.ToString(cmd.ExecuteScalar());
                }
                info.IsSuccessed = true;
            }
            catch (Exception ex)
            {
                info.Message = ex.Message;
            }
            return info;
        }

        public ExecuteInfo Update(T model)
        {
            return PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList { GetUpdateCommand(model) });
        }

        public DbCommand GetInsertCommand(T model)
        {
            PropertyInfo[] props = Mapped(false);
            return DBHelper.CreateCommand(
                "insert into " + _table + " (" + string.Join(",", props.Select(p => p.Name)) + ") values ("
                + string.Join(",", props.Select((p, i) => "@p" + i)) + ")",
                props.Select(p => p.GetValue(model, null)).ToArray());
        }

        public DbCommand GetUpdateCommand(T model)
        {
            PropertyInfo[] props = Mapped(false);
            var values = props.Select(p => p.GetValue(model, null)).ToList();
            values.Add(typeof(T).GetProperty("ID").GetValue(model, null));
            return DBHelper.CreateCommand(
                "update " + _table + " set " + string.Join(",", props.Select((p, i) => p.Name + "=@p" + i))
                + " where ID=@p" + props.Length,
                values.ToArray());
        }

        /// <summary>
        /// 模型中与表的列同名的属性；withID 为 false 时不含 ID
        /// </summary>
        private PropertyInfo[] Mapped(bool withID)
        {
            string[] columns = Columns();
            return typeof(T).GetProperties()
                .Where(p => p.CanRead && columns.Contains(p.Name, StringComparer.OrdinalIgnoreCase)
                    && (withID || !string.Equals(p.Name, "ID", StringComparison.OrdinalIgnoreCase)))
                .ToArray();
        }

        private string[] Columns()
        {
            lock (_columns)
            {
                string[] columns;
                if (!_columns.TryGetValue(_table, out columns))
                {
                    DataTable dt = DBHelper.Query("select name from pragma_table_info(@p0)", _table);
                    columns = dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                    _columns[_table] = columns;
                }
                return columns;
            }
        }

        /// <summary>
        /// 把数据库的值转换为属性的类型；空值为该类型的默认值
        /// </summary>
        public static object ToType(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value || (target != typeof(string) && value.ToString() == ""))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target == typeof(DateTime))
                return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
            if (target == typeof(BossDateTime))
                return new BossDateTime(value.ToString());
            if (target.IsEnum)
                return Enum.ToObject(target, Convert.ToInt32(value));
            if (target == typeof(bool))
                return Convert.ToInt32(value) != 0;
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
