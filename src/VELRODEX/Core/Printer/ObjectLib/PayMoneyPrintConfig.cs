/*
 * Loads and saves one PayMoneyPrintModel as XML at a path fixed per instance, and falls back to
 * defaults when the file is missing.
 */
using System.IO;
using System.Xml.Serialization;

namespace VELRODEX.Core.Printer.ObjectLib
{
    /// <summary>
    /// 结账小票的打印设置，存于 SystemConfig.PrintConfigPath 下名为 fileName 的 XML 文件
    /// </summary>
    public class PayMoneyPrintConfig
    {
        /// <summary>
        /// One serializer for the type is built once and reused by every instance.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(PayMoneyPrintModel));
        private readonly string _path;

        public PayMoneyPrintConfig(string fileName)
        {
            // The file name is appended directly, so PrintConfigPath must end with a separator.
            // Backslashes become the platform separator.
            _path = (SystemConfig.PrintConfigPath + fileName).Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 读取设置；文件不存在时为默认设置
        /// </summary>
        public PayMoneyPrintModel GetPayMoneyPrintConfig()
        {
            if (!File.Exists(_path))
                return new PayMoneyPrintModel();
            using (var stream = File.OpenRead(_path))
                return (PayMoneyPrintModel)Serializer.Deserialize(stream);
        }

        public void SavePayMoneyPrintConfig(PayMoneyPrintModel model)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            // File.Create overwrites any existing file.
            using (var stream = File.Create(_path))
                Serializer.Serialize(stream, model);
        }
    }
}
