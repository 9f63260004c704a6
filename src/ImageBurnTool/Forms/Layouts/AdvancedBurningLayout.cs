namespace ImageBurnTool.Forms.Layouts
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using ImageBurnTool.Classes;

    /// <summary>
    /// Represents the advanced burning layout inside the tab control.
    /// </summary>
    public partial class AdvancedBurningLayout : BaseLayout
    {
        /// <summary>
        /// Holds the burning process state.
        /// </summary>
        private bool burningProcessInProgress = false;

        public AdvancedBurningLayout()
        {
            this.InitializeComponent();

            this.AdditionalInitialization();
        }

        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);

        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);

        private delegate void SetFontColorsDelegate(Color color);

        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);

        private delegate bool VerifyAnySelectionDelegate();

        private delegate bool VerifyImagesDelegate();

        /// <summary>
        /// Makes additional initializations.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Sets the file dialog settings.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            // Allow all file types.
            this.Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Sets the 'DragEnter' property for the current control.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        private void SetDragEnter(DragEventArgs e)
        {
            // Verify if file selected.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Indicate 'Move' Drag procedure.
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                // Indicate 'None' Drag procedure.
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Gets the file path from the user and set it into the provided <paramref name="textBox"/>.
        /// </summary>
        /// <param name="textBox">The text box that will get the file path.</param>
        private void GetFileFromUser(TextBox textBox)
        {
            // Set the file dialog settings.
            this.SetOpenFileDialogSettings();

            // Open dialog and get the file that the user chose.
            DialogResult result = this.Advanced_openFileDialog.ShowDialog();

            // Verify if a valid file has selected.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Get the file name.
                string fileName = this.Advanced_openFileDialog.FileName;

                try
                {
                    // Update the text box with the selected path.
                    textBox.Text = fileName;
                }
                catch (Exception)
                {
                    // Nothing to do.
                }
            }
        }

        /// <summary>
        /// Gets the point where control is located in parent form.
        /// </summary>
        /// <param name="ctrl">Control to get the point where bank:1.</param>
        /// <returns>A point where control is located in parent form.</returns>
        public Point GetPositionInForm(Control ctrl)
        {
            // set the Control's Location
            Point positionInForm = ctrl.Location;

            // If the Control has a parent, we need to offset it from the edges of the parent,
            // so we keep looping and offsetting the Control's position by its parent's position.
            // We keep doing this until we find a form, which will be the container.
            for (Control parent = ctrl.Parent; !(parent is Form); parent = parent.Parent)
            {
                // Offset x,y of parent.
                positionInForm.Offset(parent.Location.X, parent.Location.Y);
            }

            // Return a point where control is located in parent form.           
            return positionInForm;
        }

        /// <summary>
        /// Sets 'DragDrop' property for the current control
        /// </summary>
        /// <param name="e">Event arguments</param>
        /// <param name="tb">
        /// Indicate the related 'TextBox' for the 'button' that called for the Event.
        /// </param>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            // Verify if any file has selected. 
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Array to hold the selected file path.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

                // Verify if only 1 file path has selected.
                if (files.Length == 1)
                {
                    // Get the file attributes.
                    FileAttributes fileAttributes = File.GetAttributes(files[0]);

                    // Verify if selected object is a file and not directory.
                    if (fileAttributes != FileAttributes.Directory)
                    {
                        // Update TextBox with the file path selected.
                        tb.Text = files[0];
                    }
                    else
                    {
                        // Content to display on the warning message.
                        string message = "This is not a file." +
                                         "\nPlease select a valid file.";

                        // Shows warning message to indicate, ... An attempt to select and drag & drop a 
                        // directory which is not allowed, so, a valid file should be selected.
                        MessageBox.Show(message, "Warning",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Content to display on the warning message.
                    string message = "Multi file selection is not supported." +
                                     "\nPlease select only one file.";

                    // Shows warning message to indicate that multi files selection is not yet supported.
                    MessageBox.Show(message, "Warning",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Shows the tooltip with the text of the given text box.
        /// </summary>
        /// <param name="sender">The sender control.</param>
        private void SetTextBoxTooltip(object sender)
        {
            // Get the text box from the sender control.
            TextBox textBox = (TextBox)sender;

            if (!string.Equals(textBox.Text, "Using Default Image"))
            {
                // Get the position in form.
                Point textboxLocation = this.GetPositionInForm(textBox);

                // Add height value for 2 banks support.
                int heightOffset = 120;

                this.Advanced_toolTip.Show(textBox.Text, this, textboxLocation.X,
                                           textboxLocation.Y - heightOffset, 2000);
            }
        }

        /// <summary>
        /// Toggles the recovery group box visibility.
        /// </summary>
        /// <param name="on">Indicates the target visibility.</param>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            // Verify if an invoke is needed.
            if (this.InvokeRequired)
            {
                // Invoke method.
                if (on)
                {
                    // Invoke.
                    this.Invoke(new MethodInvoker(() => this.Recovery_groupBox.Visible = false));
                }
                else
                {
                    // Invoke.
                    this.Invoke(new MethodInvoker(() => this.Recovery_groupBox.Visible = true));
                }
            }
            else
            {
                // Non-invoke method.
                if (on)
                {
                    this.Recovery_groupBox.Visible = false;
                }
                else
                {
                    this.Recovery_groupBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// Sets the available board info file names.
        /// </summary>
        /// <param name="boardInfo">The files names array.</param>
        public override void SetBoardInfoFilesNames(string[] boardInfo)
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Invoke.
                this.Invoke(new MethodInvoker(() => this.BoardInfo_comboBox.Items.Clear()));
                this.Invoke(new MethodInvoker(() => this.BoardInfo_comboBox.Items.AddRange(boardInfo)));
            }
            else
            {
                // Non Invoke.
                this.BoardInfo_comboBox.Items.Clear();
                this.BoardInfo_comboBox.Items.AddRange(boardInfo);
            }
        }

        /// <summary>
        /// Sets the available ports names.
        /// </summary>
        /// <param name="portsNames">The names array.</param>
        public override void SetPortsNames(string[] portsNames)
        {
            //Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Invoke.
                this.Invoke(new MethodInvoker(() => this.Ports_comboBox.Items.Clear()));
                this.Invoke(new MethodInvoker(() => this.Ports_comboBox.Items.AddRange(portsNames)));
            }
            else
            {
                // Non Invoke.
                this.Ports_comboBox.Items.Clear();
                this.Ports_comboBox.Items.AddRange(portsNames);
            }
        }

        /// <summary>
        /// Sets the default values for this layout.
        /// </summary>
        /// <param name="DTBFilesNames">The names array.</param>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Invoke DTB combobox values.
                this.Invoke(new MethodInvoker(() => this.DTB_comboBox.Items.Clear()));
                this.Invoke(new MethodInvoker(() => this.DTB2_comboBox.Items.Clear()));

                if ((DTBFilesNames.Length > 0) && (!string.IsNullOrEmpty(DTBFilesNames[0])))
                {
                    // Get the maximum file name length.
                    int maximumLength = this.GetDTBMaximumFileNameLength(DTBFilesNames, this.DTB_comboBox);

                    if (maximumLength > 0)
                    {
                        // Invoke.
                        this.Invoke(new MethodInvoker(() => DTB_comboBox.Width = maximumLength +
                                                      SystemInformation.VerticalScrollBarWidth + 5));
                        this.Invoke(new MethodInvoker(() => DTB2_comboBox.Width = maximumLength +
                                                      SystemInformation.VerticalScrollBarWidth + 5));
                    }

                    // Add the DTB image files to the combobox.
                    this.Invoke(new MethodInvoker(() => DTB_comboBox.Items.AddRange(DTBFilesNames)));
                    this.Invoke(new MethodInvoker(() => DTB2_comboBox.Items.AddRange(DTBFilesNames)));
                }

                // Reset all fields.
                this.ResetFields();

                // Apply theme changes to the image textboxes.
                this.Invoke(new MethodInvoker(() => this.Linux_textBox.BackColor =
                                                                  this.Linux_textBox.BackColor));
                this.Invoke(new MethodInvoker(() => this.FWOnly_textBox.BackColor =
                                                                  this.FWOnly_textBox.BackColor));
                this.Invoke(new MethodInvoker(() => this.FileSystemFW_textBox.BackColor =
                                                                  this.FileSystemFW_textBox.BackColor));
                this.Invoke(new MethodInvoker(() => this.DTB_comboBox.BackColor =
                                                                  this.DTB_comboBox.BackColor));
                this.Invoke(new MethodInvoker(() => this.NVM_textBox.BackColor =
                                                                 this.NVM_textBox.BackColor));
                this.Invoke(new MethodInvoker(() => this.Linux2_textBox.BackColor =
                                                                   this.Linux2_textBox.BackColor));
                this.Invoke(new MethodInvoker(() => this.FWOnly2_textBox.BackColor =
                                                                   this.FWOnly2_textBox.BackColor));
                this.Invoke(new MethodInvoker(() => this.FileSystemFW2_textBox.BackColor =
                                                                   this.FileSystemFW2_textBox.BackColor));
                this.Invoke(new MethodInvoker(() => this.DTB2_comboBox.BackColor =
                                                                   this.DTB2_comboBox.BackColor));
            }
            else    // Non-invoke.
            {
                // Non Invoke DTB combobox values.
                this.DTB_comboBox.Items.Clear();
                this.DTB2_comboBox.Items.Clear();

                if ((DTBFilesNames.Length > 0) && (!string.IsNullOrEmpty(DTBFilesNames[0])))
                {
                    // Get the maximum file name length.
                    int maximumLength = this.GetDTBMaximumFileNameLength(DTBFilesNames, this.DTB_comboBox);

                    if (maximumLength > 0)
                    {
                        this.DTB_comboBox.Width = maximumLength + SystemInformation.VerticalScrollBarWidth + 5;
                        this.DTB2_comboBox.Width = maximumLength + SystemInformation.VerticalScrollBarWidth + 5;
                    }

                    this.DTB_comboBox.Items.AddRange(DTBFilesNames);
                    this.DTB2_comboBox.Items.AddRange(DTBFilesNames);
                }

                // Reset all fields.
                this.ResetFields();

                // Apply theme changes to the image textboxes.
                this.Linux_textBox.BackColor = this.Linux_textBox.BackColor;
                this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
                this.FileSystemFW_textBox.BackColor = this.FileSystemFW_textBox.BackColor;
                this.DTB_comboBox.BackColor = this.DTB_comboBox.BackColor;
                this.NVM_textBox.BackColor = this.NVM_textBox.BackColor;
                this.Linux2_textBox.BackColor = this.Linux2_textBox.BackColor;
                this.FWOnly2_textBox.BackColor = this.FWOnly2_textBox.BackColor;
                this.FileSystemFW2_textBox.BackColor = this.FileSystemFW2_textBox.BackColor;
                this.DTB2_comboBox.BackColor = this.DTB2_comboBox.BackColor;
            }
        }

        /// <summary>
        /// Gets the DTB maximum file name length.
        /// </summary>
        /// <param name="DTBFilesNames">The file names.</param>
        /// <param name="combobox">The target combobox.</param>
        /// <returns>The maximum string length.</returns>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            // Holds the maximum length.
            int maximumLength = 0;

            // Holds the current file name length.
            int currentLength = 0;

            // Iterate over the file names.
            for (int index = 0; index < DTBFilesNames.Length; index++)
            {
                // Get the current file name length.
                currentLength = TextRenderer.MeasureText(DTBFilesNames[index].ToString(), combobox.Font).Width;

                // Verify whether the current string length is bigger than the maximum string length.
                if (currentLength > maximumLength)
                {
                    maximumLength = currentLength;
                }
            }

            // Return the maximum length.
            return maximumLength;
        }

        /// <summary>
        /// Resets all selection fields.
        /// </summary>
        public override void ResetFields()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Invoke the method.
                this.Invoke(new MethodInvoker(() => this.Linux_textBox.Text = "Using Default Image"));
                this.Invoke(new MethodInvoker(() => this.FileSystemFW_textBox.Text = "Using Default Image"));
                this.Invoke(new MethodInvoker(() => this.FWOnly_textBox.Text = "Using Default Image"));
                this.Invoke(new MethodInvoker(() => this.DTB_comboBox.SelectedIndex = -1));
                this.Invoke(new MethodInvoker(() => this.NVM_textBox.Text = "Using Default Image"));
                this.Invoke(new MethodInvoker(() => this.Linux2_textBox.Text = "Using Default Image"));
                this.Invoke(new MethodInvoker(() => this.FWOnly2_textBox.Text = "Using Default Image"));
                this.Invoke(new MethodInvoker(() => this.FileSystemFW2_textBox.Text = "Using Default Image"));
                this.Invoke(new MethodInvoker(() => this.DTB2_comboBox.SelectedIndex = -1));
            }
            else
            {
                // Invoke the method.
                this.Linux_textBox.Text = "Using Default Image";
                this.FileSystemFW_textBox.Text = "Using Default Image";
                this.FWOnly_textBox.Text = "Using Default Image";
                this.DTB_comboBox.SelectedIndex = -1;
                this.NVM_textBox.Text = "Using Default Image";
                this.Linux2_textBox.Text = "Using Default Image";
                this.FWOnly2_textBox.Text = "Using Default Image";
                this.FileSystemFW2_textBox.Text = "Using Default Image";
                this.DTB2_comboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Verifies whether one of the check boxes is selected.
        /// </summary>
        /// <returns>
        /// True - one of the other check box is selected.
        /// False - no check box is selected.
        /// </returns>
        public override bool VerifyAnySelection()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Create the delegate to this method.
                VerifyAnySelectionDelegate verifySelectionDelegate = new VerifyAnySelectionDelegate(this.VerifyAnyFieldSelection);

                // Invoke the method and retrieve the result.
                if ((bool)this.Invoke(verifySelectionDelegate))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return this.VerifyAnyFieldSelection();
            }
        }

        /// <summary>
        /// Verifies whether one of the check boxes is selected.
        /// </summary>
        /// <returns>
        /// True - one of the other check box is selected.
        /// False - no check box is selected.
        /// </returns>
        protected override bool VerifyAnyFieldSelection()
        {
            // Verify whether the SPL check box is checked.
            if (SPL_checkBox.Checked)
            {
                return true;
            }

            // Verify whether the UBOOT check box is checked.
            if (Uboot_checkBox.Checked)
            {
                return true;
            }

            return this.VerifySelection();
        }

        /// <summary>
        /// Verifies whether one of the check boxes (except for SPL and Uboot) is selected.
        /// </summary>
        /// <returns>
        /// True - one of the check box is selected.
        /// False - no check box is selected.
        /// </returns>
        public override bool VerifySelection()
        {
            return this.VerifySelectionMethod();
        }

        /// <summary>
        /// Verifies whether one of the check boxes (except for SPL and Uboot) is selected.
        /// </summary>
        /// <returns>
        /// True - one of the checkboxes is selected.
        /// False - no check box is selected.
        /// </returns>
        private bool VerifySelectionMethod()
        {
            // Verify whether the Linux check box is checked.
            if (Linux_checkBox.Checked)
            {
                return true;
            }

            // Verify whether the FS/BSP check box is checked.
            if (FileSystemFW_checkBox.Checked)
            {
                return true;
            }

            // Verify whether the FWOnly check box is checked.
            if (FWOnly_checkBox.Checked)
            {
                return true;
            }

            // Verify whether the DTB check box is checked.
            if (DTB_checkBox.Checked)
            {
                return true;
            }

            // Verify whether the NVM check box is checked.
            if (NVM_checkBox.Checked)
            {
                return true;
            }

            // Verify whether the Split radio button is checked.
            if (Split_radioButton.Checked)
            {
                // Verify if Linux2_checkBox controlle is checked
                if (Linux2_checkBox.Checked)
                {
                    return true;
                }

                // Verify if FWOnly2_checkBox controlle is checked
                if (FWOnly2_checkBox.Checked)
                {
                    return true;
                }

                // Verify if FileSystemFW2_checkBox controlle is checked
                if (FileSystemFW2_checkBox.Checked)
                {
                    return true;
                }

                // Verify if DTB2_checkBox controlle is checked
                if (DTB2_checkBox.Checked)
                {
                    return true;
                }
            }

            // No check box was checked.
            return false;
        }

        /// <summary>
        /// This method verifies whether any of the images files exist.
        /// </summary>
        /// <returns>
        /// True - if all image files exist.
        /// False - if at least one image file doesn't exist.
        /// </returns>
        public override bool VerifyImages()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Create the delegate to this method.
                VerifyImagesDelegate verifyImagesDelegate = new VerifyImagesDelegate(this.VerifyImagesMethod);

                // Invoke the method and retrieve the result.
                return (bool)this.Invoke(verifyImagesDelegate);
            }
            else
            {
                return this.VerifyImagesMethod();
            }
        }

        /// <summary>
        /// This method verifies whether any of the images files exist.
        /// </summary>
        /// <returns>
        /// True - if all image files exist.
        /// False - if at least one image file doesn't exist.
        /// </returns>
        protected override bool VerifyImagesMethod()
        {
            // Verify whether the Linux check box is checked.
            if (Linux_checkBox.Checked)
            {
                if (!Linux_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(Linux_textBox.Text))
                    {
                        string message = "Could not find the following image file: " +
                                         "\n" + Linux_textBox.Text;

                        MessageBox.Show(message, "Missing Image File",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // Verify whether the File System check box is checked.
            if (FileSystemFW_checkBox.Checked)
            {
                if (!FileSystemFW_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(FileSystemFW_textBox.Text))
                    {
                        string message = "Could not find the following image file: " +
                                         "\n" + FileSystemFW_textBox.Text;

                        MessageBox.Show(message, "Missing Image File",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // Verify whether the FWO check box is checked.
            if (FWOnly_checkBox.Checked)
            {
                if (!FWOnly_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(FWOnly_textBox.Text))
                    {
                        string message = "Could not find the following image file: " +
                                         "\n" + FWOnly_textBox.Text;

                        MessageBox.Show(message, "Missing Image File",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // Verify whether the DTB check box is checked.
            if (DTB_checkBox.Checked)
            {
                if (!DTB_comboBox.Text.Equals(String.Empty))
                {
                    // Get the DTB file path.
                    string dtbFilePath = this.GetDTBFilePath(DTB_comboBox.Text);

                    if (!File.Exists(dtbFilePath))
                    {
                        string message = "Could not find the following DTB file: " +
                                         "\n" + DTB_comboBox.Text;

                        MessageBox.Show(message, "Missing Image File",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // Verify whether the NVM check box is checked.
            if (NVM_checkBox.Checked)
            {
                if (!NVM_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(NVM_textBox.Text))
                    {
                        string message = "Could not find the following image file: " +
                                         "\n" + NVM_textBox.Text;

                        MessageBox.Show(message, "Missing Image File",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // Verify Bank2 image files if Split mode is selected.
            if (Split_radioButton.Checked)
            {
                // Verify whether the Linux2 check box is checked.
                if (Linux2_checkBox.Checked)
                {
                    if (!Linux2_textBox.Text.Equals("Using Default Image"))
                    {
                        if (!File.Exists(Linux2_textBox.Text))
                        {
                            string message = "Could not find the following image file: " +
                                             "\n" + Linux2_textBox.Text;

                            MessageBox.Show(message, "Missing Image File",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }

                // Verify whether the FS check box is checked.
                if (FileSystemFW2_checkBox.Checked)
                {
                    if (!FileSystemFW2_textBox.Text.Equals("Using Default Image"))
                    {
                        if (!File.Exists(FileSystemFW2_textBox.Text))
                        {
                            string message = "Could not find the following image file: " +
                                             "\n" + FileSystemFW2_textBox.Text;

                            MessageBox.Show(message, "Missing Image File",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }

                // Verify whether the FWO check box is checked.
                if (FWOnly2_checkBox.Checked)
                {
                    if (!FWOnly2_textBox.Text.Equals("Using Default Image"))
                    {
                        if (!File.Exists(FWOnly2_textBox.Text))
                        {
                            string message = "Could not find the following image file: " +
                                             "\n" + FWOnly2_textBox.Text;

                            MessageBox.Show(message, "Missing Image File",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }

                // Verify whether the DTB check box is checked.
                if (DTB2_checkBox.Checked)
                {
                    if (!DTB2_comboBox.Text.Equals(String.Empty))
                    {
                        // Get the DTB file path.
                        string dtbFilePath = this.GetDTBFilePath(DTB2_comboBox.Text);

                        if (!File.Exists(dtbFilePath))
                        {
                            string message = "Could not find the following DTB file: " +
                                             "\n" + DTB2_comboBox.Text;

                            MessageBox.Show(message, "Missing Image File",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
            }

            // Everything is just fine.
            return true;
        }

        /// <summary>
        /// Verifies whether user selected all needed fields for recovery mode.
        /// </summary>
        /// <returns>
        /// True - if all needed fields are filled.
        /// False - if one of the fields is missing. 
        /// </returns>
        public override bool VerifyRecoveryFields()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Holds the board info selection.
                string boardInfo = string.Empty;

                // Try to get a value.
                this.Invoke(new MethodInvoker(() => boardInfo = this.BoardInfo_comboBox.Text));

                // Verify that board info has selected.
                if (boardInfo == String.Empty)
                {
                    string message = "Board info is missing." +
                                     "\nPlease select one from the dropdown list.";

                    MessageBox.Show(message, "Missing Board Info",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return false;
                }

                // Holds the port selection.
                string portText = string.Empty;

                // Try to get a value.
                this.Invoke(new MethodInvoker(() => portText = this.Ports_comboBox.Text));

                // Verify that Port number has selected.
                if (portText == String.Empty)
                {
                    string message = "Missing port number." +
                                     "\nPlease select one from the dropdown list.";

                    MessageBox.Show(message, "Missing Port Number",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }

            // Verify that Port number has selected.
            if (this.BoardInfo_comboBox.Text != String.Empty)
            {
                if (this.Ports_comboBox.Text == String.Empty)
                {
                    string message = "Missing port number." +
                                     "\nPlease select one from the dropdown list.";

                    MessageBox.Show(message, "Missing Port Number",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // Board info has not been selected.
                string message = "Board info is missing." +
                                 "\nPlease select one from the dropdown list.";

                MessageBox.Show(message, "Missing Board Info",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the recovery COM port number.
        /// </summary>
        /// <returns>The recovery COM port number.</returns>
        public override int GetRecoveryPortNumber()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Holds the value of the port.
                string portString = String.Empty;
                int index;

                // Try to get a value.
                this.Invoke(new MethodInvoker(() => portString = this.Ports_comboBox.Text));

                if (!portString.Equals(String.Empty))
                {
                    // Get the relevant string representation.
                    index = portString.IndexOf("COM");

                    if (index != -1)
                    {
                        portString = portString.Substring(index + "COM".Length);

                        return Int32.Parse(portString);
                    }
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                // Holds the current port string.
                string portString = this.Ports_comboBox.Text;
                int index;

                if (!portString.Equals(String.Empty))
                {
                    // Get the relevant string representation.
                    index = portString.IndexOf("COM");

                    if (index != -1)
                    {
                        portString = portString.Substring(index + "COM".Length);

                        return Int32.Parse(portString);
                    }
                }
                else
                {
                    return 0;
                }
            }

            // Just in case.
            return 0;
        }

        /// <summary>
        /// Verifies whether the combobox that holds dtb images has a not empty selection.
        /// </summary>
        /// <returns>
        /// True - a not empty value is selected.
        /// False - there is an empty selection.
        /// </returns>
        public override bool VerifyDTBSelection()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Holds the DTB state.
                bool dtbEnabled = false;

                // Holds the DTB combobox text.
                string selectedFileName = string.Empty;

                // Try to get a value.
                this.Invoke(new MethodInvoker(() => dtbEnabled = this.DTB_checkBox.Checked));

                if (dtbEnabled)
                {
                    // Holds the DTB combobox text.
                    selectedFileName = string.Empty;

                    // Try to get a value.
                    this.Invoke(new MethodInvoker(() => selectedFileName = this.DTB_comboBox.Text));

                    if (string.Equals(selectedFileName, ""))
                    {
                        return false;
                    }
                }

                // Holds the Split state.
                bool splitEnabled = false;

                // Try to get a value.
                this.Invoke(new MethodInvoker(() => splitEnabled = this.Split_radioButton.Checked));

                if (splitEnabled)
                {
                    // Holds the DTB 2 state.
                    bool dtb2Enabled = false;

                    // Try to get a value.
                    this.Invoke(new MethodInvoker(() => dtb2Enabled = this.DTB2_checkBox.Checked));

                    if (dtb2Enabled)
                    {
                        // Holds the DTB 2 combobox text.
                        selectedFileName = string.Empty;

                        // Try to get a value.
                        this.Invoke(new MethodInvoker(() => selectedFileName = this.DTB2_comboBox.Text));

                        if (string.Equals(selectedFileName, ""))
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
            else
            {
                // Verify whether DTB is selected and whether a selection was not done.
                if ((this.DTB_checkBox.Checked) && (string.Equals(this.DTB_comboBox.Text, "")))
                {
                    return false;
                }

                // Verify whether the Split radio button state.
                if ((this.Split_radioButton.Checked) && (this.DTB2_checkBox.Checked) &&
                    (string.Equals(this.DTB2_comboBox.Text, "")))
                {
                    return false;
                }

                // No problematic DTB options were checked.
                return true;
            }
        }

        /// <summary>
        /// Adds the images according to the selections of the combos for the first phase.
        /// </summary>
        /// <param name="images">The images list.</param>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Create the delegate instance.
                GetImagesForFirstPhaseDelegate getImagesDelegate = new GetImagesForFirstPhaseDelegate(this.GetImagesForFirstPhaseMethod);

                // Invoke the method.
                this.Invoke(getImagesDelegate, images);
            }
            else
            {
                // Invoke the method.
                this.GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Adds the images according to the selections of the combos for the first phase.
        /// </summary>
        /// <param name="images">The images list.</param>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            // Holds the script path.
            string scriptPath = string.Empty;

            // Verify whether the SPL check box is checked.
            if (SPL_checkBox.Checked)
            {
                // Verify if the single bit error spl recovery option should be used.
                if (RecoveryManager.UseOneBitEccSpl == 1)
                {
                    // Get the single bit error spl script path.
                    scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.SPL_ECC_1_BIT].scriptPath;
                }
                else
                {
                    // Get the regular spl script path.
                    scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.SPL].scriptPath;
                }

                // Add the SPL image to the list.
                images.Add(scriptPath);

                // Disable board info usage.
                RecoveryManager.UseRecoveryBoardInfo = false;

                // Disable single bit error spl option usage.
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            // Verify whether the UBOOT check box is checked.
            if (Uboot_checkBox.Checked)
            {
                // Get the UBOOT script path.
                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.UBOOT_ENV_BURN_BANK1].scriptPath;

                // Add the UBOOT image to the list.
                images.Add(scriptPath);
            }
        }

        /// <summary>
        /// Adds the images according to the selections of the combos for the second phase.
        /// </summary>
        /// <param name="images">The images list.</param>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Create the delegate instance.
                GetImagesForSecondPhaseDelegate getImagesDelegate = new GetImagesForSecondPhaseDelegate(this.GetImagesForSecondPhaseMethod);

                // Invoke the method.
                this.Invoke(getImagesDelegate, images);
            }
            else
            {
                // Invoke the method.
                this.GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Adds the images according to the selections of the combos for the second phase.
        /// </summary>
        /// <param name="images">The images list.</param>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // Verify if the active bank radio button is selected.
            if (ActiveBank_radioButton.Checked)
            {
                // Get the active bank image.
                this.GetBankImage(ImageBurnToolController.ActiveBank, ref images);
            }
            else if (BothBanks_radioButton.Checked)
            {
                // Get the images for both banks.
                this.GetBankImage(ApplicationSettings.FlashBanks.Bank12, ref images);
            }
            else if (Split_radioButton.Checked)
            {
                // Get the images for both banks
                this.GetBankImage(ApplicationSettings.FlashBanks.Bank1, ref images);
                this.GetBankImage(ApplicationSettings.FlashBanks.Bank2, ref images);
            }
        }

        /// <summary>
        /// Gets the relevant images according to bank selection state.
        /// </summary>
        /// <param name="bank">The target banks.</param>
        /// <param name="images">The images that the selected banks will take.</param>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            // Holds the script path.
            string scriptPath = string.Empty;

            switch (bank)
            {
                // Images for Bank 1.
                case ApplicationSettings.FlashBanks.Bank1:

                    // Verify whether the Linux check box is checked.
                    if (Linux_checkBox.Checked)
                    {
                        // Verify whether a default image will be used.
                        if (Linux_textBox.Text.Equals("Using Default Image"))
                        {
                            // Get the default Linux script path.
                            scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK1].scriptPath;
                            images.Add(scriptPath);
                        }
                        else
                        {
                            // Verify whether the image exist.
                            if (System.IO.File.Exists(Linux_textBox.Text))
                            {
                                // Add the user image file to the default script.
                                scriptPath = AddUserImage(Linux_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK1].scriptPath);
                                images.Add(scriptPath);
                            }
                        }
                    }

                    // Verify whether the File System check box is checked.
                    if (FileSystemFW_checkBox.Checked)
                    {
                        // Verify whether a default image will be used.
                        if (FileSystemFW_textBox.Text.Equals("Using Default Image"))
                        {
                            // Verify if the FS_NAF image has selected.
                            if (System.IO.File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF].scriptPath))
                            {
                                // Get FS_NAF script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF].scriptPath;
                            }
                            else
                            {
                                // Get the default FileSystem/BSP NAND script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK1_NAND].scriptPath;
                            }

                            images.Add(scriptPath);
                        }
                        else
                        {
                            // Verify whether the image exist.
                            if (System.IO.File.Exists(FileSystemFW_textBox.Text))
                            {
                                // Verify if the FS_NAF image exists.
                                if (System.IO.File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF].scriptPath))
                                {
                                    // Add the user image file to the default script.
                                    scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF].scriptPath);
                                }
                                else
                                {
                                    // Add the user image file to the default script.
                                    scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK1_NAND].scriptPath);
                                }

                                images.Add(scriptPath);
                            }
                        }
                    }

                    // Verify whether the FWO check box is checked.
                    if (FWOnly_checkBox.Checked)
                    {
                        // Verify whether a default image will be used.
                        if (FWOnly_textBox.Text.Equals("Using Default Image"))
                        {
                            // Get the default FWO NAND script path.
                            scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK1_NAND].scriptPath;
                            images.Add(scriptPath);
                        }
                        else
                        {
                            // Verify whether the image exist.
                            if (System.IO.File.Exists(FWOnly_textBox.Text))
                            {
                                // Add the user image file to the default script.
                                scriptPath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK1_NAND].scriptPath);
                                images.Add(scriptPath);
                            }
                        }
                    }

                    // Verify whether the DTB check box is checked.
                    if (DTB_checkBox.Checked)
                    {
                        string text = string.Empty;

                        // Try to get a value.
                        this.Invoke(new MethodInvoker(() => text = this.DTB_comboBox.Text));
                        
                        // Verify whether a selection was done.                     
                        if (!string.Equals(text, ""))
                        {
                            // Get the DTB NAND script path.
                            scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.DTB_FAT_BANK1_NAND].scriptPath;
                            images.Add(scriptPath);
                        }
                    }
                    
                    break;

                // Images for Bank 2.
                case ApplicationSettings.FlashBanks.Bank2:

                    if (Split_radioButton.Checked)
                    {
                        // Verify whether the Linux check box is checked.
                        if (Linux2_checkBox.Checked)
                        {
                            // Verify whether a default image will be used.
                            if (Linux2_textBox.Text.Equals("Using Default Image"))
                            {
                                // Get the defauld Linux NAND script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK2].scriptPath;
                                images.Add(scriptPath);
                            }
                            else
                            {
                                // Verify whether the image exist.
                                if (System.IO.File.Exists(Linux2_textBox.Text))
                                {
                                    // Add the user image file to the default script.
                                    scriptPath = AddUserImage(Linux2_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK2].scriptPath);
                                    images.Add(scriptPath);
                                }
                            }
                        }

                        // Verify whether the File System check box is checked.
                        if (FileSystemFW2_checkBox.Checked)
                        {
                            // Verify whether a default image will be used.
                            if (FileSystemFW2_textBox.Text.Equals("Using Default Image"))
                            {
                                // Verify if the FS_NAF image has selected.
                                if (System.IO.File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath))
                                {
                                    // Get FS_NAF script path.
                                    scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath;
                                }
                                else
                                {
                                    // Get the default Filesystem/BSP NAND script path.
                                    scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK2_NAND].scriptPath;
                                }

                                images.Add(scriptPath);
                            }
                            else
                            {
                                // Verify whether the image exist.
                                if (System.IO.File.Exists(FileSystemFW2_textBox.Text))
                                {
                                    // Verify if the FS_NAF image exists.
                                    if (System.IO.File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath))
                                    {
                                        // Add the user image file to the default script.
                                        scriptPath = AddUserImage(FileSystemFW2_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath);
                                    }
                                    else
                                    {
                                        // Add the user image file to the default script.
                                        scriptPath = AddUserImage(FileSystemFW2_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK2_NAND].scriptPath);
                                    }

                                    images.Add(scriptPath);
                                }
                            }
                        }

                        // Verify whether the FWO check box is checked.
                        if (FWOnly2_checkBox.Checked)
                        {
                            // Verify whether a default image will be used.
                            if (FWOnly2_textBox.Text.Equals("Using Default Image"))
                            {
                                // Get the default FWO NAND script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK2_NAND].scriptPath;
                                images.Add(scriptPath);
                            }
                            else
                            {
                                // Verify whether the image exist.
                                if (System.IO.File.Exists(FWOnly2_textBox.Text))
                                {
                                    // Add the user image file to the default script.
                                    scriptPath = AddUserImage(FWOnly2_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK2_NAND].scriptPath);
                                    images.Add(scriptPath);
                                }
                            }
                        }

                        // Verify whether the DTB check box is checked.
                        if (DTB2_checkBox.Checked)
                        {
                            string text = string.Empty;

                            // Try to get a value.
                            this.Invoke(new MethodInvoker(() => text = this.DTB2_comboBox.Text));

                            // Verify whether a selection was done.                     
                            if (!string.Equals(text, ""))
                            {
                                // Get the DTB NAND script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.DTB_FAT_BANK2_NAND].scriptPath;
                                images.Add(scriptPath);
                            }
                        }
                    }
                    else
                    {
                        // Verify whether the Linux check box is checked.
                        if (Linux_checkBox.Checked)
                        {
                            // Verify whether a default image will be used.
                            if (Linux_textBox.Text.Equals("Using Default Image"))
                            {
                                // Get the defauld Linux NAND script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK2].scriptPath;
                                images.Add(scriptPath);
                            }
                            else
                            {
                                // Verify whether the image exist.
                                if (System.IO.File.Exists(Linux_textBox.Text))
                                {
                                    // Add the user image file to the default script.
                                    scriptPath = AddUserImage(Linux_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK2].scriptPath);
                                    images.Add(scriptPath);
                                }
                            }
                        }

                        // Verify whether the File System check box is checked.
                        if (FileSystemFW_checkBox.Checked)
                        {
                            // Verify whether a default image will be used.
                            if (FileSystemFW_textBox.Text.Equals("Using Default Image"))
                            {
                                // Verify if the FS_NAF image has selected.
                                if (System.IO.File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath))
                                {
                                    // Get FS_NAF script path.
                                    scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath;
                                }
                                else
                                {
                                    // Get the default Filesystem/BSP NAND script path.
                                    scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK2_NAND].scriptPath;
                                }

                                images.Add(scriptPath);
                            }
                            else
                            {
                                // Verify whether the image exist.
                                if (System.IO.File.Exists(FileSystemFW_textBox.Text))
                                {
                                    // Verify if the FS_NAF image exists.
                                    if (System.IO.File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath))
                                    {
                                        // Add the user image file to the default script.
                                        scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath);
                                    }
                                    else
                                    {
                                        // Add the user image file to the default script.
                                        scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK2_NAND].scriptPath);
                                    }

                                    images.Add(scriptPath);
                                }
                            }
                        }

                        // Verify whether the FWO check box is checked.
                        if (FWOnly_checkBox.Checked)
                        {
                            // Verify whether a default image will be used.
                            if (FWOnly_textBox.Text.Equals("Using Default Image"))
                            {
                                // Get the default FWO NAND script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK2_NAND].scriptPath;
                                images.Add(scriptPath);
                            }
                            else
                            {
                                // Verify whether the image exist.
                                if (System.IO.File.Exists(FWOnly_textBox.Text))
                                {
                                    // Add the user image file to the default script.
                                    scriptPath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK2_NAND].scriptPath);
                                    images.Add(scriptPath);
                                }
                            }
                        }

                        // Verify whether the DTB check box is checked.
                        if (DTB_checkBox.Checked)
                        {
                            string text = string.Empty;

                            // Try to get a value.
                            this.Invoke(new MethodInvoker(() => text = this.DTB_comboBox.Text));

                            // Verify whether a selection was done.                     
                            if (!string.Equals(text, ""))
                            {
                                // Get the DTB NAND script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.DTB_FAT_BANK2_NAND].scriptPath;
                                images.Add(scriptPath);
                            }
                        }
                    }

                    break;

                // Images for both Bank 1 + Bank 2.
                case ApplicationSettings.FlashBanks.Bank12:

                    // Verify whether the Linux check box is checked.
                    if (Linux_checkBox.Checked)
                    {
                        // Verify whether a default image will be used.
                        if (Linux_textBox.Text.Equals("Using Default Image"))
                        {
                            // Get the defauld Linux NAND script path.
                            scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK12].scriptPath;
                            images.Add(scriptPath);
                        }
                        else
                        {
                            // Verify whether the image exist.
                            if (System.IO.File.Exists(Linux_textBox.Text))
                            {
                                // Add the user image file to the default script.
                                scriptPath = AddUserImage(Linux_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK12].scriptPath);
                                images.Add(scriptPath);
                            }
                        }
                    }

                    // Verify whether the File System check box is checked.
                    if (FileSystemFW_checkBox.Checked)
                    {
                        // Verify whether a default image will be used.
                        if (FileSystemFW_textBox.Text.Equals("Using Default Image"))
                        {
                            // Verify if the FS_NAF image has selected.
                            if (System.IO.File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK12].scriptPath))
                            {
                                // Get FS_NAF script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK12].scriptPath;
                            }
                            else
                            {
                                // Get the default Filesystem/BSP NAND script path.
                                scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK12_NAND].scriptPath;
                            }

                            images.Add(scriptPath);
                        }
                        else
                        {
                            // Verify whether the image exist.
                            if (System.IO.File.Exists(FileSystemFW_textBox.Text))
                            {
                                // Verify if the FS_NAF image exists.
                                if (System.IO.File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK12].scriptPath))
                                {
                                    // Add the user image file to the default script.
                                    scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK12].scriptPath);
                                }
                                else
                                {
                                    // Add the user image file to the default script.
                                    scriptPath = AddUserImage(FileSystemFW_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK12_NAND].scriptPath);
                                }

                                images.Add(scriptPath);
                            }
                        }
                    }

                    // Verify whether the FWO check box is checked.
                    if (FWOnly_checkBox.Checked)
                    {
                        // Verify whether a default image will be used.
                        if (FWOnly_textBox.Text.Equals("Using Default Image"))
                        {
                            // Get the default FWO NAND script path.
                            scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK12_NAND].scriptPath;
                            images.Add(scriptPath);
                        }
                        else
                        {
                            // Verify whether the image exist.
                            if (System.IO.File.Exists(FWOnly_textBox.Text))
                            {
                                // Add the user image file to the default script.
                                scriptPath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK12_NAND].scriptPath);
                                images.Add(scriptPath);
                            }
                        }
                    }

                    // Verify whether the DTB check box is checked.
                    if (DTB_checkBox.Checked)
                    {
                        string text = string.Empty;

                        // Try to get a value.
                        this.Invoke(new MethodInvoker(() => text = this.DTB_comboBox.Text));

                        // Verify whether a selection was done.                     
                        if (!string.Equals(text, ""))
                        {
                            // Get the DTB NAND script path.
                            scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.DTB_FAT_BANK12_NAND].scriptPath;
                            images.Add(scriptPath);
                        }
                    }

                    break;
            }

            // Verify whether the NVM check box is checked.
            if (NVM_checkBox.Checked)
            {
                // Verify whether there is a default image.
                if (NVM_textBox.Text.Equals("Using Default Image"))
                {
                    // Get the default NVM script path.
                    scriptPath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.NVM].scriptPath;
                    images.Add(scriptPath);
                }
                else
                {
                    // Verify whether the image exist.
                    if (System.IO.File.Exists(NVM_textBox.Text))
                    {
                        // Add the user image file to the default script.
                        scriptPath = AddUserImage(NVM_textBox.Text, ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.NVM].scriptPath);
                        images.Add(scriptPath);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the requested image to the default script.
        /// </summary>
        /// <param name="newImagePath">The new image path.</param>
        /// <param name="scriptPath">The default script path.</param>
        /// <returns>The new script path.</returns>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // Create a temporal file to edit.
            string myTempFile = System.IO.Path.GetTempFileName();

            try
            {
                // Copy the default script content to the temporal file.
                string scriptContent = System.IO.File.ReadAllText(scriptPath);

                System.IO.File.WriteAllText(myTempFile, scriptContent);

                List<string> myLines = new List<string>();

                using (StreamReader sr = new StreamReader(myTempFile))
                {
                    string currentLine = string.Empty;

                    while ((currentLine = sr.ReadLine()) != null)
                    {

                        // Verify whether it is a line to change.
                        if (currentLine.IndexOf("send") != -1)
                        {
                            myLines.Add(currentLine);
                        }
                    }
                }

                // Replace the required lines.
                for (int index = 0; index < myLines.Count; index++)
                {
                    // Holds the new line.
                    string newLine = "send " + newImagePath;

                    // Replace the line.
                    ImageBurnToolController.ReplaceLineInFile(myTempFile, myLines[index], newLine);
                }
            }
            catch
            { /* DO NOTHING */ }

            // Return the new file name.
            return myTempFile;
        }

        /// <summary>
        /// Gets the the DTB file path by using the DTB file name.
        /// </summary>
        /// <param name="dtbFileName">The DTB file name.</param>
        /// <returns>The DTB file path.</returns>
        protected override string GetDTBFilePath(string dtbFileName)
        {
            // Holds the DTB file path.
            string dtbFilePath = string.Empty;

            try
            {
                // Get the available combobox file names
                string[] dtbFilesNames = new string[25];

                // Get the available combobox file names.
                dtbFilesNames = System.IO.Directory.GetFiles(ApplicationSettings.ImagesDirectory, "*.dtb");

                // Find the required file.
                for (int index = 0; index < dtbFilesNames.Length; index++)
                {
                    // Holds the file name without extension.
                    string fileName = Path.GetFileNameWithoutExtension(dtbFilesNames[index]);

                    // Verify whether the current file is our target file.
                    if (string.Equals(fileName, dtbFileName))
                    {
                        dtbFilePath = Path.GetFullPath(dtbFilesNames[index]);
                        break;
                    }
                }
            }
            catch (Exception)
            { /* DO NOTHING */ }

            return dtbFilePath;
        }

        /// <summary>
        /// Verifies if any of the SPL and Uboot selections has done.
        /// </summary>
        /// <returns>
        /// True - if the spl or the uboot are selected.
        /// False - if not.
        /// </returns>
        public override bool AreSplUbootSelected()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                bool splChecked = false;
                bool ubootChecked = false;

                this.Invoke(new MethodInvoker(() => splChecked = this.SPL_checkBox.Checked));
                this.Invoke(new MethodInvoker(() => ubootChecked = this.Uboot_checkBox.Checked));

                if (splChecked || ubootChecked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (this.SPL_checkBox.Checked || this.Uboot_checkBox.Checked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Verifies if the Active Bank radio button has been selected.
        /// </summary>
        /// <returns>
        /// True - if Active Bank is selected.
        /// False - if not.
        /// </returns>
        public bool IsActiveBankSelected()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                bool selected = false;

                this.Invoke(new MethodInvoker(() => selected = this.ActiveBank_radioButton.Checked));
                return selected;
            }
            else
            {
                return this.ActiveBank_radioButton.Checked;
            }
        }

        /// <summary>
        /// Verifies if any of the DTB selections has done.
        /// </summary>
        /// <returns>
        /// True - if DTB is selected.
        /// False - if not.
        /// </returns>
        public override bool IsDTBSelected()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                bool splitChecked = false;
                bool dtbChecked = false;
                bool dtb2Checked = false;

                this.Invoke(new MethodInvoker(() => splitChecked = this.Split_radioButton.Checked));
                this.Invoke(new MethodInvoker(() => dtbChecked = this.DTB_checkBox.Checked));

                if (splitChecked)
                {
                    this.Invoke(new MethodInvoker(() => dtb2Checked = this.DTB2_checkBox.Checked));
                    return dtbChecked | dtb2Checked;
                }
                else
                {
                    return dtbChecked;
                }
            }
            else
            {
                if (this.Split_radioButton.Checked)
                {
                    return this.DTB_checkBox.Checked || this.DTB2_checkBox.Checked;
                }
                else
                {
                    return this.DTB_checkBox.Checked;
                }
            }
        }

        /// <summary>
        /// Gets the DTB file selections according to the selected banks.
        /// </summary>
        /// <param name="selections">The selections list.</param>
        public override void GetDTBFileSelection(ref List<string> selections)
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                bool splitChecked = false;
                bool dtbChecked = false;
                bool dtb2Checked = false;
                ComboBox dtbCombobox = null;
                ComboBox dtb2Combobox = null;

                bool bothBanksChecked = false;
                bool activeBankChecked = false;

                this.Invoke(new MethodInvoker(() => splitChecked = this.Split_radioButton.Checked));
                this.Invoke(new MethodInvoker(() => dtbChecked = this.DTB_checkBox.Checked));
                this.Invoke(new MethodInvoker(() => dtb2Checked = this.DTB2_checkBox.Checked));
                this.Invoke(new MethodInvoker(() => dtbCombobox = this.DTB_comboBox));
                this.Invoke(new MethodInvoker(() => dtb2Combobox = this.DTB2_comboBox));

                // Verify whether the split device is target.
                if (splitChecked)
                {
                    // Verify whether the Bank1 is target.
                    if (dtbChecked)
                    {
                        selections.Add(this.GetSelectedDTBName(dtbCombobox));
                    }

                    // Verify whether the Bank2 is target.
                    if (dtb2Checked)
                    {
                        selections.Add(this.GetSelectedDTBName(dtb2Combobox));
                    }
                }
                else
                {
                    this.Invoke(new MethodInvoker(() => bothBanksChecked = this.BothBanks_radioButton.Checked));
                    this.Invoke(new MethodInvoker(() => activeBankChecked = this.ActiveBank_radioButton.Checked));

                    // Verify whether Both Banks or Active Bank mode is selected.
                    if ((bothBanksChecked) || (activeBankChecked))
                    {
                        selections.Add(this.GetSelectedDTBName(dtbCombobox));
                    }
                }
            }
            else
            {
                // Verify whether the split device is target.
                if (Split_radioButton.Checked)
                {
                    // Verify whether the DTB checkbox is checked.
                    if (DTB_checkBox.Checked)
                    {
                        selections.Add(this.GetSelectedDTBName(DTB_comboBox));
                    }

                    if (DTB2_checkBox.Checked)
                    {
                        selections.Add(this.GetSelectedDTBName(DTB2_comboBox));
                    }
                }
                else
                {
                    // Verify whether Both Banks or Active Bank mode are selected.
                    if ((BothBanks_radioButton.Checked) || ActiveBank_radioButton.Checked)
                    {
                        selections.Add(this.GetSelectedDTBName(DTB_comboBox));
                    }
                }
            }
        }

        /// <summary>
        /// Gets the selected DTB name.
        /// </summary>
        /// <param name="comboBox">The target combobox.</param>
        /// <returns>The selected DTB file name.</returns>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            // Holds the file name.
            string fileName = string.Empty;

            string text = string.Empty;

            // Try to get a value.
            this.Invoke(new MethodInvoker(() => text = comboBox.Text));
            
            // The file name.
            fileName = text;

            return fileName;
        }

        /// <summary>
        /// Verifies DTB management selection on Linux burning.
        /// </summary>
        /// <returns>
        /// True - Valid selection exist.
        /// False - Valid selection does not exist.
        /// </returns>
        public override bool VerifyDTBselectionOnLinuxBurning()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                // Holds the split checkbox state.
                bool splitChecked = false;
                this.Invoke(new MethodInvoker(() => splitChecked = this.Split_radioButton.Checked));

                // Holds the linux checkbox state.
                bool linuxChecked = false;
                this.Invoke(new MethodInvoker(() => linuxChecked = this.Linux_checkBox.Checked));

                // Holds the DTB checkbox state.
                bool dtbChecked = false;
                this.Invoke(new MethodInvoker(() => dtbChecked = this.DTB_checkBox.Checked));

                // Holds the DTB combobox text.
                string dtbText = string.Empty;
                this.Invoke(new MethodInvoker(() => dtbText = this.DTB_comboBox.Text));

                // Verify whether to perform bank 1 Linux.
                if (splitChecked)
                {
                    if (linuxChecked && !(dtbChecked && (dtbText != "")))
                    {
                        return false;
                    }
                    else
                    {
                        // Holds the linux 2 checkbox state.
                        bool linux2Checked = false;
                        this.Invoke(new MethodInvoker(() => linux2Checked = this.Linux2_checkBox.Checked));

                        if (linux2Checked)
                        {
                            // Holds the DTB 2 checkbox state.
                            bool dtb2Checked = false;
                            this.Invoke(new MethodInvoker(() => dtb2Checked = this.DTB2_checkBox.Checked));

                            // Holds the DTB 2 combobox text.
                            string dtb2Text = string.Empty;
                            this.Invoke(new MethodInvoker(() => dtb2Text = this.DTB2_comboBox.Text));

                            return dtb2Checked && (dtb2Text != "");
                        }
                    }
                } // Verify whether to perform Linux.
                else if (linuxChecked)
                {
                    return dtbChecked && (dtbText != "");
                }

                return true;
            }
            else
            {
                // Verify whether Split flashing is requested.
                if (Split_radioButton.Checked)
                {
                    if (Linux_checkBox.Checked && !(DTB_checkBox.Checked && (DTB_comboBox.Text != "")))
                    {
                        return false;
                    }
                    else
                    {
                        if (Linux2_checkBox.Checked)
                        {
                            return DTB2_checkBox.Checked && (DTB2_comboBox.Text != "");
                        }
                    }
                }
                else    // Verify whether Linux burning is requested.
                {
                    if (Linux_checkBox.Checked)
                    {
                        return DTB_checkBox.Checked && (DTB_comboBox.Text != "");
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Gets the selected board info file name.
        /// </summary>
        /// <returns>The board info file name.</returns>
        public override string GetSlectedBoardInfoFile()
        {
            // Verify whether the method call should be invoked.
            if (this.InvokeRequired)
            {
                string boardInfoFileName = String.Empty;

                this.Invoke(new MethodInvoker(() => boardInfoFileName = this.BoardInfo_comboBox.Text));
                return boardInfoFileName;
            }
            else
            {
                return this.BoardInfo_comboBox.Text;
            }
        }

        /// <summary>
        /// Sets the SPL and Uboot checkboxes according to Recovery Mode
        /// </summary>
        /// <param name="RecoveryMode">RecoveryMode event</param>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate setRecoveryModeDelegate = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(setRecoveryModeDelegate, RecoveryMode);
            }
            else
            {
                this.SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        /// <summary>
        /// Sets the SPL and Uboot checkboxes according to Recovery Mode
        /// </summary>
        /// <param name="RecoveryMode">RecoveryMode event</param>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode) 
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SPL_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Applies changes in controls while burning process is active.
        /// </summary>
        /// <param name="burningInProgress">Indicates burning process state.</param>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            // Update the state.
            this.burningProcessInProgress = burningInProgress;

            foreach (Control control in Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => control.Enabled = !burningInProgress));
                }
                else
                {
                    control.Enabled = !burningInProgress;
                }
            }

            // Set the layout cursor.
            this.SetLayoutCursor();
        }

        /// <summary>
        /// Occurs when Advanced burning layout is loaded.
        /// </summary>
        private void AdvancedBurningLayout_Load(object sender, EventArgs e)
        {
            // Select Both banks as default selection.
            this.BothBanks_radioButton.Checked = true;
        }

        /// <summary>
        /// Occurs when 'NVM' check box state is changed.
        /// </summary>
        private void NVM_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Verify whether NVM checked state.
            if (NVM_checkBox.Checked)
            {
                // Content to display on the warning message.
                string message = "This will overwrite the BSP files!";

                // Shows warning message.
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Occurs when 'Split' radio button state is changed.
        /// </summary>   
        private void Split_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Indicate event origin.
            RadioButton rb = (RadioButton)sender;

            // Verify whether Split mode is checked.
            if (rb.Checked)
            {
                // Show additional GroupBox.
                this.GroupBank2_groupBox.Visible = true;

                // Update GroupBox header.
                this.GroupBank1_groupBox.Text = "Bank 1";
            }
            else
            {
                // Hide additional GroupBox.
                this.GroupBank2_groupBox.Visible = false;

                // Update GroupBox header.
                this.GroupBank1_groupBox.Text = "Active Bank";
            }
        }

        /// <summary>
        /// Occurs when 'Both Banks' radio button state is changed.
        /// </summary>
        private void BothBanks_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Update GroupBox header.
            this.GroupBank1_groupBox.Text = "Both Banks";
        }

        /// <summary>
        /// Occurs when 'Active Bank' radio button state is changed.
        /// </summary>
        private void ActiveBank_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Update GroupBox header.
            this.GroupBank1_groupBox.Text = "Active Bank";
        }

        /// <summary>
        /// Occurs when 'Linux Browse' button has clicked for selecting 'Linux' image file.
        /// </summary>
        private void LinuxBrowse_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetFileFromUser(this.Linux_textBox);
            }
            catch (Exception)
            {
                // Nothing to do.
            }
        }

        /// <summary>
        /// Occurs when 'FileSystemFW Browse' button has clicked 
        /// for selecting 'File-Sytem + BSP' image file.
        /// </summary>
        private void FileSystemFW_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetFileFromUser(this.FileSystemFW_textBox);
            }
            catch (Exception)
            {
                // Nothing to do.
            }
        }

        /// <summary>
        /// Occurs when 'FWOnly Browse' button has clicked 
        /// for selecting 'Cellular' image file.
        /// </summary>   
        private void FWOnly_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetFileFromUser(this.FWOnly_textBox);
            }
            catch (Exception)
            {
                // Nothing to do.
            }
        }

        /// <summary>
        /// Occurs when 'NVM Browse' button has clicked 
        /// for selecting 'NVM' image file.
        /// </summary>
        private void NVM_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetFileFromUser(this.NVM_textBox);
            }
            catch (Exception)
            {
                // Nothing to do.
            }
        }

        /// <summary>
        /// Occurs when 'Linux2 Browse' button has clicked for selecting 'Linux' image file.
        /// </summary>  
        private void Linux2_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetFileFromUser(this.Linux2_textBox);
            }
            catch (Exception)
            {
                // Nothing to do.
            }
        }

        /// <summary>
        /// Occurs when 'FileSystemFW2 Browse' button has clicked 
        /// for selecting 'FileSystemFW' image file.
        /// </summary> 
        private void FileSystemFW2_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetFileFromUser(this.FileSystemFW2_textBox);
            }
            catch (Exception)
            {
                // Nothing to do.
            }
        }

        /// <summary>
        /// Occurs when 'FWOnly2 Browse' button has clicked 
        /// for selecting 'FWOnly' image file.
        /// </summary> 
        private void FWOnly2_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetFileFromUser(this.FWOnly2_textBox);
            }
            catch (Exception)
            {
                // Nothing to do.
            }
        }

        /// <summary>
        /// Occurs when hovering over the 'Linux_textBox'.
        /// </summary>
        private void Linux_textBox_MouseHover(object sender, EventArgs e)
        {
            // Update the tooltip.
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Occurs when hovering over the 'FileSystemFW_textBox'.
        /// </summary>
        private void FileSystemFW_textBox_MouseHover(object sender, EventArgs e)
        {
            // Update the tooltip.
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Occurs when hovering over the 'FWOnly_textBox'.
        /// </summary>
        private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
        {
            // Update the tooltip.
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Occurs when hovering over the 'NVM_textBox'.
        /// </summary>
        private void NVM_textBox_MouseHover(object sender, EventArgs e)
        {
            // Update the tooltip.
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Occurs when hovering over the 'Linux2_textBox'.
        /// </summary>
        private void Linux2_textBox_MouseHover(object sender, EventArgs e)
        {
            // Update the tooltip.
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Occurs when hovering over the 'FWOnly2_textBox'.
        /// </summary>
        private void FWOnly2_textBox_MouseHover(object sender, EventArgs e)
        {
            // Update the tooltip.
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Occurs when hovering over the 'FileSystemFW2_textBox'.
        /// </summary>
        private void FileSystemFW2_textBox_MouseHover(object sender, EventArgs e)
        {
            // Update the tooltip.
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Occurs when state of Start_From_UART check box is changed.
        /// </summary>       
        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Occurs when Ports_comboBox should be drew.
        /// </summary>      
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // verify if selected item is not null
            if (e.Index < 0)
            {
                // Exit without drawing.
                return;
            }

            // Event origin.
            ComboBox comboBox = Ports_comboBox;

            // Text to be drew.
            string text = comboBox.GetItemText(comboBox.Items[e.Index]);

            // Draw the background of the item.
            e.DrawBackground();

            // Create solid brush for txt.
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                // Draw txt.
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            }

            // Verify if currently selected item.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string tooltipText = Classes.CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());

                this.Advanced_toolTip.Show(tooltipText, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            // Draw the focus rectangle if the mouse hovers over an item.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Occurs when Ports_comboBox have closed.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Hide the tooltip.
            this.Advanced_toolTip.Hide(this.Ports_comboBox);
        }

        /// <summary>
        /// Occurs when mouse pointer is over the control Settings_groupBox.
        /// </summary>    
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            // Set the layout cursor.
            this.SetLayoutCursor();
        }

        /// <summary>
        /// Sets the font colors of the controls.
        /// </summary>
        /// <param name="color">The desired control.</param>
        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                // Create the delegate instance.
                SetFontColorsDelegate setFontColorsDelegate = new SetFontColorsDelegate(this.SetFontColorsMethod);

                // Invoke the method.
                this.Invoke(setFontColorsDelegate, color);
            }
            else
            {
                // Invoke the method.
                this.SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Sets the font colors of the controls.
        /// </summary>
        /// <param name="color">The desired control.</param>
        private void SetFontColorsMethod(Color color)
        {
            // Bank 1 controls.
            SPL_checkBox.ForeColor = color;
            Uboot_checkBox.ForeColor = color;
            GroupBank1_groupBox.ForeColor = color;
            Linux_checkBox.ForeColor = color;
            FileSystemFW_checkBox.ForeColor = color;
            FWOnly_checkBox.ForeColor = color;
            DTB_checkBox.ForeColor = color;
            NVM_checkBox.ForeColor = color;

            // Bank 2 controls.
            GroupBank2_groupBox.ForeColor = color;
            Linux2_checkBox.ForeColor = color;
            FileSystemFW2_checkBox.ForeColor = color;
            FWOnly2_checkBox.ForeColor = color;
            DTB2_checkBox.ForeColor = color;

            // Recovery controls.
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
        ///Sets the recovery combobox values.
        /// </summary>
        /// <param name="boardInfo">The boardInfo files names.</param>
        /// <param name="portsNames">The ports names.</param>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            // Set the board info options.
            this.SetBoardInfoFilesNames(boardInfo);

            // Set the port default value.
            this.SetPortsNames(portsNames);
        }

        /// <summary>
        /// Sets the layout cursor according to the burning state.
        /// </summary>
        private void SetLayoutCursor()
        {
            // Verify whether the current thread is not the owner of the control.
            if (this.InvokeRequired)
            {
                // Verify whether the burning is in progress.
                if (this.burningProcessInProgress)
                {
                    // Invoke.
                    this.Invoke(new MethodInvoker(() => this.Cursor = Cursors.AppStarting));
                }
                else
                {
                    // Invoke.
                    this.Invoke(new MethodInvoker(() => this.Cursor = Cursors.Default));
                }
            }
            else
            {
                // Verify whether the burning is in progress.
                if (this.burningProcessInProgress)
                {
                    this.Cursor = Cursors.AppStarting;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Occurs when 'DragDrop' Event has invoked for Linux image file.
        /// </summary>
        private void Linux_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // Get the text box from the sender control.
            TextBox textBox = sender as TextBox;

            // Set the drag&drop functionality.
            this.SetDragDrop(e, textBox);
        }

        /// <summary>
        /// Occurs when 'DragEnter' Event has invoked for Linux image file.
        /// </summary>
        private void Linux_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Set the drag enter functionality.
            this.SetDragEnter(e);
        }

        /// <summary>
        /// Occurs when 'DragDrop' Event has invoked for File-System + BSP Image file.
        /// </summary>
        private void FileSystemFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // Get the text box from the sender control.
            TextBox textBox = sender as TextBox;

            // Set the drag&drop functionality.
            this.SetDragDrop(e, textBox);
        }

        /// <summary>
        /// Occurs when 'DragEnter' Event has invoked  for File-System + BSP Image file.
        /// </summary>
        private void FileSystemFW_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Set the drag enter functionality.
            this.SetDragEnter(e);
        }

        /// <summary>
        /// Occurs when 'DragDrop' Event has invoked for FWO Image file.
        /// </summary> 
        private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // Get the text box from the sender control.
            TextBox textBox = sender as TextBox;

            // Set the drag&drop functionality.
            this.SetDragDrop(e, textBox);
        }

        /// <summary>
        /// Occurs when 'DragEnter' Event has invoked for FWO Image file.
        /// </summary> 
        private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Set the drag enter functionality.
            this.SetDragEnter(e);
        }

        /// <summary>
        /// Occurs when 'DragDrop' Event has invoked for NVM Image file.
        /// </summary> 
        private void NVM_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // Get the text box from the sender control.
            TextBox textBox = sender as TextBox;

            // Set the drag&drop functionality.
            this.SetDragDrop(e, textBox);
        }

        /// <summary>
        /// Occurs when 'DragEnter' Event has invoked for NVM Image file.
        /// </summary> 
        private void NVM_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Set the drag enter functionality.
            this.SetDragEnter(e);
        }

        /// <summary>
        /// Occurs when 'DragDrop' Event has invoked for Linux2 Image file.
        /// </summary> 
        private void Linux2_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // Get the text box from the sender control.
            TextBox textBox = sender as TextBox;

            // Set the drag&drop functionality.
            this.SetDragDrop(e, textBox);
        }

        /// <summary>
        /// Occurs when 'DragEnter' Event has invoked for Linux2 Image file.
        /// </summary> 
        private void Linux2_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Set the drag enter functionality.
            this.SetDragEnter(e);
        }

        /// <summary>
        /// Occurs when 'DragDrop' Event has invoked for FileSyStem + BSP Image file.
        /// </summary> 
        private void FileSystemFW2_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // Get the text box from the sender control.
            TextBox textBox = sender as TextBox;

            // Set the drag&drop functionality.
            this.SetDragDrop(e, textBox);
        }

        /// <summary>
        /// Occurs when 'DragEnter' Event has invoked for FileSyStem + BSP Image file.
        /// </summary> 
        private void FileSystemFW2_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Set the drag enter functionality.
            this.SetDragEnter(e);
        }

        /// <summary>
        /// Occurs when 'DragDrop' Event has invoked for FWO2 Image file.
        /// </summary>
        private void FWOnly2_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // Get the text box from the sender control.
            TextBox textBox = sender as TextBox;

            // Set the drag&drop functionality.
            this.SetDragDrop(e, textBox);
        }

        /// <summary>
        /// Occurs when 'DragEnter' Event has invoked for FWO2 Image file.
        /// </summary>
        private void FWOnly2_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Set the drag enter functionality.
            this.SetDragEnter(e);
        }
    }
}
