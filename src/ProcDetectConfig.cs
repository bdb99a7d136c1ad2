namespace SwitchMarsServer
{
    /// <summary>
    /// One process of the detection config, saved as a list at ConstValue.CONFIG.
    /// </summary>
    public class ProcDetectConfig
    {
        public string ProcessName { get; set; }
        public string Version { get; set; }
        public string DetectStyle { get; set; }
        public string MarsProtol { get; set; }
    }
}
