/*
 * Holds the application's shared state: install and data folders, the selected layout and version,
 * and device and burning options, all as statics, together with one script table per device
 * family. The instance part, made with the main form, starts a log file named by the start time
 * and loads the notification sounds into memory. ManageScripts fills the tables by joining
 * ScriptsDirectory to each row of the private name/file tables through GetScripts, so
 * ScriptsDirectory must be set before it runs. ManageScriptsForAvasBranFlakes does the same for
 * the two AVAS tables from SelectedAvasVersionPath. GetInstalledVersions lists versions two folder
 * levels below PelroliaInstallDirectory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;

namespace ImageBurnTool.Classes
{
    /// <summary>
    /// A script of the selected version: what it burns and where its file is
    /// </summary>
    public struct Scripts
    {
        /// <summary>
        /// Name from the first column of a name/file table row; it stays null when that row's file
        /// is null, because GetScripts leaves such an element at its default.
        /// </summary>
        public string scriptName;
        /// <summary>
        /// The Scripts directory joined to the row's file name, built whether or not the file
        /// exists, so callers must check existence themselves (as ManageScripts does for the Sflash
        /// table).
        /// </summary>
        public string scriptPath;
    }

    /// <summary>
    /// The settings the whole application shares: selected version, layout, folders, scripts and the log
    /// </summary>
    public class ApplicationSettings
    {
        #region Enums

        /// <summary>
        /// Bank12's value 3 equals Bank1 | Bank2 (1 | 2), and BankNa is 0.
        /// </summary>
        public enum FlashBanks { BankNa = 0, Bank1 = 1, Bank2 = 2, Bank12 = 3 }

        public enum PlatformID { None, Neutral, Enabled, Disabled }

        /// <summary>
        /// CommunicationManager.SendFileToDevice creates a KermitModule_SPL only when
        /// KermitDllInUse is KermitModule_SPL, and a KermitModule for any other value.
        /// </summary>
        public enum KermitDll { KermitModule, KermitModule_SPL }

        public enum CommandType { NONE, WRITE, READ, SEND, CONDITION }

        /// <summary>
        /// The constructor looks up one file per member, named after it: Success.wav and
        /// Failure.wav beside the executable.
        /// </summary>
        public enum Sounds { Success, Failure }

        public enum Configurations { NoValue, PelroliaNfc, PelroliaSflash, Pelrolia_11xx_Sflash, Pelrolia_12xx, Pelrolia_13xx, Pelrolia_4x00 }

        public enum VersionNames { RK_03_00_00_00_20761_001 }

        /// <summary>
        /// Indexes of scriptsForCinimini
        /// </summary>
        public enum CiniminiScripts { Golden = 9 }

        /// <summary>
        /// Indexes of scripts (Honeynut NAND)
        /// </summary>
        public enum ScriptNames
        {
            /// <summary>
            /// Each value is a row position in scripts, built from NandScriptFiles, so values must
            /// follow that table's order: SPL = 0 picks u-boot-spl.altscr and NVM = 17 picks
            /// nvm.altscr; rows 5 to 7 and 18 have no member here.
            /// </summary>
            SPL = 0, UBOOT_ENV_BURN_BANK1 = 1, LINUX_BANK12 = 2, LINUX_BANK1 = 3, LINUX_BANK2 = 4,
            FILE_SYSTEM_FW_BANK12_NAND = 8, FILE_SYSTEM_FW_BANK1_NAND = 9, FILE_SYSTEM_FW_BANK2_NAND = 10,
            FWO_BANK12_NAND = 11, FWO_BANK1_NAND = 12, FWO_BANK2_NAND = 13, DTB_FAT_BANK12_NAND = 14, DTB_FAT_BANK1_NAND = 15, DTB_FAT_BANK2_NAND = 16,
            NVM = 17, SPL_ECC_1_BIT = 19, FS_NAF = 20, FS_NAF_BANK2 = 21, FS_NAF_BANK12 = 22
        }

        /// <summary>
        /// Indexes of scriptsForFruitloop
        /// </summary>
        public enum FruitloopScript
        {
            /// <summary>
            /// Values are row positions in scriptsForFruitloop, which is also built from
            /// NandScriptFiles: uLoad_Flash_NVM_image = 17 picks nvm.altscr and
            /// xloadNAND_image_one_bit = 19 picks u-boot-spl_ecc1.altscr; row 22 has no member.
            /// </summary>
            xloadNAND_image = 0, uLoad_NAND_image = 1, uLoad_Flash_image = 2, uLoad_Flash_bank_1_image = 3, uLoad_Flash_bank_2_image = 4,
            uLoad_Flash_image_FW_bank_1_bank_2 = 8, uLoad_Flash_image_FW_bank_1 = 9, uLoad_Flash_image_FW_bank_2 = 10,
            uLoad_Flash_image_FW = 11, uLoad_Flash_bank_1_image_FW = 12, uLoad_Flash_bank_2_image_FW = 13,
            set_dtb_both_banks_image = 14, set_dtb_bank1_image = 15, set_dtb_bank2_image = 16, uLoad_Flash_NVM_image = 17,
            xloadNAND_image_one_bit = 19, uLoad_NAND_image_FW = 20, uLoad_Bank_2_NAND_image_FW = 21
        }

        #endregion

        #region Static settings

        /// <summary>
        /// BackupDirectory and the instance's LogFilesDirectory are built from this path.
        /// </summary>
        public static string IBTProgramDataDirectoryPath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Pelrolia Semiconductor", "ImageBurnTool");
        /// <summary>
        /// GetInstalledVersions and GetVersionsNames scan the folders under this directory;
        /// GetFullPath gives it an absolute, normalized form.
        /// </summary>
        public static string PelroliaInstallDirectory { get; set; } =
            Path.GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Pelrolia Semiconductor"));
        public static string ToolsInstallDirectory { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Pelrolia Semiconductor", "PC Tools");
        /// <summary>
        /// Computed once, when the class is first initialized, so later changes to
        /// IBTProgramDataDirectoryPath don't move it, whereas LogFilesDirectory reads that path
        /// each time an instance is constructed.
        /// </summary>
        public static string BackupDirectory { get; set; } = Path.Combine(IBTProgramDataDirectoryPath, "Backups");

        /// <summary>
        /// IsHoneynutSflashLayout compares this by reference with the layout manager's two Sflash
        /// layouts, so it must be the exact object the manager hands out.
        /// </summary>
        public static BaseLayout SelectedLayout { get; set; }
        public static string SelectedFilter { get; set; } = String.Empty;
        /// <summary>
        /// SelectedVersionPath and SelectedVersionName start empty until a version is chosen.
        /// </summary>
        public static string SelectedVersionPath { get; set; } = String.Empty;
        public static string SelectedVersionName { get; set; } = String.Empty;
        /// <summary>
        /// ManageScriptsForAvasBranFlakes reads this path and overwrites SelectedAvasVersionName
        /// with its last folder's name.
        /// </summary>
        public static string SelectedAvasVersionPath { get; set; } = String.Empty;
        public static string SelectedAvasVersionName { get; set; } = String.Empty;
        public static string ImagesDirectory { get; set; } = String.Empty;
        /// <summary>
        /// ManageScripts joins every script file name to this; while it is still empty,
        /// Path.Combine returns the bare file name, so the paths become relative to the current
        /// directory.
        /// </summary>
        public static string ScriptsDirectory { get; set; } = String.Empty;
        public static string SessionFilePath { get; set; } = String.Empty;
        /// <summary>
        /// A public mutable list shared by the whole process, not a property; anything holding it
        /// sees changes in place.
        /// </summary>
        public static List<string> AvasVersions = new List<string>();

        /// <summary>
        /// A shared StringBuilder, so code that edits it changes the one value every reader sees.
        /// </summary>
        public static StringBuilder DeviceName = new StringBuilder();
        /// <summary>
        /// CommunicationManager.GetDeviceCommunicationPortsNames compares this to each COM port's
        /// location path, ignoring case; while empty, only ports with an empty location match.
        /// </summary>
        public static string PhysicalUSBAddress { get; set; } = String.Empty;
        /// <summary>
        /// Defaults to 115200, the lowest rate in CommunicationManager.BaudRate.
        /// </summary>
        public static CommunicationManager.BaudRate RecoveryBaudrate { get; set; } = CommunicationManager.BaudRate.BaudRate115200;
        public static string InitialDeviceBaudrate { get; set; } = String.Empty;
        public static string CustomizedDefaultUbootBaudrate { get; set; } = String.Empty;
        public static KermitDll KermitDllInUse { get; set; } = KermitDll.KermitModule;
        /// <summary>
        /// A space followed by three carriage returns.
        /// </summary>
        public static string UbootStopCharacter { get; set; } = " \r\r\r";
        /// <summary>
        /// These switches are stored as text with the default "false", not as bool, so readers
        /// compare strings.
        /// </summary>
        public static string AllowPortAutoDetection { get; set; } = "false";
        public static string SkipEraseAll { get; set; } = "false";
        public static string VerifyImageChecksum { get; set; } = "false";
        public static string FastBurningMode { get; set; } = "false";
        public static string AvoidUsingEnterKey { get; set; } = "false";
        public static string ResetDeviceAutomatically { get; set; } = "false";
        public static string ResetDeviceUponCompletion { get; set; } = "false";
        /// <summary>
        /// Empty by default; DefaultBurningTimeoutInSeconds holds 1800 seconds, which is 30
        /// minutes.
        /// </summary>
        public static string BurningTimeoutInSeconds { get; set; } = String.Empty;
        public static int DefaultBurningTimeoutInSeconds { get; set; } = 1800;

        /// <summary>
        /// Files that must stand beside the executable
        /// </summary>
        public static IEnumerable<string> NecessaryAssemblies { get; } = new[] { "BoardInfoCreatorTool.dll", "Kermit.dll" };

        #endregion

        #region Scripts tables

        /// <summary>
        /// Each initial length equals its name table's row count, so indexing works before
        /// ManageScripts runs; the entries stay empty until then. HubbaBubba's 23 is 22 kept rows
        /// plus 1.
        /// </summary>
        public static Scripts[] scripts = new Scripts[23];
        public static Scripts[] scriptsForHoneynutSflash = new Scripts[6];
        public static Scripts[] scriptsForCinimini = new Scripts[10];
        public static Scripts[] scriptsForFruitloop = new Scripts[23];
        public static Scripts[] scriptsForRicekrispies = new Scripts[5];
        public static Scripts[] scriptsForRicekrispiesC = new Scripts[14];
        public static Scripts[] scriptsForRicekrispiesC03 = new Scripts[25];
        public static Scripts[] scriptsForHubbaBubba = new Scripts[23];
        public static Scripts[] scriptsForCocoPops = new Scripts[23];
        public static Scripts[] scriptsForBranFlakes = new Scripts[29];
        public static Scripts[] scriptsForBranFlakes02 = new Scripts[32];
        public static Scripts[] scriptsForBranFlakesAvas = new Scripts[5];
        public static Scripts[] scriptsForBranFlakes02Avas = new Scripts[12];

        // The scripts of a version: { script name, file name in the version's Scripts directory }, by index.
        // A script file is named after the image it burns; a null entry is a script the version doesn't have.

        /// <summary>
        /// Honeynut NAND (HN/FXN) and Fruitloop (FL) versions
        /// </summary>
        private static readonly string[,] NandScriptFiles =
        {
            { "SPL", "u-boot-spl.altscr" },
            { "U-Boot + Env", "u-boot.altscr" },
            { "Linux for both banks", "linux_bank12.altscr" },
            { "Linux for bank 1", "linux_bank1.altscr" },
            { "Linux for bank 2", "linux_bank2.altscr" },
            { "U-Boot Env for bank 2", "u-boot-env_bank2.altscr" },
            { "U-Boot Env for both banks", "u-boot-env_bank12.altscr" },
            { "Golden Script", "full-img.altscr" },
            { "FS and FW for both banks", "fs_fw_bank12.altscr" },
            { "FS and FW for bank 1", "fs_fw_bank1.altscr" },
            { "FS and FW for bank 2", "fs_fw_bank2.altscr" },
            { "FW for both banks", "fw_bank12.altscr" },
            { "FW for bank 1", "fw_bank1.altscr" },
            { "FW for bank 2", "fw_bank2.altscr" },
            { "DTB for both banks", "dtb_bank12.altscr" },
            { "DTB for bank 1", "dtb_bank1.altscr" },
            { "DTB for bank 2", "dtb_bank2.altscr" },
            { "NVM", "nvm.altscr" },
            { "Enable Flash Write", "pmp.altscr" },
            { "SPL with 1 bit ECC", "u-boot-spl_ecc1.altscr" },
            { "File System for bank 1", "fs_bank1.altscr" },
            { "File System for bank 2", "fs_bank2.altscr" },
            { "File System for both banks", "fs_bank12.altscr" }
        };

        /// <summary>
        /// ManageScripts replaces this table with an all-empty one of the same six length when none
        /// of these files exist in the Scripts directory.
        /// </summary>
        private static readonly string[,] HoneynutSflashScriptFiles =
        {
            { "SPL", "sflash_u-boot-spl.altscr" },
            { "NVM", "sflash_nvm.altscr" },
            { "Linux", "sflash_linux.altscr" },
            { "File System", "sflash_fs.altscr" },
            { "FW", "sflash_fw.altscr" },
            { "DTB", "sflash_dtb.altscr" }
        };

        /// <summary>
        /// Cinimini (CM) and Nesquik (NQ) versions
        /// </summary>
        private static readonly string[,] CiniminiScriptFiles =
        {
            { "System Header", "system_header.altscr" },
            { "U-Boot + Env", "u-boot.altscr" },
            { "Linux", "linux.altscr" },
            { "File System", "fs.altscr" },
            { "FW for bank 1", "fw.altscr" },
            { "DTB", "dtb.altscr" },
            { "Enable Flash Write", "pmp.altscr" },
            { "NVM", "nvm.altscr" },
            { "Board Info", "board_info.altscr" },
            { "Golden Script", "full-img.altscr" }
        };

        /// <summary>
        /// Ricekrispies RK_01 versions
        /// </summary>
        private static readonly string[,] RicekrispiesScriptFiles =
        {
            { "System Header", "system_header.altscr" },
            { "U-Boot + Env", "u-boot.altscr" },
            { "Application FW", "app_fw.altscr" },
            { "Modem FW", "ue_lte.altscr" },
            { "Configuration FS", "config_fs.altscr" }
        };

        /// <summary>
        /// Ricekrispies RK_02 versions
        /// </summary>
        private static readonly string[,] RicekrispiesCScriptFiles =
        {
            { "System Header", "system_header.altscr" },
            { "U-Boot + Env", "u-boot.altscr" },
            { "Flexible Partition Map", "partmap.altscr" },
            { "Application FW", "app_fw.altscr" },
            { "Modem FW", "ue_lte.altscr" },
            { "Modem FW2", "ue_lte_fw2.altscr" },
            { "Generic Partition", "generic_partition.altscr" },
            { "Configuration FS", "config_fs.altscr" },
            { "Golden Script", "full-img.altscr" },
            { "ISE 1", "ise1.altscr" },
            { "ISE 2", "ise2.altscr" },
            { "Config Records", "config_record.altscr" },
            { "PUK1", "rom_puk1.altscr" },
            { "Modem System Header", "system_header_modem.altscr" }
        };

        /// <summary>
        /// Ricekrispies RK_03 versions (HubbaBubba: the same up to Erase MCU, then ISE 2)
        /// </summary>
        private static readonly string[,] RicekrispiesC03ScriptFiles =
        {
            { "System Header", "system_header.altscr" },
            { "U-Boot + Env", "u-boot.altscr" },
            { "Flexible Partition Map", "partmap.altscr" },
            { "Application FW", "app_fw.altscr" },
            { "Modem FW", "ue_lte.altscr" },
            { "Modem FW2", "ue_lte_fw2.altscr" },
            { "Generic Partition", "generic_partition.altscr" },
            { "Configuration FS", "config_fs.altscr" },
            { "Golden Script", "full-img.altscr" },
            { "Config Records", "config_record.altscr" },
            { "PUK1", "rom_puk1.altscr" },
            { "Modem System Header", "system_header_modem.altscr" },
            { "Config Records of the chip type", "config_record_chip.altscr" },
            { "PMP", "pmp.altscr" },
            { "ROM Public Key of the chip type", "rom_puk1_chip.altscr" },
            { "PUK2", "modem_puk2.altscr" },
            { "MCU System Header", "system_header_mcu.altscr" },
            { "MCU", "mcu.altscr" },
            { "PUK3", "mcu_puk3.altscr" },
            { "IO Par", "io_par.altscr" },
            { "Modem System Header of the chip type", "system_header_modem_chip.altscr" },
            { "Erase MCU", "erase_mcu.altscr" },
            { "SFOTA Public Key", "sfp_puk.altscr" },
            { "ISE 1", "ise1.altscr" },
            { "ISE 2", "ise2.altscr" }
        };

        /// <summary>
        /// CocoPops (CP) versions
        /// </summary>
        private static readonly string[,] CocoPopsScriptFiles =
        {
            { "System Header", "system_header.altscr" },
            { "U-Boot + Env", "u-boot.altscr" },
            { "Flexible Partition Map", "partmap.altscr" },
            { "Application FW", "app_fw.altscr" },
            { "Modem FW", "ue_lte.altscr" },
            { "Generic Partition", "generic_partition.altscr" },
            { "Configuration FS", "config_fs.altscr" },
            { "Golden Script", "full-img.altscr" },
            { "Config Records", "config_record.altscr" },
            { "PUK1", "rom_puk1.altscr" },
            { "Modem System Header", "system_header_modem.altscr" },
            { "Config Records of the chip type", "config_record_chip.altscr" },
            { "PMP", "pmp.altscr" },
            { "ROM Public Key of the chip type", "rom_puk1_chip.altscr" },
            { "PUK2", "modem_puk2.altscr" },
            { "MCU System Header", "system_header_mcu.altscr" },
            { "MCU", "mcu.altscr" },
            { "PUK3", "mcu_puk3.altscr" },
            { "IO Par", "io_par.altscr" },
            { "Modem System Header of the chip type", "system_header_modem_chip.altscr" },
            { "Erase MCU", "erase_mcu.altscr" },
            { "OneSKU Configuration", "oneSKU_config.altscr" },
            { "ISE 1", "ise1.altscr" }
        };

        /// <summary>
        /// BranFlakes (BF) versions
        /// </summary>
        private static readonly string[,] BranFlakesScriptFiles =
        {
            { "System Header", "system_header.altscr" },
            { "U-Boot + Env", "u-boot.altscr" },
            { "Flexible Partition Map", "partmap.altscr" },
            { "Application FW", "app_fw.altscr" },
            { "LTEC", "ltec_fw.altscr" },
            { "Generic Partition", "generic_partition.altscr" },
            { "Configuration FS", "config_fs.altscr" },
            { "Golden Script", "full-img.altscr" },
            { "Config Records", "config_record.altscr" },
            { "PUK1", "rom_puk1.altscr" },
            { "Radios System Header", "system_header_radios.altscr" },
            { null, null },
            { "SRM", "srm.altscr" },
            { "SHUB PUK4", "shub_puk4.altscr" },
            { "Radios Public Key", "radios_puk2.altscr" },
            { "MCU System Header", "system_header_mcu.altscr" },
            { "MCU Loader", "mcu_loader.altscr" },
            { "MCU Public Key", "puk_mcu.altscr" },
            { "IO Par", "io_par.altscr" },
            { "CATM PHY", "catm_phy.altscr" },
            { "NB PHY", "nb_phy_fw.altscr" },
            { "GNSS", "gnss_fw.altscr" },
            { "WiFi", "wifi_fw.altscr" },
            { "RF Manager", "rfm_fw.altscr" },
            { "Short Range Radio", "srd_phy_fw.altscr" },
            { "SFP PUK", "sfp_puk.altscr" },
            { "Factory FS", "factory_fs.altscr" },
            { "Persist FS", "persist_fs.altscr" },
            { "Flash for U-Boot", "flash_4_uboot.altscr" }
        };

        /// <summary>
        /// BranFlakes BF_CORE_02 versions
        /// </summary>
        private static readonly string[,] BranFlakes02ScriptFiles =
        {
            { "System Header", "system_header.altscr" },
            { "U-Boot + Env", "u-boot.altscr" },
            { "Flexible Partition Map", "partmap.altscr" },
            { "Application FW", "app_fw.altscr" },
            { "LTEC", "ltec_fw.altscr" },
            { "Generic Partition", "generic_partition.altscr" },
            { "Configuration FS", "config_fs.altscr" },
            { "Golden Script", "full-img.altscr" },
            { null, null },
            { "Golden Script for MRAM", "full_img_1350_mram.altscr" },
            { null, null },
            { null, null },
            { "SRM", "srm.altscr" },
            { null, null },
            { "Radios Public Key", "radios_puk2.altscr" },
            { "MCU System Header", "system_header_mcu.altscr" },
            { "MCU Loader", "mcu_loader.altscr" },
            { "MCU Public Key", "puk_mcu.altscr" },
            { "SRM Configuration", "srm_config.altscr" },
            { "CATM PHY", "catm_phy.altscr" },
            { "NB PHY", "nb_phy_fw.altscr" },
            { null, null },
            { "RF Manager", "rfm_fw.altscr" },
            { "Short Range Radio", "srd_phy_fw.altscr" },
            { "SFP PUK", "sfp_puk.altscr" },
            { "Factory FS", "factory_fs.altscr" },
            { "Persist FS", "persist_fs.altscr" },
            { "Flash for U-Boot", "flash_4_uboot.altscr" },
            { "SBL PUK", "puk_sbl.altscr" },
            { "SOC PUK", "puk_soc.altscr" },
            { "MCU Loader Cold Boot", "sh_mcu_loader_cb.altscr" },
            { "MCU Loader Warm Boot", "sh_mcu_loader_wb.altscr" }
        };

        /// <summary>
        /// BranFlakes AVAS versions
        /// </summary>
        private static readonly string[,] BranFlakesAvasScriptFiles =
        {
            { "MCU", "mcu_fw.altscr" },
            { "SRD PHY", "srd_phy_fw.altscr" },
            { null, null },
            { "WiFi", "wifi_fw.altscr" },
            { "Watchdog ROP", "watchdog_rop.altscr" }
        };

        /// <summary>
        /// BranFlakes BF_AVAS_02 versions
        /// </summary>
        private static readonly string[,] BranFlakes02AvasScriptFiles =
        {
            { "MCU", "mcu_fw.altscr" },
            { "SRD PHY", "srd_phy_fw.altscr" },
            { null, null },
            { null, null },
            { "Watchdog ROP", "watchdog_rop.altscr" },
            { "GNSS", "gnss_fw.altscr" },
            { "AISE", "aise.altscr" },
            { "SHUB FW", "shub_fw.altscr" },
            { "MCU PUK", "puk_mcu.altscr" },
            { "MCU ROM Cold Boot Loader", "sh_mcu_loader_cb.altscr" },
            { "MCU ROM Warm Boot Loader", "sh_mcu_loader_wb.altscr" },
            { "SHUB PUK", "puk_shub.altscr" }
        };

        #endregion

        #region Instance settings

        /// <summary>
        /// Used only by IsHoneynutSflashLayout, to reach the layout manager.
        /// </summary>
        private MainForm mainForm;

        /// <summary>
        /// Created in the constructor and then fixed; UseUserLogFile points it at another file.
        /// </summary>
        public Logger Logger { get; private set; }
        public string LogFilesDirectory { get; set; }
        public string CurrentLogFilePath { get; set; }
        /// <summary>
        /// Kept per instance, unlike the static settings above.
        /// </summary>
        public string VersionMtdParts { get; set; }
        public bool AllowNotificationSounds { get; set; }
        /// <summary>
        /// One entry per Sounds value. The value is an in-memory copy of the .wav file, so no file
        /// handle stays open, or null when the file was missing at construction.
        /// </summary>
        public Dictionary<Sounds, Stream> ApplicationSounds { get; private set; }

        #endregion

        /// <summary>
        /// The log file and sound streams are set up here, so each new instance starts a new log
        /// file and rereads the sounds.
        /// </summary>
        public ApplicationSettings(MainForm mainForm)
        {
            this.mainForm = mainForm;

            LogFilesDirectory = Path.Combine(IBTProgramDataDirectoryPath, "Logs");
            // The name carries the start time to the second (yyyyMMdd_HHmmss) and sits under
            // LogFilesDirectory.
            CurrentLogFilePath = Path.Combine(LogFilesDirectory, "ImageBurnTool_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".log");
            Logger = new Logger(CurrentLogFilePath);

            // Sounds are looked up next to the executing assembly, not in the current directory.
            string toolDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Enum.GetValues gives every Sounds member, so the dictionary always has a key for
            // each one, even when its file is absent.
            ApplicationSounds = Enum.GetValues(typeof(Sounds)).Cast<Sounds>().ToDictionary(s => s, s =>
            {
                string soundFile = Path.Combine(toolDirectory, s + ".wav");
                // The whole file is read into memory, so the file may change or vanish afterwards
                // without affecting playback data.
                return File.Exists(soundFile) ? (Stream)new MemoryStream(File.ReadAllBytes(soundFile)) : null;
            });
        }

        /// <summary>
        /// Moves the application's log to the user's log file
        /// </summary>
        public void UseUserLogFile(string userLogFilePath)
        {
            // Only the Logger is told about the new file; CurrentLogFilePath keeps its old value.
            Logger.UseLogFile(userLogFilePath);
        }

        public bool IsHoneynutSflashLayout()
        {
            // The null check goes first, so with no layout selected this returns false without
            // touching mainForm or the layout manager.
            return SelectedLayout != null &&
                   (SelectedLayout == mainForm.layoutManager.GetDefaultHoneynutSflashLayout() ||
                    SelectedLayout == mainForm.layoutManager.GetAdvancedHoneynutSflashLayout());
        }

        /// <summary>
        /// Fills the names of the versions installed under the install directory (family folders), in the configuration's sorting order
        /// </summary>
        public void GetVersionsNames(ref List<string> versionNames)
        {
            // When the install directory is missing the list is left as it was, and
            // GetInstalledVersions, which would throw there, is not called.
            if (!Directory.Exists(PelroliaInstallDirectory))
                return;

            // Names are appended, not replaced, so any entries the caller already had stay at the
            // front.
            versionNames.AddRange(GetInstalledVersions(ConfigurationFile.VersionSortingMethod).Select(v => v.Name));
        }

        /// <summary>
        /// The versions installed under the install directory (family folders): alphabetically, or the last installed first
        /// </summary>
        public static IEnumerable<DirectoryInfo> GetInstalledVersions(string sortingMethod)
        {
            // Looks two levels down: each family folder's subfolders are the versions, as in
            // <install>\<family>\<version>. Files at either level and deeper folders are ignored;
            // a missing install directory throws here.
            IEnumerable<DirectoryInfo> versions = Directory.GetDirectories(PelroliaInstallDirectory).SelectMany(Directory.GetDirectories).Select(d => new DirectoryInfo(d));
            // Only the exact, case-sensitive text "Alphabetically" sorts by name. Any other value,
            // null included, puts the newest creation time first.
            return "Alphabetically".Equals(sortingMethod) ? versions.OrderBy(v => v.Name) : versions.OrderByDescending(v => v.CreationTime);
        }

        /// <summary>
        /// Builds the scripts tables from the selected version's Scripts directory
        /// </summary>
        public void ManageScripts()
        {
            // scripts and scriptsForFruitloop come from the same table, but each GetScripts call
            // returns a new array, so editing one does not change the other.
            scripts = GetScripts(ScriptsDirectory, NandScriptFiles);
            scriptsForFruitloop = GetScripts(ScriptsDirectory, NandScriptFiles);
            scriptsForHoneynutSflash = GetScripts(ScriptsDirectory, HoneynutSflashScriptFiles);
            // Runs File.Exists on all six paths. If none exists, the table is cleared to default
            // entries so it carries no names or paths.
            if (!scriptsForHoneynutSflash.Any(s => File.Exists(s.scriptPath)))
                scriptsForHoneynutSflash = new Scripts[scriptsForHoneynutSflash.Length];
            scriptsForCinimini = GetScripts(ScriptsDirectory, CiniminiScriptFiles);
            scriptsForRicekrispies = GetScripts(ScriptsDirectory, RicekrispiesScriptFiles);
            scriptsForRicekrispiesC = GetScripts(ScriptsDirectory, RicekrispiesCScriptFiles);
            scriptsForRicekrispiesC03 = GetScripts(ScriptsDirectory, RicekrispiesC03ScriptFiles);
            // Drops rows 22 and 23 of the RK_03 table: Take(22) keeps rows 0 to 21, through Erase
            // MCU, and Skip(24) adds row 24, ISE 2. That gives 22 + 1 = 23 entries without SFOTA
            // Public Key and ISE 1.
            scriptsForHubbaBubba = scriptsForRicekrispiesC03.Take(22).Concat(scriptsForRicekrispiesC03.Skip(24)).ToArray();
            scriptsForCocoPops = GetScripts(ScriptsDirectory, CocoPopsScriptFiles);
            scriptsForBranFlakes = GetScripts(ScriptsDirectory, BranFlakesScriptFiles);
            scriptsForBranFlakes02 = GetScripts(ScriptsDirectory, BranFlakes02ScriptFiles);
        }

        /// <summary>
        /// Builds the AVAS scripts tables from the selected AVAS version's Scripts directory
        /// </summary>
        public void ManageScriptsForAvasBranFlakes()
        {
            // Name is the last folder of the path, so …\<family>\<avasVersion> yields
            // <avasVersion>.
            SelectedAvasVersionName = new DirectoryInfo(SelectedAvasVersionPath).Name;
            string avasScriptsDirectory = Path.Combine(SelectedAvasVersionPath, "Scripts");

            // Both AVAS tables come from the same Scripts folder; which table a caller uses
            // decides which file names are looked up.
            scriptsForBranFlakesAvas = GetScripts(avasScriptsDirectory, BranFlakesAvasScriptFiles);
            scriptsForBranFlakes02Avas = GetScripts(avasScriptsDirectory, BranFlakes02AvasScriptFiles);
        }

        /// <summary>
        /// Builds a scripts table of the given files in the given directory
        /// </summary>
        private static Scripts[] GetScripts(string directory, string[,] scriptFiles)
        {
            // One element per row, so indexes line up with the name table and with the index enums
            // above.
            var table = new Scripts[scriptFiles.GetLength(0)];
            for (int i = 0; i < table.Length; i++)
            {
                // Rows with a null file stay at the default Scripts value, so both scriptName and
                // scriptPath are null there, as in BranFlakes row 11.
                if (scriptFiles[i, 1] != null)
                {
                    table[i].scriptName = scriptFiles[i, 0];
                    // Only joins strings: with directory <dir> and file nvm.altscr the path is
                    // <dir>\nvm.altscr, whether or not that file exists.
                    table[i].scriptPath = Path.Combine(directory, scriptFiles[i, 1]);
                }
            }
            return table;
        }
    }
}
