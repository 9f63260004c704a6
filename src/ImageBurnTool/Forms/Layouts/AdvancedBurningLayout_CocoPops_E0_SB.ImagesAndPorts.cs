/*
 * Turns the checkbox and textbox choices of a burning layout into an ordered list of burn-script
 * paths. A stock script is used as is for a default image, or cloned to a temp file whose "send"
 * lines point at a user-chosen or radio-selected image. Other members read and set UART, USB,
 * serial-number and Set-and-Burn state, marshalling control access through Invoke when called from
 * a worker thread, and copy control state into a user-settings profile. Event handlers keep the
 * SystemHeader, Uboot and FlexiblePartitionMap boxes in step, reject Set-and-Burn while the serial
 * is "Default", and draw port tooltips. Script slots are taken from
 * ApplicationSettings.scriptsForCocoPops by fixed index.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using System.IO;
using System.Threading;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_CocoPops_E0_SB : BaseLayout
    {
        /// <summary>
        /// Appends script paths to images in a fixed order. For Bank1 the order is PMP, application
        /// FW, FW-only, IoPar, modem system header, modem public key, MCU system header, MCU,
        /// erase-and-burn MCU, erase MCU, MCU public key, generic partition and ISE1;
        /// ConfigurationFS follows for any bank. A checked item whose textbox reads "Using Default
        /// Image" adds the stock script path, and a textbox naming an existing file adds a temp
        /// copy from AddUserImage. Any other text adds nothing, even though the box is checked. The
        /// list is not cleared, so entries the caller already placed stay ahead of these.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            // Overwritten before every Add, so it only holds the latest path and never accumulates
            // anything across items.
            string bankImage = string.Empty;

            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (PMP_checkBox.Checked == true)
                {
                    if (PMP_textBox.Text.Equals("Using Default Image"))
                    {
                        // In the default case the stock script at index 12 is added unmodified,
                        // with whatever image it already sends.
                        bankImage = ApplicationSettings.scriptsForCocoPops[12].scriptPath;
                        images.Add(bankImage);
                    }
                    else if (File.Exists(PMP_textBox.Text))
                    {
                        // For example, a user path C:\img\pmp.bin yields a new temp file in which
                        // every line containing "send" becomes "send C:\img\pmp.bin".
                        bankImage = AddUserImage(PMP_textBox.Text, ApplicationSettings.scriptsForCocoPops[12].scriptPath);
                        images.Add(bankImage);
                    }
                }

                if (ApplicationFW_checkBox.Checked == true)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        bankImage = ApplicationSettings.scriptsForCocoPops[3].scriptPath;
                        images.Add(bankImage);
                    }
                    else if (File.Exists(ApplicationFW_textbox.Text))
                    {
                        bankImage = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForCocoPops[3].scriptPath);
                        images.Add(bankImage);
                    }
                }

                if (FWOnly_checkBox.Checked == true)
                {
                    // Unlike the blocks above, the default case here still goes through
                    // AddUserImage: the stock script at index 4 is rewritten to send an image from
                    // ImagesDirectory chosen by the radio buttons.
                    bankImage = ApplicationSettings.scriptsForCocoPops[4].scriptPath;

                    // Falls back to DefaultFWImageName when neither NB_radioButton nor
                    // NB_2G_radioButton is checked; because of the else-if, NB is tested first.
                    string FWOnlyPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);

                    if (NB_radioButton.Checked == true)
                    {
                        FWOnlyPath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
                    }
                    else if (NB_2G_radioButton.Checked == true)
                    {
                        FWOnlyPath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName);
                    }

                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        bankImage = AddUserImage(FWOnlyPath, bankImage);
                        images.Add(bankImage);
                    }
                    else if (File.Exists(FWOnly_textBox.Text))
                    {
                        // With an existing user file, the script at index 4 is rewritten to send
                        // that file, and the radio-button choice does not enter the result.
                        bankImage = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForCocoPops[4].scriptPath);
                        images.Add(bankImage);
                    }
                }

                if (IoPar_checkBox.Checked == true)
                {
                    if (IoPar_textBox.Text.Equals("Using Default Image"))
                    {
                        bankImage = ApplicationSettings.scriptsForCocoPops[18].scriptPath;
                        images.Add(bankImage);
                    }
                    else if (File.Exists(IoPar_textBox.Text))
                    {
                        bankImage = AddUserImage(IoPar_textBox.Text, ApplicationSettings.scriptsForCocoPops[18].scriptPath);
                        images.Add(bankImage);
                    }
                }

                if (ModemSystemHeader_checkBox.Checked)
                {
                    // Same pattern as the FW-only block: the default image is a file in
                    // ImagesDirectory picked by the NB / NB_2G radio buttons, and the script at
                    // index 19 is rewritten through AddUserImage rather than added as is.
                    bankImage = ApplicationSettings.scriptsForCocoPops[19].scriptPath;

                    string ModemSystemHeaderPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);

                    if (NB_radioButton.Checked == true)
                    {
                        ModemSystemHeaderPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
                    }
                    else if (NB_2G_radioButton.Checked == true)
                    {
                        ModemSystemHeaderPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                    }

                    if (ModemSystemHeader_textBox.Text.Equals("Using Default Image"))
                    {
                        bankImage = AddUserImage(ModemSystemHeaderPath, bankImage);
                        images.Add(bankImage);
                    }
                    else if (File.Exists(ModemSystemHeader_textBox.Text))
                    {
                        bankImage = AddUserImage(ModemSystemHeader_textBox.Text, ApplicationSettings.scriptsForCocoPops[19].scriptPath);
                        images.Add(bankImage);
                    }
                }


                // These items have no default-image option: an empty textbox or a path that does
                // not exist adds nothing, even when the box is checked.
                if (ModemPublicKey_checkBox.Checked && !ModemPublicKey_textBox.Text.Equals(string.Empty) && File.Exists(ModemPublicKey_textBox.Text))
                {
                    bankImage = AddUserImage(ModemPublicKey_textBox.Text, ApplicationSettings.scriptsForCocoPops[14].scriptPath);
                    images.Add(bankImage);
                }

                if (MCUSystemHeader_checkBox.Checked && !MCUSystemHeader_textBox.Text.Equals(string.Empty) && File.Exists(MCUSystemHeader_textBox.Text))
                {
                    bankImage = AddUserImage(MCUSystemHeader_textBox.Text, ApplicationSettings.scriptsForCocoPops[15].scriptPath);
                    images.Add(bankImage);
                }

                if (MCU_checkBox.Checked && !MCU_textBox.Text.Equals(string.Empty) && File.Exists(MCU_textBox.Text))
                {
                    bankImage = AddUserImage(MCU_textBox.Text, ApplicationSettings.scriptsForCocoPops[16].scriptPath);
                    images.Add(bankImage);
                }

                // Adds the erase script at index 20 first and then, if MCU_textBox names an
                // existing file, an MCU burn script built from index 16, so the erase precedes the
                // burn in the list. If MCU_checkBox is also checked with that file, an MCU burn
                // script from index 16 appears twice in the list.
                if (EraseBurnMCU_checkBox.Checked)
                {
                    bankImage = ApplicationSettings.scriptsForCocoPops[20].scriptPath;
                    images.Add(bankImage);

                    if (!MCU_textBox.Text.Equals(string.Empty) && File.Exists(MCU_textBox.Text))
                    {
                        bankImage = AddUserImage(MCU_textBox.Text, ApplicationSettings.scriptsForCocoPops[16].scriptPath);
                        images.Add(bankImage);
                    }
                }

                // If both erase boxes are checked, the erase script at index 20 is added twice.
                if (EraseMCU_checkBox.Checked)
                {
                    bankImage = ApplicationSettings.scriptsForCocoPops[20].scriptPath;
                    images.Add(bankImage);
                }

                if (MCUPublicKey_checkBox.Checked && !MCUPublicKey_textBox.Text.Equals(string.Empty) && File.Exists(MCUPublicKey_textBox.Text))
                {
                    bankImage = AddUserImage(MCUPublicKey_textBox.Text, ApplicationSettings.scriptsForCocoPops[17].scriptPath);
                    images.Add(bankImage);
                }

                if (GenericPartition_checkBox.Checked && !GenericPartition_textBox.Text.Equals(string.Empty) && File.Exists(GenericPartition_textBox.Text))
                {
                    bankImage = AddUserImage(GenericPartition_textBox.Text, ApplicationSettings.scriptsForCocoPops[5].scriptPath);
                    images.Add(bankImage);
                }

                // Besides adding the script, logs the blob path and its size in bytes;
                // FileInfo.Length is read right after File.Exists succeeded, so it relies on the
                // file still being there.
                if (ISE1_checkBox.Checked && !ISE1_textBox.Text.Equals(string.Empty) && File.Exists(ISE1_textBox.Text))
                {
                    bankImage = AddUserImage(ISE1_textBox.Text, ApplicationSettings.scriptsForCocoPops[22].scriptPath);
                    images.Add(bankImage);
                    layoutManager.mainForm.controller.AppSettings.Logger.Informaiton("Burning ISE1 blob");
                    layoutManager.mainForm.controller.AppSettings.Logger.Informaiton("Blob path: " + ISE1_textBox.Text);
                    layoutManager.mainForm.controller.AppSettings.Logger.Informaiton("Blob size: " + new FileInfo(ISE1_textBox.Text).Length);
                }
            }

            // Sits outside the Bank1 test, so ConfigurationFS is considered for whichever bank is
            // requested and is always the last entry this method adds.
            if (ConfigurationFS_checkBox.Checked == true)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    bankImage = ApplicationSettings.scriptsForCocoPops[6].scriptPath;
                    images.Add(bankImage);
                }
                else if (File.Exists(ConfigurationFS_textBox.Text))
                {
                    bankImage = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForCocoPops[6].scriptPath);
                    images.Add(bankImage);
                }
            }
        }

        /// <summary>
        /// Copies the script at scriptPath into a new file from Path.GetTempFileName, replaces
        /// every line containing the substring "send" (anywhere in the line, case-sensitive) with
        /// "send " plus newImagePath, and returns the temp path. The source script is left
        /// unchanged. The caller receives the temp file, and nothing here deletes it; an I/O
        /// exception from reading or writing propagates to the caller and leaves the temp file on
        /// disk.
        /// </summary>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            string tempScriptPath = Path.GetTempFileName();

            try
            {
                string scriptText = File.ReadAllText(scriptPath);
                File.WriteAllText(tempScriptPath, scriptText);

                List<string> lineToReplace = new List<string>();

                // Matching lines are collected first and replaced only after the reader is
                // disposed, so the reader's handle on the temp file is closed before
                // ReplaceLineInFile works on that same file.
                using (StreamReader reader = new StreamReader(tempScriptPath))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            lineToReplace.Add(line);
                        }
                    }
                }

                // Each collected line is passed to ReplaceLineInFile with the same replacement; a
                // line that occurs several times in the script is also listed several times.
                for (int index = 0; index < lineToReplace.Count; ++index)
                {
                    string newValue = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempScriptPath, lineToReplace[index], newValue);
                }

            }
            catch
            {
                throw;
            }

            return tempScriptPath;
        }

        /// <summary>
        /// Works like AddUserImage but with three targets: a line naming the D0 header image gets
        /// SystemHeaderD0ImagePath, one naming the backup image gets SystemHeaderBackupImagePath,
        /// and one naming the plain header image gets SystemHeaderImagePath. Returns the temp
        /// copy's path, which the caller is left to delete.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            string tempScriptPath = Path.GetTempFileName();

            try
            {
                string scriptText = File.ReadAllText(scriptPath);
                File.WriteAllText(tempScriptPath, scriptText);

                List<string> lineToReplace = new List<string>();

                using (StreamReader reader = new StreamReader(tempScriptPath))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // A line is collected once, by the first name it contains; which path it
                        // receives is decided separately by the replacement loop below, which
                        // tests D0, then backup, then the plain name.
                        if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            lineToReplace.Add(line);
                        }
                        else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
                        {
                            lineToReplace.Add(line);
                        }
                        else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
                        {
                            lineToReplace.Add(line);
                        }
                    }
                }

                for (int index = 0; index < lineToReplace.Count; ++index)
                {
                    if (lineToReplace[index].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        string newValue = "send " + SystemHeaderD0ImagePath;

                        ImageBurnToolController.ReplaceLineInFile(tempScriptPath, lineToReplace[index], newValue);
                    }
                    else if (lineToReplace[index].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        string newValue = "send " + SystemHeaderBackupImagePath;

                        ImageBurnToolController.ReplaceLineInFile(tempScriptPath, lineToReplace[index], newValue);
                    }
                    else if (lineToReplace[index].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        string newValue = "send " + SystemHeaderImagePath;

                        ImageBurnToolController.ReplaceLineInFile(tempScriptPath, lineToReplace[index], newValue);
                    }

                }
            }
            catch
            {
                throw;
            }

            return tempScriptPath;
        }

        /// <summary>
        /// Returns true when any of the four boot-chain checkboxes is checked. The locals are set
        /// to false first because the compiler cannot see that the Invoke lambdas assign them, and
        /// they must be definitely assigned before they are read.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            bool sysHeaderChecked;
            bool ubootChecked;
            bool flexiblePartitionMapChecked;
            bool configurationRecordsChecked;

            if (this.InvokeRequired)
            {
                sysHeaderChecked = false;
                ubootChecked = false;
                flexiblePartitionMapChecked = false;
                configurationRecordsChecked = false;

                // Four separate blocking Invoke calls, one per checkbox, so the four values are
                // read on the UI thread at slightly different moments.
                this.Invoke(new MethodInvoker(() => { sysHeaderChecked = SystemHeader_checkBox.Checked; }));
                this.Invoke(new MethodInvoker(() => { ubootChecked = Uboot_checkBox.Checked; }));
                this.Invoke(new MethodInvoker(() => { flexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked; }));
                this.Invoke(new MethodInvoker(() => { configurationRecordsChecked = ConfigurationRecords_checkBox.Checked; }));

                if (sysHeaderChecked || ubootChecked || flexiblePartitionMapChecked || configurationRecordsChecked)
                {
                    return true;
                }

                return false;
            }
            else
            {
                if (SystemHeader_checkBox.Checked || Uboot_checkBox.Checked || FlexiblePartitionMap_checkBox.Checked || ConfigurationRecords_checkBox.Checked)
                {
                    return true;
                }

                return false;
            }
        }

        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string selectedDTB = string.Empty;

            string cbText = string.Empty;

            this.Invoke(new MethodInvoker(() => { cbText = comboBox.Text; }));

            selectedDTB = cbText;

            return selectedDTB;
        }

        /// <summary>
        /// From a worker thread, Invoke blocks until the UI thread has run
        /// SetNecessaryFieldsForRecoveryModeMethod with the same argument.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate del = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(del, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            // When the CheckedChanged handlers below are attached, setting Uboot fires
            // Uboot_checkBox_CheckedChanged, which also sets SystemHeader and FlexiblePartitionMap
            // to RecoveryMode; the next line then finds SystemHeader already at that value.
            Uboot_checkBox.Checked = RecoveryMode;

            SystemHeader_checkBox.Checked = RecoveryMode;
        }


        /// <summary>
        /// Fills the UART comboboxes: ports from CommunicationManager, baud rates as the integer
        /// values of the BaudRate enum, and flow-control names from FlowControl. Only the port and
        /// baud lists are cleared first, so a second call appends the flow-control names again.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();

            // Each baud rate is stored as a boxed int, so an enum member valued 115200 shows as
            // "115200", text that GetBaudRateForUart later turns back into a number with
            // int.Parse.
            object[] baudRates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>().Select(b => (object)(int)b).ToArray();
            UartBaudRate_comboBox.Items.AddRange(baudRates.Select(item => item).ToArray());

            SetUartTypeNames();

            object[] flowControl = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray();
            UartFlowControl_comboBox.Items.AddRange(flowControl.Select(item => item).ToArray());
        }

        /// <summary>
        /// Clearing first makes a refresh replace the list instead of appending to it;
        /// GetCommunicationPortsNames fills the list passed by ref.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();

            List<string> ports = new List<string>();

            CommunicationManager.GetCommunicationPortsNames(ref ports);

            UartCom_comboBox.Items.AddRange(ports.ToArray());
        }

        /// <summary>
        /// Returns the combobox's current text, which may be empty or hand-typed, reading it on the
        /// UI thread when called from another thread.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() => { return UartCom_comboBox.Text; }));
            }
            else
            {
                return UartCom_comboBox.Text;
            }
        }

        /// <summary>
        /// Returns an empty string in this layout.
        /// </summary>
        public override string GetActiveUart()
        {
            return string.Empty;
        }

        /// <summary>
        /// Empty text maps to 0; any other text goes through int.Parse, which throws
        /// FormatException for text such as "abc" and OverflowException beyond the Int32 range.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                // Invoke returns object, and the cast unboxes the int computed on the UI thread;
                // an exception from int.Parse there is rethrown to the calling thread by Invoke.
                return (int)this.Invoke(new Func<int>(() =>
                {
                    return (UartBaudRate_comboBox.Text == string.Empty) ? 0 : int.Parse(UartBaudRate_comboBox.Text);

                }));
            }
            else
            {
                return (UartBaudRate_comboBox.Text == string.Empty) ? 0 : int.Parse(UartBaudRate_comboBox.Text);
            }
        }

        /// <summary>
        /// Both paths yield the combobox text; the conditional on the marshalled path maps empty
        /// text to empty text, which is the same value.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() =>
                {
                    return (UartFlowControl_comboBox.Text == string.Empty) ? string.Empty : UartFlowControl_comboBox.Text;

                }));
            }
            else
            {
                return UartFlowControl_comboBox.Text;
            }
        }

        /// <summary>
        /// Returns 0 in this layout.
        /// </summary>
        public int GetUartTypeNumber()
        {
            return 0;
        }

        /// <summary>
        /// Returns the serial as a zero-padded seven-digit string: "Default" gives "0000000" and
        /// "42" gives "0000042". Unparsable text also gives "0000000" on both paths, because
        /// TryParse leaves serial at 0 when it fails. D7 sets a minimum width only, so 12345678
        /// keeps all eight digits and -5 gives "-0000005".
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() =>
                {
                    if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                    int serial = 0;
                    bool parsed = int.TryParse(Serial_comboBox.Text, out serial);

                    return serial.ToString("D7");
                }));
            }
            else
            {
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }
                int serial = 0;
                bool parsed = int.TryParse(Serial_comboBox.Text, out serial);

                if (parsed)
                {
                    return serial.ToString("D7");
                }
                else
                {
                    return "0000000";
                }
            }
        }

        /// <summary>
        /// True when UART_radioButton is checked, read on the UI thread when called from another
        /// thread.
        /// </summary>
        public override bool IsBurningUartEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => { return UART_radioButton.Checked; }));
            }
            else
            {
                return UART_radioButton.Checked;
            }
        }

        /// <summary>
        /// True when USB_radioButton is checked, read on the UI thread when called from another
        /// thread.
        /// </summary>
        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => { return USB_radioButton.Checked; }));
            }
            else
            {
                return USB_radioButton.Checked;
            }
        }

        /// <summary>
        /// Fills the board-info, port, baud-rate and UART type lists before the two calls that pick
        /// the default baud rate and COM port; SetUartTypeNames is empty in this layout.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
            SetRecoveryBaudrates();
            SetUartTypeNames();
            SetDefaultRecoveryBaudrate();
            SetDefaultComForBurning();
        }

        /// <summary>
        /// Rebuilds the COM port list from the ports CommunicationManager reports at the time of
        /// the call.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        /// <summary>
        /// Empty in this layout, so the calls to it in SetBurningUartFields and
        /// SetRecoveryDefaultValues have no effect.
        /// </summary>
        private void SetUartTypeNames()
        {

        }

        /// <summary>
        /// Sets the Set-and-Burn box on the UI thread; setting it to true while Serial_comboBox
        /// reads "Default" is undone by SetAndBurn_checkBox_CheckedChanged.
        /// </summary>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { SetAndBurn_checkBox.Checked = check; }));
            }
            else
            {
                SetAndBurn_checkBox.Checked = check;
            }
        }

        public bool IsSetAndBurnMode()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => { return SetAndBurn_checkBox.Checked; }));
            }
            else
            {
                return SetAndBurn_checkBox.Checked;
            }
        }

        /// <summary>
        /// Records the burning flag, then enables or disables each direct child of
        /// Settings_groupBox: disabled while burning, enabled otherwise. From a worker thread each
        /// control is changed with its own Invoke. If Settings_groupBox has no child controls, the
        /// loop body never runs.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;

            foreach (Control control in Settings_groupBox.Controls)
            {
                // While Recovery_groupBox is hidden, IUICC selection is disabled on every pass of
                // the loop, whether burning is starting or ending.
                if (!Recovery_groupBox.Visible)
                {
                    EnableCocopopsIUICCSelection(false);
                }

                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => { control.Enabled = !burningInProgress; }));
                }
                else
                {
                    control.Enabled = !burningInProgress;
                }
            }

            SetLayoutCursor();
        }

        /// <summary>
        /// Copies control state into the profile as strings: checkboxes and radio buttons as "True"
        /// or "False" from bool.ToString, textboxes and comboboxes as their text. The controls are
        /// read directly, without Invoke.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.Uboot = Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = FlexiblePartitionMap_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFW = ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = ApplicationFW_textbox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecords = ConfigurationRecords_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecordsImage = ConfigurationRecords_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.PMP = PMP_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.PMPImage = PMP_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW = FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFWImage = FWOnly_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.NB = NB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.NB_2G = NB_2G_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoPar = IoPar_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoParImage = IoPar_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeader = ModemSystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeaderImage = ModemSystemHeader_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.GenericPartition = GenericPartition_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.GenericPartitionName = GenericPartitionEditable_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.GenericPartitionImage = GenericPartition_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemPublicKey = ModemPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemPublicKeyImage = ModemPublicKey_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFS = ConfigurationFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFSImage = ConfigurationFS_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UsbSelection = USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = UartFlowControl_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.MCUSystemHeader = MCUSystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUSystemHeaderImage = MCUSystemHeader_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.MCU = MCU_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUImage = MCU_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.EraseMCU = EraseMCU_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.EraseBurnMCU = EraseBurnMCU_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUPublicKey = MCUPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUPublicKeyImage = MCUPublicKey_textBox.Text.ToString();
        }

        /// <summary>
        /// Restores a placeholder: an empty box, or one still holding GenericPartitionString, shows
        /// that string in italic dark slate gray; any other text takes FWOnly_checkBox's font and
        /// color so it looks like normal input.
        /// </summary>
        private void SetGenericPartitionEditableTextBoxLeave()
        {
            if (GenericPartitionEditable_textBox.Text.Equals(string.Empty) || GenericPartitionEditable_textBox.Text.Equals(GenericPartitionString))
            {
                GenericPartitionEditable_textBox.Text = GenericPartitionString;
                GenericPartitionEditable_textBox.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                GenericPartitionEditable_textBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            }
            else
            {
                GenericPartitionEditable_textBox.Font = FWOnly_checkBox.Font;
                GenericPartitionEditable_textBox.ForeColor = FWOnly_checkBox.ForeColor;
            }
        }

        /// <summary>
        /// Shows or hides the modem and MCU public-key rows together, each row being a checkbox, a
        /// textbox and a button.
        /// </summary>
        public override void ToggleSecureRomBoot(bool on)
        {
            ModemPublicKey_checkBox.Visible = on;
            ModemPublicKey_textBox.Visible = on;
            ModemPublicKey_button.Visible = on;

            MCUPublicKey_checkBox.Visible = on;
            MCUPublicKey_textBox.Visible = on;
            MCUPublicKey_button.Visible = on;

            if (on)
            {
                // Setting Value to Maximum scrolls PhaseTwo_panel to the end of its range;
                // PerformLayout then re-lays out the panel with the newly shown rows.
                PhaseTwo_panel.VerticalScroll.Value = PhaseTwo_panel.VerticalScroll.Maximum;
                PhaseTwo_panel.PerformLayout();
            }

            this.Update();
        }

        /// <summary>
        /// True only when an IUICC option is chosen and the choice counts: the IUICC group is
        /// enabled or the recovery group is visible. For example, Neutral checked with the group
        /// disabled and recovery hidden gives false.
        /// </summary>
        public override bool VerifyIUICCSelection()
        {
            return ((IUICCMode_groupBox.Enabled || Recovery_groupBox.Visible) && (IUICCNeutral_radioButton.Checked || IUICCEnable_radioButton.Checked || IUICCDisable_radioButton.Checked));
        }

        /// <summary>
        /// Maps the IUICC radio choice to one of three recovery system-header names; with none
        /// checked it falls back to the neutral name, so the result is one of those three values.
        /// </summary>
        public string GetSystemHeaderRecoveryALT1255()
        {
            if (IUICCNeutral_radioButton.Checked)
            {
                return SystemHeaderRecoveryALT1255Neutral;
            }
            else if (IUICCEnable_radioButton.Checked)
            {
                return SystemHeaderRecoveryALT1255Enabled;
            }
            else if (IUICCDisable_radioButton.Checked)
            {
                return SystemHeaderRecoveryALT1255Disabled;
            }
            else
            {
                return SystemHeaderRecoveryALT1255Neutral;
            }
        }

        /// <summary>
        /// When TG, BZ or ST is selected, hands the matching layout to updateVersionDelegate,
        /// choosing the advanced or default variant from MainForm.AdvancedMode, and then checks
        /// SB_radioButton again. With none of the three checked, nothing happens.
        /// </summary>
        void UpdateLayout()
        {
            if (TG_radioButton.Checked)
            {
                if (MainForm.AdvancedMode)
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetAdvancedCocoPopsE0TGLayout());
                }
                else
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetDefaultCocoPopsE0TGLayout());
                }

                SB_radioButton.Checked = true;
            }
            else if (BZ_radioButton.Checked)
            {
                if (MainForm.AdvancedMode)
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetAdvancedCocoPopsE0BZLayout());
                }
                else
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetDefaultCocoPopsE0BZLayout());
                }

                SB_radioButton.Checked = true;
            }
            else if (ST_radioButton.Checked)
            {
                if (MainForm.AdvancedMode)
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetAdvancedCocoPopsE0STLayout());
                }
                else
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetDefaultCocoPopsE0STLayout());
                }

                SB_radioButton.Checked = true;
            }
        }

        /// <summary>
        /// Starts from the neutral image name and switches to the enabled or disabled name only
        /// when that radio button is checked.
        /// </summary>
        internal override string GetSystemheaderFileName()
        {
            string SystemHeaderImageName = SystemHeaderNeutralImageName;

            if (IUICCEnable_radioButton.Checked)
            {
                SystemHeaderImageName = SystemHeaderEnabledImageName;
            }
            else if (IUICCDisable_radioButton.Checked)
            {
                SystemHeaderImageName = SystemHeaderDisabledImageName;
            }

            return SystemHeaderImageName;
        }

        internal override bool IsSystemHeaderSelected()
        {
            return SystemHeader_checkBox.Checked;
        }

        /// <summary>
        /// Shows both erase checkboxes when the script file at index 21 exists on disk and hides
        /// them otherwise; the test runs only when this method is called, so a script added later
        /// needs another call.
        /// </summary>
        public override void ToggleEraseMcu()
        {
            if (File.Exists(ApplicationSettings.scriptsForRicekrispiesC03[21].scriptPath))
            {
                EraseMCU_checkBox.Visible = true;
                EraseBurnMCU_checkBox.Visible = true;
            }
            else
            {
                EraseMCU_checkBox.Visible = false;
                EraseBurnMCU_checkBox.Visible = false;
            }
        }

        /// <summary>
        /// These three handlers keep SystemHeader, Uboot and FlexiblePartitionMap equal. A chained
        /// assignment sets the rightmost target first, so checking SystemHeader first sets
        /// FlexiblePartitionMap, whose handler sets Uboot, whose handler finds the other two
        /// already true. Setting Checked to its current value raises no CheckedChanged, so the
        /// chain stops there instead of looping.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Checking the box starts BackupBSPFiles(false) on a separate thread and then shows a
        /// warning; the message box and the backup do not wait for each other. Unchecking does
        /// nothing.
        /// </summary>
        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked)
            {
                new Thread(() => { MainForm.BackupBSPFiles(false); }).Start();
                string Message = "This will overwrite the BSP files!";
                MessageBox.Show(Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The four text-box MouseHover handlers share SetTextBoxTooltip, which receives the
        /// hovered textbox as sender.
        /// </summary>
        private void ApplicationFW_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void GenericPartition_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ConfigurationFS_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Shows the fixed explanation of Set-and-Burn as this checkbox's tooltip.
        /// </summary>
        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            string message = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, message);
        }

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Owner-draw handler for Ports_comboBox. e.Index is -1 when there is no item to draw, so
        /// nothing is painted then. Each item is drawn as plain text in the colors WinForms
        /// supplies for its state, with background and focus rectangle drawn around it.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }

            string text = this.Ports_comboBox.GetItemText(this.Ports_comboBox.Items[e.Index]);

            e.DrawBackground();

            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // The ComboBox is drawing the selected item.  Show a ToolTip for the drop-down.
                string tooltipText = CommunicationManager.GetPortsDescription(this.Ports_comboBox.Items[e.Index].ToString());

                // Shown relative to the combobox at the highlighted item's lower-right corner, so
                // the tooltip follows the highlight down the list.
                Advanced_toolTip.Show(tooltipText, this.Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the tooltip left by the DrawItem handler once the list closes; nothing else here
        /// hides it.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(this.Ports_comboBox);
        }

        /// <summary>
        /// While the serial reads "Default" the box is forced back to unchecked and the SetAndBurn
        /// field is left as it was; in every other case the field mirrors the checkbox.
        /// </summary>
        private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Serial_comboBox.Text.Equals("Default"))
            {
                SetAndBurn_checkBox.Checked = false;
            }
            else
            {
                SetAndBurn = SetAndBurn_checkBox.Checked;
            }
        }

        /// <summary>
        /// Selecting "Default" clears Set-and-Burn; calling Equals on the literal keeps a null
        /// SelectedItem from throwing and simply gives false.
        /// </summary>
        private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ("Default".Equals(Serial_comboBox.SelectedItem))
            {
                ToggleSetAndBurnCheckbox(false);
            }
        }

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
