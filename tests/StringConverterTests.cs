/*
 * Checks both escape modes of StringConverter in each direction. It also checks that text which
 * starts no known escape or reference is kept as typed, and that decoding encoded text gives back
 * every character below U+0400 together with text that looks like escapes.
 */
using System.Text;
using NUnit.Framework;

namespace ClipEx.Tests
{
    [TestFixture]
    public class StringConverterTests
    {
        [Test]
        public void CstyleEscapesBothWays()
        {
            string text = "\\\"\0\a\b\f\n\r\t\v\u0001 x";
            string escaped = "\\\\\\\"\\0\\a\\b\\f\\n\\r\\t\\v\\u0001 x";
            Assert.AreEqual(escaped, StringConverter.StringToCstyle(text));
            Assert.AreEqual(text, StringConverter.CstyleToString(escaped));
        }

        [Test]
        public void CstyleDecoderReadsQuoteAndHexEscapes()
        {
            // \' gives a quote and \x41 gives A. G is literal, \x263A5 reads at most four digits
            // and gives U+263A, and the trailing 5 stays literal.
            Assert.AreEqual("'AG\u263A5", StringConverter.CstyleToString("\\'\\x41G\\x263A5"));
        }

        [Test]
        public void CstyleUnknownEscapesStayAsTyped()
        {
            string typed = "\\q \\u12 \\x \\";
            Assert.AreEqual(typed, StringConverter.CstyleToString(typed));
        }

        [Test]
        public void XmlEntitiesBothWays()
        {
            Assert.AreEqual("&amp;&lt;&gt;&quot;&apos;", StringConverter.StringToXml("&<>\"'"));
            Assert.AreEqual("&<>\"'", StringConverter.XmlToString("&amp;&lt;&gt;&quot;&apos;"));
            Assert.AreEqual("AB", StringConverter.XmlToString("&#65;&#x42;"));
        }

        [Test]
        public void XmlStrayAmpersandsStayAsTyped()
        {
            // The first ampersand's nearest semicolon closes " b &c", which is no reference. &c;
            // is unknown and ZZ is not hex. NumberStyles.None rejects the sign in -1, 0x110000 is
            // above 0x10FFFF, and the last ampersand has no semicolon.
            string typed = "a & b &c; &#xZZ; &#-1; &#x110000; &";
            Assert.AreEqual(typed, StringConverter.XmlToString(typed));
        }

        [Test]
        public void DecodingTheEncodedTextGivesItBack()
        {
            // The prefix looks like escapes and references, so the round trip passes only if the
            // encoders escape its backslashes and ampersands.
            StringBuilder text = new StringBuilder("\\x41\\u0041&amp;&#65;");
            for (char c = '\0'; c < '\u0400'; c++)
                text.Append(c);
            string s = text.ToString();
            Assert.AreEqual(s, StringConverter.CstyleToString(StringConverter.StringToCstyle(s)));
            Assert.AreEqual(s, StringConverter.XmlToString(StringConverter.StringToXml(s)));
        }
    }
}
