/*
 * Builds the ordered list of flash script paths for one burn from this layout's checkboxes and
 * textboxes, and exposes the layout's UART, USB and burn-mode settings to callers on any thread.
 * GetBankImage walks the components in a fixed order and appends a path for each checked one. A
 * textbox reading "Using Default Image" contributes the stock script path from the
 * ApplicationSettings script tables. A textbox naming an existing file instead contributes a
 * temporary copy of that stock script, whose send lines the AddUserImage family rewrites to point
 * at the user's file. Most accessors check InvokeRequired and marshal control reads and writes
 * onto the UI thread with a synchronous Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_BranFlakes_02 : BaseLayout
    {
        /// <summary>
        /// Appends to the caller's list without clearing it, so list order is the order of the Add
        /// calls below, which is the order the scripts will be used. A checked component whose
        /// textbox is neither the exact default marker nor an existing file contributes nothing,
        /// and no error is raised. The components inside the Bank1 block are skipped for every
        /// other bank, while the file-system, u-boot, Avas and Puk entries further down are
        /// considered for any bank.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            // Reused holder for whichever script path the current component produced. It carries
            // no value from one component to the next.
            string scriptToUpload = string.Empty;

            // For any bank other than Bank1, control jumps straight to the ConfigurationFS check.
            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (SrmConfiguration_checkBox.Checked)
                {
                    // String.Equals is an ordinal, case-sensitive comparison, so "using default
                    // image" or trailing spaces fall through to the File.Exists branch.
                    if (SrmConfiguration_TextBox.Text.Equals("Using Default Image"))
                    {
                        // Default images use the stock script file in place with no copy. Only
                        // user images get a temporary rewritten script.
                        scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[18].scriptPath;
                        images.Add(scriptToUpload);
                    }
                    else if (System.IO.File.Exists(SrmConfiguration_TextBox.Text))
                    {
                        // Returns a new temp script in which every line containing "send" has been
                        // replaced by "send " plus the user's path. The stock script at entry 18
                        // is left untouched.
                        scriptToUpload = AddUserImage(SrmConfiguration_TextBox.Text, ApplicationSettings.scriptsForBranFlakes02[18].scriptPath);
                        images.Add(scriptToUpload);
                    }
                }
                
                // After the MCU script, AddCoreMcuColdAndWarmBoot may append the two MCU
                // boot-loader scripts. An empty folder argument selects the stock loader scripts,
                // while a folder selects loader images beside the user's MCU file.
                if (MCU_checkBox.Checked)
                {
                    if (MCU_textBox.Text.Equals("Using Default Image"))
                    {
                        // The empty folder passed to AddCoreMcuColdAndWarmBoot for the default
                        // case makes its IsNullOrEmpty test pick the stock loader scripts.
                        scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[16].scriptPath;
                        images.Add(scriptToUpload);

                        // handle MCU cold & warm boot copy
                        AddCoreMcuColdAndWarmBoot(string.Empty, ref images);
                    }
                    else if (System.IO.File.Exists(MCU_textBox.Text))
                    {
                        // For a user MCU image, the directory of that file is handed on, so the
                        // cold and warm boot images are looked up there under
                        // McuLoaderColdBootImageName and McuLoaderWarmBootImageName.
                        scriptToUpload = AddUserImage(MCU_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[16].scriptPath);
                        images.Add(scriptToUpload);

                        // handle MCU cold & warm boot copy
                        AddCoreMcuColdAndWarmBoot(Path.GetDirectoryName(MCU_textBox.Text), ref images);
                    }
                }

                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[3].scriptPath;
                        images.Add(scriptToUpload);
                    }
                    else if (System.IO.File.Exists(ApplicationFW_textbox.Text))
                    {
                        scriptToUpload = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForBranFlakes02[3].scriptPath);
                        images.Add(scriptToUpload);
                    }
                }

                if (SRM_checkBox.Checked)
                {
                    if (SRM_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[12].scriptPath;
                        images.Add(scriptToUpload);
                    }
                    else if (System.IO.File.Exists(SRM_textBox.Text))
                    {
                        // Uses AddUserImageSpecific, so only the lines containing "srm.bin" are
                        // rewritten. Any other send lines in this script keep their stock images.
                        scriptToUpload = AddUserImageSpecific(SRM_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[12].scriptPath,"srm.bin");
                        images.Add(scriptToUpload);
                    }
                }

                if (FWOnly_checkBox.Checked)
                {
                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[4].scriptPath;
                        images.Add(scriptToUpload);
                    }
                    else if (System.IO.File.Exists(FWOnly_textBox.Text))
                    {
                        scriptToUpload = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[4].scriptPath);
                        images.Add(scriptToUpload);
                    }
                }

                if (CatmPhy_checkBox.Checked)
                {
                    if (CatmPhy_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[19].scriptPath;
                        images.Add(scriptToUpload);
                    }
                    else if (System.IO.File.Exists(CatmPhy_textBox.Text))
                    {
                        scriptToUpload = AddUserImage(CatmPhy_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[19].scriptPath);
                        images.Add(scriptToUpload);
                    }
                }

                if (NbIotPhy_checkBox.Checked)
                {
                    if (NbIotPhy_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[20].scriptPath;
                        images.Add(scriptToUpload);
                    }
                    else if (System.IO.File.Exists(NbIotPhy_textBox.Text))
                    {
                        scriptToUpload = AddUserImage(NbIotPhy_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[20].scriptPath);
                        images.Add(scriptToUpload);
                    }
                }

                if (RFManager_checkBox.Checked)
                {
                    if (RFManager_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[22].scriptPath;
                        images.Add(scriptToUpload);
                    }
                    else if (System.IO.File.Exists(RFManager_textBox.Text))
                    {
                        scriptToUpload = AddUserImage(RFManager_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[22].scriptPath);
                        images.Add(scriptToUpload);
                    }
                }
                // Although GNSS sits inside the Bank1 block, its script comes from the Avas table,
                // and its default path is added as is, without RefineBranflakesAvasScript.
                if (GNSS_checkBox.Checked)
                {
                    if (GNSS_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptToUpload = ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.GnssFw].scriptPath;
                        images.Add(scriptToUpload);
                    }
                    else if (System.IO.File.Exists(GNSS_textBox.Text))
                    {
                        scriptToUpload = AddUserImage(GNSS_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.GnssFw].scriptPath);
                        images.Add(scriptToUpload);
                    }
                }
                // SfpPuk has no default-image option: only an existing file adds an entry. The
                // table index comes from casting the enum member to int.
                if (SfpPuk_checkBox.Checked && System.IO.File.Exists(SfpPuk_textBox.Text))
                {
                    scriptToUpload = AddUserImage(SfpPuk_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.SfpPuk].scriptPath);
                    images.Add(scriptToUpload);
                }

                // GenericPartition likewise has no default: it needs a non-empty textbox naming an
                // existing file.
                if (GenericPartition_checkBox.Checked &&
                    !GenericPartition_textBox.Text.Equals(string.Empty) &&
                    System.IO.File.Exists(GenericPartition_textBox.Text))
                {
                    scriptToUpload = AddUserImage(GenericPartition_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[5].scriptPath);
                    images.Add(scriptToUpload);
                }
            }

            // The three file-system images are considered for every bank, not only Bank1.
            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[6].scriptPath;
                    images.Add(scriptToUpload);
                }
                else if (System.IO.File.Exists(ConfigurationFS_textBox.Text))
                {
                    scriptToUpload = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[6].scriptPath);
                    images.Add(scriptToUpload);
                }
            }

            if (FactoryFS_checkBox.Checked)
            {
                if (FactoryFS_textBox.Text.Equals("Using Default Image"))
                {
                    scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[25].scriptPath;
                    images.Add(scriptToUpload);
                }
                else if (System.IO.File.Exists(FactoryFS_textBox.Text))
                {
                    scriptToUpload = AddUserImage(FactoryFS_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[25].scriptPath);
                    images.Add(scriptToUpload);
                }
            }

            if (PersistFS_checkBox.Checked)
            {
                if (PersistFS_textBox.Text.Equals("Using Default Image"))
                {
                    scriptToUpload = ApplicationSettings.scriptsForBranFlakes02[26].scriptPath;
                    images.Add(scriptToUpload);
                }
                else if (System.IO.File.Exists(PersistFS_textBox.Text))
                {
                    scriptToUpload = AddUserImage(PersistFS_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[26].scriptPath);
                    images.Add(scriptToUpload);
                }
            }

            // After the component scripts, the FLASH_4_UBOOT script is appended once if any listed
            // box is checked. This test runs for every bank, so for a bank other than Bank1 with
            // MCU checked, the u-boot script is still added even though no MCU script was.
            if (Uboot_checkBox.Checked ||
                MCU_checkBox.Checked ||
                ApplicationFW_checkBox.Checked ||
                SRM_checkBox.Checked ||
                FWOnly_checkBox.Checked ||
                RFManager_checkBox.Checked ||
                CatmPhy_checkBox.Checked ||
                NbIotPhy_checkBox.Checked)
            {
                // The stock u-boot script is added unmodified, and only if it exists on disk. A
                // missing file drops it silently.
                if (System.IO.File.Exists(ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.FLASH_4_UBOOT].scriptPath))
                {
                    images.Add(ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.FLASH_4_UBOOT].scriptPath);
                }
            }


            // The WATDOGROP script is placed ahead of all Avas component scripts whenever any of
            // them is checked.
            if (McuAvas_checkBox.Checked ||
                SrdPhyAvas_checkBox.Checked ||
                ShubFW_checkBox.Checked ||
                ISE2_checkBox.Checked ||
                GNSS_checkBox.Checked)
            {
                // RefineBranflakesAvasScript returns a temp copy whose send lines point into the
                // Images folder under ApplicationSettings.SelectedAvasVersionPath.
                if (System.IO.File.Exists(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.WATDOGROP].scriptPath))
                {
                    scriptToUpload = RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.WATDOGROP].scriptPath);
                    images.Add(scriptToUpload);
                }
            }

            if (McuAvas_checkBox.Checked)
            {
                if (McuAvas_textBox.Text.Equals("Using Default Image"))
                {
                    // Unlike the core defaults, the Avas MCU default goes through
                    // RefineBranflakesAvasScript, so its image is taken from the selected Avas
                    // version's Images folder.
                    scriptToUpload = RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.MCUFW].scriptPath);
                    images.Add(scriptToUpload);

                    // handle MCU cold & warm boot copy
                    if (layoutManager.mainForm.IsAvasMcuColdWarmBootNeeded())
                    {
                        // Cold boot loader first, then warm, and only when mainForm reports that
                        // the Avas MCU needs them.
                        images.Add(RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomColdBootLoader].scriptPath));
                        images.Add(RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomWarmBootLoader].scriptPath));
                    }
                }
                else if (System.IO.File.Exists(McuAvas_textBox.Text))
                {
                    // A user-supplied Avas MCU image is patched in with AddUserImage rather than
                    // refined, so its send lines name the user's file directly.
                    scriptToUpload = AddUserImage(McuAvas_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.MCUFW].scriptPath);
                    images.Add(scriptToUpload);

                    // handle MCU cold & warm boot copy
                    if (layoutManager.mainForm.IsAvasMcuColdWarmBootNeeded())
                    {
                        // The loader images are expected beside the user's MCU file, named after
                        // the stock loader script with its extension swapped for ".bin". For
                        // example, a user file C:\imgs\mcu.bin and a stock script ...\X.scr give
                        // C:\imgs\X.bin. That file's existence is not checked before it is written
                        // into the temp script.
                        images.Add(AddUserImage(Path.Combine(Path.GetDirectoryName(McuAvas_textBox.Text), Path.GetFileNameWithoutExtension(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomColdBootLoader].scriptPath) + ".bin"), ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomColdBootLoader].scriptPath));
                        images.Add(AddUserImage(Path.Combine(Path.GetDirectoryName(McuAvas_textBox.Text), Path.GetFileNameWithoutExtension(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomWarmBootLoader].scriptPath) + ".bin"), ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomWarmBootLoader].scriptPath));
                    }
                }
            }

            if (SrdPhyAvas_checkBox.Checked)
            {
                if (SrdPhyAvas_textBox.Text.Equals("Using Default Image"))
                {
                    // The SRDMRAM default is refined the same way as the Avas MCU default.
                    scriptToUpload = RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.SRDMRAM].scriptPath);
                    images.Add(scriptToUpload);
                }
                else if (System.IO.File.Exists(SrdPhyAvas_textBox.Text))
                {
                    scriptToUpload = AddUserImage(SrdPhyAvas_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.SRDMRAM].scriptPath);
                    images.Add(scriptToUpload);
                }
            }
            // ISE2, ShubFW and the four Puk images have no default option. Each one is added only
            // when checked, non-empty and naming an existing file.
            if(ISE2_checkBox.Checked && !ISE2_textBox.Text.Equals(string.Empty) && System.IO.File.Exists(ISE2_textBox.Text))
            {
                scriptToUpload = AddUserImage(ISE2_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.ISE2].scriptPath);
                images.Add(scriptToUpload);
            }
            if (ShubFW_checkBox.Checked && !ShubFW_textBox.Text.Equals(string.Empty) && System.IO.File.Exists(ShubFW_textBox.Text))
            {
                scriptToUpload = AddUserImage(ShubFW_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.ShubFW].scriptPath);
                images.Add(scriptToUpload);
            }
            if (PukSbl_checkBox.Checked && !PukSbl_textBox.Text.Equals(string.Empty) && System.IO.File.Exists(PukSbl_textBox.Text))
            {
                // PukSbl and PukSoc index the core BranFlakes02 table, while PukMcu and PukShub
                // below index the Avas table.
                scriptToUpload = AddUserImage(PukSbl_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.PukSbl].scriptPath);
                images.Add(scriptToUpload);
            }
            if (PukSoc_checkBox.Checked && !PukSoc_textBox.Text.Equals(string.Empty) && System.IO.File.Exists(PukSoc_textBox.Text))
            {
                scriptToUpload = AddUserImage(PukSoc_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.PukSoc].scriptPath);
                images.Add(scriptToUpload);
            }
            if (PukMcu_checkBox.Checked && !PukMcu_textBox.Text.Equals(string.Empty) && System.IO.File.Exists(PukMcu_textBox.Text))
            {
                scriptToUpload = AddUserImage(PukMcu_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.PukMCU].scriptPath);
                images.Add(scriptToUpload);
            }
            if (PukShub_checkBox.Checked && !PukShub_textBox.Text.Equals(string.Empty) && System.IO.File.Exists(PukShub_textBox.Text))
            {
                scriptToUpload = AddUserImage(PukShub_textBox.Text, ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.PukSHUB].scriptPath);
                images.Add(scriptToUpload);
            }
        }

        /// <summary>
        /// Runs only when mainForm reports that the core MCU needs cold and warm boot loaders. It
        /// is skipped when the Avas MCU is checked and also needs them, because GetBankImage's Avas
        /// branch then appends its own loader scripts.
        /// </summary>
        void AddCoreMcuColdAndWarmBoot(string folder, ref List<string> images)
        {
            if (layoutManager.mainForm.IsCoreMcuColdWarmBootNeeded())
            {
                // if we have an avas bank1 images, use the images provided from avas bank not from core
                if ((McuAvas_checkBox.Checked && layoutManager.mainForm.IsAvasMcuColdWarmBootNeeded()) == false)
                {
                    // Null is treated like empty, so a null folder also selects the two stock
                    // loader scripts.
                    if (string.IsNullOrEmpty(folder))
                    {
                        images.Add(ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.McuRomColdBootLoader].scriptPath);
                        images.Add(ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.McuRomWarmBootLoader].scriptPath);
                    }
                    else
                    {
                        // Joins the folder with the fixed loader image names and patches each one
                        // into a temp copy of the matching stock loader script.
                        images.Add(AddUserImage(Path.Combine(folder, McuLoaderColdBootImageName), ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.McuRomColdBootLoader].scriptPath));
                        images.Add(AddUserImage(Path.Combine(folder, McuLoaderWarmBootImageName), ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.McuRomWarmBootLoader].scriptPath));
                    }
                }
            }
        }

        /// <summary>
        /// Add the new Path To the new script and remove the relative path
        /// </summary>
        /// <returns></returns>
        private string RefineBranflakesAvasScript(string scriptPath)
        {
            // Copies scriptPath to a new temp file and rewrites its send lines so they name an
            // image in the selected Avas version's Images folder. The temp path is returned and is
            // not deleted here, so the caller owns it.
            string imageName = string.Empty;
            string finalPath = string.Empty;

            // GetTempFileName creates an empty uniquely named file on disk. Its contents are then
            // replaced with the stock script, so the original file is never edited.
            string tempPathToScript = Path.GetTempFileName();
            try
            {
                String temp = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(tempPathToScript, temp);

                List<string> lines = new List<string>();
                // Reading finishes inside the using block, so the temp file is closed before
                // ReplaceLineInFile rewrites it.
                using (StreamReader script_FileReader = new StreamReader(tempPathToScript))
                {
                    string line = string.Empty;
                    while ((line = script_FileReader.ReadLine()) != null)
                    {
                        // Matches "send" anywhere in the line, case-sensitively, not just as a
                        // leading command.
                        if (line.IndexOf("send") != -1)
                        {

                            // Takes the text after the last backslash as the image name, so "send
                            // ..\imgs\a.bin" gives "a.bin". With no backslash, LastIndexOf returns
                            // -1, the start index becomes 0, and the whole line is used as the
                            // name.
                            imageName = line.Substring(line.LastIndexOf("\\") + "\\".Length);
                            // finalPath is overwritten on each matching line, so after the loop it
                            // holds the name from the last send line only.
                            finalPath = Path.Combine(ApplicationSettings.SelectedAvasVersionPath, "Images", imageName);
                            lines.Add(line);

                        }
                    }

                }

                // Each collected line is replaced by "send " plus that one finalPath. For example,
                // lines "send ..\a\x.bin" and "send ..\b\y.bin" both become "send
                // <SelectedAvasVersionPath>\Images\y.bin".
                for (int i = 0; i < lines.Count; i++)
                {
                    String oldLine = lines[i];
                    String newLine = "send " + finalPath;
                    ImageBurnToolController.ReplaceLineInFile(tempPathToScript, oldLine, newLine);
                }
            }
            catch (Exception ex) { throw; }
            return tempPathToScript;
        }

        /// <summary>
        /// Works like AddUserImage, but only the lines containing imageToReplace are rewritten.
        /// Every matched line becomes "send " plus newImagePath, whatever text it held before.
        /// </summary>
        private string AddUserImageSpecific(string newImagePath, string scriptPath, string imageToReplace)
        {
            string tempPathToScript = Path.GetTempFileName();
            try
            {
                string temp = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(tempPathToScript, temp);

                List<string> lines = new List<string>();
                using (StreamReader script_FileReader = new StreamReader(tempPathToScript))
                {
                    string line = string.Empty;
                    while ((line = script_FileReader.ReadLine()) != null)
                    {
                        // Case-sensitive substring match, so "srm.bin" also matches a line naming
                        // "mysrm.bin".
                        if (line.IndexOf(imageToReplace) != -1)
                            lines.Add(line);

                    }

                }

                for (int i = 0; i < lines.Count; i++)
                {
                    String oldLine = lines[i];
                    String newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempPathToScript, oldLine, newLine);
                }
            }
            catch (Exception ex) { throw; }
            return tempPathToScript;
        }

        /// <summary>
        /// Replace the image in the script.
        /// </summary>
        /// <param name="newImagePath"></param>
        /// <param name="scriptPath"></param>
        /// <returns></returns>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // Copies scriptPath to a temp file and replaces every line containing "send" with
            // "send " plus newImagePath, then returns the temp path. A script with three send
            // lines therefore sends the same user image three times. GetBankImage relies on this
            // for most user-supplied components.
            string tempPathToScript = Path.GetTempFileName();
            try
            {
                string temp = System.IO.File.ReadAllText(scriptPath);
                File.WriteAllText(tempPathToScript, temp);

                List<string> lines = new List<string>();
                using (StreamReader script_FileReader = new StreamReader(tempPathToScript))
                {
                    string line = string.Empty;
                    while ((line = script_FileReader.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            // Lines are only collected here. The rewriting happens after the
                            // reader is closed.
                            lines.Add(line);
                        }
                    }

                }

                for (int i = 0; i < lines.Count; i++)
                {
                    string oldLine = lines[i];
                    string newLine = "send " + newImagePath;
                    // Called once per collected line, with the line's original text as the key for
                    // ReplaceLineInFile.
                    ImageBurnToolController.ReplaceLineInFile(tempPathToScript, oldLine, newLine);
                }
            }
            catch (Exception ex) { throw; }
            return tempPathToScript;
        }

        /// <summary>
        /// Patches up to three system-header images into a temp copy of scriptPath, choosing the
        /// replacement path by which default image name the line contains.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            string tempPathToScript = Path.GetTempFileName();
            try
            {
                String temp = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(tempPathToScript, temp);

                List<string> lines = new List<string>();
                using (StreamReader script_FileReader = new StreamReader(tempPathToScript))
                {
                    string line = string.Empty;
                    while ((line = script_FileReader.ReadLine()) != null)
                    {
                        // Collects any line containing one of the three default header names. The
                        // order of these checks only affects collection, not which path is used.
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

                for (int i = 0; i < lines.Count; i++)
                {
                    // Replacement order is D0, then backup, then primary, so a line containing
                    // more than one of the names gets the path of the first name matched in that
                    // order.
                    if (lines[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        String oldLine = lines[i];
                        String newLine = "send " + SystemHeaderD0ImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempPathToScript, oldLine, newLine);
                    }
                    else if (lines[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        String oldLine = lines[i];
                        String newLine = "send " + SystemHeaderBackupImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempPathToScript, oldLine, newLine);
                    }
                    else if (lines[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        String oldLine = lines[i];
                        String newLine = "send " + SystemHeaderImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempPathToScript, oldLine, newLine);
                    }
                }
            }
            catch (Exception ex) { throw; }
            return tempPathToScript;
        }

        /// <summary>
        /// Returns true if atleast one of these variables is checked: SystemHeader_checkBox.Checked or Uboot_checkBox.Checked or FlexiblePartitionMap_checkBox.Checked
        /// </summary>
        /// <returns></returns>
        public override bool AreSplUbootSelected()
        {
            // Off the UI thread, each checkbox is read with its own synchronous Invoke, so the
            // three values are read one after another rather than as a single snapshot.
            if (InvokeRequired)
            {
                bool sysHeaderChecked = false, ubootChecked = false, flexiblePartitionMapChecked = false,customSplChecked = false;
                Invoke(new MethodInvoker(delegate() { sysHeaderChecked = SystemHeader_checkBox.Checked; }));
                Invoke(new MethodInvoker(delegate() { ubootChecked = Uboot_checkBox.Checked; }));
                Invoke(new MethodInvoker(delegate() { flexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked; }));

                if ( sysHeaderChecked || ubootChecked || flexiblePartitionMapChecked || customSplChecked )
                    return true;
                else
                    return false;                
            }
            else
            {
                // On the UI thread, the checkboxes are read directly.
                if ( SystemHeader_checkBox.Checked || Uboot_checkBox.Checked || FlexiblePartitionMap_checkBox.Checked )
                    return true;
                else
                    return false;
            }
        }
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string retVal = string.Empty;
            string text = string.Empty;
            // Calls Invoke without testing InvokeRequired. Control.Invoke also works from the
            // owning thread, where it runs the delegate synchronously. The result is whatever text
            // the combo shows, which is empty if nothing is selected or typed.
            Invoke(new MethodInvoker(delegate() { text = comboBox.Text; }));

            retVal = text;

            return retVal;
        }

        /// <summary>
        /// Sets the Uboot_checkBox and SystemHeader_checkBox to the given recovery mode value
        /// </summary>
        /// <param name="RecoveryMode">The selected mode is recovery.</param>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (InvokeRequired)
            {
                // A synchronous Invoke means both checkboxes are set before this method returns to
                // the background caller.
                SetNecessaryFieldsForRecoveryModeDelegate d = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                Invoke(d, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            // Both checkboxes always end up with the same value: checked in recovery mode, cleared
            // otherwise.
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }

        #region Burning UART mode implementation

        public void SetBurningUartFields()
        {
            // The COM port and baud rate combos are cleared before refilling, so repeated calls do
            // not duplicate their items.
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();
            // Each BaudRate1350 member is added as its boxed integer value, not its name. A member
            // whose value is 115200 therefore shows as "115200", which GetBaudRateForUart later
            // parses back with int.Parse.
            object[] names = Enum.GetValues(typeof(CommunicationManager.BaudRate1350)).Cast<CommunicationManager.BaudRate1350>().Select(baudRate => (int)baudRate).Cast<object>().ToArray();
            UartBaudRate_comboBox.Items.AddRange(names.ToArray());


            SetUartTypeNames();
            // Flow-control entries are added by enum name, and GetControlFlowForUart returns the
            // selected name as text.
            string[] FlowControlNames = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray<string>();
            UartFlowControl_comboBox.Items.AddRange(FlowControlNames.ToArray<object>());

        }

        /// <summary>
        /// ONLY WHEN THE BURNING MODE IS UART
        /// </summary>
        void PopulateComPortsCombobox()
        {
            // Rebuilds the port list from CommunicationManager.GetCommunicationPortsNames.
            // RefreshAvailablePorts reuses this to pick up ports that appeared or disappeared.
            UartCom_comboBox.Items.Clear();

            List<string> Ports = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref Ports);

            UartCom_comboBox.Items.AddRange(Ports.ToArray());
        }

        /// <summary>
        /// ONLY WHEN THE BURNING MODE IS UART
        /// </summary>
        /// <returns></returns>
        public override string GetComNumberForUart()
        {
            if (InvokeRequired)
            {
                // The Func delegate's return value comes back through Invoke as object, hence the
                // cast to string.
                return (string)Invoke(new Func<string>(delegate() { return UartCom_comboBox.Text; }));
            }
            else
            {
                return UartCom_comboBox.Text;
            }
        }

        public override string GetActiveUart()
        {
            return string.Empty;
        }

        /// <summary>
        /// ONLY WHEN THE BURNING MODE IS UART
        /// </summary>
        /// <returns></returns>
        public override int GetBaudRateForUart()
        {
            if (InvokeRequired)
            {
                // Empty text gives 0. Otherwise int.Parse converts it, so "115200" gives 115200,
                // and non-numeric typed text throws FormatException to the caller.
                return (int)Invoke(new Func<int>(delegate() { return UartBaudRate_comboBox.Text != string.Empty ? int.Parse(UartBaudRate_comboBox.Text) : 0; }));
            }
            else
            {
                return UartBaudRate_comboBox.Text != string.Empty ? int.Parse(UartBaudRate_comboBox.Text) : 0;
            }
        }

        /// <summary>
        /// ONLY WHEN THE BURNING MODE IS UART
        /// </summary>
        /// <returns></returns>
        public override string GetControlFlowForUart()
        {
            if (InvokeRequired)
            {
                // Both branches return the combo text, which is empty when nothing is selected.
                return (string)Invoke(new Func<string>(delegate() { return UartFlowControl_comboBox.Text != string.Empty ? UartFlowControl_comboBox.Text : string.Empty; }));
            }
            else
            {
                return UartFlowControl_comboBox.Text;
            }
        }

        /// <summary>
        /// ONLY WHEN THE BURNING MODE IS UART
        /// </summary>
        /// <returns></returns>
        public int GetUartTypeNumber()
        {
            // Returns a fixed 0 whatever the controls hold.
            return 0;
        }
        #endregion

        #region Burning USB mode implemantation
        /// <summary>
        /// ONLY WHEN THE BURNING MODE IS USB
        /// </summary>
        /// <returns></returns>
        public string GetSerialNumberForUsb()
        {
            // Produces the USB serial as at least seven digits. "Default" gives "0000000", and
            // "42" gives "0000042" through the D7 format. Text that fails int.TryParse leaves
            // number at 0, so it also yields "0000000" on both branches. D7 is only a minimum
            // width: "12345678" stays eight digits, and "-5" becomes "-0000005".
            if (InvokeRequired)
            {
                return (string)Invoke(new Func<string>(delegate() 
                { 
                    if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                    int number = 0;
                    bool success = int.TryParse(Serial_comboBox.Text, out number);
                    return number.ToString("D7");
                }));
            }
            else
            {
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }
                int number = 0;
                bool success = int.TryParse(Serial_comboBox.Text, out number);
                if (success)
                {
                    return number.ToString("D7");
                }
                else
                {
                    return "0000000";
                }
            }
        }
        #endregion

        public override bool IsBurningUartEnabled()
        {
            if (InvokeRequired)
            {
                // Reads the UART radio button on the UI thread when called from a worker.
                return (bool)Invoke(new Func<bool>(delegate() { return UART_radioButton.Checked; }));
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
                return (bool)Invoke(new Func<bool>(delegate() { return USB_radioButton.Checked; }));
            }
            else
            {
                return USB_radioButton.Checked;
            }
        }

        /// <summary>
        /// Fills the board-info and port lists, the baud rates and the UART types before the two
        /// calls that pick default baud rate and COM port.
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

        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        /// <summary>
        /// Has an empty body, so the calls from SetBurningUartFields and SetRecoveryDefaultValues
        /// change nothing.
        /// </summary>
        private void SetUartTypeNames()
        {
        }


        public void ToggleSetAndBurnCheckbox(bool check)
        {
            // Marshals the write so the checkbox can be toggled from the burn thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate() { SetAndBurn_checkBox.Checked = check; }));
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
                return (bool)Invoke(new Func<bool>(delegate() { return SetAndBurn_checkBox.Checked; }));
            }
            else
            {
                return SetAndBurn_checkBox.Checked;
            }
        }

        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            // Records the burn state in burningProcessInProgress before the controls change.
            burningProcessInProgress = burningInProgress;
            // Only direct children of Settings_groupBox are visited. Controls nested inside a
            // disabled container also become unusable, because WinForms carries a parent's
            // disabled state down to its children.
            foreach (Control control in Settings_groupBox.Controls)
            {
                // Any child whose Name contains "IUICCMode_groupBox" is never disabled by this
                // method.
                if (control.Name.IndexOf("IUICCMode_groupBox") == -1)
                {
                    if (InvokeRequired)
                    {
                        // Each control is enabled or disabled with its own synchronous Invoke when
                        // called off the UI thread.
                        Invoke(new MethodInvoker(delegate() { control.Enabled = !burningInProgress; }));
                    }
                    else
                    {
                        control.Enabled = !burningInProgress;
                    }
                }
            }
            // Runs after all controls are updated, so the layout cursor reflects the new burn
            // state.
            SetLayoutCursor();
        }
    }
}
