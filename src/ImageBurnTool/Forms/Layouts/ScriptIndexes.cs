namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Indexes of ApplicationSettings.scriptsForCinimini
    /// </summary>
    public enum CininiScriptParameters { SYSTEMHEADER = 0, UBOOT = 1, LINUX = 2, FILESYSTEM = 3, FIRMWARE = 4, DEVICE_TREE_LINUX = 5, ENABLE_FLASH_WRITE = 6, NVM = 7 }

    /// <summary>
    /// Indexes of ApplicationSettings.scriptsForFruitloop
    /// </summary>
    public enum Scripts
    {
        BootStrap = 0, uBoot = 1, Bank12Linux = 2, Bank1Linux = 3, Bank2Linux = 4,
        Bank12FileSystemFW = 8, Bank1FileSystemFW = 9, Bank2FileSystemFW = 10, Bank12FWOnly = 11, Bank1FWOnly = 12, Bank2FWOnly = 13,
        Bank12DTB = 14, Bank1DTB = 15, Bank2DTB = 16, Bank12NVM = 17, BootStrapOneBit = 19, Bank1FS_PROT = 20, Bank2FS_PROT = 21
    }

    /// <summary>
    /// Indexes of ApplicationSettings.scriptsForBranFlakes02
    /// </summary>
    public enum CoreTwoCoreScripts { MRAM = 9, FLASH_4_UBOOT = 27 }

    /// <summary>
    /// Indexes of ApplicationSettings.scriptsForBranFlakes
    /// </summary>
    public enum BranFlakesScripts { FLASH_4_UBOOT = 28 }

    /// <summary>
    /// Indexes of ApplicationSettings.scriptsForBranFlakes02Avas
    /// </summary>
    public enum AvasScriptsIndexes { MCUFW = 0, SRDMRAM = 1, WATDOGROP = 4, GnssFw = 5, ISE2 = 6, ShubFW = 7, PukMCU = 8, McuRomColdBootLoader = 9, McuRomWarmBootLoader = 10, PukSHUB = 11 }

    /// <summary>
    /// Indexes of ApplicationSettings.scriptsForBranFlakes02
    /// </summary>
    public enum BranFlakes_02_scriptsIndexes { SfpPuk = 24, PukSbl = 28, PukSoc = 29, McuRomColdBootLoader = 30, McuRomWarmBootLoader = 31 }

    /// <summary>
    /// Indexes of ApplicationSettings.scriptsForRicekrispiesC03
    /// </summary>
    public enum ERicekrispie_03_E0BZ_ImagePath { EraseMCU_E0 = 21 }

    /// <summary>
    /// Vertical offsets of the layouts' tooltips
    /// </summary>
    public enum EPosition { Ricekrispies_CO3_E0BZ = 120 }
}
