using System;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of CocoPops E0 BZ: the CocoPops E0 Advanced layout with BZ selected.
    /// </summary>
    public class AdvancedBurningLayout_CocoPops_E0_BZ : AdvancedBurningLayout_CocoPops_E0_SB
    {
        public AdvancedBurningLayout_CocoPops_E0_BZ(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_CocoPops_E0_BZ";
            BZ_radioButton.Checked = true;
        }

        protected override void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ShowProductTypeLayout(BZ_radioButton);
        }
    }
}
