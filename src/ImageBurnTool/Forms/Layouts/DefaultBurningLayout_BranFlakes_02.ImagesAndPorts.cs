/*
 * Turns the burn layout's checkboxes and path boxes into an ordered list of burn script paths, and
 * gives callers on any thread the layout's UART, USB and recovery settings. GetBankImage walks the
 * sections in a fixed order. For each checked section it appends either a stock script from
 * ApplicationSettings, or a temp copy of that script rewritten by AddUserImage or
 * RefineBranflakesAvasScript so its send lines point at another image. Each of the rewriters
 * copies the script to a fresh temp file, collects the matching lines, then swaps each one through
 * ImageBurnToolController.ReplaceLineInFile. Many of the other methods check InvokeRequired and
 * use Invoke to reach controls on the UI thread, and FillUpUserSettings copies the selections into
 * a UserSettings profile as strings.
 */
using ImageBurnTool.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;


namespace ImageBurnTool.Forms.Layouts
{
    public partial class DefaultBurningLayout_BranFlakes_02 : BaseLayout
    {
        /// <summary>
        /// Appends to images, in burn order, one script path per selected section whose input
        /// resolves. A checked section whose box holds neither the default marker text nor the path
        /// of an existing file adds nothing and gives no error. The first block runs only for
        /// Bank1, while the file-system, U-Boot, Avas and public-key sections below it run for
        /// every bank. Sections append rather than replace, so any entries already in the caller's
        /// list stay ahead of these.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            // Each section assigns newImagePath just before adding it, so a value from an earlier
            // section is never added again by a later one.
            string newImagePath = string.Empty;
            // Banks
            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                //SRM IO Params
                if (SrmConfiguration_checkBox.Checked)
                {
                    // The marker text "Using Default Image" selects the stock script as is. Any
                    // other text is taken as the path of a user image, and if that file exists a
                    // temp copy of the stock script is added whose send lines point at it.
                    if (SrmConfiguration_TextBox.Text.Equals("Using Default Image"))
                    {
                        newImagePath = ApplicationSettings.scriptsForBranFlakes02[18].scriptPath;
                        images.Add(newImagePath);
                    }
                    else if (File.Exists(SrmConfiguration_TextBox.Text))
                    {
                        newImagePath = AddUserImage(SrmConfiguration_TextBox.Text, ApplicationSettings.scriptsForBranFlakes02[18].scriptPath);
                        images.Add(newImagePath);
                    }
                }

                // Unlike the sections around it, MCU has no user-image branch, so only the default
                // marker text adds anything. The core cold/warm boot loader scripts then follow
                // straight after the MCU script.
                if (MCU_checkBox.Checked && MCU_textBox.Text.Equals("Using Default Image"))
                {
                    newImagePath = ApplicationSettings.scriptsForBranFlakes02[16].scriptPath;
                    images.Add(newImagePath);
                    AddCoreMcuColdAndWarmBoot(ref images);
                }

                // The sections below follow the same pattern: the stock script for the marker
                // text, otherwise a rewritten temp copy pointing at the user file when that file
                // exists.
                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        newImagePath = ApplicationSettings.scriptsForBranFlakes02[3].scriptPath;
                        images.Add(newImagePath);
                    }
                    else if (File.Exists(ApplicationFW_textbox.Text))
                    {
                        newImagePath = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForBranFlakes02[3].scriptPath);
                        images.Add(newImagePath);
                    }
                }

                if (SRM_checkBox.Checked)
                {
                    if (SRM_textBox.Text.Equals("Using Default Image"))
                    {
                        newImagePath = ApplicationSettings.scriptsForBranFlakes02[12].scriptPath;
                        images.Add(newImagePath);
                    }
                    else if (File.Exists(SRM_textBox.Text))
                    {
                        newImagePath = AddUserImage(SRM_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[12].scriptPath);
                        images.Add(newImagePath);
                    }
                }

                if (FWOnly_checkBox.Checked)
                {
                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        newImagePath = ApplicationSettings.scriptsForBranFlakes02[4].scriptPath;
                        images.Add(newImagePath);
                    }
                    else if (File.Exists(FWOnly_textBox.Text))
                    {
                        newImagePath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[4].scriptPath);
                        images.Add(newImagePath);
                    }
                }

                if (CatmPhy_checkBox.Checked)
                {
                    if (CatmPhy_textBox.Text.Equals("Using Default Image"))
                    {
                        newImagePath = ApplicationSettings.scriptsForBranFlakes02[19].scriptPath;
                        images.Add(newImagePath);
                    }
                    else if (File.Exists(CatmPhy_textBox.Text))
                    {
                        newImagePath = AddUserImage(CatmPhy_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[19].scriptPath);
                        images.Add(newImagePath);
                    }
                }

                if (NbIotPhy_checkBox.Checked)
                {
                    if (NbIotPhy_textBox.Text.Equals("Using Default Image"))
                    {
                        newImagePath = ApplicationSettings.scriptsForBranFlakes02[20].scriptPath;
                        images.Add(newImagePath);
                    }
                    else if (File.Exists(NbIotPhy_textBox.Text))
                    {
                        newImagePath = AddUserImage(NbIotPhy_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[20].scriptPath);
                        images.Add(newImagePath);
                    }
                }

                if (RFManager_checkBox.Checked)
                {
                    if (RFManager_textBox.Text.Equals("Using Default Image"))
                    {
                        newImagePath = ApplicationSettings.scriptsForBranFlakes02[22].scriptPath;
                        images.Add(newImagePath);
                    }
                    else if (File.Exists(RFManager_textBox.Text))
                    {
                        newImagePath = AddUserImage(RFManager_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[22].scriptPath);
                        images.Add(newImagePath);
                    }
                }

                // GNSS sits in the Bank1 block, but its script comes from the Avas table,
                // addressed through AvasScriptsIndexes rather than a plain number.
                if (GNSS_checkBox.Checked)
                {
                    if (GNSS_textBox.Text.Equals("Using Default Image"))
                    {
                        newImagePath = ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.GnssFw].scriptPath;
                        images.Add(newImagePath);
                    }
                    else if (File.Exists(GNSS_textBox.Text))
                    {
                        newImagePath = AddUserImage(GNSS_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.GnssFw].scriptPath);
                        images.Add(newImagePath);
                    }
                }
                /*SfpPublicKey*/
                if (SfpPuk_checkBox.Checked)
                {
                    // The SFP public key has no stock variant: only an existing user file adds a
                    // script.
                    if (File.Exists(SfpPuk_textBox.Text))
                    {
                        newImagePath = AddUserImage(SfpPuk_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.SfpPuk].scriptPath);
                        images.Add(newImagePath);
                    }
                }
            }

            // Nothing from here on depends on bank, so these file-system sections are added for
            // any bank value.
            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    newImagePath = ApplicationSettings.scriptsForBranFlakes02[6].scriptPath;
                    images.Add(newImagePath);
                }
                else if (File.Exists(ConfigurationFS_textBox.Text))
                {
                    newImagePath = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[6].scriptPath);
                    images.Add(newImagePath);
                }
            }

            if (FactoryFS_checkBox.Checked)
            {
                if (FactoryFS_textBox.Text.Equals("Using Default Image"))
                {
                    newImagePath = ApplicationSettings.scriptsForBranFlakes02[25].scriptPath;
                    images.Add(newImagePath);
                }
                else if (File.Exists(FactoryFS_textBox.Text))
                {
                    newImagePath = AddUserImage(FactoryFS_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[25].scriptPath);
                    images.Add(newImagePath);
                }
            }

            if (PersistFS_checkBox.Checked)
            {
                if (PersistFS_textBox.Text.Equals("Using Default Image"))
                {
                    newImagePath = ApplicationSettings.scriptsForBranFlakes02[26].scriptPath;
                    images.Add(newImagePath);
                }
                else if (File.Exists(PersistFS_textBox.Text))
                {
                    newImagePath = AddUserImage(PersistFS_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[26].scriptPath);
                    images.Add(newImagePath);
                }
            }

            // One U-Boot flash script, found through CoreTwoCoreScripts.FLASH_4_UBOOT, follows the
            // core images whenever any core-side box is checked, and only if that script file
            // exists on disk. Example: with Bank1 and only SRM checked with the default marker,
            // the list gains [SRM script, FLASH_4_UBOOT script].
            if (Uboot_checkBox.Checked || MCU_checkBox.Checked || ApplicationFW_checkBox.Checked || SRM_checkBox.Checked 
                || FWOnly_checkBox.Checked || RFManager_checkBox.Checked || CatmPhy_checkBox.Checked ||
                NbIotPhy_checkBox.Checked)
            {
                if (File.Exists(ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.FLASH_4_UBOOT].scriptPath))
                {
                    images.Add(ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.FLASH_4_UBOOT].scriptPath);
                }
            }

            // The Avas watchdog script is added once, ahead of every Avas section's image, when
            // any Avas-side box (GNSS included) is checked. It goes through
            // RefineBranflakesAvasScript, so its send path points into the selected Avas version's
            // Images folder.
            if (McuAvas_checkBox.Checked || SrdPhyAvas_checkBox.Checked || shubFW_checkBox.Checked || ISE2_checkBox.Checked
                || GNSS_checkBox.Checked)
            {
                if (File.Exists(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.WATDOGROP].scriptPath))
                {
                    newImagePath = RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.WATDOGROP].scriptPath);
                    images.Add(newImagePath);
                }
            }

            // Ios, Avas
            if (McuAvas_checkBox.Checked)
            {
                // Only the default marker text yields the MCU firmware script, and that script is
                // also rewritten to the selected Avas version's Images folder.
                if (McuAvas_textBox.Text.Equals("Using Default Image"))
                {
                    newImagePath = RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.MCUFW].scriptPath);
                    images.Add(newImagePath);
                }
                // The Avas cold/warm boot loaders are added whenever this section is checked and
                // the main form asks for them, whatever the text box holds.
                // AddCoreMcuColdAndWarmBoot tests the same pair of conditions, so when these
                // loaders are added the core loaders were left out.
                if (layoutManager.mainForm.IsAvasMcuColdWarmBootNeeded())
                {
                    images.Add(RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomColdBootLoader].scriptPath));
                    images.Add(RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomWarmBootLoader].scriptPath));
                }
            }

            // The default SRD PHY script is rewritten to the Avas Images folder, while a user file
            // goes through AddUserImage on the stock script directly.
            if (SrdPhyAvas_checkBox.Checked)
            {
                if (SrdPhyAvas_textBox.Text.Equals("Using Default Image"))
                {
                    newImagePath = RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.SRDMRAM].scriptPath);
                    images.Add(newImagePath);
                }
                else if (File.Exists(SrdPhyAvas_textBox.Text))
                {
                    newImagePath = AddUserImage(SrdPhyAvas_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.SRDMRAM].scriptPath);
                    images.Add(newImagePath);
                }
            }

            if (ISE2_checkBox.Checked)
            {
                if (!ISE2_textBox.Text.Equals(string.Empty) && File.Exists(ISE2_textBox.Text))
                {
                    // ISE2 has no default. The blob path and its size in bytes (from
                    // FileInfo.Length) are logged before the rewritten script is queued.
                    layoutManager.mainForm.controller.AppSettings.Logger.Informaiton("Burning ISE2 blob");
                    layoutManager.mainForm.controller.AppSettings.Logger.Informaiton("Blob path: " + ISE2_textBox.Text);
                    layoutManager.mainForm.controller.AppSettings.Logger.Informaiton("Blob size: " + new FileInfo(ISE2_textBox.Text).Length);
                    newImagePath = AddUserImage(ISE2_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.ISE2].scriptPath);
                    images.Add(newImagePath);
                }

            }

            // SHUB firmware and the four public keys below all take only an existing user file and
            // all use AddUserImage. Each key script is taken from the table of its target: SBL and
            // SOC keys come from scriptsForBranFlakes02, and MCU and SHUB keys come from the Avas
            // table.
            if (shubFW_checkBox.Checked)
            {
                if (!shubFW_textBox.Text.Equals(string.Empty) && File.Exists(shubFW_textBox.Text))
                {
                    newImagePath = AddUserImage(shubFW_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.ShubFW].scriptPath);
                    images.Add(newImagePath);
                }
            }

            if (PukSbl_checkBox.Checked)
            {
                if (!PukSbl_textBox.Text.Equals(string.Empty) && File.Exists(PukSbl_textBox.Text))
                {
                    newImagePath = AddUserImage(PukSbl_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.PukSbl].scriptPath);
                    images.Add(newImagePath);
                }
            }

            if (PukSoc_checkBox.Checked)
            {
                if (!PukSoc_textBox.Text.Equals(string.Empty) && File.Exists(PukSoc_textBox.Text))
                {
                    newImagePath = AddUserImage(PukSoc_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.PukSoc].scriptPath);
                    images.Add(newImagePath);
                }
            }

            if (PukMcu_checkBox.Checked)
            {
                if (!PukMcu_textBox.Text.Equals(string.Empty) && File.Exists(PukMcu_textBox.Text))
                {
                    newImagePath = AddUserImage(PukMcu_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.PukMCU].scriptPath);
                    images.Add(newImagePath);
                }
            }

            if (PukShub_checkBox.Checked)
            {
                if (!PukShub_textBox.Text.Equals(string.Empty) && File.Exists(PukShub_textBox.Text))
                {
                    newImagePath = AddUserImage(PukShub_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.PukSHUB].scriptPath);
                    images.Add(newImagePath);
                }
            }
        }

        /// <summary>
        /// Makes a temp copy of an Avas script whose send lines point at the same file name inside
        /// the selected Avas version's Images folder, and returns the copy's path. The stock script
        /// at scriptPath is only read.
        /// </summary>
        private string RefineBranflakesAvasScript(string scriptPath)
        {
            string filePath = string.Empty;
            string fileName = string.Empty;
            // GetTempFileName creates a new, empty, uniquely named file, and the copy below
            // overwrites it.
            string updatedScriptPath = System.IO.Path.GetTempFileName();
            try
            {
                string baseScriptContent = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(updatedScriptPath, baseScriptContent);
                List<string> lines = new List<string>();
                using (StreamReader reader = new StreamReader(updatedScriptPath))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Any line that contains send anywhere in it is collected.
                        if (line.IndexOf("send") != -1)
                        {
                            // The file name is everything after the last backslash. Example: "send
                            // C:\imgs\mcu.bin" gives "mcu.bin", then
                            // SelectedAvasVersionPath\Images\mcu.bin. With no backslash,
                            // LastIndexOf returns -1, the start index becomes 0, and the whole
                            // line is taken.
                            filePath = line.Substring(line.LastIndexOf(@"\") + @"\".Length);
                            fileName = Path.Combine(ApplicationSettings.SelectedAvasVersionPath, @"Images", filePath);
                            lines.Add(line);
                        }
                    }
                }

                // Lines are rewritten only after the using block has closed the reader, so the
                // temp file is no longer held open. fileName holds the path built from the last
                // send line read, and every collected line is replaced with that one path. With no
                // send lines the loop does not run, and the unchanged copy is returned.
                for (int i = 0; i < lines.Count; i++)
                {
                    string newLine = "send " + fileName;
                    ImageBurnToolController.ReplaceLineInFile(updatedScriptPath, lines[i], newLine);
                }
            }
            catch
            {
                throw;
            }
            return updatedScriptPath;
        }
        /// <summary>
        /// Appends the core MCU ROM cold and warm boot loader scripts after the MCU image when the
        /// main form says core cold/warm boot is needed.
        /// </summary>
        private void AddCoreMcuColdAndWarmBoot(ref List<string> images)
        {
            // Cold and Warm MCU Core reset 
            if (layoutManager.mainForm.IsCoreMcuColdWarmBootNeeded())
            {
                // Skipped when the Avas MCU section is checked and Avas cold/warm boot is needed
                // as well, since GetBankImage then adds the Avas loaders instead. The two
                // conditions exclude each other, so at most one pair of loaders reaches the list.
                if (((McuAvas_checkBox.Checked) && layoutManager.mainForm.IsAvasMcuColdWarmBootNeeded()) == false)
                {
                    images.Add(ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.McuRomColdBootLoader].scriptPath);
                    images.Add(ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.McuRomWarmBootLoader].scriptPath);
                }
            }
        }

        /// <summary>
        /// Copies the script at scriptPath to a new temp file, replaces every line containing send
        /// with "send " plus newImagePath, and returns the temp path. Example: a line "send
        /// X:\default\app.bin" with newImagePath "D:\my\app.bin" becomes "send D:\my\app.bin".
        /// Exceptions from reading or writing reach the caller.
        /// </summary>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            string updatedScriptPath = Path.GetTempFileName();

            try
            {
                string baseScriptContent = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(updatedScriptPath, baseScriptContent);
                List<string> lines = new List<string>();
                using (StreamReader reader = new StreamReader(updatedScriptPath))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            lines.Add(line);
                        }
                    }
                }

                // Every send line gets the same user path, so a script with several send lines
                // points all of them at the one image.
                for (int i = 0; i < lines.Count; i++)
                {
                    string newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(updatedScriptPath, lines[i], newLine);
                }
            }
            catch
            {
                throw;
            }
            return updatedScriptPath;
        }

        /// <summary>
        /// Works like AddUserImage, but for a script with three system header sends. A line is
        /// recognised when it contains one of the three default image names, and each such line is
        /// replaced by a send of the matching caller path. The result is a temp copy, and
        /// scriptPath itself is only read.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath,
            string SystemHeaderD0ImagePath, string scriptPath)
        {
            string updatedScriptPath = Path.GetTempFileName();

            try
            {
                string baseScriptContent = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(updatedScriptPath, baseScriptContent);
                List<string> lines = new List<string>();
                using (StreamReader reader = new StreamReader(updatedScriptPath))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // A line containing more than one of the names is still collected only
                        // once, by the first test that matches.
                        if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            lines.Add(line);
                        }
                        else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
                        {
                            lines.Add(line);
                        }
                        else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
                        {
                            lines.Add(line);
                        }
                    }
                }

                // On replacement the tests run D0 first, then backup, then the plain header, so a
                // line containing several names gets the path of the first name in that order.
                for (int i = 0; i < lines.Count; i++)
                {
                    if (lines[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderD0ImagePath;
                        ImageBurnToolController.ReplaceLineInFile(updatedScriptPath, lines[i], newLine);
                    }
                    else if (lines[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderBackupImagePath;
                        ImageBurnToolController.ReplaceLineInFile(updatedScriptPath, lines[i], newLine);
                    }
                    else if (lines[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderImagePath;
                        ImageBurnToolController.ReplaceLineInFile(updatedScriptPath, lines[i], newLine);
                    }
                }
            }
            catch
            {
                throw;
            }
            return updatedScriptPath;
        }

        /// <summary>
        /// Returns true when any of system header, U-Boot or flexible partition map is checked.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            bool sysHeaderChecked;
            bool ubootChecked;
            bool flexiblePartitionMapChecked;
            // Off the UI thread, each checkbox is read by its own synchronous Invoke. The locals
            // are preset to false so they are definitely assigned before the lambdas write them.
            if(InvokeRequired == true)
            {
                sysHeaderChecked = false;
                ubootChecked = false;
                flexiblePartitionMapChecked = false;

                Invoke(new MethodInvoker(() =>
                {
                    sysHeaderChecked = SystemHeader_checkBox.Checked;
                }));
                Invoke(new MethodInvoker(() =>
                {
                    ubootChecked = Uboot_checkBox.Checked;
                }));
                Invoke(new MethodInvoker(() =>
                {
                    flexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked;
                }));

                if (sysHeaderChecked || ubootChecked || flexiblePartitionMapChecked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (SystemHeader_checkBox.Checked || Uboot_checkBox.Checked || FlexiblePartitionMap_checkBox.Checked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads the combo box text through Invoke every time. On the UI thread Invoke runs the
        /// delegate directly, so this works from either thread.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string dtbName = string.Empty;
            string selectedDTB = string.Empty;
            Invoke(new MethodInvoker(() =>
            {
                selectedDTB = comboBox.Text;
            }));
            dtbName = selectedDTB;
            return dtbName;
        }

        /// <summary>
        /// Switches to the UI thread when needed, then sets both flags through
        /// SetNecessaryFieldsForRecoveryModeMethod.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (InvokeRequired == true)
            {
                SetNecessaryFieldsForRecoveryModeDelegate updateFieldsDelegate = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                Invoke(updateFieldsDelegate, RecoveryMode);
            }
            else
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
        }

        /// <summary>
        /// Entering recovery mode checks U-Boot and system header, and leaving it unchecks both,
        /// overwriting whatever the user had chosen.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Fills the UART port, baud rate and flow-control lists. It touches the controls directly,
        /// so it must run on the UI thread.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();
            UartBaudRate_comboBox.Items.Clear();
            // Each BaudRate1350 value is cast to its int and boxed as object, so Items.AddRange
            // receives numbers and the list shows numbers rather than member names.
            var baudrates = (from b in (int[])Enum.GetValues(typeof(CommunicationManager.BaudRate1350))
                             select (int)b).Cast<object>();

            UartBaudRate_comboBox.Items.AddRange(baudrates.ToArray());
            SetUartTypeNames();
            // Flow-control choices are the FlowControl member names, so when one is picked, the
            // text GetControlFlowForUart returns is one of those names.
            var uartFlowControl = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray();
            UartFlowControl_comboBox.Items.AddRange(uartFlowControl.ToArray());
        }

        /// <summary>
        /// Rebuilds the port list from CommunicationManager, clearing the old items first so a
        /// refresh leaves no stale ports behind.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> portsNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref portsNames);
            UartCom_comboBox.Items.AddRange(portsNames.ToArray());
        }

        /// <summary>
        /// Returns the port text as shown, which is empty when nothing is chosen.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (InvokeRequired)
            {
                return (string)Invoke(new Func<string>(() => UartCom_comboBox.Text));
            }
            else
            {
                return UartCom_comboBox.Text;
            }
        }

        /// <summary>
        /// This layout reports no active UART name.
        /// </summary>
        public override string GetActiveUart()
        {
            return string.Empty;
        }

        /// <summary>
        /// Empty text gives 0. Otherwise the text must parse as an int, so "115200" gives 115200,
        /// while non-numeric text makes int.Parse throw FormatException.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (InvokeRequired)
            {
                return (int)Invoke(new Func<int>(() => UartBaudRate_comboBox.Text == string.Empty ? 0 : int.Parse(UartBaudRate_comboBox.Text)));
            }
            else
            {
                return UartBaudRate_comboBox.Text == string.Empty ? 0 : int.Parse(UartBaudRate_comboBox.Text);
            }
        }

        public override string GetControlFlowForUart()
        {
            if (InvokeRequired)
            {

                // The empty check maps empty to empty, so both branches return the text unchanged.
                return (string)Invoke(new Func<string>(() => UartFlowControl_comboBox.Text == string.Empty ? string.Empty : UartFlowControl_comboBox.Text));
            }
            else
            {
                return UartFlowControl_comboBox.Text;
            }
        }

        /// <summary>
        /// Always 0 for this layout.
        /// </summary>
        public int GetUartTypeNumber()
        {
            return 0;
        }

        /// <summary>
        /// Returns the USB serial as at least seven digits. "Default" gives "0000000", "42" gives
        /// "0000042", and 12345678 stays "12345678" because D7 pads but does not cut.
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (InvokeRequired)
            {
                return (string)Invoke(new Func<string>(() =>
                {
                    if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                    else
                    {
                        int temp;
                        // A failed TryParse leaves temp at 0, which D7 formats as "0000000", the
                        // same result the direct branch returns explicitly.
                        var res = int.TryParse(Serial_comboBox.Text, out temp);
                        return temp.ToString("D7");
                    }

                }));
            }
            else
            {
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }
                else
                {
                    int temp;
                    var res = int.TryParse(Serial_comboBox.Text, out temp);
                    if (res == true)
                    {
                        return temp.ToString("D7");
                    }
                    else
                    {
                        return "0000000";
                    }
                }
            }
        }

        /// <summary>
        /// True when UART is the chosen burn transport; the radio button is read on the UI thread.
        /// </summary>
        public override bool IsBurningUartEnabled()
        {
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<bool>(() => UART_radioButton.Checked));

            }
            else
            {
                return UART_radioButton.Checked;
            }
        }

        public bool IsBurningUsbEnabled()
        {
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<bool>(() => USB_radioButton.Checked));
            }
            else
            {
                return USB_radioButton.Checked;
            }
        }

        /// <summary>
        /// Sets up the recovery choices in order: board info and port lists first, then baud rates
        /// and UART types. The default baud rate and COM port are applied last, after the lists
        /// they are picked from are filled.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
            SetRecoveryBaudrates();
            SetUartTypeNames();
            SetDefaultRecoveryBaudrate();
            SetDefaultComForBurning();
        }

        /// <summary>
        /// Re-reads the system's ports into the COM combo box, replacing the earlier list.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        /// <summary>
        /// Empty for this layout, so calls to it add no UART type entries.
        /// </summary>
        private void SetUartTypeNames()
        {
        }

        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    SetAndBurn_checkBox.Checked = check;
                }));
            }
            else
            {
                SetAndBurn_checkBox.Checked = check;
            }
        }

        public bool IsSetAndBurnMode()
        {
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<bool>(() => 
                    {
                        return SetAndBurn_checkBox.Checked;
                    }));
            }
            else
            {
                return SetAndBurn_checkBox.Checked;
            }
        }

        /// <summary>
        /// Stores the in-progress flag, then disables every direct child of Settings_groupBox while
        /// burning and re-enables them afterwards. Only direct children are visited, and a control
        /// whose name contains IUICCMode_groupBox keeps its state. SetLayoutCursor runs after the
        /// loop.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;
            foreach (Control control in Settings_groupBox.Controls)
            {
                if (control.Name.IndexOf("IUICCMode_groupBox") == -1)
                {
                    if (InvokeRequired)
                    {
                        // Each control change is its own synchronous Invoke, so all of them are
                        // applied before SetLayoutCursor runs.
                        Invoke(new MethodInvoker(() =>
                      {
                          control.Enabled = !burningInProgress;
                      }));
                    }
                    else
                    {
                        control.Enabled = !burningInProgress;
                    }
                }
            }
            SetLayoutCursor();
        }

        /// <summary>
        /// Copies the selections into the profile: checkboxes as "True"/"False" from bool.ToString,
        /// and text boxes and combo boxes as raw text. The controls are read without Invoke, so
        /// this must be called on the UI thread.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.Uboot = Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = FlexiblePartitionMap_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFW = ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = ApplicationFW_textbox.Text.ToString();
            selectedProfile.LayoutUserSettings.FWOnly = FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FWOnlyImage = FWOnly_textBox.Text.ToString();
            // The SRM configuration section is stored under the IoPar and IoParImage names.
            selectedProfile.LayoutUserSettings.IoPar = SrmConfiguration_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoParImage = SrmConfiguration_TextBox.Text.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKey = SfpPuk_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKeyImage = SfpPuk_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFS = ConfigurationFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFSImage = ConfigurationFS_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UsbSelection = USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = UartFlowControl_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.MCU = MCU_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUImage = MCU_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.SRM = SRM_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SRMImage = SRM_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.CatmPhy = CatmPhy_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.CatmPhyImage = CatmPhy_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.NBIotPhy = NbIotPhy_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.NBIotPhyImage = NbIotPhy_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.RFManager = RFManager_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.RFManagerImage = RFManager_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.GNSS = GNSS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.GNSSImage = GNSS_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.FactoryFS = FactoryFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FactoryFSImage = FactoryFS_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.PersistFS = PersistFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.PersistFSImage = PersistFS_textBox.Text.ToString();
        }
    }
}
