/*
 * Edits the list of processes the service watches. On load it reads saved ProcDetectConfig entries
 * from ConstValue.CONFIG and shows each one as a ProcConfig row in the flow panel. The plus button
 * adds a row for a chosen executable, and the save button copies every row back into
 * ProcDetectConfig objects and serializes them to the same file. Each row is wired to
 * Config_RemoveCurProcConfigEvent so it can take itself out of the panel, and localized strings
 * come from the static LangRes table filled by the Load handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using FrameworkCommon;
using System.IO;
namespace SwitchMarsServer
{
    public partial class DetectConfig : Form
    {
        /// <summary>
        /// With language "en" this resolves to &lt;base
        /// directory&gt;\Lang\en\SwitchMarsServer.en.resources; both the constructor and the Load
        /// handler read from it.
        /// </summary>
        private static readonly string LangResFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, 
            @"Lang\" + ConstValue.Language + @"\SwitchMarsServer." + ConstValue.Language + ".resources");
        /// <summary>
        /// Static, so every DetectConfig instance shares whichever table a Load handler loaded
        /// last.
        /// </summary>
        private static Hashtable LangRes;
        public DetectConfig()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it relabels controls that only exist once the
            // designer code has created them.
            MultiLanguageUtils.UpdateLanguage(LangResFile, this);
        }

        private void DetectConfig_Load(object sender, EventArgs e)
        {
            // The section key is the form name plus a suffix, here DetectConfig_String; a failure
            // is only logged and the form keeps loading.
            if (!CommonMethod.GetLanguageResource(LangResFile, this.Name + "_String", ref LangRes))
            {
                SystemLogCtrl.Error("加载语言资源失败!");
            }
            List<ProcDetectConfig> ls = null;
            // When deserializing fails no rows are added, so a later save writes only the rows
            // added in this session.
            if (CommonMethod.Deserializator<ProcDetectConfig>(ConstValue.CONFIG, ref ls))
            {
                foreach (ProcDetectConfig cfg in ls)
                {
                    // Rows restored from the file start with EditModel false, unlike rows created
                    // from a picked executable.
                    ProcConfig proc = new ProcConfig()
                    {
                        ProcessName = cfg.ProcessName,
                        Version = cfg.Version,
                        DetectStyle = cfg.DetectStyle,
                        MarsProtol = cfg.MarsProtol,
                        EditModel = false
                    };
                    proc.RemoveCurProcConfigEvent += new RemoveCurProcConfigEventHandler(Config_RemoveCurProcConfigEvent);
                    this.flowLayoutPanel1.Controls.Add(proc);
                }
            }
        }

        /// <summary>
        /// Raised by a row asking to be removed; the Contains check ignores any control that is not
        /// currently in the panel.
        /// </summary>
        void Config_RemoveCurProcConfigEvent(Control control)
        {
            if (this.flowLayoutPanel1.Controls.Contains(control))
            {
                this.flowLayoutPanel1.Controls.Remove(control);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            string fileFilter = "可执行文件";
            // The out argument overwrites the initial value even when the lookup fails, so the
            // fallback text is assigned again here.
            if (!CommonMethod.GetLanguageString("fileFilter", LangRes, out fileFilter))
            {
                fileFilter = "可执行文件";
            }
            // A label such as Executables gives the filter Executables|*.exe;, which limits the
            // dialog to .exe files.
            dlg.Filter = fileFilter + "|*.exe;";
            dlg.Multiselect = false;
            if (DialogResult.OK == dlg.ShowDialog())
            {
                FileInfo info = new FileInfo(dlg.FileName);
                // Only the file name is kept: picking C:\Tools\app.exe passes app.exe to the new
                // row.
                ProcConfig proc = new ProcConfig(info.Name);
                proc.RemoveCurProcConfigEvent += new RemoveCurProcConfigEventHandler(Config_RemoveCurProcConfigEvent);
                this.flowLayoutPanel1.Controls.Add(proc);
            }
        }

        private void btnSaveCfg_Click(object sender, EventArgs e)
        {
            List<ProcDetectConfig> configs = new List<ProcDetectConfig>();
            bool success;
            string msg;
            // Rows are saved in panel order, and any control that is not a ProcConfig is skipped.
            foreach (Control control in this.flowLayoutPanel1.Controls)
            {
                ProcConfig proc = control as ProcConfig;
                if (proc != null)
                {
                    ProcDetectConfig cfg = new ProcDetectConfig();
                    cfg.ProcessName = proc.ProcessName;
                    cfg.Version = proc.Version;
                    cfg.DetectStyle = proc.DetectStyle;
                    cfg.MarsProtol = proc.MarsProtol;
                    configs.Add(cfg);
                }
            }
            // An empty panel still calls the serializer, with an empty list.
            success = CommonMethod.Serializator<ProcDetectConfig>(configs, ConstValue.CONFIG);
            if (success)
            {
                if (!CommonMethod.GetLanguageString("SerialSuccess", LangRes, out msg))
                {
                    msg = "序列化成功!";
                }
            }
            else
            {
                if (!CommonMethod.GetLanguageString("SerialFailed", LangRes, out msg))
                {
                    msg = "序列化失败!";
                }
            }
            MessageBox.Show(msg);
        }
    }
}
