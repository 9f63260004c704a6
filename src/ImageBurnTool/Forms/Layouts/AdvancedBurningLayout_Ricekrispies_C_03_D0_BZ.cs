/*
 * Fixes the C03 Advanced layout to the D0 and BZ pair. It reuses the switching logic of the D0 TG
 * Advanced layout and replaces only the image names and the two radio buttons that logic treats as
 * its own selection. While D0 and BZ are both checked, UpdateLayout leaves this instance in place.
 */
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of Ricekrispies C03 D0 BZ: the C03 Advanced layout with D0 and BZ selected.
    /// </summary>
    public class AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ : AdvancedBurningLayout_Ricekrispies_C_03_D0_TG
    {
        /// <summary>
        /// This property is static and settable, so a new value reaches every instance, because
        /// SystemHeaderImageFile reads it on each access.
        /// </summary>
        public static new string SystemHeaderImageName { get; set; } = "system_header_alt1250_D0_BZ.bin";
        protected override string SystemHeaderImageFile => SystemHeaderImageName;
        protected override string SystemHeaderBackupImageName => DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.SystemHeaderBackupImageName;
        protected override string SystemHeaderD0ImageName => DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.SystemHeaderD0ImageName;
        protected override string ConfigurationRecordsImageName => DefaultBurningLayout_Ricekrispies_C_03_D0_BZ.ConfigurationRecordsImageName;

        public AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ";
        }

        protected override RadioButton ChipType => D0_radioButton;

        protected override RadioButton ProductType => BZ_radioButton;
    }
}
