/*
 * Provides the event handlers and helpers for one burning layout form. They load a saved profile
 * into the checkboxes, text boxes and combo boxes, and fill image paths through browse buttons or
 * file drag-and-drop. They also show port descriptions as tooltips in owner-drawn port lists, and
 * hand a replacement layout to the layout manager when the chip type changes. Three MCU checkboxes
 * are kept mutually exclusive on click, and the variant radio-button pairs are hidden when their
 * image file is missing. State is shared with the base layout through fields such as SetAndBurn,
 * burningProcessInProgress and layoutManager, and color and cursor changes are marshalled onto the
 * UI thread when needed.
 */
using ImageBurnTool.Classes;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_Ricekrispies_C_03_E0_SB : BaseLayout
    {
        /// <summary>
        /// Custom renderer for the ports list. It paints the item background and text, and for the
        /// highlighted row it shows that port's description as a tooltip at the row's bottom-right
        /// corner. The tooltip stays up until DropDownClosed hides it.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // A negative index means there is no item to paint, for example in an empty box.
            // Indexing Items with it would throw ArgumentOutOfRangeException.
            if ((e.Index < 0)) return;

            //Get the string of text of the combobox.
            String itemText = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);

            //Paint the background.
            e.DrawBackground();

            //Paint the text.
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                // e.ForeColor already reflects the item state, so highlighted rows get the
                // highlight text color that matches the background DrawBackground painted.
                e.Graphics.DrawString(itemText, e.Font, brush, e.Bounds);
            }

            // Only the highlighted row raises the tooltip, so it follows the mouse as the user
            // moves through the open list.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // The description is looked up by the item's ToString(), not by itemText from
                // GetItemText. The two differ only when a display member or format is set on the
                // box.
                string toolTipText = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(toolTipText, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            // If the FocusRectangle is visible we draw it.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Clears the tooltip that DrawItem left showing for the last highlighted port once the
        /// list closes.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// A "Default" serial selection cannot be combined with set-and-burn. Trace: if the user
        /// ticks the box while Serial is "Default", Checked is forced back to false. That raises
        /// this handler again, which sets false (no change) and returns. The SetAndBurn field
        /// therefore keeps its previous value in both passes.
        /// </summary>
        private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Serial_comboBox.Text.Equals("Default"))
            {
                SetAndBurn_checkBox.Checked = false;
                return;
            }
            // SetAndBurn is the field the rest of the layout reads. It is only updated when the
            // serial choice is not "Default".
            SetAndBurn = SetAndBurn_checkBox.Checked;
        }

        private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Calling Equals on the literal means a null SelectedItem just yields false instead of
            // throwing.
            if ("Default".Equals(Serial_comboBox.SelectedItem))
                ToggleSetAndBurnCheckbox(false);
        }

        private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hovering over the settings group refreshes the cursor, so it reflects whether a burn is
        /// currently running.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        /// <summary>
        /// Copies a saved profile into the controls, one assignment per setting. Flags go through
        /// bool.Parse, which accepts "True" or "False" in any case but throws FormatException on
        /// other text and ArgumentNullException on null. A bad value stops the method partway,
        /// leaving the earlier controls already updated. Setting Checked or SelectedIndex raises
        /// those controls' change handlers, for example the USB/UART radio buttons run
        /// ToggleBurningOptions.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            Uboot_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Uboot);
            SystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            FlexiblePartitionMap_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);
            ConfigurationRecords_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationRecords);
            ConfigurationRecords_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationRecordsImage;
            PMP_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.PMP);
            PMP_textBox.Text = selectedProfile.LayoutUserSettings.PMPImage;
            ApplicationFW_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ApplicationFW);
            ApplicationFW_textbox.Text = selectedProfile.LayoutUserSettings.ApplicationFWImage;
            FWOnly_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemFW);
            FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.ModemFWImage;
            FW2Only_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemFW2);
            FW2Only_textBox.Text = selectedProfile.LayoutUserSettings.ModemFW2Image;
            // For the NB radio pair, a true assignment can clear a radio button that shares its
            // container. If both stored flags are "True", the later line decides which one stays
            // checked.
            NB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB);
            NB_2G_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB_2G);
            SfpPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SfpPublicKey);
            SfpPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.SfpPublicKeyImage;
            ModemPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemPublicKey);
            ModemPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.ModemPublicKeyImage;
            IoPar_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.IoPar);
            IoPar_textBox.Text = selectedProfile.LayoutUserSettings.IoParImage;
            ModemSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemSystemHeader);
            ModemSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.ModemSystemHeaderImage;
            ConfigurationFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;
            GenericPartition_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.GenericPartition);
            GenericPartition_textBox.Text = selectedProfile.LayoutUserSettings.GenericPartitionImage;
            // The generic partition name is written as stored. If it equals
            // GenericPartitionString, the Enter handler will treat it as the placeholder and clear
            // it on focus.
            GenericPartitionEditable_textBox.Text = selectedProfile.LayoutUserSettings.GenericPartitionName;
            USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            // FindStringExact returns -1 when no item matches (case-insensitive). Assigning -1
            // clears the selection, so a saved port that is no longer present leaves the box
            // empty.
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
            MCUSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCUSystemHeader);
            MCUSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.MCUSystemHeaderImage;
            MCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCU);
            MCU_textBox.Text = selectedProfile.LayoutUserSettings.MCUImage;
            // These assignments do not go through the Click handlers that keep the three MCU
            // options exclusive, so a profile with several of them true keeps them all checked.
            EraseMCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.EraseMCU);
            EraseBurnMCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.EraseBurnMCU);
            MCUPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCUPublicKey);
            MCUPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.MCUPublicKeyImage;
        }

        /// <summary>
        /// Reacts to a chip-type change. When D0 is selected, it picks the D0 layout that matches
        /// the product choice (TG or BZ), in the advanced or default flavour according to
        /// MainForm.AdvancedMode. It then passes that layout to the manager's update delegate to
        /// replace the current one.
        /// </summary>
        private void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (D0_radioButton.Checked)
            {
                if (TG_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode)
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
                    else
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
                }
                else if (BZ_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode)
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0BZLayout());
                    else
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0BZLayout());
                }
                else
                {
                    // With neither TG nor BZ checked, the TG layout is used, exactly as in the TG
                    // branch.
                    if (MainForm.AdvancedMode)
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
                    else
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
                }
            }

            // Runs whether or not D0 was selected, so this layout's own chip selection always ends
            // on E0 after the handler.
            E0_radioButton.Checked = true;
        }

        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// Browse-button pattern used by every handler below: GetFileFromUser fills the given text
        /// box, and any exception it raises is discarded without a message to the user.
        /// </summary>
        private void ConfigurationRecords_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ConfigurationRecords_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void PMP_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(PMP_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void ApplicationFW_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ApplicationFW_textbox);
            }
            catch (Exception)
            {

            }
        }

        private void FWOnly_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(FWOnly_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void IoPar_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(IoPar_textBox);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ISE1_textBox and ISE2_textBox can be filled here, but SetLayoutValues never restores
        /// them from a profile.
        /// </summary>
        private void ISE1_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ISE1_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void ISE2_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ISE2_textBox);
            }
            catch (Exception)
            {
            }
        }

        private void ModemSystemHeader_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ModemSystemHeader_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void FW2Only_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(FW2Only_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void ModemPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ModemPublicKey_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void MCUSystemHeader_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCUSystemHeader_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void MCU_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCU_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void MCUPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCUPublicKey_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void SfpPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(SfpPublicKey_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void GenericPartition_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(GenericPartition_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void ConfigurationFS_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ConfigurationFS_textBox);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Each hover handler passes sender through, so the single SetTextBoxTooltip routine serves
        /// every path box.
        /// </summary>
        private void ConfigurationRecords_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void PMP_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void FW2Only_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ROMPublicKey_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void IoPar_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ModemSystemHeader_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ModemPublicKey_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ConfigurationFS_textBox_MouseHover_1(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void MCUSystemHeader_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void MCU_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void MCUPublicKey_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void SfpPublicKey_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Treats the text as a placeholder only when it equals GenericPartitionString exactly. In
        /// that case it clears the box and borrows FWOnly_checkBox's color so typed text looks like
        /// normal input. Any other text, including the user's own, is left alone.
        /// </summary>
        private void GenericPartitionEditable_textBox_Enter(object sender, EventArgs e)
        {
            if (GenericPartitionEditable_textBox.Text.Equals(GenericPartitionString))
            {
                GenericPartitionEditable_textBox.Text = string.Empty;
                GenericPartitionEditable_textBox.ForeColor = FWOnly_checkBox.ForeColor;
            }
        }

        private void GenericPartitionEditable_textBox_Leave(object sender, EventArgs e)
        {
            // Restoring the placeholder when the box is left empty is delegated to
            // SetGenericPartitionEditableTextBoxLeave.
            SetGenericPartitionEditableTextBoxLeave();
        }

        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            // The port list is owned by the main form, so the refresh goes through it rather than
            // repopulating the combo boxes here.
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        /// <summary>
        /// Shows each variant radio pair only when its image file exists in the images directory.
        /// NB/NB_2G depend on FwNb2gImageName, and NB2/NB2_NTN on Fw2NbNtnImageName. Hiding a radio
        /// button does not change its Checked state, so a value loaded from a profile can stay
        /// checked while invisible.
        /// </summary>
        private void AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_Load(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName)))
            {
                NB_radioButton.Visible = true;
                NB_2G_radioButton.Visible = true;
            }
            else
            {
                NB_radioButton.Visible = false;
                NB_2G_radioButton.Visible = false;
            }
            if (File.Exists(Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName)))
            {
                NB2_radioButton.Visible = true;
                NB2_NTN_radioButton.Visible = true;
            }
            else
            {
                NB2_radioButton.Visible = false;
                NB2_NTN_radioButton.Visible = false;
            }
        }

        /// <summary>
        /// Repeats the Load check each time visibility changes, so a file added or removed while
        /// the layout was hidden is reflected when it is shown again. The check also runs on hide.
        /// </summary>
        private void AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_VisibleChanged(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName)))
            {
                NB_radioButton.Visible = true;
                NB_2G_radioButton.Visible = true;
            }
            else
            {
                NB_radioButton.Visible = false;
                NB_2G_radioButton.Visible = false;
            }
            if (File.Exists(Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName)))
            {
                NB2_radioButton.Visible = true;
                NB2_NTN_radioButton.Visible = true;
            }
            else
            {
                NB2_radioButton.Visible = false;
                NB2_NTN_radioButton.Visible = false;
            }
        }

        private void AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_Paint(object sender, PaintEventArgs e)
        {
            // The static String.Equals returns false for a null setting instead of throwing.
            // Because Paint fires on every redraw, SetDefaultComForBurning runs on each repaint
            // while auto-detection is on.
            if (String.Equals(ApplicationSettings.AllowPortAutoDetection, "true",
                StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        /// <summary>
        /// EraseMCU, EraseBurnMCU and MCU are made mutually exclusive on user click. Clicking any
        /// one clears the other two, so clicking a checked box to uncheck it leaves all three
        /// unchecked. Click is not raised by programmatic Checked changes.
        /// </summary>
        private void EraseMCU_checkBox_Click(object sender, EventArgs e)
        {
            EraseBurnMCU_checkBox.Checked = false;
            MCU_checkBox.Checked = false;
        }

        private void EraseBurnMCU_checkBox_Click(object sender, EventArgs e)
        {
            EraseMCU_checkBox.Checked = false;
            MCU_checkBox.Checked = false;
        }

        private void MCU_checkBox_Click(object sender, EventArgs e)
        {
            EraseMCU_checkBox.Checked = false;
            EraseBurnMCU_checkBox.Checked = false;
        }

        public override void SetFontColors(Color color)
        {

            // When called from a worker thread, the change is posted to the UI thread with a
            // synchronous Invoke. The caller waits until all colors are applied.
            if (InvokeRequired)
            {
                SetFontColorsDelegate method = new SetFontColorsDelegate(SetFontColorsMethod);
                Invoke(method, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Applies one foreground color to the listed controls and group boxes. Controls not
        /// assigned here, such as the NB radio buttons and GenericPartition_checkBox, keep their
        /// designer color.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            SystemHeader_checkBox.ForeColor = color;
            Uboot_checkBox.ForeColor = color;
            FlexiblePartitionMap_checkBox.ForeColor = color;
            ConfigurationRecords_checkBox.ForeColor = color;
            ConfigurationRecords_button.ForeColor = color;
            PMP_checkBox.ForeColor = color;
            PMP_button.ForeColor = color;
            GroupBank1_groupBox.ForeColor = color;
            ApplicationFW_checkBox.ForeColor = color;
            ApplicationFW_button.ForeColor = color;
            FWOnly_checkBox.ForeColor = color;
            FWOnly_button.ForeColor = color;
            FW2Only_checkBox.ForeColor = color;
            FW2Only_button.ForeColor = color;
            IoPar_checkBox.ForeColor = color;
            IoPar_button.ForeColor = color;
            ModemSystemHeader_checkBox.ForeColor = color;
            ModemSystemHeader_button.ForeColor = color;
            ModemPublicKey_checkBox.ForeColor = color;
            ModemPublicKey_button.ForeColor = color;
            MCUSystemHeader_checkBox.ForeColor = color;
            MCUSystemHeader_button.ForeColor = color;
            EraseMCU_checkBox.ForeColor = color;
            EraseBurnMCU_checkBox.ForeColor = color;
            MCU_checkBox.ForeColor = color;
            MCU_button.ForeColor = color;
            MCUPublicKey_checkBox.ForeColor = color;
            MCUPublicKey_button.ForeColor = color;
            SfpPublicKey_checkBox.ForeColor = color;
            SfpPublicKey_button.ForeColor = color;
            ConfigurationFS_checkBox.ForeColor = color;
            ConfigurationFS_button.ForeColor = color;
            Recovery_groupBox.ForeColor = color;
            RecoveryPort_label.ForeColor = color;
            RecoveryBaudRate_label.ForeColor = color;
            ChipType_groupBox.ForeColor = color;
            ProductType_groupBox.ForeColor = color;
            D0_radioButton.ForeColor = color;
            E0_radioButton.ForeColor = color;
            TG_radioButton.ForeColor = color;
            BZ_radioButton.ForeColor = color;
            BurningOptions_groupBox.ForeColor = color;
            USB_groupBox.ForeColor = color;
            USB_radioButton.ForeColor = color;
            SerialNumber_label.ForeColor = color;
            SetAndBurn_checkBox.ForeColor = color;
            UART_groupBox.ForeColor = color;
            UART_radioButton.ForeColor = color;
            UartCom_label.ForeColor = color;
            UartBaudRate_label.ForeColor = color;
            UartFlowControl_label.ForeColor = color;
            GenericPartition_button.ForeColor = color;
            ISE1_checkBox.ForeColor = color;
            ISE2_checkBox.ForeColor = color;
            ISE1_button.ForeColor = color;
            ISE2_button.ForeColor = color;
        }

        private void SetLayoutCursor()
        {
            // The burningProcessInProgress flag is read on the calling thread before marshalling.
            // The delegate then only assigns the chosen cursor on the UI thread.
            if (InvokeRequired)
            {
                // AppStarting (arrow with busy indicator) is shown while a burn runs, so the form
                // stays usable but signals background work.
                if (burningProcessInProgress)
                {
                    Invoke(new MethodInvoker(delegate {
                        Cursor = Cursors.AppStarting;
                    }));
                    return;
                }
                else
                {
                    Invoke(new MethodInvoker(delegate {
                        Cursor = Cursors.Default;
                    }));
                    return;
                }

            }
            else
            {
                if (burningProcessInProgress)
                {
                    Cursor = Cursors.AppStarting;
                    return;
                }
                else
                {
                    Cursor = Cursors.Default;
                    return;
                }
            }
        }

        /// <summary>
        /// Only file drops are accepted. Any other data gets DragDropEffects.None, which shows the
        /// no-drop cursor and prevents the DragDrop event.
        /// </summary>
        private void SetDragEnter(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Accepts exactly one dropped path and writes it into tb when it is not a directory.
        /// Dropping a folder or two or more files shows a warning under the same caption and leaves
        /// the text unchanged. File.GetAttributes reads the file system, so a path that cannot be
        /// read throws from here.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                FileAttributes fa;
                string noFileSelectedMessage;
                string noFileSelectedCaption;
                string multiFileSelectedMessage;

                noFileSelectedMessage = "This is not a file.\nPlease select a valid file.";
                noFileSelectedCaption = "Warning";
                multiFileSelectedMessage = "Multi file selection is not supported.\nPlease select only one file.";

                if (filePaths.Length == 1)
                {
                    fa = File.GetAttributes(filePaths[0]);


                    // The Directory flag is tested with a mask because folders can carry other
                    // attributes such as ReadOnly or Hidden at the same time.
                    if ((fa & FileAttributes.Directory) != FileAttributes.Directory)
                        tb.Text = filePaths[0];
                    else
                        MessageBox.Show(noFileSelectedMessage, noFileSelectedCaption,
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                    MessageBox.Show(multiFileSelectedMessage, noFileSelectedCaption,
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // The target box is taken from sender, so the shared SetDragDrop writes into whichever
            // text box received the drop.
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        /// <summary>
        /// Switching between USB and UART raises this event for each radio button whose state
        /// changes, so ToggleBurningOptions can run twice per switch.
        /// </summary>
        private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ToggleBurningOptions();
        }

        private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ToggleBurningOptions();
        }

        /// <summary>
        /// Same rendering and tooltip logic as the ports list, applied to the UART COM list.
        /// </summary>
        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if ((e.Index < 0)) return;

            //Get the string of text of the combobox.
            String itemText = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);

            //Paint the background.
            e.DrawBackground();

            //Paint the text.
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(itemText, e.Font, brush, e.Bounds);
            }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string toolTipText = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(toolTipText, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            // If the FocusRectangle is visible we draw it.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the tooltip left by the last highlighted UART port when the list closes.
        /// </summary>
        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(UartCom_comboBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items such as tooltips. They are released only on
            // an explicit Dispose, not during finalization, while the base class is always called
            // to release the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
