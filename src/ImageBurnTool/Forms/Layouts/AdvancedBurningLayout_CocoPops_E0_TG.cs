using System;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of CocoPops E0 TG: the CocoPops E0 Advanced layout with TG selected.
    /// </summary>
    public class AdvancedBurningLayout_CocoPops_E0_TG : AdvancedBurningLayout_CocoPops_E0_SB
    {
        public static new string SystemHeaderImageName { get; set; } = "system_header_alt1255_TG.bin";
        public static new string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1255_TG.bin";
        public static new string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1255_TG.bin";

        public AdvancedBurningLayout_CocoPops_E0_TG(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_CocoPops_E0_TG";
            TG_radioButton.Checked = true;
        }

        protected override void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ShowProductTypeLayout(TG_radioButton);
        }
    }
}
