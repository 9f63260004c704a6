/*
 * Holds one set of settings as plain strings, each starting as an empty string, so no property
 * reads as null until a caller assigns it. The class only stores values: nothing checks, converts
 * or links them, and callers may set and read properties in any order.
 */
namespace ImageBurnTool.Classes
{
    /// <summary>
    /// Cinimini(3,5259) internal user settings class to use for exporting user input information into setup file format
    /// </summary>
    public class CiniminiUserSettings
    {
        public string SystemHeader { get; set; } = string.Empty;

        public string Uboot { get; set; } = string.Empty;

        public string Linux { get; set; } = string.Empty;

        public string LinuxImage { get; set; } = string.Empty;

        public string FileSystem { get; set; } = string.Empty;

        public string FileSystemImage { get; set; } = string.Empty;

        public string ModemFW { get; set; } = string.Empty;

        public string ModemFWImage { get; set; } = string.Empty;

        public string DTB { get; set; } = string.Empty;

        public string NVM { get; set; } = string.Empty;

        public string NVMImage { get; set; } = string.Empty;

        /// <summary>
        /// UART values are stored as text like the rest; this group adds an enabled flag and a type
        /// that the Ricekrispies UART groups lack.
        /// </summary>
        public string UartBurningEnabled { get; set; } = string.Empty;
        public string UartCOM { get; set; } = string.Empty;
        public string UartType { get; set; } = string.Empty;
        public string UartBaudrate { get; set; } = string.Empty;
        public string UartFlowControl { get; set; } = string.Empty;


        public CiniminiUserSettings()
        {
            // Only this property gets a default other than empty text, so a new instance reads
            // "False" here; code testing the flag compares strings unless it converts.
            UartBurningEnabled = "False";
        }
    }
}
