/*
 * Lets the user move between the Ricekrispies C03 chip and product pairs from inside one Advanced
 * layout. Each subclass names its own pair through ChipType and ProductType and supplies its own
 * image names, and the constructor checks that pair. UpdateLayout runs from the chip buttons'
 * handler. It hands layoutManager.updateVersionDelegate the Advanced or Default control for the
 * pair now checked, then re-checks this layout's own pair. The selectionShown flag keeps
 * UpdateLayout idle until the constructor has set the pair.
 */
using System;
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Advanced layout of Ricekrispies C03 D0 TG: the C03 Advanced layout with D0 and TG selected.
    /// Its chip and product type radio buttons show the layout of the chosen pair.
    /// </summary>
    public class AdvancedBurningLayout_Ricekrispies_C_03_D0_TG : AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ
    {
        public static new string SystemHeaderImageName { get; set; } = "system_header_alt1250_D0_TG.bin";
        protected override string SystemHeaderImageFile => SystemHeaderImageName;
        protected override string SystemHeaderBackupImageName => DefaultBurningLayout_Ricekrispies_C_03_D0_TG.SystemHeaderBackupImageName;
        protected override string SystemHeaderD0ImageName => DefaultBurningLayout_Ricekrispies_C_03_D0_TG.SystemHeaderD0ImageName;
        protected override string ConfigurationRecordsImageName => DefaultBurningLayout_Ricekrispies_C_03_D0_TG.ConfigurationRecordsImageName;
        /// <summary>
        /// This flag stays false until the last line of the constructor. Any UpdateLayout call made
        /// while the base constructor runs, or while the pair below is being checked, therefore
        /// returns without switching layouts.
        /// </summary>
        private bool selectionShown;

        public AdvancedBurningLayout_Ricekrispies_C_03_D0_TG(LayoutManager layoutManager) : base(layoutManager)
        {
            Name = "AdvancedBurningLayout_Ricekrispies_C_03_D0_TG";
            // The product button is checked first, then the chip button. Both staying checked is
            // this instance's resting state, which the guard in UpdateLayout treats as nothing to
            // do.
            ProductType.Checked = true;
            ChipType.Checked = true;
            selectionShown = true;
        }

        /// <summary>
        /// Chip type this layout stands for
        /// </summary>
        protected virtual RadioButton ChipType => D0_radioButton;

        /// <summary>
        /// Product type this layout stands for
        /// </summary>
        protected virtual RadioButton ProductType => TG_radioButton;

        protected override void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// Show the layout of the chosen chip and product type, then mark this layout's own selection again
        /// </summary>
        protected override void UpdateLayout()
        {
            // There is nothing to switch when the flag is not yet set, or when the checked buttons
            // are still this layout's own pair.
            if (!selectionShown || (ChipType.Checked && ProductType.Checked))
            {
                return;
            }

            // The order of the tests decides the result. D0 is tested first: with BZ it gives the
            // D0 BZ layout, and with any other product it gives the D0 TG layout. Otherwise the
            // product alone picks an E0 layout, testing TG, then BZ, ST and SB. With none of these
            // checked, no layout is sent. Example: on the D0 TG layout, checking E0 while TG stays
            // checked sends the E0 TG layout.
            if (D0_radioButton.Checked)
            {
                if (BZ_radioButton.Checked)
                {
                    // The cast gives both branches of the conditional the same type;
                    // MainForm.AdvancedMode chooses between the Advanced and the Default getter.
                    layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedRicekrispiesC03D0BZLayout() : layoutManager.GetDefaultRicekrispiesC03D0BZLayout());
                }
                else
                {
                    layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedRicekrispiesC03D0TGLayout() : layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
                }
            }
            else if (TG_radioButton.Checked)
            {
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedRicekrispiesC03E0TGLayout() : layoutManager.GetDefaultRicekrispiesC03E0TGLayout());
            }
            else if (BZ_radioButton.Checked)
            {
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedRicekrispiesC03E0BZLayout() : layoutManager.GetDefaultRicekrispiesC03E0BZLayout());
            }
            else if (ST_radioButton.Checked)
            {
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedRicekrispiesC03E0STLayout() : layoutManager.GetDefaultRicekrispiesC03E0STLayout());
            }
            else if (SB_radioButton.Checked)
            {
                layoutManager.updateVersionDelegate(MainForm.AdvancedMode ? (UserControl)layoutManager.GetAdvancedRicekrispiesC03E0SBLayout() : layoutManager.GetDefaultRicekrispiesC03E0SBLayout());
            }

            // This re-checks the layout's own pair, so after handing over the chosen layout this
            // instance again shows its own selection, and a later UpdateLayout call stops at the
            // guard.
            ProductType.Checked = true;
            ChipType.Checked = true;
        }
    }
}
