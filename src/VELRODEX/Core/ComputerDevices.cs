/*
 * Builds a text that identifies the processor of the running machine, trying three sources in
 * turn. When the PROCESSOR_IDENTIFIER environment variable is set it is used as is; otherwise the
 * first block of /proc/cpuinfo is reduced to a fixed set of fields; and when both give nothing,
 * the machine name is returned, so the result is never empty.
 */
using System;
using System.IO;
using System.Linq;

namespace VELRODEX.Core
{
    /// <summary>
    /// 本机硬件信息
    /// </summary>
    public static class ComputerDevices
    {
        /// <summary>
        /// 处理器标识：Unix 上取 /proc/cpuinfo 第一个处理器中不随运行变化的项，Windows 上取 PROCESSOR_IDENTIFIER
        /// </summary>
        public static string GetProcessor()
        {
            string id = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
            if (!string.IsNullOrEmpty(id))
                return id;
            // Only these fields are kept, so values that change while running, such as the current
            // clock speed, never alter the result.
            string[] keys = { "vendor_id", "cpu family", "model", "model name", "stepping", "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision", "Hardware", "Serial" };
            if (File.Exists("/proc/cpuinfo"))
            {
                // TakeWhile stops at the first blank line, the end of the first processor's block;
                // Split with a limit of 2 keeps a value that itself contains ':' whole, and each
                // kept line, for example "vendor_id\t: X", becomes "vendor_id=X", joined with ';'.
                id = string.Join(";", File.ReadAllLines("/proc/cpuinfo")
                    .TakeWhile(l => l.Trim() != "")
                    .Select(l => l.Split(new[] { ':' }, 2))
                    .Where(p => p.Length == 2 && keys.Contains(p[0].Trim()))
                    .Select(p => p[0].Trim() + "=" + p[1].Trim()));
            }
            return string.IsNullOrEmpty(id) ? Environment.MachineName : id;
        }
    }
}
