/*
 * Checks, before burning, that each image file in the images directory fits the flash partition it
 * will be written to, using a Linux-style mtdparts string. Each Verify method finds its device
 * prefix and splits the text after it on commas. It splits each entry at '(' into a size and a
 * name, and passes them to a board-specific Examine method. The first partition that fails goes to
 * PromptMismatchPartitionSizeNotification, whose answer becomes the result. Each Examine method
 * turns the k or m size into bytes and matches the name by substring in a fixed order. It then
 * compares it with the length of one or more files under ApplicationSettings.ImagesDirectory.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace ImageBurnTool.Classes
{
    public partial class ImageBurnToolController
    {
        //Bran Flakes specific methods
        #region VerifyPartitions

        /// <summary>
        /// Determines if there are any file to partition discrepancy.
        /// </summary>
        private bool VerifyBranFlakesPartitions(string mtdparts)
        {
            // A selected golden image layout skips every size check and reports success without
            // reading mtdparts at all.
            if (IsGoldenImageLayoutSelected())
            {
                return true;
            }

            // Exceptions raised while parsing or examining are caught below, shown in red, logged,
            // and turned into false instead of propagating to the caller.
            try
            {
                int existPos = -1;
                existPos = mtdparts.IndexOf("04000000.spi-flash.0:");
                if (existPos != -1)
                {
                    // Everything after the device prefix is kept. For
                    // "...04000000.spi-flash.0:512k(uboot),4m(kernel)" the remainder is
                    // "512k(uboot),4m(kernel)", which splits into two entries.
                    mtdparts = mtdparts.Substring(existPos + "04000000.spi-flash.0:".Length);
                    string[] partitions = mtdparts.Split(',').ToArray();
                    foreach (string part in partitions)
                    {
                        // The entry is split at its first '('. "512k(uboot)" gives the size "512k"
                        // and the name "(uboot)", with the parenthesis kept on the name. Entries
                        // without '(' are skipped.
                        existPos = part.IndexOf('(');
                        if (existPos != -1)
                        {
                            string partitionSize = part.Substring(0, existPos);
                            string partitionName = part.Substring(existPos);
                            bool partsizeIsOk = ExaminePartitionSize_BranFlakes(partitionName, partitionSize);

                            if (!partsizeIsOk)
                            {
                                // The first partition that fails ends the loop. The answer from
                                // the prompt becomes the result, and later partitions are not
                                // examined, even when the answer is to continue.
                                return PromptMismatchPartitionSizeNotification(partitionName);
                            }
                        }
                    }
                }
                else
                {
                    // Without the device prefix there is no partition list to check, so
                    // verification reports false.
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                string errorMessage = "There was a problem while verifying partition's size" + Environment.NewLine;
                mainForm.DisplayProgressData(errorMessage, Color.Red);
                AppSettings.Logger.Error(errorMessage, ex);
                return false;
            }
        }

        /// <summary>
        /// Reports a size mismatch for one partition and decides whether burning goes on: true to
        /// continue, false to stop.
        /// </summary>
        private bool PromptMismatchPartitionSizeNotification(string partitionName)
        {
            string errorMessage = "There is a mismatch size issue with the following partition:\n";
            errorMessage += partitionName;

            // Batch mode cannot wait for a dialog, so the mismatch is shown in red, logged, and
            // the burn continues.
            if (Program.BatchMode)
            {
                errorMessage += Environment.NewLine + "Continuing the burning process anyway." + Environment.NewLine + Environment.NewLine;
                mainForm.DisplayProgressData(errorMessage, Color.Red);
                AppSettings.Logger.Informaiton(errorMessage);
                return true;
            }
            else
            {
                errorMessage += "\n\nOK - Continue the burning process anyway. Proceed with caution!";
                errorMessage += "\nCancel - Cancel burning process.";
                // The message box blocks until answered. OK continues, and Cancel prints and logs
                // the abort before returning false.
                DialogResult result = MessageBox.Show(errorMessage, "Image file/Partition size mismatch", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return true;
                }
                else if (result == DialogResult.Cancel)
                {
                    string message = Environment.NewLine + Environment.NewLine + "Burning process was aborted" + Environment.NewLine;
                    mainForm.DisplayProgressData(message, Color.Red);
                    AppSettings.Logger.Informaiton(message);
                    return false;
                }
                // Any other dialog result also returns false, but without the abort message.
                return false;
            }
        }

        #endregion

        #region Honeynut specific method

        /// <summary>
        /// Uses the same parsing as the Bran Flakes check, applied to the alt3800_nfc: device.
        /// There is no golden-layout shortcut and no exception handling, so a parse or file error
        /// from ExaminePartitionSize_Honeynut propagates to the caller.
        /// </summary>
        private bool VerifyHoneynutPartitions(string mtdparts)
        {
            int existPos = -1;
            existPos = mtdparts.IndexOf("alt3800_nfc:");
            if (existPos != -1)
            {
                mtdparts = mtdparts.Substring(existPos + "alt3800_nfc:".Length);
                string[] partitions = mtdparts.Split(',').ToArray();
                foreach (string part in partitions)
                {
                    existPos = part.IndexOf('(');
                    if (existPos != -1)
                    {
                        string partitionSize = part.Substring(0, existPos);
                        string partitionName = part.Substring(existPos);
                        bool partsizeIsOk = ExaminePartitionSize_Honeynut(partitionName, partitionSize);

                        if (!partsizeIsOk)
                        {
                            return PromptMismatchPartitionSizeNotification(partitionName);
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion


        #region Honeynut's Sflash partition verfication

        /// <summary>
        /// Looks for alt3800_sflash0: first and tries alt3800_sflash1: only when the first is
        /// absent. When both are present, the text following alt3800_sflash0: is the one checked.
        /// </summary>
        private bool VerifyHoneynutSflashPartitions(string mtdparts)
        {
            int existPos = -1;
            existPos = mtdparts.IndexOf("alt3800_sflash0:");
            if (existPos != -1)
            {
                existPos = mtdparts.IndexOf("alt3800_sflash0:");
                mtdparts = mtdparts.Substring(existPos + "alt3800_sflash0:".Length);
            }
            else
            {
                existPos = mtdparts.IndexOf("alt3800_sflash1:");
                if (existPos != -1)
                {
                    mtdparts = mtdparts.Substring(existPos + "alt3800_sflash1:".Length);
                }
            }
            
            // existPos is still -1 here only when neither sflash prefix was found. It serves as
            // the found flag for both branches above.
            if (existPos != -1)
            {
                string[] partitions = mtdparts.Split(',').ToArray();
                foreach (string part in partitions)
                {
                    existPos = part.IndexOf('(');
                    if (existPos != -1)
                    {
                        string partitionSize = part.Substring(0, existPos);
                        string partitionName = part.Substring(existPos);
                        bool partsizeIsOk = ExaminePartitionSize_HoneynutSflash(partitionName, partitionSize);

                        if (!partsizeIsOk)
                        {
                            return PromptMismatchPartitionSizeNotification(partitionName);
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion


        #region Fruitloop specific method

        /// <summary>
        /// This is the variant for the alt4x00_nfc: device, and each size is judged by
        /// ExaminePartitionSize_Fruitloop. It has no exception handling, like the Honeynut checks.
        /// </summary>
        private bool VerifyFruitloopPartitions(string mtdparts)
        {
            int existPos = -1;
            existPos = mtdparts.IndexOf("alt4x00_nfc:");
            if (existPos != -1)
            {
                mtdparts = mtdparts.Substring(existPos + "alt4x00_nfc:".Length);
                string[] partitions = mtdparts.Split(',').ToArray();
                foreach (string part in partitions)
                {
                    existPos = part.IndexOf('(');
                    if (existPos != -1)
                    {
                        string partitionSize = part.Substring(0, existPos);
                        string partitionName = part.Substring(existPos);
                        bool partsizeIsOk = ExaminePartitionSize_Fruitloop(partitionName, partitionSize);

                        if (!partsizeIsOk)
                        {
                            return PromptMismatchPartitionSizeNotification(partitionName);
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion


        /// <summary>
        /// Returns whether the image for one alt3800 NAND partition fits. Names are matched by
        /// substring in the order written, and a name matching no branch returns false, which the
        /// caller reports as a mismatch.
        /// </summary>
        private bool ExaminePartitionSize_Honeynut(string partitionName, string partitionSize)
        {
            int existPos = -1;
            long num = 0;

            // The size text becomes bytes first: "512k" gives 512 * 1024 = 524288, and "4m" gives
            // 4 * 1024 * 1024 = 4194304. Only lowercase k and m are recognised; any other form,
            // such as "-", leaves num at 0. long.Parse throws if the text before the letter is not
            // a plain integer.
            if (partitionSize.IndexOf('k') != -1)
            {
                existPos = partitionSize.IndexOf('k');
                num = long.Parse(partitionSize.Substring(0, existPos)) * 1024;
            }
            else if (partitionSize.IndexOf('m') != -1)
            {
                existPos = partitionSize.IndexOf('m');
                num = long.Parse(partitionSize.Substring(0, existPos)) * 1024 * 1024;
            }

            // Both SPL images are optional here. Each one that exists must be no larger than the
            // partition, so a file of exactly num bytes passes.
            if (partitionName.IndexOf("spl") != -1)
            {
                string filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-spl.bin.alt3800");
                string filepath2 = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-spl.bin.alt3800.1ecc");
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var b = fileInfo.Length;
                    if (b > num)
                    {
                        return false;
                    }
                }
                if (File.Exists(filepath2))
                {
                    FileInfo fileInfo1 = new FileInfo(filepath2);
                    var c2 = fileInfo1.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
                return true;
            }
            else if (partitionName.IndexOf("uboot1") != -1)
            {
                // FileInfo.Length throws FileNotFoundException when u-boot.bin is missing. The
                // test is strict, so a file exactly the size of the partition falls through to the
                // final false.
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("uboot2") != -1)
            {
                // uboot2 accepts any size, but reading Length still requires u-boot.bin to exist.
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin"));
                var c2 = fileInfo.Length;
                return true;
            }
            else if (partitionName.IndexOf("backup_env") != -1)
            {
                // Environment partitions pass without a file. This branch sits before the env
                // branch because any name containing backup_env also contains env.
                return true;
            }
            else if (partitionName.IndexOf("env") != -1)
            {
                return true;
            }
            else if (partitionName.IndexOf("nvm") != -1)
            {
                // nvm.jffs2.img must exist and be strictly smaller than the partition; otherwise
                // the method falls through to false.
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "nvm.jffs2.img"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("kernel1") != -1)
            {
                // Both kernel slots, kernel1 here and kernel2 below, are measured against the same
                // uImage file with the strict less-than rule.
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "uImage"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("dtb1") != -1)
            {
                // Every *.dtb file in the images directory must be no larger than the partition.
                // If there are no .dtb files, the check passes.
                var parentDirInfo = new DirectoryInfo(ApplicationSettings.ImagesDirectory);
                var subDirInfo = parentDirInfo.GetFiles("*.dtb");

                foreach (var file in subDirInfo)
                {
                    var fileSize = file.Length;
                    if (fileSize > num)
                    {
                        return false;
                    }
                }
                return true;
            }
            else if (partitionName.IndexOf("rootfs1") != -1)
            {
                // rootfs1 and rootfs2 both measure rootfs.jffs2.img, so one oversized file fails
                // both slots.
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "rootfs.jffs2.img"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("kernel2") != -1)
            {
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "uImage"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
           else if (partitionName.IndexOf("dtb2") != -1)
            {
                // The second device-tree slot repeats the dtb1 rule: all *.dtb files must fit, and
                // none present passes.
                var parentDirInfo = new DirectoryInfo(ApplicationSettings.ImagesDirectory);
                var subDirInfo = parentDirInfo.GetFiles("*.dtb");

                foreach (var file in subDirInfo)
                {
                    var fileSize = file.Length;
                    if (fileSize > num)
                    {
                        return false;
                    }
                }
                return true;
            }
            else if (partitionName.IndexOf("rootfs2") != -1)
            {
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "rootfs.jffs2.img"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("modem_fw1") != -1)
            {
                // Both modem firmware slots compare the same ue_lte.fw.lzo file against their own
                // partition sizes.
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw.lzo"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("modem_fw2") != -1)
            {
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw.lzo"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("ua") != -1)
            {
                // ua and tstorage pass without comparing any file. With substring matching, ua is
                // reached only by names that matched none of the earlier keys.
                return true;
            }
            else if (partitionName.IndexOf("tstorage") != -1)
            {
                return true;
            }
                
            // This is reached by a name matching no branch, or by a listed file that is not
            // strictly smaller than its partition.
            return false;
        }

        /// <summary>
        /// This is the serial-flash counterpart of the Honeynut check. It uses the same size
        /// conversion and the same strict less-than rule for files that must exist, and returns
        /// false for names that match nothing.
        /// </summary>
        private bool ExaminePartitionSize_HoneynutSflash(string partitionName, string partitionSize)
        {
            int existPos = -1;
            long num = 0;

            if (partitionSize.IndexOf('k') != -1)
            {
                existPos = partitionSize.IndexOf('k');
                num = long.Parse(partitionSize.Substring(0, existPos)) * 1024;
            }
            else if (partitionSize.IndexOf('m') != -1)
            {
                existPos = partitionSize.IndexOf('m');
                num = long.Parse(partitionSize.Substring(0, existPos)) * 1024 * 1024;
            }

            // The first key found in the name wins, so a name containing several of these keys is
            // measured only against the file of the earliest one. uboot here uses
            // u-boot.bin.alt3800, not u-boot.bin.
            if (partitionName.IndexOf("uboot") != -1)
            {
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin.alt3800"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("env") != -1)
            {
                // env, bdinfo and b_tstorage partitions pass without reading any file.
                return true;
            }
            else if (partitionName.IndexOf("nvm") != -1)
            {
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "nvm.jffs2.img"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("b_kernel") != -1)
            {
                // The kernel partition on serial flash is measured against uImage_multi rather
                // than uImage.
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "uImage_multi"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("b_rootfs") != -1)
            {
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "rootfs.jffs2.img"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("fw") != -1)
            {
                // Any name containing fw is compared with ue_lte.fw.lzo. A missing file throws,
                // and a file equal to the partition size returns false.
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw.lzo"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("b_nvm") != -1)
            {
                FileInfo fileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "nvm.jffs2.img"));
                var c2 = fileInfo.Length;
                if (c2 < num)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("bdinfo") != -1)
            {
                return true;
            }
            else if (partitionName.IndexOf("b_tstorage") != -1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks Cinimini partitions with looser rules than the Honeynut checks. A missing image
        /// file is skipped instead of throwing, and a file equal to the partition size passes. A
        /// name matching no branch returns true. Only an existing file larger than the partition
        /// fails. For example, "-(rootfs)" leaves num at 0, so any non-empty rootfs.jffs2.img
        /// fails.
        /// </summary>
        private bool ExaminePartitionSize_Cinimini(string partitionName, string partitionSize)
        {
            int existPos = -1;
            long num = 0;
            string filepath = string.Empty;

            if (partitionSize.IndexOf('k') != -1)
            {
                existPos = partitionSize.IndexOf('k');
                num = long.Parse(partitionSize.Substring(0, existPos)) * 1024;
            }
            else if (partitionSize.IndexOf('m') != -1)
            {
                existPos = partitionSize.IndexOf('m');
                num = long.Parse(partitionSize.Substring(0, existPos)) * 1024 * 1024;
            }

            // systemHeader_backup is tested before systemHeader because the longer name contains
            // the shorter.
            if (partitionName.IndexOf("systemHeader_backup") != -1)
            {
                // Which backup system header file is measured depends on whether the main form has
                // UART burning enabled.
                if (mainForm.IsBurningUartEnabled())
                {
                    filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "sysHeader_backup_vrm.bin.alt1160");
                }
                else
                {
                    filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "sysHeader_backup.bin.alt1160");
                }
             
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var c2 = fileInfo.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("systemHeader") != -1)
            {
                filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "sysHeader.bin.alt1160");
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var c2 = fileInfo.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("bdinfo") != -1)
            {
                // Every *.brdinf file in the images directory must fit the bdinfo partition. If
                // there are none, the check passes.
                var parentDirInfo = new DirectoryInfo(ApplicationSettings.ImagesDirectory);
                var subDirInfo = parentDirInfo.GetFiles("*.brdinf");
               
                foreach (var file in subDirInfo)
                {
                    var fileSize = file.Length;
                    if (fileSize > num)
                    {
                        return false;
                    }
                }
                return true;
            }
            else if (partitionName.IndexOf("backup_env") != -1)
            {
                // backup_env comes before env for the same containment reason; neither environment
                // partition has a file to measure.
                return true;
            }
            else if (partitionName.IndexOf("env") != -1)
            {
                return true;
            }
            else if (partitionName.IndexOf("uboot_backup") != -1)
            {
                // uboot_backup and uboot both measure u-boot.bin. The backup key comes first
                // because it also contains uboot.
                filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var c2 = fileInfo.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("uboot") != -1)
            {
                filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var c2 = fileInfo.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("pmp") != -1)
            {
                // The pmp partition is measured against pmpBoot.bin.alt1160 when that file exists.
                filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "pmpBoot.bin.alt1160");
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var c2 = fileInfo.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("dtb") != -1)
            {
                // As in the Honeynut check, all *.dtb files must fit the dtb partition, and an
                // empty match passes.
                var parentDirInfo = new DirectoryInfo(ApplicationSettings.ImagesDirectory);
                var subDirInfo = parentDirInfo.GetFiles("*.dtb");

                foreach (var file in subDirInfo)
                {
                    var fileSize = file.Length;
                    if (fileSize > num)
                    {
                        return false;
                    }
                }
                return true;
            }
            else if (partitionName.IndexOf("nvm") != -1)
            {
                filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "nvm.jffs2.img");
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var c2 = fileInfo.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("kernel") != -1)
            {
                // Branch order matters here too. kernel is tested after nvm, and rootfs after
                // kernel, so a name containing several of these keys uses the earliest one.
                filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "uImage");
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var c2 = fileInfo.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("rootfs") != -1)
            {
                filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "rootfs.jffs2.img");
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var c2 = fileInfo.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("modem_fw") != -1)
            {
                // The modem firmware partition is measured against ue_lte.fw.lzo, using the same
                // skip-if-missing rule.
                filepath = Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw.lzo");
                if (File.Exists(filepath))
                {
                    FileInfo fileInfo = new FileInfo(filepath);
                    var c2 = fileInfo.Length;
                    if (c2 > num)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("tstorage") != -1)
            {
                // tstorage passes outright, as an unmatched name would.
                return true;
            }

            // This is reached by the file branches when the file is missing or fits, and by names
            // matching no branch.
            return true;
        }
    }
}
