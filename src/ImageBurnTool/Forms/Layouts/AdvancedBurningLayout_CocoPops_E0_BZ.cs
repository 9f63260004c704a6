using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of CocoPops E0 BZ: the CocoPops E0 BZ layout, burning its images.
    /// </summary>
    public class AdvancedBurningLayout_CocoPops_E0_BZ : DefaultBurningLayout_CocoPops_E0_BZ
    {
        public AdvancedBurningLayout_CocoPops_E0_BZ(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_CocoPops_E0_BZ";
            BZ_radioButton.Checked = true;
        }
    }
}
