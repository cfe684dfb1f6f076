/*
 * Encodes by XORing the UTF-8 bytes with a repeating ASCII key and Base64-encoding the result.
 * Decode undoes both steps, since XOR with the same key restores the bytes.
 */
using System;
using System.Text;

namespace VELRODEX.Core
{
    /// <summary>
    /// 保存在 XML 和备份文件中的密码的可逆编码；同一明文总得到同一编码，空串编码为空串
    /// </summary>
    public class PwdManager
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("VELRODEX.Core.PwdManager");

        public string Encode(string plain)
        {
            if (string.IsNullOrEmpty(plain))
                return "";
            return Convert.ToBase64String(Xor(Encoding.UTF8.GetBytes(plain)));
        }

        public string Decode(string encoded)
        {
            if (string.IsNullOrEmpty(encoded))
                return "";
            // Input that is not valid Base64 makes Convert.FromBase64String throw a
            // FormatException.
            return Encoding.UTF8.GetString(Xor(Convert.FromBase64String(encoded)));
        }

        private static byte[] Xor(byte[] data)
        {
            // Byte i uses key byte i % Key.Length, and the array is changed in place.
            for (int i = 0; i < data.Length; i++)
                data[i] ^= Key[i % Key.Length];
            return data;
        }
    }
}
