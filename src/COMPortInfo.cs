// COMPortInfo: one entry of frmMain.cInfo, the system's serial ports.
namespace PyroConnect
{
    public class COMPortInfo
    {
        /// <summary>
        /// Port name, e.g. "COM7".
        /// </summary>
        public string Name = "";
        /// <summary>
        /// Friendly name ending in "(name)", e.g. "ONYX Virtual COM Port (COM7)".
        /// </summary>
        public string Description = "";
        /// <summary>
        /// Scratch mark (0/1) used by frmConnect while it builds its lists.
        /// </summary>
        public int Tagged;
    }
}
