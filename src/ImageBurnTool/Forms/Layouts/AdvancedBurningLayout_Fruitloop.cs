/*
 * Lets the user pick which images to flash to a board, for one bank, for both banks together or
 * for two banks separately, and turns those choices into ordered lists of script paths. The public
 * methods that touch controls check InvokeRequired and send the work to the UI thread with Invoke,
 * so a background burning process can query and update the layout. Chosen paths sit in read-only
 * text boxes, and the sentinel text "Using Default Image" selects a stock script. A real path
 * produces a patched temporary copy of that script. GetBankImage silently skips a user file that
 * no longer exists, so the Verify methods are what report such problems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// this layout handle flashing advanced images on the board
    /// </summary>
    public class AdvancedBurningLayout_Fruitloop : BaseLayout
    {
        /// <summary>
        /// Burning state shared by two methods: ApplyControlsChangesWhileBurning writes it and
        /// SetLayoutCursor reads it to choose the cursor. It starts false, so the default cursor
        /// shows until a burn is reported.
        /// </summary>
        bool burningProcessInProgress;

        /// <summary>
        /// Constructor
        /// </summary>
        public AdvancedBurningLayout_Fruitloop()
        {
            //standard initialization
            InitializeComponent();

            // perform additional initialization operations
            AdditionalInitialization();
        }

        /// <summary>
        /// perform additional initialization operations
        /// </summary>
        protected override void AdditionalInitialization()
        {
        }

        #region events

        /// <summary>
        /// Runs once when the layout loads and makes Both Banks the starting mode. The three mode
        /// radios share Settings_groupBox as their container, so checking one unchecks the others.
        /// The Both Banks handler then retitles the first bank group.
        /// </summary>
        private void AdvancedBurningLayout_Load(object sender, EventArgs e)
        {
            BothBanks_radioButton.Checked = true;
        }

        private void NVM_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Warns only when the box becomes checked, because unchecking raises the same event.
            // The warning does not undo the check, so NVM stays selected after the user presses
            // OK.
            if (((CheckBox)sender).Checked)
            {
                string message = "This will overwrite the BSP files!";
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void Split_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when Split becomes checked and when it loses the check to
            // another mode, so both branches are needed. Checking shows the bank-2 group and names
            // the first group "Bank 1". Unchecking hides bank 2 again, and the newly checked
            // mode's handler also writes its own title.
            if (((RadioButton)sender).Checked == true)
            {
                // show the group box of the second bank
                GroupBank2_groupBox.Visible = true;

                // set title for the first bank group box
                GroupBank1_groupBox.Text = "Bank 1";
            }
            else
            {
                // hide the group box of the second bank
                GroupBank2_groupBox.Visible = false;

                // set title for active band group box
                GroupBank1_groupBox.Text = "Active Bank";
            }
        }

        /// <summary>
        /// Does not test Checked, so it writes its title on uncheck as well as on check. The mode
        /// just chosen sets its own title through its own handler.
        /// </summary>
        private void BothBanks_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // set title for both banks group box
            GroupBank1_groupBox.Text = "Both Banks";
        }

        /// <summary>
        /// Like the Both Banks handler, it writes its title without testing Checked.
        /// </summary>
        private void ActiveBank_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // set title for active bank group box
            GroupBank1_groupBox.Text = "Active Bank";
        }

        private void LinuxBrowse_button_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or the text assignment is swallowed, so a failed
            // browse shows nothing and leaves the text box as it was. Every Browse handler below
            // follows this pattern, each bound to its own text box.
            try
            {
                // get new image from user
                GetFileFromUser(Linux_textBox);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Browse for the bank-1 File System image.
        /// </summary>
        private void FileSystemFW_button_Click(object sender, EventArgs e)
        {
            try
            {
                // get new image from user
                GetFileFromUser(FileSystemFW_textBox);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Browse for the bank-1 Modem FW image.
        /// </summary>
        private void FWOnly_button_Click(object sender, EventArgs e)
        {
            try
            {
                // get new image from user
                GetFileFromUser(FWOnly_textBox);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Browse for the NVM image, which is shared by all bank modes.
        /// </summary>
        private void NVM_button_Click(object sender, EventArgs e)
        {
            try
            {
                // get new image from user
                GetFileFromUser(NVM_textBox);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Bank-2 Linux browse, wired in the designer to Linux2_button's Click event.
        /// </summary>
        private void Linux2_Click(object sender, EventArgs e)
        {
            try
            {
                // get new image from user
                GetFileFromUser(Linux2_textBox);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Browse for the bank-2 File System image, used only in Split mode.
        /// </summary>
        private void FileSystemFW2_button_Click(object sender, EventArgs e)
        {
            try
            {
                // get new image from user
                GetFileFromUser(FileSystemFW2_textBox);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Browse for the bank-2 Modem FW image, used only in Split mode.
        /// </summary>
        private void FWOnly2_button_Click(object sender, EventArgs e)
        {
            try
            {
                // get new image from user
                GetFileFromUser(FWOnly2_textBox);
            }
            catch (Exception) { }
        }

        private void Linux_textBox_MouseHover(object sender, EventArgs e)
        {
            // Each of the seven MouseHover handlers passes the hovered text box on. The tooltip
            // appears only for a box that holds a chosen path.
            SetTextBoxTooltip(sender);
        }

        private void FileSystemFW_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void NVM_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void Linux2_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void FWOnly2_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void FileSystemFW2_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, and Items[-1] would throw, so drawing
            // stops early.
            if (e.Index < 0)
            {
                return;
            }

            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);

            // The item is drawn by hand in a fixed order: background first, then the text in the
            // item's foreground colour within its bounds, and the focus rectangle last so it lies
            // on top.
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);

            // When the drawn item is the highlighted one, the port's description is shown as a
            // tooltip. Moving through the open list therefore updates the hint for each port in
            // turn.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // The item's ToString value is the port text that CommunicationManager is asked to
                // describe.
                string toolTipText = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());

                // The tooltip is anchored to the combo box at the item's bottom-right corner, so
                // it appears just below and to the right of the highlighted entry.
                Advanced_toolTip.Show(toolTipText, this.Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Closes the port-description tooltip opened while drawing items; without this it
            // would stay on screen after the list is dismissed.
            Advanced_toolTip.Hide(this.Ports_comboBox);
        }

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            // Reapplies the cursor for the current burning state when the pointer rests on the
            // settings area.
            SetLayoutCursor();
        }

        #endregion /events

        #region methods

        /// <summary>
        /// set specific control forecolor
        /// </summary>
        /// <param name="color">specific color</param>
        public override void SetFontColors(Color color)
        {
            // Controls may only be touched on the thread that created them. From another thread,
            // the work is sent to the UI thread with Invoke, which blocks until it has run, and
            // then the method returns; otherwise SetFontColorsMethod runs directly. The same check
            // recurs in most public methods here.
            if (this.InvokeRequired)
            {
                // The object array carries the one Color argument. The delegate type matches
                // SetFontColorsMethod's signature, which Invoke requires.
                this.Invoke(new SetFontColorsDelegate(SetFontColorsMethod), new object[] { color });
                return;
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// set specific control forecolor
        /// </summary>
        /// <param name="color">specific color</param>
        private void SetFontColorsMethod(Color color)
        {
            // Only the listed controls get the new colour. The mode radio buttons, text boxes,
            // combo boxes and the outer settings group keep the colours set in the designer.
            SPL_checkBox.ForeColor = color;
            Uboot_checkBox.ForeColor = color;
            GroupBank1_groupBox.ForeColor = color;
            Linux_checkBox.ForeColor = color;
            FileSystemFW_checkBox.ForeColor = color;
            FWOnly_checkBox.ForeColor = color;
            DTB_checkBox.ForeColor = color;
            NVM_checkBox.ForeColor = color;
            GroupBank2_groupBox.ForeColor = color;
            Linux2_checkBox.ForeColor = color;
            FileSystemFW2_checkBox.ForeColor = color;
            FWOnly2_checkBox.ForeColor = color;
            DTB2_checkBox.ForeColor = color;
            Recovery_groupBox.ForeColor = color;
            BoardInfo_label.ForeColor = color;
            StartFromUart_label.ForeColor = color;
            LinuxBrowse_button.ForeColor = color;
            FileSystemFW_button.ForeColor = color;
            FWOnly_button.ForeColor = color;
            NVM_button.ForeColor = color;
            Linux2_button.ForeColor = color;
            FileSystemFW2_button.ForeColor = color;
            FWOnly2_button.ForeColor = color;
        }

        /// <summary>
        /// set board info and ports combo boxes
        /// </summary>
        /// <param name="boardInfo">board info</param>
        /// <param name="portsNames">ports names</param>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            // set board info 
            SetBoardInfoFilesNames(boardInfo);

            // set ports
            SetPortsNames(portsNames);
        }

        #region set files and handle fields

        /// <summary>
        /// OpenFileDialog's settings.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            // Shows every file type, so an image with any name or extension can be chosen.
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Get file from user.
        /// </summary>
        /// <param name="textBox">textBox to insert file path</param>
        private void GetFileFromUser(TextBox textBox)
        {
            // set OpenFileDialog's settings.
            SetOpenFileDialogSettings();

            // used for getting file from user
            DialogResult result = Advanced_openFileDialog.ShowDialog();

            // make sure user pressed OK button
            if (result == DialogResult.OK)
            {
                //get file path
                string newFilePath = Advanced_openFileDialog.FileName;

                // Reached only after OK. Cancel leaves the current text in place, whether it is
                // the default text or an earlier path.
                try
                {
                    // insert file path in textBox
                    textBox.Text = newFilePath;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Get the Control position in the form
        /// </summary>
        /// <param name="ctrl">Control</param>
        /// <returns>Control position</returns>
        public Point GetPositionInForm(Control ctrl)
        {
            // return value
            Point currentLocation = ctrl.Location;

            // iteration till form
            for (Control parent = ctrl.Parent; !(parent is Form); parent = parent.Parent)
            {
                // calculate offset of parent
                currentLocation.Offset(parent.Location.X, parent.Location.Y);
            }

            // return result
            return currentLocation;
        }

        /// <summary>
        /// set textbox tooltip
        /// </summary>
        /// <param name="sender">the sender caused the function to execute</param>
        private void SetTextBoxTooltip(object sender)
        {
            // The hard cast needs sender to be a TextBox, which holds for every hover handler that
            // calls this. A box still showing "Using Default Image" gets no tooltip. Otherwise the
            // full path is shown for 2000 ms, 120 pixels above the box's position, relative to
            // this layout. GetPositionInForm stops only at a Form ancestor, so the layout must be
            // hosted in a form.
            TextBox tb = (TextBox)sender;

            // set tooltip text
            if (!(String.Equals(tb.Text, "Using Default Image")))
            {
                // get text box position in form
                Point location = GetPositionInForm(tb);

                // calculate its position on the form
                Advanced_toolTip.Show(tb.Text, this, location.X, location.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Hides recovery group box on/off.
        /// </summary>
        /// <param name="on">on or off</param>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            // The flag is inverted: on = true hides the recovery group and on = false shows it.
            // The designer starts the group hidden. From a worker thread the change goes through
            // Invoke and the method returns once it has run.
            if (this.InvokeRequired)
            {
                if (on)
                {
                    // Recovery on: the group is hidden.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        Recovery_groupBox.Visible =
                            false;
                    }));

                    return;
                }

                this.Invoke(new MethodInvoker(delegate
                {
                    Recovery_groupBox.Visible =
                        true;
                }));

                return;
            }

            if (on)
            {
                Recovery_groupBox.Visible = false;
                return;
            }

            Recovery_groupBox.Visible = true;
        }

        /// <summary>
        /// Insert board info file names into 'Board Info' combo box
        /// </summary>
        /// <param name="boardInfo">board info file names</param>
        public override void SetBoardInfoFilesNames(string[] boardInfo)
        {
            // The item list is replaced, not merged: Clear runs first, then AddRange. From another
            // thread these run as two separate Invoke calls. A null array makes AddRange throw
            // ArgumentNullException.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    // Runs first, so old board info names never mix with the new ones.
                    BoardInfo_comboBox.Items.Clear();
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    BoardInfo_comboBox.Items.AddRange(boardInfo);
                }));

                return;
            }

            // UI-thread branch of the same replace.
            BoardInfo_comboBox.Items.Clear();
            BoardInfo_comboBox.Items.AddRange(boardInfo);
        }

        /// <summary>
        /// Insert ports names into 'Port' combo box
        /// </summary>
        /// <param name="portsNames">ports names</param>
        public override void SetPortsNames(string[] portsNames)
        {
            // The port list is replaced the same way. Clearing it drops the selected port, so
            // Ports_comboBox.Text stays empty until the user picks again, and VerifyRecoveryFields
            // reports that.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    Ports_comboBox.Items.Clear();
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    Ports_comboBox.Items.AddRange(portsNames);
                }));

                return;
            }

            Ports_comboBox.Items.Clear();
            Ports_comboBox.Items.AddRange(portsNames);
        }

        /// <summary>
        /// set default values for dtb combo boxes
        /// </summary>
        /// <param name="DTBFilesNames">dtb files names</param>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            // Refills both DTB lists from the same names, then resets every image field. The array
            // must not be null, because Length is read before any other check.
            if (this.InvokeRequired)
            {
                // Both lists are cleared even when no new names follow, so stale DTB names never
                // remain.
                this.Invoke(new MethodInvoker(delegate
                {
                    DTB_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    DTB2_comboBox.Items.Clear();
                }));

                // The lists are filled only when the first name is non-empty. An empty array, or
                // one whose first entry is empty, leaves both lists empty and their widths
                // unchanged, while the reset below still runs.
                if ((DTBFilesNames.Length > 0) && !String.IsNullOrEmpty(DTBFilesNames[0]))
                {
                    // calculate maximum file name length
                    int maxItemLength = GetDTBMaximumFileNameLength(DTBFilesNames, DTB_comboBox);

                    // Width is the widest name in pixels plus the system scroll-bar width plus a
                    // 5-pixel margin. It goes to both boxes because they hold the same names.
                    // Example: a widest name of 180 px and a 17 px scroll bar give 180 + 17 + 5 =
                    // 202 px. A result of 0 keeps the designer width.
                    if (maxItemLength > 0)
                    {
                        // set combo box width 
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // The measurement used the first box's font, which the designer sets
                            // equal to the second box's font.
                            DTB_comboBox.Width = maxItemLength + SystemInformation.VerticalScrollBarWidth + 5;
                        }));
                        this.Invoke(new MethodInvoker(delegate
                        {
                            DTB2_comboBox.Width = maxItemLength + SystemInformation.VerticalScrollBarWidth + 5;
                        }));
                    }

                    // insert dtb files names into DTB combo box
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // The same array goes to both banks, so bank 1 and bank 2 always offer the
                        // same DTB names.
                        DTB_comboBox.Items.AddRange(DTBFilesNames);
                    }));

                    // insert dtb files names into DTB combo box
                    this.Invoke(new MethodInvoker(delegate
                    {
                        DTB2_comboBox.Items.AddRange(DTBFilesNames);
                    }));
                }

                // reset fields to default values
                ResetFields();

                // reset fields back color
                this.Invoke(new MethodInvoker(delegate
                {
                    Linux_textBox.BackColor = Linux_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    FileSystemFW_textBox.BackColor = FileSystemFW_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    DTB_comboBox.BackColor = DTB_comboBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    NVM_textBox.BackColor = NVM_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    Linux2_textBox.BackColor = Linux2_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    FWOnly2_textBox.BackColor = FWOnly2_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    FileSystemFW2_textBox.BackColor = FileSystemFW2_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    DTB2_comboBox.BackColor = DTB2_comboBox.BackColor;
                }));
                return;
            }

            // UI-thread branch: the same steps as the worker-thread branch above, run directly.
            DTB_comboBox.Items.Clear();
            DTB2_comboBox.Items.Clear();

            if ((DTBFilesNames.Length > 0) && !String.IsNullOrEmpty(DTBFilesNames[0]))
            {
                // calculate maximum file name length
                int maxItemLength = GetDTBMaximumFileNameLength(DTBFilesNames, DTB_comboBox);

                if (maxItemLength > 0)
                {
                    // set combo box width 
                    DTB_comboBox.Width = maxItemLength + SystemInformation.VerticalScrollBarWidth + 5;
                    DTB2_comboBox.Width = maxItemLength + SystemInformation.VerticalScrollBarWidth + 5;
                }

                // insert dtb files names into DTB combo box
                DTB_comboBox.Items.AddRange(DTBFilesNames);

                // insert dtb files names into DTB combo box
                DTB2_comboBox.Items.AddRange(DTBFilesNames);
            }

            // reset fields to default values
            ResetFields();

            // reset fields back color
            Linux_textBox.BackColor = Linux_textBox.BackColor;
            FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
            FileSystemFW_textBox.BackColor = FileSystemFW_textBox.BackColor;
            DTB_comboBox.BackColor = DTB_comboBox.BackColor;
            NVM_textBox.BackColor = NVM_textBox.BackColor;
            Linux2_textBox.BackColor = Linux2_textBox.BackColor;
            FWOnly2_textBox.BackColor = FWOnly2_textBox.BackColor;
            FileSystemFW2_textBox.BackColor = FileSystemFW2_textBox.BackColor;
            DTB2_comboBox.BackColor = DTB2_comboBox.BackColor;
        }

        /// <summary>
        /// Get the maximum length of the dtb's file names list
        /// </summary>
        /// <param name="DTBFilesNames">files names</param>
        /// <param name="combobox">combo box to calculate the width for</param>
        /// <returns>maximum file name length</returns>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            // to hold maximum length
            int maxItemLength = 0;
            // to get current file name length
            int currentNameLength = 0;

            // iteration over all dtb file names
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                // get current item width
                currentNameLength = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;

                // Keeps the largest pixel width, not the character count, because
                // TextRenderer.MeasureText sizes each name in the combo box's font. Example:
                // widths 120, 185 and 150 give 185. An empty array returns 0, which
                // SetDefaultValues treats as no resize.
                if (currentNameLength > maxItemLength)
                {
                    // save maximum value
                    maxItemLength = currentNameLength;
                }
            }

            return maxItemLength;
        }

        /// <summary>
        /// Resets the fields to their default values
        /// </summary>
        public override void ResetFields()
        {
            // Puts every image box back to the sentinel "Using Default Image". GetBankImage,
            // VerifyImagesMethod and SetTextBoxTooltip compare against that text by exact,
            // case-sensitive equality, so changing it here alone would break them. Checkboxes and
            // the mode radios are left as they are.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    // Each assignment gets its own Invoke; all nine run before the method returns.
                    Linux_textBox.Text = "Using Default Image";
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    FileSystemFW_textBox.Text = "Using Default Image";
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    FWOnly_textBox.Text = "Using Default Image";
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    // SelectedIndex -1 clears the DTB choice, so a drop-down-list combo's Text
                    // becomes empty. The DTB checks then read that as no selection.
                    DTB_comboBox.SelectedIndex = -1;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    NVM_textBox.Text = "Using Default Image";
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    Linux2_textBox.Text = "Using Default Image";
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    FWOnly2_textBox.Text = "Using Default Image";
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    FileSystemFW2_textBox.Text = "Using Default Image";
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    DTB2_comboBox.SelectedIndex = -1;
                }));
                return;
            }

            // UI-thread branch: the same nine resets, done directly.
            Linux_textBox.Text = "Using Default Image";
            FileSystemFW_textBox.Text = "Using Default Image";
            FWOnly_textBox.Text = "Using Default Image";
            DTB_comboBox.SelectedIndex = -1;
            NVM_textBox.Text = "Using Default Image";
            Linux2_textBox.Text = "Using Default Image";
            FWOnly2_textBox.Text = "Using Default Image";
            FileSystemFW2_textBox.Text = "Using Default Image";
            DTB2_comboBox.SelectedIndex = -1;
        }

        #endregion /set files and handle fields

        #region verifications

        /// <summary>
        /// Verifies that at least one of the checkboxes is checked.
        /// </summary>
        /// <returns>true if at least one of the checkboxes is checked, false if nothing is checked</returns>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                // create new delegate
                VerifyAnySelectionDelegate variifyAnySelectionDelegate = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);

                // The delegate runs VerifyAnyFieldSelection on the UI thread. Invoke returns its
                // result boxed as object, hence the cast to bool.
                if ((bool)this.Invoke(variifyAnySelectionDelegate, new object[] { }))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // Already on the UI thread, so the check runs directly.
            return VerifyAnyFieldSelection();
        }
        /// <summary>
        /// verify that any field in this layout is checked
        /// </summary>
        /// <returns>true if selected, false if not</returns>
        protected override bool VerifyAnyFieldSelection()
        {
            //verify spl and u-boot
            if (SPL_checkBox.Checked)
            {
                return true;
            }
            if (Uboot_checkBox.Checked)
            {
                // SPL and U-Boot are counted only at this level; VerifySelection on its own
                // ignores them.
                return true;
            }

            // Falls through to the bank-image and NVM boxes when neither SPL nor U-Boot is
            // checked.
            return VerifySelection();
        }

        /// <summary>
        /// Verifies selection on fruitloop.
        /// </summary>
        public override bool VerifySelection()
        {
            // No thread check here, so a caller on another thread has to marshal the call itself.
            // VerifyAnySelection reaches it through its own Invoke.
            return VerifySelectionMethod();
        }

        /// <summary>
        /// True as soon as any image box is checked, tested in order: bank-1 Linux, File System,
        /// Modem FW, DTB, then NVM, then the bank-2 boxes. Bank-2 boxes count only in Split mode,
        /// because their group is hidden otherwise and can still hold checks left from an earlier
        /// Split session.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            //verify linux and dtb
            if (Linux_checkBox.Checked)
            {
                return true;
            }
            if (FileSystemFW_checkBox.Checked)
            {
                return true;
            }
            if (FWOnly_checkBox.Checked)
            {
                return true;
            }
            if (DTB_checkBox.Checked)
            {
                return true;
            }


            // verify nvm
            if (NVM_checkBox.Checked)
            {
                return true;
            }


            // verify split layout controls
            if (Split_radioButton.Checked)
            {
                // if split layout is checked , verify it controls

                // verify linux and dtb
                if (Linux2_checkBox.Checked)
                {
                    // Reached only when no bank-1 or NVM box is checked and Split is on.
                    return true;
                }
                if (FWOnly2_checkBox.Checked)
                {
                    return true;
                }
                if (FileSystemFW2_checkBox.Checked)
                {
                    return true;
                }
                if (DTB2_checkBox.Checked)
                {
                    return true;
                }
            }

            // No image box counts; SPL and U-Boot are judged by the caller.
            return false;
        }

        /// <summary>
        /// Verifies that none of the textboxes contain a bad file path.
        /// </summary>
        /// <returns>true if none of the textboxes contain a bad file path, false otherwise</returns>
        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                // create new delegate
                VerifyImagesDelegate verifyImagesDelegate = new VerifyImagesDelegate(VerifyImagesMethod);

                // Runs the file checks on the UI thread, so the error boxes inside are shown from
                // that thread as well.
                return ((bool)this.Invoke(verifyImagesDelegate, new object[] { }));
            }

            return VerifyImagesMethod();
        }

        /// <summary>
        /// Checks each checked image in order and stops at the first problem, showing one error box
        /// and returning false. A box with the default text needs no file, and an unchecked box is
        /// ignored even if its path is gone. Bank-2 entries are checked only in Split mode, the
        /// same rule GetBankImage follows.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            // vefiry Linux textbox
            if (Linux_checkBox.Checked &&
                !Linux_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(Linux_textBox.Text))
            {
                // missing image file
                string message = "Could not find the following image file: \n" + Linux_textBox.Text;
                // File.Exists is false for a missing file, for a directory and for a path it
                // cannot access, so each of these ends the check here.
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // vefiry FileSystem textbox
            if (FileSystemFW_checkBox.Checked &&
                !FileSystemFW_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(FileSystemFW_textBox.Text))
            {
                // missing image file
                string message = "Could not find the following image file: \n" + FileSystemFW_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // vefiry FWOnly textbox
            if (FWOnly_checkBox.Checked &&
                !FWOnly_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(FWOnly_textBox.Text))
            {
                // missing image file
                string message = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            //vefiry DTB textbox
            if (DTB_checkBox.Checked)
            {
                // An empty DTB choice is not an error here; VerifyDTBSelection reports that case.
                // For a name with no matching file, GetDTBFilePath returns an empty string, for
                // which File.Exists is false, so unknown names are reported as missing.
                if (!DTB_comboBox.Text.Equals(String.Empty))
                {
                    // The check uses the resolved full path, not the bare name in the list.
                    if (!File.Exists(GetDTBFilePath(DTB_comboBox.Text)))
                    {
                        string message = "Could not find the following DTB file: \n" + DTB_comboBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        return false;
                    }
                }
            }

            // verify NVM textbox
            if (NVM_checkBox.Checked &&
                !NVM_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(NVM_textBox.Text))
            {
                // missing image file
                string message = "Could not find the following image file: \n" + NVM_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // if split layout is selected
            if (Split_radioButton.Checked)
            {
                // vefiry Linux textbox
                if (Linux2_checkBox.Checked &&
                    !Linux2_textBox.Text.Equals("Using Default Image") &&
                    !File.Exists(Linux2_textBox.Text))
                {
                    // missing image file
                    string message = "Could not find the following image file: \n" + Linux2_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return false;
                }

                // vefiry FileSystem textbox
                if (FileSystemFW2_checkBox.Checked &&
                     !FileSystemFW2_textBox.Text.Equals("Using Default Image") &&
                    !File.Exists(FileSystemFW2_textBox.Text))
                {
                    // missing image file
                    string message = "Could not find the following image file: \n" + FileSystemFW2_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return false;
                }

                // vefiry FWOnly textbox
                if (FWOnly2_checkBox.Checked &&
                     !FWOnly2_textBox.Text.Equals("Using Default Image") &&
                    !File.Exists(FWOnly2_textBox.Text))
                {
                    // missing image file
                    string message = "Could not find the following image file: \n" + FWOnly2_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return false;
                }

                //vefiry DTB textbox
                if (DTB2_checkBox.Checked)
                {
                    // The same DTB rule, applied to the bank-2 list.
                    if (!DTB2_comboBox.Text.Equals(String.Empty))
                    {
                        if (!File.Exists(GetDTBFilePath(DTB2_comboBox.Text)))
                        {
                            string message = "Could not find the following DTB file: \n" + DTB2_comboBox.Text;
                            MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            return false;
                        }
                    }
                }
            }

            // Every checked image either keeps its default or names an existing file, and every
            // chosen DTB resolves to a file.
            return true;
        }

        /// <summary>
        /// Verify all recovery details are not empty
        /// </summary>
        /// <returns>true if verification succeeded, false otherwise</returns>
        public override bool VerifyRecoveryFields()
        {
            // Board info is checked before the port, and only the first missing value is reported.
            // From another thread each combo text is read through its own Invoke, while the
            // message boxes are shown from the calling thread.
            if (this.InvokeRequired)
            {
                string boardInfo = String.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    boardInfo = BoardInfo_comboBox.Text;
                }));

                // Double negation: the condition is true when the board info text is empty.
                if (!(boardInfo != String.Empty))
                {
                    // send message
                    string message = "Board info is missing.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // return failed result
                    return false;
                }

                // The port is read only after board info has passed.
                string port = String.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    port = Ports_comboBox.Text;
                }));

                if (port == String.Empty)
                {
                    // send message
                    string message = "Missing port number.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // return failed result
                    return false;
                }

                return true;
            }

            // UI-thread branch of the same two checks, with board info tested first.
            if (BoardInfo_comboBox.Text != String.Empty)
            {
                if (Ports_comboBox.Text == String.Empty)
                {
                    // send message
                    string message = "Missing port number.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // return failed result
                    return false;
                }
            }
            else
            {
                // send message
                string message = "Board info is missing.\nPlease select one from the dropdown list.";
                MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // return failed result
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the recovery port number.
        /// </summary>
        /// <returns>Port number</returns>
        public override int GetRecoveryPortNumber()
        {
            // Takes everything after the first "COM" in the port text and parses it as the port
            // number. Example: "COM7" leaves "7" and returns 7. With no selection, or no "COM" in
            // the text, the method returns 0. Int32.Parse throws FormatException when what follows
            // "COM" is not a plain integer.
            if (this.InvokeRequired)
            {
                string portString = string.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    portString = Ports_comboBox.Text;
                }));

                // An empty selection skips the search and returns 0.
                if (!portString.Equals(String.Empty))
                {
                    int index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        portString = portString.Substring(index + "COM".Length);
                        return Int32.Parse(portString);
                    }
                }

                // 0 means no usable port was found in the selection.
                return 0;
            }

            string localPortString = Ports_comboBox.Text;

            if (!localPortString.Equals(String.Empty))
            {
                int index = localPortString.IndexOf("COM");
                if (index != -1)
                {
                    localPortString = localPortString.Substring(index + "COM".Length);
                    return Int32.Parse(localPortString);
                }
            }

            return 0;
        }

        /// <summary>
        /// Verify if the dtb checkbox was selected but no file was selected from the combobox.
        /// </summary>
        /// <returns>false if checkbox checked without file selection, true otherwise</returns>
        public override bool VerifyDTBSelection()
        {
            // Returns false when a checked DTB box has no choice in its list, with bank 2 counted
            // only in Split mode. It looks only at whether a name is selected, not at the file
            // system. From another thread each value is read with a separate Invoke, and
            // dtbChecked is reused for the Split flag and the bank-2 box.
            if (this.InvokeRequired)
            {
                bool dtbChecked = false;
                String file = string.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    dtbChecked = DTB_checkBox.Checked;
                }));

                if (dtbChecked)
                {
                    // The list text is read only when its box is checked, since an unchecked DTB
                    // needs no choice.
                    file = string.Empty;
                    this.Invoke(new MethodInvoker(delegate
                    {
                        file = DTB_comboBox.Text;
                    }));
                    if (String.Equals(file, ""))
                    {
                        return false;
                    }
                }

                // Reset before reuse, so a value left over from the bank-1 check cannot leak into
                // the Split test.
                dtbChecked = false;
                this.Invoke(new MethodInvoker(delegate
                {
                    dtbChecked = Split_radioButton.Checked;
                }));

                if (dtbChecked)
                {
                    dtbChecked = false;
                    this.Invoke(new MethodInvoker(delegate
                    {
                        dtbChecked = DTB2_checkBox.Checked;
                    }));

                    if (dtbChecked)
                    {
                        file = string.Empty;
                        this.Invoke(new MethodInvoker(delegate
                        {
                            file = DTB2_comboBox.Text;
                        }));
                        if (String.Equals(file, ""))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                if (DTB_checkBox.Checked)
                {
                    // An empty Text means no item is selected in this drop-down list.
                    if (String.Equals(DTB_comboBox.Text, ""))
                    {
                        return false;
                    }
                }
                if (Split_radioButton.Checked)
                {
                    if (DTB2_checkBox.Checked)
                    {
                        if (String.Equals(DTB2_comboBox.Text, ""))
                        {
                            return false;
                        }
                    }
                }
            }

            // Either no DTB box is checked or each checked one has a selection.
            return true;
        }

        #endregion /verifications

        #region images methods

        /// <summary>
        /// Get the images for first phase from the checked boxes on the layout.
        /// </summary>
        /// <param name="images">list of all images in the selected working dir</param>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            // Invoke passes the list inside an object array, so a reassignment of the ref
            // parameter would not reach the caller. The method only calls Add on the same list
            // object, so every addition is visible to the caller.
            if (this.InvokeRequired)
            {
                // create new delegate
                GetImagesForFirstPhaseDelegate getImagesForFirstPhaseDelegate = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);

                this.Invoke(getImagesForFirstPhaseDelegate, new object[] { images });

                // Invoke returns only after the list has been filled.
                return;
            }

            GetImagesForFirstPhaseMethod(ref images);
        }

        /// <summary>
        /// Get the images for first phase from the checked boxes on the layout.
        /// </summary>
        /// <param name="images">list of all images in the selected working dir</param>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            // The list is only appended to, never cleared; nothing is added when neither box is
            // checked.
            string scriptPath = string.Empty;

            // get spl image
            if (SPL_checkBox.Checked)
            {
                // UseOneBitEccSpl == 1 picks the one-bit SPL script, and any other value picks the
                // regular one. The flag is set to 0 after use, so the one-bit choice applies to a
                // single first-phase build. UseRecoveryBoardInfo is cleared at the same time.
                if (RecoveryManager.UseOneBitEccSpl == 1)
                {
                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.xloadNAND_image_one_bit].scriptPath;
                }
                else
                {
                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.xloadNAND_image].scriptPath;
                }
                images.Add(scriptPath);

                // set recovery board info to false in order to get the board info from user
                RecoveryManager.UseRecoveryBoardInfo = false;

                //handle OTP_One_bit_SPL
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            // get u-boot image
            if (Uboot_checkBox.Checked)
            {
                // U-Boot always follows SPL, so with both checked the list gains SPL's script and
                // then U-Boot's. First-phase entries are always stock script paths, never patched
                // copies.
                scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_NAND_image].scriptPath;
                images.Add(scriptPath);
            }
        }

        /// <summary>
        /// Get the images for second phase from the checked boxes on the layout.
        /// </summary>
        /// <param name="images">list of all images in the selected working dir</param>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            // Same marshalling as the first-phase wrapper: the list object is shared, so entries
            // added on the UI thread reach the caller.
            if (this.InvokeRequired)
            {
                // create new delegate
                GetImagesForSecondPhaseDelegate getImagesForSecondPhaseDelegate = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);

                this.Invoke(getImagesForSecondPhaseDelegate, new object[] { images });

                return;
            }

            // Already on the UI thread, so the list is filled directly.
            GetImagesForSecondPhaseMethod(ref images);
        }

        /// <summary>
        /// Get the images for second phase from the checked boxes on the layout.
        /// </summary>
        /// <param name="images">list of all images in the selected working dir</param>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // set to active bank
            if (ActiveBank_radioButton.Checked)
            {
                // Modes are tested in order and the first checked one wins. Active Bank passes
                // whatever bank the controller reports as active. Both Banks uses the combined
                // Bank12 scripts. Split builds bank 1 and then bank 2, so bank-1 entries come
                // first. With no mode checked, nothing is added.
                GetBankImage(ImageBurnToolController.ActiveBank, ref images);
                return;
            }

            // set to both banks
            if (BothBanks_radioButton.Checked)
            {
                // Bank12 selects the scripts that write both banks in one pass, from the first
                // group's controls.
                GetBankImage(ApplicationSettings.FlashBanks.Bank12, ref images);
                return;
            }

            // set to split banks
            if (Split_radioButton.Checked)
            {
                GetBankImage(ApplicationSettings.FlashBanks.Bank1, ref images);
                GetBankImage(ApplicationSettings.FlashBanks.Bank2, ref images);
            }
        }

        /// <summary>
        /// Get the images of the checked checkboxes from specific bank
        /// </summary>
        /// <param name="bank">Which bank to check</param>
        /// <param name="images">Reference to the list that the images will be inserted to</param>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            // to hold script path
            string scriptPath = string.Empty;

            // decide which bank to check
            switch (bank)
            {
                // Bank-1 scripts, fed by the first group of controls. For each checked image, the
                // default text adds the stock script path, and an existing user file adds a
                // temporary copy of that script pointed at the file. Any other text adds nothing,
                // so a file that has vanished since verification is skipped without a message.
                case ImageBurnTool.Classes.ApplicationSettings.FlashBanks.Bank1:
                    {
                        // handle linux image
                        if (Linux_checkBox.Checked)
                        {
                            // The text box holds either the sentinel text or a path; nothing else
                            // can reach it because the box is read-only.
                            if (Linux_textBox.Text.Equals("Using Default Image"))
                            {
                                scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_1_image].scriptPath;
                                images.Add(scriptPath);
                            }
                            else if (File.Exists(Linux_textBox.Text))
                            {
                                // AddUserImage writes a new temporary script on each call, so
                                // every build that uses a user file creates another temporary
                                // file.
                                scriptPath = AddUserImage(Linux_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_1_image].scriptPath);
                                images.Add(scriptPath);
                            }
                        }

                        // handle FileSystem image
                        if (FileSystemFW_checkBox.Checked)
                        {
                            // The File System image prefers the NAND firmware script when that
                            // script file exists on disk, and otherwise falls back to the bank-1
                            // flash script. The same test picks the template for a user file.
                            // Example: NAND script absent and a user file chosen gives a patched
                            // copy of the bank-1 flash script.
                            if (FileSystemFW_textBox.Text.Equals("Using Default Image"))
                            {
                                if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_NAND_image_FW].scriptPath))
                                {
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_NAND_image_FW].scriptPath;
                                }
                                else
                                {
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW_bank_1].scriptPath;
                                }
                                images.Add(scriptPath);
                            }
                            else if (File.Exists(FileSystemFW_textBox.Text))
                            {
                                if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_NAND_image_FW].scriptPath))
                                {
                                    scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_NAND_image_FW].scriptPath);
                                }
                                else
                                {
                                    scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW_bank_1].scriptPath);
                                }
                                images.Add(scriptPath);

                            }
                        }

                        // handle FWOnly image
                        if (FWOnly_checkBox.Checked)
                        {
                            if (FWOnly_textBox.Text.Equals("Using Default Image"))
                            {
                                // Modem FW has no fallback; it always uses the bank-1 firmware
                                // script or a patched copy of it.
                                scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_1_image_FW].scriptPath;
                                images.Add(scriptPath);
                            }
                            else if (File.Exists(FWOnly_textBox.Text))
                            {
                                scriptPath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_1_image_FW].scriptPath);

                                images.Add(scriptPath);
                            }
                        }

                        // handle DTB
                        if (DTB_checkBox.Checked)
                        {
                            string selection = string.Empty;
                            // Reads the DTB choice through Invoke, which runs the delegate at once
                            // when already on the UI thread, so this works from either thread.
                            // Only a non-empty choice adds the DTB-setting script, and the chosen
                            // name is not put in this list.
                            this.Invoke(new MethodInvoker(delegate
                            {
                                selection = DTB_comboBox.Text;
                            }));
                            if (!String.Equals(selection, ""))
                            {
                                // The bank-1 DTB script, used only when a DTB name is chosen.
                                scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.set_dtb_bank1_image].scriptPath;
                                images.Add(scriptPath);
                            }
                        }
                    }
                    break;

                // Bank 2 reads the bank-2 controls only in Split mode. Outside Split it is reached
                // when the controller's active bank is Bank2. The first group's controls are then
                // paired with bank-2 scripts, because in that mode the first group is titled and
                // used as the active bank.
                case ApplicationSettings.FlashBanks.Bank2:
                    {
                        // verify if to handle bank 2
                        if (Split_radioButton.Checked)
                        {
                            // handle linux image
                            if (Linux2_checkBox.Checked)
                            {
                                // Split mode: bank-2 controls feed bank-2 scripts with the same
                                // default-or-file rule as bank 1.
                                if (Linux2_textBox.Text.Equals("Using Default Image"))
                                {
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_2_image].scriptPath;
                                    images.Add(scriptPath);
                                }
                                else if (File.Exists(Linux2_textBox.Text))
                                {
                                    scriptPath = AddUserImage(Linux2_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_2_image].scriptPath);

                                    images.Add(scriptPath);
                                }
                            }

                            // handle FileSystem image
                            if (FileSystemFW2_checkBox.Checked)
                            {
                                if (FileSystemFW2_textBox.Text.Equals("Using Default Image"))
                                {
                                    // The same NAND-first fallback as bank 1, testing the bank-2
                                    // NAND script and falling back to the bank-2 flash script.
                                    if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Bank_2_NAND_image_FW].scriptPath))
                                    {
                                        scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Bank_2_NAND_image_FW].scriptPath;
                                    }
                                    else
                                    {
                                        scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW_bank_2].scriptPath;
                                    }
                                    images.Add(scriptPath);
                                }
                                else if (File.Exists(FileSystemFW2_textBox.Text))
                                {
                                    if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Bank_2_NAND_image_FW].scriptPath))
                                    {
                                        scriptPath = AddUserImage(FileSystemFW2_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Bank_2_NAND_image_FW].scriptPath);
                                    }
                                    else
                                    {
                                        scriptPath = AddUserImage(FileSystemFW2_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW_bank_2].scriptPath);
                                    }
                                    images.Add(scriptPath);
                                }
                            }

                            // handle FWOnly image
                            if (FWOnly2_checkBox.Checked)
                            {
                                if (FWOnly2_textBox.Text.Equals("Using Default Image"))
                                {
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_2_image_FW].scriptPath;
                                    images.Add(scriptPath);
                                }
                                else if (File.Exists(FWOnly2_textBox.Text))
                                {
                                    scriptPath = AddUserImage(FWOnly2_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_2_image_FW].scriptPath);

                                    images.Add(scriptPath);
                                }
                            }

                            // handle DTB
                            if (DTB2_checkBox.Checked)
                            {
                                string selection = string.Empty;
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    selection = DTB2_comboBox.Text;
                                }));
                                if (!String.Equals(selection, ""))
                                {
                                    // The bank-2 DTB script, used for the bank-2 list's choice.
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.set_dtb_bank2_image].scriptPath;
                                    images.Add(scriptPath);
                                }
                            }
                        }
                        else
                        {
                            // handle linux image
                            if (Linux_checkBox.Checked)
                            {
                                if (Linux_textBox.Text.Equals("Using Default Image"))
                                {
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_2_image].scriptPath;
                                    images.Add(scriptPath);
                                }
                                else if (File.Exists(Linux_textBox.Text))
                                {
                                    scriptPath = AddUserImage(Linux_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_2_image].scriptPath);

                                    images.Add(scriptPath);
                                }
                            }

                            // handle FileSystem image
                            if (FileSystemFW_checkBox.Checked)
                            {
                                if (FileSystemFW_textBox.Text.Equals("Using Default Image"))
                                {
                                    // Bank-2 NAND script first and bank-2 flash script second, as
                                    // in the Split branch, but driven by the first group's File
                                    // System box.
                                    if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Bank_2_NAND_image_FW].scriptPath))
                                    {
                                        scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Bank_2_NAND_image_FW].scriptPath;
                                    }
                                    else
                                    {
                                        scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW_bank_2].scriptPath;
                                    }
                                    images.Add(scriptPath);
                                }
                                else if (File.Exists(FileSystemFW_textBox.Text))
                                {
                                    if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Bank_2_NAND_image_FW].scriptPath))
                                    {
                                        scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Bank_2_NAND_image_FW].scriptPath);
                                    }
                                    else
                                    {
                                        scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW_bank_2].scriptPath);
                                    }
                                    images.Add(scriptPath);
                                }
                            }

                            // handle FWOnly image
                            if (FWOnly_checkBox.Checked)
                            {
                                if (FWOnly_textBox.Text.Equals("Using Default Image"))
                                {
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_2_image_FW].scriptPath;
                                    images.Add(scriptPath);
                                }
                                else if (File.Exists(FWOnly_textBox.Text))
                                {
                                    scriptPath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_bank_2_image_FW].scriptPath);

                                    images.Add(scriptPath);
                                }
                            }

                            // handle DTB
                            if (DTB_checkBox.Checked)
                            {
                                string selection = string.Empty;
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    selection = DTB_comboBox.Text;
                                }));
                                if (!String.Equals(selection, ""))
                                {
                                    // With the active bank on bank 2, the first group's DTB choice
                                    // selects the bank-2 DTB script.
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.set_dtb_bank2_image].scriptPath;
                                    images.Add(scriptPath);
                                }
                            }
                        }
                    }
                    break;

                // Both Banks: one set of combined scripts for the first group's controls, so each
                // checked image is added once rather than once per bank.
                case ImageBurnTool.Classes.ApplicationSettings.FlashBanks.Bank12:
                    {
                        // handle linux image
                        if (Linux_checkBox.Checked)
                        {
                            if (Linux_textBox.Text.Equals("Using Default Image"))
                            {
                                // The combined Linux script covers both banks in a single entry.
                                scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image].scriptPath;
                                images.Add(scriptPath);
                            }
                            else if (File.Exists(Linux_textBox.Text))
                            {
                                scriptPath = AddUserImage(Linux_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image].scriptPath);

                                images.Add(scriptPath);
                            }
                        }

                        // handle FileSystem image
                        if (FileSystemFW_checkBox.Checked)
                        {
                            if (FileSystemFW_textBox.Text.Equals("Using Default Image"))
                            {
                                if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_NAND_image_FW].scriptPath))
                                {
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_NAND_image_FW].scriptPath;
                                }
                                else
                                {
                                    // Here the File System fallback is the script that writes both
                                    // banks. The NAND script is still tried first, as in the other
                                    // cases.
                                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW_bank_1_bank_2].scriptPath;
                                }
                                images.Add(scriptPath);
                            }
                            else if (File.Exists(FileSystemFW_textBox.Text))
                            {
                                if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_NAND_image_FW].scriptPath))
                                {
                                    scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_NAND_image_FW].scriptPath);
                                }
                                else
                                {
                                    scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW_bank_1_bank_2].scriptPath);
                                }
                                images.Add(scriptPath);
                            }
                        }

                        // handle FWOnly image
                        if (FWOnly_checkBox.Checked)
                        {
                            if (FWOnly_textBox.Text.Equals("Using Default Image"))
                            {
                                // Modem FW uses the combined firmware script, again with no
                                // fallback.
                                scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW].scriptPath;
                                images.Add(scriptPath);
                            }
                            else if (File.Exists(FWOnly_textBox.Text))
                            {
                                scriptPath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_image_FW].scriptPath);

                                images.Add(scriptPath);
                            }
                        }

                        // handle DTB
                        if (DTB_checkBox.Checked)
                        {
                            string selection = string.Empty;
                            this.Invoke(new MethodInvoker(delegate
                            {
                                selection = DTB_comboBox.Text;
                            }));
                            if (!String.Equals(selection, ""))
                            {
                                // A single DTB script for both banks.
                                scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.set_dtb_both_banks_image].scriptPath;
                                images.Add(scriptPath);
                            }
                        }
                    }
                    break;
            }

            // handle NVM image
            if (NVM_checkBox.Checked)
            {
                // NVM is handled after the switch, so it runs whatever bank value was passed,
                // including a value no case matches. Its entry follows that bank's entries, and
                // its script is the same in every mode.
                if (NVM_textBox.Text.Equals("Using Default Image"))
                {
                    scriptPath = ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_NVM_image].scriptPath;
                    images.Add(scriptPath);
                }
                else if (File.Exists(NVM_textBox.Text))
                {
                    // A user NVM file patches a copy of the stock NVM script, as for the other
                    // images.
                    scriptPath = AddUserImage(NVM_textBox.Text, ApplicationSettings.scriptsForFruitloop[(int)ApplicationSettings.FruitloopScript.uLoad_Flash_NVM_image].scriptPath);

                    images.Add(scriptPath);
                }
            }
        }

        /// <summary>
        /// Set scripts files with the new chosen images.
        /// </summary>
        /// <param name="newImagePath">new image path</param>
        /// <param name="scriptPath">path of script file</param>
        /// <returns>path of new created script file</returns>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // new script path
            string newScriptPath = Path.GetTempFileName();

            // Leaves the template untouched: its text is copied into a new empty temporary file
            // from Path.GetTempFileName, and only the copy is edited. The temporary file is not
            // deleted here; its path is returned instead.
            try
            {
                // copy to new temp file
                string inputScriptString = File.ReadAllText(scriptPath);
                // The copy is written in full before any line is replaced, so edits never touch
                // the template.
                File.WriteAllText(newScriptPath, inputScriptString);

                List<string> linesToChange = new List<string>();
                // get line that holds 'send'
                using (StreamReader inputScriptFileReader = new StreamReader(newScriptPath))
                {
                    string line = string.Empty;

                    // iteration over all file lines
                    while ((line = inputScriptFileReader.ReadLine()) != null)
                    {
                        // Collects every line that contains "send" anywhere, matched
                        // case-sensitively, before any edit. The reader is closed by the using
                        // block before the file is rewritten.
                        if (line.IndexOf("send") != -1)
                        {
                            // save old lines in list
                            linesToChange.Add(line);
                        }
                    }
                }

                // replace correct line in file 
                for (int i = 0; i < linesToChange.Count; i++)
                {
                    // Each collected line becomes "send " followed by the user's path, and
                    // ReplaceLineInFile rewrites it in the temporary file. Example: a line "send
                    // linux.img" with a user path of D:\img\my.img becomes "send D:\img\my.img".
                    // Exceptions from reading or writing reach the caller.
                    string newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(newScriptPath, linesToChange[i], newLine);
                }
            }
            catch
            {
                throw;
            }

            // return new script path
            return newScriptPath;
        }

        /// <summary>
        /// Get dtb file path from dtb file name
        /// </summary>
        /// <param name="dtbFileName">dtb file name</param>
        /// <returns>dtb file full path, empty if not found</returns>
        protected override string GetDTBFilePath(string dtbFileName)
        {
            // to hold the result
            string filePath = string.Empty;

            // Searches only the top level of ApplicationSettings.ImagesDirectory for files ending
            // in .dtb. It compares each name without its extension by exact, case-sensitive match
            // and returns the full path of the first match. Example: "board_a" matches
            // "board_a.dtb". No match, an absent directory or any other exception gives the empty
            // string.
            try
            {
                // to hold all dtb files in working dir
                string[] DTBFiles = new string[25];

                // get array of all dtb files names
                DTBFiles = Directory.GetFiles(ApplicationSettings.ImagesDirectory, "*.dtb");

                // iteration over all dtb file paths
                for (int i = 0; i < DTBFiles.Length; i++)
                {
                    // get current file name
                    string currentDTBFileName = Path.GetFileNameWithoutExtension(DTBFiles[i]);

                    // if file's name similas to the wanted file
                    if (String.Equals(currentDTBFileName, dtbFileName))
                    {
                        // save this file full path and exit the function
                        filePath = Path.GetFullPath(DTBFiles[i]);
                        // File names are unique within one folder, so at most one can match and
                        // stopping here loses nothing.
                        break;
                    }
                }
            }
            catch (Exception) { }

            // return dtb file full path
            return filePath;
        }

        #region fruitloop

        /// <summary>
        /// verify if any of the two checkbox SPL or uBoot is selected.
        /// </summary>
        /// <returns>true if any of the two checkbox SPL or uBoot is selected, false otherwise</returns>
        public override bool AreSplUbootSelected()
        {
            // Reads both checkboxes on the UI thread when called from another thread. Returns true
            // if either is checked and false if both are unchecked.
            if (this.InvokeRequired)
            {
                bool splChecked = false;
                bool ubootChecked = false;
                this.Invoke(new MethodInvoker(delegate
                {
                    splChecked = SPL_checkBox.Checked;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    ubootChecked = Uboot_checkBox.Checked;
                }));


                // Either box alone is enough.
                if (splChecked || ubootChecked)
                {
                    return true;
                }

                return false;
            }

            if (SPL_checkBox.Checked || Uboot_checkBox.Checked)
            {
                return true;
            }

            return false;
        }

        #endregion /fruitloop

        /// <summary>
        /// Gets a value indicating is the active bank choice is checked.
        /// </summary>
        /// <returns>true if active bank choice is checked, false otherwise</returns>
        public bool IsActiveBankSelected()
        {
            // Reads the Active Bank radio. On a worker thread the value is copied out through a
            // captured local inside Invoke, which returns only after the delegate has run, so the
            // local holds the value when it is returned.
            if (this.InvokeRequired)
            {
                bool selected = false;
                this.Invoke(new MethodInvoker(delegate
                {
                    selected = ActiveBank_radioButton.Checked;
                }));
                return selected;
            }

            return ActiveBank_radioButton.Checked;
        }

        /// <summary>
        /// Gets a value indicating is any of the dtb checkboxes is checked.
        /// </summary>
        /// <returns>true if any of the dtb checkboxes is checked, false otherwise</returns>
        public override bool IsDTBSelected()
        {
            // In Split mode either DTB box counts; otherwise only the first one does, because the
            // bank-2 group is hidden and may keep an old check.
            if (this.InvokeRequired)
            {
                bool splitChecked = false;
                bool dtbChecked = false;
                bool dtb2Checked = false;
                this.Invoke(new MethodInvoker(delegate
                {
                    splitChecked = Split_radioButton.Checked;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    dtbChecked = DTB_checkBox.Checked;
                }));

                // The bank-2 box is read only when Split is on.
                if (splitChecked)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        dtb2Checked = DTB2_checkBox.Checked;
                    }));
                    return dtbChecked || dtb2Checked;
                }

                return dtbChecked;
            }

            if (Split_radioButton.Checked)
            {
                return DTB_checkBox.Checked || DTB2_checkBox.Checked;
            }

            return DTB_checkBox.Checked;
        }

        /// <summary>
        /// Gets the selected dtb's on the layout
        /// </summary>
        /// <param name="selections">receives all dtb selections - just one if the single layout,
        /// two if split layout was selected</param>
        public override void GetDTBFileSelection(ref List<string> selections)
        {
            // Appends DTB names in bank order. In Split mode bank 1's name comes first and then
            // bank 2's, each only when its box is checked. Outside Split, the first list's choice
            // is added when Both Banks or Active Bank is on. An empty choice adds an empty string.
            if (this.InvokeRequired)
            {
                bool splitChecked = false;
                bool dtbChecked = false;
                bool dtb2Checked = false;
                bool bothBanksChecked = false;
                bool activeBankChecked = false;
                ComboBox dtbCombobox = null;
                ComboBox dtb2Combobox = null;

                this.Invoke(new MethodInvoker(delegate
                {
                    splitChecked = Split_radioButton.Checked;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    dtbChecked = DTB_checkBox.Checked;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    dtb2Checked = DTB2_checkBox.Checked;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    // Only the control references are fetched here; GetSelectedDTBName reads their
                    // text on the UI thread itself.
                    dtbCombobox = DTB_comboBox;
                }));
                this.Invoke(new MethodInvoker(delegate
                {
                    dtb2Combobox = DTB2_comboBox;
                }));

                // verify layout type
                if (splitChecked)
                {
                    if (dtbChecked)
                    {
                        selections.Add(GetSelectedDTBName(dtbCombobox));
                    }

                    if (dtb2Checked)
                    {
                        selections.Add(GetSelectedDTBName(dtb2Combobox));
                    }
                }
                else
                {
                    // Outside Split the mode radios are read only when needed.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        bothBanksChecked = BothBanks_radioButton.Checked;
                    }));
                    this.Invoke(new MethodInvoker(delegate
                    {
                        activeBankChecked = ActiveBank_radioButton.Checked;
                    }));

                    // With no mode checked, nothing is added.
                    if (bothBanksChecked || activeBankChecked)
                    {
                        selections.Add(GetSelectedDTBName(dtbCombobox));
                    }
                }

                return;
            }

            // verify layout type
            if (Split_radioButton.Checked)
            {
                if (DTB_checkBox.Checked)
                {
                    selections.Add(GetSelectedDTBName(DTB_comboBox));
                }

                if (DTB2_checkBox.Checked)
                {
                    selections.Add(GetSelectedDTBName(DTB2_comboBox));
                }
            }
            else if (BothBanks_radioButton.Checked || ActiveBank_radioButton.Checked)
            {
                selections.Add(GetSelectedDTBName(DTB_comboBox));
            }
        }

        /// <summary>
        /// Get the current selection of a combobox
        /// </summary>
        /// <param name="comboBox">combobox to verify selection the for</param>
        /// <returns>combobox current selection</returns>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            // Always goes through Invoke, which runs the delegate at once when already on the UI
            // thread and marshals it otherwise, so callers on either thread get the current text.
            // With no selection the text is empty.
            string selectionString = string.Empty;
            string localSelectionString = string.Empty;

            this.Invoke(new MethodInvoker(delegate
            {
                // The local captured by the delegate carries the text back, because Invoke here
                // has no return value.
                localSelectionString = comboBox.Text;
            }));

            selectionString = localSelectionString;

            return selectionString;
        }

        /// <summary>
        /// Verify dtb checkbox state together with dtb combobox selection
        /// </summary>
        /// <returns>false if a linux image is burned without a selected dtb, true otherwise</returns>
        public override bool VerifyDTBselectionOnLinuxBurning()
        {
            // Returns false when a checked Linux image has no usable DTB, meaning its DTB box is
            // checked and its list has a choice. Split checks bank 1 and then bank 2, and returns
            // the bank-2 result directly. Example: Split, Linux 1 and DTB 1 set, Linux 2 checked
            // but DTB 2 unchecked gives false. Outside Split only the first group counts. No Linux
            // checked gives true.
            if (this.InvokeRequired)
            {
                // verify layout type
                bool splitChecked = false;
                this.Invoke(new MethodInvoker(delegate
                {
                    splitChecked = Split_radioButton.Checked;
                }));

                bool linuxChecked = false;
                this.Invoke(new MethodInvoker(delegate
                {
                    linuxChecked = Linux_checkBox.Checked;
                }));
                bool dtbChecked = false;
                this.Invoke(new MethodInvoker(delegate
                {
                    dtbChecked = DTB_checkBox.Checked;
                }));
                string dtbText = string.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    dtbText = DTB_comboBox.Text;
                }));

                if (splitChecked)
                {
                    // Bank 1 fails if Linux is checked while its DTB box is unchecked or its list
                    // is empty.
                    if (linuxChecked && !(dtbChecked && dtbText != ""))
                    {
                        return false;
                    }

                    bool linux2Checked = false;
                    this.Invoke(new MethodInvoker(delegate
                    {
                        linux2Checked = Linux2_checkBox.Checked;
                    }));

                    if (linux2Checked)
                    {
                        bool dtb2Checked = false;
                        this.Invoke(new MethodInvoker(delegate
                        {
                            dtb2Checked = DTB2_checkBox.Checked;
                        }));
                        string dtb2Text = string.Empty;
                        this.Invoke(new MethodInvoker(delegate
                        {
                            dtb2Text = DTB2_comboBox.Text;
                        }));

                        // Bank 2 passes only with its DTB box checked and a name chosen.
                        return dtb2Checked && dtb2Text != "";
                    }
                }
                else if (linuxChecked)
                {
                    // Single-group modes: Linux needs the first DTB box and a chosen name.
                    return dtbChecked && dtbText != "";
                }

                return true;
            }

            // verify layout type
            if (Split_radioButton.Checked)
            {
                // UI-thread version of the same rules as the worker branch above.
                if (Linux_checkBox.Checked && !(DTB_checkBox.Checked && DTB_comboBox.Text != ""))
                {
                    return false;
                }
                if (Linux2_checkBox.Checked)
                {
                    return DTB2_checkBox.Checked && DTB2_comboBox.Text != "";
                }
            }
            else
            {
                if (Linux_checkBox.Checked)
                {
                    return DTB_checkBox.Checked && DTB_comboBox.Text != "";
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the slected board info file.
        /// </summary>
        /// <returns>Board info file selected by user</returns>
        public override string GetSlectedBoardInfoFile()
        {
            // Returns the board info name as shown in the list, or empty when none is chosen.
            if (this.InvokeRequired)
            {
                string boardInfoFileName = string.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    boardInfoFileName = BoardInfo_comboBox.Text;
                }));
                return boardInfoFileName;
            }

            return BoardInfo_comboBox.Text;
        }

        #endregion /images methods

        /// <summary>
        /// Allows the recovery of the devcie
        /// </summary>
        /// <param name="RecoveryMode">recovery mode on/off</param>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            // Recovery mode checks both SPL and U-Boot; turning it off unchecks both, which drops
            // any earlier manual choice of either box.
            if (this.InvokeRequired)
            {
                // create new delegate
                SetNecessaryFieldsForRecoveryModeDelegate setNecessaryFieldsForRecoveryModeDelegate = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);

                this.Invoke(setNecessaryFieldsForRecoveryModeDelegate, new object[] { RecoveryMode });

                return;
            }

            SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
        }

        /// <summary>
        /// perform setNecessaryFieldsForRecoveryMode
        /// </summary>
        /// <param name="RecoveryMode">recovery mode on/off</param>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            // Both boxes always end in the same state.
            Uboot_checkBox.Checked = RecoveryMode;
            SPL_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// lock\unlock checkboxes, while a burning process runs
        /// </summary>
        /// <param name="burningInProgress">burning in progress or not</param>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            // save burning status
            burningProcessInProgress = burningInProgress;

            // iteration over the controls of the group box
            foreach (Control control in Settings_groupBox.Controls)
            {
                // Each direct child of Settings_groupBox is enabled or disabled in turn, with one
                // Invoke per child from a worker thread. A disabled group box also disables the
                // controls inside it, so the bank and recovery groups follow. The flag was stored
                // just before the loop so that SetLayoutCursor, called after it, sees the new
                // state.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // The captured control variable belongs to this loop iteration, and Invoke
                        // finishes before the next iteration.
                        control.Enabled = !burningInProgress;
                    }));
                }
                else
                {
                    control.Enabled = !burningInProgress;
                }
            }

            // set layout cursor acording to burning status
            SetLayoutCursor();
        }

        /// <summary>
        /// Set coursor acording to burnign in prgress or not
        /// </summary>
        private void SetLayoutCursor()
        {
            // set coursor
            if (this.InvokeRequired)
            {
                // The AppStarting cursor shows while burning and the default cursor otherwise; the
                // same choice is made on either thread.
                if (burningProcessInProgress)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.Cursor = Cursors.AppStarting;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate
                     {
                         this.Cursor = Cursors.Default;
                     }));
                }
            }
            else
            {
                if (burningProcessInProgress)
                {
                    this.Cursor = Cursors.AppStarting;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #region drag and drop

        private void SetDragEnter(DragEventArgs e)
        {
            // Only file-list drops are accepted. Any other data gets DragDropEffects.None, so
            // DragDrop does not fire for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Fills the box only when exactly one path is dropped and its attributes differ from
        /// FileAttributes.Directory. More files, or a directory, show a warning and keep the
        /// current text. The text boxes are read-only, so drag-and-drop and Browse are the two ways
        /// to set a path.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            // get data
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // get each file which is draged and droped on the form in to a array
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

                // verify number of files
                if (files.Length == 1)
                {
                    // check if the dropped item is a file or a directory
                    System.IO.FileAttributes attribute = System.IO.File.GetAttributes(files[0]);

                    // verify selection
                    if (attribute != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        // The text box keeps its previous value when a directory is dropped.
                        string warningMessage = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(warningMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // Several dropped files are refused as a whole; none of them is used.
                    string message = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void Linux_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // as gives null for a sender that is not a TextBox. The designer binds each DragDrop
            // handler only to its own text box, so sender is that box.
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void Linux_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void FileSystemFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void FileSystemFW_textBox_DragEnter(object sender, DragEventArgs e)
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

        private void NVM_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void NVM_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void Linux2_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void Linux2_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void FileSystemFW2_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void FileSystemFW2_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void FWOnly2_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void FWOnly2_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        #endregion /drag and drop

        #endregion /methods

        #region delegates

        /// <summary>
        /// Delegate for VerifyAnySelection method
        /// </summary>
        /// <returns>true if exist atleast one check box is checked, false otherwise</returns>
        delegate bool VerifyAnySelectionDelegate();
        /// <summary>
        /// Delegate for GetImagesForFirstPhase method
        /// </summary>
        /// <param name="images">list of images</param>
        delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        /// <summary>
        /// Delegate for GetImagesForSecondPhase method
        /// </summary>
        /// <param name="images">list of images</param>
        delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        /// <summary>
        /// Delegate for VerifyImages method
        /// </summary>
        /// <returns>true if all images files exitst, false otherwise</returns>
        delegate bool VerifyImagesDelegate();
        /// <summary>
        /// Delegate for SetNecessaryFieldsForRecoveryMode method
        /// </summary>
        /// <param name="RecoveryMode">recovery mode on/off</param>
        delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        /// <summary>
        /// delegate for SetFontColorMethod
        /// </summary>
        /// <param name="color">controls color</param>
        delegate void SetFontColorsDelegate(Color color);

        #endregion /delegates

        #region designer

        /// <summary>
        /// Container for designer components; the tooltip is created with it, so components.Dispose
        /// also releases the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The checkboxes and mode radios are public, so code outside the layout can reach them
        /// directly. Such access from a non-UI thread has to do its own marshalling.
        /// </summary>
        public System.Windows.Forms.CheckBox DTB2_checkBox;
        private System.Windows.Forms.TextBox FWOnly2_textBox;
        private System.Windows.Forms.Button FWOnly2_button;
        public System.Windows.Forms.CheckBox FWOnly_checkBox;
        public System.Windows.Forms.CheckBox FWOnly2_checkBox;
        private System.Windows.Forms.TextBox FileSystemFW2_textBox;
        public System.Windows.Forms.CheckBox Linux2_checkBox;
        public System.Windows.Forms.CheckBox FileSystemFW_checkBox;
        public System.Windows.Forms.CheckBox Linux_checkBox;
        private System.Windows.Forms.TextBox FWOnly_textBox;
        private System.Windows.Forms.Button FileSystemFW2_button;
        /// <summary>
        /// Fills the whole layout; its direct children are what ApplyControlsChangesWhileBurning
        /// enables and disables.
        /// </summary>
        private System.Windows.Forms.GroupBox Settings_groupBox;
        public System.Windows.Forms.CheckBox NVM_checkBox;
        private System.Windows.Forms.TextBox NVM_textBox;
        private System.Windows.Forms.Button NVM_button;
        /// <summary>
        /// Hidden at start; ToggleRecoveryGroupBox shows or hides it.
        /// </summary>
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.Label BoardInfo_label;
        private System.Windows.Forms.ComboBox BoardInfo_comboBox;
        private System.Windows.Forms.ComboBox Ports_comboBox;
        public System.Windows.Forms.RadioButton Split_radioButton;
        public System.Windows.Forms.RadioButton BothBanks_radioButton;
        public System.Windows.Forms.RadioButton ActiveBank_radioButton;
        /// <summary>
        /// Hidden at start and shown only while Split is checked.
        /// </summary>
        private System.Windows.Forms.GroupBox GroupBank2_groupBox;
        private System.Windows.Forms.TextBox Linux2_textBox;
        private System.Windows.Forms.Button Linux2_button;
        private System.Windows.Forms.ComboBox DTB2_comboBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        public System.Windows.Forms.CheckBox DTB_checkBox;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button FWOnly_button;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox FileSystemFW_textBox;
        private System.Windows.Forms.Button FileSystemFW_button;
        private System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.TextBox Linux_textBox;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button LinuxBrowse_button;
        private System.Windows.Forms.ComboBox DTB_comboBox;
        public System.Windows.Forms.CheckBox Uboot_checkBox;
        public System.Windows.Forms.CheckBox SPL_checkBox;
        /// <summary>
        /// One dialog is reused by every Browse button, and its filter is set again before each
        /// use.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog Advanced_openFileDialog;
        /// <summary>
        /// Shared by the SPL hint set in InitializeComponent, the path tooltip and the
        /// port-description tooltip.
        /// </summary>
        private System.Windows.Forms.ToolTip Advanced_toolTip;
        public System.Windows.Forms.CheckBox FileSystemFW2_checkBox;
        private System.Windows.Forms.Label StartFromUart_label;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null once InitializeComponent has run. Managed parts are released
            // only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in every case, after the components are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DTB2_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly2_textBox = new System.Windows.Forms.TextBox();
            this.FWOnly2_button = new System.Windows.Forms.Button();
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly2_checkBox = new System.Windows.Forms.CheckBox();
            this.FileSystemFW2_textBox = new System.Windows.Forms.TextBox();
            this.Linux2_checkBox = new System.Windows.Forms.CheckBox();
            this.FileSystemFW_checkBox = new System.Windows.Forms.CheckBox();
            this.Linux_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.FileSystemFW2_button = new System.Windows.Forms.Button();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.NVM_checkBox = new System.Windows.Forms.CheckBox();
            this.NVM_textBox = new System.Windows.Forms.TextBox();
            this.NVM_button = new System.Windows.Forms.Button();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.StartFromUart_label = new System.Windows.Forms.Label();
            this.BoardInfo_label = new System.Windows.Forms.Label();
            this.BoardInfo_comboBox = new System.Windows.Forms.ComboBox();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.Split_radioButton = new System.Windows.Forms.RadioButton();
            this.BothBanks_radioButton = new System.Windows.Forms.RadioButton();
            this.ActiveBank_radioButton = new System.Windows.Forms.RadioButton();
            this.GroupBank2_groupBox = new System.Windows.Forms.GroupBox();
            this.FileSystemFW2_checkBox = new System.Windows.Forms.CheckBox();
            this.Linux2_textBox = new System.Windows.Forms.TextBox();
            this.Linux2_button = new System.Windows.Forms.Button();
            this.DTB2_comboBox = new System.Windows.Forms.ComboBox();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.DTB_checkBox = new System.Windows.Forms.CheckBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.FWOnly_button = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.FileSystemFW_textBox = new System.Windows.Forms.TextBox();
            this.FileSystemFW_button = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.Linux_textBox = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.LinuxBrowse_button = new System.Windows.Forms.Button();
            this.DTB_comboBox = new System.Windows.Forms.ComboBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.SPL_checkBox = new System.Windows.Forms.CheckBox();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Settings_groupBox.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank2_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DTB2_checkBox
            // 
            this.DTB2_checkBox.AutoSize = true;
            this.DTB2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB2_checkBox.Location = new System.Drawing.Point(6, 125);
            this.DTB2_checkBox.Name = "DTB2_checkBox";
            this.DTB2_checkBox.Size = new System.Drawing.Size(49, 19);
            this.DTB2_checkBox.TabIndex = 24;
            this.DTB2_checkBox.Text = "DTB";
            this.DTB2_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly2_textBox
            // 
            this.FWOnly2_textBox.AllowDrop = true;
            this.FWOnly2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly2_textBox.Location = new System.Drawing.Point(136, 90);
            this.FWOnly2_textBox.Name = "FWOnly2_textBox";
            this.FWOnly2_textBox.ReadOnly = true;
            this.FWOnly2_textBox.Size = new System.Drawing.Size(381, 23);
            this.FWOnly2_textBox.TabIndex = 27;
            this.FWOnly2_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FWOnly2_textBox_DragDrop);
            this.FWOnly2_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FWOnly2_textBox_DragEnter);
            this.FWOnly2_textBox.MouseHover += new System.EventHandler(this.FWOnly2_textBox_MouseHover);
            // 
            // FWOnly2_button
            // 
            this.FWOnly2_button.AutoEllipsis = true;
            this.FWOnly2_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.FWOnly2_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FWOnly2_button.Location = new System.Drawing.Point(520, 90);
            this.FWOnly2_button.Name = "FWOnly2_button";
            this.FWOnly2_button.Size = new System.Drawing.Size(89, 29);
            this.FWOnly2_button.TabIndex = 25;
            this.FWOnly2_button.Text = "Browse";
            this.FWOnly2_button.UseVisualStyleBackColor = true;
            this.FWOnly2_button.Click += new System.EventHandler(this.FWOnly2_button_Click);
            // 
            // FWOnly_checkBox
            // 
            this.FWOnly_checkBox.AutoSize = true;
            this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_checkBox.Location = new System.Drawing.Point(6, 94);
            this.FWOnly_checkBox.Name = "FWOnly_checkBox";
            this.FWOnly_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly_checkBox.TabIndex = 19;
            this.FWOnly_checkBox.Text = "Modem FW";
            this.FWOnly_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly2_checkBox
            // 
            this.FWOnly2_checkBox.AutoSize = true;
            this.FWOnly2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_checkBox.Location = new System.Drawing.Point(6, 92);
            this.FWOnly2_checkBox.Name = "FWOnly2_checkBox";
            this.FWOnly2_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly2_checkBox.TabIndex = 22;
            this.FWOnly2_checkBox.Text = "Modem FW";
            this.FWOnly2_checkBox.UseVisualStyleBackColor = true;
            // 
            // FileSystemFW2_textBox
            // 
            this.FileSystemFW2_textBox.AllowDrop = true;
            this.FileSystemFW2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FileSystemFW2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FileSystemFW2_textBox.Location = new System.Drawing.Point(136, 58);
            this.FileSystemFW2_textBox.Name = "FileSystemFW2_textBox";
            this.FileSystemFW2_textBox.ReadOnly = true;
            this.FileSystemFW2_textBox.Size = new System.Drawing.Size(381, 23);
            this.FileSystemFW2_textBox.TabIndex = 24;
            this.FileSystemFW2_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileSystemFW2_textBox_DragDrop);
            this.FileSystemFW2_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileSystemFW2_textBox_DragEnter);
            this.FileSystemFW2_textBox.MouseHover += new System.EventHandler(this.FileSystemFW2_textBox_MouseHover);
            // 
            // Linux2_checkBox
            // 
            this.Linux2_checkBox.AutoSize = true;
            this.Linux2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux2_checkBox.Location = new System.Drawing.Point(6, 29);
            this.Linux2_checkBox.Name = "Linux2_checkBox";
            this.Linux2_checkBox.Size = new System.Drawing.Size(55, 19);
            this.Linux2_checkBox.TabIndex = 21;
            this.Linux2_checkBox.Text = "Linux";
            this.Linux2_checkBox.UseVisualStyleBackColor = true;
            // 
            // FileSystemFW_checkBox
            // 
            this.FileSystemFW_checkBox.AutoSize = true;
            this.FileSystemFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW_checkBox.Location = new System.Drawing.Point(6, 62);
            this.FileSystemFW_checkBox.Name = "FileSystemFW_checkBox";
            this.FileSystemFW_checkBox.Size = new System.Drawing.Size(86, 19);
            this.FileSystemFW_checkBox.TabIndex = 18;
            this.FileSystemFW_checkBox.Text = "File System";
            this.FileSystemFW_checkBox.UseVisualStyleBackColor = true;
            // 
            // Linux_checkBox
            // 
            this.Linux_checkBox.AutoSize = true;
            this.Linux_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux_checkBox.Location = new System.Drawing.Point(6, 30);
            this.Linux_checkBox.Name = "Linux_checkBox";
            this.Linux_checkBox.Size = new System.Drawing.Size(55, 19);
            this.Linux_checkBox.TabIndex = 17;
            this.Linux_checkBox.Text = "Linux";
            this.Linux_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly_textBox
            // 
            this.FWOnly_textBox.AllowDrop = true;
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(136, 90);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(379, 23);
            this.FWOnly_textBox.TabIndex = 16;
            this.FWOnly_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FWOnly_textBox_DragDrop);
            this.FWOnly_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FWOnly_textBox_DragEnter);
            this.FWOnly_textBox.MouseHover += new System.EventHandler(this.FWOnly_textBox_MouseHover);
            // 
            // FileSystemFW2_button
            // 
            this.FileSystemFW2_button.AutoEllipsis = true;
            this.FileSystemFW2_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.FileSystemFW2_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FileSystemFW2_button.Location = new System.Drawing.Point(520, 58);
            this.FileSystemFW2_button.Name = "FileSystemFW2_button";
            this.FileSystemFW2_button.Size = new System.Drawing.Size(89, 29);
            this.FileSystemFW2_button.TabIndex = 22;
            this.FileSystemFW2_button.Text = "Browse";
            this.FileSystemFW2_button.UseVisualStyleBackColor = true;
            this.FileSystemFW2_button.Click += new System.EventHandler(this.FileSystemFW2_button_Click);
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.NVM_checkBox);
            this.Settings_groupBox.Controls.Add(this.NVM_textBox);
            this.Settings_groupBox.Controls.Add(this.NVM_button);
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
            this.Settings_groupBox.Controls.Add(this.Split_radioButton);
            this.Settings_groupBox.Controls.Add(this.BothBanks_radioButton);
            this.Settings_groupBox.Controls.Add(this.ActiveBank_radioButton);
            this.Settings_groupBox.Controls.Add(this.GroupBank2_groupBox);
            this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
            this.Settings_groupBox.Controls.Add(this.Uboot_checkBox);
            this.Settings_groupBox.Controls.Add(this.SPL_checkBox);
            this.Settings_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_groupBox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Settings_groupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Settings_groupBox.Location = new System.Drawing.Point(0, 0);
            this.Settings_groupBox.Name = "Settings_groupBox";
            this.Settings_groupBox.Size = new System.Drawing.Size(651, 591);
            this.Settings_groupBox.TabIndex = 2;
            this.Settings_groupBox.TabStop = false;
            this.Settings_groupBox.MouseHover += new System.EventHandler(this.Settings_groupBox_MouseHover);
            // 
            // NVM_checkBox
            // 
            this.NVM_checkBox.AutoSize = true;
            this.NVM_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.NVM_checkBox.Location = new System.Drawing.Point(25, 346);
            this.NVM_checkBox.Name = "NVM_checkBox";
            this.NVM_checkBox.Size = new System.Drawing.Size(54, 19);
            this.NVM_checkBox.TabIndex = 21;
            this.NVM_checkBox.Text = "NVM";
            this.NVM_checkBox.UseVisualStyleBackColor = true;
            this.NVM_checkBox.CheckedChanged += new System.EventHandler(this.NVM_checkBox_CheckedChanged);
            // 
            // NVM_textBox
            // 
            this.NVM_textBox.AllowDrop = true;
            this.NVM_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.NVM_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NVM_textBox.Location = new System.Drawing.Point(155, 347);
            this.NVM_textBox.Name = "NVM_textBox";
            this.NVM_textBox.ReadOnly = true;
            this.NVM_textBox.Size = new System.Drawing.Size(381, 23);
            this.NVM_textBox.TabIndex = 34;
            this.NVM_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.NVM_textBox_DragDrop);
            this.NVM_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.NVM_textBox_DragEnter);
            this.NVM_textBox.MouseHover += new System.EventHandler(this.NVM_textBox_MouseHover);
            // 
            // NVM_button
            // 
            this.NVM_button.AutoEllipsis = true;
            this.NVM_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.NVM_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.NVM_button.Location = new System.Drawing.Point(539, 346);
            this.NVM_button.Name = "NVM_button";
            this.NVM_button.Size = new System.Drawing.Size(90, 29);
            this.NVM_button.TabIndex = 32;
            this.NVM_button.Text = "Browse";
            this.NVM_button.UseVisualStyleBackColor = true;
            this.NVM_button.Click += new System.EventHandler(this.NVM_button_Click);
            // 
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.StartFromUart_label);
            this.Recovery_groupBox.Controls.Add(this.BoardInfo_label);
            this.Recovery_groupBox.Controls.Add(this.BoardInfo_comboBox);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(329, 24);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(306, 95);
            this.Recovery_groupBox.TabIndex = 31;
            this.Recovery_groupBox.TabStop = false;
            this.Recovery_groupBox.Text = "Recovery";
            this.Recovery_groupBox.Visible = false;
            // 
            // StartFromUart_label
            // 
            this.StartFromUart_label.AutoSize = true;
            this.StartFromUart_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartFromUart_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.StartFromUart_label.Location = new System.Drawing.Point(6, 66);
            this.StartFromUart_label.Name = "StartFromUart_label";
            this.StartFromUart_label.Size = new System.Drawing.Size(139, 15);
            this.StartFromUart_label.TabIndex = 22;
            this.StartFromUart_label.Text = "Start from UART on port ";
            // 
            // BoardInfo_label
            // 
            this.BoardInfo_label.AutoSize = true;
            this.BoardInfo_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoardInfo_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BoardInfo_label.Location = new System.Drawing.Point(6, 29);
            this.BoardInfo_label.Name = "BoardInfo_label";
            this.BoardInfo_label.Size = new System.Drawing.Size(63, 15);
            this.BoardInfo_label.TabIndex = 20;
            this.BoardInfo_label.Text = "Board Info";
            // 
            // BoardInfo_comboBox
            // 
            this.BoardInfo_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BoardInfo_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoardInfo_comboBox.DropDownWidth = 275;
            this.BoardInfo_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BoardInfo_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoardInfo_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BoardInfo_comboBox.FormattingEnabled = true;
            this.BoardInfo_comboBox.Location = new System.Drawing.Point(93, 21);
            this.BoardInfo_comboBox.MaxDropDownItems = 20;
            this.BoardInfo_comboBox.Name = "BoardInfo_comboBox";
            this.BoardInfo_comboBox.Size = new System.Drawing.Size(206, 23);
            this.BoardInfo_comboBox.TabIndex = 19;
            // 
            // Ports_comboBox
            // 
            this.Ports_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Ports_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ports_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ports_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ports_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Ports_comboBox.FormattingEnabled = true;
            this.Ports_comboBox.Location = new System.Drawing.Point(203, 60);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
            this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
            // 
            // Split_radioButton
            // 
            this.Split_radioButton.AutoSize = true;
            this.Split_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Split_radioButton.ForeColor = System.Drawing.Color.White;
            this.Split_radioButton.Location = new System.Drawing.Point(248, 86);
            this.Split_radioButton.Name = "Split_radioButton";
            this.Split_radioButton.Size = new System.Drawing.Size(56, 23);
            this.Split_radioButton.TabIndex = 13;
            this.Split_radioButton.TabStop = true;
            this.Split_radioButton.Text = "Split";
            this.Split_radioButton.UseVisualStyleBackColor = true;
            this.Split_radioButton.CheckedChanged += new System.EventHandler(this.Split_radioButton_CheckedChanged);
            // 
            // BothBanks_radioButton
            // 
            this.BothBanks_radioButton.AutoSize = true;
            this.BothBanks_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BothBanks_radioButton.ForeColor = System.Drawing.Color.White;
            this.BothBanks_radioButton.Location = new System.Drawing.Point(134, 86);
            this.BothBanks_radioButton.Name = "BothBanks_radioButton";
            this.BothBanks_radioButton.Size = new System.Drawing.Size(96, 23);
            this.BothBanks_radioButton.TabIndex = 12;
            this.BothBanks_radioButton.TabStop = true;
            this.BothBanks_radioButton.Text = "Both Banks";
            this.BothBanks_radioButton.UseVisualStyleBackColor = true;
            this.BothBanks_radioButton.CheckedChanged += new System.EventHandler(this.BothBanks_radioButton_CheckedChanged);
            // 
            // ActiveBank_radioButton
            // 
            this.ActiveBank_radioButton.AutoSize = true;
            this.ActiveBank_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveBank_radioButton.ForeColor = System.Drawing.Color.White;
            this.ActiveBank_radioButton.Location = new System.Drawing.Point(17, 86);
            this.ActiveBank_radioButton.Name = "ActiveBank_radioButton";
            this.ActiveBank_radioButton.Size = new System.Drawing.Size(100, 23);
            this.ActiveBank_radioButton.TabIndex = 11;
            this.ActiveBank_radioButton.TabStop = true;
            this.ActiveBank_radioButton.Text = "Active Bank";
            this.ActiveBank_radioButton.UseVisualStyleBackColor = true;
            this.ActiveBank_radioButton.CheckedChanged += new System.EventHandler(this.ActiveBank_radioButton_CheckedChanged);
            // 
            // GroupBank2_groupBox
            // 
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.DTB2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_button);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_button);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_button);
            this.GroupBank2_groupBox.Controls.Add(this.DTB2_comboBox);
            this.GroupBank2_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank2_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank2_groupBox.Location = new System.Drawing.Point(19, 425);
            this.GroupBank2_groupBox.Name = "GroupBank2_groupBox";
            this.GroupBank2_groupBox.Size = new System.Drawing.Size(616, 160);
            this.GroupBank2_groupBox.TabIndex = 10;
            this.GroupBank2_groupBox.TabStop = false;
            this.GroupBank2_groupBox.Text = "Bank 2";
            this.GroupBank2_groupBox.Visible = false;
            // 
            // FileSystemFW2_checkBox
            // 
            this.FileSystemFW2_checkBox.AutoSize = true;
            this.FileSystemFW2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_checkBox.Location = new System.Drawing.Point(6, 61);
            this.FileSystemFW2_checkBox.Name = "FileSystemFW2_checkBox";
            this.FileSystemFW2_checkBox.Size = new System.Drawing.Size(86, 19);
            this.FileSystemFW2_checkBox.TabIndex = 28;
            this.FileSystemFW2_checkBox.Text = "File System";
            this.FileSystemFW2_checkBox.UseVisualStyleBackColor = true;
            // 
            // Linux2_textBox
            // 
            this.Linux2_textBox.AllowDrop = true;
            this.Linux2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Linux2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Linux2_textBox.Location = new System.Drawing.Point(136, 26);
            this.Linux2_textBox.Name = "Linux2_textBox";
            this.Linux2_textBox.ReadOnly = true;
            this.Linux2_textBox.Size = new System.Drawing.Size(381, 23);
            this.Linux2_textBox.TabIndex = 21;
            this.Linux2_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Linux2_textBox_DragDrop);
            this.Linux2_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Linux2_textBox_DragEnter);
            this.Linux2_textBox.MouseHover += new System.EventHandler(this.Linux2_textBox_MouseHover);
            // 
            // Linux2_button
            // 
            this.Linux2_button.AutoEllipsis = true;
            this.Linux2_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Linux2_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux2_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Linux2_button.Location = new System.Drawing.Point(521, 26);
            this.Linux2_button.Name = "Linux2_button";
            this.Linux2_button.Size = new System.Drawing.Size(89, 29);
            this.Linux2_button.TabIndex = 19;
            this.Linux2_button.Text = "Browse";
            this.Linux2_button.UseVisualStyleBackColor = true;
            this.Linux2_button.Click += new System.EventHandler(this.Linux2_Click);
            // 
            // DTB2_comboBox
            // 
            this.DTB2_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DTB2_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTB2_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DTB2_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB2_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DTB2_comboBox.FormattingEnabled = true;
            this.DTB2_comboBox.IntegralHeight = false;
            this.DTB2_comboBox.Location = new System.Drawing.Point(136, 124);
            this.DTB2_comboBox.MaxDropDownItems = 10;
            this.DTB2_comboBox.Name = "DTB2_comboBox";
            this.DTB2_comboBox.Size = new System.Drawing.Size(285, 23);
            this.DTB2_comboBox.TabIndex = 17;
            // 
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.DTB_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FileSystemFW_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.Linux_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton3);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton2);
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_button);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
            this.GroupBank1_groupBox.Controls.Add(this.FileSystemFW_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.FileSystemFW_button);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.Linux_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Controls.Add(this.LinuxBrowse_button);
            this.GroupBank1_groupBox.Controls.Add(this.DTB_comboBox);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 128);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 159);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Active Bank";
            // 
            // DTB_checkBox
            // 
            this.DTB_checkBox.AutoSize = true;
            this.DTB_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB_checkBox.Location = new System.Drawing.Point(6, 126);
            this.DTB_checkBox.Name = "DTB_checkBox";
            this.DTB_checkBox.Size = new System.Drawing.Size(49, 19);
            this.DTB_checkBox.TabIndex = 20;
            this.DTB_checkBox.Text = "DTB";
            this.DTB_checkBox.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton3.Location = new System.Drawing.Point(570, -31);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(50, 19);
            this.radioButton3.TabIndex = 13;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Split";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton2.Location = new System.Drawing.Point(461, -31);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(88, 19);
            this.radioButton2.TabIndex = 12;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Both Banks";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // FWOnly_button
            // 
            this.FWOnly_button.AutoEllipsis = true;
            this.FWOnly_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.FWOnly_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FWOnly_button.Location = new System.Drawing.Point(520, 90);
            this.FWOnly_button.Name = "FWOnly_button";
            this.FWOnly_button.Size = new System.Drawing.Size(89, 29);
            this.FWOnly_button.TabIndex = 14;
            this.FWOnly_button.Text = "Browse";
            this.FWOnly_button.UseVisualStyleBackColor = true;
            this.FWOnly_button.Click += new System.EventHandler(this.FWOnly_button_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton1.Location = new System.Drawing.Point(350, -31);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(92, 19);
            this.radioButton1.TabIndex = 11;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Active Bank";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // FileSystemFW_textBox
            // 
            this.FileSystemFW_textBox.AllowDrop = true;
            this.FileSystemFW_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FileSystemFW_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FileSystemFW_textBox.Location = new System.Drawing.Point(136, 57);
            this.FileSystemFW_textBox.Name = "FileSystemFW_textBox";
            this.FileSystemFW_textBox.ReadOnly = true;
            this.FileSystemFW_textBox.Size = new System.Drawing.Size(379, 23);
            this.FileSystemFW_textBox.TabIndex = 13;
            this.FileSystemFW_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileSystemFW_textBox_DragDrop);
            this.FileSystemFW_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileSystemFW_textBox_DragEnter);
            this.FileSystemFW_textBox.MouseHover += new System.EventHandler(this.FileSystemFW_textBox_MouseHover);
            // 
            // FileSystemFW_button
            // 
            this.FileSystemFW_button.AutoEllipsis = true;
            this.FileSystemFW_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.FileSystemFW_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FileSystemFW_button.Location = new System.Drawing.Point(520, 57);
            this.FileSystemFW_button.Name = "FileSystemFW_button";
            this.FileSystemFW_button.Size = new System.Drawing.Size(89, 29);
            this.FileSystemFW_button.TabIndex = 11;
            this.FileSystemFW_button.Text = "Browse";
            this.FileSystemFW_button.UseVisualStyleBackColor = true;
            this.FileSystemFW_button.Click += new System.EventHandler(this.FileSystemFW_button_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkBox3.Location = new System.Drawing.Point(11, -46);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(147, 19);
            this.checkBox3.TabIndex = 8;
            this.checkBox3.Text = "U-Boot + Env(NAND) ";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // Linux_textBox
            // 
            this.Linux_textBox.AllowDrop = true;
            this.Linux_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Linux_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Linux_textBox.Location = new System.Drawing.Point(136, 24);
            this.Linux_textBox.Name = "Linux_textBox";
            this.Linux_textBox.ReadOnly = true;
            this.Linux_textBox.Size = new System.Drawing.Size(379, 23);
            this.Linux_textBox.TabIndex = 10;
            this.Linux_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Linux_textBox_DragDrop);
            this.Linux_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Linux_textBox_DragEnter);
            this.Linux_textBox.MouseHover += new System.EventHandler(this.Linux_textBox_MouseHover);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkBox2.Location = new System.Drawing.Point(11, -76);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(87, 19);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "SPL NAND ";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // LinuxBrowse_button
            // 
            this.LinuxBrowse_button.AutoEllipsis = true;
            this.LinuxBrowse_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.LinuxBrowse_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinuxBrowse_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.LinuxBrowse_button.Location = new System.Drawing.Point(521, 24);
            this.LinuxBrowse_button.Name = "LinuxBrowse_button";
            this.LinuxBrowse_button.Size = new System.Drawing.Size(89, 29);
            this.LinuxBrowse_button.TabIndex = 8;
            this.LinuxBrowse_button.Text = "Browse";
            this.LinuxBrowse_button.UseVisualStyleBackColor = true;
            this.LinuxBrowse_button.Click += new System.EventHandler(this.LinuxBrowse_button_Click);
            // 
            // DTB_comboBox
            // 
            this.DTB_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DTB_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTB_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DTB_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DTB_comboBox.FormattingEnabled = true;
            this.DTB_comboBox.IntegralHeight = false;
            this.DTB_comboBox.Location = new System.Drawing.Point(136, 124);
            this.DTB_comboBox.MaxDropDownItems = 10;
            this.DTB_comboBox.Name = "DTB_comboBox";
            this.DTB_comboBox.Size = new System.Drawing.Size(285, 23);
            this.DTB_comboBox.TabIndex = 0;
            // 
            // Uboot_checkBox
            // 
            this.Uboot_checkBox.AutoSize = true;
            this.Uboot_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Uboot_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Uboot_checkBox.Location = new System.Drawing.Point(19, 53);
            this.Uboot_checkBox.Name = "Uboot_checkBox";
            this.Uboot_checkBox.Size = new System.Drawing.Size(143, 19);
            this.Uboot_checkBox.TabIndex = 8;
            this.Uboot_checkBox.Text = "U-Boot + Env(NAND) ";
            this.Uboot_checkBox.UseVisualStyleBackColor = true;
            // 
            // SPL_checkBox
            // 
            this.SPL_checkBox.AutoSize = true;
            this.SPL_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPL_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SPL_checkBox.Location = new System.Drawing.Point(19, 28);
            this.SPL_checkBox.Name = "SPL_checkBox";
            this.SPL_checkBox.Size = new System.Drawing.Size(87, 19);
            this.SPL_checkBox.TabIndex = 0;
            this.SPL_checkBox.Text = "SPL NAND ";
            this.Advanced_toolTip.SetToolTip(this.SPL_checkBox, "Make sure to use the correct image!");
            this.SPL_checkBox.UseVisualStyleBackColor = true;
            // 
            // AdvancedBurningLayout_Fruitloop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "AdvancedBurningLayout_Fruitloop";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.AdvancedBurningLayout_Load);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.GroupBank2_groupBox.ResumeLayout(false);
            this.GroupBank2_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion /designer
    }
}
