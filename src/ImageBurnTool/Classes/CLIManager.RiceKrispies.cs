/*
 * Turns an image file name from a burning layout into a "send " command that carries the path of
 * the file to transfer in batch mode. The method walks a fixed, ordered chain of checks. Each
 * check fires when its batch-mode property is non-empty and the file name contains a marker
 * substring, and the first check that fires returns. Some partitions have no explicit path set;
 * for these, default image names are read from per-variant layout classes, picked by chip/product
 * type and the 2G/NTN firmware options. If no check fires, golden-image layouts send one of two
 * golden image paths, and other layouts send the file from the images directory.
 */
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ImageBurnTool.Classes
{
    public partial class CLIManager
    {
        /// <summary>
        /// Every marker test below is a case-sensitive String.IndexOf containment check, so a
        /// marker may sit anywhere in imageFileName. The firstGoldenImage flag is read only in the
        /// final golden-image fallback.
        /// </summary>
        public String GetRequiredImagePathForBatchMode_RK_03_ChipTypeProductType(String imageFileName, Boolean firstGoldenImage)
        {
            // Filled only on the golden-image path, where it receives exactly one entry.
            List<String> images = new List<String>();

            // Every explicit-path branch produces "send " followed by a path, whether it appends
            // to this builder or concatenates to its string.
            StringBuilder path = new StringBuilder("send ");

            // Linux partition
            if (!String.IsNullOrEmpty(this.BatchModeLinuxPath))
            {
                // This check runs before the SFOTA bank checks, which also look for "uImage". A
                // set BatchModeLinuxPath therefore outranks both bank paths.
                Int32 index = imageFileName.IndexOf("uImage");

                if (index != -1)
                {
                    return path.ToString() + this.BatchModeLinuxPath;
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeFileSystemPath))
            {
                // Like "uImage", the "rootfs" marker is checked again in the bank section, so this
                // non-bank path takes priority.
                Int32 index = imageFileName.IndexOf("rootfs");

                if (index != -1)
                {
                    return path.ToString() + this.BatchModeFileSystemPath;
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeApplicationFWPath))
            {
                Int32 index = imageFileName.IndexOf("AppFW");

                if (index != -1)
                {
                    return path.ToString() + this.BatchModeApplicationFWPath;
                }
            }


            // An explicit .fw2 path is taken for any name containing ".fw2", whatever the NTN
            // option is.
            if (!String.IsNullOrEmpty(this.BatchModeFirmware2Path))
            {
                Int32 index = imageFileName.IndexOf(".fw2");
                if (index!= -1)
                {
                    return path.ToString() + BatchModeFirmware2Path;
                }
            }
            else
            {
                // Without an explicit .fw2 path, only the exact NTN value "NBNTN" yields a
                // default; it comes from the D0_TG layout for every chip type. Any other NTN value
                // lets a .fw2 name pass this point, and the ".fw" branch below deliberately
                // excludes it.
                Int32 index = imageFileName.IndexOf(".fw2");
                if (index != -1 && this.BatchModeFirmwareNTN == "NBNTN")
                {
                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.Fw2NbNtnImageName);
                }
            }


            // Entered when either the 2G option or an explicit firmware path is set. The body
            // returns only for names that contain ".fw" but not ".fw2".
            if (!String.IsNullOrEmpty(this.BatchModeFirmware2G) || !String.IsNullOrEmpty(this.BatchModeFirmwarePath))
            {
                Int32 index = imageFileName.IndexOf(".fw2");
                
                // ".fw2" contains ".fw", so names with ".fw2" have to be filtered out first.
                // Without this step, a file such as "x.fw2" would be sent as the plain firmware
                // image.
                if (index == -1)
                {
                    index = imageFileName.IndexOf(".fw");
                    if (index != -1)
                    {
                        // An explicit firmware path wins over any 2G default. If 2G is set to a
                        // value other than "CATM2G", nothing is returned here and the chain
                        // continues.
                        if (!String.IsNullOrEmpty(this.BatchModeFirmwarePath))
                        {
                            return path.ToString() + this.BatchModeFirmwarePath;
                        }
                        else if (this.BatchModeFirmware2G.Equals("CATM2G"))
                        {
                            // Each known chip/product type maps to its own layout class's 2G
                            // firmware name. Any unknown value, and a null one too, falls to the
                            // D0_TG default.
                            switch (this.CurrentChipTypeProductType)
                            {
                                case "D0_TG":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.FwNb2gImageName);
                                case "D0_BZ":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.FwNb2gImageName);
                                case "E0_TG":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_TG.FwNb2gImageName);
                                case "E0_BZ":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_BZ.FwNb2gImageName);
                                case "E0_ST":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_ST.FwNb2gImageName);
                                case "E0_SB":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_SB.FwNb2gImageName);
                                default: return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.FwNb2gImageName);
                            }
                        }
                    }
                }
            }


            if (!String.IsNullOrEmpty(this.BatchModeFirmware2G))
            {
                // Partition map defaults exist only when a 2G option is given. An explicit
                // partition map path is not part of this chain, so the file otherwise reaches the
                // final fallback unless a later marker matches.
                Int32 index = imageFileName.IndexOf("partmap.bin");

                // An NTN option that is empty or exactly "NB" means plain NB; any other value,
                // such as "NBNTN", selects the NB+NTN maps. In the NB case with a 2G value other
                // than "CATM2G", nothing is returned and the chain continues.
                if (index != -1)
                {
                    // if NTN parameter is not passed and NB and NTN name is set to default then it is NB
                    if (String.IsNullOrEmpty(this.BatchModeFirmwareNTN) || this.BatchModeFirmwareNTN == "NB")
                    {
                        // check the chip type before
                        if (this.BatchModeFirmware2G.Equals("CATM2G"))
                        {
                            // The same variant table as the firmware switch, here for the 2G
                            // partition map. An unknown chip/product type again uses D0_TG.
                            switch (this.CurrentChipTypeProductType)
                            {
                                case "D0_TG":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.PartitionMapNb2gImageName);
                                case "D0_BZ":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.PartitionMapNb2gImageName);
                                case "E0_TG":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_TG.PartitionMapNb2gImageName);
                                case "E0_BZ":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_BZ.PartitionMapNb2gImageName);
                                case "E0_ST":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_ST.PartitionMapNb2gImageName);
                                case "E0_SB":
                                    return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_SB.PartitionMapNb2gImageName);
                                default: return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.PartitionMapNb2gImageName);
                            }
                        }
                    }
                    else
                    {
                        if (this.BatchModeFirmware2G.Equals("CATM2G"))
                        {
                            // Both NB+NTN partition maps come from the D0_TG layout for every chip
                            // type. The 2G option only decides between the 2G and non-2G variants.
                            return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.PartitionMapNbNtn2gImageName);
                        }
                        else
                        {
                            return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.PartitionMapNbNtnImageName);
                        }
                    }
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeNVMPath))
            {
                Int32 index = imageFileName.IndexOf("nvm.jffs2");

                if (index != -1)
                {
                    // Appending to the builder, which already starts with "send ", gives the same
                    // result as the concatenations used above.
                    path.Append(this.BatchModeNVMPath);
                    return path.ToString();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeConfigFSPath))
            {
                Int32 index = imageFileName.IndexOf("ConfigFS");

                if (index != -1)
                {
                    path.Append(this.BatchModeConfigFSPath);
                    return path.ToString();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchIse1ImagePath))
            {
                // "ise2.bin" is checked next and again for the AISE blob further down, so the
                // order of these ISE checks decides which path a file receives.
                Int32 index = imageFileName.IndexOf("ise1.bin");

                if (index != -1)
                {
                    path.Append(this.BatchIse1ImagePath);
                    return path.ToString();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchIse2ImagePath))
            {
                Int32 index = imageFileName.IndexOf("ise2.bin");

                if (index != -1)
                {
                    path.Append(this.BatchIse2ImagePath);
                    return path.ToString();
                }
            }

            // An explicit system header path matches only the exact "sysHeader.bin.alt1250"
            // marker. The default branch below also accepts the backup and dh0 names.
            if (!String.IsNullOrEmpty(this.BatchModeSystemHeaderPath))
            {
                Int32 index = imageFileName.IndexOf("sysHeader.bin.alt1250");

                if (index != -1)
                {
                    path.Append(this.BatchModeSystemHeaderPath);
                    return path.ToString();
                }

            }
            else if (!String.IsNullOrEmpty(this.CurrentChipTypeProductType))
            {
                // Taken only when no explicit header path is set and a chip/product type is known.
                // The file name is handed to GetBatchSystemHeaderImageFilePath, which receives the
                // name itself, and the prefix is added here.
                Int32 index = imageFileName.IndexOf("sysHeader.bin.alt1250");
                Int32 index2 = imageFileName.IndexOf("sysHeader_backup.bin.alt1250");
                Int32 index3 = imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin");

                if (index != -1 || index2 != -1 || index3!=-1)
                {
                    return "send " + this.GetBatchSystemHeaderImageFilePath(imageFileName);
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeConfigRecordsPath))
            {
                Int32 index = imageFileName.IndexOf("configuration_record.bin");

                if (index != -1)
                {
                    path.Append(this.BatchModeConfigRecordsPath);
                    return path.ToString();
                }

            }
            else if (!String.IsNullOrEmpty(this.CurrentChipTypeProductType))
            {
                Int32 index = imageFileName.IndexOf("configuration_record.bin");

                if (index != -1)
                {
                    return "send " + this.GetBatchConfigurationRecordsImageFilePath();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModePMPPath))
            {
                Int32 index = imageFileName.IndexOf("pmp.bin");

                if (index != -1)
                {
                    path.Append(this.BatchModePMPPath);
                    return path.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeMCUSystemHeaderPath))
            {
                // "mcu.bin" is not a substring of "mcu_sys_header.bin", so this check and the MCU
                // image check below cannot claim each other's files.
                int index = imageFileName.IndexOf("mcu_sys_header.bin");

                if (index != -1)
                {
                    path.Append(this.BatchModeMCUSystemHeaderPath);
                    return path.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeMCUPath))
            {
                int index = imageFileName.IndexOf("mcu.bin");

                if (index != -1)
                {
                    path.Append(this.BatchModeMCUPath);
                    return path.ToString();
                }
            }
            if (!string.IsNullOrEmpty(BatchModeMCUPublicKeyPath))
            {
                int index = imageFileName.IndexOf("mcu_puk3.bin");

                if (index != -1)
                {
                    path.Append(this.BatchModeMCUPublicKeyPath);
                    return path.ToString();
                }
            }

            // The BatchIse2ImagePath check above uses the same "ise2.bin" marker, so this AISE
            // branch is reached only when that path is empty.
            if (!String.IsNullOrEmpty(this.BatchModeAISEPath))
            {
                Int32 index = imageFileName.IndexOf("ise2.bin");

                
                if (index != -1)
                {
                    this.mainForm.controller.AppSettings.Logger.Informaiton("Burning ISE2 blob");
                    this.mainForm.controller.AppSettings.Logger.Informaiton("Blob path: "+this.BatchModeAISEPath);
                    // FileInfo.Length is read before the send command is built. If the blob file
                    // does not exist, an exception is thrown here instead of a command being
                    // returned.
                    this.mainForm.controller.AppSettings.Logger.Informaiton("Blob size: "+new FileInfo(BatchModeAISEPath).Length.ToString());
                    path.Append(this.BatchModeAISEPath);
                    return path.ToString();
                }

            }

            if (!string.IsNullOrEmpty(BatchModeROMPublicKeyPath))
            {
                // The key checks run in a fixed order: ROM key, modem key, SFOTA key. Each matches
                // only its own file name marker.
                int index = imageFileName.IndexOf("rom_puk1.bin");

                if(index != -1)
                {
                    path.Append(this.BatchModeROMPublicKeyPath);
                    return path.ToString();
                }
            }
            if (!string.IsNullOrEmpty(BatchModeModemPublicKeyPath))
            {
                int index = imageFileName.IndexOf("modem_puk2.bin");

                if (index != -1)
                {
                    path.Append(this.BatchModeModemPublicKeyPath);
                    return path.ToString();
                }
            }
            if (!string.IsNullOrEmpty(BatchSfotaPublicKeyPath))
            {
                int index = imageFileName.IndexOf("sfp_puk.bin");

                if (index != -1)
                {
                    path.Append(this.BatchSfotaPublicKeyPath);
                    return path.ToString();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeIOParPath))
            {
                Int32 index = imageFileName.IndexOf("io_par.bin");

                if (index != -1)
                {
                    path.Append(this.BatchModeIOParPath);
                    return path.ToString();
                }
            }
            // An explicit modem system header path is used as is. Only when it is empty are the
            // default headers chosen from the firmware options.
            if (!String.IsNullOrEmpty(this.BatchModeModemSystemHeaderPath))
            {
                Int32 index = imageFileName.IndexOf("system_header_modem_alt1250.bin");

                if (index != -1)
                {
                    path.Append(this.BatchModeModemSystemHeaderPath);
                    return path.ToString();
                }
            }
            else
            {
                // The options are tested from most specific to least: 2G plus NBNTN, then 2G
                // alone, then NBNTN alone, all from the D0_TG layout. With neither option set, the
                // name falls through to the later checks.
                Int32 index = imageFileName.IndexOf("system_header_modem_alt1250.bin");
                if (index != -1)
                {
                    if (this.BatchModeFirmware2G.Equals("CATM2G") && this.BatchModeFirmwareNTN.Equals("NBNTN"))
                    {
                        return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.ModemSystemHeaderNbNtn2g);
                    }
                    if (this.BatchModeFirmware2G.Equals("CATM2G"))
                    {
                        return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.ModemSystemHeaderNb2g);
                    }
                    if (this.BatchModeFirmwareNTN.Equals("NBNTN"))
                    {
                        return path.ToString() + Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_D0_TG.ModemSystemHeaderNbNtn);
                    }
                }
            }

            if (!string.IsNullOrEmpty(this.BatchGenericPartitionImagePath))
            {
                // The "generic" marker matches any file name that contains that word, which makes
                // it a broad catch placed after all specific partitions.
                Int32 index = imageFileName.IndexOf("generic");

                if (index != -1)
                {
                    path.Append(this.BatchGenericPartitionImagePath);
                    return path.ToString();
                }
            }

            //  **** SFOTA ****
            if (!String.IsNullOrEmpty(this.BatchModeLinuxBank1Path))
            {
                // Bank 1 is checked before bank 2 for each SFOTA image. With both bank paths set,
                // bank 2 is never used for "uImage", "rootfs", "fw.lzo" or ".dtb" names.
                Int32 index = imageFileName.IndexOf("uImage");

                if (index != -1)
                {
                    path.Append(this.BatchModeLinuxBank1Path);
                    return path.ToString();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeLinuxBank2Path))
            {
                Int32 index = imageFileName.IndexOf("uImage");

                if (index != -1)
                {
                    path.Append(this.BatchModeLinuxBank2Path);
                    return path.ToString();
                }
            }


            if (!String.IsNullOrEmpty(this.BatchModeFileSystemBank1Path))
            {
                Int32 index = imageFileName.IndexOf("rootfs");

                if (index != -1)
                {
                    path.Append(this.BatchModeFileSystemBank1Path);
                    return path.ToString();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeFileSystemBank2Path))
            {
                Int32 index = imageFileName.IndexOf("rootfs");

                if (index != -1)
                {
                    path.Append(this.BatchModeFileSystemBank2Path);
                    return path.ToString();
                }
            }


            if (!String.IsNullOrEmpty(this.BatchModeFirmwareBank1Path))
            {
                // A name such as "modem.fw.lzo" also contains ".fw". When a firmware path or 2G
                // option is set, the earlier firmware branch returns before this bank check is
                // reached.
                Int32 index = imageFileName.IndexOf("fw.lzo");

                if (index != -1)
                {
                    path.Append(this.BatchModeFirmwareBank1Path);
                    return path.ToString();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeFirmwareBank2Path))
            {
                Int32 index = imageFileName.IndexOf("fw.lzo");

                if (index != -1)
                {
                    path.Append(this.BatchModeFirmwareBank2Path);
                    return path.ToString();
                }
            }

            #region DTB

            // DTB follows the same priority: the single DTB path first, then bank 1, then bank 2.
            // Only the first non-empty one is used for a ".dtb" name.
            if (!String.IsNullOrEmpty(this.BatchModeDTBFilePath))
            {
                Int32 index = imageFileName.IndexOf(".dtb");

                if (index != -1)
                {
                    path.Append(this.BatchModeDTBFilePath);
                    return path.ToString();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeDTBBank1Path))
            {
                Int32 index = imageFileName.IndexOf(".dtb");

                if (index != -1)
                {
                    path.Append(this.BatchModeDTBBank1Path);
                    return path.ToString();
                }
            }

            if (!String.IsNullOrEmpty(this.BatchModeDTBBank2Path))
            {
                Int32 index = imageFileName.IndexOf(".dtb");

                if (index != -1)
                {
                    path.Append(this.BatchModeDTBBank2Path);
                    return path.ToString();
                }
            }

            #endregion



            // Reached only when no marker check returned. In a golden-image layout every such file
            // maps to a golden image instead of its own name.
            if (IsGoldenImageLayoutSelected())
            {
                // The first golden image is used when it is asked for or when no second one is
                // set. For example, with firstGoldenImage false and BatchGoldenImage2Path set, the
                // second golden image is sent.
                if (firstGoldenImage || String.IsNullOrEmpty(this.BatchGoldenImage2Path))
                    images.Add(this.BatchGoldenImagePath);
                else
                    images.Add(this.BatchGoldenImage2Path);
            }
            else
            {
                // In other layouts the file is sent from the images directory under its own name,
                // e.g. "send " + ImagesDirectory combined with imageFileName.
                return "send " + Path.Combine(ApplicationSettings.ImagesDirectory, imageFileName);
            }


            // Only the golden branch gets here, and it always adds exactly one entry, so this
            // condition holds whenever it is evaluated.
            if (images.Count == 1)
            {
                // The builder still holds the initial "send " prefix. Without clearing it first,
                // the command would read "send send " followed by the golden image path.
                path.Length = 0; // Clear the Builder
                path.Append("send " + images[0]);
            }

            return path.ToString();
        }
    }
}
