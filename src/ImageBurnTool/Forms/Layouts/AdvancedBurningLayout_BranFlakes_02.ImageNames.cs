using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_BranFlakes_02 : BaseLayout
    {
        /// <summary>
        /// Default file names for the image set whose names end in "Neutral", "Enabled" and
        /// "Disabled". Each is static with a public setter, so a value set at run time replaces the
        /// default for every instance of this layout.
        /// </summary>
        public static string SystemHeaderNeutralImageName { get; set; } = "system_header_alt1350_SB_Neutral.bin";
        public static string SystemHeaderNeutralBackupImageName { get; set; } = "system_header_backup_alt1350_SB_Neutral.bin";
        public static string SystemHeaderNeutralD0ImageName { get; set; } = "system_header_dh0_alt1350_SB_Neutral.bin";
        public static string SystemHeaderEnabledImageName { get; set; } = "system_header_alt1350_SB_IUICC_Enabled.bin";
        public static string SystemHeaderEnabledBackupImageName { get; set; } = "system_header_backup_alt1350_SB_IUICC_Enabled.bin";
        public static string SystemHeaderEnabledD0ImageName { get; set; } = "system_header_dh0_alt1350_SB_IUICC_Enabled.bin";
        public static string SystemHeaderDisabledImageName { get; set; } = "system_header_alt1350_SB_IUICC_Disabled.bin";
        public static string SystemHeaderDisabledBackupImageName { get; set; } = "system_header_backup_alt1350_SB_IUICC_Disabled.bin";
        public static string SystemHeaderDisabledD0ImageName { get; set; } = "system_header_dh0_alt1350_SB_IUICC_Disabled.bin";
        /// <summary>
        /// The image file name and the partition name are separate properties, so changing one
        /// leaves the other at its default.
        /// </summary>
        public static string OneSKUConfigImageName { get; set; } = "oneSKU_config_ALT1350_SB.bin";
        public static string OneSKUConfigPartitionName { get; set; } = "oneSKU_config";

        /// <summary>
        /// These names carry no Neutral, Enabled or Disabled suffix and are independent properties,
        /// so setting a suffixed variant does not update them.
        /// </summary>
        public static string SystemHeaderImageName { get; set; } = "system_header_alt1350_SB.bin";
        public static string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1350_SB.bin";
        public static string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1350_SB.bin";
        public static string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1350_SB.bin";
        public static string ConfigurationRecordsNeutralImageName { get; set; } = "config_record_ALT1350_SB_NEUTRAL.bin";
        public static string ConfigurationRecordsEnabledImageName { get; set; } = "config_record_ALT1350_SB_IUICC_ENABLED.bin";
        public static string ConfigurationRecordsDisabledImageName { get; set; } = "config_record_ALT1350_SB_IUICC_DISABLED.bin";


        /// <summary>
        /// The recovery header names follow the same pattern: one plain name plus Neutral, Enabled
        /// and Disabled variants.
        /// </summary>
        public static string SystemHeaderRecoveryALT1350 { get; set; } = "system_header_recovery_alt1350.bin";
        public static string SystemHeaderRecoveryALT1350Neutral { get; set; } = "system_header_recovery_alt1350_Neutral.bin";
        public static string SystemHeaderRecoveryALT1350Enabled { get; set; } = "system_header_recovery_alt1350_IUICC_Enabled.bin";
        public static string SystemHeaderRecoveryALT1350Disabled { get; set; } = "system_header_recovery_alt1350_IUICC_Disabled.bin";

        /// <summary>
        /// The Default and Nb properties start with the same file name but are separate storage, so
        /// assigning one does not change the other.
        /// </summary>
        public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";

        /// <summary>
        /// Like the partition map names, Default and Nb start equal but change independently.
        /// </summary>
        public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
        public static string FwNbImageName { get; set; } = "ue_lte.fw";
        public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";

        public static string McuLoaderColdBootImageName { get; set; } = "sh_mcu_loader_cb.bin";
        public static string McuLoaderWarmBootImageName { get; set; } = "sh_mcu_loader_wb.bin";

        /// <summary>
        /// This is a public static field rather than a property, and it is neither const nor
        /// readonly, so any code can reassign it.
        /// </summary>
        public static string GenericPartitionString = "Generic Partition";

        /// <summary>
        /// Both delegates take the list by ref, so the target can add to it or replace it with a
        /// new list that the caller then sees. The two types share a signature but are distinct and
        /// not implicitly interchangeable.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);

        private delegate void SetFontColorsDelegate(Color color);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);

        /// <summary>
        /// These two are public so code outside the class can name them; the private delegates can
        /// only be named inside this class.
        /// </summary>
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();
        private delegate bool VerifyAnySelectionDelegate();

        private delegate bool VerifyImagesDelegate();
    }
}
