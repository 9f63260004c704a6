/*
 * Keeps the tool's settings as "Name=Value" text lines in one file under the program-data folder,
 * and maps each line onto a writable string property found by reflection. Static properties are
 * shared by every instance while instance properties belong to one object, yet GetValues reads and
 * writes both the same way. CreateDefaultConfigurationFile fills in the properties and writes the
 * file. ReadConfigurationValues needs the file to exist, which VerifyConfigurationFileExistence
 * can check first; it loads the values and then pushes selected ones into ApplicationSettings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ImageBurnTool.Classes
{
    /// <summary>
    /// The tool's configuration file (one "Name=Value" line per setting) in its application-data folder
    /// </summary>
    public class ConfigurationFile
    {
        /// <summary>
        /// Static values are shared across all ConfigurationFile instances, so reading into one
        /// instance changes them for every other.
        /// </summary>
        public static string LogFilesDirectory { get; set; }
        public static string BackupDirectory { get; set; }
        public static string VersionSortingMethod { get; set; }
        public static string InitialDeviceBaudrate { get; set; }
        public static string KermitDllInUse { get; set; }
        public static string FileProtocol { get; set; }
        public static string HostName { get; set; }
        public static string PortNumber { get; set; }
        public static string RetriesNumber { get; set; }

        public string SelectedTheme { get; set; }
        public string NotificationSounds { get; set; }
        public string DeviceVidPid { get; set; }
        public string RecoveryBaudrate { get; set; }
        public string CustomizedDefaultUbootBaudrate { get; set; }
        public string PhysicalUSBAddress { get; set; }
        public string SkipEraseAll { get; set; }
        public string ResetDeviceUponCompletion { get; set; }
        public string AllowPortAutoDetection { get; set; }
        public string BurningTimeoutInSeconds { get; set; }
        public string FastBurningMode { get; set; }

        /// <summary>
        /// Path of the configuration file
        /// </summary>
        public static string ConfigurationFilePath
        {
            // This property is read-only, so GetValues skips it and it is never written as a
            // setting.
            get { return Path.Combine(ApplicationSettings.IBTProgramDataDirectoryPath, "ImageBurnTool.cfg"); }
        }

        public bool VerifyConfigurationFileExistence()
        {
            return File.Exists(ConfigurationFilePath);
        }

        /// <summary>
        /// Creates the configuration file with the default values
        /// </summary>
        public void CreateDefaultConfigurationFile()
        {
            LogFilesDirectory = Path.Combine(ApplicationSettings.IBTProgramDataDirectoryPath, "Logs");
            BackupDirectory = ApplicationSettings.BackupDirectory;
            VersionSortingMethod = "Last Installed";
            InitialDeviceBaudrate = String.Empty;
            KermitDllInUse = ApplicationSettings.KermitDll.KermitModule.ToString();
            FileProtocol = "FTP";
            HostName = "10.0.0.1";
            PortNumber = "22";
            RetriesNumber = "5";

            SelectedTheme = "Default";
            NotificationSounds = "On";
            DeviceVidPid = String.Empty;
            RecoveryBaudrate = CommunicationManager.BaudRate.BaudRate115200.ToString();
            CustomizedDefaultUbootBaudrate = String.Empty;
            PhysicalUSBAddress = String.Empty;
            SkipEraseAll = "false";
            ResetDeviceUponCompletion = "false";
            AllowPortAutoDetection = "false";
            BurningTimeoutInSeconds = String.Empty;
            FastBurningMode = "false";

            WriteConfigurationValues();
        }

        /// <summary>
        /// Reads the values of the configuration file and applies those the application settings hold
        /// </summary>
        public void ReadConfigurationValues()
        {
            // File.ReadAllLines throws when the file is missing.
            foreach (string line in File.ReadAllLines(ConfigurationFilePath))
            {
                int separator = line.IndexOf('=');
                // A line with no '=', or one that starts with '=', is skipped, as is a name that
                // matches no property; the name comparison is case-sensitive.
                PropertyInfo value = separator > 0 ? GetValues().FirstOrDefault(p => p.Name == line.Substring(0, separator)) : null;
                if (value != null)
                {
                    // For a static property the target object is ignored; when a name appears
                    // twice in the file, its last value wins.
                    value.SetValue(this, line.Substring(separator + 1));
                }
            }

            // Only non-empty values override ApplicationSettings, so an empty or absent entry
            // leaves that setting as it was.
            if (!String.IsNullOrEmpty(BackupDirectory)) ApplicationSettings.BackupDirectory = BackupDirectory;
            // Enum.Parse is case-sensitive here and throws on a name that is not a KermitDll
            // member.
            if (!String.IsNullOrEmpty(KermitDllInUse)) ApplicationSettings.KermitDllInUse = (ApplicationSettings.KermitDll)Enum.Parse(typeof(ApplicationSettings.KermitDll), KermitDllInUse);
            if (!String.IsNullOrEmpty(SkipEraseAll)) ApplicationSettings.SkipEraseAll = SkipEraseAll;
            if (!String.IsNullOrEmpty(ResetDeviceUponCompletion)) ApplicationSettings.ResetDeviceUponCompletion = ResetDeviceUponCompletion;
            if (!String.IsNullOrEmpty(AllowPortAutoDetection)) ApplicationSettings.AllowPortAutoDetection = AllowPortAutoDetection;
            if (!String.IsNullOrEmpty(FastBurningMode)) ApplicationSettings.FastBurningMode = FastBurningMode;
            // These four settings are always copied, and a missing entry (null) becomes an empty
            // string.
            ApplicationSettings.InitialDeviceBaudrate = InitialDeviceBaudrate ?? String.Empty;
            ApplicationSettings.CustomizedDefaultUbootBaudrate = CustomizedDefaultUbootBaudrate ?? String.Empty;
            ApplicationSettings.PhysicalUSBAddress = PhysicalUSBAddress ?? String.Empty;
            ApplicationSettings.BurningTimeoutInSeconds = BurningTimeoutInSeconds ?? String.Empty;
        }

        /// <summary>
        /// Writes all current values to the configuration file
        /// </summary>
        public void WriteConfigurationValues()
        {
            // Creating the folder first lets the write succeed on a first run; CreateDirectory
            // does nothing when the folder already exists.
            Directory.CreateDirectory(ApplicationSettings.IBTProgramDataDirectoryPath);
            // Property order follows reflection and is not fixed, and a null value is written as
            // "Name=".
            File.WriteAllLines(ConfigurationFilePath, GetValues().Select(p => p.Name + "=" + p.GetValue(this)));
        }

        /// <summary>
        /// The configuration values: the settable string properties
        /// </summary>
        private static PropertyInfo[] GetValues()
        {
            // Both public static and public instance properties are searched, and the filter keeps
            // only writable string ones.
            return typeof(ConfigurationFile).GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                                            .Where(p => p.CanWrite && p.PropertyType == typeof(string)).ToArray();
        }
    }
}
