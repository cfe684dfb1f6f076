using System;
using System.Data;
using System.Globalization;
using System.IO;
using Microsoft.Data.Sqlite;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 数据库访问：每次按 SystemConfig.DataBase 打开连接，密码非空时用它解密文件
    /// </summary>
    public static class DBHelper
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        static DBHelper()
        {
            SQLitePCL.Batteries_V2.Init();
        }

        public static SqliteConnection Open()
        {
            return Open(SystemConfig.DataBase.DBPath, SystemConfig.DataBase.Pwd);
        }

        /// <summary>
        /// 打开已有的数据库文件；文件不存在、不是数据库或密码不对时抛出异常
        /// </summary>
        public static SqliteConnection Open(string path, string pwd)
        {
            var builder = new SqliteConnectionStringBuilder
            {
                DataSource = path.Replace('\\', Path.DirectorySeparatorChar),
                Mode = SqliteOpenMode.ReadWrite,
                Pooling = false
            };
            var con = new SqliteConnection(builder.ToString());
            try
            {
                con.Open();
                if (!string.IsNullOrEmpty(pwd))
                    Pragma(con, "key", pwd);
                using (var cmd = new SqliteCommand("select count(*) from sqlite_master", con))
                    cmd.ExecuteScalar();
                return con;
            }
            catch
            {
                con.Dispose();
                throw;
            }
        }

        /// <summary>
        /// PRAGMA key/rekey 不接受参数，值按 SQL 字符串转义后写入
        /// </summary>
        public static void Pragma(SqliteConnection con, string name, string value)
        {
            using (var cmd = new SqliteCommand("PRAGMA " + name + "='" + value.Replace("'", "''") + "'", con))
                cmd.ExecuteNonQuery();
        }

        public static SqliteCommand CreateCommand(string sql, params object[] values)
        {
            var cmd = new SqliteCommand(sql);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, ToDb(values[i]));
            return cmd;
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (var con = Open())
            using (var cmd = CreateCommand(sql, values))
            {
                cmd.Connection = con;
                using (var reader = cmd.ExecuteReader())
                    return Fill(reader);
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var con = Open())
            using (var cmd = CreateCommand(sql, values))
            {
                cmd.Connection = con;
                return cmd.ExecuteScalar();
            }
        }

        public static object ToDb(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is DateTime)
                return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (value is BossDateTime)
                return value.ToString();
            if (value is DBTables)
                return value.ToString();
            if (value is Enum)
                return Convert.ToInt32(value);
            if (value is bool)
                return (bool)value ? 1 : 0;
            return value;
        }

        /// <summary>
        /// SQLite 每个值的类型可以不同，所以各列都取 object 类型
        /// </summary>
        private static DataTable Fill(SqliteDataReader reader)
        {
            var dt = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
                dt.Columns.Add(reader.GetName(i), typeof(object));
            while (reader.Read())
            {
                var values = new object[reader.FieldCount];
                reader.GetValues(values);
                dt.Rows.Add(values);
            }
            return dt;
        }
    }
}
