/*
 * Checks partition image files against partition size limits, and opens a device's serial port at
 * a recovery baudrate after switching the boot ROM to that rate. ExaminePartitionSize_BranFlakes
 * turns a size string into a byte limit and maps a partition name to an image file, taken from the
 * images folder or from the SelectedAvasVersionPath folder. It fails only when that file exists
 * and is larger than the limit. OpenPortWithCustomizedRecoveryBaudrate opens the port at a
 * starting rate through OpenDeviceInDefaultBaudrate, sends a rate command, then changes the host
 * port rate and waits for the boot ROM. The layout predicates below read mainForm.layoutManager
 * and AppRecoveryManager.IsSecureMode, and decide which path runs and whether
 * GetRequiredRecoveryBaudrate scales the rate.
 */
using ImageBurnTool.Forms;
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using BoardInfoCreatorTool.Classes;
using System.Management;
using System.Drawing;

namespace ImageBurnTool.Classes
{
    public partial class ImageBurnToolController
    {
        #region PrivateMethods
        /// <summary>
        /// Returns false only when three things hold: the partition name matches a branch, the
        /// mapped image file exists, and its length in bytes exceeds the limit parsed from
        /// partitionSize. A missing file, an unmatched name or an equal size all return true.
        /// Branches are tested top to bottom with substring matches, so the first name found
        /// anywhere in partitionName wins and later branches are never checked.
        /// </summary>
        private bool ExaminePartitionSize_BranFlakes(string partitionName, string partitionSize)
        {
            // Stays -1 unless a suffix is found; it is only used to cut the numeric prefix off
            // partitionSize.
            int suffixSizeEndIndex = -1;
            // Byte limit for the partition. If partitionSize contains none of 'k', 'm' or '-', it
            // stays 0, so any matched image of one byte or more fails the check.
            Int64 suffixMutiplyResult = 0;
            string partitionImagePath = string.Empty;

            // 'k' is tested before 'm', so a string holding both is read as kilobytes. Example:
            // "64k" gives Substring(0, 2) = "64", and 64 * 1024 = 65536 bytes.
            if (partitionSize.IndexOf('k') != -1)
            {
                suffixSizeEndIndex = partitionSize.IndexOf('k');
                // Int64.Parse throws FormatException when the text before the suffix is empty or
                // not a decimal number, as with "k" alone, and the exception leaves this method
                // uncaught.
                suffixMutiplyResult = Int64.Parse(partitionSize.Substring(0, suffixSizeEndIndex)) * 1024;
            }

            else if (partitionSize.IndexOf('m') != -1)
            {
                suffixSizeEndIndex = partitionSize.IndexOf('m');
                // Example: "2m" gives 2 * 1024 * 1024 = 2097152 bytes. The same parse rules as the
                // 'k' case apply to the prefix.
                suffixMutiplyResult = Int64.Parse(partitionSize.Substring(0, suffixSizeEndIndex)) * 1024 * 1024;
            }
            else if (partitionSize.IndexOf('-') != -1)
            {
                suffixSizeEndIndex = partitionSize.IndexOf('-');
                // 26214400 is 25 * 1024 * 1024. Nothing before the '-' is parsed, so any text
                // there is accepted without an exception.
                suffixMutiplyResult = 26214400; //25 Mb transfer restriction
                AppSettings.Logger.Informaiton(partitionName + " partition size is undefined, setting the restriction size to 25Mb.");

            }
            // retrieve correspond image size
            if (partitionName.IndexOf("system_header_bak") != -1)
            {
                // system_header_bak must be tested before system_header, because any name
                // containing the first also contains the second. With the order reversed, backup
                // partitions would be measured against system_header.bin.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_backup.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    // The comparison is strictly greater, so an image exactly as large as the
                    // partition passes. Every branch below repeats this exists-then-compare
                    // pattern.
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("system_header") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("warm_boot_headers") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_warm.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("hbsb_rom_puk1") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "rom_puk1.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_records_backup") != -1)
            {
                // config_records_backup is tested before config_records for the same substring
                // reason. Both map to config_record.bin, so the backup partition is measured
                // against the same file as the primary one.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_records") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "config_record.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("uboot_backup") != -1)
            {
                // uboot_backup comes before uboot because "uboot" is contained in "uboot_backup";
                // the two use different files.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-backup.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("uboot") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("io_par") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "io_par.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("radios_sys_header") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_radios.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("config_fs") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "ConfigFS.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("radios_puk2") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "radios_puk2.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("map1") != -1)
            {
                // map1 is tested here, well before the plain "map" branch further down. Names
                // containing "map1" therefore use partmap.bin, and only other names containing
                // "map" reach map.bin.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "partmap.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("(srm_config)") != -1)
            {
                // The parentheses are part of the match text, so only names containing the
                // bracketed forms "(srm_config)" or "(srm)" reach these two branches.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "srm_config.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("(srm)") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "srm.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("catm_phy") != -1 && partitionName.IndexOf("fw_catm_phy") == -1)
            {
                // The extra test keeps fw_catm_phy out of this branch, since it contains
                // "catm_phy". Without it, fw_catm_phy partitions would be measured against
                // catm_phy.bin and their own branch below would never run.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "catm_phy.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("nb_phy_fw") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "nb_phy_fw.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("ltec_fw") != -1)
            {
                // This branch measures a .fw file rather than a .bin file.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "ltec_fw.fw");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("app_fw") != -1)
            {
                // "app_fw" and the later "fw_app" are different substrings, so neither branch can
                // capture the other's partitions; the same holds for ltec_fw/fw_ltec,
                // nb_phy_fw/fw_nb_phy and rfm_fw/fw_rfm.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "AppFW_flash.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("gnss_fw") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "gnss_fw.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("wifi_fw") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "wifi_fw.bin");
                if (File.Exists(partitionImagePath))
                    {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("rfm_fw") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "rfm_fw.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("mcu_sys_header") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_mcu.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if ((partitionName.IndexOf("puk_mcu") != -1) || (partitionName.IndexOf("mcu_puk3") != -1))
            {
                // Either name selects this branch, and puk_mcu.bin is always tried first whichever
                // name matched. If neither file exists, the check passes.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "puk_mcu.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
                else
                {
                    // Used only when puk_mcu.bin is absent; an existing puk_mcu.bin that fits
                    // means mcu_puk3.bin is never looked at.
                    partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "mcu_puk3.bin");
                    if (File.Exists(partitionImagePath))
                    {
                        FileInfo fInfo = new FileInfo(partitionImagePath);
                        long fileSize = fInfo.Length;
                        if (fileSize > suffixMutiplyResult)
                        {
                            return false;
                        }
                    }
                }
            }
            else if (partitionName.IndexOf("mcu_loader") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "mcu_loader.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("sh_sbl_cb") != -1 && partitionName.IndexOf("sh_sbl_cb_bak") == -1)
            {
                // The _bak exclusion is needed because this branch comes first. Without it,
                // sh_sbl_cb_bak partitions would be measured against sh_sbl_cb.bin and the next
                // branch would be unreachable.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "sh_sbl_cb.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("sh_sbl_cb_bak") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "sh_sbl_cb_bak.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("map") != -1)
            {
                // Catches any remaining name containing "map". A branch added after this one for a
                // name with "map" in it would never be reached.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "map.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("fw_app") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "fw_app.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("fw_ltec") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "fw_ltec.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("fw_catm_phy") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "fw_catm_phy.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("fw_nb_phy") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "fw_nb_phy.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("fw_rfm") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "fw_rfm.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("sfp_puk") != -1)
            {
                // sfp_puk and puk_sfp are separate substrings with separate files; neither
                // contains the other, so their order does not matter.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "sfp_puk.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("puk_sfp") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "puk_sfp.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("shub_puk4") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "shub_puk4.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("fw_srd_phy") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "fw_srd_phy.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if (partitionName.IndexOf("fw_gnss") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "fw_gnss.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
            }
            else if ((partitionName.IndexOf("sh_core") != -1) || (partitionName.IndexOf("sh_soc") != -1))
            {
                // Same fallback as the puk_mcu branch: sh_core.bin first, and sh_soc.bin only when
                // sh_core.bin is missing.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "sh_core.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
                else
                {
                    partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "sh_soc.bin");
                    if (File.Exists(partitionImagePath))
                    {
                        FileInfo fInfo = new FileInfo(partitionImagePath);
                        long fileSize = fInfo.Length;
                        if (fileSize > suffixMutiplyResult)
                        {
                            return false;
                        }
                    }
                }
            }
            else if (partitionName.IndexOf("core_pkg_ver") != -1)
            {
                // core_pkg_ver.bin is checked first, falling back to soc_pkg_ver.bin. The
                // soc_pkg_ver branch below performs the identical lookup, so both partition names
                // are measured against whichever file exists first.
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "core_pkg_ver.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
                else
                {
                    partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "soc_pkg_ver.bin");
                    if (File.Exists(partitionImagePath))
                    {
                        FileInfo fInfo = new FileInfo(partitionImagePath);
                        long fileSize = fInfo.Length;
                        if (fileSize > suffixMutiplyResult)
                        {
                            return false;
                        }
                    }
                }
            }
            else if (partitionName.IndexOf("soc_pkg_ver") != -1)
            {
                partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "core_pkg_ver.bin");
                if (File.Exists(partitionImagePath))
                {
                    FileInfo fInfo = new FileInfo(partitionImagePath);
                    long fileSize = fInfo.Length;
                    if (fileSize > suffixMutiplyResult)
                    {
                        return false;
                    }
                }
                else
                {
                    partitionImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "soc_pkg_ver.bin");
                    if (File.Exists(partitionImagePath))
                    {
                        FileInfo fInfo = new FileInfo(partitionImagePath);
                        long fileSize = fInfo.Length;
                        if (fileSize > suffixMutiplyResult)
                        {
                            return false;
                        }
                    }
                }
            }
            else if (!string.IsNullOrEmpty(ApplicationSettings.SelectedAvasVersionPath))
            {
                // Reached only when no earlier name matched and SelectedAvasVersionPath is set;
                // these images come from its "Images" subfolder. When the path is null or empty,
                // these partition names fall through and return true.
                if (partitionName.IndexOf("srd_phy_fw") != -1)
                {
                    partitionImagePath = Path.Combine(ApplicationSettings.SelectedAvasVersionPath, "Images", "srd_phy_fw.bin");
                    if (File.Exists(partitionImagePath))
                    {
                        FileInfo fInfo = new FileInfo(partitionImagePath);
                        long fileSize = fInfo.Length;
                        if (fileSize > suffixMutiplyResult)
                        {
                            return false;
                        }
                    }
                }
                else if (partitionName.IndexOf("(mcu)") != -1)
                {
                    // Matches only the bracketed form "(mcu)", so names such as mcu_loader or
                    // mcu_sys_header never land here; they are taken by earlier branches anyway.
                    partitionImagePath = Path.Combine(ApplicationSettings.SelectedAvasVersionPath, "Images", "mcu_fw.bin");
                    if (File.Exists(partitionImagePath))
                    {
                        FileInfo fInfo = new FileInfo(partitionImagePath);
                        long fileSize = fInfo.Length;
                        if (fileSize > suffixMutiplyResult)
                        {
                            return false;
                        }
                    }
                }
                else if ((partitionName.IndexOf("avas_pkg_ver") != -1) || (partitionName.IndexOf("mcu_pkg_ver") != -1))
                {
                    // These two files are looked up without an extension, unlike the rest.
                    // avas_pkg_ver is tried first, and mcu_pkg_ver only when it is missing.
                    partitionImagePath = Path.Combine(ApplicationSettings.SelectedAvasVersionPath, "Images", "avas_pkg_ver");
                    if (File.Exists(partitionImagePath))
                    {
                        FileInfo fInfo = new FileInfo(partitionImagePath);
                        long fileSize = fInfo.Length;
                        if (fileSize > suffixMutiplyResult)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        partitionImagePath = Path.Combine(ApplicationSettings.SelectedAvasVersionPath, "Images", "mcu_pkg_ver");
                        if (File.Exists(partitionImagePath))
                        {
                            FileInfo fInfo = new FileInfo(partitionImagePath);
                            long fileSize = fInfo.Length;
                            if (fileSize > suffixMutiplyResult)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            // Reached when no branch found an existing oversized image, including when
            // partitionName matched nothing.
            return true;
        }
        #endregion

        #region InteralMethods
        /// <summary>
        /// Returns true when the port is open and the boot ROM was caught at the new host rate. It
        /// also returns true when the target rate is 115200, right after a successful open. It
        /// returns false for layouts without customized recovery support, and when neither UART
        /// burning nor any batch baudrate is set. Honeynut layouts skip rate negotiation entirely.
        /// </summary>
        public bool OpenPortWithCustomizedRecoveryBaudrate(string portString)
        {
            if (AppSettings.IsHoneynutSflashLayout())
            {
                // Opens at 230400 and returns that result directly; no DF1 patch or rate command
                // is sent.
                return ComManger.OpenDevice(portString, CommunicationManager.BaudRate.BaudRate230400, true, true);
            }
            else if (IsSupportCustomizedRecoveryBaudrate())
            {
                // Even with a supported layout, nothing is opened unless
                // mainForm.UartBurningEnabled is set or some batch baudrate is given. Otherwise
                // the method falls through to the final return false.
                if (mainForm.UartBurningEnabled || !string.IsNullOrEmpty(CliManager.BatchRicekrispiesRecoveryBaudrate) || !string.IsNullOrEmpty(CliManager.BatchHubbaBubbaRecoveryBaudrate) || !string.IsNullOrEmpty(CliManager.BatchCocoPopsRecoveryBaudrate) || !string.IsNullOrEmpty(CliManager.BatchBranFlakesRecoveryBaudrate))
                {
                    // The port number is appended as text; for example, BatchRecoveryPortNumber
                    // "5" gives "COM5".
                    string portName = "COM";
                    int baudrate = 0;

                    // Batch values take priority over the layout. They are checked in the fixed
                    // order Ricekrispies, HubbaBubba, CocoPops, BranFlakes, and the first
                    // non-empty one is used together with the shared BatchRecoveryPortNumber.
                    // Int32.Parse throws if that value is not a number.
                    if (!string.IsNullOrEmpty(CliManager.BatchRicekrispiesRecoveryBaudrate))
                    {
                        portName += CliManager.BatchRecoveryPortNumber;
                        baudrate = Int32.Parse(CliManager.BatchRicekrispiesRecoveryBaudrate);
                    }
                    else if (!string.IsNullOrEmpty(CliManager.BatchHubbaBubbaRecoveryBaudrate))
                    {
                        portName += CliManager.BatchRecoveryPortNumber;
                        baudrate = Int32.Parse(CliManager.BatchHubbaBubbaRecoveryBaudrate);
                    }
                    else if (!string.IsNullOrEmpty(CliManager.BatchCocoPopsRecoveryBaudrate))
                    {
                        portName += CliManager.BatchRecoveryPortNumber;
                        baudrate = Int32.Parse(CliManager.BatchCocoPopsRecoveryBaudrate);
                    }
                    else if (!string.IsNullOrEmpty(CliManager.BatchBranFlakesRecoveryBaudrate))
                    {
                        portName += CliManager.BatchRecoveryPortNumber;
                        baudrate = Int32.Parse(CliManager.BatchBranFlakesRecoveryBaudrate);
                    }
                    else
                    {
                        // Reached only when UartBurningEnabled is set and no batch baudrate is
                        // given, so both port and rate come from the selected layout.
                        portName += ApplicationSettings.SelectedLayout.GetRecoveryPortNumber();
                        baudrate = ApplicationSettings.SelectedLayout.GetRecoveryBaudrate();
                    }
                    // The device has to be reachable at its starting rate before it can be told to
                    // change rate; a failed open stops here with false.
                    if (!OpenDeviceInDefaultBaudrate(portName))
                    {
                        return false;
                    }
                    AppSettings.Logger.Informaiton("Setting device to recovery baudrate " + baudrate.ToString());
                    // 115200 is the rate OpenDeviceInDefaultBaudrate falls back to. No change
                    // command is sent and the port stays as opened.
                    if (baudrate == 115200)
                    {
                        return true;
                    }
                    // The patch is written at the starting rate, before the rate command.
                    HandleDeviceDF1Patch();
                    // Example: baudrate 460800 builds the command "b 460800\r".
                    string writeCommand = ("b " + baudrate + "\r");
                    string readExpectString = "Boot>";
                    int retryCount = 10;
                    ComManger.WriteToDevice(writeCommand, 0);
                    // The expected text is passed by reference. The loop below resets it to
                    // "Boot>" before every read and then tests what is left in it. A reply that
                    // still shows the "Boot>" prompt is treated as the command not yet having
                    // taken effect.
                    ComManger.ReadDevice(ref readExpectString, 100);
                    // At most 10 resends follow the first write, so 11 writes in all, each
                    // followed by a read with argument 100. The loop stops early once the reply
                    // lacks "Boot>". Running out of retries does not fail the method, which still
                    // goes on to change the host rate.
                    while (readExpectString.Contains("Boot>") && (retryCount > 0))
                    {
                        ComManger.WriteToDevice(writeCommand, 0);
                        readExpectString = "Boot>";
                        ComManger.ReadDevice(ref readExpectString, 100);
                        retryCount--;
                    }
                    // In secured layouts the host port is set to a rate derived from
                    // InitialDeviceBaudrate rather than to the number sent in the command.
                    if (IsSecuredLayout())
                    {
                        // baudrate is passed by reference and may be overwritten here, but it is
                        // not read again afterwards.
                        int modifiedBaudRate = GetRequiredRecoveryBaudrate(ref baudrate);
                        string progressConsoleHeaderInfo = "Setting device to baudrate " + modifiedBaudRate.ToString() + Environment.NewLine + Environment.NewLine;
                        mainForm.DisplayProgressData(progressConsoleHeaderInfo, Color.GreenYellow);
                        // The && short-circuits: CatchDeviceBootRom(20) runs only when
                        // SetComBaudrate succeeds, and either failure gives false.
                        return CommunicationManager.SetComBaudrate(modifiedBaudRate) && CatchDeviceBootRom(20);
                    }
                    else
                    {
                        return CommunicationManager.SetComBaudrate(baudrate) && CatchDeviceBootRom(20);
                    }
                }
            }
            // Reached when IsSupportCustomizedRecoveryBaudrate is false, or when no UART or batch
            // setting enables a custom rate.
            return false;
        }

        /// <summary>
        /// True for the Ricekrispies, Ricekrispies C, HubbaBubba, CocoPops and BranFlakes layouts.
        /// It is also true whenever any batch recovery baudrate is set, even if the current layout
        /// is none of these.
        /// </summary>
        private bool IsSupportCustomizedRecoveryBaudrate()
        {
            return (IsRicekrispiesLayout() ||
                    IsRicekrispiesCLayout() ||
                    !string.IsNullOrEmpty(CliManager.BatchRicekrispiesRecoveryBaudrate) ||
                    IsHubbaBubbaLayout() ||
                    !string.IsNullOrEmpty(CliManager.BatchHubbaBubbaRecoveryBaudrate) ||
                    IsCocoPopsLayout() ||
                    !string.IsNullOrEmpty(CliManager.BatchCocoPopsRecoveryBaudrate) ||
                    IsBranFlakesLayout() ||
                    !string.IsNullOrEmpty(CliManager.BatchBranFlakesRecoveryBaudrate));
        }

        /// <summary>
        /// Writes DF1PatchString five times with a second argument of 0, then three carriage
        /// returns with 100. Nothing is read back and no result is returned, so a failed write is
        /// not reported to the caller.
        /// </summary>
        private void HandleDeviceDF1Patch()
        {
            for (int i = 0; i < 5; i++)
            {
                ComManger.WriteToDevice(DF1PatchString, 0);
            }
            ComManger.WriteToDevice("\r\r\r", 100);
        }

        /// <summary>
        /// Scales the secured recovery rate from InitialDeviceBaudrate. The factor is 1 for 115200,
        /// 2 for 230400 and 4 for 460800. Example: InitialDeviceBaudrate "57600" with baudrate
        /// 230400 gives 57600 * 2 = 115200. When the layout is not secured, or
        /// InitialDeviceBaudrate is null or empty, baudrate comes back unchanged. Any new value is
        /// also written back through the ref parameter.
        /// </summary>
        private int GetRequiredRecoveryBaudrate(ref int baudrate)
        {
            if (IsSecuredLayout())
            {
                // The default of 1 means any unlisted rate, such as 921600, yields
                // InitialDeviceBaudrate unscaled.
                int adjustBaudrate = 1;

                switch (baudrate)
                {
                    case 115200:
                        adjustBaudrate = 1;
                        break;

                    case 230400:
                        adjustBaudrate = 2;
                        break;

                    case 460800:
                        adjustBaudrate = 4;
                        break;
                }

                if (!string.IsNullOrEmpty(ApplicationSettings.InitialDeviceBaudrate))
                {
                    // Int32.Parse throws if the setting is not a number. The product is computed
                    // in int.
                    baudrate = (Int32.Parse(ApplicationSettings.InitialDeviceBaudrate) * adjustBaudrate);
                }
            }
            return baudrate;
        }

        /// <summary>
        /// True when the golden C03 layout is set for secured burning. It is also true when
        /// AppRecoveryManager reports secure mode and the layout is Ricekrispies C, HubbaBubba,
        /// CocoPops or BranFlakes. Plain Ricekrispies layouts never count as secured here, whatever
        /// the mode.
        /// </summary>
        public bool IsSecuredLayout()
        {
            if ((IsRicekrispiesCLayout() && AppRecoveryManager.IsSecureMode()) ||
                (IsGoldenSecuredLayout()) ||
                (IsHubbaBubbaLayout() && AppRecoveryManager.IsSecureMode()) ||
                (IsCocoPopsLayout() && AppRecoveryManager.IsSecureMode()) ||
                (IsBranFlakesLayout() && AppRecoveryManager.IsSecureMode()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same shape as IsSecuredLayout, but it covers only Ricekrispies C03, HubbaBubba and
        /// CocoPops in secure mode; BranFlakes and the golden layout are not part of it.
        /// </summary>
        public bool IsRollbackVectorLayoutSupported()
        {
            if ((IsRicekrispiesC03Layout() && AppRecoveryManager.IsSecureMode()) ||
                (IsHubbaBubbaLayout() && AppRecoveryManager.IsSecureMode()) ||
                (IsCocoPopsLayout() && AppRecoveryManager.IsSecureMode()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes the secured branch only when all four conditions hold, the last being a successful
        /// OpenDevice at InitialDeviceBaudrate. If that open fails, the &amp;&amp; chain is false
        /// and the method falls through to opening at 115200.
        /// </summary>
        private bool OpenDeviceInDefaultBaudrate(string comPort)
        {
            if (IsSecuredLayout() && !string.IsNullOrEmpty(ApplicationSettings.InitialDeviceBaudrate) && IsRicekrispiesCD0Layout() &&
                ComManger.OpenDevice(comPort, Int32.Parse(ApplicationSettings.InitialDeviceBaudrate)))
            {
                string progressConsoleHeaderInfo = "Using baudrate as being set in 'Preferences' page:" + Environment.NewLine;
                progressConsoleHeaderInfo += "Opening device in baudrate " + ApplicationSettings.InitialDeviceBaudrate + Environment.NewLine + Environment.NewLine;
                mainForm.DisplayProgressData(progressConsoleHeaderInfo, Color.GreenYellow);
                // Waits 100 ms after showing the message, then sends a carriage return and expects
                // "Boot>". The result of that exchange is returned, not the result of the open.
                Thread.Sleep(100);
                return ComManger.WriteReadPort("\r", "Boot>", false);
            }
            // Used for every other case, including secured layouts outside the
            // IsRicekrispiesCD0Layout list.
            return ComManger.OpenDevice(comPort, CommunicationManager.BaudRate.BaudRate115200, true, true);
        }

        /// <summary>
        /// Requires both the golden C03 layout and its IsSecuredBurning flag; unlike the other
        /// secured checks, it does not consult AppRecoveryManager.
        /// </summary>
        private bool IsGoldenSecuredLayout()
        {
            return (mainForm.layoutManager.IsGoldenRicekrispiesC03Layout() &&
                    mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().IsSecuredBurning());
        }

        /// <summary>
        /// Covers only the default and advanced Ricekrispies layouts; the C variants are handled by
        /// IsRicekrispiesCLayout.
        /// </summary>
        private bool IsRicekrispiesLayout()
        {
            return (mainForm.layoutManager.IsDefaultRicekrispiesLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesLayout());
        }

        /// <summary>
        /// Covers the C layouts, the two secure layouts, every C03 D0 and E0 variant, and the
        /// golden C03 layout. IsSecuredLayout and IsSupportCustomizedRecoveryBaudrate depend on
        /// this list.
        /// </summary>
        private bool IsRicekrispiesCLayout()
        {
            return (mainForm.layoutManager.IsDefaultRicekrispiesCLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesCLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesSecureLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03SecureLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03D0TGLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03D0TGLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03D0BZLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03D0BZLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03E0TGLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03E0TGLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03E0BZLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03E0BZLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03E0STLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03E0STLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03E0SBLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03E0SBLayout() ||
                    mainForm.layoutManager.IsGoldenRicekrispiesC03Layout());
        }

        /// <summary>
        /// Same list as IsRicekrispiesCLayout minus the E0 variants and golden C03.
        /// OpenDeviceInDefaultBaudrate uses it to pick the secured layouts that open at
        /// InitialDeviceBaudrate.
        /// </summary>
        private bool IsRicekrispiesCD0Layout()
        {
            return (mainForm.layoutManager.IsDefaultRicekrispiesCLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesCLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesSecureLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03SecureLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03D0TGLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03D0TGLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03D0BZLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03D0BZLayout());
        }

        /// <summary>
        /// Lists only the C03 D0 and E0 variants, default and advanced. Unlike
        /// IsRicekrispiesCLayout, it leaves out the plain C layouts, the two secure layouts and
        /// golden C03.
        /// </summary>
        public bool IsRicekrispiesWithSecureBootLayout()
        {
            return (mainForm.layoutManager.IsDefaultRicekrispiesC03D0TGLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03D0TGLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03D0BZLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03D0BZLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03E0TGLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03E0TGLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03E0BZLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03E0BZLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03E0STLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03E0STLayout() ||
                    mainForm.layoutManager.IsDefaultRicekrispiesC03E0SBLayout() ||
                    mainForm.layoutManager.IsAdvancedRicekrispiesC03E0SBLayout());
        }

        /// <summary>
        /// Covers the E0 TG, BZ, ST and SB variants, default and advanced, plus the golden layout.
        /// IsSupportCustomizedRecoveryBaudrate, IsSecuredLayout and IsRollbackVectorLayoutSupported
        /// all read it.
        /// </summary>
        public bool IsCocoPopsLayout()
        {
            return (mainForm.layoutManager.IsDefaultCocoPopsE0TGLayout() ||
                    mainForm.layoutManager.IsAdvancedCocoPopsE0TGLayout() ||
                    mainForm.layoutManager.IsDefaultCocoPopsE0BZLayout() ||
                    mainForm.layoutManager.IsAdvancedCocoPopsE0BZLayout() ||
                    mainForm.layoutManager.IsDefaultCocoPopsE0STLayout() ||
                    mainForm.layoutManager.IsAdvancedCocoPopsE0STLayout() ||
                    mainForm.layoutManager.IsDefaultCocoPopsE0SBLayout() ||
                    mainForm.layoutManager.IsAdvancedCocoPopsE0SBLayout() ||
                    mainForm.layoutManager.IsGoldenCocoPopsLayout());
        }
        #endregion
    }
}
