/*
 * Opens DetectConfig and SysConfig and checks several cases: stored rows load read-only, chosen
 * files add editable rows, removals and edits survive a save and reopen, an unreadable config file
 * gives an empty panel, and the chosen language reaches the program's config file. The tests write
 * ConstValue.CONFIG itself, and only the language test puts its file back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FrameworkCommon;
using Xunit;

namespace SwitchMarsServer.Tests
{
    public class ConfigTests
    {
        private static List<ProcConfig> Rows(DetectConfig dialog)
        {
            // Every child of flowLayoutPanel1 is taken to be one ProcConfig row.
            FlowLayoutPanel panel = (FlowLayoutPanel)Ui.Get(dialog, "flowLayoutPanel1");
            return Ui.Read(dialog, () => panel.Controls.Cast<ProcConfig>().ToList());
        }

        private static void Close(Form form)
        {
            // Invoke runs Close on the thread that owns the form.
            form.Invoke(new Action(form.Close));
        }

        [Fact]
        public void DetectConfigLoadsAddsRemovesAndSavesRows()
        {
            // An empty file is enough, since only its name becomes the new row's ProcessName.
            string exe = Path.Combine(Path.GetTempPath(), "app.exe");
            File.WriteAllText(exe, "");
            // Seeds one stored row, old.exe at version 1, before the dialog reads the file.
            CommonMethod.Serializator(new List<ProcDetectConfig> { new ProcDetectConfig { ProcessName = "old.exe", Version = "1" } }, ConstValue.CONFIG);

            DetectConfig dialog = Ui.Start(() => new DetectConfig());
            ProcConfig old = Rows(dialog).Single();
            Assert.Equal("1", old.Version);
            Assert.False(Ui.Read(dialog, () => old.EditModel));

            Ui.Click(dialog, "button1");
            Ui.ChooseFile(dialog, null);
            // Passing null adds no row, so the count stays one.
            Assert.Single(Rows(dialog));
            Ui.Click(dialog, "button1");
            Ui.ChooseFile(dialog, exe);
            // The click adds the row only once the file dialog's own loop has ended.
            Ui.Until(() => Rows(dialog).Count == 2, "no row was added");
            ProcConfig added = Rows(dialog)[1];
            Assert.Equal("app.exe", added.ProcessName);
            Assert.True(Ui.Read(dialog, () => added.EditModel));
            // The edits and the click on the old row's btnRemove run in one call on the dialog's
            // thread.
            dialog.Invoke(new Action(() =>
            {
                added.Version = "2";
                added.DetectStyle = "Port";
                added.MarsProtol = "TCP";
                ((Button)Ui.Get(old, "btnRemove")).PerformClick();
            }));
            Ui.Click(dialog, "btnSaveCfg");
            // This is the same SerialSuccess text that FrameworkTests reads from the zh-CN file.
            Assert.Equal("序列化成功!", Ui.MessageText(dialog));
            Close(dialog);

            dialog = Ui.Start(() => new DetectConfig());
            ProcConfig saved = Rows(dialog).Single();
            // Only the added row was saved, with its edited values.
            Assert.Equal(new[] { "app.exe", "2", "Port", "TCP" }, new[] { saved.ProcessName, saved.Version, saved.DetectStyle, saved.MarsProtol });
            Close(dialog);
        }

        [Fact]
        public void UnreadableConfigOpensAnEmptyPanelAndAnEmptyPanelSavesAnEmptyList()
        {
            // Text that is not XML makes loading fail.
            File.WriteAllText(ConstValue.CONFIG, "not xml");
            DetectConfig dialog = Ui.Start(() => new DetectConfig());
            Assert.Empty(Rows(dialog));
            Ui.Click(dialog, "btnSaveCfg");
            Assert.Equal("序列化成功!", Ui.MessageText(dialog));
            Close(dialog);
            List<ProcDetectConfig> list = null;
            // Saving an empty panel still writes a valid XML list, which reads back empty.
            Assert.True(CommonMethod.Deserializator(ConstValue.CONFIG, ref list));
            Assert.Empty(list);
        }

        [Fact]
        public void SysConfigSavesTheChosenLanguageToTheConfigFile()
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string before = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                SysConfig dialog = Ui.Start(() => new SysConfig());
                ComboBox languages = (ComboBox)Ui.Get(dialog, "cmbLanguage");
                Assert.Equal("zh-CN", Ui.Read(dialog, () => languages.Text));
                dialog.Invoke(new Action(() => languages.SelectedItem = "en-US"));
                Ui.Click(dialog, "btnSave");
                Assert.Equal("保存成功，重启后生效!", Ui.MessageText(dialog));
                Close(dialog);
                Assert.Contains("<add key=\"Language\" value=\"en-US\" />", File.ReadAllText(file));
            }
            finally
            {
                // No file existed before the test, so the one the save created is deleted.
                if (before == null)
                {
                    File.Delete(file);
                }
                else
                {
                    File.WriteAllText(file, before);
                }
            }
        }
    }
}
