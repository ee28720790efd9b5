/*
 * Each test feeds the device a script of commands, one per line, and reads back the pages it
 * prints, so page i is the one shown after command i and page 0 is the start page. The tests check
 * that the menu starts with both choices clear, that lookups by name and by code give a result or
 * a hint, and that touching the text box empties it. One test changes the thread's current culture
 * and puts it back before returning.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Phone;
using Xunit;

namespace CountryCode.Tests
{
    // The app is driven through the device from its start, as a user does. The device keeps the
    // focus in one place, so the tests stay in one class and run one at a time.
    public class AppTests
    {
        const string Menu = "[Page1]";
        const string NameHint = "The entered country name is not correct. Please check for spelling errors.";

        // The pages that the device prints: the start page, then one after each command.
        static string[] Run(params string[] commands)
        {
            var output = new StringWriter();
            Device.Run(new StringReader(string.Join("\n", commands)), output);
            // Splits the output before each line that begins with "[", the page header; the
            // lookahead keeps the bracket in each page, and Skip(1) drops the empty text before
            // the first header. For example, "[Page1]…\n[Name]…" splits into "", "[Page1]…" and
            // "[Name]…", which gives two pages.
            return Regex.Split(output.ToString(), @"^(?=\[)", RegexOptions.Multiline).Skip(1).ToArray();
        }

        static void AssertMenuClear(string page)
        {
            Assert.StartsWith(Menu, page);
            Assert.Contains("radioButton1: ( ) ", page);
            Assert.Contains("radioButton2: ( ) ", page);
        }

        [Fact]
        public void StartsOnTheMenuWithBothChoicesClear()
        {
            AssertMenuClear(Run().Single());
        }

        [Fact]
        public void MenuOpensTheNamePageAgainAfterBack()
        {
            string[] pages = Run("tap radioButton1", "back", "tap radioButton1");
            Assert.StartsWith("[Name]", pages[1]);
            AssertMenuClear(pages[2]);
            Assert.StartsWith("[Name]", pages[3]);
        }

        [Fact]
        public void NameLookupGivesTheCodeOrTheHint()
        {
            // Pages 3, 6 and 9 follow each tap on button1 after typing. Page 11 follows a tap on
            // button1 with the box empty, because the tap on textBox1 before it has cleared the
            // box.
            string[] pages = Run("tap radioButton1", "type India", "tap button1",
                "tap textBox1", "type INDIA", "tap button1",
                "tap textBox1", "type Narnia", "tap button1",
                "tap textBox1", "tap button1");
            Assert.EndsWith("The country code is :91\n", pages[3]);
            Assert.EndsWith("The country code is :91\n", pages[6]);
            Assert.EndsWith("\n" + NameHint + "\n", pages[9]);
            Assert.EndsWith("\n" + NameHint + "\n", pages[11]);

            // A Turkish phone lowers "I" to a dotless letter; the lookup must still match.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Restored in finally, so a failed assertion cannot leave later tests running under
            // tr-TR.
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                Assert.EndsWith("The country code is :91\n", Run("tap radioButton1", "type India", "tap button1")[3]);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void NamePageFocusesTheBoxAndTouchingItClearsTheBoxAndResult()
        {
            // Page 2 follows "type India", page 4 follows the touch on the box, and page 5 follows
            // "type Nepal".
            string[] pages = Run("tap radioButton1", "type India", "tap button1", "tap textBox1", "type Nepal");
            Assert.Contains("textBox1: India\n", pages[2]);
            Assert.DoesNotContain("The country code is", pages[4]);
            Assert.Contains("textBox1: \n", pages[4]);
            Assert.Contains("textBox1: Nepal\n", pages[5]);
        }

        [Fact]
        public void CodeLookupGivesTheNamesOrTheHintAndBackReturnsToTheMenu()
        {
            // Code 1 maps to two countries, so the result joins both names with "and". Page 10
            // follows back.
            string[] pages = Run("tap radioButton2", "type 91", "tap button1",
                "tap textBox1", "type 1", "tap button1",
                "tap textBox1", "type 12345", "tap button1", "back");
            Assert.StartsWith("[Code]", pages[1]);
            Assert.EndsWith("The country name is :India\n", pages[3]);
            Assert.EndsWith("The country name is :Canada and United States of America\n", pages[6]);
            Assert.EndsWith("\nThe entered country code is not correct. Please check for typing errors.\n", pages[9]);
            AssertMenuClear(pages[10]);
        }
    }
}
