namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of Ricekrispies C: the Ricekrispies C layout, burning with its scripts.
    /// </summary>
    public class AdvancedBurningLayout_Ricekrispies_C : DefaultBurningLayout_Ricekrispies_C
    {
        public AdvancedBurningLayout_Ricekrispies_C()
        {
            Name = "AdvancedBurningLayout_Ricekrispies_C";
        }
    }
}
