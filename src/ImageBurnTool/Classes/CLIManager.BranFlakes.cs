/*
 * Turns image file names from a batch burn list into the "send" commands that push a file to the
 * device, and finds chip-specific PMP and system header files in the images directory. The main
 * mapper tests the name against known file-name fragments in a fixed order. The first fragment
 * that matches and has a non-empty batch override path returns "send " plus that override. If
 * nothing matches, the file is sent from the images directory. The AVAS variant rewrites its
 * argument in place instead, and leaves it as it was when nothing matches. The chip helpers choose
 * a default burning layout class from CurrentChipTypeProductType, and the short-recovery wrap-up
 * tears down the device and console before exiting.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Management;

/// <summary>
/// CLI - Command line interface for silent burning
/// </summary>
namespace ImageBurnTool.Classes
{
    public partial class CLIManager
    {
        /// <summary>
        /// Each test is a case-sensitive substring search with IndexOf, so a name only needs to
        /// contain the fragment. For example, "out/puk_sbl.bin.old" still matches "puk_sbl.bin".
        /// Tests run top to bottom and the first hit wins. An empty override path skips its test
        /// entirely, so that image falls through to later tests or to the images directory.
        /// Example: imageFileName "fw_app.bin" with BatchModeApplicationFWPath "img\\app.bin"
        /// passes every earlier test without a hit and returns "send img\\app.bin".
        /// </summary>
        public string GetRequiredImagePathForBatchMode_BF(string imageFileName, bool firstGoldenImage)
        {
            #region Burning via PDS
            List<string> command = new List<string>();
            // Every string this method returns starts with this "send " prefix. Adding a string to
            // the builder with '+' goes through its ToString, which yields prefix plus path
            // without changing the builder.
            StringBuilder baseText = new StringBuilder("send ");

            // Engg flash attributes
            if (!string.IsNullOrEmpty(BatchModePUK1Path))
            {
                // Only the fragment's presence matters; the index itself is used just as a
                // found/not-found flag.
                int index = imageFileName.IndexOf("rom_puk1.bin");
                if (index != -1)
                {
                    return baseText + BatchModePUK1Path;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeIOParPath))
            {
                int index = imageFileName.IndexOf("io_par.bin");
                if (index != -1)
                {
                    return baseText + BatchModeIOParPath;
                }
            }
            // "srm_config.bin" does not contain "srm.bin", so this test and the later "srm.bin"
            // test never both match one name.
            if (!string.IsNullOrEmpty(BatchModeSrmConfigurationPath))
            {
                int index = imageFileName.IndexOf("srm_config.bin");
                if (index != -1)
                {
                    return baseText + BatchModeSrmConfigurationPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeRadiosSystemHeaderPath))
            {
                int index = imageFileName.IndexOf("system_header_radios.bin");
                if (index != -1)
                {
                    return baseText + BatchModeRadiosSystemHeaderPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeConfigFSPath))
            {
                int index = imageFileName.IndexOf("config_fs.bin");
                if (index != -1)
                {
                    return baseText + BatchModeConfigFSPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeFactoryFSPath))
            {
                int index = imageFileName.IndexOf("factory_fs.bin");
                if (index != -1)
                {
                    return baseText + BatchModeFactoryFSPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModePersistFSPath))
            {
                int index = imageFileName.IndexOf("persist_fs.bin");
                if (index != -1)
                {
                    return baseText + BatchModePersistFSPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeRadiosPUK2Path))
            {
                int index = imageFileName.IndexOf("radios_puk2.bin");
                if (index != -1)
                {
                    return baseText + BatchModeRadiosPUK2Path;
                }
            }
            // This test and the next both route to BatchModeMCUPublicKeyPath, so either
            // "mcu_puk3.bin" or "puk_mcu.bin" in the list picks up the same override.
            if (!string.IsNullOrEmpty(BatchModeMCUPublicKeyPath))
            {
                int index = imageFileName.IndexOf("mcu_puk3.bin");
                if (index != -1)
                {
                    return baseText + BatchModeMCUPublicKeyPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeMCUPublicKeyPath))
            {
                int index = imageFileName.IndexOf("puk_mcu.bin");
                if (index != -1)
                {
                    return baseText + BatchModeMCUPublicKeyPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModePukSblPath))
            {
                int index = imageFileName.IndexOf("puk_sbl.bin");
                if (index != -1)
                {
                    return baseText + BatchModePukSblPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModePukSocPath))
            {
                int index = imageFileName.IndexOf("puk_soc.bin");
                if (index != -1)
                {
                    return baseText + BatchModePukSocPath;
                }
            }
            // The "shub_puk4.bin" and "puk_shub.bin" spellings share one override path. The same
            // two-spellings pattern repeats below for the SFP key and for the CATM, NB, LTE-C,
            // application, GNSS, SRD and RFM firmware.
            if (!string.IsNullOrEmpty(BatchModeShubPUK4Path))
            {
                int index = imageFileName.IndexOf("shub_puk4.bin");
                if (index != -1)
                {
                    return baseText + BatchModeShubPUK4Path;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeShubPUK4Path))
            {
                int index = imageFileName.IndexOf("puk_shub.bin");
                if (index != -1)
                {
                    return baseText + BatchModeShubPUK4Path;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeSfpPUKPath))
            {
                int index = imageFileName.IndexOf("sfp_puk.bin");
                if (index != -1)
                {
                    return baseText + BatchModeSfpPUKPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeSfpPUKPath))
            {
                int index = imageFileName.IndexOf("puk_sfp.bin");
                if (index != -1)
                {
                    return baseText + BatchModeSfpPUKPath;
                }
            }
            // Reached only when no earlier fragment matched or its override was empty. An SRM name
            // that also contains an earlier fragment goes to that earlier override.
            if (!string.IsNullOrEmpty(BatchModeSrmPath))
            {
                int index = imageFileName.IndexOf("srm.bin");
                if (index != -1)
                {
                    return baseText + BatchModeSrmPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeCatmPhyPath))
            {
                int index = imageFileName.IndexOf("catm_phy_fw.bin");
                if (index != -1)
                {
                    return baseText + BatchModeCatmPhyPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeCatmPhyPath))
            {
                int index = imageFileName.IndexOf("fw_catm_phy.bin");
                if (index != -1)
                {
                    return baseText + BatchModeCatmPhyPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeNbPhyPath))
            {
                int index = imageFileName.IndexOf("nb_phy_fw.bin");
                if (index != -1)
                {
                    return baseText + BatchModeNbPhyPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeNbPhyPath))
            {
                int index = imageFileName.IndexOf("fw_nb_phy.bin");
                if (index != -1)
                {
                    return baseText + BatchModeNbPhyPath;
                }
            }
            // Both "ltec_fw.bin" and "fw_ltec.bin" resolve to BatchModeFirmwarePath rather than to
            // a separately named LTE-C path.
            if (!string.IsNullOrEmpty(BatchModeFirmwarePath))
            {
                int index = imageFileName.IndexOf("ltec_fw.bin");
                if (index != -1)
                {
                    return baseText + BatchModeFirmwarePath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeFirmwarePath))
            {
                int index = imageFileName.IndexOf("fw_ltec.bin");
                if (index != -1)
                {
                    return baseText + BatchModeFirmwarePath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeApplicationFWPath))
            {
                int index = imageFileName.IndexOf("app_fw.bin");
                if (index != -1)
                {
                    return baseText + BatchModeApplicationFWPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeApplicationFWPath))
            {
                int index = imageFileName.IndexOf("fw_app.bin");
                if (index != -1)
                {
                    return baseText + BatchModeApplicationFWPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeGnssPath))
            {
                int index = imageFileName.IndexOf("gnss_fw.bin");
                if (index != -1)
                {
                    return baseText + BatchModeGnssPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeGnssPath))
            {
                int index = imageFileName.IndexOf("fw_gnss.bin");
                if (index != -1)
                {
                    return baseText + BatchModeGnssPath;
                }
            }
            // Only "wifi_fw.bin" is recognized for Wi-Fi. A "fw_wifi.bin" name matches nothing
            // here and ends up in the images-directory default.
            if (!string.IsNullOrEmpty(BatchModeWiFiPath))
            {
                int index = imageFileName.IndexOf("wifi_fw.bin");
                if (index != -1)
                {
                    return baseText + BatchModeWiFiPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeSrdPath))
            {
                int index = imageFileName.IndexOf("srd_phy_fw.bin");
                if (index != -1)
                {
                    return baseText + BatchModeSrdPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeSrdPath))
            {
                int index = imageFileName.IndexOf("fw_srd_phy.bin");
                if (index != -1)
                {
                    return baseText + BatchModeSrdPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeRfmPath))
            {
                int index = imageFileName.IndexOf("rfm_fw.bin");
                if (index != -1)
                {
                    return baseText + BatchModeRfmPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeRfmPath))
            {
                int index = imageFileName.IndexOf("fw_rfm.bin");
                if (index != -1)
                {
                    return baseText + BatchModeRfmPath;
                }
            }
            // The MCU system header is matched by its full file name, separately from the radios
            // header tested earlier.
            if (!string.IsNullOrEmpty(BatchModeMCUSystemHeaderPath))
            {
                int index = imageFileName.IndexOf("system_header_mcu.bin");
                if (index != -1)
                {
                    return baseText + BatchModeMCUSystemHeaderPath;
                }
            }
            if (!string.IsNullOrEmpty(BatchModeMcuLoaderPath))
            {
                int index = imageFileName.IndexOf("mcu_loader.bin");
                if (index != -1)
                {
                    return baseText + BatchModeMcuLoaderPath;
                }
            }
            // "generic" is a bare word rather than a file name, so any image name containing it,
            // anywhere, is redirected. Because this test comes after all the specific names, a
            // name that also holds one of those fragments is claimed by the earlier match first.
            if (!string.IsNullOrEmpty(BatchGenericPartitionImagePath))
            {
                int index = imageFileName.IndexOf("generic");
                if (index != -1)
                {
                    // Appending and then calling ToString gives the same "send " plus path string
                    // as the '+' form used above.
                    baseText.Append(BatchGenericPartitionImagePath);
                    return baseText.ToString();
                }
            }

            // The golden-image tests come after the partition tests, so an image name containing
            // both a partition fragment and "full-img.img" is sent to the partition override.
            if (!string.IsNullOrEmpty(BatchFlashGoldenImagePath))
            {
                //Raw flash image flashed on EMMC
                int index = imageFileName.IndexOf("full-img.img");
                if (index != -1)
                {
                    baseText.Append(BatchFlashGoldenImagePath);
                    return baseText.ToString();
                }
            }

            // This fragment has no extension, so any name that contains it matches, whatever its
            // suffix.
            if (!string.IsNullOrEmpty(BatchMramGoldenImagePath))
            {
                //Raw MRAM image flashed on MRAM
                int index = imageFileName.IndexOf("full_img_1350_mram");
                if (index != -1)
                {
                    baseText.Append(BatchMramGoldenImagePath);
                    return baseText.ToString();
                }
            }

            // Fallback for every name that matched nothing or whose override was empty. If
            // imageFileName is already a rooted path, Path.Combine returns it unchanged and the
            // images directory is ignored.
            return "send " + System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, imageFileName); //This should happen for remaining images

            #endregion Burning via PDS
        }

        /// <summary>
        /// Rewrites imageFileName in place to "send " plus the AVAS override and returns at the
        /// first hit. When nothing matches, the caller's string is left exactly as passed, without
        /// a "send " prefix, so the caller must handle that case itself. Matching is the same
        /// case-sensitive substring test as in the method above, and override paths that are empty
        /// are skipped.
        /// </summary>
        public void GetRequiredImagePathForBatchMode_BF_AVAS(ref string imageFileName)
        {
            if (!string.IsNullOrEmpty(BatchModeAvasSrdPhyPath))
            {
                int index = imageFileName.IndexOf("srd_phy_fw.bin");
                if (index != -1)
                {
                    imageFileName = "send " + BatchModeAvasSrdPhyPath;
                    return;
                }
            }
            // "mcu_fw.bin" does not contain "puk_mcu.bin" and vice versa, so this test and the
            // final MCU key test cannot both match one name.
            if (!string.IsNullOrEmpty(BatchModeAvasMcuPath))
            {
                int index = imageFileName.IndexOf("mcu_fw.bin");
                if (index != -1)
                {
                    imageFileName = "send " + BatchModeAvasMcuPath;
                    return;
                }
            }

            // Both GNSS spellings are tried inside this one block: the second search runs only
            // when the first found nothing. Either one leads to the same override.
            if (!string.IsNullOrEmpty(BatchModeAvasGnssPath))
            {
                int index = imageFileName.IndexOf("gnss_fw.bin");
                if (index == -1)
                {
                    index = imageFileName.IndexOf("fw_gnss.bin");
                }
                if (index != -1 )
                {
                    imageFileName = "send " + BatchModeAvasGnssPath;
                    return;
                }
            }

            // Before rewriting, logs the blob path and its size in bytes. FileInfo.Length throws
            // if the file does not exist, so a missing blob raises an exception here instead of
            // producing a send command.
            if (!string.IsNullOrEmpty(BatchModeAISEPath))
            {
                int index = imageFileName.IndexOf("aise.bin");
                if (index != -1)
                {
                    mainForm.controller.AppSettings.Logger.Informaiton("Burning ISE2 blob");
                    mainForm.controller.AppSettings.Logger.Informaiton("Blob path: " + BatchModeAISEPath);
                    mainForm.controller.AppSettings.Logger.Informaiton("Blob size: " + (new System.IO.FileInfo(BatchModeAISEPath).Length).ToString());
                    imageFileName = "send " + BatchModeAISEPath;
                    return;
                }
            }
            // Checked after the ISE blob, so a name containing both "aise.bin" and "shub_fw.bin"
            // is sent as the blob.
            if (!string.IsNullOrEmpty(BatchModeShubFwPath))
            {
                int index = imageFileName.IndexOf("shub_fw.bin");
                if (index != -1)
                {
                    imageFileName = "send " + BatchModeShubFwPath;
                    return;
                }
            }

            // Last AVAS test. Any name that reaches here without a hit keeps its original value.
            if (!string.IsNullOrEmpty(BatchModeAvasPukMcuPath))
            {
                int index = imageFileName.IndexOf("puk_mcu.bin");
                if (index != -1)
                {
                    imageFileName = "send " + BatchModeAvasPukMcuPath;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the full image path of the PMP image based on the Chip Type selected.
        /// </summary>
        /// <returns></returns>
        private string GetBatchPMPImageFilePath()
        {
            // Starts empty but is always assigned, because the default branch also picks a layout.
            string imageName = string.Empty;
            // The switch is an exact, case-sensitive string comparison. Any unknown or differently
            // cased chip type, such as "e0_tg", falls to the default branch.
            switch (CurrentChipTypeProductType)
            {
                case "D0_TG":
                    imageName = DefaultBurningLayout_Ricekrispies_C_03_D0_TG.ConfigurationRecordsImageName;
                    break;

                case "D0_BZ":
                    imageName = DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.ConfigurationRecordsImageName;
                    break;

                case "E0_TG":
                    imageName = DefaultBurningLayout_Ricekrispies_C_03_E0_TG.ConfigurationRecordsImageName;
                    break;

                case "E0_BZ":
                    imageName = DefaultBurningLayout_Ricekrispies_C_03_E0_BZ.ConfigurationRecordsImageName;
                    break;

                case "E0_ST":
                    imageName = DefaultBurningLayout_Ricekrispies_C_03_E0_ST.ConfigurationRecordsImageName;
                    break;

                case "E0_SB":
                    imageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB.ConfigurationRecordsImageName;
                    break;

                // Unrecognized chip types use the D0_TG layout's configuration records image.
                default:
                    imageName = DefaultBurningLayout_Ricekrispies_C_03_D0_TG.ConfigurationRecordsImageName;
                    break;
            }
            // Joins the chosen name onto the images directory. The result is a local file path
            // without the "send " prefix used by the batch mappers.
            return Path.Combine(ApplicationSettings.ImagesDirectory, imageName);
        }

        /// <summary>
        /// Returns the full image path of the System header based on the Chip Type selected.
        /// </summary>
        /// <returns></returns>
        private string GetBatchSystemHeaderImageFilePath(string imageFileName)
        {
            // Stays empty when the incoming name matches none of the three header patterns.
            // Path.Combine with an empty second part then returns just the images directory.
            string sysHeaderImageName = string.Empty;
            switch (CurrentChipTypeProductType)
            {
                case "D0_TG":
                    // The ".dh0.bin" test must come first, because "sysHeader.bin.alt1250" is a
                    // substring of "sysHeader.bin.alt1250.dh0.bin". Reversing the order would send
                    // every D0 header name to SystemHeaderImageName. The backup name contains
                    // "sysHeader_backup", not "sysHeader.bin", so it only reaches the third test.
                    if (imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_D0_TG.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_D0_TG.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_D0_TG.SystemHeaderBackupImageName;
                    }
                    break;

                // Same three-way header selection as D0_TG, but reading the D0_BZ layout's names.
                // Each case below repeats this pattern with its own layout class.
                case "D0_BZ":
                    if (imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.SystemHeaderBackupImageName;
                    }
                    break;

                case "E0_TG":
                    if (imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_TG.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_TG.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_TG.SystemHeaderBackupImageName;
                    }
                    break;

                case "E0_BZ":
                    if (imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_BZ.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_BZ.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_BZ.SystemHeaderBackupImageName;
                    }
                    break;

                case "E0_ST":
                    if (imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_ST.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_ST.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_ST.SystemHeaderBackupImageName;
                    }
                    break;

                case "E0_SB":
                    if (imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB.SystemHeaderBackupImageName;
                    }
                    break;

                // Unrecognized chip types resolve the header names through the D0_TG layout, the
                // same fallback the PMP lookup uses.
                default:
                    if (imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_D0_TG.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_D0_TG.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_D0_TG.SystemHeaderBackupImageName;
                    }
                    break;
            }
            // Example: with chip type "E0_ST" and a name containing
            // "sysHeader_backup.bin.alt1250", the result is the images directory joined with the
            // E0_ST layout's SystemHeaderBackupImageName.
            return Path.Combine(ApplicationSettings.ImagesDirectory, sysHeaderImageName);
        }

        /// <summary>
        /// Return early after short recovery shot
        /// </summary>
        private void WrapupShortRecovery()
        {
            //Disconnect and close communication with the device
            mainForm.controller.ComManger.CloseDevice();

            //Send "Enter" key to the console to clear the extra trace printed on the console window by Lauterbach's initialization
            mainForm.SendEnterKey();

            // A failure while freeing the console is logged but not thrown, so the exit call below
            // still runs.
            try
            {
                FreeConsole();
            }
            catch (Exception excp)
            {
                mainForm.controller.AppSettings.Logger.Error("Could not free the console", excp);
            }
            // Called last, after the device is closed and the console work is done.
            Program.ExitApplicationWithExitCode();
        }

        /// <summary>
        /// Returns the full image path of the System header based on the Chip Type selected.
        /// </summary>
        /// <returns></returns>
        private string GetBatchSystemHeaderImageFilePathForHB(string imageFileName)
        {
            // Every chip type, E0_SB and all others, is resolved through the E0_SB_MCU layout's
            // header names. The same ".dh0.bin"-first ordering applies as in the non-HB lookup.
            string sysHeaderImageName = string.Empty;
            switch (CurrentChipTypeProductType)
            {
                case "E0_SB":

                    if (imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.SystemHeaderBackupImageName;
                    }

                    break;
                // This branch makes the same three checks against the same layout as the E0_SB
                // case above.
                default:

                    if (imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.SystemHeaderD0ImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.SystemHeaderImageName;
                    }
                    else if (imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1)
                    {
                        sysHeaderImageName = DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.SystemHeaderBackupImageName;
                    }
                    break;
            }
            // If none of the header patterns matched, the name is still empty and the images
            // directory itself is returned.
            return Path.Combine(ApplicationSettings.ImagesDirectory, sysHeaderImageName);
        }
    }
}
