namespace ImageBurnTool.Classes
{
    /// <summary>
    /// Ricekrispies internal user settings class to use for exporting user input information into setup file format
    /// </summary>
    public class RicekrispiesUserSettings
    {
        /// <summary>
        /// Every entry defaults to an empty string, so an unset entry is exported as empty text,
        /// never null.
        /// </summary>
        public string SystemHeader { get; set; } = string.Empty;

        public string Uboot { get; set; } = string.Empty;

        public string ApplicationFW { get; set; } = string.Empty;

        public string ApplicationFWImage { get; set; } = string.Empty;

        public string ModemFW { get; set; } = string.Empty;

        public string ModemFWImage { get; set; } = string.Empty;

        public string ConfigurationFS { get; set; } = string.Empty;

        public string ConfigurationFSImage { get; set; } = string.Empty;

        /// <summary>
        /// There is no UART enable flag or type here. Port, baud rate and flow control are plain
        /// text and start empty.
        /// </summary>
        public string UartCOM { get; set; } = string.Empty;
        public string UartBaudrate { get; set; } = string.Empty;
        public string UartFlowControl { get; set; } = string.Empty;
    }
}
