/*
 * Shortens text from the end, one character at a time, until its UTF-8 byte count (code page
 * 65001) fits the given length; null is returned as is. For example, "żółw" (7 bytes) with length
 * 5 becomes "żó" (4 bytes).
 */
using System.Collections.Generic;
using System.Text;

namespace PELLEBEX.Help
{
    public class TruncateDescription
    {
        public static string Trim(string text, int length)
        {
            string out_text = text;
            if (text != null)
            {
                byte[] data = Encoding.GetEncoding(65001).GetBytes(text);
                int size = data.Length;
                while (size > length)
                {
                    out_text = out_text.Remove(out_text.Length - 1);
                    data = Encoding.GetEncoding(65001).GetBytes(out_text);
                    size = data.Length;
                }
            }

            return out_text;
        }
    }
}
