/*
 * Drives CDataController without a window. The tests load typing files from a temporary
 * WorkingFolder, feed characters one at a time, and read back the guide, the romanized text, the
 * input position and the miss flag. Other tests cover the console check in CTyping, files that are
 * refused, random order, and saving the preference and reading it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Typewriting.Tests
{
    public class ControllerTests
    {
        [Fact]
        public void Typing_AcceptsOtherSpellingsMarksMissesAndGoesOnWithEnter()
        {
            using (WorkingFolder folder = new WorkingFolder())
            {
                CDataController controller = new CDataController();
                Assert.True(controller.CreateDataTable(folder.Write("two.xml", WorkingFolder.Typing(
                    "<Keyword guide=\"新聞\">しんぶん</Keyword>", "<Keyword>かし</Keyword>"))));
                Assert.Equal("新聞", controller.GetAtGuide());
                // The shown romanization starts from one spelling. After the user types "shi" and
                // then "nbunn", it becomes "shinbunn", so other spellings are accepted and the
                // display follows what was typed.
                Assert.Equal("sinnbunn", controller.GetAtPhonetic());

                foreach (char ch in "shi") { controller.InputCharacter(ch); }
                Assert.Equal(3, controller.GetInputPosition());
                Assert.False(controller.IsMissing());

                // A wrong key sets the miss flag but leaves the position at 3, so the next correct
                // key continues from there.
                controller.InputCharacter('q');
                Assert.True(controller.IsMissing());
                Assert.Equal(3, controller.GetInputPosition());

                foreach (char ch in "nbunn") { controller.InputCharacter(ch); }
                Assert.False(controller.IsMissing());
                Assert.Equal("shinbunn", controller.GetAtPhonetic());
                // After the last letter the phrase waits for Enter. The carriage return moves on
                // to the next phrase and resets the position to 0.
                Assert.True(controller.IsEntering());

                controller.InputCharacter('\r');
                // This phrase has no guide attribute, yet its guide reads "かし": with no guide, the
                // phrase itself is shown.
                Assert.Equal("かし", controller.GetAtGuide());
                Assert.Equal(0, controller.GetInputPosition());
            }
        }

        [Fact]
        public void Typing_KeysAfterTheLastPhraseChangeNothing()
        {
            using (WorkingFolder folder = new WorkingFolder())
            {
                CDataController controller = new CDataController();
                controller.CreateDataTable(folder.Write("one.xml", WorkingFolder.Typing("<Keyword>か</Keyword>")));
                // The first "ka" and Enter finish the only phrase. The second "ka" and Enter
                // arrive after the end and must change nothing.
                foreach (char ch in "ka\rka\r") { controller.InputCharacter(ch); }

                Assert.Null(controller.GetAtGuide());
                Assert.Equal(0, controller.GetInputPosition());
            }
        }

        [Fact]
        public void ConsoleTyping_AnEmptyLineEndsTheCheck()
        {
            TextReader savedIn = Console.In;
            TextWriter savedOut = Console.Out;
            StringWriter output = new StringWriter();
            // The first line "k" is read, then the empty second line ends the check before "sa" is
            // reached.
            Console.SetIn(new StringReader("k\n\nsa\n"));
            Console.SetOut(output);
            try
            {
                new CTyping().TypeCheck("かさ", new CInputTable());
            }
            finally
            {
                Console.SetIn(savedIn);
                Console.SetOut(savedOut);
            }

            Assert.Equal("", output.ToString());
        }

        [Fact]
        public void CreateDataTable_RefusesMissingMalformedAndEmptyFiles()
        {
            using (WorkingFolder folder = new WorkingFolder())
            {
                CDataController controller = new CDataController();
                // The three files cover a missing file, unclosed XML and a root element with no
                // Keyword element.
                Assert.False(controller.CreateDataTable(folder.Path + "/none.xml"));
                Assert.False(controller.CreateDataTable(folder.Write("bad.xml", "<Typewriting><Keyword>か")));
                Assert.False(controller.CreateDataTable(folder.Write("empty.xml", WorkingFolder.Typing())));
            }
        }

        [Fact]
        public void RandomOrder_ShowsEveryPhraseOnce()
        {
            using (WorkingFolder folder = new WorkingFolder())
            {
                CDataController controller = new CDataController();
                controller.SetModeRandom();
                controller.CreateDataTable(folder.Write("abc.xml", WorkingFolder.Typing(
                    "<Keyword>a</Keyword>", "<Keyword>b</Keyword>", "<Keyword>c</Keyword>", "<Keyword>d</Keyword>")));

                List<string> shown = new List<string>();
                // GetAtGuide returns null once no phrase is left, which ends the loop. Each phrase
                // is a single letter, so its first character followed by Enter completes it.
                for (string guide = controller.GetAtGuide(); guide != null; guide = controller.GetAtGuide())
                {
                    shown.Add(guide);
                    controller.InputCharacter(guide[0]);
                    controller.InputCharacter('\r');
                }

                // Random order makes the sequence unpredictable, so the list is sorted and checked
                // to hold each phrase exactly once.
                shown.Sort();
                Assert.Equal(new[] { "a", "b", "c", "d" }, shown);
            }
        }

        [Fact]
        public void Preference_WrittenSettingsComeBackAtTheNextStart()
        {
            // The folder only changes the current directory, so the preference file lands in the
            // temporary folder.
            using (new WorkingFolder())
            {
                CDataController controller = new CDataController();
                controller.ChangeWindowSize(CDataModeMaster.eSizePattern.XGA);
                controller.SetModeRandom();
                controller.SetModeNoViewGuide();
                controller.WritePreference();

                // A fresh controller stands for the next start of the program.
                CDataController next = new CDataController();
                next.ReadPreference();
                Assert.Equal(CDataModeMaster.eSizePattern.XGA, next.GetSizeMode());
                Assert.True(next.IsModeRandom());
                Assert.False(next.IsModeViewGuideVisible());
            }
        }

        [Fact]
        public void Preference_WithoutFileTheDefaultsStay()
        {
            using (new WorkingFolder())
            {
                CDataController controller = new CDataController();
                controller.ReadPreference();
                // Without a file, the defaults are VGA, fixed order and the guide shown.
                Assert.Equal(CDataModeMaster.eSizePattern.VGA, controller.GetSizeMode());
                Assert.False(controller.IsModeRandom());
                Assert.True(controller.IsModeViewGuideVisible());
            }
        }
    }
}
