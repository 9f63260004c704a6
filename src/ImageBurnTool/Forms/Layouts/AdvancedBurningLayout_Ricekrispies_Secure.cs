namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of secure Ricekrispies.
    /// </summary>
    public class AdvancedBurningLayout_Ricekrispies_Secure : AdvancedBurningLayout_Ricekrispies
    {
        public AdvancedBurningLayout_Ricekrispies_Secure()
        {
            Name = "AdvancedBurningLayout_Ricekrispies_Secure";
        }
    }
}
