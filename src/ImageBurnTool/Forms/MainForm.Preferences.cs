/*
 * Copies the values applied in the Preferences window into the running settings
 * (ApplicationSettings, controller.AppSettings) and into ConfigurationFile, mixing its static
 * members with those of controller.ConfigFile. It then refreshes the versions list and the
 * recovery baudrate, and ends with configFile.WriteConfigurationValues after every value is set.
 */
namespace ImageBurnTool.Forms
{
    using System;

    using ImageBurnTool.Classes;

    public partial class MainForm
    {
        /// <summary>
        /// Take the values applied in the Preferences window and save them to the configuration file
        /// </summary>
        private void Preferences_PreferencesValueChanged(object sender, EventArgs e)
        {
            Preferences preferences = controller.AppPreferences;
            ConfigurationFile configFile = controller.ConfigFile;

            controller.AppSettings.LogFilesDirectory = ConfigurationFile.LogFilesDirectory = preferences.LogsPath;
            ConfigurationFile.BackupDirectory = preferences.BackupsPath;
            configFile.SelectedTheme = preferences.ThemeName;
            ConfigurationFile.VersionSortingMethod = preferences.SortVersionMethod;

            // Refills the list once the new sorting method is stored.
            FillVersionsList();

            // A null or empty VID/PID keeps the current device name and stored value.
            if (!String.IsNullOrEmpty(preferences.NewVidPid))
            {
                // DeviceName is cleared and refilled in place rather than replaced.
                ApplicationSettings.DeviceName.Clear().Append(preferences.NewVidPid);
                configFile.DeviceVidPid = preferences.NewVidPid;
            }

            configFile.RecoveryBaudrate = preferences.RecoveryBaudrate;
            controller.SetRecoveryBaudrate();
            ApplicationSettings.CustomizedDefaultUbootBaudrate = configFile.CustomizedDefaultUbootBaudrate = preferences.CustomizedDefaultUbootBaudrate;
            ApplicationSettings.InitialDeviceBaudrate = ConfigurationFile.InitialDeviceBaudrate = preferences.InitialDeviceBaudrate;

            ApplicationSettings.PhysicalUSBAddress = preferences.PhysicalUSBAddress;
            // The running setting always takes the new address, but the file gets it only when
            // SavePhysicalAddressToXml is set, otherwise an empty string.
            configFile.PhysicalUSBAddress = Preferences.SavePhysicalAddressToXml ? preferences.PhysicalUSBAddress : String.Empty;

            ApplicationSettings.SkipEraseAll = configFile.SkipEraseAll = preferences.SkipEraseAll;
            ApplicationSettings.ResetDeviceUponCompletion = configFile.ResetDeviceUponCompletion = preferences.ResetDeviceUponCompletion;
            ApplicationSettings.AllowPortAutoDetection = configFile.AllowPortAutoDetection = preferences.AllowPortAutoDetection;
            ApplicationSettings.BurningTimeoutInSeconds = configFile.BurningTimeoutInSeconds = preferences.BurningTimeoutInSeconds;
            ApplicationSettings.FastBurningMode = configFile.FastBurningMode = preferences.FastBurningMode;
            // Enum.Parse is case-sensitive and throws on a name that is not a KermitDll member,
            // which would skip the save below; the file keeps the string form.
            ApplicationSettings.KermitDllInUse = (ApplicationSettings.KermitDll)Enum.Parse(typeof(ApplicationSettings.KermitDll), preferences.KermitDllInUse);
            ConfigurationFile.KermitDllInUse = preferences.KermitDllInUse;

            configFile.WriteConfigurationValues();
        }
    }
}
