namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Default layout of Honeynut with serial flash: the Honeynut default layout.
    /// </summary>
    public class DefaultBurningLayout_HoneynutSflash : DefaultBurningLayout
    {
        public DefaultBurningLayout_HoneynutSflash()
        {
            Name = "DefaultBurningLayout_HoneynutSflash";
        }
    }
}
