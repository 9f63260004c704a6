/*
 * Holds one set of string settings, all empty by default, with the same property names as
 * FruitloopUserSettings. Being a separate type, a change to either class's members does not carry
 * over to the other. It stores values only, with no checking or conversion.
 */
namespace ImageBurnTool.Classes
{
    /// <summary>
    /// Honeynut internal user settings class to use for exporting user input information into setup file format
    /// </summary>
    public class HoneynutUserSettings
    {
        public string SPL { get; set; } = string.Empty;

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
        /// Starts as empty text rather than "False"; code reading it gets an empty string until a
        /// caller assigns a value.
        /// </summary>
        public string UseBank2 { get; set; } = string.Empty;

        /// <summary>
        /// This second set mirrors the first set's names with a 2 suffix; there is no NVM2 pair.
        /// </summary>
        public string Linux2 { get; set; } = string.Empty;

        public string Linux2Image { get; set; } = string.Empty;

        public string FileSystem2 { get; set; } = string.Empty;

        public string FileSystem2Image { get; set; } = string.Empty;

        public string ModemFW2 { get; set; } = string.Empty;

        public string ModemFW2Image { get; set; } = string.Empty;

        public string DTB2 { get; set; } = string.Empty;
    }
}
