/*
 * Shifts every character of a string by a fixed offset of 8 (10 - 2). Encode adds the offset and
 * Decode subtracts it, so Decode(Encode(s)) gives s back.
 */
namespace BMS_TOOL
{
    internal class Encryption
    {
        /// <summary>
        /// 字符偏移编码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encode(string str)
        {
            string result = "";
            for (int i = 0; i < str.Length; i++)
            {
                // For example 'A' (65) becomes 'I' (73). The char cast keeps the result within 16
                // bits, and Decode undoes the shift the same way.
                result += ((char)(str[i] + 10 - 2)).ToString();
            }
            return result;
        }
        /// <summary>
        /// 字符偏移解码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decode(string str)
        {
            string result = "";
            for (int i = 0; i < str.Length; i++)
            {
                result += ((char)(str[i] - 10 + 2)).ToString();
            }
            return result;
        }
    }
}
