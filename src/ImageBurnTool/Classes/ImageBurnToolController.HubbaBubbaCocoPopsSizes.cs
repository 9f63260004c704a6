/*
 * Holds two private checks that decide whether firmware image files in
 * ApplicationSettings.ImagesDirectory fit within a partition's declared size. Each check takes a
 * partition name and a size string and turns the size into a byte limit. It then picks a branch by
 * the first name fragment the name contains and compares the lengths of that branch's image files
 * with the limit. Each returns false as soon as one existing image is larger than the limit, and
 * true otherwise, including when the file is missing or the name matches no checked branch.
 * _HubbaBubba looks up alt1250 file names with one file per header or config record, while
 * _CocoPops looks up alt1255 names with up to four suffixed variants each. Neither keeps state
 * between calls, and the only side effect is a log line when the size is given as '-'.
 */
using ImageBurnTool.Classes;
using System;
using System.IO;
using System.Management;
using System.Net.Sockets;
using ImageBurnTool;
using ImageBurnTool.Forms;

namespace ImageBurnTool.Classes
{
    public partial class ImageBurnToolController
    {

        /// <summary>
        /// Returns false only when an image file tied to the partition exists and its length in
        /// bytes is greater than the parsed limit; an image of exactly the limit passes. A missing
        /// file, a name that matches no checked fragment, or a branch that only holds a comment all
        /// give true. partitionSize is read as a decimal number followed by a lowercase 'k' or 'm',
        /// or as '-' for an undefined size.
        /// </summary>
        private bool ExaminePartitionSize_HubbaBubba(string partitionName, string partitionSize)
        {
            // Position of the unit character in partitionSize; in the k and m cases the digits
            // before it are what gets parsed.
            int indexOfKBToken = -1;
            // Byte limit the image lengths are compared against. It stays 0 when partitionSize
            // contains none of 'k', 'm' or '-', so in that case any existing image of one byte or
            // more makes the method return false.
            long nPartitionSizeInBytes = 0;

            // Full path of the image being checked; each checking branch sets it before calling
            // File.Exists.
            string strFwImage = string.Empty;

            // The unit tests run in order and only the first hit counts. They look for the
            // character anywhere in the string and are case-sensitive, so 'K' or 'M' is not
            // recognised and leads to a limit of 0.
            if (partitionSize.IndexOf('k') != -1)
            {
                indexOfKBToken = partitionSize.IndexOf('k');
                // Kilobytes: the text before the first 'k' is parsed and multiplied by 1024, so
                // "512k" gives 512 * 1024 = 524288 bytes. long.Parse throws FormatException if
                // that text is empty or not an integer, as with "k" or "1.5k".
                nPartitionSizeInBytes = (long.Parse(partitionSize.Substring(0, indexOfKBToken)) * 1024);
            }
            else if (partitionSize.IndexOf('m') != -1)
            {
                indexOfKBToken = partitionSize.IndexOf('m');
                // Megabytes: the number before the first 'm' is multiplied by 1024 * 1024, so "2m"
                // gives 2097152 bytes. This branch is reached only when the string has no 'k'.
                nPartitionSizeInBytes = (long.Parse(partitionSize.Substring(0, indexOfKBToken)) * 1024 * 1024);
            }
            else if (partitionSize.IndexOf('-') != -1)
            {
                // A '-' marks an undefined size; the limit falls back to 26214400 bytes, which is
                // 25 * 1024 * 1024.
                indexOfKBToken = partitionSize.IndexOf('-');
                // The patition size was not defined, so let's just use 25Mb as default (which is the default from the system header generator),
                // so assume that there are no system headers that are bigger than 25Mb, since it wasn't defined.
                nPartitionSizeInBytes = 26214400;
                // Logs the fallback with the partition name, so the 25Mb limit shows up in the
                // log; the k and m cases log nothing.
                AppSettings.Logger.Informaiton(partitionName + " partition size is undefined, setting the restriction size to 25Mb.");
            }

            // The name is matched with substring searches in this fixed order, and the first
            // fragment found picks the branch. Longer fragments must come before shorter ones they
            // contain: "systemHeader_backup" and "systemHeader_DH0" are tested before
            // "systemHeader", otherwise a backup header name would be checked against the primary
            // header image. string.IndexOf(string) is case-sensitive here.
            if (partitionName.IndexOf("systemHeader_backup") != -1)
            {
                // Only this one backup header image is looked up; if it is absent from the images
                // directory, the check is skipped and the method goes on to return true.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1250_E0_SB.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    // Strictly greater: a 26214400-byte image against the '-' fallback limit of
                    // 26214400 still passes.
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("systemHeader_DH0") != -1)
            {
                // The DH0 header image for this method; names containing "systemHeader_DH0" never
                // reach the plain systemHeader branch below, because this test comes first.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "sysHeader.bin.alt1250.dh0.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("systemHeader") != -1)
            {
                // Primary system header image, reached for any name that contains "systemHeader"
                // but neither of the two longer fragments above.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1250_E0_SB.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                         return false;
                    }
                }
            }
            else if (partitionName.IndexOf("hbsb_rom_puk1") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("bdinfo") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("env") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("backup_env") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("uboot_backup") != -1)
            {
                // "uboot_backup" must stay ahead of "uboot", since every uboot_backup name also
                // contains uboot and would otherwise be checked against u-boot.bin. Partitions
                // caught by the comment-only branches above go straight to return true without any
                // file lookup.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-backup.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("uboot") != -1)
            {
                // Main bootloader image, for names containing "uboot" that do not contain
                // "uboot_backup".
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("pmp_dh0") != -1)
            {
            }
            else if (partitionName.IndexOf("pmp") != -1)
            {
                // Reached only for pmp names without "pmp_dh0": the empty pmp_dh0 branch above
                // catches those first, so a pmp_dh0 partition is not compared with pmp.bin or with
                // any other file.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "pmp.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("io_par") != -1)
            {
                // io_par names are compared with io_par.bin; as in the other single-file branches,
                // an absent file means no check.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "io_par.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_record_backup") != -1)
            {
                // The backup config record is checked against the same
                // config_record_ALT1250_E0_SB.bin file as the primary record below, so both
                // partitions need room for that one image. This branch must precede the plain
                // "config_record" test, which every backup name also matches.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_SB.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_record") != -1)
            {
                // Primary config record, for names containing "config_record" but not
                // "config_record_backup".
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1250_E0_SB.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("modem_sys_header") != -1)
            {
                // "modem_sys_header" is spelled with underscores, so the "systemHeader" tests
                // above never match it; it reaches this branch and is compared with the alt1250
                // modem header image.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_modem_alt1250.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu_sys_header") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("config_fs") != -1)
            {
                // config_fs names are compared with ConfigFS.bin. The empty mcu_sys_header branch
                // just above catches that header before the later "mcu" test, so it is not
                // compared with mcu.bin.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "ConfigFS.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("modem_puk2") != -1)
            {
                // modem_puk2 is checked in this method, against modem_puk2.bin, whereas _CocoPops
                // lets it pass without a lookup.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "modem_puk2.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("map1") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("map2") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("vrm_scratchpad") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("modem_fw2") != -1)
            {
                // "modem_fw2" is tested ahead of "modem_fw" because a modem_fw2 name also contains
                // modem_fw; here it is compared with ue_lte.fw2 instead of ue_lte.fw. The map1,
                // map2 and vrm_scratchpad names above pass without a lookup.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw2");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("modem_fw") != -1)
            {
                // Names containing "modem_fw" without the trailing 2 are compared with ue_lte.fw.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("app_fw") != -1)
            {
                // app_fw names are checked against AppFW_flash.bin.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "AppFW_flash.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu_puk3") != -1)
            {
                // "mcu_puk3" precedes the plain "mcu" test for the same reason as the other longer
                // fragments: a mcu_puk3 name would otherwise be checked against mcu.bin.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "mcu_puk3.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu") != -1)
            {
                // Any remaining name containing "mcu", apart from mcu_sys_header and mcu_puk3
                // caught earlier, is compared with mcu.bin.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "mcu.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("reserved1") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("reserved2") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("nvm") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("ise1") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }


            // Reached when no existing image exceeded the limit. This includes names such as
            // reserved1, reserved2, nvm or ise1, whose branches only hold a comment, and names
            // that match none of the fragments.
            return true;
        }

        /// <summary>
        /// Uses the same parsing and the same true/false rules as _HubbaBubba with a different
        /// image set. System headers and config records are each checked against up to four files
        /// with _TG, _BZ, _ST and _SB suffixes. The method returns false at the first existing one
        /// that is too large, so the remaining variants are not examined.
        /// </summary>
        private bool ExaminePartitionSize_CocoPops(string partitionName, string partitionSize)
        {
            int indexOfKBToken = -1;
            // As in _HubbaBubba, a size string with no 'k', 'm' or '-' leaves this limit at 0, so
            // any non-empty image found fails the check.
            long nPartitionSizeInBytes = 0;

            string strFwImage = string.Empty;

            // Unit detection uses the same first-match, case-sensitive search, so "64k" becomes
            // 65536 bytes and "4m" becomes 4194304 bytes.
            if (partitionSize.IndexOf('k') != -1)
            {
                indexOfKBToken = partitionSize.IndexOf('k');
                nPartitionSizeInBytes = (long.Parse(partitionSize.Substring(0, indexOfKBToken)) * 1024);
            }
            else if (partitionSize.IndexOf('m') != -1)
            {
                indexOfKBToken = partitionSize.IndexOf('m');
                nPartitionSizeInBytes = (long.Parse(partitionSize.Substring(0, indexOfKBToken)) * 1024 * 1024);
            }
            else if (partitionSize.IndexOf('-') != -1)
            {
                // Undefined size: falls back to 26214400 bytes (25 * 1024 * 1024) and logs it, as
                // in _HubbaBubba.
                indexOfKBToken = partitionSize.IndexOf('-');
                // The patition size was not defined, so let's just use 25Mb as default (which is the default from the system header generator),
                // so assume that there are no system headers that are bigger than 25Mb, since it wasn't defined.
                nPartitionSizeInBytes = 26214400;
                AppSettings.Logger.Informaiton(partitionName + " partition size is undefined, setting the restriction size to 25Mb.");
            }

            // Branch order follows _HubbaBubba, so the longer header fragments again win over
            // "systemHeader". Here each of the four backup header variants is looked up in turn:
            // absent ones are skipped, and every one that exists must fit within the same limit.
            if (partitionName.IndexOf("systemHeader_backup") != -1)
            {
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1255_TG.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                // The second variant is reached only if the first one passed or was absent.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1255_BZ.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1255_SB.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup_alt1255_ST.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
                
            }
            else if (partitionName.IndexOf("systemHeader_DH0") != -1)
            {
                // DH0 headers use the same four-file scheme in TG, BZ, ST, SB order. The order
                // only decides which oversized file ends the method, not the final result.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1255_TG.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1255_BZ.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1255_ST.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_dh0_alt1255_SB.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

            }
            else if (partitionName.IndexOf("systemHeader") != -1)
            {
                // Primary header variants, for names containing "systemHeader" but neither longer
                // fragment; if none of the four files exists, the partition passes.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1255_TG.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1255_BZ.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1255_ST.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_alt1255_SB.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("hbsb_rom_puk1") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("bdinfo") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("env") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("backup_env") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("uboot_backup") != -1)
            {
                // The bootloader, pmp and io_par checks match _HubbaBubba file for file. This
                // includes testing uboot_backup before uboot and the empty pmp_dh0 branch that
                // keeps pmp_dh0 names away from pmp.bin.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-backup.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("uboot") != -1)
            {
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("pmp_dh0") != -1)
            {
            }
            else if (partitionName.IndexOf("pmp") != -1)
            {
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "pmp.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("io_par") != -1)
            {
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "io_par.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_record_backup") != -1)
            {
                // The backup and primary config record partitions are both checked against the
                // same four config_record_ALT1255 files, so each file must fit both partition
                // sizes. The backup test stays first because every backup name also contains
                // "config_record".
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1255_TG.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1255_BZ.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1255_ST.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1255_SB.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
                
            }
            else if (partitionName.IndexOf("config_record") != -1)
            {
                // Primary config record variants; any one that exists and is larger than the limit
                // makes the method return false.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1255_TG.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1255_BZ.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1255_ST.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }

                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_ALT1255_SB.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("modem_sys_header") != -1)
            {
                // modem_sys_header is compared with the alt1255 modem header image; the underscore
                // spelling keeps it out of the systemHeader branches.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_modem_alt1255.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu_sys_header") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("config_fs") != -1)
            {
                // config_fs uses the same ConfigFS.bin file name as _HubbaBubba. After this
                // branch, modem_puk2, map1, map2 and vrm_scratchpad names pass without any file
                // lookup.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "ConfigFS.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("modem_puk2") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("map1") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("map2") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("vrm_scratchpad") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("modem_fw") != -1)
            {
                // There is no modem_fw2 test in this method, so every name containing "modem_fw",
                // including a modem_fw2 name, is compared with ue_lte.fw.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "ue_lte.fw");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("app_fw") != -1)
            {
                // app_fw names are checked against AppFW_flash.bin.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "AppFW_flash.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu_puk3") != -1)
            {
                // mcu_puk3 stays ahead of the plain mcu test, so its name is compared with
                // mcu_puk3.bin rather than mcu.bin.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "mcu_puk3.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu") != -1)
            {
                // Remaining mcu names are compared with mcu.bin; mcu_sys_header was caught earlier
                // by its empty branch.
                strFwImage = Path.Combine(ApplicationSettings.ImagesDirectory, "mcu.bin");
                if (File.Exists(strFwImage))
                {
                    FileInfo fileFWImage = new FileInfo(strFwImage);
                    long nFwFileSize = fileFWImage.Length;
                    if (nFwFileSize > nPartitionSizeInBytes)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("reserved1") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }
            else if (partitionName.IndexOf("ise1") != -1)
            {
                // There is no point checking these partitions, since they all share the same flash.
            }

            // True unless an existing image exceeded the limit. Names such as reserved2 or nvm
            // have no branch in this method, but like reserved1 and ise1 they reach this line
            // without a file lookup.
            return true;
        }
    }
}
