using System;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of CocoPops E0 ST: the CocoPops E0 Advanced layout with ST selected.
    /// </summary>
    public class AdvancedBurningLayout_CocoPops_E0_ST : AdvancedBurningLayout_CocoPops_E0_SB
    {
        public AdvancedBurningLayout_CocoPops_E0_ST(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_CocoPops_E0_ST";
            ST_radioButton.Checked = true;
        }

        protected override void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ShowProductTypeLayout(ST_radioButton);
        }
    }
}
