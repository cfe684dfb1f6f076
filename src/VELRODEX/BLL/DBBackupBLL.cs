using System;
using System.IO;
using System.Linq;
using System.Text;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 备份文件的文件头：标记之后依次为备份模型的各字段
    /// </summary>
    public class DBBackupBLL
    {
        private static readonly byte[] Mark = Encoding.ASCII.GetBytes("VELRODEX-DBBACKUP");

        /// <summary>
        /// 写入文件头；成功时 Message 为文件头的字节数
        /// </summary>
        public ExecuteInfo Write(DBBackupModel model, BinaryWriter writer)
        {
            var info = new ExecuteInfo();
            try
            {
                long start = writer.BaseStream.Position;
                writer.Write(Mark);
                writer.Write(model.AddTime ?? "");
                writer.Write(model.AddUserID);
                writer.Write(model.AddUserName ?? "");
                writer.Write(model.DBPwd ?? "");
                writer.Write(model.DBVersion ?? "");
                writer.Write(model.ProcessorID ?? "");
                writer.Write(model.SoftName ?? "");
                writer.Write(model.SoftVertion ?? "");
                writer.Flush();
                info.Message = (writer.BaseStream.Position - start).ToString();
                info.IsSuccessed = true;
            }
            catch (Exception ex)
            {
                info.Message = ex.Message;
            }
            return info;
        }

        /// <summary>
        /// 读出文件头，读取位置停在文件头之后；不是备份文件时返回 null
        /// </summary>
        public DBBackupModel Read(BinaryReader reader)
        {
            try
            {
                if (!reader.ReadBytes(Mark.Length).SequenceEqual(Mark))
                    return null;
                return new DBBackupModel
                {
                    AddTime = reader.ReadString(),
                    AddUserID = reader.ReadInt32(),
                    AddUserName = reader.ReadString(),
                    DBPwd = reader.ReadString(),
                    DBVersion = reader.ReadString(),
                    ProcessorID = reader.ReadString(),
                    SoftName = reader.ReadString(),
                    SoftVertion = reader.ReadString()
                };
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
