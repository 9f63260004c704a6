namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of Ricekrispies C03: the Ricekrispies C03 layout, burning with its scripts.
    /// </summary>
    public class AdvancedBurningLayout_Ricekrispies_C_03 : DefaultBurningLayout_Ricekrispies_C_03
    {
        public AdvancedBurningLayout_Ricekrispies_C_03()
        {
            Name = "AdvancedBurningLayout_Ricekrispies_C_03";
        }
    }
}
