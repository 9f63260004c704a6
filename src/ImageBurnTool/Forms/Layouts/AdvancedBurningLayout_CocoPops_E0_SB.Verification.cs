/*
 * Validates the user's choices on this burning layout and turns them into lists of parsing-script
 * paths for the two burning phases. Public overrides that can be called off the UI thread check
 * InvokeRequired. They either run a private worker on the UI thread through Invoke or copy control
 * text through Invoke before testing it. Each verification stops at the first problem, shows a
 * message box and returns false. The image checks rely on the two texts ResetFields puts in the
 * path boxes, the 'Using Default Image' marker or an empty string, and the IUICC radio buttons
 * choose which built-in images are queued.
 */
namespace ImageBurnTool.Forms.Layouts
{
    #region Using

    using ImageBurnTool.Classes;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// CocoPops E0(SB) Layout
    /// </summary>
    /// <seealso cref="ImageBurnTool.Forms.Layouts.BaseLayout" />
    public partial class AdvancedBurningLayout_CocoPops_E0_SB : BaseLayout
    {
        /// <summary>
        /// Verifies the selected images.
        /// </summary>
        /// <returns>returns if the images are valid or not</returns>
        protected override bool VerifyImagesMethod()
        {
            // Checks run in a fixed order and the first failure returns, so the user sees one
            // message per attempt. Boxes that ResetFields fills with 'Using Default Image' follow
            // this rule: a checked box passes if its text is that marker or names an existing
            // file. For example, a checked box holding a path to a file that is not on disk fails
            // here. Unchecked boxes are never inspected.
            if (ConfigurationRecords_checkBox.Checked &&
                !ConfigurationRecords_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(ConfigurationRecords_textBox.Text))
            {
                var message = "Could not find the following image file: " + "\n" +
                              ConfigurationRecords_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Same marker-or-existing-file rule, applied to the PMP path.
            if (PMP_checkBox.Checked && !PMP_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(PMP_textBox.Text))
            {
                var message = "Could not find the following image file: " + "\n" +
                              PMP_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Same rule for the application firmware path; the text box here is
            // ApplicationFW_textbox.
            if (ApplicationFW_checkBox.Checked &&
                !ApplicationFW_textbox.Text.Equals("Using Default Image") &&
                !File.Exists(ApplicationFW_textbox.Text))
            {
                var message = "Could not find the following image file: " + "\n" +
                              ApplicationFW_textbox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Same rule for the FW-only path.
            if (FWOnly_checkBox.Checked && !FWOnly_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(FWOnly_textBox.Text))
            {
                var message = "Could not find the following image file: " + "\n" +
                              FWOnly_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            if (IoPar_checkBox.Checked && !IoPar_textBox.Text.Equals("Using Default Image") &&
                !System.IO.File.Exists(IoPar_textBox.Text))
            {
                var message = "Could not find the following image file: " + "\n" +
                              IoPar_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Same rule for the modem system header path, the last of the marker-based checks
            // before the required-image group.
            if (ModemSystemHeader_checkBox.Checked &&
                !ModemSystemHeader_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(ModemSystemHeader_textBox.Text))
            {
                var message = "Could not find the following image file: " + "\n" +
                              ModemSystemHeader_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Boxes that ResetFields empties have no built-in image. When such a box is checked,
            // an empty path is its own error with a 'required' message, and a non-empty path must
            // name an existing file.
            if (ModemPublicKey_checkBox.Checked)
            {
                if (!ModemPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ModemPublicKey_textBox.Text))
                    {
                        var message = "Could not find the following image file: " + "\n" +
                                      ModemPublicKey_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    var message = "A \'PUK2\' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }
            }

            // Same required-image rule for the MCU system header.
            if (MCUSystemHeader_checkBox.Checked)
            {
                if (!MCUSystemHeader_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCUSystemHeader_textBox.Text))
                    {
                        var message = "Could not find the following image file: " + "\n" +
                                      MCUSystemHeader_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    var message = "A \'MCU System Header\' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }
            }

            // The MCU image is needed both for a plain MCU burn and for erase-and-burn, so either
            // box triggers this check. EraseMCU_checkBox alone asks for no file and is not tested
            // here.
            if (MCU_checkBox.Checked || EraseBurnMCU_checkBox.Checked)
            {
                if (!MCU_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCU_textBox.Text))
                    {
                        var message = "Could not find the following image file: " + "\n" +
                                      MCU_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    var message = "A \'MCU\' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }
            }

            // Same required-image rule for the MCU public key box.
            if (MCUPublicKey_checkBox.Checked)
            {
                if (!MCUPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCUPublicKey_textBox.Text))
                    {
                        var message = "Could not find the following image file: " + "\n" +
                                      MCUPublicKey_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    var message = "A \'PUK3\' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }
            }

            // The generic partition has no marker and no separate empty-path message. A checked
            // box with empty text fails File.Exists and shows the 'Could not find' message with a
            // blank name.
            if (GenericPartition_checkBox.Checked && !File.Exists(GenericPartition_textBox.Text))
            {
                var message = "Could not find the following image file: " + "\n" +
                              GenericPartition_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Marker-or-existing-file rule again, for the configuration file-system path.
            if (ConfigurationFS_checkBox.Checked &&
                !ConfigurationFS_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(ConfigurationFS_textBox.Text))
            {
                var message = "Could not find the following image file: " + "\n" +
                              ConfigurationFS_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Required-image rule for ISE1, the last check in the sequence.
            if (ISE1_checkBox.Checked)
            {
                if (!ISE1_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ISE1_textBox.Text))
                    {
                        var message = "Could not find the following image file: " + "\n" +
                                      ISE1_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    var message = "An 'ISE1' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }
            }

            // Reached only when every checked box passed its check.
            return true;
        }

        /// <summary>
        /// Verifies the recovery fields.
        /// </summary>
        /// <returns></returns>
        public override bool VerifyRecoveryFields()
        {
            // Verification for Recovery Port
            if (!VerifyRecoveryPortField())
            {
                // The port is checked before the baud rate, so when both are empty only the port
                // warning appears.
                return false;
            }

            // Verification for Recovery BaudRate
            if (!VerifyRevoceryBaudrateField())
            {
                return false;
            }

            // Both recovery fields are non-empty; their contents are parsed later by
            // GetRecoveryPortNumber and GetRecoveryBaudrate.
            return true;
        }

        /// <summary>
        /// Verifies the recovery port field.
        /// </summary>
        /// <returns></returns>
        private bool VerifyRecoveryPortField()
        {
            // Off the UI thread, the combo text is copied through a synchronous Invoke into a
            // local, and the emptiness test and warning box then run on the calling thread. On the
            // UI thread the control is read directly. Only emptiness is checked, not whether the
            // port exists.
            if (InvokeRequired)
            {
                var recoveryPort = string.Empty;
                recoveryPort = string.Empty;
                this.Invoke(new MethodInvoker(() => { recoveryPort = Ports_comboBox.Text; }));

                // Check if the field is empty
                if (recoveryPort == string.Empty)
                {
                    var message =
                        "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // Check if the field is empty
                if (Ports_comboBox.Text == string.Empty)
                {
                    var message =
                        "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Verifies the recovery baudrate field.
        /// </summary>
        /// <returns></returns>
        private bool VerifyRevoceryBaudrateField()
        {
            // Same two-branch pattern as VerifyRecoveryPortField, applied to the recovery
            // baud-rate combo. Only emptiness is tested here.
            if (InvokeRequired)
            {
                var recoveryBaudrate = string.Empty;
                recoveryBaudrate = string.Empty;
                this.Invoke(
                    new MethodInvoker(() =>
                                      { recoveryBaudrate = RecoveryBaudRate_comboBox.Text; }));

                // Check if the field is empty
                if (recoveryBaudrate == string.Empty)
                {
                    var message = "Missing recovery's baudrate." + "\n" +
                                  "Please select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // Check if the field is empty
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    var message = "Missing recovery's baudrate." + "\n" +
                                  "Please select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Verifies the burning uart fields.
        /// </summary>
        /// <returns>returns if the fields are valid or not</returns>
        public override bool VerifyBurningUartFields()
        {
            // Runs VerifyBurningUartFieldsMethod on the UI thread when needed. Invoke waits for it
            // to finish and returns its result boxed, which is unboxed here.
            if (InvokeRequired)
            {
                var d = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)Invoke(d);
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }

        /// <summary>
        /// Verifies the burning usb fields.
        /// </summary>
        /// <returns>returns if the fields are valid or not</returns>
        public override bool VerifyBurningUsbFields()
        {
            // Same UI-thread marshalling for the USB field check.
            if (InvokeRequired)
            {
                var d = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)Invoke(d);
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// This method checks if the usb serial option has the right value.
        /// </summary>
        /// <returns>
        /// returns if the field is valid or not
        /// </returns>
        private bool VerifyBurningUsbFieldsMethod()
        {
            // The message is filled only on the two failure paths below.
            string message = string.Empty;

            // Check if the combo-box is not empty
            if (!Serial_comboBox.Text.Equals(string.Empty))
            {
                // 'Default' is the item SetUsbFields adds, and it is accepted as it stands. It
                // returns before the SetAndBurn step, so choosing it leaves SetAndBurn unchanged.
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }

                // Accepts whole numbers from 0 through 256 inclusive. For example, '12' passes,
                // while '257', '-1' or 'abc' reach the error branch. TryParse leaves 0 on failure,
                // but result is false then, so 0 is not accepted by mistake.
                int selectedSerialNumber = 0;

                // Try parsing the serial number
                bool result = int.TryParse(Serial_comboBox.Text, out selectedSerialNumber);

                // Check if the serial number is a valid number
                if ((result) && (selectedSerialNumber >= 0 && selectedSerialNumber <= 256))
                {
                    // This is the only place SetAndBurn is raised: a valid numeric serial together
                    // with a checked Set-and-Burn box.
                    if (SetAndBurn_checkBox.Checked) { SetAndBurn = true; }

                    return true;
                }
                else
                {
                    // Prepare the message
                    message = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                    message += "Please enter a valid number or select the 'Default' option.";

                    // Display a message box
                    MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Prepare the message
            message = "The USB serial number is empty.\n";
            // Empty text ends up here because every path through the non-empty branch above
            // returns.
            message += "Please enter a valid number (0-255) or select the 'Default' option.";

            // Display a message box
            MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Verifies the burning uart fields method.
        /// </summary>
        /// <returns>returns if the fields are valid or not</returns>
        private bool VerifyBurningUartFieldsMethod()
        {
            // All three UART combos (port, baud rate and flow control) must be non-empty. Their
            // contents are not otherwise checked, so any text in the baud-rate combo passes.
            var message = string.Empty;

            // Check if one of the fields is empty
            if (!UartCom_comboBox.Text.Equals(string.Empty) &&
                !UartBaudRate_comboBox.Text.Equals(string.Empty) &&
                !UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                return true;
            }

            // Prepare the message

            message = "One or more Uart burning field is empty." + "\n" +
                      "Please enter a valid value for every field in the UART options.";

            // Display a message box
            MessageBox.Show(message, "Invalid UART fields", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Gets the recovery port number.
        /// </summary>
        /// <returns></returns>
        public override int GetRecoveryPortNumber()
        {
            // Returns the number after the first 'COM' in the recovery port text: 'COM7' gives 7
            // and 'COM12' gives 12. Empty text, or text without 'COM', returns 0. A remainder that
            // is not a whole number makes int.Parse throw FormatException. In the off-thread
            // branch only the read goes through Invoke, and parsing runs on the caller's thread.
            if (InvokeRequired)
            {
                var portString = string.Empty;
                this.Invoke(new MethodInvoker(() => { portString = Ports_comboBox.Text; }));

                // Get the index of "COM"
                if (!portString.Equals(string.Empty))
                {
                    int comIndex = portString.IndexOf("COM");

                    if (comIndex != -1)
                    {
                        // Skips the three prefix characters. For 'COM7', comIndex is 0 and the
                        // substring starts at index 3, giving '7'.
                        portString = portString.Substring(comIndex + "COM".Length);
                        return (int.Parse(portString));
                    }
                }
            }
            else
            {
                var portString = Ports_comboBox.Text;

                // Get the index of "COM"
                if (!portString.Equals(string.Empty))
                {
                    int comIndex = portString.IndexOf("COM");

                    if (comIndex != -1)
                    {
                        portString = portString.Substring(comIndex + "COM".Length);
                        return (int.Parse(portString));
                    }
                }
            }

            // Zero also means that no usable port was found.
            return 0;
        }

        /// <summary>
        /// Gets the recovery baudrate.
        /// </summary>
        /// <returns></returns>
        public override int GetRecoveryBaudrate()
        {
            // Returns 0 when no baud rate is selected and otherwise parses the combo text. Items
            // added by SetRecoveryBaudrates are integers, so an item such as 115200 shows as
            // '115200' and parses back to the same number.
            if (InvokeRequired)
            {
                var recoveryBaudrateString = string.Empty;
                this.Invoke(
                    new MethodInvoker(() =>
                                      { recoveryBaudrateString = RecoveryBaudRate_comboBox.Text; }));

                if (!recoveryBaudrateString.Equals(string.Empty)) 
                { return (int.Parse(recoveryBaudrateString)); }
            }
            else
            {
                var recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;

                if (!recoveryBaudrateString.Equals(string.Empty)) 
                { return (int.Parse(recoveryBaudrateString)); }
            }

            return 0;
        }

        /// <summary>
        /// Returns the name of the generic partition
        /// </summary>
        /// <returns>the name of the generic partition</returns>
        public override string GetGenericPartitionName()
        {
            // The name comes from the editable text box, not from GenericPartition_textBox, which
            // holds the image path. An unchecked box yields an empty string.
            if (GenericPartition_checkBox.Checked) { return GenericPartitionEditable_textBox.Text.ToString(); }

            return string.Empty;
        }

        /// <summary>
        /// Gets the images for first phase.
        /// </summary>
        /// <param name="images">The images.</param>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            // Builds the first-phase list on the UI thread, because the worker reads checkbox and
            // radio-button state.
            if (InvokeRequired)
            {
                var d = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(d, new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }


        /// <summary>
        /// Reports the IUICC mode from the radio buttons, tested in the order Neutral, Enabled,
        /// Disabled. None means no button is checked.
        /// </summary>
        public ApplicationSettings.PlatformID GetUserIUICCSelection()
        {
            if (IUICCNeutral_radioButton.Checked) { return ApplicationSettings.PlatformID.Neutral; }

            if (IUICCEnable_radioButton.Checked) { return ApplicationSettings.PlatformID.Enabled; }

            if (IUICCDisable_radioButton.Checked) { return ApplicationSettings.PlatformID.Disabled; }

            return ApplicationSettings.PlatformID.None;
        }

        /// <summary>
        /// Shows a mode in the IUICC group while leaving the group disabled: each case enables the
        /// group, sets the buttons, then disables it again. None clears all three buttons, and the
        /// other cases check only their own button. Off the UI thread each step is its own
        /// synchronous Invoke, so the steps keep their order. A value outside the four cases
        /// changes nothing.
        /// </summary>
        public void SetIUICCSelection(ApplicationSettings.PlatformID platformID = ApplicationSettings.PlatformID.None)
        {
            switch (platformID)
            {
                case ApplicationSettings.PlatformID.None:

                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() => { IUICCMode_groupBox.Enabled = true; }));
                        Invoke(new MethodInvoker(() => { IUICCNeutral_radioButton.Checked = false; }));
                        Invoke(new MethodInvoker(() => { IUICCEnable_radioButton.Checked = false; }));
                        Invoke(new MethodInvoker(() => { IUICCDisable_radioButton.Checked = false; }));
                        Invoke(new MethodInvoker(() => { IUICCMode_groupBox.Enabled = false; }));
                    }
                    else
                    {
                        IUICCMode_groupBox.Enabled = true;
                        IUICCNeutral_radioButton.Checked = false;
                        IUICCEnable_radioButton.Checked = false;
                        IUICCDisable_radioButton.Checked = false;
                        IUICCMode_groupBox.Enabled = false;
                    }

                    break;

                case ApplicationSettings.PlatformID.Neutral:

                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() => { IUICCMode_groupBox.Enabled = true; }));
                        Invoke(new MethodInvoker(() => { IUICCNeutral_radioButton.Checked = true; }));
                        Invoke(new MethodInvoker(() => { IUICCMode_groupBox.Enabled = false; }));
                    }
                    else
                    {
                        IUICCMode_groupBox.Enabled = true;
                        IUICCNeutral_radioButton.Checked = true;
                        IUICCMode_groupBox.Enabled = false;
                    }

                    break;

                case ApplicationSettings.PlatformID.Enabled:

                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() => { IUICCMode_groupBox.Enabled = true; }));
                        Invoke(new MethodInvoker(() => { IUICCEnable_radioButton.Checked = true; }));
                        Invoke(new MethodInvoker(() => { IUICCMode_groupBox.Enabled = false; }));
                    }
                    else
                    {
                        IUICCMode_groupBox.Enabled = true;
                        IUICCEnable_radioButton.Checked = true;
                        IUICCMode_groupBox.Enabled = false;
                    }

                    break;

                case ApplicationSettings.PlatformID.Disabled:

                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() => { IUICCMode_groupBox.Enabled = true; }));
                        Invoke(new MethodInvoker(() => { IUICCDisable_radioButton.Checked = true; }));
                        Invoke(new MethodInvoker(() => { IUICCMode_groupBox.Enabled = false; }));
                    }
                    else
                    {
                        IUICCMode_groupBox.Enabled = true;
                        IUICCDisable_radioButton.Checked = true;
                        IUICCMode_groupBox.Enabled = false;
                    }

                    break;
            }
        }

        /// <summary>
        /// Only the group's Enabled state changes; which button is checked stays as it was.
        /// </summary>
        public void EnableCocopopsIUICCSelection(bool enableIUICCSelection)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { IUICCMode_groupBox.Enabled = enableIUICCSelection; }));
            }
            else
            {
                IUICCMode_groupBox.Enabled = enableIUICCSelection;
            }
        }

        /// <summary>
        /// Appends scripts in this order: system header (followed by the optional oneSKU script),
        /// U-Boot, partition map, configuration records. Each entry is the string returned by
        /// AddUserImage or AddSystemHeaderUserImage. Those calls take an image path and a script
        /// path picked by index from ApplicationSettings.scriptsForCocoPops. Boxes that are not
        /// checked add nothing.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string parsingScript = string.Empty;

            // Check what images were clicked to determine what files and their order to enter to the list
            if (SystemHeader_checkBox.Checked)
            {
                parsingScript = ApplicationSettings.scriptsForCocoPops[0].scriptPath;
                // The neutral names are the fallback, so with no IUICC button checked the neutral
                // system-header images are used. The Neutral branch below sets the same values.
                string imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralImageName);
                string backupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralBackupImageName);
                string d0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralD0ImageName);

                if (IUICCNeutral_radioButton.Checked)
                {
                    imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralImageName);
                    backupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralBackupImageName);
                    d0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralD0ImageName);
                }
                else if (IUICCEnable_radioButton.Checked)
                {
                    imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderEnabledImageName);
                    backupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderEnabledBackupImageName);
                    d0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderEnabledD0ImageName);
                }
                else if (IUICCDisable_radioButton.Checked)
                {
                    imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderDisabledImageName);
                    backupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderDisabledBackupImageName);
                    d0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderDisabledD0ImageName);
                }

                // The main, backup and dh0 images are passed with the base script. The returned
                // string replaces parsingScript and is what gets queued.
                parsingScript = AddSystemHeaderUserImage(imagePath, backupImagePath, d0ImagePath, parsingScript);
                images.Add(parsingScript);

                // Check if the 'oneSKU' image exists and if it does, add it.
                string oneSKUImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, OneSKUConfigImageName);

                // The oneSKU image is looked for only in the images directory; no user path is
                // involved.
                if (File.Exists(oneSKUImagePath))
                {
                    parsingScript = AddUserImage(oneSKUImagePath, ApplicationSettings.scriptsForCocoPops[21].scriptPath); // 21 is index of 'oneSKU.ini'
                    // The oneSKU script is queued when its partition exists, or when the partition
                    // list has not been initialized yet. When partitions are known and this one is
                    // absent, the script is left out of the list and removed from the progress-bar
                    // calculation.
                    if (layoutManager.mainForm.controller.IsPartitionExists(OneSKUConfigPartitionName) ||
                        !layoutManager.mainForm.controller.IsPartitionsInitialized())
                    {
                        images.Add(parsingScript);
                    }
                    else
                    {
                        layoutManager.mainForm.controller.RemoveScriptFromProgressBarCalculation(parsingScript);
                    }
                }
                else
                {
                    // A missing oneSKU image file is only logged as a warning, and the rest of the
                    // list is still built.
                    var message = "Application was not able to find 'oneSKU' image, hence didn't add it to the burning process ";
                    layoutManager.mainForm.controller.AppSettings.Logger.Warning(message);
                }

                // These recovery settings are reset only when the system header is selected; other
                // selections leave them as they are.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            if (Uboot_checkBox.Checked)
            {
                parsingScript = ApplicationSettings.scriptsForCocoPops[1].scriptPath;

                // Since U-boot doesn't need any user image he is being added to the list
                images.Add(parsingScript);
            }

            // The partition map always uses a built-in image; there is no user path for it.
            if (FlexiblePartitionMap_checkBox.Checked)
            {
                parsingScript = ApplicationSettings.scriptsForCocoPops[2].scriptPath;

                // The default partition-map image is used unless NB or NB_2G is selected. NB is
                // tested first.
                string nbImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);

                if (NB_radioButton.Checked)
                {
                    nbImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
                }
                else if (NB_2G_radioButton.Checked)
                {
                    nbImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                }

                parsingScript = AddUserImage(nbImagePath, parsingScript);
                images.Add(parsingScript);
            }

            if (ConfigurationRecords_checkBox.Checked)
            {
                // The marker selects a built-in configuration-records image that matches the IUICC
                // mode, with neutral as the fallback, just as for the system header.
                if (ConfigurationRecords_textBox.Text.Equals("Using Default Image"))
                {
                    string imageNamePath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsNeutralImageName);

                    if (IUICCNeutral_radioButton.Checked) { imageNamePath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsNeutralImageName); }
                    else if (IUICCEnable_radioButton.Checked) { imageNamePath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsEnabledImageName); }
                    else if (IUICCDisable_radioButton.Checked) { imageNamePath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsDisabledImageName); }

                    parsingScript = AddUserImage(imageNamePath, ApplicationSettings.scriptsForCocoPops[11].scriptPath);
                    images.Add(parsingScript);
                }
                else
                {
                    // A custom path is queued only if the file exists. A missing file adds nothing
                    // here; VerifyImagesMethod reports it when it runs first.
                    if (File.Exists(ConfigurationRecords_textBox.Text))
                    {
                        parsingScript = AddUserImage(ConfigurationRecords_textBox.Text,
                            ApplicationSettings.scriptsForCocoPops[11].scriptPath);
                        images.Add(parsingScript);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the images for second phase.
        /// </summary>
        /// <param name="images">The images.</param>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            // Same UI-thread marshalling as GetImagesForFirstPhase.
            if (InvokeRequired)
            {
                var d = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(d, new object[] { images });
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Gets the images for second phase method.
        /// </summary>
        /// <param name="images">The images.</param>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // The second phase holds whatever GetBankImage adds for the controller's active bank.
            // None of this layout's checkboxes are read here.
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }
    }
}
