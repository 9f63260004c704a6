/*
 * Keeps named user profiles in a single XML file under the program data directory, each recording
 * a burn layout, a version path, mode flags and per-field layout values. Construction sets the
 * file path, reads the file (or writes an empty one) and tries to open its permissions. Most
 * operations reread the whole file into the shared userSettingsXmlFile object, change that object
 * in memory, then rewrite the whole file from it. Loading a profile checks that its version is
 * installed and its layout is registered, applies the stored values to that layout and switches
 * the main form to it; saving copies the live layout's values back into the profile.
 */
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ImageBurnTool.Classes
{
    /// <summary>
    /// Profiles are matched by exact, case-sensitive UserName; nothing stops duplicates, lookups
    /// take the first match and removal deletes every match.
    /// </summary>
    public class UserSettingsManager
    {
        /// <summary>
        /// Joined onto the program data directory to form the settings file path.
        /// </summary>
        public const string ConfigurationFileString = "UserSettings.xml";

        /// <summary>
        /// Every read and write in this class goes through this path, so setting XMLFilePath
        /// redirects all of them.
        /// </summary>
        private string _xmlFilePath;

        public string XMLFilePath { get => _xmlFilePath; set => _xmlFilePath = value; }
        /// <summary>
        /// Held in memory; it reaches the file only through UpdateDefaultUser, which rewrites the
        /// IsDefaultUser flags.
        /// </summary>
        public string DefaultUser { get => defaultUser; set => defaultUser = value; }

        /// <summary>
        /// Used to refresh the user name lists on the main form, reach the layout manager and log
        /// warnings.
        /// </summary>
        public ImageBurnToolController controller;

        private string defaultUser = string.Empty;

        /// <summary>
        /// Shared working copy of the file; it is replaced by each reread, and the save methods
        /// serialize exactly this object.
        /// </summary>
        public UserSettingsXmlFile userSettingsXmlFile = new UserSettingsXmlFile();
        /// <summary>
        /// The controller must be stored first, because GrantAccess logs through it during
        /// initialization.
        /// </summary>
        public UserSettingsManager(ImageBurnToolController controller)
        {
            this.controller = controller;

            AdditionalInitialization();
        }

        private void AdditionalInitialization()
        {
            // The file path is fixed here before any read or write can run.
            _xmlFilePath = Path.Combine(ApplicationSettings.IBTProgramDataDirectoryPath, ConfigurationFileString);
            // Either loads the existing profiles and default user or writes an empty profile list
            // as a new file.
            CreateUserSettingsXMLFile(_xmlFilePath, userSettingsXmlFile);
            // Runs after creation so the file exists when its permissions are changed.
            GrantAccess(_xmlFilePath);
        }

        /// <summary>
        /// Returns true when the file already existed or was written, and false only if writing it
        /// threw.
        /// </summary>
        public bool CreateUserSettingsXMLFile(string filePath, UserSettingsXmlFile userSettings)
        {
            if (File.Exists(filePath))
            {
                // The existing-file branch reads through the one-argument overload, so it loads
                // from _xmlFilePath into the shared object.
                ReadUserSettingsXmlFile(ref userSettingsXmlFile);
                DefaultUser = GetDefaultUserFromXML();
                return true;
            }

            StreamWriter streamWriter = null;
            try
            {
                streamWriter = new StreamWriter(filePath);
                // Writing with StreamWriter creates the file or overwrites it entirely.
                XmlSerializer serializer = new XmlSerializer(typeof(UserSettingsXmlFile));

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Registering an empty prefix and namespace stops XmlSerializer from adding the
                // xsi and xsd namespace declarations to the root element.
                ns.Add("", "");

                serializer.Serialize(streamWriter, userSettings, ns);
            }
            catch (Exception)
            {
                // Any I/O or serialization error is swallowed and reported only as false.
                return false;
            }
            finally
            {
                if (streamWriter != null)
                    streamWriter.Close();
                streamWriter = null;
            }

            return true;
        }

        /// <summary>
        /// Returns true in every case; a failed write shows up only as the name lists not being
        /// refreshed.
        /// </summary>
        public bool AddNewUserSettingsToXMLFile(string fullName, string userName)
        {
            UserSettings userSettings = new UserSettings(fullName, userName);

            // The new profile is appended to whatever userSettingsXmlFile currently holds, and the
            // whole list is written out.
            if (SaveUserSettingsToXMLFile(userSettings))
            {
                List<string> userSettingsNames = new List<string>();
                // The same fresh name list is pushed into both the load and save name selectors.
                controller.ReadUserSettingsProfiles(ref userSettingsNames);
                controller.mainForm.UpdateUserNamesForLoading(ref userSettingsNames);
                controller.mainForm.UpdateUserNamesForSaving(ref userSettingsNames);
            }

            return true;
        }

        /// <summary>
        /// Rereads the file first so the removal works on what is on disk, then rewrites it and
        /// refreshes the name lists.
        /// </summary>
        public bool RemoveUserSettingsFromXMLFile(string userName)
        {
            ReadUserSettingsXmlFile(_xmlFilePath,ref userSettingsXmlFile);
            // Removes every profile with this exact name, so duplicates disappear together.
            userSettingsXmlFile.UserSettingsProfiles.RemoveAll(u => u.UserName.Equals(userName));

            // Clears the in-memory default only when the removed name was the default; the stored
            // flag left with the removed profile.
            if (userName.Equals(DefaultUser))
                DefaultUser = string.Empty;

            if (SaveCurrentSettingsToXMLFile())
                controller.UpdateUserNamesFromUserSettingsXML();

            return true;
        }

        /// <summary>
        /// Overwrites the file with the current shared object; false means the write threw and the
        /// file may be incomplete.
        /// </summary>
        public bool SaveCurrentSettingsToXMLFile()
        {
            StreamWriter streamWriter = null;
            try
            {
                streamWriter = new StreamWriter(_xmlFilePath);
                XmlSerializer serializer = new XmlSerializer(typeof(UserSettingsXmlFile));

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("", "");

                serializer.Serialize(streamWriter, userSettingsXmlFile, ns);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (streamWriter != null)
                    streamWriter.Close();
                streamWriter = null;
            }

            return true;
        }

        /// <summary>
        /// Appends before writing, so the profile remains in the in-memory list even if the write
        /// then fails.
        /// </summary>
        public bool SaveUserSettingsToXMLFile(UserSettings userSettings)
        {
            userSettingsXmlFile.UserSettingsProfiles.Add(userSettings);

            StreamWriter streamWriter = null;
            try
            {
                streamWriter = new StreamWriter(_xmlFilePath);
                XmlSerializer serializer = new XmlSerializer(typeof(UserSettingsXmlFile));

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("", "");

                serializer.Serialize(streamWriter, userSettingsXmlFile, ns);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (streamWriter != null)
                    streamWriter.Close();
                streamWriter = null;

            }

            return true;
        }

        /// <summary>
        /// Adds an allow rule giving the world SID full control, with object and container
        /// inheritance limited to immediate children by NoPropagateInherit.
        /// </summary>
        private void GrantAccess(string fullPath)
        {
            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(fullPath);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception ex)
            {
                // A failure here is only logged as a warning, so construction still completes.
                controller.AppSettings.Logger.Warning("Could not grant access to " + fullPath + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Convenience overload that reads from the configured _xmlFilePath.
        /// </summary>
        public void ReadUserSettingsXmlFile(ref UserSettingsXmlFile userSettings)
        {
            ReadUserSettingsXmlFile(_xmlFilePath, ref userSettings);
        }

        /// <summary>
        /// Replaces the caller's object with the deserialized one; on any read failure the caller
        /// keeps an object whose profile list is empty.
        /// </summary>
        public void ReadUserSettingsXmlFile(string filePath, ref UserSettingsXmlFile userSettings)
        {
            // Emptied first, so a failed read cannot leave profiles from an earlier read in place.
            userSettings.UserSettingsProfiles = new List<UserSettings>();
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(UserSettingsXmlFile));
                // Read-only with FileShare.Read, so other readers are not blocked while parsing.
                using (FileStream fstr = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    userSettings = (UserSettingsXmlFile)serializer.Deserialize(fstr);
                }
            }
            catch (Exception)
            {
                // Only a missing file is recreated, from the now empty object; an unreadable
                // existing file is left as it is on disk.
                if (!File.Exists(filePath))
                {
                    StreamWriter streamWriter = null;
                    try
                    {
                        streamWriter = new StreamWriter(filePath);
                        XmlSerializer serializer = new XmlSerializer(typeof(UserSettingsXmlFile));

                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        ns.Add("", "");

                        serializer.Serialize(streamWriter, userSettings, ns);
                    }
                    catch (Exception)
                    {

                    }
                    finally
                    {
                        if (streamWriter != null)
                            streamWriter.Close();
                        streamWriter = null;
                    }
                }
            }
        }

        /// <summary>
        /// Appends names to the caller's list without clearing it first, and leaves it unchanged
        /// when the file does not exist.
        /// </summary>
        public void ReadUserSettingsProfiles(ref List<string> userSettingsNamesList)
        {
            if (!File.Exists(_xmlFilePath))
                return;

            // Rereads into the shared object, so later calls see the file's current contents.
            ReadUserSettingsXmlFile(_xmlFilePath, ref userSettingsXmlFile);

            if (userSettingsXmlFile.UserSettingsProfiles != null && userSettingsXmlFile.UserSettingsProfiles.Count > 0)
            {
                foreach (UserSettings userSettings in userSettingsXmlFile.UserSettingsProfiles)
                {
                    // Names are added in file order, duplicates included.
                    userSettingsNamesList.Add(userSettings.UserName);
                }
            }
        }

        /// <summary>
        /// Sets the in-memory default and then rewrites the per-profile flags to match it.
        /// </summary>
        internal void UpdateDefaultUser(string selectedUser)
        {
            DefaultUser = selectedUser;
            UpdateDefaultUserToXML(DefaultUser);
        }

        /// <summary>
        /// After a fresh read, exactly the profiles whose UserName equals DefaultUser are flagged,
        /// and every other one is cleared; an empty DefaultUser therefore clears all flags unless a
        /// profile has an empty name.
        /// </summary>
        private void UpdateDefaultUserToXML(string selectedUser)
        {
            try
            {
               XmlSerializer serializer = new XmlSerializer(typeof(UserSettingsXmlFile));
                using (FileStream fstr = new FileStream(_xmlFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // If Deserialize throws after this, the shared object is left with an empty
                    // list and nothing is saved.
                    userSettingsXmlFile.UserSettingsProfiles = new List<UserSettings>();
                    userSettingsXmlFile = (UserSettingsXmlFile)serializer.Deserialize(fstr);
                }

                foreach (UserSettings userSettings in userSettingsXmlFile.UserSettingsProfiles)
                {
                    if (userSettings.UserName.Equals(DefaultUser))
                    {
                        userSettings.IsDefaultUser = true;
                    }
                    else
                        userSettings.IsDefaultUser = false;
                }

                // Its result is ignored, and any exception in this method is swallowed.
                SaveCurrentSettingsToXMLFile();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns true only when the named profile is found and its layout is applied through
        /// LoadProfile.
        /// </summary>
        internal bool LoadUserLayout(string userName)
        {
            // A new UserSettings has a null UserName, which the check below uses to tell that no
            // profile matched.
            UserSettings selectedProfile = new UserSettings();
            ReadUserSettingsXmlFile(_xmlFilePath, ref userSettingsXmlFile);
            if (userSettingsXmlFile.UserSettingsProfiles != null && userSettingsXmlFile.UserSettingsProfiles.Count > 0)
            {
                foreach (UserSettings userSettings in userSettingsXmlFile.UserSettingsProfiles)
                {
                    if (userSettings.UserName.Equals(userName))
                    {
                        selectedProfile = userSettings;
                        break;
                    }
                }
            }
            if (selectedProfile.UserName == null)
            {
                string message = "User not found";
                MessageBox.Show(message, "Layout not set for a user", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Refreshes the selectors so a name that is no longer in the file stops being
                // offered.
                controller.UpdateUserNamesFromUserSettingsXML();
                return false;
            }

           return LoadProfile(selectedProfile);
        }

        /// <summary>
        /// Returns the first flagged profile's name, or an empty string when none is flagged or the
        /// list is empty.
        /// </summary>
        private string GetDefaultUserFromXML()
        {
            if (userSettingsXmlFile.UserSettingsProfiles != null && userSettingsXmlFile.UserSettingsProfiles.Count > 0)
            {
                foreach (UserSettings userSettings in userSettingsXmlFile.UserSettingsProfiles)
                {
                    if (userSettings.IsDefaultUser)
                        return userSettings.UserName;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Needs both a stored layout name and a version path; each failure shows a warning box and
        /// returns false, so nothing switches.
        /// </summary>
        private bool LoadProfile(UserSettings selectedProfile)
        {
            UserControl selectedLayout = null;
            string layoutName = selectedProfile.Layout;

            if (!String.IsNullOrEmpty(layoutName) && !String.IsNullOrEmpty(selectedProfile.VersionPath))
            {
                //convert version path to  just version name
                string versionName = new DirectoryInfo(selectedProfile.VersionPath).Name;

                //check if user version is installed 
                List<string> versionNames = new List<string>();
                // The version name is the last segment of the stored path, so a stored path ending
                // in V2 must match an installed version named V2.
                controller.AppSettings.GetVersionsNames(ref versionNames);

                if (!versionNames.Contains(versionName))
                {
                    string message = "Version: " + versionName + " has not installed";
                    MessageBox.Show(message, "Layout not set for a user", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The layout name stored by SaveLayout is the control's Name, which is the key
                // looked up here.
                BaseLayout uCLayout = controller.mainForm.layoutManager.GetLayoutFromDictionary(layoutName);
                if (uCLayout != null)
                {
                    selectedLayout = uCLayout;
                    // Values are pushed into the layout before ChangeLayouts displays it.
                    uCLayout.SetLayoutValues(selectedProfile);

                    // The final argument tells ChangeLayouts whether this is one of the golden
                    // layouts.
                    if (IsGoldenLayoutForUserSettings(uCLayout))
                        controller.mainForm.ChangeLayouts(selectedLayout, versionName, selectedProfile.DefaultMode, selectedProfile.SecureBoot, true);
                    else
                        controller.mainForm.ChangeLayouts(selectedLayout, versionName, selectedProfile.DefaultMode, selectedProfile.SecureBoot, false);

                    return true;
                }
                else
                {
                    string message = "Current Version not Supported.";
                    MessageBox.Show(message, "Layout not set for a user", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                string message = "User hasn't saved a layout yet.\nPlease select a version, the desired burning fields and save it for a user.";
                MessageBox.Show(message, "Layout not set for a user", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


        }

        /// <summary>
        /// Compares by reference against the four golden layout instances held by the main form,
        /// not by name.
        /// </summary>
        private bool IsGoldenLayoutForUserSettings(BaseLayout selectedLayout)
        {
            return (selectedLayout == controller.mainForm.GetCiniminiGoldenLayout() ||
                    selectedLayout == controller.mainForm.GetRicekrispiesGoldenLayout() ||
                    selectedLayout == controller.mainForm.GetRicekrispiesGoldenLayout_C_03() ||
                    selectedLayout == controller.mainForm.GetCocoPopsGoldenLayout());
        }

        /// <summary>
        /// Rereads the file, finds the first profile with this exact name and stores the live
        /// layout into it; an unknown name shows a warning and refreshes the selectors.
        /// </summary>
        internal void SaveCurrentLayout(string userName, string versionPath)
        {
            UserSettings selectedProfile = null;
            ReadUserSettingsXmlFile(_xmlFilePath, ref userSettingsXmlFile);
            if (userSettingsXmlFile.UserSettingsProfiles != null && userSettingsXmlFile.UserSettingsProfiles.Count > 0)
            {
                foreach (UserSettings userSettings in userSettingsXmlFile.UserSettingsProfiles)
                {
                    if (userSettings.UserName.Equals(userName))
                    {
                        selectedProfile = userSettings;
                        break;
                    }
                }
            }

            if (selectedProfile == null)
            {
                string message = "User not found";
                MessageBox.Show(message, "Layout not saved for a user", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                controller.UpdateUserNamesFromUserSettingsXML();
                return;
            }

            SaveProfile(ref selectedProfile, versionPath);
        }

        /// <summary>
        /// The profile is an element of the shared list, so changing it here changes what
        /// SaveCurrentSettingsToXMLFile writes.
        /// </summary>
        private void SaveProfile(ref UserSettings selectedProfile, string versionPath)
        {
            UserControl selectedLayout = controller.GetCurrentLayoutInUse();
            
            // Only layouts registered in the layout manager's dictionary can be saved, so
            // LoadProfile can find them again by name.
            BaseLayout uCLayout = controller.mainForm.layoutManager.GetLayoutFromDictionary(selectedLayout.Name);
            if (uCLayout == null)
            {
                string message = "Current Version not Supported.";
                MessageBox.Show(message, "Layout not saved for a user", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Set only after the layout check passes, so a rejected save leaves the profile
            // unchanged.
            selectedProfile.VersionPath = versionPath;
            SaveLayout(selectedLayout, ref selectedProfile);
        }

        private void SaveLayout(UserControl currentLayout, ref UserSettings selectedProfile)
        {
            BaseLayout uCLayout = currentLayout as BaseLayout;
            // Stores the control's Name, which LoadProfile later uses as the dictionary key.
            selectedProfile.Layout = currentLayout.Name;

            // SecureBoot and DefaultMode come from static MainForm state, and DefaultMode is true
            // when advanced mode is off.
            selectedProfile.SecureBoot = MainForm.SecureRomBoot;
            selectedProfile.DefaultMode = !MainForm.AdvancedMode;
            // A fresh object means values from a previously saved layout do not carry over.
            selectedProfile.LayoutUserSettings = new LayoutUserSettings();

            uCLayout.FillUpUserSettings(ref selectedProfile);

            // Rewrites the whole file, including this updated profile.
            SaveCurrentSettingsToXMLFile();
        }
    }

    /// <summary>
    /// XML root type; XmlSerializer writes its public read/write properties, here the single
    /// profile list.
    /// </summary>
    public class UserSettingsXmlFile
    {
        /// <summary>
        /// Initialized so a new instance always has a list to add to or serialize.
        /// </summary>
        public List<UserSettings> UserSettingsProfiles { get; set; } = new List<UserSettings>();
    }

    /// <summary>
    /// One stored profile; DefaultMode and SecureBoot are passed straight to ChangeLayouts on load.
    /// </summary>
    public class UserSettings
    {
        /// <summary>
        /// A directory path whose last segment is taken as the version name.
        /// </summary>
        public string VersionPath { get; set; }
        public bool DefaultMode { get; set; }
        public string FullName { get; set; }
        public string UserName { get; set; }
        public bool IsDefaultUser { get; set; }
        public string Layout { get; set; }
        public bool SecureBoot { get; set; }
        public LayoutUserSettings LayoutUserSettings { get; set; }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances while
        /// deserializing.
        /// </summary>
        public UserSettings()
        {

        }

        /// <summary>
        /// Used for new profiles: no layout or version path yet, so loading it warns that no layout
        /// has been saved.
        /// </summary>
        public UserSettings(string fullName, string userName)
        {
            FullName = fullName;
            UserName = userName;
            IsDefaultUser = false;
        }
    }

    /// <summary>
    /// Per-field layout values, all kept as strings; which ones are set depends on the layout's
    /// FillUpUserSettings.
    /// </summary>
    public class LayoutUserSettings
    {
        public string SystemHeader { get; set; } = String.Empty;
        public string Uboot { get; set; } = String.Empty;
        public string FlexiblePartitionMap { get; set; } = String.Empty;
        public string ConfigurationRecords { get; set; } = string.Empty;
        public string ConfigurationRecordsImage { get; set; } = string.Empty;
        public string PMP { get; set; } = string.Empty;
        public string PMPImage { get; set; } = string.Empty;
        public string ModemSystemHeader { get; set; } = string.Empty;
        public string ModemSystemHeaderImage { get; set; } = string.Empty;
        public string ApplicationFW { get; set; } = string.Empty;
        public string ApplicationFWImage { get; set; } = string.Empty;
        public string ModemFW { get; set; } = string.Empty;
        public string ModemFWImage { get; set; } = string.Empty;
        public string ModemFW2 { get; set; } = string.Empty;
        public string ModemFW2Image { get; set; } = string.Empty;
        public string ROMPublicKey { get; set; } = string.Empty;
        public string ROMPublicKeyImage { get; set; } = string.Empty;
        public string ModemPublicKey { get; set; } = string.Empty;
        public string ModemPublicKeyImage { get; set; } = string.Empty;
        public string MCUSystemHeader { get; set; } = string.Empty;
        public string MCUSystemHeaderImage { get; set; } = string.Empty;
        public string MCU { get; set; } = string.Empty;
        public string MCUImage { get; set; } = string.Empty;
        public string EraseMCU { get; set; } = string.Empty;
        public string EraseBurnMCU { get; set; } = string.Empty;
        public string MCUPublicKey { get; set; } = string.Empty;
        public string MCUPublicKeyImage { get; set; } = string.Empty;
        public string ConfigurationFS { get; set; } = string.Empty;
        public string ConfigurationFSImage { get; set; } = string.Empty;
        public string UartCOM { get; set; } = string.Empty;
        public string UartBaudrate { get; set; } = string.Empty;
        public string UartFlowControl { get; set; } = string.Empty;
        public string UartSelection { get; set; } = string.Empty;
        public string UsbSelection { get; set; } = string.Empty;
        public string SfpPublicKey { get; set; } = string.Empty;
        public string SfpPublicKeyImage { get; set; } = string.Empty;
        public string NB { get; set; } = string.Empty;
        public string NB_2G { get; set; } = string.Empty;
        public string IoPar { get; set; } = string.Empty;
        public string IoParImage { get; set; } = string.Empty;
        public string GenericPartition { get; set; } = string.Empty;
        public string GenericPartitionName { get; set; } = string.Empty;
        public string GenericPartitionImage { get; set; } = string.Empty;
        public string SRM { get; set; } = string.Empty;
        public string SRMImage { get; set; } = string.Empty;
        public string FWOnly { get; set; } = string.Empty;
        public string FWOnlyImage { get; set; } = string.Empty;
        public string CatmPhy { get; set; } = string.Empty;
        public string CatmPhyImage { get; set; } = string.Empty;
        public string NBIotPhy { get; set; } = string.Empty;
        public string NBIotPhyImage { get; set; } = string.Empty;
        public string RFManager { get; set; } = string.Empty;
        public string RFManagerImage { get; set; } = string.Empty;
        public string GNSS { get; set; } = string.Empty;
        public string GNSSImage { get; set; } = string.Empty;
        public string WiFi { get; set; } = string.Empty;
        public string WiFiImage { get; set; } = string.Empty;
        public string SRD { get; set; } = string.Empty;
        public string SRDImage { get; set; } = string.Empty;
        public string RadiosSystemHeader { get; set; } = string.Empty;
        public string RadiosSystemHeaderImage { get; set; } = string.Empty;
        public string ShubPuk4 { get; set; } = string.Empty;
        public string ShubPuk4Image { get; set; } = string.Empty;
        public string Linux { get; set; } = string.Empty;
        public string LinuxImage { get; set; } = string.Empty;
        public string FileSystem { get; set; } = string.Empty;
        public string FileSystemImage { get; set; } = string.Empty;
        public string DTB { get; set; } = string.Empty;
        public string NVM { get; set; } = string.Empty;
        public string NVMImage { get; set; } = string.Empty;
        public string UartType { get; set; } = string.Empty;
        public string ISE1 { get; set; } = string.Empty;
        public string ISE1Image { get; set; } = string.Empty;
        public string ISE2 { get; set; } = string.Empty;
        public string ISE2Image { get; set; } = string.Empty;
        public string GoldenImage { get; set; } = string.Empty;
        public string GoldenLayout { get; set; } = string.Empty;
        /// <summary>
        /// FactoryFS and PersistFS default to the text "False" rather than empty, so they hold a
        /// boolean as a string.
        /// </summary>
        public string FactoryFS { get; set; } = bool.FalseString;
        public string FactoryFSImage { get; set; } = string.Empty;
        public string PersistFS { get; set; } = bool.FalseString;
        public string PersistFSImage { get; set; } = string.Empty;
    }
}
