using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of CocoPops E0 TG: the CocoPops E0 TG layout, burning its images.
    /// </summary>
    public class AdvancedBurningLayout_CocoPops_E0_TG : DefaultBurningLayout_CocoPops_E0_TG
    {
        public AdvancedBurningLayout_CocoPops_E0_TG(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_CocoPops_E0_TG";
            TG_radioButton.Checked = true;
        }
    }
}
