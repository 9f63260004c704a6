/*
 * Event handlers and helper routines for an advanced burning layout. Browse buttons hand their
 * text box to GetFileFromUser, and hover events hand the hovered text box to SetTextBoxTooltip.
 * Load and visibility changes show or hide two pairs of radio buttons depending on which firmware
 * image files exist in the images directory. Three MCU check boxes clear one another, and colour
 * and cursor updates are sent to the UI thread when called from elsewhere, the cursor depending on
 * the shared burningProcessInProgress flag. Single-file drag and drop fills path text boxes, and
 * the UART port list draws its own items with a tooltip describing the highlighted port.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Drawing;
using IBT = ImageBurnTool;
using System.IO;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ : BaseLayout
    {
        #region... Advanced mode GUI events...

        /// <summary>
        /// This is the button used to browse directories and find the file for the file based flash options <see cref="ApplicationFW"/>, <see cref="FWOnly"/>, <see cref="FW2Only"/>
        /// <see cref="IoPar"/>, <see cref="ModemSystemHeader"/>, <see cref="ROMPublicKey"/>, <see cref="MCUSystemHeader"/>, <see cref="MCU"/>, <see cref="MCUPublicKey"/>, <see cref="SfpPublicKey"/>, <see cref="ConfigurationRecords"/>,
        /// <see cref="PMP"/> and <see cref="ConfigurationFS"/>. 
        /// </summary>
        private void MCU_button_Click(object sender, EventArgs e)
        {
            // Any exception raised while the user picks a file is caught here, so the click
            // handler returns without further action.
            try
            {
                GetFileFromUser(MCU_textBox);
            }
            catch (Exception ex)
            {
                ;
            }
        }

        /// <summary>
        /// This is the button used to browse directories and find the file for the file based flash options <see cref="ApplicationFW"/>, <see cref="FWOnly"/>, <see cref="FW2Only"/>
        /// <see cref="IoPar"/>, <see cref="ModemSystemHeader"/>, <see cref="ROMPublicKey"/>, <see cref="MCUSystemHeader"/>, <see cref="MCU"/>, <see cref="MCUPublicKey"/>, <see cref="SfpPublicKey"/>, <see cref="ConfigurationRecords"/>,
        /// <see cref="PMP"/> and <see cref="ConfigurationFS"/>. 
        /// </summary>
        private void MCUPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCUPublicKey_textBox);
            }
            catch (Exception ex)
            {
                ;
            }
        }

        /// <summary>
        /// Same browse pattern as the other buttons: the SFP public key text box is passed to
        /// GetFileFromUser and any exception is caught.
        /// </summary>
        private void SfpPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(SfpPublicKey_textBox);
            }
            catch (Exception ex)
            {
                ;
            }
        }

        /// <summary>
        /// This is the button used to browse directories and find the file for the file based flash options <see cref="ApplicationFW"/>, <see cref="FWOnly"/>, <see cref="FW2Only"/>
        /// <see cref="IoPar"/>, <see cref="ModemSystemHeader"/>, <see cref="ROMPublicKey"/>, <see cref="MCUSystemHeader"/>, <see cref="MCU"/>, <see cref="MCUPublicKey"/>, <see cref="SfpPublicKey"/>, <see cref="ConfigurationRecords"/>,
        /// <see cref="PMP"/>, <see cref="GenericPartition"/> and <see cref="ConfigurationFS"/>. 
        /// </summary>
        private void GenericPartition_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(GenericPartition_textBox);
            }
            catch (Exception ex)
            {
                ;
            }
        }

        /// <summary>
        /// This is the button used to browse directories and find the file for the file based flash options <see cref="ApplicationFW"/>, <see cref="FWOnly"/>, <see cref="FW2Only"/>
        /// <see cref="IoPar"/>, <see cref="ModemSystemHeader"/>, <see cref="ROMPublicKey"/>, <see cref="MCUSystemHeader"/>, <see cref="MCU"/>, <see cref="MCUPublicKey"/>, <see cref="SfpPublicKey"/>, <see cref="ConfigurationRecords"/>,
        /// <see cref="PMP"/> and <see cref="ConfigurationFS"/>. 
        /// </summary>
        private void ConfigurationFS_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ConfigurationFS_textBox);
            }
            catch (Exception ex)
            {
                ;
            }
        }

        /// <summary>
        /// Each hover handler passes the hovered control itself as sender, so one shared
        /// SetTextBoxTooltip call serves every path text box.
        /// </summary>
        private void ConfigurationRecords_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void PMP_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ApplicationFW_textbox_MouseHover_1(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void FWOnly_textBox_MouseHover_1(object sender, EventArgs e)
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

        private void GenericPartitionEditable_textBox_Enter(object sender, EventArgs e)
        {
            // The box holds the GenericPartitionString placeholder until the user types something.
            // Entering it clears only that exact text, so a real path the user already typed is
            // kept.
            if (GenericPartitionEditable_textBox.Text.Equals(GenericPartitionString))
            {
                GenericPartitionEditable_textBox.Text = String.Empty;
                // The typed text takes the colour of FWOnly_checkBox, which SetFontColorsMethod
                // sets, so user input matches the layout's current font colour.
                GenericPartitionEditable_textBox.ForeColor = FWOnly_checkBox.ForeColor;
            }
        }

        private void GenericPartitionEditable_textBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box is handled by SetGenericPartitionEditableTextBoxLeave, the
            // counterpart to the placeholder clearing done on Enter.
            SetGenericPartitionEditableTextBoxLeave();
        }

        private void GenericPartition_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            // Port refresh is handled by the main form reached through layoutManager, not by this
            // layout.
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        private void AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ_Load(object sender, EventArgs e)
        {
            // The images directory from application settings is the only place searched for the
            // optional firmware images.
            string currentDir = Path.Combine(IBT.Classes.ApplicationSettings.ImagesDirectory);
            // The NB and NB 2G choices are offered only when FwNb2gImageName exists there. If the
            // file is missing, both buttons are hidden together so neither can be picked alone.
            if (File.Exists(Path.Combine(currentDir, FwNb2gImageName)))
            {
                NB_radioButton.Visible = true;
                NB_2G_radioButton.Visible = true;
            }
            else
            {
                NB_radioButton.Visible = false;
                NB_2G_radioButton.Visible = false;
            }
            // The NB2 and NB2 NTN pair is checked in the same way against Fw2NbNtnImageName,
            // independently of the first pair. Either pair, both or neither may be visible.
            if (File.Exists(Path.Combine(currentDir, Fw2NbNtnImageName)))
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

        private void AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ_VisibleChanged(object sender, EventArgs e)
        {
            // Repeats the Load check on each visibility change, so image files added or removed
            // while the layout was hidden are reflected when it is shown again.
            string currentDir = Path.Combine(IBT.Classes.ApplicationSettings.ImagesDirectory);
            if (File.Exists(Path.Combine(currentDir, FwNb2gImageName)))
            {
                NB_radioButton.Visible = true;
                NB_2G_radioButton.Visible = true;
            }
            else
            {
                NB_radioButton.Visible = false;
                NB_2G_radioButton.Visible = false;
            }
            if (File.Exists(Path.Combine(currentDir, Fw2NbNtnImageName)))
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

        private void AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ_Paint(object sender, PaintEventArgs e)
        {
            // The comparison ignores case, so "true", "True" or "TRUE" all enable it, while any
            // other value, null included, skips it. Since this runs on every Paint, the default
            // COM port is set again on each repaint.
            if (string.Equals(IBT.Classes.ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        private void EraseMCU_checkBox_Click(object sender, EventArgs e)
        {
            // The three MCU options act as mutually exclusive: each Click clears the other two.
            // The clicked box is left to toggle itself, so unticking it leaves none of the three
            // checked.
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
        #endregion

        #region... Function related to the GUI...
        public override void SetFontColors(Color color)
        {
            // Calls from a non-UI thread are marshalled to the control's thread, where
            // SetFontColorsMethod does the work.
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate d = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(d, new object[] { color }); // synchronous call
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        private void SetFontColorsMethod(Color color)
        {
            // Only the controls listed here take the new colour. Any other control keeps its
            // current ForeColor, including the generic partition text boxes.
            this.SystemHeader_checkBox.ForeColor = color;
            this.Uboot_checkBox.ForeColor = color;
            this.FlexiblePartitionMap_checkBox.ForeColor = color;
            this.ConfigurationRecords_checkBox.ForeColor = color;
            this.ConfigurationRecords_button.ForeColor = color;
            this.PMP_checkBox.ForeColor = color;
            this.PMP_button.ForeColor = color;
            this.GroupBank1_groupBox.ForeColor = color;
            this.ApplicationFW_checkBox.ForeColor = color;
            this.ApplicationFW_button.ForeColor = color;
            this.FWOnly_checkBox.ForeColor = color;
            this.FWOnly_button.ForeColor = color;
            this.FW2Only_checkBox.ForeColor = color;
            this.FW2Only_button.ForeColor = color;
            this.IoPar_checkBox.ForeColor = color;
            this.IoPar_button.ForeColor = color;
            this.ModemSystemHeader_checkBox.ForeColor = color;
            this.ModemSystemHeader_button.ForeColor = color;
            this.ROMPublicKey_checkBox.ForeColor = color;
            this.ROMPublicKey_button.ForeColor = color;
            this.MCUSystemHeader_checkBox.ForeColor = color;
            this.MCUSystemHeader_button.ForeColor = color;
            this.EraseMCU_checkBox.ForeColor = color;
            this.EraseBurnMCU_checkBox.ForeColor = color;
            this.MCU_checkBox.ForeColor = color;
            this.MCU_button.ForeColor = color;
            this.MCUPublicKey_checkBox.ForeColor = color;
            this.MCUPublicKey_button.ForeColor = color;
            this.SfpPublicKey_checkBox.ForeColor = color;
            this.SfpPublicKey_button.ForeColor = color;
            this.ConfigurationFS_checkBox.ForeColor = color;
            this.ConfigurationFS_button.ForeColor = color;
            this.Recovery_groupBox.ForeColor = color;
            this.RecoveryPort_label.ForeColor = color;
            this.RecoveryBaudRate_label.ForeColor = color;
            this.ChipType_groupBox.ForeColor = color;
            this.ProductType_groupBox.ForeColor = color;
            this.D0_radioButton.ForeColor = color;
            this.E0_radioButton.ForeColor = color;
            this.TG_radioButton.ForeColor = color;
            this.BZ_radioButton.ForeColor = color;
            this.BurningOptions_groupBox.ForeColor = color;
            this.USB_groupBox.ForeColor = color;
            this.USB_radioButton.ForeColor = color;
            this.SerialNumber_label.ForeColor = color;
            this.SetAndBurn_checkBox.ForeColor = color;
            this.UART_groupBox.ForeColor = color;
            this.UART_radioButton.ForeColor = color;
            this.UartCom_label.ForeColor = color;
            this.UartBaudRate_label.ForeColor = color;
            this.UartFlowControl_label.ForeColor = color;
            this.GenericPartition_button.ForeColor = color;
        }

        private void SetLayoutCursor()
        {
            // The burningProcessInProgress flag is read on the calling thread, and only the cursor
            // assignment is marshalled with Invoke.
            if (this.InvokeRequired)
            {
                if (burningProcessInProgress == true)
                {
                    this.Invoke(new MethodInvoker(
                    delegate ()
                    {
                        this.Cursor = Cursors.AppStarting;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(
                    delegate ()
                    {
                        this.Cursor = Cursors.Default;
                    }));
                }
            }
            else
            {
                if (burningProcessInProgress == true)
                {
                    // AppStarting is shown while a burn is running and Default otherwise. The
                    // cursor is therefore correct only when this is called after the flag changes.
                    this.Cursor = Cursors.AppStarting;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void SetDragEnter(DragEventArgs e)
        {
            // Only a file-drop payload gets the Move effect. Any other data gets None, so the
            // no-drop cursor is shown and DragDrop does not fire for that drag.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // The FileDrop data is an array of paths, one per item the user dragged.
                string[] file = (string[])e.Data.GetData(DataFormats.FileDrop);

                // Exactly one path is accepted. An empty array and two or more paths both lead to
                // the multi-file warning, so dropping three files shows that message and leaves
                // the text box unchanged.
                if (file.Length == 1)
                {
                    // A directory is told apart from a file by the Directory flag in its
                    // attributes.
                    FileAttributes attr = File.GetAttributes(file[0]);

                    if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        string str = "This is not a file.\nPlease select a valid file.";
                        System.Windows.Forms.MessageBox.Show
                            (str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // A single regular file replaces whatever path the text box held before.
                        tb.Text = file[0];
                    }
                }
                else
                {
                    string str = "Multi file selection is not supported.\nPlease select only one file.";
                    System.Windows.Forms.MessageBox.Show
                        (str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // The target text box is taken from sender, so the same helper fills whichever box the
            // file was dropped on.
            TextBox textBox = sender as TextBox;
            SetDragDrop(e, textBox);
        }

        private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // DragEnter only decides the allowed effect. Accepting or rejecting the dropped path
            // is left to SetDragDrop.
            SetDragEnter(e);
        }

        private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            SetDragDrop(e, textBox);
        }

        private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            SetDragDrop(e, textBox);
        }

        private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        
        #endregion


        #region... Functions related to button enabling and setting...

        private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both transport radio buttons call ToggleBurningOptions on every CheckedChanged,
            // whether they are being checked or unchecked.
            ToggleBurningOptions();
        }

        private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ToggleBurningOptions();
        }

        private void UartCom_comboBox_DrawItem(Object sender, DrawItemEventArgs e)
        {
            // A negative index means there is no item to draw, for example the edit area of an
            // empty list, so nothing is drawn.
            if (e.Index < 0)
                return;

            // Draw the background of the ListBox control for each item.
            String s = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);
            // The combo box is owner-drawn, so background, text and focus rectangle must all be
            // drawn here or the item would appear blank.
            e.DrawBackground();

            // Create a new Brush with the item's fore color.
            using (Brush myBrush = new SolidBrush(e.ForeColor))
            {
                // Draw the current item text based on the current Font and the custom brush settings.
                e.Graphics.DrawString(s, e.Font, myBrush, e.Bounds);
            }


            // Only the highlighted item gets a tooltip, placed at the bottom-right corner of its
            // bounds, with the port description from CommunicationManager for that item's text.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                String Message = IBT.Classes.CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(Message, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom); ;
            }

            // If the ListBox has focus, draw a focus rectangle around the selected item.
            e.DrawFocusRectangle();
        }

        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // The tooltip shown while drawing is tied to the combo box, so it is hidden when the
            // list closes to keep it from lingering over the layout.
            Advanced_toolTip.Hide(UartCom_comboBox);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not during
            // finalisation, while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
