using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Default layout of BranFlakes: the BranFlakes layout, burning with its scripts.
    /// </summary>
    public class DefaultBurningLayout_BranFlakes : AdvancedBurningLayout_BranFlakes
    {
        /// <summary>
        /// Adds nothing but its Name; all other behaviour is inherited from
        /// AdvancedBurningLayout_BranFlakes.
        /// </summary>
        public DefaultBurningLayout_BranFlakes(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "DefaultBurningLayout_BranFlakes";
        }
    }
}
