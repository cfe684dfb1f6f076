using System.IO;

namespace VELRODEX.Core
{
    /// <summary>
    /// 文件的移动和复制；目标所在的文件夹不存在时先建立
    /// </summary>
    public static class FileOperation
    {
        public static void CopyFile(string source, string dest)
        {
            CreateFolder(dest);
            File.Copy(source, dest, true);
        }

        private static void CreateFolder(string file)
        {
            string folder = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
        }
    }
}
