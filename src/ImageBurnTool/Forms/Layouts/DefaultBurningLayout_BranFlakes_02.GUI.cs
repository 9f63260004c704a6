/*
 * Handles the user's actions on the BranFlakes 02 default layout and restores its fields from a
 * saved profile. Browse buttons pass their text boxes to GetFileFromUser. The SystemHeader, Uboot
 * and FlexiblePartitionMap check boxes are kept equal through their CheckedChanged handlers.
 * Checking a file system box starts a BSP backup on a new thread and shows a warning. The Avas
 * version combo box and the folder browser both set ApplicationSettings.SelectedAvasVersionPath
 * before asking the controller's settings to manage the BranFlakes scripts, and font color and
 * cursor changes are marshalled to the UI thread.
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
    /// BranFlakes 02 Default Layout: GUI events
    /// </summary>
    public partial class DefaultBurningLayout_BranFlakes_02 : BaseLayout
    {
        /// <summary>
        /// Each browse button hands its own text box to GetFileFromUser; note that PukSfp_button
        /// fills SfpPuk_textBox, whose name is ordered differently.
        /// </summary>
        private void ISE2_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(ISE2_textBox);
        }

        private void PukMcu_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(PukMcu_textBox);
        }

        private void PukSbl_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(PukSbl_textBox);
        }

        private void PukSfp_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(SfpPuk_textBox);
        }

        private void PukShub_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(PukShub_textBox);
        }

        private void PukSoc_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(PukSoc_textBox);
        }

        private void ShubFW_button_Click(object sender, EventArgs e)
        {
            GetFileFromUser(shubFW_textBox);
        }

        /// <summary>
        /// All the hover handlers pass the hovered text box itself, as sender, to
        /// SetTextBoxTooltip.
        /// </summary>
        private void ConfigurationFS_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void FactoryFS_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void PersistFS_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void SelectedVersion_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The three boxes move together. C# assigns right to left, so FlexiblePartitionMap is
            // set before Uboot. A CheckBox raises CheckedChanged only when its value changes, and
            // that ends the chain where these handlers are wired. Example: checking SystemHeader
            // sets FlexiblePartitionMap, whose handler sets Uboot, and sets SystemHeader, which is
            // already true and raises no event; Uboot's handler then finds the other two already
            // true.
            Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = SystemHeader_checkBox.Checked;
        }

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SystemHeader_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = Uboot_checkBox.Checked;
        }

        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SystemHeader_checkBox.Checked = Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked;
        }

        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The cast holds because sender is the check box whose state changed.
            WarnBeforeOverwritingBSPFiles((CheckBox)sender);
        }

        private void FactoryFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            WarnBeforeOverwritingBSPFiles((CheckBox)sender);
        }

        private void PersistFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            WarnBeforeOverwritingBSPFiles((CheckBox)sender);
        }

        /// <summary>
        /// A file system burn overwrites the board's BSP files: back them up and warn the user
        /// </summary>
        private void WarnBeforeOverwritingBSPFiles(CheckBox checkBox)
        {
            // Only checking a box warns; unchecking does nothing.
            if (checkBox.Checked)
            {
                // The backup runs on its own thread, so the modal warning below appears without
                // waiting for it; nothing here waits on that thread or checks its result.
                new Thread(() => { MainForm.BackupBSPFiles(false); }).Start();
                MessageBox.Show("This will overwrite the BSP files!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Move is offered only for dropped files, so DragDrop sees only FileDrop data and
            // anything else is refused.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
        {
            string[] filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Exactly one dropped path is accepted. Several files raise a warning, a single folder
            // raises a warning, and only a single path that is not a folder goes into the text
            // box.
            if (filePaths.Length != 1)
            {
                MessageBox.Show("Multi file selection is not supported.\nPlease select only one file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Directory.Exists(filePaths[0]))
            {
                MessageBox.Show("This is not a file.\nPlease select a valid file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                ConfigurationFS_textBox.Text = filePaths[0];
            }
        }

        private void AvasVersions_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The version path is built from the install directory, BranFlakes and the selected
            // item. Example: install directory C:\Tools and item "v2" give C:\Tools\BranFlakes\v2.
            // The setting is written before the scripts are managed.
            ApplicationSettings.SelectedAvasVersionPath = Path.Combine(ApplicationSettings.PelroliaInstallDirectory, "BranFlakes", AvasVersions_comboBox.Text);
            layoutManager.mainForm.controller.AppSettings.ManageScriptsForAvasBranFlakes();
        }

        private void AvasVersions_comboBox_MouseHover(object sender, EventArgs e)
        {
            Layout_toolTip.SetToolTip(AvasVersions_comboBox, AvasVersions_comboBox.Text);
        }

        private void BrowseVersion_button_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves both the text box and the setting unchanged.
            if (Version_folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // One chained assignment puts the chosen folder into both the setting and the text
                // box, and then the scripts are managed, as with the combo box.
                SelectedVersion_textBox.Text = ApplicationSettings.SelectedAvasVersionPath = Version_folderBrowserDialog.SelectedPath;
                layoutManager.mainForm.controller.AppSettings.ManageScriptsForAvasBranFlakes();
            }
        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        private void DefaultBurningLayout_BranFlakes_Paint(object sender, PaintEventArgs e)
        {
            // The setting is checked on every repaint and compared without regard to case, so
            // "True" or "TRUE" also enables it. In that case SetDefaultComForBurning runs each
            // time the layout is painted.
            if (String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        private void SetLayoutCursor()
        {
            // When called from another thread, the method re-runs itself on the UI thread before
            // touching Cursor.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetLayoutCursor()));
                return;
            }
            // AppStarting marks a burn in progress while the pointer is over the settings group.
            Cursor = burningProcessInProgress ? Cursors.AppStarting : Cursors.Default;
        }

        public override void SetFontColors(Color color)
        {
            if (InvokeRequired)
            {
                // Calls from another thread are marshalled through SetFontColorsDelegate; the
                // recursive overload then does the work on the UI thread.
                Invoke(new SetFontColorsDelegate(SetFontColors), new object[] { color });
                return;
            }
            SetFontColors(this, color);
        }

        private void SetFontColors(Control parent, Color color)
        {
            parent.ForeColor = color;
            foreach (Control control in parent.Controls)
            {
                // Text boxes and combo boxes keep their own fore color, and their children are not
                // visited.
                if (!(control is TextBox) && !(control is ComboBox))
                {
                    SetFontColors(control, color);
                }
            }
        }

        /// <summary>
        /// bool.Parse accepts only "True" or "False", in any case and with surrounding spaces
        /// allowed. It throws on any other value or on null, so a profile with a missing flag stops
        /// the method at that line and leaves later fields unset.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            // With the lockstep handlers, each of these three lines drags the other two boxes
            // along, so the last one decides. Example: Uboot true, SystemHeader false and
            // FlexiblePartitionMap true end with all three checked.
            Uboot_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Uboot);
            SystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            FlexiblePartitionMap_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);
            ApplicationFW_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ApplicationFW);
            ApplicationFW_textbox.Text = selectedProfile.LayoutUserSettings.ApplicationFWImage;
            FWOnly_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FWOnly);
            FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.FWOnlyImage;
            SrmConfiguration_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.IoPar);
            SrmConfiguration_TextBox.Text = selectedProfile.LayoutUserSettings.IoParImage;
            SfpPuk_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SfpPublicKey);
            SfpPuk_textBox.Text = selectedProfile.LayoutUserSettings.SfpPublicKeyImage;
            // Checking a file system box from the profile raises the same warning and backup as a
            // user click, whenever the value changes.
            ConfigurationFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;
            USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            // FindStringExact returns -1 for a name not in the list, which clears the selection.
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
            MCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCU);
            MCU_textBox.Text = selectedProfile.LayoutUserSettings.MCUImage;
            SRM_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SRM);
            SRM_textBox.Text = selectedProfile.LayoutUserSettings.SRMImage;
            CatmPhy_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.CatmPhy);
            CatmPhy_textBox.Text = selectedProfile.LayoutUserSettings.CatmPhyImage;
            NbIotPhy_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NBIotPhy);
            NbIotPhy_textBox.Text = selectedProfile.LayoutUserSettings.NBIotPhyImage;
            RFManager_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.RFManager);
            RFManager_textBox.Text = selectedProfile.LayoutUserSettings.RFManagerImage;
            GNSS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.GNSS);
            GNSS_textBox.Text = selectedProfile.LayoutUserSettings.GNSSImage;
            FactoryFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FactoryFS);
            FactoryFS_textBox.Text = selectedProfile.LayoutUserSettings.FactoryFSImage;
            PersistFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.PersistFS);
            PersistFS_textBox.Text = selectedProfile.LayoutUserSettings.PersistFSImage;
        }
    }
}
