/*
 * A BZ variant of the Ricekrispies C03 E0 TG layout that supplies its own system-header, backup,
 * D0 and configuration-record image names and starts with BZ checked. When TG, ST or SB is picked,
 * UpdateLayout sends the matching layout, advanced when MainForm.AdvancedMode is set and default
 * otherwise, through layoutManager.updateVersionDelegate, then checks BZ again.
 */
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Default layout of Ricekrispies C03 E0 BZ: the C03 E0 layout with BZ selected.
    /// </summary>
    public class DefaultBurningLayout_Ricekrispies_C_03_E0_BZ : DefaultBurningLayout_Ricekrispies_C_03_E0_TG
    {
        /// <summary>
        /// Each name is a settable static that hides the TG layout's property, so a change applies
        /// to every instance of this class; the four overrides below return these names to
        /// inherited code.
        /// </summary>
        public static new string SystemHeaderImageName { get; set; } = "system_header_alt1250_E0_BZ.bin";
        public static new string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1250_E0_BZ.bin";
        public static new string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1250_E0_BZ.bin";
        public static new string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1250_E0_BZ.bin";
        protected override string SystemHeaderImageFile => SystemHeaderImageName;
        protected override string SystemHeaderBackupImageFile => SystemHeaderBackupImageName;
        protected override string SystemHeaderD0ImageFile => SystemHeaderD0ImageName;
        protected override string ConfigurationRecordsImageFile => ConfigurationRecordsImageName;

        public DefaultBurningLayout_Ricekrispies_C_03_E0_BZ(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "DefaultBurningLayout_Ricekrispies_C_03_E0_BZ";
            BZ_radioButton.Checked = true;
        }

        /// <summary>
        /// Show the layout of the chosen product type, then mark BZ again
        /// </summary>
        protected override void UpdateLayout(bool userSelection = true)
        {
            // Early return: with BZ still checked there is no other layout to show.
            if (BZ_radioButton.Checked)
            {
                return;
            }

            if (TG_radioButton.Checked)
            {
                // The cast to UserControl gives the two branches of the conditional a common type.
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedRicekrispiesC03E0TGLayout() : layoutManager.GetDefaultRicekrispiesC03E0TGLayout());
            }
            else if (ST_radioButton.Checked)
            {
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedRicekrispiesC03E0STLayout() : layoutManager.GetDefaultRicekrispiesC03E0STLayout());
            }
            else if (SB_radioButton.Checked)
            {
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedRicekrispiesC03E0SBLayout() : layoutManager.GetDefaultRicekrispiesC03E0SBLayout());
            }
            // Runs even when no button is checked and nothing was sent.
            BZ_radioButton.Checked = true;
        }
    }
}
