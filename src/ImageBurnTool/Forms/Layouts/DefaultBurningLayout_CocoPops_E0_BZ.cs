/*
 * A BZ variant of the CocoPops E0 TG layout that swaps in its own configuration-record image name
 * and starts with BZ checked. When TG, ST or SB is picked, UpdateLayout passes the matching
 * advanced or default layout to layoutManager.updateVersionDelegate, then re-checks BZ.
 */
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Default layout of CocoPops E0 BZ: the CocoPops E0 layout with BZ selected.
    /// </summary>
    public class DefaultBurningLayout_CocoPops_E0_BZ : DefaultBurningLayout_CocoPops_E0_TG
    {
        /// <summary>
        /// Static and hiding the base property, so one value serves every instance; the override
        /// below is what inherited code reads.
        /// </summary>
        public static new string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1255_BZ.bin";
        protected override string ConfigurationRecordsImageFile => ConfigurationRecordsImageName;

        public DefaultBurningLayout_CocoPops_E0_BZ(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "DefaultBurningLayout_CocoPops_E0_BZ";
            // Runs after the base constructor, so it overrides the selection made there.
            BZ_radioButton.Checked = true;
        }

        /// <summary>
        /// Show the layout of the chosen product type, then mark BZ again
        /// </summary>
        protected override void UpdateLayout(bool userSelection = true)
        {
            if (BZ_radioButton.Checked)
            {
                return;
            }

            if (TG_radioButton.Checked)
            {
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedCocoPopsE0TGLayout() : layoutManager.GetDefaultCocoPopsE0TGLayout());
            }
            else if (ST_radioButton.Checked)
            {
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedCocoPopsE0STLayout() : layoutManager.GetDefaultCocoPopsE0STLayout());
            }
            else if (SB_radioButton.Checked)
            {
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedCocoPopsE0SBLayout() : layoutManager.GetDefaultCocoPopsE0SBLayout());
            }
            // Reached even when no button is checked; then no layout is sent.
            BZ_radioButton.Checked = true;
        }
    }
}
