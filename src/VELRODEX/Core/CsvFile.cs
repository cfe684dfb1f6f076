/*
 * Writes rows of strings as comma-separated text and reads such files back into string arrays.
 * Write quotes only the values that need it. Read walks the text one character at a time and
 * tracks whether it is inside quotes, so commas and line breaks inside quotes stay in the value.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace VELRODEX.Core
{
    /// <summary>
    /// 逗号分隔文件（Excel 可以打开）：UTF-8 带 BOM，含逗号、引号或换行的值加双引号
    /// </summary>
    public static class CsvFile
    {
        public static void Write(string path, IEnumerable<IEnumerable<string>> rows)
        {
            var sb = new StringBuilder();
            foreach (IEnumerable<string> row in rows)
                sb.Append(string.Join(",", row.Select(Quote))).Append("\r\n");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        private static string Quote(string value)
        {
            value = value ?? "";
            // Null becomes an empty field; a value like a"b is written as "a""b", with the inner
            // quote doubled.
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 读出各行的值；空行跳过
        /// </summary>
        public static List<string[]> Read(string path)
        {
            string text = File.ReadAllText(path, Encoding.UTF8);
            var rows = new List<string[]>();
            var row = new List<string>();
            var value = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    // Inside quotes, a doubled quote yields one quote and a single quote ends
                    // quoting.
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { value.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else value.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { row.Add(value.ToString()); value.Clear(); }
                else if (c == '\n' || c == '\r')
                {
                    // CRLF counts as one line break; a lone CR or LF also ends the row.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    EndRow(rows, row, value);
                    row = new List<string>();
                }
                else value.Append(c);
            }
            // Flushes the last row when the text does not end with a line break.
            EndRow(rows, row, value);
            return rows;
        }

        private static void EndRow(List<string[]> rows, List<string> row, StringBuilder value)
        {
            row.Add(value.ToString());
            value.Clear();
            // A row holding one empty value is a blank line and is dropped. A line with just a
            // comma gives two empty values and is kept.
            if (row.Count > 1 || row[0] != "")
                rows.Add(row.ToArray());
        }
    }
}
