/*
 * A dialog that lists the language folders and writes the chosen one to the program's config file.
 * Load reads the SysConfig_String section into LangRes for message texts and fills the list. Save
 * writes the Language setting and shows a message from LangRes, or a built-in Chinese text when
 * the table or key is missing.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Windows.Forms;
using FrameworkCommon;
using System.IO;

namespace SwitchMarsServer
{
    public partial class SysConfig : Form
    {
        private static readonly string LangResFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            @"Lang\" + ConstValue.Language + @"\SwitchMarsServer." + ConstValue.Language + ".resources");
        /// <summary>
        /// Static, so it is shared by every SysConfig and kept between openings. A failed read
        /// leaves the earlier table, or null.
        /// </summary>
        private static Hashtable LangRes;
        public SysConfig()
        {
            InitializeComponent();
            MultiLanguageUtils.UpdateLanguage(LangResFile, this);
        }

        private void SysConfig_Load(object sender, EventArgs e)
        {
            // The "_String" section holds message texts, kept apart from the "SysConfig" section
            // used for control texts.
            if (!CommonMethod.GetLanguageResource(LangResFile, this.Name + "_String", ref LangRes))
            {
                SystemLogCtrl.Error("加载语言资源失败!");
            }
            // Each folder under Lang\ is one language.
            string langDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang");
            if (Directory.Exists(langDir))
            {
                string[] dirs = Directory.GetDirectories(langDir);
                // Sorted so the list reads in name order, for example en-US before zh-CN.
                Array.Sort(dirs);
                foreach (string dir in dirs)
                {
                    this.cmbLanguage.Items.Add(Path.GetFileName(dir));
                }
            }
            // This matches an item only when Lang holds a folder with exactly the running
            // language's name.
            this.cmbLanguage.SelectedItem = ConstValue.Language;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool success;
            string msg;
            // The choice goes into the program's own config file and applies from the next start.
            try
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                // Removing first leaves a single Language entry holding the new value.
                config.AppSettings.Settings.Remove("Language");
                config.AppSettings.Settings.Add("Language", this.cmbLanguage.Text);
                config.Save(ConfigurationSaveMode.Modified);
                success = true;
            }
            catch (Exception ex)
            {
                SystemLogCtrl.Error(ex.Message);
                success = false;
            }
            if (success)
            {
                if (!CommonMethod.GetLanguageString("MsgSaveSuccess", LangRes, out msg))
                {
                    msg = "保存成功，重启后生效!";
                }
            }
            else
            {
                if (!CommonMethod.GetLanguageString("MsgSaveFailed", LangRes, out msg))
                {
                    msg = "保存失败!";
                }
            }
            MessageBox.Show(msg);
        }
    }
}
