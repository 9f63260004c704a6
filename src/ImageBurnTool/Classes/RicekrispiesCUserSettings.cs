/*
 * Stores one set of settings as plain strings, each defaulting to empty text, so unset values read
 * as "" and never as null. Most names come in pairs, a base name and the same name ending in
 * Image, grouped by area: boot, partitions, configuration, application and modem firmware, public
 * keys and MCU. The class holds values only; it does not check, convert or relate them.
 */
namespace ImageBurnTool.Classes
{
    /// <summary>
    /// Ricekrispies-C (32MB) internal user settings class to use for exporting user input information into setup file format
    /// </summary>
    public class RicekrispiesCUserSettings
    {
        public string SystemHeader { get; set; } = string.Empty;

        /// <summary>
        /// SystemHeader and Uboot have no Image partner, unlike most properties that follow.
        /// </summary>
        public string Uboot { get; set; } = string.Empty;

        /// <summary>
        /// FlexiblePartitionMap also stands alone, with no Image partner.
        /// </summary>
        public string FlexiblePartitionMap { get; set; } = string.Empty;

        public string ConfigurationRecords { get; set; } = string.Empty;

        public string ConfigurationRecordsImage { get; set; } = string.Empty;

        public string PMP { get; set; } = string.Empty;

        public string PMPImage { get; set; } = string.Empty;

        public string ApplicationFW { get; set; } = string.Empty;

        public string ApplicationFWImage { get; set; } = string.Empty;

        public string ModemFW { get; set; } = string.Empty;

        public string ModemFWImage { get; set; } = string.Empty;

        /// <summary>
        /// A second modem firmware pair sits beside the first; nothing in the class makes one
        /// depend on the other.
        /// </summary>
        public string ModemFW2 { get; set; } = string.Empty;

        public string ModemFW2Image { get; set; } = string.Empty;

        public string ROMPublicKey { get; set; } = string.Empty;

        public string ROMPublicKeyImage { get; set; } = string.Empty;

        public string ModemPublicKey { get; set; } = string.Empty;

        public string ModemPublicKeyImage { get; set; } = string.Empty;

        /// <summary>
        /// The MCU settings form their own group of three pairs: system header, MCU and public key.
        /// </summary>
        public string MCUSystemHeader { get; set; } = string.Empty;

        public string MCUSystemHeaderImage { get; set; } = string.Empty;

        public string MCU { get; set; } = string.Empty;

        public string MCUImage { get; set; } = string.Empty;

        public string MCUPublicKey { get; set; } = string.Empty;

        public string MCUPublicKeyImage { get; set; } = string.Empty;

        public string ConfigurationFS { get; set; } = string.Empty;

        public string ConfigurationFSImage { get; set; } = string.Empty;

        /// <summary>
        /// These UART settings have no enabled flag and no type, unlike the Cinimini group, and all
        /// three start as empty text.
        /// </summary>
        public string UartCOM { get; set; } = string.Empty;
        public string UartBaudrate { get; set; } = string.Empty;
        public string UartFlowControl { get; set; } = string.Empty;
    }
}
