using System.Collections.Generic;
using System.Drawing;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Coco-POPs 1255 Support in Image Burn Tool
    /// </summary>
    public partial class AdvancedBurningLayout_CocoPops_E0_SB : BaseLayout
    {
        #region Images names

        /// <summary>
        /// OneSKU config Image name
        /// </summary>
        public static string OneSKUConfigImageName { get; set; } = "oneSKU_config_ALT1255_SB.bin";
        /// <summary>
        /// OneSKU config partition name
        /// </summary>
        public static string OneSKUConfigPartitionName { get; set; } = "oneSKU_config";

        /// <summary>
        /// Config Record Image name
        /// </summary>
        public static string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1255_SB.bin";
        /// <summary>
        /// Config Record Image name - Neutral
        /// </summary>
        public static string ConfigurationRecordsNeutralImageName { get; set; } = "config_record_ALT1255_SB_NEUTRAL.bin";
        /// <summary>
        /// Config Record Image name - Enabled
        /// </summary>
        public static string ConfigurationRecordsEnabledImageName { get; set; } = "config_record_ALT1255_SB_IUICC_ENABLED.bin";
        /// <summary>
        /// Config Record Image name - Disabled
        /// </summary>
        public static string ConfigurationRecordsDisabledImageName { get; set; } = "config_record_ALT1255_SB_IUICC_DISABLED.bin";

        /// <summary>
        /// System header Image name in recovery mode
        /// </summary>
        public static string SystemHeaderRecoveryALT1255 { get; set; } = "system_header_recovery_alt1255.bin";
        /// <summary>
        /// System header Image name in recovery mode - Neutral
        /// </summary>
        public static string SystemHeaderRecoveryALT1255Neutral { get; set; } = "system_header_recovery_alt1255_Neutral.bin";
        /// <summary>
        /// System header Image name in recovery mode - Enabled
        /// </summary>
        public static string SystemHeaderRecoveryALT1255Enabled { get; set; } = "system_header_recovery_alt1255_IUICC_Enabled.bin";
        /// <summary>
        /// System header Image name in recovery mode - Disabled
        /// </summary>
        public static string SystemHeaderRecoveryALT1255Disabled { get; set; } = "system_header_recovery_alt1255_IUICC_Disabled.bin";

        /// <summary>
        /// System header Image name
        /// </summary>
        public static string SystemHeaderImageName { get; set; } = "system_header_alt1255_SB.bin";
        
        /// <summary>
        /// System header Backup Image name
        /// </summary>
        public static string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1255_SB.bin";
        
        /// <summary>
        /// System header D0 Image name
        /// </summary>
        public static string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1255_SB.bin";

        /// <summary>
        /// Image name - 4G or 4G\2G default
        /// </summary>
        public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
        /// <summary>
        /// Image name - NB
        /// </summary>
        public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
        /// <summary>
        /// Image name - NB 2g
        /// </summary>
        public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";

        /// <summary>
        /// Image name - 4G or 4G\2G default
        /// </summary>
        public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
        /// <summary>
        /// Image name - NB
        /// </summary>
        public static string FwNbImageName { get; set; } = "ue_lte.fw";
        /// <summary>
        /// Image name - NB 2g
        /// </summary>
        public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";

        /// <summary>
        /// Image name - 4G or 4G\2G default
        /// </summary>
        public static string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1255.bin";
        /// <summary>
        /// Image name - NB
        /// </summary>
        public static string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1255.bin";
        /// <summary>
        /// Image name - NB 2g
        /// </summary>
        public static string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1255.bin";

        #endregion

        /// <summary>
        /// A public static field rather than a property like the names above, and not readonly, so
        /// an assignment anywhere changes this text for every instance of the layout at once.
        /// </summary>
        public static string GenericPartitionString = "Generic Partition";

        /// <summary>
        /// Grab the images for the first phase from relevant fields according to Actions
        /// </summary>
        /// <param name="images">Images List</param>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);

        /// <summary>
        /// Grab the images for the second phase from relevant fields according to Actions
        /// </summary>
        /// <param name="images">ImagesList</param>
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);

        /// <summary>
        /// Set specific font colors for Screen Elements
        /// </summary>
        /// <param name="color">Relevant Color</param>
        private delegate void SetFontColorsDelegate(Color color);

        /// <summary>
        /// Set relevant fields for recovery mode according to phase
        /// </summary>
        /// <param name="RecoveryMode">Recovery Mode true\false</param>
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);

        /// <summary>
        /// Verifies and see if the user chose any action
        /// </summary>
        /// <returns>True if he chose\False otherwise</returns>
        private delegate bool VerifyAnySelectionDelegate();

        /// <summary>
        /// Verify that the 3 Uart fields are complete according to Serial and Phase as well
        /// </summary>
        /// <returns>True if all fileds are full\False otherwise</returns>
        public delegate bool VerifyBurningUartFieldsDelegate();
        /// <summary>
        /// Verify that the 3 Usb fields are complete according to Serial and Phase as well
        /// </summary>
        /// <returns>True if all fileds are full\False otherwise</returns>
        public delegate bool VerifyBurningUsbFieldsDelegate();

        /// <summary>
        /// Verifies that all images chosen are alright
        /// Check if they exist and floder is on the same region as the board has
        /// </summary>
        /// <returns>True if all images are valid\False otherwise</returns>
        private delegate bool VerifyImagesDelegate();
    }
}
