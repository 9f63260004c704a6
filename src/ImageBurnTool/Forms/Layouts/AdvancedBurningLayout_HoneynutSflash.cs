namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of Honeynut with serial flash: the Honeynut advanced layout.
    /// </summary>
    public class AdvancedBurningLayout_HoneynutSflash : AdvancedBurningLayout
    {
        public AdvancedBurningLayout_HoneynutSflash()
        {
            Name = "AdvancedBurningLayout_HoneynutSflash";
        }
    }
}
