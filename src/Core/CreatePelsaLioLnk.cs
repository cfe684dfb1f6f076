/*
 * Writes a desktop launcher for the running executable, a .desktop entry on Unix and an .url
 * shortcut elsewhere, replacing any existing file of the same name.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DRADELIN.Core
{
    /// <summary>
    /// 在用户桌面上创建本程序的启动方式：Unix 上为 .desktop 文件，其他系统为 .url 文件
    /// </summary>
    public static class CreatePelsaLioLnk
    {
        public static void Create()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // When no desktop path is reported, it falls back to a Desktop folder under the user
            // profile, and the next step creates that folder if it is missing.
            if (string.IsNullOrEmpty(desktop))
                desktop = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Desktop");
            Directory.CreateDirectory(desktop);
            string exe = Application.ExecutablePath;
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                File.WriteAllText(Path.Combine(desktop, "DRADELIN.desktop"),
                    "[Desktop Entry]\nType=Application\nName=DRADELIN\nExec=mono \"" + exe + "\"\nPath="
                    + Path.GetDirectoryName(exe) + "\nTerminal=false\n");
            }
            else
            {
                File.WriteAllText(Path.Combine(desktop, "DRADELIN.url"),
                    "[InternetShortcut]\r\nURL=file:///" + exe.Replace('\\', '/') + "\r\n");
            }
        }
    }
}
