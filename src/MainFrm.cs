/*
 * Main window that installs, uninstalls, starts and stops the Windows service through
 * WindowsServerHelper, opens the system and process configuration dialogs, and keeps a status-bar
 * label showing the service state. Each service button follows one pattern: log, call the helper,
 * look up a success or failure message by key in the static LangRes table, use built-in text if
 * the lookup fails, then show the message in a message box. LangRes is filled in the Load handler,
 * which also starts the endless polling loop in RefreshServerState. Closing the window ends the
 * whole process.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ServiceProcess;
using FrameworkCommon;
using System.Threading.Tasks;
using System.IO;

namespace SwitchMarsServer
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// This is the same file DetectConfig uses: with language "en" it resolves to &lt;base
        /// directory&gt;\Lang\en\SwitchMarsServer.en.resources.
        /// </summary>
        private static readonly string LangResFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, 
            @"Lang\"+ConstValue.Language+ @"\SwitchMarsServer." + ConstValue.Language+".resources");
        /// <summary>
        /// Null until ServerInstallMgr_Load fills it, so message lookups can only find localized
        /// text after the form has loaded.
        /// </summary>
        private static Hashtable LangRes = null;
        public MainFrm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it relabels the controls created there.
            MultiLanguageUtils.UpdateLanguage(LangResFile, this);
        }

        private void ServerInstallMgr_Load(object sender, EventArgs e)
        {
            // The key is MainFrm_String; a failure is only logged, and each handler's hard-coded
            // text covers any lookup that fails.
            if (!CommonMethod.GetLanguageResource(LangResFile, this.Name + "_String", ref LangRes))
            {
                SystemLogCtrl.Error("加载语言资源失败!");
            }
            // The task runs on a thread-pool thread, where InvokeRequired is true, so BeginInvoke
            // posts RefreshServerState to the UI thread that owns tsslServerState; the else branch
            // calls it directly when the code is already on that thread.
            Task.Factory.StartNew(() =>
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        RefreshServerState();
                    }));
                }
                else
                    RefreshServerState();
            });
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            SystemLogCtrl.Debug("开始安装服务!");
            // The helper returns only a success flag, so the user sees success or failure and no
            // further detail.
            bool success = WindowsServerHelper.InstallServer();
            string msg;
            if (success)
            {
                // The out parameter is overwritten even when the lookup fails, so each branch
                // reassigns its fallback; the other service handlers repeat this pattern with
                // their own keys.
                if (!CommonMethod.GetLanguageString("MsgInstallSuccess", LangRes, out msg))
                {
                    msg = "安装服务成功!";
                }
            }
            else
            {
                if (!CommonMethod.GetLanguageString("MsgInstallFailed", LangRes, out msg))
                {
                    msg = "安装服务失败!";
                }
            }
            MessageBox.Show(msg);
        }

        private void btnUninstall_Click(object sender, EventArgs e)
        {
            SystemLogCtrl.Debug("开始卸载服务!");
            // The status label is not touched here; RefreshServerState shows the new state on its
            // next pass.
            bool success = WindowsServerHelper.UninstallServer();
            string msg;
            if (success)
            {
                if (!CommonMethod.GetLanguageString("MsgUninstallSuccess", LangRes, out msg))
                {
                    msg = "卸载服务成功!";
                }
            }
            else
            {
                if (!CommonMethod.GetLanguageString("MsgUninstallFailed", LangRes, out msg))
                {
                    msg = "卸载服务失败!";
                }
            }
            MessageBox.Show(msg);
        }

        private void btnStartServer_Click(object sender, EventArgs e)
        {
            SystemLogCtrl.Debug("启动服务");
            bool success = WindowsServerHelper.StartServer();
            string msg;
            if (success)
            {
                if (!CommonMethod.GetLanguageString("MsgStartSuccess", LangRes, out msg))
                {
                    msg = "启动服务成功!";
                }
            }
            else
            {
                if (!CommonMethod.GetLanguageString("MsgStartFailed", LangRes, out msg))
                {
                    msg = "启动服务失败!";
                }
            }
            MessageBox.Show(msg);
        }

        private void btnStopServer_Click(object sender, EventArgs e)
        {
            SystemLogCtrl.Debug("停止服务");
            bool success = WindowsServerHelper.StopServer();
            string msg;
            if (success)
            {
                if (!CommonMethod.GetLanguageString("MsgStopSuccess", LangRes, out msg))
                {
                    msg = "停止服务成功!";
                }
            }
            else
            {
                if (!CommonMethod.GetLanguageString("MsgStopFailed", LangRes, out msg))
                {
                    msg = "停止服务失败!";
                }
            }
            MessageBox.Show(msg);
        }

        private void ToolStripMenuItemSysConfig_Click(object sender, EventArgs e)
        {
            SysConfig sysConfig = new SysConfig();
            sysConfig.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
            // by closing it, hence the explicit Dispose.
            sysConfig.ShowDialog();
            sysConfig.Dispose();
        }

        private void ToolStripMenuItemProcConfig_Click(object sender, EventArgs e)
        {
            // Follows the same modal pattern as the system dialog; each open builds a fresh
            // DetectConfig, so its Load handler rereads the saved process list every time.
            DetectConfig detectConfig = new DetectConfig();
            detectConfig.StartPosition = FormStartPosition.CenterParent;
            detectConfig.ShowDialog();
            detectConfig.Dispose();
        }

        private void ServerInstallMgr_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exits the process with code 0 rather than only closing the form, which also ends the
            // never-returning polling loop.
            Environment.Exit(0);
        }

        private void RefreshServerState()
        {
            // Never returns: each pass reads the service state, writes the matching text to
            // tsslServerState, then calls CommonMethod.Delay before the next pass, so the label
            // keeps tracking the service while the window is open.
            while (true)
            {
                string msg = string.Empty;
                // Existence is checked first, so ServerState is only read for an installed
                // service; otherwise the not-installed text is shown.
                if (WindowsServerHelper.IsServerExisted())
                {
                    // Each case looks up its own key and falls back to built-in text; for example,
                    // a running service gets the tsslServerStateRunning text.
                    switch (WindowsServerHelper.ServerState)
                    {
                        case ServiceControllerStatus.ContinuePending:
                            if (!CommonMethod.GetLanguageString("tsslServerStatePending", LangRes, out msg))
                            {
                                msg = "服务即将继续";
                            }
                            this.tsslServerState.Text = msg;
                            break;
                        case ServiceControllerStatus.Paused:
                            if (!CommonMethod.GetLanguageString("tsslServerStatePaused", LangRes, out msg))
                            {
                                msg = "服务已暂停";
                            }
                            this.tsslServerState.Text = msg;
                            break;
                        case ServiceControllerStatus.PausePending:
                            if (!CommonMethod.GetLanguageString("tsslServerStatePausePending", LangRes, out msg))
                            {
                                msg = "服务即将暂停";
                            }
                            this.tsslServerState.Text = msg;
                            break;
                        case ServiceControllerStatus.Running:
                            if (!CommonMethod.GetLanguageString("tsslServerStateRunning", LangRes, out msg))
                            {
                                msg = "服务正在运行";
                            }
                            this.tsslServerState.Text = msg;
                            break;
                        case ServiceControllerStatus.StartPending:
                            if (!CommonMethod.GetLanguageString("tsslServerStatePending", LangRes, out msg))
                            {
                                msg = "服务正在启动";
                            }
                            this.tsslServerState.Text = msg;
                            break;
                        case ServiceControllerStatus.Stopped:
                            if (!CommonMethod.GetLanguageString("tsslServerStateStopped", LangRes, out msg))
                            {
                                msg = "服务未运行";
                            }
                            this.tsslServerState.Text = msg;
                            break;
                        case ServiceControllerStatus.StopPending:
                            if (!CommonMethod.GetLanguageString("tsslServerStatetopPending", LangRes, out msg))
                            {
                                msg = "服务正在停止";
                            }
                            this.tsslServerState.Text = msg;
                            break;
                        // Catches any status value not listed above.
                        default:
                            if (!CommonMethod.GetLanguageString("tsslServerStateOther", LangRes, out msg))
                            {
                                msg = "未知";
                            }
                            this.tsslServerState.Text = msg;
                            break;
                    }
                }
                else
                {
                    // 未安装
                    if (!CommonMethod.GetLanguageString("tsslServerStateNotExists", LangRes, out msg))
                    {
                        // This fallback for a missing tsslServerStateNotExists entry matches the
                        // label's designer text.
                        msg = "未安装";
                    }
                    this.tsslServerState.Text = msg;
                }
                // 暂停检测
                CommonMethod.Delay(1000, 20);
            }
        }
    }
}
