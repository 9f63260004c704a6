/*
 * Fixes the C03 Advanced layout to the E0 and ST pair on top of the D0 TG Advanced layout's
 * switching logic. Unlike its siblings, it keeps no settable static header name of its own. Every
 * image name, the system header file included, is read from the matching Default layout class on
 * each access. ChipType and ProductType name the E0 and ST buttons that the inherited constructor
 * checks.
 */
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of Ricekrispies C03 E0 ST: the C03 Advanced layout with E0 and ST selected.
    /// </summary>
    public class AdvancedBurningLayout_Ricekrispies_C_03_E0_ST : AdvancedBurningLayout_Ricekrispies_C_03_D0_TG
    {
        protected override string SystemHeaderImageFile => DefaultBurningLayout_Ricekrispies_C_03_E0_ST.SystemHeaderImageName;
        protected override string SystemHeaderBackupImageName => DefaultBurningLayout_Ricekrispies_C_03_E0_ST.SystemHeaderBackupImageName;
        protected override string SystemHeaderD0ImageName => DefaultBurningLayout_Ricekrispies_C_03_E0_ST.SystemHeaderD0ImageName;
        protected override string ConfigurationRecordsImageName => DefaultBurningLayout_Ricekrispies_C_03_E0_ST.ConfigurationRecordsImageName;

        public AdvancedBurningLayout_Ricekrispies_C_03_E0_ST(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_Ricekrispies_C_03_E0_ST";
        }

        protected override RadioButton ChipType => E0_radioButton;

        protected override RadioButton ProductType => ST_radioButton;
    }
}
