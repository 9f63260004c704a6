using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of HubbaBubba (Ricekrispies C03 E0 SB with MCU): the C03 E0 SB Advanced layout.
    /// </summary>
    public class AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU : AdvancedBurningLayout_Ricekrispies_C_03_E0_SB
    {
        public AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU";
        }
    }
}
