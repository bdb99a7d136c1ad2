/*
 * Checks the language-file reader and the form translator against the Lang files beside the tests.
 * A section gives only its own keys, and a missing file, section or key gives false. Both language
 * files must list the same keys in the same order, and MainFrm changes its texts only when a file
 * supplies them.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using FrameworkCommon;
using Xunit;

namespace SwitchMarsServer.Tests
{
    public class FrameworkTests
    {
        private static string LangFile(string language)
        {
            // Uses the same layout as the forms' LangResFile.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", language, "SwitchMarsServer." + language + ".resources");
        }

        [Fact]
        public void LanguageResourceReadsOnlyItsSectionAndFailsWithoutFileSectionOrKey()
        {
            Hashtable table = null;
            string text;
            Assert.True(CommonMethod.GetLanguageResource(LangFile("zh-CN"), "DetectConfig_String", ref table));
            Assert.True(CommonMethod.GetLanguageString("SerialSuccess", table, out text));
            Assert.Equal("序列化成功!", text);
            Assert.False(CommonMethod.GetLanguageString("lblVersion", table, out text));

            Hashtable kept = table;
            Assert.False(CommonMethod.GetLanguageResource(LangFile("zh-CN"), "NoSuchForm", ref table));
            Assert.False(CommonMethod.GetLanguageResource(LangFile("xx-XX"), "MainFrm", ref table));
            // Both failed reads left the caller's table as it was.
            Assert.Same(kept, table);
            Assert.False(CommonMethod.GetLanguageString("SerialSuccess", null, out text));
        }

        [Fact]
        public void BothLanguageFilesHoldTheSameSectionsAndKeys()
        {
            Func<string, string[]> keys = language =>
            {
                string section = null;
                // Header lines are kept as they are and set section, and each entry line becomes
                // section plus key: "[MainFrm]" followed by "btnInstall=Install" gives
                // "[MainFrm]btnInstall". Other lines are dropped.
                return File.ReadAllLines(LangFile(language))
                    .Select(line => line.StartsWith("[") ? section = line : line.Contains("=") ? section + line.Split('=')[0] : null)
                    .Where(key => key != null).ToArray();
            };
            // Order counts, so both files must list their sections and keys alike.
            Assert.Equal(keys("zh-CN"), keys("en-US"));
        }

        [Fact]
        public void MainWindowKeepsItsTextsWithoutALanguageFileAndTakesEnglishFromTheEnglishOne()
        {
            MainFrm main = new MainFrm();
            // With no file for xx-XX, the designer's title stays.
            MultiLanguageUtils.UpdateLanguage(LangFile("xx-XX"), main);
            Assert.Equal("Mars服务探测切换服务", main.Text);

            MultiLanguageUtils.UpdateLanguage(LangFile("en-US"), main);
            Assert.Equal("Mars Service Detection Switch", main.Text);
            // Buttons, menu items and status bar labels are all reached.
            Assert.Equal("Install", ((System.Windows.Forms.Button)Ui.Get(main, "btnInstall")).Text);
            Assert.Equal("Processes", ((System.Windows.Forms.ToolStripItem)Ui.Get(main, "ToolStripMenuItemProcConfig")).Text);
            Assert.Equal("Service state:", ((System.Windows.Forms.ToolStripItem)Ui.Get(main, "toolStripStatusLabel1")).Text);
        }
    }
}
