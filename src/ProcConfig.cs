/*
 * A row control that shows one process name with an editable version, detection style and
 * protocol, and translates its texts from the language file when built. The properties read and
 * write the controls directly, so the row keeps no values of its own. The remove button only
 * raises RemoveCurProcConfigEvent with the row, and removing it is up to the handler.
 */
using System;
using System.Windows.Forms;
using FrameworkCommon;
using System.IO;

namespace SwitchMarsServer
{
    public delegate void RemoveCurProcConfigEventHandler(Control control);

    /// <summary>
    /// One process row on DetectConfig's panel.
    /// </summary>
    public partial class ProcConfig : UserControl
    {
        /// <summary>
        /// With Language zh-CN this is Lang\zh-CN\SwitchMarsServer.zh-CN.resources under the
        /// program's folder.
        /// </summary>
        private static readonly string LangResFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            @"Lang\" + ConstValue.Language + @"\SwitchMarsServer." + ConstValue.Language + ".resources");

        public event RemoveCurProcConfigEventHandler RemoveCurProcConfigEvent;

        public ProcConfig()
        {
            InitializeComponent();
            MultiLanguageUtils.UpdateLanguage(LangResFile, this);
        }

        public ProcConfig(string processName) : this()
        {
            // The name is set after this() has translated the row, so a language entry named
            // lblProcessName cannot replace it.
            this.ProcessName = processName;
        }

        public string ProcessName
        {
            get { return this.lblProcessName.Text; }
            set { this.lblProcessName.Text = value; }
        }

        public string Version
        {
            get { return this.txtVersion.Text; }
            set { this.txtVersion.Text = value; }
        }

        public string DetectStyle
        {
            get { return this.txtDetectStyle.Text; }
            set { this.txtDetectStyle.Text = value; }
        }

        public string MarsProtol
        {
            get { return this.txtMarsProtol.Text; }
            set { this.txtMarsProtol.Text = value; }
        }

        /// <summary>
        /// False shows the values read-only.
        /// </summary>
        public bool EditModel
        {
            // Only txtVersion is read, and the setter keeps all three boxes alike.
            get { return !this.txtVersion.ReadOnly; }
            set
            {
                this.txtVersion.ReadOnly = !value;
                this.txtDetectStyle.ReadOnly = !value;
                this.txtMarsProtol.ReadOnly = !value;
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // With no handler attached, the click does nothing.
            if (RemoveCurProcConfigEvent != null)
            {
                RemoveCurProcConfigEvent(this);
            }
        }
    }
}
