/*
 * Header written into a database backup file, plus the mapping from each role to its default staff
 * member.
 */
namespace VELRODEX.Model
{
    /// <summary>
    /// 数据库备份文件的文件头
    /// </summary>
    public class DBBackupModel
    {
        /// <summary>
        /// A string here, not BossDateTime as in the other models, so its format is whatever the
        /// writer produced.
        /// </summary>
        public string AddTime { get; set; }

        public int AddUserID { get; set; }

        public string AddUserName { get; set; }

        /// <summary>
        /// 备份时的数据库密码（PwdManager 编码）
        /// </summary>
        public string DBPwd { get; set; }

        public string DBVersion { get; set; }

        /// <summary>
        /// 备份所在机器的处理器标识（PwdManager 编码）
        /// </summary>
        public string ProcessorID { get; set; }

        public string SoftName { get; set; }

        public string SoftVertion { get; set; }
    }

    /// <summary>
    /// 各职能的默认职员
    /// </summary>
    public class Sys_DefaultPsnModel
    {
        public int ID { get; set; }

        public int PsnID { get; set; }

        /// <summary>
        /// Free string naming the role; PsnID is the staff member assigned to it.
        /// </summary>
        public string PsnWorkType { get; set; }
    }
}
