using System;
using System.Globalization;
using System.Text;

namespace ClipEx
{
    /// <summary>
    /// Converts text to and from the Edit Item dialog's escaped display modes. Each decoder is the
    /// exact inverse of its encoder, so switching modes never changes the content.
    /// </summary>
    public static class StringConverter
    {
        private const string CEscapes = "\\\"\0\a\b\f\n\r\t\v";
        private const string CEscapeLetters = "\\\"0abfnrtv";

        /// <summary>
        /// Writes backslash, double quote and control characters as C/C# escapes.
        /// </summary>
        public static string StringToCstyle(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                int e = CEscapes.IndexOf(c);
                if (e >= 0)
                    sb.Append('\\').Append(CEscapeLetters[e]);
                else if (Char.IsControl(c))
                    sb.Append("\\u").Append(((int)c).ToString("X4"));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the escapes that StringToCstyle writes, \' and \x with one to four hex digits. A
        /// backslash that starts no known escape stays as typed.
        /// </summary>
        public static string CstyleToString(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c != '\\' || i + 1 == s.Length)
                {
                    sb.Append(c);
                    continue;
                }
                char n = s[i + 1];
                int e = CEscapeLetters.IndexOf(n);
                int digits = 0;
                if (n == 'u')
                    digits = HexDigits(s, i + 2, 4) == 4 ? 4 : 0;
                else if (n == 'x')
                    digits = HexDigits(s, i + 2, 4);

                if (e >= 0)
                    sb.Append(CEscapes[e]);
                else if (n == '\'')
                    sb.Append('\'');
                else if (digits > 0)
                    sb.Append((char)Int32.Parse(s.Substring(i + 2, digits), NumberStyles.AllowHexSpecifier));
                else
                {
                    sb.Append(c);
                    continue;
                }
                i += 1 + digits;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Counts the hex digits at start, up to max.
        /// </summary>
        private static int HexDigits(string s, int start, int max)
        {
            int count = 0;
            while (count < max && start + count < s.Length && Uri.IsHexDigit(s[start + count]))
                count++;
            return count;
        }

        /// <summary>
        /// Writes &amp; &lt; &gt; " and ' as XML entities.
        /// </summary>
        public static string StringToXml(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                switch (c)
                {
                    case '&': sb.Append("&amp;"); break;
                    case '<': sb.Append("&lt;"); break;
                    case '>': sb.Append("&gt;"); break;
                    case '"': sb.Append("&quot;"); break;
                    case '\'': sb.Append("&apos;"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the five entities and numeric references (&amp;#65; &amp;#x41;). An ampersand
        /// that starts none of these stays as typed.
        /// </summary>
        public static string XmlToString(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                int end = s[i] == '&' ? s.IndexOf(';', i) : -1;
                string text = end < 0 ? null : XmlReference(s.Substring(i + 1, end - i - 1));
                if (text == null)
                    sb.Append(s[i]);
                else
                {
                    sb.Append(text);
                    i = end;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The text of the reference whose name stands between '&amp;' and ';', or null if it is none.
        /// </summary>
        private static string XmlReference(string name)
        {
            switch (name)
            {
                case "amp": return "&";
                case "lt": return "<";
                case "gt": return ">";
                case "quot": return "\"";
                case "apos": return "'";
            }
            int code = 0;
            Boolean number;
            if (name.StartsWith("#x"))
                number = Int32.TryParse(name.Substring(2), NumberStyles.AllowHexSpecifier, null, out code);
            else
                number = name.StartsWith("#") && Int32.TryParse(name.Substring(1), NumberStyles.None, null, out code);
            if (!number || code > 0x10FFFF || (code >= 0xD800 && code <= 0xDFFF))
                return null;
            return Char.ConvertFromUtf32(code);
        }
    }
}
