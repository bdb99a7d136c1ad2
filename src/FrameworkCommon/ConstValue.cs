using System;
using System.Configuration;
using System.IO;

namespace FrameworkCommon
{
    public static class ConstValue
    {
        /// <summary>
        /// The interface language, such as zh-CN, from the program's config file. A change applies
        /// from the next start.
        /// </summary>
        public static readonly string Language = ConfigurationManager.AppSettings["Language"] ?? "zh-CN";

        /// <summary>
        /// The process detection config file, in the program's folder.
        /// </summary>
        public static readonly string CONFIG = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProcDetectConfig.xml");

        /// <summary>
        /// The Windows service that the main window manages, and its program.
        /// </summary>
        public const string SERVER_NAME = "SwitchMarsService";
        public static readonly string SERVER_PATH = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SwitchMarsService.exe");
    }
}
