/*
 * Wires this layout's controls to its behaviour and moves its state to and from a saved profile.
 * Each browse button hands its own text box to GetFileFromUser. The system header, U-Boot and
 * flexible partition map check boxes are kept equal through their change handlers. The serial
 * combo box and the set-and-burn check box block each other on "Default". The ports combo box is
 * drawn by hand so it can show a tooltip for the highlighted port. FillUpUserSettings writes check
 * states as "True"/"False" strings and the image paths; SetLayoutValues reads back the same set of
 * fields with bool.Parse.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// The layout's GUI events.
    /// </summary>
    public partial class AdvancedBurningLayout_BranFlakes_02 : BaseLayout
    {
        #region GUI events

        /// <summary>
        /// Each browse button passes its own text box to GetFileFromUser, and every image button
        /// below follows this pattern, so a new image row needs only its own handler naming its own
        /// box.
        /// </summary>
        private void SrmConfiguration_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.SrmConfiguration_TextBox);
        }

        private void MCU_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.MCU_textBox);
        }

        private void ApplicationFW_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.ApplicationFW_textbox);
        }

        private void SRM_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.SRM_textBox);
        }

        private void FWOnly_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.FWOnly_textBox);
        }

        private void CatmPhy_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.CatmPhy_textBox);
        }

        private void NbIotPhy_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.NbIotPhy_textBox);
        }

        private void RFManager_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.RFManager_textBox);
        }

        private void SfpPuk_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.SfpPuk_textBox);
        }

        private void PukSoc_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.PukSoc_textBox);
        }

        private void PukSbl_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.PukSbl_textBox);
        }

        private void GenericPartition_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.GenericPartition_textBox);
        }

        private void ConfigurationFS_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.ConfigurationFS_textBox);
        }

        private void FactoryFS_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.FactoryFS_textBox);
        }

        private void PersistFS_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.PersistFS_textBox);
        }

        private void McuAvas_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.McuAvas_textBox);
        }

        private void SrdPhyAvas_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.SrdPhyAvas_textBox);
        }

        private void GNSS_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.GNSS_textBox);
        }

        private void ISE2_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.ISE2_textBox);
        }

        private void ShubFW_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.ShubFW_textBox);
        }

        private void PukMcu_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.PukMcu_textBox);
        }

        private void PukShub_button_Click(object sender, EventArgs e)
        {
            this.GetFileFromUser(this.PukShub_textBox);
        }

        /// <summary>
        /// Uses sender rather than a named box, so this one handler can serve any image text box it
        /// is attached to.
        /// </summary>
        private void ImageTextBox_MouseHover(object sender, EventArgs e)
        {
            this.SetTextBoxTooltip(sender);
        }

        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text is fixed here, unlike the text box tooltip, which SetTextBoxTooltip
            // builds from the sender.
            this.SetCheckBoxTooltip(sender, "Set device's serial number and use it in the burning process");
        }

        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The three check boxes always end up equal. Setting another box raises its handler,
            // which writes back the same value, and the cascade stops because CheckedChanged fires
            // only on a real change. For example, checking this box sets FlexiblePartitionMap,
            // whose handler sets Uboot; Uboot's handler finds the other two already checked, so no
            // further events fire.
            this.Uboot_checkBox.Checked = this.FlexiblePartitionMap_checkBox.Checked = this.SystemHeader_checkBox.Checked;
        }

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            this.SystemHeader_checkBox.Checked = this.FlexiblePartitionMap_checkBox.Checked = this.Uboot_checkBox.Checked;
        }

        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            this.SystemHeader_checkBox.Checked = this.Uboot_checkBox.Checked = this.FlexiblePartitionMap_checkBox.Checked;
        }

        /// <summary>
        /// A file system burn overwrites the board's BSP files: back them up and warn the user.
        /// </summary>
        private void FileSystem_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking needs no backup or warning; only turning the option on starts them.
            if (((CheckBox)sender).Checked)
            {
                // The backup runs on its own thread, so the warning appears at once and the user
                // may read it while the backup is still running.
                new Thread(() => { MainForm.BackupBSPFiles(false); }).Start();
                // The modal box blocks the UI thread until dismissed; the backup thread started
                // above is not waited for.
                MessageBox.Show("This will overwrite the BSP files!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void AvasVersions_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The path is the install directory, then "BranFlakes", then the selected combo text.
            // A selection "X" under install directory D gives D\BranFlakes\X.
            ApplicationSettings.SelectedAvasVersionPath = Path.Combine(ApplicationSettings.PelroliaInstallDirectory, "BranFlakes", this.AvasVersions_comboBox.Text);
        }

        private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The USB and UART handlers both call ToggleBurningOptions. If the two radio buttons
            // share a container, one switch raises CheckedChanged on both, so the toggle runs
            // twice and must give the same result whichever button triggered it.
            this.ToggleBurningOptions();
        }

        private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.ToggleBurningOptions();
        }

        private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // A "Default" serial cannot be combined with set-and-burn, so the box is forced off.
            // The nested CheckedChanged call sees "Default" again, sets an already false value and
            // returns. In this branch SetAndBurn keeps whatever value it had.
            if (this.Serial_comboBox.Text.Equals("Default"))
            {
                this.SetAndBurn_checkBox.Checked = false;
                return;
            }

            this.SetAndBurn = this.SetAndBurn_checkBox.Checked;
        }

        private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Calling Equals on the literal avoids an exception when nothing is selected. Picking
            // any other serial changes nothing here: the set-and-burn box is not re-enabled by
            // this handler.
            if ("Default".Equals(this.Serial_comboBox.SelectedItem))
            {
                this.ToggleSetAndBurnCheckbox(false);
            }
        }

        /// <summary>
        /// Draws a ports combobox item and shows the port's description as its tooltip.
        /// </summary>
        private void PortsComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, and Items[-1] would throw.
            if (e.Index < 0)
            {
                return;
            }

            ComboBox comboBox = (ComboBox)sender;
            // Owner drawing paints nothing by itself: the background, the text and the focus
            // rectangle must each be drawn here.
            e.DrawBackground();
            // The brush uses the state-dependent ForeColor, so a highlighted item gets the
            // highlight text colour, and the using block disposes the brush after each item.
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(comboBox.GetItemText(comboBox.Items[e.Index]), e.Font, brush, e.Bounds);
            }

            // Only the highlighted item gets a tooltip, so moving through the list moves the
            // tooltip with it.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // The item's text is used as the port name for the description lookup. The tooltip
                // sits at the item's bottom-right corner, relative to the combo box.
                this.Advanced_toolTip.Show(CommunicationManager.GetPortsDescription(comboBox.Items[e.Index].ToString()), comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        private void PortsComboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Without this, the tooltip shown while drawing would stay on screen after the list
            // closes.
            this.Advanced_toolTip.Hide((ComboBox)sender);
        }

        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            // The refresh goes through the main form, which fills the port lists of the layouts.
            this.layoutManager.mainForm.RefreshAvailablePorts();
        }

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            // The cursor is recomputed on each hover, so it follows burningProcessInProgress as it
            // is at that moment.
            this.SetLayoutCursor();
        }

        #endregion

        #region GUI functions

        /// <summary>
        /// Sets the font color of the layout's labels, check boxes, buttons and group boxes.
        /// </summary>
        /// <param name="color">The color.</param>
        public override void SetFontColors(Color color)
        {
            // Calls from other threads are re-sent to the UI thread with the same colour, and the
            // return stops the rest from running off the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new SetFontColorsDelegate(this.SetFontColors), color);
                return;
            }

            // Only the settings group is coloured here. Child controls pick up the group's
            // ForeColor unless they set their own.
            this.Settings_groupBox.ForeColor = color;
        }

        private void SetLayoutCursor()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.SetLayoutCursor));
                return;
            }

            // AppStarting shows the busy arrow while a burn runs; otherwise the normal cursor
            // returns.
            this.Cursor = this.burningProcessInProgress ? Cursors.AppStarting : Cursors.Default;
        }

        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            // Check states are stored as "True"/"False" strings, which SetLayoutValues turns back
            // with bool.Parse. Both methods cover the same fields, so a field added to one must be
            // added to the other to round-trip.
            selectedProfile.LayoutUserSettings.Uboot = this.Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = this.SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = this.FlexiblePartitionMap_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFW = this.ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = this.ApplicationFW_textbox.Text;
            selectedProfile.LayoutUserSettings.FWOnly = this.FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FWOnlyImage = this.FWOnly_textBox.Text;
            // The IoPar profile keys hold the SrmConfiguration controls, so the key names differ
            // from the control names here.
            selectedProfile.LayoutUserSettings.IoPar = this.SrmConfiguration_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoParImage = this.SrmConfiguration_TextBox.Text;
            selectedProfile.LayoutUserSettings.SfpPublicKey = this.SfpPuk_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKeyImage = this.SfpPuk_textBox.Text;
            selectedProfile.LayoutUserSettings.ConfigurationFS = this.ConfigurationFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFSImage = this.ConfigurationFS_textBox.Text;
            selectedProfile.LayoutUserSettings.UsbSelection = this.USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = this.UART_radioButton.Checked.ToString();
            // The combo boxes' display text is stored; SetLayoutValues finds the matching item
            // again by exact text.
            selectedProfile.LayoutUserSettings.UartCOM = this.UartCom_comboBox.Text;
            selectedProfile.LayoutUserSettings.UartBaudrate = this.UartBaudRate_comboBox.Text;
            selectedProfile.LayoutUserSettings.UartFlowControl = this.UartFlowControl_comboBox.Text;
            selectedProfile.LayoutUserSettings.MCU = this.MCU_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUImage = this.MCU_textBox.Text;
            selectedProfile.LayoutUserSettings.SRM = this.SRM_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SRMImage = this.SRM_textBox.Text;
            selectedProfile.LayoutUserSettings.CatmPhy = this.CatmPhy_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.CatmPhyImage = this.CatmPhy_textBox.Text;
            selectedProfile.LayoutUserSettings.NBIotPhy = this.NbIotPhy_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.NBIotPhyImage = this.NbIotPhy_textBox.Text;
            selectedProfile.LayoutUserSettings.RFManager = this.RFManager_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.RFManagerImage = this.RFManager_textBox.Text;
            selectedProfile.LayoutUserSettings.GNSS = this.GNSS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.GNSSImage = this.GNSS_textBox.Text;
            selectedProfile.LayoutUserSettings.FactoryFS = this.FactoryFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FactoryFSImage = this.FactoryFS_textBox.Text;
            selectedProfile.LayoutUserSettings.PersistFS = this.PersistFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.PersistFSImage = this.PersistFS_textBox.Text;
            selectedProfile.LayoutUserSettings.GenericPartition = this.GenericPartition_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.GenericPartitionImage = this.GenericPartition_textBox.Text;
            selectedProfile.LayoutUserSettings.GenericPartitionName = this.GenericPartitionEditable_textBox.Text;
        }

        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            // bool.Parse accepts "True"/"False" in any case and throws on anything else, including
            // null. Because the three linked boxes re-sync on every change, the last one set wins:
            // with stored Uboot True, SystemHeader False and FlexiblePartitionMap True, all three
            // end up checked.
            this.Uboot_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Uboot);
            this.SystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            this.FlexiblePartitionMap_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);
            this.ApplicationFW_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ApplicationFW);
            this.ApplicationFW_textbox.Text = selectedProfile.LayoutUserSettings.ApplicationFWImage;
            this.FWOnly_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FWOnly);
            this.FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.FWOnlyImage;
            // The SrmConfiguration controls are read from the IoPar keys, mirroring
            // FillUpUserSettings.
            this.SrmConfiguration_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.IoPar);
            this.SrmConfiguration_TextBox.Text = selectedProfile.LayoutUserSettings.IoParImage;
            this.SfpPuk_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SfpPublicKey);
            this.SfpPuk_textBox.Text = selectedProfile.LayoutUserSettings.SfpPublicKeyImage;
            this.ConfigurationFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            this.ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;
            // USB is set before UART, so if both are stored as True, UART's assignment runs last.
            this.USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            this.UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            // FindStringExact returns -1 when the stored text is not among the items, and a
            // SelectedIndex of -1 clears the selection instead of throwing.
            this.UartCom_comboBox.SelectedIndex = this.UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            this.UartBaudRate_comboBox.SelectedIndex = this.UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            this.UartFlowControl_comboBox.SelectedIndex = this.UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
            this.MCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCU);
            this.MCU_textBox.Text = selectedProfile.LayoutUserSettings.MCUImage;
            this.SRM_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SRM);
            this.SRM_textBox.Text = selectedProfile.LayoutUserSettings.SRMImage;
            this.CatmPhy_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.CatmPhy);
            this.CatmPhy_textBox.Text = selectedProfile.LayoutUserSettings.CatmPhyImage;
            this.NbIotPhy_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NBIotPhy);
            this.NbIotPhy_textBox.Text = selectedProfile.LayoutUserSettings.NBIotPhyImage;
            this.RFManager_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.RFManager);
            this.RFManager_textBox.Text = selectedProfile.LayoutUserSettings.RFManagerImage;
            this.GNSS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.GNSS);
            this.GNSS_textBox.Text = selectedProfile.LayoutUserSettings.GNSSImage;
            this.FactoryFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FactoryFS);
            this.FactoryFS_textBox.Text = selectedProfile.LayoutUserSettings.FactoryFSImage;
            this.PersistFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.PersistFS);
            this.PersistFS_textBox.Text = selectedProfile.LayoutUserSettings.PersistFSImage;
            this.GenericPartition_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.GenericPartition);
            this.GenericPartition_textBox.Text = selectedProfile.LayoutUserSettings.GenericPartitionImage;
            // The editable partition name is a separate profile value from the generic partition's
            // image path.
            this.GenericPartitionEditable_textBox.Text = selectedProfile.LayoutUserSettings.GenericPartitionName;
        }

        #endregion
    }
}
