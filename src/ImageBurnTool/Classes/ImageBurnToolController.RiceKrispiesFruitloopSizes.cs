/*
 * Decides whether the image files in ApplicationSettings.ImagesDirectory fit the partitions of two
 * board layouts, with one method per layout. Each method turns a size string carrying a 'k' or 'm'
 * unit into bytes. It then matches the partition name by substring against an ordered chain of
 * names and compares the length of the matching image file or files with that byte count. The
 * RiceKrispies check lets missing files and unknown partition names pass, treats a '-' size as 25
 * MB, and fails only on a file strictly larger than the partition. The Fruitloop check fails
 * unknown names and, for most single-file partitions, requires the file to be strictly smaller
 * than the partition. Neither method keeps state between calls, and both read the images directory
 * afresh on every call.
 */
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Management;
using System.Collections.Concurrent;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace ImageBurnTool.Classes
{
    public partial class ImageBurnToolController
    {
        /// <summary>
        /// Examines the partition name and partition size to determine if the image is too big to fit into the partition (RiceKrispies version).
        /// </summary>
        /// <param name="partitionName">The name of the partition.</param>
        /// <param name="partitionSize">The size of the partition.</param>
        /// <returns>True if the image will fit in the partition; false otherwise.</returns>
        private bool ExaminePartitionSize_RiceKrispies(string partitionName, string partitionSize)
        {
            int charIndex = -1;
            // Stays 0 when the size string holds none of 'k', 'm' or '-'. In that case every later
            // comparison fails for any existing image file of one byte or more, while the
            // partitions that return true by name alone still pass.
            long partitionSizeInBytes = 0;
            // Reused by every branch below for each candidate path in turn; only the path being
            // tested at the moment matters.
            string imageFileNameAndPath = String.Empty;

            //Process the partition size value.
            if (partitionSize.IndexOf('k') != -1)
            {
                // The search is case-sensitive and takes the first 'k', so "256k" gives the prefix
                // "256" and 256 * 1024 = 262144 bytes. A prefix that is not a whole number, such
                // as "1.5k", makes long.Parse throw FormatException, and a value beyond the range
                // of long throws OverflowException. Neither exception is caught in this method.
                charIndex = partitionSize.IndexOf('k');
                partitionSizeInBytes = (long.Parse(partitionSize.Substring(0, charIndex)) * 1024);        //KB
            }
            else if (partitionSize.IndexOf('m') != -1)
            {
                // Reached only when the string has no 'k'. For "4m" the result is 4 * 1024 * 1024
                // = 4194304 bytes. Because 'k' is tested first, a string holding both letters is
                // read as kilobytes.
                charIndex = partitionSize.IndexOf('m');
                partitionSizeInBytes = (long.Parse(partitionSize.Substring(0, charIndex)) * 1024 * 1024);        //MB
            }
            else if (partitionSize.IndexOf('-') != -1)
            {
                // The dash case is tried only after 'k' and 'm', so a string such as "-5k" is
                // parsed as kilobytes, giving -5 * 1024 = -5120. Every existing image exceeds that
                // value.
                charIndex = partitionSize.IndexOf('-');
                //Just artificially set the partitionSizeInBytes variable to 25Mb since some partitions are undefined.
                partitionSizeInBytes = (long)(25 * 1024 * 1024);        //MB.
                // Only this dash case writes a log message; the 'k' and 'm' branches log nothing.
                AppSettings.Logger.Informaiton(partitionName + " partition size is undefined, setting the restriction size to 25Mb.");
            }

            //Set the image file name based on the partition name.
            if (partitionName.IndexOf("systemHeader_backup") != -1)
            {
                //Check the XPAA version for TG-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1250_D0_TG.bin");
                // This branch has to be tested before the plain "systemHeader" branch, because
                // every name containing "systemHeader_backup" also contains "systemHeader". Each
                // variant file is measured only if it is present, so a missing variant never
                // causes failure, and only the variants actually in the directory are compared.
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    // The test is strictly greater, so an image exactly the size of the partition
                    // passes. For a 256k partition, a 262144-byte file fits and a 262145-byte file
                    // returns false. The first oversized variant ends the method at once, without
                    // checking the rest.
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1250_D0_BZ.bin");
                // The D0 and E0 infixes combined with the TG, BZ, ST and SB suffixes give six
                // candidate names in each system header branch. Each name is tested independently,
                // so their order only decides which oversized file ends the check first.
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for TG-SP Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1250_E0_TG.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-SPY Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1250_E0_BZ.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ3-SPY (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1250_E0_ST.bin");
                // Same pattern as the blocks above, with the E0 infix and ST suffix.
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
                //Check the XPAA version for SDI (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1250_E0_SB.bin");
                // The last variant. If it is absent or fits, control leaves the if-chain and
                // reaches the final return true.
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("systemHeader_DH0") != -1)
            {
                //Check the XPAA version for TG-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1250_D0_TG.bin");
                // Same six variant files as the backup branch, with the dh0 infix. This branch
                // also has to precede the plain "systemHeader" test, because that substring is
                // contained in "systemHeader_DH0".
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1250_D0_BZ.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for TG-SP Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1250_E0_TG.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-SPY Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1250_E0_BZ.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ3-SPY (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1250_E0_ST.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
                //Check the XPAA version for SDI (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1250_E0_SB.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("systemHeader") != -1)
            {
                //Check the XPAA version for TG-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1250_D0_TG.bin");
                // Reached for any name that contains "systemHeader" but matched neither of the two
                // more specific branches above. Those names are measured against the files without
                // a backup or dh0 infix.
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1250_D0_BZ.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for TG-SP Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1250_E0_TG.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-SPY Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1250_E0_BZ.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ3-SPY (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1250_E0_ST.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
                //Check the XPAA version for SDI (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1250_E0_SB.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("bdinfo") != -1)
            {
                // For bdinfo and the other branches that return true at once, no image file is
                // measured. Their size string is still parsed above, so a malformed size can throw
                // even for these partitions.
                return true;
            }
            else if (partitionName.IndexOf("env") != -1)
            {
                return true;
            }
            else if (partitionName.IndexOf("backup_env") != -1)
            {
                return true;
            }
            else if (partitionName.IndexOf("uboot_backup") != -1)
            {
                // Tested before "uboot" because every name containing "uboot_backup" also contains
                // "uboot". The backup partition is measured against u-boot-backup.bin rather than
                // u-boot.bin.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-backup.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("uboot") != -1)
            {
                // This is a single-file branch. A missing u-boot.bin is not an error and leaves
                // the result true.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("pmp_dh0") != -1)
            {
                // pmp_dh0 is tested ahead of pmp, so the dh0 partition passes without the pmp.bin
                // size check that the next branch applies.
                return true;
            }
            else if (partitionName.IndexOf("pmp") != -1)
            {
                // Reached for any other name containing "pmp".
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "pmp.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("io_par") != -1)
            {
                // The io_par partition is measured against io_par.bin; an absent file passes.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "io_par.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("reserved1") != -1)
            {
                return true;
            }
            else if (partitionName.IndexOf("reserved2") != -1)
            {
                return true;
            }
            else if (partitionName.IndexOf("vrm_scratchpad") != -1)
            {
                // reserved1, reserved2 and vrm_scratchpad are accepted by name with no file
                // comparison.
                return true;
            }
            else if (partitionName.IndexOf("app_fw") != -1)
            {
                // The app_fw partition is measured against AppFW_flash.bin.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "AppFW_flash.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("modem_fw2") != -1)
            {
                // modem_fw2 comes first because "modem_fw" is contained in it. The second firmware
                // partition is measured against ue_lte.fw2, and the first against ue_lte.fw in the
                // next branch.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw2");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("modem_fw") != -1)
            {
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("ise1") != -1)
            {
                // The ise1 partition is measured against ise1.bin.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "ise1.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_fs") != -1)
            {
                // The config_fs partition is measured against ConfigFS.bin.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "ConfigFS.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_record_backup") != -1)
            {
                //Check the XPAA version for TG-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_D0_TG.bin");
                // config_record_backup precedes config_record because the shorter name is
                // contained in it. Both branches measure the same six config_record files and
                // differ only in the partition size they are given.
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_D0_BZ.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for TG-SP Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_TG.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-SPY Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_BZ.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ3-SPY (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_ST.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
                //Check the XPAA version for SDI (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_SB.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_record") != -1)
            {
                //Check the XPAA version for TG-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_D0_TG.bin");
                // Same six files as the backup branch above, compared with this partition's own
                // size.
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-TV Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_D0_BZ.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for TG-SP Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_TG.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ-SPY Domestic (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_BZ.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                //Check the XPAA version for BZ3-SPY (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_ST.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
                //Check the XPAA version for SDI (Alt1250).
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_SB.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("map1") != -1)
            {
                // map1 and map2 are accepted by name with no file comparison.
                return true;
            }
            else if (partitionName.IndexOf("map2") != -1)
            {
                return true;
            }
            else if (partitionName.IndexOf("modem_sys_header") != -1)
            {
                // The modem system header partition has a single image,
                // system_header_modem_alt1250.bin, rather than the six variants used by the other
                // system header branches.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_modem_alt1250.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu_sys_header") != -1)
            {
                // mcu_sys_header and mcu_puk3 are both tested before the plain "mcu" branch, which
                // would otherwise take those names and measure mcu.bin instead.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "mcu_sys_header.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_fs") != -1)
            {
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "ConfigFS.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("modem_puk2") != -1)
            {
                // modem_puk2 is measured against modem_puk2.bin.
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "modem_puk2.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu_puk3") != -1)
            {
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "mcu_puk3.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu") != -1)
            {
                // Reached for any remaining name containing "mcu".
                imageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "mcu.bin");
                if (File.Exists(imageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(imageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }

            // Every path that did not return earlier ends here. Unknown names, images that fit and
            // missing image files all count as fitting.
            return true;
        }

        /// <summary>
        /// Examines the partition name and partition size to determine if the image is too big to fit into the partition (Fruitloop version).
        /// </summary>
        /// <param name="partitionName">The name of the partition.</param>
        /// <param name="partitionSize">The size of the partition.</param>
        /// <returns>True if the image will fit in the partition; false otherwise.</returns>
        private bool ExaminePartitionSize_Fruitloop(string partitionName, string partitionSize)
        {
            int charIndex = -1;
            // Only 'k' and 'm' units are read here. A dash or any other form leaves the value at
            // 0, with no 25 MB default and no log message, so most size-checked partitions below
            // then fail.
            long partitionSizeInBytes = 0;

            //Process the partition size value.
            if (partitionSize.IndexOf('k') != -1)
            {
                // Same parsing as the RiceKrispies check: the search is case-sensitive and uses
                // the first 'k', so "128k" gives 128 * 1024 = 131072 bytes. A non-numeric prefix
                // throws FormatException.
                charIndex = partitionSize.IndexOf('k');
                partitionSizeInBytes = (long.Parse(partitionSize.Substring(0, charIndex)) * 1024);        //KB
            }
            else if (partitionSize.IndexOf('m') != -1)
            {
                charIndex = partitionSize.IndexOf('m');
                partitionSizeInBytes = (long.Parse(partitionSize.Substring(0, charIndex)) * 1024 * 1024);        //MB
            }

            //Set the image file name based on the partition name.
            if (partitionName.IndexOf("spl") != -1)
            {
                // "spl" is the first name tested, so any partition name containing those three
                // letters takes this branch. Both SPL files are optional, and each one present
                // must fit.
                string Existing_splImageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-spl.bin.alt3800");
                string New_splImageFileNameAndPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-spl.bin.alt3800.1ecc");
                if (File.Exists(Existing_splImageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(Existing_splImageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                // Again a strictly-greater test, so here an SPL file equal in size to the
                // partition passes, unlike the strictly-less tests used by most branches below.
                if (File.Exists(New_splImageFileNameAndPath))
                {
                    FileInfo ImageFileInfo = new FileInfo(New_splImageFileNameAndPath);
                    long ImageFileSize = ImageFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                // Reached when neither SPL file exists or every present one fits.
                return true;
            }
            else if (partitionName.IndexOf("uboot1") != -1)
            {
                // Unlike the RiceKrispies branches, this one reads Length without checking for the
                // file first. A missing u-boot.bin therefore makes FileInfo.Length throw
                // FileNotFoundException out of the method.
                FileInfo ImageFileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin"));
                long ImageFileSize = ImageFileInfo.Length;
                // The test is strictly less. A 262144-byte u-boot.bin in a "256k" partition
                // (262144 bytes) does not fit, and control falls through to the final return
                // false.
                if (ImageFileSize < partitionSizeInBytes)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("uboot2") != -1)
            {
                // This branch returns true whatever the partition size. The Length read only
                // matters by throwing FileNotFoundException when u-boot.bin is absent.
                FileInfo ImageFileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin"));
                long ImageFileSize = ImageFileInfo.Length;
                return true;
            }
            else if (partitionName.IndexOf("backup_env") != -1)
            {
                // backup_env is tested before env, which it contains. Both are accepted with no
                // size check.
                return true;
            }
            else if (partitionName.IndexOf("env") != -1)
            {
                return true;
            }
            else if (partitionName.IndexOf("nvm") != -1)
            {
                // nvm is the only single-file branch that tolerates a missing image. A missing
                // file counts as size 0, which passes whenever the parsed partition size is
                // positive and fails when the size string had no unit.
                FileInfo ImageFileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "nvm.jffs2.img"));
                long ImageFileSize = ImageFileInfo.Exists ? ImageFileInfo.Length : 0;
                if (ImageFileSize < partitionSizeInBytes)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("kernel1") != -1)
            {
                // kernel1 and kernel2 are both measured against the same uImage file. A missing
                // uImage throws FileNotFoundException from the Length read.
                FileInfo ImageFileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "uImage"));
                long ImageFileSize = ImageFileInfo.Length;
                if (ImageFileSize < partitionSizeInBytes)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("dtb1") != -1)
            {
                //Have to search for any DTB file.
                DirectoryInfo ImageDirectoryInfo = new DirectoryInfo(ApplicationSettings.ImagesDirectory);
                // GetFiles searches only the top level of the images directory. Every .dtb found
                // must fit, and an empty result passes. On Windows, a pattern with a three-letter
                // extension also matches longer extensions that begin with those letters.
                FileInfo[] DTB_FileInfos = ImageDirectoryInfo.GetFiles("*.dtb");
                foreach (var ItemFileInfo in DTB_FileInfos)
                {
                    long ImageFileSize = ItemFileInfo.Length;
                    // Strictly greater, so a device tree file exactly the size of the partition is
                    // accepted.
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                return true;
            }
            else if (partitionName.IndexOf("rootfs1") != -1)
            {
                // rootfs1 and rootfs2 are both measured against rootfs.jffs2.img. The file must
                // exist and be strictly smaller than the partition, otherwise the method throws or
                // falls through to false.
                FileInfo ImageFileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "rootfs.jffs2.img"));
                long ImageFileSize = ImageFileInfo.Length;
                if (ImageFileSize < partitionSizeInBytes)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("kernel2") != -1)
            {
                FileInfo ImageFileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "uImage"));
                long ImageFileSize = ImageFileInfo.Length;
                if (ImageFileSize < partitionSizeInBytes)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("dtb2") != -1)
            {
                //Have to search for any DTB file.
                DirectoryInfo ImageDirectoryInfo = new DirectoryInfo(ApplicationSettings.ImagesDirectory);
                // Same device tree scan as dtb1, applied to the second partition's size.
                FileInfo[] DTB_FileInfos = ImageDirectoryInfo.GetFiles("*.dtb");
                foreach (var ItemFileInfo in DTB_FileInfos)
                {
                    long ImageFileSize = ItemFileInfo.Length;
                    if (ImageFileSize > partitionSizeInBytes)
                    {
                        return false;
                    }
                }

                return true;
            }
            else if (partitionName.IndexOf("rootfs2") != -1)
            {
                FileInfo ImageFileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "rootfs.jffs2.img"));
                long ImageFileSize = ImageFileInfo.Length;
                if (ImageFileSize < partitionSizeInBytes)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("modem_fw1") != -1)
            {
                // Both modem firmware partitions are measured against the same ue_lte.fw.lzo file.
                // A missing file throws FileNotFoundException from the Length read.
                FileInfo ImageFileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw.lzo"));
                long ImageFileSize = ImageFileInfo.Length;
                if (ImageFileSize < partitionSizeInBytes)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("modem_fw2") != -1)
            {
                FileInfo ImageFileInfo = new FileInfo(Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw.lzo"));
                long ImageFileSize = ImageFileInfo.Length;
                if (ImageFileSize < partitionSizeInBytes)
                {
                    return true;
                }
            }
            else if (partitionName.IndexOf("ua") != -1)
            {
                // "ua" is a short substring tested after every more specific name. It therefore
                // catches any remaining name containing those two letters and accepts it with no
                // size check.
                return true;
            }
            else if (partitionName.IndexOf("tstorage") != -1)
            {
                // tstorage is accepted by name with no file comparison.
                return true;
            }

            // Unlike the RiceKrispies check, an unmatched name fails here. So does every
            // single-file branch whose image is not strictly smaller than the partition.
            return false;
        }
    }
}
