using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of CocoPops E0 ST: the CocoPops E0 ST layout, burning its images.
    /// </summary>
    public class AdvancedBurningLayout_CocoPops_E0_ST : DefaultBurningLayout_CocoPops_E0_ST
    {
        public AdvancedBurningLayout_CocoPops_E0_ST(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_CocoPops_E0_ST";
        }
    }
}
