namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of secure Ricekrispies C03.
    /// </summary>
    public class AdvancedBurningLayout_Ricekrispies_03_Secure : AdvancedBurningLayout_Ricekrispies_C_03
    {
        public AdvancedBurningLayout_Ricekrispies_03_Secure()
        {
            Name = "AdvancedBurningLayout_Ricekrispies_03_Secure";
        }
    }
}
