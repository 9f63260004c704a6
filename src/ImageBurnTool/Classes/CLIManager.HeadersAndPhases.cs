/*
 * Picks image file paths for batch burning and reports whether the first or second burning phase
 * has work queued. The path helpers switch on CurrentChipTypeProductType, and for the "SB" type
 * also on the IUICCState string. Each one takes an image name from a layout class and joins it to
 * ApplicationSettings.ImagesDirectory. The phase checks read the per-family batch image lists that
 * other code fills, and ApplicationSettings.SelectedFilter decides which lists count. The two MCU
 * helpers append a cold-boot entry and then a warm-boot entry to
 * BranFlakesBatchImagesForSecondPhase, so IsBurningSecondPhaseNeeded sees those entries only if it
 * is called after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.IO;

namespace ImageBurnTool.Classes
{
    public partial class CLIManager
    {

        /// <summary>
        /// Maps a system header file name to the layout's image name for the current product type
        /// and joins it to the images directory. The file name is matched by substring, so a full
        /// path or a decorated name also matches.
        /// </summary>
        private String GetBatchSystemHeaderImageFilePathForCP(String imageFileName)
        {
            String sysHeaderImage = String.Empty;

            // Types other than "TG" and "SB" fall to the default branch, which uses the same "TG"
            // image names.
            switch (CurrentChipTypeProductType)
            {
                case "TG":
                    // The ".dh0.bin" pattern has to be tested first because it contains
                    // "sysHeader.bin.alt1255". For example, "sysHeader.bin.alt1255.dh0.bin" would
                    // otherwise match the plain header branch. The backup name does not contain
                    // the plain pattern, since "_backup" follows "sysHeader", so its place in the
                    // chain does not matter.
                    if (imageFileName.IndexOf("sysHeader.bin.alt1255.dh0.bin") != -1)
                    {
                        sysHeaderImage = Forms.Layouts.AdvancedBurningLayout_CocoPops_E0_TG.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1255") != -1)
                    {
                        sysHeaderImage = Forms.Layouts.AdvancedBurningLayout_CocoPops_E0_TG.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1255") != -1)
                    {
                        sysHeaderImage = Forms.Layouts.AdvancedBurningLayout_CocoPops_E0_TG.SystemHeaderBackupImageName;
                    }
                    break;
                case "SB":

                    // IUICCState is a string, so it is compared with the enum member names from
                    // Enum.GetName. "None" is treated the same as "Neutral". A state matching none
                    // of the three groups leaves the image name unset.
                    if (this.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Neutral)) || this.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.None)))
                    {
                        if (imageFileName.IndexOf("sysHeader.bin.alt1255.dh0.bin") != -1)
                        {
                            sysHeaderImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderNeutralD0ImageName;
                        }
                        else if (imageFileName.IndexOf("sysHeader.bin.alt1255") != -1)
                        {
                            sysHeaderImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderNeutralImageName;
                        }
                        else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1255") != -1)
                        {
                            sysHeaderImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderNeutralBackupImageName;
                        }
                    }
                    else if (this.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Enabled)))
                    {
                        if (imageFileName.IndexOf("sysHeader.bin.alt1255.dh0.bin") != -1)
                        {
                            sysHeaderImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderEnabledD0ImageName;
                        }
                        else if (imageFileName.IndexOf("sysHeader.bin.alt1255") != -1)
                        {
                            sysHeaderImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderEnabledImageName;
                        }
                        else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1255") != -1)
                        {
                            sysHeaderImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderEnabledBackupImageName;
                        }
                    }
                    else if (this.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Disabled)))
                    {
                        if (imageFileName.IndexOf("sysHeader.bin.alt1255.dh0.bin") != -1)
                        {
                            sysHeaderImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderDisabledD0ImageName;
                        }
                        else if (imageFileName.IndexOf("sysHeader.bin.alt1255") != -1)
                        {
                            sysHeaderImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderDisabledImageName;
                        }
                        else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1255") != -1)
                        {
                            sysHeaderImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderDisabledBackupImageName;
                        }
                    }

                    break;
                // If no pattern matches here or in the cases above, sysHeaderImage stays
                // String.Empty and is still passed to Path.Combine.
                default:
                    if (imageFileName.IndexOf("sysHeader.bin.alt1255.dh0.bin") != -1)
                    {
                        sysHeaderImage = Forms.Layouts.AdvancedBurningLayout_CocoPops_E0_TG.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1255") != -1)
                    {
                        sysHeaderImage = Forms.Layouts.AdvancedBurningLayout_CocoPops_E0_TG.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1255") != -1)
                    {
                        sysHeaderImage = Forms.Layouts.AdvancedBurningLayout_CocoPops_E0_TG.SystemHeaderBackupImageName;
                    }
                    break;
            }

            // The image name picked above is joined to the images directory, which is read fresh
            // on every call.
            return Path.Combine(ApplicationSettings.ImagesDirectory, sysHeaderImage);
        }

        /// <summary>
        /// Returns the configuration records image path for the product types of the
        /// "Ricekrispies_C_03" layouts. The type strings here carry a two-character prefix, such as
        /// "E0_SB", unlike the bare "SB" used by the "ForCP" helpers.
        /// </summary>
        private String GetBatchConfigurationRecordsImageFilePath()
        {
            String configurationRecordsImage = String.Empty;

            switch (CurrentChipTypeProductType)
            {
                case "D0_TG":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_Ricekrispies_C_03_D0_TG.ConfigurationRecordsImageName;
                    break;
                case "D0_BZ":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.ConfigurationRecordsImageName;
                    break;
                case "E0_TG":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_Ricekrispies_C_03_E0_TG.ConfigurationRecordsImageName;
                    break;
                case "E0_BZ":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_Ricekrispies_C_03_E0_BZ.ConfigurationRecordsImageName;
                    break;
                case "E0_ST":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_Ricekrispies_C_03_E0_ST.ConfigurationRecordsImageName;
                    break;
                case "E0_SB":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_Ricekrispies_C_03_E0_SB.ConfigurationRecordsImageName;
                    break;
                // An unrecognised product type gets the "D0_TG" image, the same as the explicit
                // "D0_TG" case.
                default:
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_Ricekrispies_C_03_D0_TG.ConfigurationRecordsImageName;
                    break;
            }

            return Path.Combine(ApplicationSettings.ImagesDirectory, configurationRecordsImage);
        }

        /// <summary>
        /// Every product type, including "E0_SB", resolves to the single "E0_SB_MCU" configuration
        /// records image.
        /// </summary>
        private String GetBatchConfigurationRecordsImageFilePathForHB()
        {
            String configurationRecordsImage = String.Empty;

            switch (CurrentChipTypeProductType)
            {
                case "E0_SB":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.ConfigurationRecordsImageName;
                    break;

                default:
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.ConfigurationRecordsImageName;
                    break;
            }

            return Path.Combine(ApplicationSettings.ImagesDirectory, configurationRecordsImage);
        }

        /// <summary>
        /// Chooses the "CocoPops" configuration records image by bare product type. For "SB" the
        /// choice also depends on the IUICCState string.
        /// </summary>
        private String GetBatchConfigurationRecordsImageFilePathForCP()
        {
            String configurationRecordsImage = String.Empty;

            switch (CurrentChipTypeProductType)
            {
                case "TG":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_TG.ConfigurationRecordsImageName;
                    break;
                case "BZ":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_BZ.ConfigurationRecordsImageName;
                    break;
                case "ST":
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_ST.ConfigurationRecordsImageName;
                    break;
                case "SB":
                    // As in the system header helper, "None" and "Neutral" share one image. Any
                    // other state string leaves the name empty before it is combined.
                    if (this.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Neutral)) || this.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.None)))
                    {
                        configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.ConfigurationRecordsNeutralImageName;
                    }
                    else if (this.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Enabled)))
                    {
                        configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.ConfigurationRecordsEnabledImageName;
                    }
                    else if (this.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Disabled)))
                    {
                        configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.ConfigurationRecordsDisabledImageName;
                    }
                    break;
                default:
                    // Unknown product types fall back to the "TG" configuration records image.
                    configurationRecordsImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_TG.ConfigurationRecordsImageName;
                    break;
            }

            return Path.Combine(ApplicationSettings.ImagesDirectory, configurationRecordsImage);
        }

        /// <summary>
        /// Both branches return the "SB" layout's OneSKU config image, so the product type does not
        /// change the result.
        /// </summary>
        private String GetBatchOneSKUImageFilePathForCP()
        {
            String oneSKUImage = String.Empty;

            switch (CurrentChipTypeProductType)
            {
                case "SB":
                    oneSKUImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.OneSKUConfigImageName;
                    break;
                default:
                    oneSKUImage = Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.OneSKUConfigImageName;
                    break;
            }

            return Path.Combine(ApplicationSettings.ImagesDirectory, oneSKUImage);
        }

        /// <summary>
        /// Reports whether the family chosen by SelectedFilter has any second-phase images queued.
        /// </summary>
        internal Boolean IsBurningSecondPhaseNeeded()
        {
            // "HN" and "FXN" both read the Honeynut list, and "CM" and "NQ" both read the Cinimini
            // list. Any filter value not tested here returns false.
            if (ApplicationSettings.SelectedFilter == "HN" || ApplicationSettings.SelectedFilter == "FXN")
            {
                return HoneynutBatchImagesForSecondPhase.Count > 0;
            }
            else if (ApplicationSettings.SelectedFilter == "CM" || ApplicationSettings.SelectedFilter == "NQ")
            {
                return CiniminiBatchImagesForSecondPhase.Count > 0;
            }
            else if (ApplicationSettings.SelectedFilter == "FL")
            {
                return FruitloopBatchImagesForSecondPhase.Count > 0;
            }
            else if (ApplicationSettings.SelectedFilter == "RK")
            {
                // The "RK" filter covers three separate lists, and any one of them being non-empty
                // is enough.
                return RicekrispiesBatchImagesForSecondPhase.Count > 0
                    || RicekrispiesCBatchImagesForSecondPhase.Count > 0
                    || RicekrispiesC03BatchImagesForSecondPhase.Count > 0;
            }
            else if (ApplicationSettings.SelectedFilter == "HB")
            {
                return HubbaBubbaBatchImagesForSecondPhase.Count > 0;
            }
            else if (ApplicationSettings.SelectedFilter == "CP")
            {
                return CocoPopsBatchImagesForSecondPhase.Count > 0;
            }
            else if (ApplicationSettings.SelectedFilter == "BF")
            {
                return BranFlakesBatchImagesForSecondPhase.Count > 0;
            }

            return false;
        }

        /// <summary>
        /// Every test requires Program.BatchMode, so outside batch mode the result is always false.
        /// </summary>
        internal Boolean FirstPhaseBurningNeeded()
        {
            // The first five tests do not look at SelectedFilter. A queued Honeynut, Cinimini,
            // Fruitloop or plain Ricekrispies list, or a non-empty golden image path, returns true
            // whatever family is selected.
            if (Program.BatchMode
                && HoneynutBatchImagesForFirstPhase.Count > 0)
            {
                return true;
            }

            if (Program.BatchMode
                && CiniminiBatchImagesForFirstPhase.Count > 0)
            {
                return true;
            }

            if (Program.BatchMode
                && FruitloopBatchImagesForFirstPhase.Count > 0)
            {
                return true;
            }

            if (Program.BatchMode
                && RicekrispiesBatchImagesForFirstPhase.Count > 0)
            {
                return true;
            }

            // A golden image path alone counts as first-phase work, even when every image list is
            // empty.
            if (Program.BatchMode
                && !String.IsNullOrEmpty(this.BatchGoldenImagePath))
            {
                return true;
            }

            // From here on, a family's list counts only when SelectedFilter names that family. For
            // example, a queued CocoPops list with the filter set to "HB" is ignored.
            if (Program.BatchMode
                && RicekrispiesCBatchImagesForFirstPhase.Count > 0
                && ApplicationSettings.SelectedFilter.Equals("RK"))
            {
                return true;
            }

            if (Program.BatchMode
                && RicekrispiesC03BatchImagesForFirstPhase.Count > 0
                && ApplicationSettings.SelectedFilter.Equals("RK"))
            {
                return true;
            }

            if (Program.BatchMode
                && HubbaBubbaBatchImagesForFirstPhase.Count > 0
                && ApplicationSettings.SelectedFilter.Equals("HB"))
            {
                return true;
            }

            if (Program.BatchMode
                && CocoPopsBatchImagesForFirstPhase.Count > 0
                && ApplicationSettings.SelectedFilter.Equals("CP"))
            {
                return true;
            }

            if (Program.BatchMode
                && BranFlakesBatchImagesForFirstPhase.Count > 0
                && ApplicationSettings.SelectedFilter.Equals("BF"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Queues the cold-boot and warm-boot loader entries for the second phase. It does so only
        /// when the selected version path contains "BF_CORE_02" and the main form reports that core
        /// MCU cold and warm boot is needed.
        /// </summary>
        private void AddCoreMcuColdAndWarmBootForCLI(String folder, String[] args)
        {
            if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1
                && this.mainForm.IsCoreMcuColdWarmBootNeeded())
            {
                // The core entries are skipped only when the arguments contain "/a0" and the main
                // form also reports that Avas MCU cold and warm boot is needed. In every other
                // case they are queued.
                if (!args.Contains<String>("/a0")
                        || !this.mainForm.IsAvasMcuColdWarmBootNeeded())
                {
                    // With no folder, the stock script paths from scriptsForBranFlakes02 are
                    // queued as they are. The cold-boot entry always goes in before the warm-boot
                    // entry.
                    if (String.IsNullOrEmpty(folder))
                    {
                        this.BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[(int)Forms.Layouts.BranFlakes_02_scriptsIndexes.McuRomColdBootLoader].scriptPath);
                        this.BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[(int)Forms.Layouts.BranFlakes_02_scriptsIndexes.McuRomWarmBootLoader].scriptPath);
                    }
                    else
                    {
                        // With a folder, each entry is whatever AddUserImage returns for the
                        // folder's loader image file and the matching stock script path.
                        this.BranFlakesBatchImagesForSecondPhase.Add(AddUserImage(Path.Combine(folder, Forms.Layouts.AdvancedBurningLayout_BranFlakes_02.McuLoaderColdBootImageName), ApplicationSettings.scriptsForBranFlakes02[(int)Forms.Layouts.BranFlakes_02_scriptsIndexes.McuRomColdBootLoader].scriptPath));
                        this.BranFlakesBatchImagesForSecondPhase.Add(AddUserImage(Path.Combine(folder, Forms.Layouts.AdvancedBurningLayout_BranFlakes_02.McuLoaderWarmBootImageName), ApplicationSettings.scriptsForBranFlakes02[(int)Forms.Layouts.BranFlakes_02_scriptsIndexes.McuRomWarmBootLoader].scriptPath));
                    }
                }
            }
        }

        /// <summary>
        /// Queues the Avas cold-boot and warm-boot loader entries for the second phase whenever the
        /// main form reports they are needed. It does not check the version path or the arguments.
        /// </summary>
        private void AddAvasMcuColdAndWarmBootForCLI(String folder)
        {
            if (this.mainForm.IsAvasMcuColdWarmBootNeeded())
            {
                // With no folder, the stock Avas script paths are queued directly, cold before
                // warm.
                if (String.IsNullOrEmpty(folder))
                {
                    this.BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[(int)Forms.Layouts.AvasScriptsIndexes.McuRomColdBootLoader].scriptPath);
                    this.BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[(int)Forms.Layouts.AvasScriptsIndexes.McuRomWarmBootLoader].scriptPath);
                }
                else
                {
                    // The user image name comes from the script's file name, with its extension
                    // replaced by ".bin". For example, a script named "loader.scr" becomes
                    // "loader.bin" inside the folder, and AddUserImage receives that path together
                    // with the script path.
                    this.BranFlakesBatchImagesForSecondPhase.Add(AddUserImage(Path.Combine(folder, Path.GetFileNameWithoutExtension(ApplicationSettings.scriptsForBranFlakes02Avas[(int)Forms.Layouts.AvasScriptsIndexes.McuRomColdBootLoader].scriptPath) + ".bin"), ApplicationSettings.scriptsForBranFlakes02Avas[(int)Forms.Layouts.AvasScriptsIndexes.McuRomColdBootLoader].scriptPath));
                    this.BranFlakesBatchImagesForSecondPhase.Add(AddUserImage(Path.Combine(folder, Path.GetFileNameWithoutExtension(ApplicationSettings.scriptsForBranFlakes02Avas[(int)Forms.Layouts.AvasScriptsIndexes.McuRomWarmBootLoader].scriptPath) + ".bin"), ApplicationSettings.scriptsForBranFlakes02Avas[(int)Forms.Layouts.AvasScriptsIndexes.McuRomWarmBootLoader].scriptPath));
                }
            }
        }
    }
}
