/*
 * Checks that the script or image files needed by each board family exist on disk before burning,
 * and adds small helpers to the controller: log-file redirection, notification sounds,
 * profile-name loading, layout getters, timeout parsing, a process lookup and a DTB prompt for
 * Linux burns. For each family, a dispatcher uses Program.BatchMode to choose between two
 * checkers. The batch checker reads plain path lists from CliManager, and the UI checker reads
 * Scripts arrays from ApplicationSettings. Checkers differ in strictness: some log an error and
 * return false at the first missing file, while others only log warnings and return true. The
 * static bank and DTB fields are shared by every controller instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using BoardInfoCreatorTool.Classes;
using System.Management;

namespace ImageBurnTool.Classes
{
    public partial class ImageBurnToolController
    {
        /// <summary>
        /// Static, so every controller instance reads and writes the same flag; it starts as true
        /// and nothing in this part of the class changes it.
        /// </summary>
        public static bool firstDTB = true;
        

        /// <summary>
        /// Static bank selections shared across instances; before anything assigns them, the
        /// selected bank is Bank12 and the active bank is Bank1.
        /// </summary>
        public static ApplicationSettings.FlashBanks SelectedBank = ApplicationSettings.FlashBanks.Bank12;
        public static ApplicationSettings.FlashBanks ActiveBank = ApplicationSettings.FlashBanks.Bank1;

        #region Digesters' Verification Methods

        // Verifies the existence of script files according to the layout
        // that's currently in use
        private bool VerifyHoneynutScriptsExistence()
        {
            // Check if to use the SFLASH layouts for sending scripts
            if (AppSettings.IsHoneynutSflashLayout())
                return VerifyHoneynutSflashScriptsExistenceForUiMode();

            // Reached only for a non-SFLASH layout. Because the SFLASH test runs first, an SFLASH
            // layout is checked against scriptsForHoneynutSflash with the UI-mode checker even
            // when running in batch mode.
            return (Program.BatchMode)
                       ? VerifyHoneynutNANDScriptsExistenceForBatchMode()
                       : VerifyHoneynutNANDScriptsExistenceForUiMode();
        }

        /// <summary>
        /// Strict check: the first missing path is logged as an error and ends the scan with false,
        /// so later entries are not examined. An empty array passes.
        /// </summary>
        private bool VerifyHoneynutSflashScriptsExistenceForUiMode()
        {
            for (int i = 0; i < ApplicationSettings.scriptsForHoneynutSflash.Length; i++)
            {
                if (!File.Exists(ApplicationSettings.scriptsForHoneynutSflash[i].scriptPath))
                {
                    string msg = "Could not find the following script: " + ApplicationSettings.scriptsForHoneynutSflash[i].scriptPath + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the shared ApplicationSettings.scripts array. Only entries below index 19 are
        /// treated as required, and a missing one fails the check immediately with an error.
        /// </summary>
        private bool VerifyHoneynutNANDScriptsExistenceForUiMode()
        {
            for (int i = 0; i < ApplicationSettings.scripts.Length; i++)
            {
                // Example with entries 0 to 20: if entry 5 is missing, the result is false. If
                // entry 19 is missing, the loop breaks, so entry 20 is never looked at and the
                // result is true. If only entry 20 is missing, the result is also true.
                if (!File.Exists(ApplicationSettings.scripts[i].scriptPath))
                {
                    // verify that i doesn't exceed the last script index which according to the array
                    // is 19, we escape in case it's going to 20 since the script is optional
                    if (i >= 19)
                        break;

                    string msg = "Could not find the following script: " + ApplicationSettings.scripts[i].scriptPath + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Batch mode checks plain path strings rather than Scripts entries, and only the
        /// first-phase list. The count is read once before the loop, so the list must not change
        /// during the check.
        /// </summary>
        private bool VerifyHoneynutNANDScriptsExistenceForBatchMode()
        {
            int count = CliManager.HoneynutBatchImagesForFirstPhase.Count;
            for (int i = 0; i < count; i++)
            {
                if (!File.Exists(CliManager.HoneynutBatchImagesForFirstPhase[i]))
                {
                    string msg = "Cannot find the following script: " + CliManager.HoneynutBatchImagesForFirstPhase[i] + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            return true;
        }

        // Verifies the existence of script files according to the layout
        // that's currently in use
        private bool VerifyCiniminiScriptsExistence()
        {
            // The same mode split as the other families: batch mode checks the CliManager
            // first-phase list, and UI mode checks the configured script array.
            return (Program.BatchMode)
                        ? VerifyCiniminiScriptsExistenceForBatchMode()
                        : VerifyCiniminiScriptsExistenceForUiMode();
        }

        /// <summary>
        /// Stops at the first missing image with an error and false. An empty list passes.
        /// </summary>
        private bool VerifyCiniminiScriptsExistenceForBatchMode()
        {
            int count = CliManager.CiniminiBatchImagesForFirstPhase.Count;
            for (int i = 0; i < count; i++)
            {
                if (!File.Exists(CliManager.CiniminiBatchImagesForFirstPhase[i]))
                {
                    string msg = "Cannot find the following script: " + CliManager.CiniminiBatchImagesForFirstPhase[i] + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Unlike the Honeynut UI check, there is no index cutoff here. Named exceptions are
        /// skipped instead, and any other missing script fails the whole check.
        /// </summary>
        private bool VerifyCiniminiScriptsExistenceForUiMode()
        {
            Scripts[] scripts = ApplicationSettings.scriptsForCinimini;
            int count = scripts.Length;
            for (int i = 0; i < count; i++)
            {
                // The layout is queried only when a file is missing and its entry is named exactly
                // "FW for bank 1", because && short-circuits. If the firmware checkbox is enabled,
                // that missing firmware is a hard failure.
                if (!File.Exists(scripts[i].scriptPath))
                {
                    // don't throw an error when firmwareCheckboxEnabled is false and script is FW for bank 1 or 
                    // script name is GoldenBinaryFile
                    if (scripts[i].scriptName.Equals("FW for bank 1")
                            && !mainForm.layoutManager.GetDefaultCiniminiLayout().IsFirmwareCheckboxEnabled())
                        continue;

                    // An entry named exactly "Golden Script" (case-sensitive Equals) is never
                    // required. It is skipped whenever its file is missing, whatever the layout
                    // state.
                    if (scripts[i].scriptName.Equals("Golden Script"))
                        continue;

                    string msg = "Cannot find the following script: " + scripts[i].scriptPath + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }

            }

            return true;
        }

        // Verifies the existence of script files according to the layout
        // that's currently in use
        private bool VerifyRicekrispiesScriptsExistence()
        {
            return (Program.BatchMode)
                        ? VerifyRicekrispiesScriptsExistenceForBatchMode()
                        : VerifyRicekrispiesScriptsExistenceForUiMode();
        }

        /// <summary>
        /// Chooses the script array by searching SelectedVersionName for a substring. "RK_02" is
        /// tested before "RK_03", so a name containing both uses the RK_02 array. For example,
        /// "X_RK_03_A" selects scriptsForRicekrispiesC03, and a name with neither substring falls
        /// back to scriptsForRicekrispies.
        /// </summary>
        private bool VerifyRicekrispiesScriptsExistenceForUiMode()
        {
            Scripts[] scriptsToVerify = null;

            if (ApplicationSettings.SelectedVersionName.IndexOf("RK_02") != -1)
            {
                scriptsToVerify = ApplicationSettings.scriptsForRicekrispiesC;
            } 
            else if (ApplicationSettings.SelectedVersionName.IndexOf("RK_03") != -1)
            {
                scriptsToVerify = ApplicationSettings.scriptsForRicekrispiesC03;
            } 
            else 
            {
                scriptsToVerify = ApplicationSettings.scriptsForRicekrispies;
            }                

            for (int i = 0; i < scriptsToVerify.Length; i++)
            {
                // A missing file here only produces a warning and the scan continues, so every
                // missing entry gets logged and the method returns true whatever it finds.
                if (!File.Exists(scriptsToVerify[i].scriptPath))
                {
                    string msg = "Cannot find the following script: " + scriptsToVerify[i].scriptPath + Environment.NewLine;
                    AppSettings.Logger.Warning(msg);
                }

            }

            return true;
        }

        /// <summary>
        /// Uses the same RK_02 / RK_03 / default selection as the UI checker, but over the
        /// CliManager batch lists. Unlike the UI checker, it fails with an error at the first
        /// missing image.
        /// </summary>
        private bool VerifyRicekrispiesScriptsExistenceForBatchMode()
        {
            List<String> scriptsList = null;
            if (ApplicationSettings.SelectedVersionName.IndexOf("RK_02") != -1)
            {
                scriptsList = CliManager.RicekrispiesCBatchImagesForFirstPhase;
            } 
            else if (ApplicationSettings.SelectedVersionName.IndexOf("RK_03") != -1)
            {
                scriptsList = CliManager.RicekrispiesC03BatchImagesForFirstPhase;
            } 
            else 
            {
                scriptsList = CliManager.RicekrispiesBatchImagesForFirstPhase;
            }

            for (int i = 0; i < scriptsList.Count; i++)
            {
                if (!File.Exists(scriptsList[i]))
                {
                    string msg = "Cannot find the following script: " + scriptsList[i] + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            return true;
        }

        // Verifies the existence of script files according to the layout
        // that's currently in use
        private bool VerifyHubbaBubbaScriptsExistence()
        {
            return (Program.BatchMode)
                       ? VerifyHubbaBubbaScriptsExistenceForBatchMode()
                       : VerifyHubbaBubbaScriptsExistenceForUiMode();
        }

        /// <summary>
        /// Only the first-phase batch list is checked. The first missing path logs an error and
        /// returns false.
        /// </summary>
        private bool VerifyHubbaBubbaScriptsExistenceForBatchMode()
        {
            List<String> scriptsList = CliManager.HubbaBubbaBatchImagesForFirstPhase;

            for (int i = 0; i < scriptsList.Count; i++)
            {
                if (!File.Exists(scriptsList[i]))
                {
                    string msg = "Cannot find the following script: " + CliManager.HubbaBubbaBatchImagesForFirstPhase[i] + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Lenient check: each missing script is logged as a warning, and the result is true even
        /// if every file is absent.
        /// </summary>
        private bool VerifyHubbaBubbaScriptsExistenceForUiMode()
        {
            int len = ApplicationSettings.scriptsForHubbaBubba.Length;
            Scripts[] scriptsToVerify = ApplicationSettings.scriptsForHubbaBubba;

            for (int i = 0; i < len; i++)
            {
                if (!File.Exists(scriptsToVerify[i].scriptPath))
                {
                    string msg = "Cannot find the following script: " + scriptsToVerify[i].scriptPath + Environment.NewLine;
                    AppSettings.Logger.Warning(msg);
                }
            }

            return true;
        }

        // Verifies the existence of script files according to the layout
        // that's currently in use
        private bool VerifyFruitloopScriptsExistence()
        {
            return (Program.BatchMode)
                        ? VerifyFruitloopScriptsExistenceForBatchMode()
                        : VerifyFruitloopScriptsExistenceForUiMode();
        }

        /// <summary>
        /// Follows the same rule as the Honeynut NAND UI check. Entries 0 to 18 are required, while
        /// a missing entry at index 19 or above ends the loop and the method returns true.
        /// </summary>
        private bool VerifyFruitloopScriptsExistenceForUiMode()
        {
            for (int i = 0; i < ApplicationSettings.scriptsForFruitloop.Length; i++)
            {
                if (!File.Exists(ApplicationSettings.scriptsForFruitloop[i].scriptPath))
                {
                    // verify that i doesn't exceed the last script index which according to the array
                    // is 19, we escape in case it's going to 20 since the script is optional
                    if (i >= 19)
                        break;

                    string msg = "Could not find the following script: " + ApplicationSettings.scriptsForFruitloop[i].scriptPath + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Strict first-phase batch check: the first missing image logs an error and returns false.
        /// </summary>
        private bool VerifyFruitloopScriptsExistenceForBatchMode()
        {
            int count = CliManager.FruitloopBatchImagesForFirstPhase.Count;
            for (int i = 0; i < count; i++)
            {
                if (!File.Exists(CliManager.FruitloopBatchImagesForFirstPhase[i]))
                {
                    string msg = "Cannot find the following script: " + CliManager.FruitloopBatchImagesForFirstPhase[i] + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            return true;
        }

        // Verifies the existence of script files according to the layout
        // that's currently in use
        private bool VerifyCocoPopsScriptsExistence()
        {
            return (Program.BatchMode)
                        ? VerifyCocoPopsScriptsExistenceForBatchMode()
                        : VerifyCocoPopsScriptsExistenceForUiMode();
        }

        /// <summary>
        /// The only batch checker here that covers a second phase. The whole first-phase list is
        /// verified before the second-phase list, and a failure in the first phase returns before
        /// any second-phase path is checked.
        /// </summary>
        private bool VerifyCocoPopsScriptsExistenceForBatchMode()
        {
            List<string> scriptsList = CliManager.CocoPopsBatchImagesForFirstPhase;
            for (int i = 0; i < scriptsList.Count; i++)
            {
                if (!File.Exists(scriptsList[i]))
                {
                    string msg = "Cannot find the following script: " + CliManager.CocoPopsBatchImagesForFirstPhase[i] + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            // The local variable is reused for the second-phase list, and the same
            // stop-at-first-missing rule applies.
            scriptsList = CliManager.CocoPopsBatchImagesForSecondPhase;
            for (int i = 0; i < scriptsList.Count; i++)
            {
                if (!File.Exists(scriptsList[i]))
                {
                    string msg = "Cannot find the following script: " + CliManager.CocoPopsBatchImagesForSecondPhase[i] + Environment.NewLine;
                    AppSettings.Logger.Error(msg);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Lenient check: missing scripts are reported as warnings only, and the method always
        /// returns true.
        /// </summary>
        private bool VerifyCocoPopsScriptsExistenceForUiMode()
        {
            int len = ApplicationSettings.scriptsForCocoPops.Length;
            Scripts[] scriptsToVerify = ApplicationSettings.scriptsForCocoPops;

            for (int i = 0; i < len; i++)
            {
                if (!File.Exists(scriptsToVerify[i].scriptPath))
                {
                    string msg = "Cannot find the following script: " + scriptsToVerify[i].scriptPath + Environment.NewLine;
                    AppSettings.Logger.Warning(msg);
                }
            }

            return true;
        }

        // Verifies the existence of script files according to the layout
        // that's currently in use
        private bool VerifyBranFlakesScriptsExistence()
        {
            return (Program.BatchMode)
                        ? VerifyBranFlakesScriptsExistenceForBatchMode()
                        : VerifyBranFlakesScriptsExistenceForUiMode();
        }

        /// <summary>
        /// No files are examined in batch mode; this path always reports success.
        /// </summary>
        private bool VerifyBranFlakesScriptsExistenceForBatchMode()
        {
            return true;
        }

        /// <summary>
        /// "BF_CORE_02" anywhere in SelectedVersionName selects scriptsForBranFlakes02, and any
        /// other name selects scriptsForBranFlakes. Both branches set the count from the chosen
        /// array.
        /// </summary>
        private bool VerifyBranFlakesScriptsExistenceForUiMode()
        {
            int scriptsNum = 0;
            Scripts[] scriptsToVerify = null;

            if (ApplicationSettings.SelectedVersionName.IndexOf("BF_CORE_02") != -1)
            {
                scriptsToVerify = ApplicationSettings.scriptsForBranFlakes02;
                scriptsNum = scriptsToVerify.Length;
            }
            else
            {
                scriptsToVerify = ApplicationSettings.scriptsForBranFlakes;
                scriptsNum = scriptsToVerify.Length;
            }

            for (int i = 0; i < scriptsNum; i++)
            {
                // An entry with an empty or null path or name is skipped entirely. Only entries
                // that have both, but whose file is missing, get a warning. None of these cases
                // change the result, which stays true.
                if (!String.IsNullOrEmpty(scriptsToVerify[i].scriptPath)
                    && !String.IsNullOrEmpty(scriptsToVerify[i].scriptName)
                    && !File.Exists(scriptsToVerify[i].scriptPath))
                {
                    string msg = "Cannot find the following script: " + scriptsToVerify[i].scriptPath + Environment.NewLine;
                    AppSettings.Logger.Warning(msg);
                }
            }

            return true;
        }

        // Verifies the existence of script files according to the layout
        // that's currently in use        
        private bool VerifyBranFlakesAvasScriptsExistence()
        {
            // This test runs before the mode split, so when no Avas version is selected (null or
            // empty), neither Avas checker runs.
            if (String.IsNullOrEmpty(ApplicationSettings.SelectedAvasVersionName))
            {
                // Avas is optional for our BranFlake's version, so it is OK
                return true;
            }

            return (Program.BatchMode)
                        ? VerifyBranFlakesAvasScriptsExistenceForBatchMode()
                        : VerifyBranFlakesAvasScriptsExistenceForUiMode();
        }

        /// <summary>
        /// Like the core BranFlakes batch check, this one examines no files and always succeeds.
        /// </summary>
        private bool VerifyBranFlakesAvasScriptsExistenceForBatchMode()
        {
            return true;
        }

        private bool VerifyBranFlakesAvasScriptsExistenceForUiMode()
        {
            int scriptsNum = 0;
            Scripts[] scriptsToVerify = null;

            // "BF_AVAS_02" in the selected Avas version name chooses scriptsForBranFlakes02Avas,
            // and anything else uses scriptsForBranFlakesAvas.
            if (ApplicationSettings.SelectedAvasVersionName.IndexOf("BF_AVAS_02") != -1)
            {
                scriptsToVerify = ApplicationSettings.scriptsForBranFlakes02Avas;
                scriptsNum = scriptsToVerify.Length;
            }
            else
            {
                scriptsToVerify = ApplicationSettings.scriptsForBranFlakesAvas;
                scriptsNum = scriptsToVerify.Length;
            }
            

            for (int i = 0; i < scriptsNum; i++)
            {
                // Uses the same skip rule as the core BranFlakes check: entries lacking a path or
                // a name are ignored, and missing files only produce warnings.
                if (!String.IsNullOrEmpty(scriptsToVerify[i].scriptPath)
                    && !String.IsNullOrEmpty(scriptsToVerify[i].scriptName)
                    && !File.Exists(scriptsToVerify[i].scriptPath))
                {
                    string msg = "Cannot find the following script: " + scriptsToVerify[i].scriptPath + Environment.NewLine;
                    AppSettings.Logger.Warning(msg);
                }
            }

            return true;
        }

        #endregion        

        /// <summary>
        /// Updates the controller after user selects a custom application log file
        /// </summary>
        /// <param name="userLogFilePath"></param>
        public void SetUserLogFile(string userLogFilePath)
        {
            // The path and its parent directory are stored before the logger is switched over, so
            // UseUserLogFile sees consistent settings. For example, "C:\logs\run.log" sets
            // LogFilesDirectory to "C:\logs".
            AppSettings.CurrentLogFilePath = userLogFilePath;
            AppSettings.LogFilesDirectory = Directory.GetParent(userLogFilePath).FullName;

            // Notify user log to creator 
            AppSettings.UseUserLogFile(userLogFilePath);
        }

        #region Sounds match to behaviors....

        /// <summary>
        /// Invokes a normal sound 
        /// </summary>
        public void InvokeSound(ApplicationSettings.Sounds sound)
        {
            // Does nothing when notification sounds are disabled or no stream is stored for the
            // sound. Any exception, including one from the sound lookup, is logged and not
            // rethrown, so a sound problem never interrupts the caller.
            try
            {
                if (AppSettings.AllowNotificationSounds)
                {
                    var stream = AppSettings.ApplicationSounds[sound];
                    if (stream != null)
                    {
                        // The same stream is reused on every call, so it is rewound first. A
                        // previous playback leaves its position at the end, and playing from there
                        // would produce no audio.
                        stream.Position = 0;
                        var player = new System.Media.SoundPlayer();

                        player.Stream = null;

                        player.Stream = stream;
                        // SoundPlayer.Play returns immediately and plays on another thread, so
                        // this method does not wait for the sound to finish.
                        player.Play();
                    }
                }
            }
            catch (Exception ex)
            {
                var msg = "There was a problem invoking sounds" + Environment.NewLine;
                AppSettings.Logger.Error(msg, ex);
            }
        }

        #endregion

        internal void ResetDevice()
        {
            // Passes the reset request straight to ComManger; this method adds no checks or
            // logging of its own.
            ComManger.ResetDevice();
        }

        #region Static Members

        /// <summary>
        /// Static pass-through to BoardInfoManager. The ref parameter lets the callee replace the
        /// caller's BoardInfoXmlFile object, not just fill it in.
        /// </summary>
        public static void ReadBoardInfoXmlFile(string filePath, ref BoardInfoCreatorTool.Classes.BoardInfoXmlFile boardInfoXmlFile)
        {
            ImageBurnTool.Classes.BoardInfoManager.ReadBoardInfoXmlFile(filePath, ref boardInfoXmlFile);
        }

        #endregion

        #region XML ROUTINES

        /// <summary>
        /// Appends to the caller's list without clearing it, so existing entries stay and duplicate
        /// profile names are added as they are. A null or empty profile collection leaves the list
        /// untouched. Names keep the order of UserSettingsProfiles.
        /// </summary>
        public void ReadUserSettingsProfiles(ref List<string> userSettingsNamesList)
        {
            if (UserSettingsManager.userSettingsXmlFile.UserSettingsProfiles != null && UserSettingsManager.userSettingsXmlFile.UserSettingsProfiles.Count > 0)
            {
                foreach (var tmp in UserSettingsManager.userSettingsXmlFile.UserSettingsProfiles)
                {
                    userSettingsNamesList.Add(tmp.UserName);
                }
            }
        }

        #endregion

        internal void UpdateUserNamesFromUserSettingsXML()
        {
            // A fresh list is filled once, and that same instance is handed to both the load and
            // the save name updates, so both receive identical names.
            List<string> UserNamesList = new List<string>();
            ReadUserSettingsProfiles(ref UserNamesList);
            mainForm.UpdateUserNamesForLoading(ref UserNamesList);
            mainForm.UpdateUserNamesForSaving(ref UserNamesList);
        }

        
        /// <summary>
        /// This getter and all those below read from mainForm, so they need mainForm to be
        /// assigned. They return whatever the form or its layoutManager supplies, without checking
        /// it.
        /// </summary>
        internal UserControl GetCurrentLayoutInUse()
        {
            return mainForm.GetCurrentLayoutInUse();
        }

        /// <summary>
        /// Each of the following layout getters forwards to mainForm.layoutManager and returns that
        /// layout object unchanged.
        /// </summary>
        internal DefaultBurningLayout_Fruitloop GetDefaultFruitloopLayout()
        {
            return mainForm.layoutManager.GetDefaultFruitloopLayout();
        }

        internal AdvancedBurningLayout_Fruitloop GetAdvancedFruitloopLayout()
        {
            return mainForm.layoutManager.GetAdvancedFruitloopLayout();
        }

        internal DefaultBurningLayout GetDefaultHoneynutLayout()
        {
            return mainForm.layoutManager.GetDefaultHoneynutLayout();
        }

        internal AdvancedBurningLayout GetAdvancedHoneynutLayout()
        {
            return mainForm.layoutManager.GetAdvancedHoneynutLayout();
        }

        internal DefaultBurningLayout_Ricekrispies GetDefaultRicekrispiesLayout()
        {
            return mainForm.layoutManager.GetDefaultRicekrispiesLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies GetAdvancedRicekrispiesLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesLayout();
        }

        internal DefaultBurningLayout_Cinimini GetDefaultCiniminiLayout()
        {
            return mainForm.layoutManager.GetDefaultCiniminiLayout();
        }

        internal AdvancedBurningLayout_Cinimini GetAdvancedCiniminiLayout()
        {
            return mainForm.layoutManager.GetAdvancedCiniminiLayout();
        }

        internal DefaultBurningLayout_Ricekrispies_C GetDefaultRicekrispiesCLayout()
        {
            return mainForm.layoutManager.GetDefaultRicekrispiesCLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_C GetAdvancedRicekrispiesCLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesCLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_Secure GetAdvancedRicekrispiesSecureLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesSecureLayout();
        }

        internal DefaultBurningLayout_Ricekrispies_C_03 GetDefaultRicekrispiesC03Layout()
        {
            return mainForm.layoutManager.GetDefaultRicekrispiesC03Layout();
        }
        
        internal DefaultBurningLayout_Ricekrispies_C_03_D0_TG GetDefaultRicekrispiesC03D0TGLayout()
        {
            return mainForm.layoutManager.GetDefaultRicekrispiesC03D0TGLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_C_03_D0_TG GetAdvancedRicekrispiesC03D0TGLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesC03D0TGLayout();
        }

        internal DefaultBurningLayout_Ricekrispies_C_03_E0_TG GetDefaultRicekrispiesC03E0TGLayout()
        {
            return mainForm.layoutManager.GetDefaultRicekrispiesC03E0TGLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_C_03_E0_TG GetAdvancedRicekrispiesC03E0TGLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesC03E0TGLayout();
        }

        internal DefaultBurningLayout_Ricekrispies_C_03_E0_BZ GetDefaultRicekrispiesC03E0BZLayout()
        {
            return mainForm.layoutManager.GetDefaultRicekrispiesC03E0BZLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ GetAdvancedRicekrispiesC03E0BZLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesC03E0BZLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_C_03 GetAdvancedRicekrispiesC03Layout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesC03Layout();
        }

        internal DefaultBurningLayout_Ricekrispies_C_03_D0_BZ GetDefaultRicekrispiesC03D0BZLayout()
        {
            return mainForm.layoutManager.GetDefaultRicekrispiesC03D0BZLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ GetAdvancedRicekrispiesC03D0BZLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesC03D0BZLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_03_Secure GetAdvancedRicekrispies03SecureLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispies03SecureLayout();
        }

        internal DefaultBurningLayout_Ricekrispies_C_03_E0_ST GetDefaultRicekrispiesC03E0STLayout()
        {
            return mainForm.layoutManager.GetDefaultRicekrispiesC03E0STLayout();
        }

        internal DefaultBurningLayout_Ricekrispies_C_03_E0_SB GetDefaultRicekrispiesC03E0SBLayout()
        {
            return mainForm.layoutManager.GetDefaultRicekrispiesC03E0SBLayout();
        }

        /// <summary>
        /// The HubbaBubba default layout is typed as the Ricekrispies C_03 E0 SB_MCU layout class,
        /// so callers work with that type.
        /// </summary>
        internal DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU GetDefaultHubbaBubbaLayout()
        {
            return mainForm.layoutManager.GetDefaultHubbaBubbaLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_C_03_E0_ST GetAdvancedRicekrispiesC03E0STLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesC03E0STLayout();
        }

        internal AdvancedBurningLayout_Ricekrispies_C_03_E0_SB GetAdvancedRicekrispiesC03E0SBLayout()
        {
            return mainForm.layoutManager.GetAdvancedRicekrispiesC03E0SBLayout();
        }

        /// <summary>
        /// Like the default getter, the HubbaBubba advanced layout is returned as the Ricekrispies
        /// C_03 E0 SB_MCU advanced layout type.
        /// </summary>
        internal AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU GetAdvancedHubbaBubbaLayout()
        {
            return mainForm.layoutManager.GetAdvancedHubbaBubbaLayout();
        }

        internal GoldenBurningLayout_Ricekrispies_C_03 GetRicekrispiesGoldenLayout_C_03()
        {
            // Ricekrispies has a separate golden layout only for the C_03 variant in this set of
            // getters.
            return mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03();
        }

        internal DefaultBurningLayout_CocoPops_E0_TG GetDefaultCocoPopsE0TGLayout()
        {
            return mainForm.layoutManager.GetDefaultCocoPopsE0TGLayout();
        }
        
        internal AdvancedBurningLayout_CocoPops_E0_TG GetAdvancedCocoPopsE0TGLayout()
        {
            return mainForm.layoutManager.GetAdvancedCocoPopsE0TGLayout();
        }
        
        internal DefaultBurningLayout_CocoPops_E0_BZ GetDefaultCocoPopsE0BZLayout()
        {
            return mainForm.layoutManager.GetDefaultCocoPopsE0BZLayout();
        }
        
        internal AdvancedBurningLayout_CocoPops_E0_BZ GetAdvancedCocoPopsE0BZLayout()
        {
            return mainForm.layoutManager.GetAdvancedCocoPopsE0BZLayout();
        }

        internal DefaultBurningLayout_CocoPops_E0_ST GetDefaultCocoPopsE0STLayout()
        {
            return mainForm.layoutManager.GetDefaultCocoPopsE0STLayout();
        }

        internal AdvancedBurningLayout_CocoPops_E0_ST GetAdvancedCocoPopsE0STLayout()
        {
            return mainForm.layoutManager.GetAdvancedCocoPopsE0STLayout();
        }

        internal DefaultBurningLayout_CocoPops_E0_SB GetDefaultCocoPopsE0SBLayout()
        {
            return mainForm.layoutManager.GetDefaultCocoPopsE0SBLayout();
        }

        internal AdvancedBurningLayout_CocoPops_E0_SB GetAdvancedCocoPopsE0SBLayout()
        {
            return mainForm.layoutManager.GetAdvancedCocoPopsE0SBLayout();
        }

        internal GoldenBurningLayout_CocoPops GetCocoPopsGoldenLayout()
        {
            return mainForm.layoutManager.GetCocoPopsGoldenLayout();
        }

        internal GoldenBurningLayout_BranFlakes GetBranFlakesGoldenLayout()
        {
            return mainForm.layoutManager.GetBranFlakesGoldenLayout();
        }

        internal int GetBurningTimeout()
        {
            // The configured timeout is stored as a string. "120" yields 120, while null, empty or
            // non-numeric text such as "abc" falls back to DefaultBurningTimeoutInSeconds. Parsed
            // values are not range-checked, so "0" or "-5" are returned as they are.
            int timeout;
            if (Int32.TryParse(ApplicationSettings.BurningTimeoutInSeconds, out timeout))
            {
                return timeout;
            }

            return ApplicationSettings.DefaultBurningTimeoutInSeconds;
        }
        
        /// <summary>
        /// Checks if another process with the given name is already running
        /// </summary>
        /// <param name="processName"> the name of the process to check </param>
        /// <returns> true if the process is already running, false otherwise </returns>
        public bool IsProcessRunning(string processName)
        {
            // GetProcessesByName expects the name without an extension such as ".exe". The current
            // process is included in the result, so passing this application's own name returns
            // true even when no other copy is running.
            Process[] processes = Process.GetProcessesByName(processName);
            return processes.Length == 0 ? false : true;
        }

        private bool VerifyDTBselectionOnLinuxBurning()
        {
            var status = true;

            // In batch mode the layout DTB check and the dialog are skipped, and the burn is
            // allowed to proceed.
            if (Program.BatchMode)
            {
                return true;
            }

            status = VerifyDTBselectionOnLayoutInLinuxBurning();
            if (!status)
            {
                string msg = "It is recommended to specify a DTB file when burning 'Linux'.\nDo you wish to continue?";
                // Only Yes turns the failed check into success. No, Cancel and closing the dialog
                // all leave the status false, so the Linux burn is not continued.
                var res = MessageBox.Show(msg, "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (res == DialogResult.Yes)
                    status = true;
            }

            return status;
        } 
		
        private bool VerifyDTBselectionOnLayoutInLinuxBurning()
        {
            // Delegates to whichever layout is stored in ApplicationSettings.SelectedLayout, so a
            // layout must be selected before this is called.
            return ApplicationSettings.SelectedLayout.VerifyDTBselectionOnLinuxBurning();
        }

    } // END CLASS
} // END NAMESPACE
