/*
 * Holds the database path, SoftName and password given to the constructor; every property stays
 * settable afterwards.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 数据库连接信息；Pwd 为解码后的密码，空为无密码
    /// </summary>
    public class DBInfo
    {
        public DBInfo(string dbPath, string softName, string pwd)
        {
            DBPath = dbPath;
            SoftName = softName;
            Pwd = pwd;
        }

        public string DBPath { get; set; }

        public string SoftName { get; set; }

        public string Pwd { get; set; }
    }
}
