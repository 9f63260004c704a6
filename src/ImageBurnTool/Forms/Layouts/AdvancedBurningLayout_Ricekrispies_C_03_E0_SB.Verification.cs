/*
 * Validates the inputs on this burning layout and gathers the image paths for a burn run in two
 * phases. The image check looks at each checked image option, and the recovery, UART and USB
 * checks look at their combo boxes. Each check stops at the first problem, shows a message box and
 * returns false. Public overrides that read controls first test InvokeRequired and, from a non-UI
 * thread, use a synchronous Invoke to read the controls on the UI thread. The first-phase
 * collector appends the system header, U-Boot, partition map and configuration records paths in
 * that order, and the second phase hands the same list to GetBankImage for the controller's active
 * bank.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_Ricekrispies_C_03_E0_SB : BaseLayout
    {
        /// <summary>
        /// Checks run top to bottom and return on the first failure, so only one message is ever
        /// shown per call. Options that are not checked are never examined, whatever their text.
        /// Two rules apply. Some options accept the exact text "Using Default Image" without a file
        /// check. Others have no default, so empty text gives a "required" message and any other
        /// text must name an existing file.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            // Example: checked with text "Using Default Image" passes. Checked with a path that
            // File.Exists reports missing shows the path and returns false. Unchecked passes
            // regardless of the text.
            if (ConfigurationRecords_checkBox.Checked && !ConfigurationRecords_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(ConfigurationRecords_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + ConfigurationRecords_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (PMP_checkBox.Checked && !PMP_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(PMP_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + PMP_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (ApplicationFW_checkBox.Checked && !ApplicationFW_textbox.Text.Equals("Using Default Image") &&
                !File.Exists(ApplicationFW_textbox.Text))
            {
                string message = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (FWOnly_checkBox.Checked && !FWOnly_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(FWOnly_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (FW2Only_checkBox.Checked && !FW2Only_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(FW2Only_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + FW2Only_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (IoPar_checkBox.Checked && !IoPar_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(IoPar_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + IoPar_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // ISE1 has no default-image exemption, so an empty box is rejected as a missing
            // required image rather than as a missing file.
            if (ISE1_checkBox.Checked)
            {
                if (!ISE1_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ISE1_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + ISE1_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "An 'ISE1' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Same required-image rule as ISE1, applied to the ISE2 controls.
            if (ISE2_checkBox.Checked)
            {
                if (!ISE2_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ISE2_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + ISE2_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "An 'ISE2' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Follows the optional-with-default rule like the options above it, unlike the
            // required ones just before it.
            if (ModemSystemHeader_checkBox.Checked && !ModemSystemHeader_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(ModemSystemHeader_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + ModemSystemHeader_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Required-image rule. The message shows its own label text instead of the control
            // name.
            if (ModemPublicKey_checkBox.Checked)
            {
                if (!ModemPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ModemPublicKey_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + ModemPublicKey_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'PUK2' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Required-image rule for the MCU system header box.
            if (MCUSystemHeader_checkBox.Checked)
            {
                if (!MCUSystemHeader_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCUSystemHeader_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + MCUSystemHeader_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'MCU System Header' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Either of the two checkboxes makes the single MCU_textBox path mandatory, so both
            // options validate the same file.
            if (MCU_checkBox.Checked || EraseBurnMCU_checkBox.Checked)
            {
                if (!MCU_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCU_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + MCU_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'MCU' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Required-image rule. The message shows its own label text instead of the control
            // name.
            if (MCUPublicKey_checkBox.Checked)
            {
                if (!MCUPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCUPublicKey_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + MCUPublicKey_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'PUK3' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Required-image rule for the SFP public key box.
            if (SfpPublicKey_checkBox.Checked)
            {
                if (!SfpPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(SfpPublicKey_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + SfpPublicKey_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SFOTA Public Key' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // No "Using Default Image" exemption here, so any text, including empty text, must
            // name an existing file. Empty text fails File.Exists and produces the missing-file
            // message with a blank path.
            if (GenericPartition_checkBox.Checked &&
                !File.Exists(GenericPartition_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + GenericPartition_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Optional-with-default rule, the last image check before success.
            if (ConfigurationFS_checkBox.Checked && !ConfigurationFS_textBox.Text.Equals("Using Default Image") &&
                !File.Exists(ConfigurationFS_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Reached only when every checked option passed its rule.
            return true;
        }

        /// <summary>
        /// The port is checked before the baud rate, so when both are empty only the port warning
        /// appears.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            if (!VerifyRecoveryPortField())
            {
                return false;
            }
            if (!VerifyRevoceryBaudrateField())
            {
                return false;
            }
            return true;
        }

        private bool VerifyRecoveryPortField()
        {
            // Off the UI thread, only the combo box read is marshalled. Invoke blocks until the
            // delegate has run, so invokedPort holds the text before it is compared. The warning
            // is then shown from the calling thread.
            if (InvokeRequired)
            {
                string invokedPort = string.Empty;
                Invoke((MethodInvoker)delegate { invokedPort = Ports_comboBox.Text; });
                if (invokedPort == string.Empty)
                {
                    string message = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                };
                return true;
            }
            // On the UI thread the combo box is read directly.
            if (Ports_comboBox.Text == string.Empty)
            {
                string message = "Missing recovery port.\nPlease select one from the dropdown list.";
                MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private bool VerifyRevoceryBaudrateField()
        {
            // Same marshalling pattern as the port check: only the combo text is read through
            // Invoke, and the comparison and message happen on the caller's thread.
            if (InvokeRequired)
            {
                string invokedBaud = string.Empty;
                Invoke((MethodInvoker)delegate { invokedBaud = RecoveryBaudRate_comboBox.Text; });
                if (invokedBaud == string.Empty)
                {
                    string message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                };
                return true;
            }
            if (RecoveryBaudRate_comboBox.Text == string.Empty)
            {
                string message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike the recovery checks, the whole worker runs on the UI thread. Invoke returns the
        /// delegate's result as object, so it is cast back to bool.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if (InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate task = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)Invoke(task);
            }
            return VerifyBurningUartFieldsMethod();
        }

        /// <summary>
        /// Same whole-method marshalling as the UART check, routed to the USB worker.
        /// </summary>
        public override bool VerifyBurningUsbFields()
        {
            if (InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate task = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)Invoke(task);
            }
            return VerifyBurningUsbFieldsMethod();
        }

        /// <summary>
        /// Accepts exactly "Default", or text that parses as an integer from 0 to 256 inclusive.
        /// Anything else shows a warning and returns false.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            var messageText = string.Empty;
            if (!Serial_comboBox.Text.Equals(string.Empty))
            {
                // "Default" returns before SetAndBurn is looked at, so that choice leaves
                // SetAndBurn unchanged.
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }

                int serialNumber = 0;
                bool succeeded = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
                // Examples: "12" parses and is in range, so the call passes. "300" parses but is
                // above 256. "abc" fails TryParse. The last two reach the warning below.
                if (succeeded && serialNumber >= 0 && serialNumber <= 256)
                {
                    // This only ever sets SetAndBurn to true. The method never clears it, so a
                    // value set by an earlier call stays true.
                    if (SetAndBurn_checkBox.Checked)
                    {
                        SetAndBurn = true;
                    }
                    return true;
                }

                messageText = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                messageText += "Please enter a valid number or select the 'Default' option.";
                MessageBox.Show(messageText, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // Empty text is reported separately from unparsable text.
                messageText = "The USB serial number is empty.\n";
                messageText += "Please enter a valid number (0-255) or select the 'Default' option.";
                MessageBox.Show(messageText, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private bool VerifyBurningUartFieldsMethod()
        {
            var messageText = string.Empty;
            // All three UART combo boxes only need to be non-empty. Their contents are not parsed
            // or range-checked here.
            if ((!UartCom_comboBox.Text.Equals(string.Empty)) &&
                (!UartBaudRate_comboBox.Text.Equals(string.Empty)) &&
                (!UartFlowControl_comboBox.Text.Equals(string.Empty)))
            {
                return true;
            }
            else
            {
                messageText = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
                MessageBox.Show(messageText, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Returns the number that follows the first "COM" in the selected port text, or 0 when the
        /// text is empty or has no "COM". Example: "COM7" gives IndexOf 0, the index moves past the
        /// three letters to 3, Substring gives "7", and the method returns 7. The remainder must be
        /// digits only for int.Parse to succeed; otherwise it throws.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (InvokeRequired)
            {
                string portString = string.Empty;
                // The text is read on the UI thread through a blocking Invoke, and the parsing
                // then runs on the calling thread.
                Invoke((MethodInvoker)delegate { portString = Ports_comboBox.Text; });
                if (!portString.Equals(string.Empty))
                {
                    int startIndex = portString.IndexOf("COM");
                    if (startIndex != -1)
                    {
                        startIndex = startIndex + "COM".Length;
                        portString = portString.Substring(startIndex);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }

            // The UI-thread path repeats the same extraction directly on the combo box text.
            var selectedString = Ports_comboBox.Text;
            if (!selectedString.Equals(string.Empty))
            {
                var startIndex = selectedString.IndexOf("COM");
                if (startIndex != -1)
                {
                    startIndex = startIndex + "COM".Length;
                    selectedString = selectedString.Substring(startIndex);
                    return int.Parse(selectedString);
                }
            }
            return 0;
        }

        /// <summary>
        /// Parses the whole recovery baud rate text, for example "115200" gives 115200. Empty text
        /// gives 0. Non-numeric text makes int.Parse throw.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            if (InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;
                Invoke((MethodInvoker)delegate { recoveryBaudrateString = RecoveryBaudRate_comboBox.Text; });
                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
                return 0;
            }

            var selectedString = RecoveryBaudRate_comboBox.Text;
            if (!selectedString.Equals(string.Empty))
            {
                return int.Parse(selectedString);
            }
            return 0;
        }

        /// <summary>
        /// Returns the editable name box rather than the path box that VerifyImagesMethod checks.
        /// It gives an empty string when the option is unchecked. This method does not marshal to
        /// the UI thread.
        /// </summary>
        public override string GetGenericPartitionName()
        {
            if (GenericPartition_checkBox.Checked)
            {
                return GenericPartitionEditable_textBox.Text.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// The list is passed to Invoke as an ordinary argument. The worker only calls Add on that
        /// same list object, so the caller sees the appended paths even though the ref is not
        /// carried across.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate task = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                Invoke(task, images);
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Each checked option appends one path, and the list receives them in the order of the
        /// blocks below. The base script paths come from fixed positions in
        /// scriptsForRicekrispiesC03.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string systemHeaderFullPath = string.Empty;
            if (SystemHeader_checkBox.Checked)
            {
                // The default script path is handed to AddSystemHeaderUserImage together with the
                // user, backup and D0 header paths from the images directory. Whatever path it
                // returns is the one appended.
                systemHeaderFullPath = ApplicationSettings.scriptsForRicekrispiesC03[0].scriptPath;
                string userSystemHeaderFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderImageName);

                string backupSystemHeaderFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderBackupImageName);
                string d0SystemHeaderFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderD0ImageName);

                systemHeaderFullPath = AddSystemHeaderUserImage(userSystemHeaderFullPath, backupSystemHeaderFullPath, d0SystemHeaderFullPath, systemHeaderFullPath);
                images.Add(systemHeaderFullPath);
                // These RecoveryManager settings are changed only when the system header option is
                // checked.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            string imageFullPath = string.Empty;
            // U-Boot adds the script path as-is, with no user-image substitution.
            if (Uboot_checkBox.Checked)
            {
                imageFullPath = ApplicationSettings.scriptsForRicekrispiesC03[1].scriptPath;
                images.Add(imageFullPath);
            }

            if (FlexiblePartitionMap_checkBox.Checked)
            {
                imageFullPath = ApplicationSettings.scriptsForRicekrispiesC03[2].scriptPath;
                // Starts from the default partition map name and may replace it based on the radio
                // buttons, then AddUserImage decides between it and the script path.
                string partitionMapImageFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);
                // When NB2_radioButton is hidden, NB selects the NB map and NB_2G selects the 2G
                // map. Any other selection keeps the default.
                if (NB2_radioButton.Visible == false)
                {
                    if (NB_radioButton.Checked)
                    {
                        partitionMapImageFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
                    }
                    else if (NB_2G_radioButton.Checked)
                    {
                        partitionMapImageFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                    }
                }
                else
                {
                    // When NB2 is visible: NTN alone selects the NB NTN map, NTN with NB_2G
                    // selects the NTN 2G map, and NB2 with NB_2G selects the NB 2G map. Every
                    // other combination keeps the default.
                    if (NB2_NTN_radioButton.Checked && !NB_2G_radioButton.Checked)
                    {
                        partitionMapImageFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtnImageName);
                    }
                    else if (NB2_NTN_radioButton.Checked && NB_2G_radioButton.Checked)
                    {
                        partitionMapImageFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtn2gImageName);
                    }
                    else if (NB2_radioButton.Checked && NB_2G_radioButton.Checked)
                    {
                        partitionMapImageFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                    }
                }
                // The chosen partition map path and the script path go to AddUserImage, and its
                // result is what the list receives.
                imageFullPath = AddUserImage(partitionMapImageFullPath, imageFullPath);
                images.Add(imageFullPath);
            }

            if (ConfigurationRecords_checkBox.Checked)
            {
                string userConfigurationRecordsImageFullPath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsImageName);
                // The placeholder text selects the configuration records file in the images
                // directory. Otherwise the user's path is used only if it exists. If neither
                // applies, nothing is added and no message is shown here.
                if (ConfigurationRecords_textBox.Text.Equals("Using Default Image"))
                {
                    imageFullPath = AddUserImage(userConfigurationRecordsImageFullPath, ApplicationSettings.scriptsForRicekrispiesC03[12].scriptPath);
                    images.Add(imageFullPath);
                }
                else if (File.Exists(ConfigurationRecords_textBox.Text))
                {
                    imageFullPath = AddUserImage(ConfigurationRecords_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[12].scriptPath);
                    images.Add(imageFullPath);
                }
            }
        }

        /// <summary>
        /// Same marshalling as the first phase: the shared list is passed to the UI-thread worker,
        /// which appends to it.
        /// </summary>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate task = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                Invoke(task, images);
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // Reads the static ActiveBank from ImageBurnToolController and passes the caller's
            // list straight through, so all second-phase entries come from GetBankImage.
            GetBankImage(ImageBurnTool.Classes.ImageBurnToolController.ActiveBank, ref images);
        }
    }
}
