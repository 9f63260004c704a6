/*
 * Turns an image file name into the "send " command that batch-mode burning issues for it, with
 * one method for CP and one for HB. Each method walks a fixed list of checks. When a batch path
 * field is set and the file name contains that image's marker text, the method returns "send "
 * followed by that path, so the first match wins and the order of checks settles ties. Some image
 * kinds fall back to helper methods, or to layout-defined files under
 * ApplicationSettings.ImagesDirectory, when no override is set. If nothing matches, a golden-image
 * layout yields one of the two golden paths, and any other layout yields the file's own path in
 * the images directory.
 */
using System.Collections.Generic;
using System.Text;
using ImageBurnTool.Forms;

namespace ImageBurnTool.Classes
{
    public partial class CLIManager
    {
        #region Methods (2)

        // Public Methods (2) 

        #region CP

        /// <summary>
        /// This Method returns the required image path to burn in Batch mode.
        /// </summary>
        /// <param name="imageFileName">This parameter is the Image File Name</param>
        /// <returns>Returns the appropriate path for specific image file</returns>
        public string GetRequiredImagePathForBatchMode_CP(string imageFileName, bool firstGoldenImage)
        {
            // Filled only in the golden-image step at the end, which adds exactly one of the two
            // golden paths, so it never holds more than one entry.
            List<string> goldenlist = new List<string>();
            // Every result starts with this prefix. No check below appends to the builder unless
            // it returns right after, so when the golden step is reached the builder still holds
            // just "send ".
            StringBuilder cli = new StringBuilder("send ");

            // Each check here follows the same rule: it applies only when its batch path field is
            // non-empty and the file name contains the marker, tested with case-sensitive IndexOf.
            // Otherwise control falls through to the next check, so a name matching two markers
            // gets the earlier one. A null imageFileName throws at the first marker test that is
            // reached.
            if (!string.IsNullOrEmpty(BatchModeLinuxPath))
            {
                int indIndex = imageFileName.IndexOf("uImage");
                if (indIndex != -1)
                {
                    // Adding a string to the StringBuilder calls its ToString, so this returns
                    // "send " followed by the path. For example, a name containing "uImage" with
                    // BatchModeLinuxPath set yields "send " plus that path.
                    return cli + BatchModeLinuxPath;
                }
            }

            if (!string.IsNullOrEmpty(BatchModeFileSystemPath))
            {
                int indIndex = imageFileName.IndexOf("rootfs");
                if (indIndex != -1)
                {
                    return cli + BatchModeFileSystemPath;
                }
            }

            if (!string.IsNullOrEmpty(BatchModeApplicationFWPath))
            {
                int indIndex = imageFileName.IndexOf("AppFW");
                if (indIndex != -1)
                {
                    return cli + BatchModeApplicationFWPath;
                }
            }

            // Entered when either firmware field is set. Inside, an explicit BatchModeFirmwarePath
            // wins over the NB2G choice. If neither applies because the 2G field holds some other
            // value, the name falls through to the later checks.
            if (!string.IsNullOrEmpty(BatchModeFirmware2G) || !string.IsNullOrEmpty(BatchModeFirmwarePath))
            {
                int indIndex = imageFileName.IndexOf(".fw");
                if (indIndex != -1)
                {
                    // When this field is empty, the outer test guarantees BatchModeFirmware2G is
                    // non-empty, so the Equals call below cannot meet a null.
                    if (!string.IsNullOrEmpty(BatchModeFirmwarePath))
                    {
                        return cli + BatchModeFirmwarePath;
                    }
                    else if (BatchModeFirmware2G.Equals("NB2G"))
                    {

                        // Every product type, including unknown ones, maps to the same NB2G
                        // firmware image in the images directory, whose name is read from the
                        // DefaultBurningLayout_CocoPops_E0_SB layout.
                        switch (CurrentChipTypeProductType)
                        {

                            case "TG":
                                return cli + System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.FwNb2gImageName);
                            case "SB":
                                return cli + System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.FwNb2gImageName);
                            default:
                                return cli + System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.FwNb2gImageName);
                        }
                    }
                }
            }


            // The partition map has no path field of its own. It is redirected only when the 2G
            // field is exactly "NB2G", and then to the layout's NB2G partition-map image in the
            // images directory, whatever the product type. Other values fall through and may end
            // at the default path.
            if (!string.IsNullOrEmpty(BatchModeFirmware2G))
            {
                int indIndex = imageFileName.IndexOf("partmap.bin");
                if (indIndex != -1 && BatchModeFirmware2G.Equals("NB2G"))
                {
                    switch (CurrentChipTypeProductType)
                    {

                        case "TG":
                            return cli + System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.PartitionMapNb2gImageName);
                        case "SB":
                            return cli + System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.PartitionMapNb2gImageName);
                        default:
                            return cli + System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, Forms.Layouts.DefaultBurningLayout_CocoPops_E0_SB.PartitionMapNb2gImageName);
                    }

                }
            }


            // From here on, the matched path is appended to the builder and returned at once,
            // which gives the same "send <path>" text as the concatenation above.
            if (!string.IsNullOrEmpty(BatchModeNVMPath))
            {
                int indIndex = imageFileName.IndexOf("nvm.jffs2");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeNVMPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeConfigFSPath))
            {
                int indIndex = imageFileName.IndexOf("ConfigFS");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeConfigFSPath);
                    return cli.ToString();
                }
            }

            // The two ISE images have separate fields: a name goes to the ise1 path only if it
            // contains "ise1.bin", and likewise for ise2.
            if (!string.IsNullOrEmpty(BatchIse1ImagePath))
            {
                int indIndex = imageFileName.IndexOf("ise1.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchIse1ImagePath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchIse2ImagePath))
            {
                int indIndex = imageFileName.IndexOf("ise2.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchIse2ImagePath);
                    return cli.ToString();
                }
            }

            // With an explicit system header path set, only names containing
            // "sysHeader.bin.alt1255" use it, and a name like "sysHeader_backup.bin.alt1255" does
            // not contain that text, so it falls through. The else branch runs only when the
            // explicit path is empty and a product type is known.
            if (!string.IsNullOrEmpty(BatchModeSystemHeaderPath))
            {
                int indIndex = imageFileName.IndexOf("sysHeader.bin.alt1255");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeSystemHeaderPath);
                    return cli.ToString();
                }
            }
            else if (!string.IsNullOrEmpty(CurrentChipTypeProductType))
            {
                // The main header, backup header and .dh0.bin names all go to
                // GetBatchSystemHeaderImageFilePathForCP, which receives the full name; its result
                // is prefixed with "send ".
                if (imageFileName.IndexOf("sysHeader.bin.alt1255") != -1 || imageFileName.IndexOf("sysHeader_backup.bin.alt1255") != -1 || imageFileName.IndexOf("sysHeader.bin.alt1255.dh0.bin") != -1)
                {
                    return "send " + GetBatchSystemHeaderImageFilePathForCP(imageFileName);
                }
            }

            // The oneSKU config image has no override field. With any product type set, a name
            // containing "oneSKU_config.bin" goes through GetBatchOneSKUImageFilePathForCP, which
            // takes no arguments.
            if (!string.IsNullOrEmpty(CurrentChipTypeProductType))
            {
                if (imageFileName.IndexOf("oneSKU_config.bin") != -1)
                {
                    return "send " + GetBatchOneSKUImageFilePathForCP();
                }
            }

            // Follows the system header pattern: an explicit configuration record path wins.
            // Otherwise, when a product type is known, the result comes from the CP configuration
            // record helper.
            if (!string.IsNullOrEmpty(BatchModeConfigRecordsPath))
            {
                int indIndex = imageFileName.IndexOf("configuration_record.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeConfigRecordsPath);
                    return cli.ToString();
                }
            }
            else if (!string.IsNullOrEmpty(CurrentChipTypeProductType))
            {
                if (imageFileName.IndexOf("configuration_record.bin") != -1)
                {
                    return "send " + GetBatchConfigurationRecordsImageFilePathForCP();
                }
            }

            if (!string.IsNullOrEmpty(BatchModePMPPath))
            {
                int indIndex = imageFileName.IndexOf("pmp.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModePMPPath);
                    return cli.ToString();
                }
            }

            // The markers "mcu_sys_header.bin", "mcu.bin" and "mcu_puk3.bin" do not contain one
            // another, so a name holding only one of them cannot be taken by the wrong MCU check.
            if (!string.IsNullOrEmpty(BatchModeMCUSystemHeaderPath))
            {
                int indIndex = imageFileName.IndexOf("mcu_sys_header.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeMCUSystemHeaderPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeMCUPath))
            {
                int indIndex = imageFileName.IndexOf("mcu.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeMCUPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeMCUPublicKeyPath))
            {
                int indIndex = imageFileName.IndexOf("mcu_puk3.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeMCUPublicKeyPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeROMPublicKeyPath))
            {
                int indIndex = imageFileName.IndexOf("rom_puk1.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeROMPublicKeyPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeModemPublicKeyPath))
            {
                int indIndex = imageFileName.IndexOf("modem_puk2.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeModemPublicKeyPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeIOParPath))
            {
                int indIndex = imageFileName.IndexOf("io_par.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeIOParPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeModemSystemHeaderPath))
            {
                int indIndex = imageFileName.IndexOf("system_header_modem_alt1255.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeModemSystemHeaderPath);
                    return cli.ToString();
                }
            }

            // Any name containing "generic" anywhere matches here, but only if no earlier check
            // has already taken it.
            if (!string.IsNullOrEmpty(BatchGenericPartitionImagePath))
            {
                int indIndex = imageFileName.IndexOf("generic");
                if (indIndex != -1)
                {
                    cli.Append(BatchGenericPartitionImagePath);
                    return cli.ToString();
                }
            }

            // Reached only when no check above matched. In a golden-image layout the file name
            // itself is ignored. The first golden path is used when firstGoldenImage is true or no
            // second path is set; otherwise the second is used. For example, firstGoldenImage
            // false with both paths set selects BatchGoldenImage2Path.
            if (IsGoldenImageLayoutSelected())
            {
                if (firstGoldenImage || string.IsNullOrEmpty(BatchGoldenImage2Path))
                {
                    goldenlist.Add(BatchGoldenImagePath);
                }
                else
                {
                    goldenlist.Add(BatchGoldenImage2Path);
                }
            }
            else
            {
                // Outside a golden layout the name is resolved against the images directory;
                // Path.Combine returns the name unchanged if it is already a rooted path.
                return "send " + System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, imageFileName);
            }

            // On the golden path the list holds one entry, so the builder is reset and rebuilt as
            // "send " plus that path. A null golden path concatenates as empty, giving just "send
            // ".
            if (goldenlist.Count == 1)
            {
                cli.Length = 0;
                cli.Append("send " + goldenlist[0]);
            }

            return cli.ToString();
        }
        #endregion

        #region HB
        /// <summary>
        /// This Method returns the required image path to burn in Batch mode.
        /// </summary>
        /// <param name="imageFileName">This parameter is the Image File Name</param>
        /// <returns>Returns the appropriate path for specific image file</returns>
        public string GetRequiredImagePathForBatchMode_HB(string imageFileName, bool firstGoldenImage)
        {
            // Built the same way as in the CP method: goldenlist gets its single entry only in the
            // final golden step, and cli stays "send " until then.
            List<string> goldenlist = new List<string>();
            StringBuilder cli = new StringBuilder("send ");

            // The HB checks use the same first-match order and case-sensitive substring tests as
            // the CP method. The marker names differ (alt1250 instead of alt1255), and
            // bank-specific fields are checked near the end.
            if (!string.IsNullOrEmpty(BatchModeLinuxPath))
            {
                int indIndex = imageFileName.IndexOf("uImage");
                if (indIndex != -1)
                {
                    return cli + BatchModeLinuxPath;
                }
            }

            if (!string.IsNullOrEmpty(BatchModeFileSystemPath))
            {
                int indIndex = imageFileName.IndexOf("rootfs");
                if (indIndex != -1)
                {
                    return cli + BatchModeFileSystemPath;
                }
            }

            if (!string.IsNullOrEmpty(BatchModeApplicationFWPath))
            {
                int indIndex = imageFileName.IndexOf("AppFW");
                if (indIndex != -1)
                {
                    return cli + BatchModeApplicationFWPath;
                }
            }

            // ".fw2" is tested before ".fw" because any name containing ".fw2" also contains
            // ".fw". With the order swapped, such names would go to BatchModeFirmwarePath whenever
            // it is set. Unlike CP, there is no NB2G branch here.
            if (!string.IsNullOrEmpty(BatchModeFirmware2Path))
            {
                int indIndex = imageFileName.IndexOf(".fw2");
                if (indIndex != -1)
                {
                    return cli + BatchModeFirmware2Path;
                }
            }

            // A name such as "x.fw.lzo" also contains ".fw", so when BatchModeFirmwarePath is set
            // that name is taken here, before the bank firmware checks further down.
            if (!string.IsNullOrEmpty(BatchModeFirmwarePath))
            {
                int indIndex = imageFileName.IndexOf(".fw");
                if (indIndex != -1)
                {
                    return cli + BatchModeFirmwarePath;
                }
            }

            if (!string.IsNullOrEmpty(BatchModeNVMPath))
            {
                int indIndex = imageFileName.IndexOf("nvm.jffs2");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeNVMPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeConfigFSPath))
            {
                int indIndex = imageFileName.IndexOf("ConfigFS");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeConfigFSPath);
                    return cli.ToString();
                }
            }

            // As in CP, the explicit path serves only the main header name. Otherwise, with a
            // known product type, all three header names go to the HB helper with the full name.
            if (!string.IsNullOrEmpty(BatchModeSystemHeaderPath))
            {
                int indIndex = imageFileName.IndexOf("sysHeader.bin.alt1250");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeSystemHeaderPath);
                    return cli.ToString();
                }
            }
            else if (!string.IsNullOrEmpty(CurrentChipTypeProductType))
            {
                if (imageFileName.IndexOf("sysHeader.bin.alt1250") != -1 || imageFileName.IndexOf("sysHeader_backup.bin.alt1250") != -1 || imageFileName.IndexOf("sysHeader.bin.alt1250.dh0.bin") != -1)
                {
                    return "send " + GetBatchSystemHeaderImageFilePathForHB(imageFileName);
                }
            }

            // An explicit configuration record path comes first. Otherwise, when a product type is
            // known, the HB configuration record helper supplies the path.
            if (!string.IsNullOrEmpty(BatchModeConfigRecordsPath))
            {
                int indIndex = imageFileName.IndexOf("configuration_record.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeConfigRecordsPath);
                    return cli.ToString();
                }
            }
            else if (!string.IsNullOrEmpty(CurrentChipTypeProductType))
            {
                if (imageFileName.IndexOf("configuration_record.bin") != -1)
                {
                    return "send " + GetBatchConfigurationRecordsImageFilePathForHB();
                }
            }

            if (!string.IsNullOrEmpty(BatchModePMPPath))
            {
                int indIndex = imageFileName.IndexOf("pmp.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModePMPPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeMCUSystemHeaderPath))
            {
                int indIndex = imageFileName.IndexOf("mcu_sys_header.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeMCUSystemHeaderPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeMCUPath))
            {
                int indIndex = imageFileName.IndexOf("mcu.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeMCUPath);
                    return cli.ToString();
                }
            }

            // In HB, the "ise2.bin" image comes from BatchModeAISEPath and is logged before it is
            // returned. FileInfo.Length throws if the file does not exist, so a missing blob
            // raises an exception here rather than returning a command.
            if (!string.IsNullOrEmpty(BatchModeAISEPath))
            {
                int indIndex = imageFileName.IndexOf("ise2.bin");
                if (indIndex != -1)
                {
                    mainForm.controller.AppSettings.Logger.Informaiton("Burning ISE2 blob");
                    mainForm.controller.AppSettings.Logger.Informaiton("Blob path: " + BatchModeAISEPath);
                    mainForm.controller.AppSettings.Logger.Informaiton("Blob size: " + new System.IO.FileInfo(BatchModeAISEPath).Length.ToString());
                    cli.Append(BatchModeAISEPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeMCUPublicKeyPath))
            {
                int indIndex = imageFileName.IndexOf("mcu_puk3.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeMCUPublicKeyPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeROMPublicKeyPath))
            {
                int indIndex = imageFileName.IndexOf("rom_puk1.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeROMPublicKeyPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeModemPublicKeyPath))
            {
                int indIndex = imageFileName.IndexOf("modem_puk2.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeModemPublicKeyPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeIOParPath))
            {
                int indIndex = imageFileName.IndexOf("io_par.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeIOParPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeModemSystemHeaderPath))
            {
                int indIndex = imageFileName.IndexOf("system_header_modem_alt1250.bin");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeModemSystemHeaderPath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchGenericPartitionImagePath))
            {
                int indIndex = imageFileName.IndexOf("generic");
                if (indIndex != -1)
                {
                    cli.Append(BatchGenericPartitionImagePath);
                    return cli.ToString();
                }
            }

            // The bank fields reuse earlier markers. A "uImage" or "rootfs" name reaches its bank
            // checks only when the plain Linux or file system field is empty. Bank 1 then shadows
            // bank 2: with both set, the name always gets the bank 1 path. The same order holds
            // for fw.lzo below.
            if (!string.IsNullOrEmpty(BatchModeLinuxBank1Path))
            {
                int indIndex = imageFileName.IndexOf("uImage");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeLinuxBank1Path);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeLinuxBank2Path))
            {
                int indIndex = imageFileName.IndexOf("uImage");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeLinuxBank2Path);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeFileSystemBank1Path))
            {
                int indIndex = imageFileName.IndexOf("rootfs");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeFileSystemBank1Path);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeFileSystemBank2Path))
            {
                int indIndex = imageFileName.IndexOf("rootfs");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeFileSystemBank2Path);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeFirmwareBank1Path))
            {
                int indIndex = imageFileName.IndexOf("fw.lzo");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeFirmwareBank1Path);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeFirmwareBank2Path))
            {
                int indIndex = imageFileName.IndexOf("fw.lzo");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeFirmwareBank2Path);
                    return cli.ToString();
                }
            }

            // Three .dtb fields are tried in order: the plain DTB path, then bank 1, then bank 2.
            // The first non-empty one wins for any name containing ".dtb".
            if (!string.IsNullOrEmpty(BatchModeDTBFilePath))
            {
                int indIndex = imageFileName.IndexOf(".dtb");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeDTBFilePath);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeDTBBank1Path))
            {
                int indIndex = imageFileName.IndexOf(".dtb");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeDTBBank1Path);
                    return cli.ToString();
                }
            }

            if (!string.IsNullOrEmpty(BatchModeDTBBank2Path))
            {
                int indIndex = imageFileName.IndexOf(".dtb");
                if (indIndex != -1)
                {
                    cli.Append(BatchModeDTBBank2Path);
                    return cli.ToString();
                }
            }

            // Uses the same golden selection as CP: the first golden path, unless firstGoldenImage
            // is false and a second path is set.
            if (IsGoldenImageLayoutSelected())
            {
                if (firstGoldenImage || string.IsNullOrEmpty(BatchGoldenImage2Path))
                {
                    goldenlist.Add(BatchGoldenImagePath);
                }
                else
                {
                    goldenlist.Add(BatchGoldenImage2Path);
                }
            }
            else
            {
                // Non-golden fallback, resolved under the images directory as in CP.
                return "send " + System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, imageFileName);
            }

            // There is always one entry here, so the builder is rebuilt as "send " plus the chosen
            // golden path.
            if (goldenlist.Count == 1)
            {
                cli.Length = 0;
                cli.Append("send " + goldenlist[0]);
            }

            return cli.ToString();
        }
        #endregion
        #endregion Methods
    }
}
