/*
 * Runs sc with arguments built from the service's name and program path. Each call starts a hidden
 * child process, and its exit code decides the result, with zero meaning success. ServerState runs
 * the same query as IsServerExisted but parses the printed text instead.
 */
using System.Diagnostics;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using FrameworkCommon;

namespace SwitchMarsServer
{
    /// <summary>
    /// Manages the service ConstValue.SERVER_NAME through Windows' sc command, judging each call by
    /// its exit code.
    /// </summary>
    public static class WindowsServerHelper
    {
        public static bool InstallServer()
        {
            // sc wants a space after "binPath=" and "start=", and the quotes keep a path with
            // spaces as one value.
            return Sc("create " + ConstValue.SERVER_NAME + " binPath= \"" + ConstValue.SERVER_PATH + "\" start= auto") == 0;
        }

        public static bool UninstallServer()
        {
            return Sc("delete " + ConstValue.SERVER_NAME) == 0;
        }

        public static bool StartServer()
        {
            return Sc("start " + ConstValue.SERVER_NAME) == 0;
        }

        public static bool StopServer()
        {
            return Sc("stop " + ConstValue.SERVER_NAME) == 0;
        }

        public static bool IsServerExisted()
        {
            return Sc("query " + ConstValue.SERVER_NAME) == 0;
        }

        /// <summary>
        /// The number on the STATE line of "sc query", which is a ServiceControllerStatus value.
        /// </summary>
        public static ServiceControllerStatus ServerState
        {
            get
            {
                string output;
                Sc("query " + ConstValue.SERVER_NAME, out output);
                Match match = Regex.Match(output, @"STATE\s*:\s*(\d+)");
                // "STATE : 4 RUNNING" gives 4, which is ServiceControllerStatus.Running. When no
                // STATE line is found the result is 0, which names no status.
                return (ServiceControllerStatus)(match.Success ? int.Parse(match.Groups[1].Value) : 0);
            }
        }

        private static int Sc(string arguments)
        {
            string output;
            return Sc(arguments, out output);
        }

        private static int Sc(string arguments, out string output)
        {
            ProcessStartInfo info = new ProcessStartInfo("sc", arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;
            using (Process process = Process.Start(info))
            {
                // The output is read to its end before waiting, so a filled pipe cannot stall sc
                // while this side waits for it to exit.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
