using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SwitchMarsServer.Tests
{
    public class ServiceTests
    {
        static ServiceTests()
        {
            // stubs/sc stands in for Windows' sc, first on PATH, with its services in a new folder.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "sc")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("SC_STUB_DIR", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
        }

        [Fact]
        public void MainWindowButtonsManageTheServiceTheStatusBarFollowsAndMenuDialogsAreDisposed()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemLog.log");
            File.Delete(log);
            MainFrm main = Ui.Start(() => new MainFrm());
            ToolStripStatusLabel state = (ToolStripStatusLabel)Ui.Get(main, "tsslServerState");
            Action<string> stateIs = text => Ui.Until(() => Ui.Read(main, () => state.Text) == text, "status is not " + text);

            stateIs("未安装");
            Assert.Equal("启动服务失败!", Press(main, "btnStartServer"));
            Assert.Equal("安装服务成功!", Press(main, "btnInstall"));
            stateIs("服务未运行");
            Assert.Equal("安装服务失败!", Press(main, "btnInstall"));
            Assert.Equal("停止服务失败!", Press(main, "btnStopServer"));
            Assert.Equal("启动服务成功!", Press(main, "btnStartServer"));
            stateIs("服务正在运行");
            Assert.Equal("启动服务失败!", Press(main, "btnStartServer"));
            Assert.Equal("停止服务成功!", Press(main, "btnStopServer"));
            stateIs("服务未运行");
            Assert.Equal("卸载服务成功!", Press(main, "btnUninstall"));
            stateIs("未安装");
            Assert.Equal("卸载服务失败!", Press(main, "btnUninstall"));
            Assert.Equal(9, File.ReadAllLines(log).Length);

            // The refresh loop runs by now; each menu dialog is disposed once closed.
            foreach (string item in new[] { "ToolStripMenuItemSysConfig", "ToolStripMenuItemProcConfig" })
            {
                main.BeginInvoke(new Action(() => ((ToolStripMenuItem)Ui.Get(main, item)).PerformClick()));
                Form dialog = Ui.CloseModal(main);
                Ui.Until(() => dialog.IsDisposed, item + "'s dialog was not disposed");
            }
            // Closing the window ends the process, so it is hidden and its thread parked: Mono's
            // drawing is not safe beside the forms that later tests open on other threads.
            main.Invoke(new Action(main.Hide));
            main.BeginInvoke(new Action(() => Thread.Sleep(Timeout.Infinite)));
        }

        private static string Press(Form form, string button)
        {
            Ui.Click(form, button);
            return Ui.MessageText(form);
        }
    }
}
