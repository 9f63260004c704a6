using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Default layout of HubbaBubba (Ricekrispies C03 E0 SB with MCU): the C03 E0 SB layout, with its image names.
    /// </summary>
    public class DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU : DefaultBurningLayout_Ricekrispies_C_03_E0_SB
    {
        public DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU";
        }
    }
}
