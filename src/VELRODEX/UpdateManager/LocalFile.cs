/*
 * One update entry, serialized as the XML attributes Path and LastVer rather than as child
 * elements.
 */
using System.Xml.Serialization;

namespace VELRODEX.UpdateManager
{
    /// <summary>
    /// 升级配置中的一个文件及其当前版本
    /// </summary>
    public class LocalFile
    {
        [XmlAttribute]
        public string Path { get; set; }

        [XmlAttribute]
        public string LastVer { get; set; }
    }
}
