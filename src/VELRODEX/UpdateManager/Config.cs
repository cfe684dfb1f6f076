/*
 * Reads and writes the update config as XML via XmlSerializer: LoadConfig builds a new instance
 * from a file, and SaveConfig writes this instance back.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace VELRODEX.UpdateManager
{
    /// <summary>
    /// 升级配置文件（Client.config）：记录各升级文件的当前版本
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Starts as an empty list, so a new Config serializes without a null list.
        /// </summary>
        public List<LocalFile> UpdateFileList { get; set; } = new List<LocalFile>();

        public static Config LoadConfig(string path)
        {
            // A missing file or malformed XML throws from StreamReader or Deserialize, and nothing
            // here catches it.
            using (var reader = new StreamReader(path))
                return (Config)new XmlSerializer(typeof(Config)).Deserialize(reader);
        }

        public void SaveConfig(string path)
        {
            // StreamWriter creates the file or overwrites an existing one.
            using (var writer = new StreamWriter(path))
                new XmlSerializer(typeof(Config)).Serialize(writer, this);
        }
    }
}
