/*
 * Event handlers and UI-thread helpers of the CocoPops E0 SB advanced layout. Each browse button
 * hands its paired text box to GetFileFromUser, and the radio buttons re-run UpdateLayout or
 * ToggleBurningOptions. SetLayoutValues loads a saved profile's checkboxes, image paths and UART
 * choices into the controls. SetLayoutCursor and SetFontColors re-invoke themselves on the UI
 * thread when called from another thread, so other threads may call them. The generic-partition
 * name box shows a hint text that is cleared when the user enters it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// CocoPops E0(SB) Advanced Layout: GUI events
    /// </summary>
    public partial class AdvancedBurningLayout_CocoPops_E0_SB : BaseLayout
    {
        /// <summary>
        /// Each browse handler passes the text box that holds the matching image path.
        /// </summary>
        private void ConfigurationRecords_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(ConfigurationRecords_textBox);
        }

        private void PMP_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(PMP_textBox);
        }

        private void ApplicationFW_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(ApplicationFW_textbox);
        }

        private void FWOnly_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(FWOnly_textBox);
        }

        private void IoPar_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(IoPar_textBox);
        }

        private void ModemSystemHeader_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(ModemSystemHeader_textBox);
        }

        private void ModemPublicKey_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(ModemPublicKey_textBox);
        }

        private void MCUSystemHeader_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(MCUSystemHeader_textBox);
        }

        private void MCU_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(MCU_textBox);
        }

        private void MCUPublicKey_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(MCUPublicKey_textBox);
        }

        private void GenericPartition_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(GenericPartition_textBox);
        }

        private void ConfigurationFS_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(ConfigurationFS_textBox);
        }

        private void ISE1_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(ISE1_textBox);
        }

        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// CheckedChanged fires on the button losing its check as well as on the one gaining it, so
        /// switching between USB and UART can run ToggleBurningOptions from both handlers.
        /// </summary>
        private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ToggleBurningOptions();
        }

        private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ToggleBurningOptions();
        }

        private void GenericPartitionEditable_textBox_Enter(object sender, EventArgs e)
        {
            // Text equal to GenericPartitionString is the hint, not a partition name. It is
            // cleared, and the ordinary text colour, copied from FWOnly_checkBox's current colour,
            // is restored.
            if (GenericPartitionEditable_textBox.Text.Equals(GenericPartitionString))
            {
                GenericPartitionEditable_textBox.Text = string.Empty;
                GenericPartitionEditable_textBox.ForeColor = FWOnly_checkBox.ForeColor;
            }
        }

        private void GenericPartitionEditable_textBox_Leave(object sender, EventArgs e)
        {
            SetGenericPartitionEditableTextBoxLeave();
        }

        /// <summary>
        /// The cursor is re-evaluated whenever the mouse hovers over the settings group.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        private void AdvancedBurningLayout_CocoPops_E0_SB_Paint(object sender, PaintEventArgs e)
        {
            // This runs on every repaint, so the default COM choice is refreshed while
            // auto-detection is on. The check accepts "true" in any letter case, and
            // ReadConfigurationValues sets this value from a non-empty configuration entry.
            if (String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        private void SetLayoutCursor()
        {
            // Controls may be touched only on their UI thread; Invoke runs the same method there
            // and waits for it to finish.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetLayoutCursor()));
                return;
            }
            // The busy-arrow cursor shows while burningProcessInProgress is set.
            Cursor = burningProcessInProgress ? Cursors.AppStarting : Cursors.Default;
        }

        public override void SetFontColors(Color color)
        {
            if (InvokeRequired)
            {
                // This is the same UI-thread hand-off as in SetLayoutCursor, made through the
                // typed delegate with the colour as its argument.
                Invoke(new SetFontColorsDelegate(SetFontColors), new object[] { color });
                return;
            }
            // Only these five group boxes are set directly; child controls with no ForeColor of
            // their own take it from their container.
            foreach (Control control in new Control[] { Settings_groupBox, ProductType_groupBox, IUICCMode_groupBox, Recovery_groupBox, BurningOptions_groupBox })
            {
                control.ForeColor = color;
            }
        }

        /// <summary>
        /// Each bool.Parse throws when its saved value is missing or is not "True" or "False" in
        /// any case. A failure leaves the controls set before it changed and the rest untouched.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            Uboot_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Uboot);
            SystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            FlexiblePartitionMap_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);
            ApplicationFW_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ApplicationFW);
            ApplicationFW_textbox.Text = selectedProfile.LayoutUserSettings.ApplicationFWImage;
            ConfigurationRecords_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationRecords);
            ConfigurationRecords_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationRecordsImage;
            PMP_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.PMP);
            PMP_textBox.Text = selectedProfile.LayoutUserSettings.PMPImage;
            FWOnly_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemFW);
            FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.ModemFWImage;
            NB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB);
            NB_2G_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB_2G);
            IoPar_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.IoPar);
            IoPar_textBox.Text = selectedProfile.LayoutUserSettings.IoParImage;
            ModemSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemSystemHeader);
            ModemSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.ModemSystemHeaderImage;
            GenericPartition_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.GenericPartition);
            GenericPartitionEditable_textBox.Text = selectedProfile.LayoutUserSettings.GenericPartitionName;
            GenericPartition_textBox.Text = selectedProfile.LayoutUserSettings.GenericPartitionImage;
            ModemPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemPublicKey);
            ModemPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.ModemPublicKeyImage;
            ConfigurationFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;
            // Assigning Checked raises CheckedChanged when the value changes, so the USB and UART
            // handlers above can run while the profile loads.
            USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            // FindStringExact returns -1 for a saved entry that is not in the list, which sets
            // SelectedIndex to -1 and leaves the combo box with no selection.
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
            MCUSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCUSystemHeader);
            MCUSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.MCUSystemHeaderImage;
            MCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCU);
            MCU_textBox.Text = selectedProfile.LayoutUserSettings.MCUImage;
            EraseMCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.EraseMCU);
            EraseBurnMCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.EraseBurnMCU);
            MCUPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCUPublicKey);
            MCUPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.MCUPublicKeyImage;
        }
    }
}
