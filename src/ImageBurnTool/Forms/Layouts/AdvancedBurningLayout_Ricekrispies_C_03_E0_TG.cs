/*
 * Fixes the C03 Advanced layout to the E0 and TG pair, reusing the D0 TG Advanced layout's
 * switching logic with other image names and with the E0 and TG buttons as its own selection.
 */
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of Ricekrispies C03 E0 TG: the C03 Advanced layout with E0 and TG selected.
    /// </summary>
    public class AdvancedBurningLayout_Ricekrispies_C_03_E0_TG : AdvancedBurningLayout_Ricekrispies_C_03_D0_TG
    {
        /// <summary>
        /// This static, settable property hides the base one. SystemHeaderImageFile reads it on
        /// each access, so a new value reaches every instance; the other names come from the
        /// Default E0 TG class.
        /// </summary>
        public static new string SystemHeaderImageName { get; set; } = "system_header_alt1250_E0_TG.bin";
        protected override string SystemHeaderImageFile => SystemHeaderImageName;
        protected override string SystemHeaderBackupImageName => DefaultBurningLayout_Ricekrispies_C_03_E0_TG.SystemHeaderBackupImageName;
        protected override string SystemHeaderD0ImageName => DefaultBurningLayout_Ricekrispies_C_03_E0_TG.SystemHeaderD0ImageName;
        protected override string ConfigurationRecordsImageName => DefaultBurningLayout_Ricekrispies_C_03_E0_TG.ConfigurationRecordsImageName;

        public AdvancedBurningLayout_Ricekrispies_C_03_E0_TG(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_Ricekrispies_C_03_E0_TG";
        }

        protected override RadioButton ChipType => E0_radioButton;

        protected override RadioButton ProductType => TG_radioButton;
    }
}
