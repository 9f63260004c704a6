/*
 * Builds, for one burn run and one flash bank, the ordered list of burn script paths from this
 * layout's checkboxes and path textboxes. It also reports UI state such as the UART/USB choice,
 * COM port, baud rate, serial number and set-and-burn mode to callers that may run off the UI
 * thread. GetBankImage walks the controls in a fixed order. For each checked item it either adds a
 * stock script from ApplicationSettings.scriptsForRicekrispiesC03 or calls AddUserImage, which
 * writes a temp copy of that script whose send lines point at the chosen image. Most getters and
 * setters test InvokeRequired and marshal through Invoke. FillUpUserSettings copies control state
 * into a profile, and the CheckedChanged handlers keep the system header, U-Boot and partition map
 * boxes in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_Ricekrispies_C_03_E0_SB : BaseLayout
    {
        /// <summary>
        /// Appends to the caller's list and never clears or removes from it, so entries already in
        /// images stay in front and the new ones follow in the order of the blocks below. The block
        /// of items ahead of ConfigurationFS runs only for Bank1. ConfigurationFS, ISE1 and ISE2
        /// are checked for any bank value. A checked item whose text is neither the default marker
        /// nor an existing file adds nothing and raises no error.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            // Shared by every block. Each block assigns it before adding, so no value carries from
            // one item to the next.
            string tempImagePath = string.Empty;

            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (PMP_checkBox.Checked)
                {
                    // The exact text "Using Default Image" selects the stock script unchanged. Any
                    // other text must name an existing file, and AddUserImage then returns a temp
                    // copy of the same script that sends that file. For example, if the text is
                    // C:\img\pmp.bin and that file exists, images gains a temp path whose send
                    // lines read "send C:\img\pmp.bin".
                    if (PMP_textBox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath;
                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(PMP_textBox.Text))
                    {
                        tempImagePath = AddUserImage(PMP_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                // Same default-or-user-file rule as the PMP block, using script entry 3.
                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath;
                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(ApplicationFW_textbox.Text))
                    {
                        tempImagePath = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                // Unlike the blocks above, the default case here also goes through AddUserImage.
                // The image it sends is chosen from ImagesDirectory by the NB radio buttons.
                if (FWOnly_checkBox.Checked)
                {
                    // Holds the script path until the default branch below passes it to
                    // AddUserImage as scriptPath and then overwrites it with the returned temp
                    // file path.
                    tempImagePath = ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath;

                    string fwImageName = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);

                    // When NB_radioButton is hidden, the default FW image is kept whatever the
                    // radio states are. When it is visible and checked, FwNbImageName is used.
                    // When it is visible and NB_2G is checked, FwNb2gImageName is used. When it is
                    // visible and neither is checked, the default stays.
                    if (NB_radioButton.Visible)
                    {
                        if (NB_radioButton.Checked)
                        {
                            fwImageName = Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
                        }
                        else if (NB_2G_radioButton.Checked)
                        {
                            fwImageName = Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName);
                        }
                    }

                    //When scrip has been selectet or Script is default (empty textbox) add user file entered in relevant textbox or default image
                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = AddUserImage(fwImageName, tempImagePath);
                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(FWOnly_textBox.Text))
                    {
                        tempImagePath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                if (FW2Only_checkBox.Checked)
                {
                    // In the default case the stock script is added unchanged, unless the NB2
                    // radio is visible and NB2_NTN is checked. In that case a temp copy sending
                    // Fw2NbNtnImageName replaces it.
                    if (FW2Only_textBox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath;
                        if (NB2_radioButton.Visible && NB2_NTN_radioButton.Checked)
                        {
                            tempImagePath = AddUserImage(Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName), ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                        }

                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(FW2Only_textBox.Text))
                    {
                        tempImagePath = AddUserImage(FW2Only_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                // Same default-or-user-file rule, using script entry 19.
                if (IoPar_checkBox.Checked)
                {
                    if (IoPar_textBox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath;
                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(IoPar_textBox.Text))
                    {
                        tempImagePath = AddUserImage(IoPar_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                // As with FW-only, the default case is sent through AddUserImage with a header
                // image picked from ImagesDirectory by the radio buttons.
                if (ModemSystemHeader_checkBox.Checked)
                {
                    tempImagePath = ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath;
                    string modemSystemHeaderName = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);

                    // With the NB2 radio hidden, the choice follows the same NB/NB-2G rule as the
                    // FW image. With it visible, NB2_NTN and NB_2G combine. For example, NTN plus
                    // 2G gives ModemSystemHeaderNbNtn2g, and NB2 plus 2G gives
                    // ModemSystemHeaderNb2g. NB2 without 2G keeps DefaultModemSystemHeader.
                    if (!NB2_radioButton.Visible)
                    {
                        if (NB_radioButton.Visible)
                        {
                            if (NB_radioButton.Checked)
                            {
                                modemSystemHeaderName = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
                            }
                            else if (NB_2G_radioButton.Checked)
                            {
                                modemSystemHeaderName = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                            }
                        }
                    }
                    else
                    {
                        if (NB2_NTN_radioButton.Checked && !NB_2G_radioButton.Checked)
                        {
                            modemSystemHeaderName = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn);
                        }
                        else if (NB2_NTN_radioButton.Checked && NB_2G_radioButton.Checked)
                        {
                            modemSystemHeaderName = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn2g);
                        }
                        else if (NB2_radioButton.Checked && NB_2G_radioButton.Checked)
                        {
                            modemSystemHeaderName = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                        }
                    }

                    if (ModemSystemHeader_textBox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = AddUserImage(modemSystemHeaderName, tempImagePath);
                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(ModemSystemHeader_textBox.Text))
                    {
                        tempImagePath = AddUserImage(ModemSystemHeader_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                // These items have no default image. Each needs its box checked, non-empty text
                // and an existing file. File.Exists already returns false for an empty string, so
                // the empty test only short-circuits.
                if (ModemPublicKey_checkBox.Checked && !ModemPublicKey_textBox.Text.Equals(string.Empty) && File.Exists(ModemPublicKey_textBox.Text))
                {
                    tempImagePath = AddUserImage(ModemPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath);
                    images.Add(tempImagePath);
                }

                if (MCUSystemHeader_checkBox.Checked && !MCUSystemHeader_textBox.Text.Equals(string.Empty) && File.Exists(MCUSystemHeader_textBox.Text))
                {
                    tempImagePath = AddUserImage(MCUSystemHeader_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[16].scriptPath);
                    images.Add(tempImagePath);
                }

                if (MCU_checkBox.Checked && !MCU_textBox.Text.Equals(string.Empty) && File.Exists(MCU_textBox.Text))
                {
                    tempImagePath = AddUserImage(MCU_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[17].scriptPath);
                    images.Add(tempImagePath);
                }

                // Adds script entry 21, then, if the MCU textbox names an existing file, an MCU
                // script copy sending that file, whether or not MCU_checkBox is checked. With both
                // boxes ticked, the list holds an MCU entry, then entry 21, then a second MCU
                // entry.
                if (EraseBurnMCU_checkBox.Checked)
                {
                    tempImagePath = ApplicationSettings.scriptsForRicekrispiesC03[21].scriptPath;
                    images.Add(tempImagePath);                    

                    if (!MCU_textBox.Text.Equals(string.Empty) && File.Exists(MCU_textBox.Text))
                    {
                        tempImagePath = AddUserImage(MCU_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[17].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                // Adds the same entry 21 with no image. If both erase boxes are ticked, entry 21
                // appears twice.
                if (EraseMCU_checkBox.Checked)
                {
                    tempImagePath = ApplicationSettings.scriptsForRicekrispiesC03[21].scriptPath;
                    images.Add(tempImagePath);
                }

                if (MCUPublicKey_checkBox.Checked && !MCUPublicKey_textBox.Text.Equals(string.Empty) && File.Exists(MCUPublicKey_textBox.Text))
                {
                    tempImagePath = AddUserImage(MCUPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[18].scriptPath);
                    images.Add(tempImagePath);
                }

                if (SfpPublicKey_checkBox.Checked && !SfpPublicKey_textBox.Text.Equals(string.Empty) && File.Exists(SfpPublicKey_textBox.Text))
                {
                    tempImagePath = AddUserImage(SfpPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[22].scriptPath);
                    images.Add(tempImagePath);
                }

                if (GenericPartition_checkBox.Checked && !GenericPartition_textBox.Text.Equals(string.Empty) && File.Exists(GenericPartition_textBox.Text))
                {
                    tempImagePath = AddUserImage(GenericPartition_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[6].scriptPath);
                    images.Add(tempImagePath);
                }
            }

            // Outside the Bank1 test, so this item and the two ISE items below are added for every
            // bank passed in.
            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    tempImagePath = ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath;
                    images.Add(tempImagePath);
                }
                else if (File.Exists(ConfigurationFS_textBox.Text))
                {
                    tempImagePath = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath);
                    images.Add(tempImagePath);
                }
            }

            // Same checked, non-empty and existing-file rule as the key and MCU items, using
            // script entries 23 and 24.
            if (ISE1_checkBox.Checked && !ISE1_textBox.Text.Equals(string.Empty) && File.Exists(ISE1_textBox.Text))
            {
                tempImagePath = AddUserImage(ISE1_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[23].scriptPath);
                images.Add(tempImagePath);
            }

            if (ISE2_checkBox.Checked && !ISE2_textBox.Text.Equals(string.Empty) && File.Exists(ISE2_textBox.Text))
            {
                tempImagePath = AddUserImage(ISE2_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[24].scriptPath);
                images.Add(tempImagePath);
            }
        }

        /// <summary>
        /// Returns the path of a new temp file holding a copy of the script at scriptPath, with the
        /// source script left unchanged. Every line containing the substring "send" is collected,
        /// and ImageBurnToolController.ReplaceLineInFile is asked to swap each one for "send "
        /// followed by newImagePath. For example, "send default.bin" with newImagePath C:\a.bin is
        /// requested to become "send C:\a.bin". The match is a plain case-sensitive substring test,
        /// so a line containing "send" anywhere is collected. The path is appended without quotes.
        /// </summary>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // Path.GetTempFileName creates an empty file with a unique name on disk. Each call
            // therefore yields a separate file, and two selections never share one.
            string burningImagePath = Path.GetTempFileName();
            try
            {
                //Copy and modify script which has been selectet in order to add image for burning.
                string script = File.ReadAllText(scriptPath);
                File.WriteAllText(burningImagePath, script);

                //First find in the file with burning script the line in which script with images for burning is.
                List<string> scrips = new List<string>();
                // Lines are gathered in a separate pass, and the reader is disposed before any
                // replacement. The replacement rewrites this same file, so the read handle must be
                // closed first.
                using (var reader = new StreamReader(burningImagePath))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            scrips.Add(line);
                        }
                    }
                }

                for (int i = 0; i < scrips.Count; i++)
                {
                    string tempLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(burningImagePath, scrips[i], tempLine);
                }
            }
            catch
            {
                // Rethrows with the original stack trace, so callers see the file or IO exception
                // unchanged. A temp file already created is not deleted here.
                throw;
            }

            return burningImagePath;
        }

        /// <summary>
        /// Works like AddUserImage, but matches lines by the three default header image names
        /// rather than by "send". It rewrites each matched line to send the path given for that
        /// name, so one script can carry main, backup and D0 images at once.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            string burningImagePath = Path.GetTempFileName();
            try
            {
                //Copy and modify script which has been selectet in order to add image for burning.
                string script = File.ReadAllText(scriptPath);
                File.WriteAllText(burningImagePath, script);

                //First find in the file with burning script the line in which script with images for burning is.
                List<string> scrips = new List<string>();
                using (var reader = new StreamReader(burningImagePath))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // A line holding more than one of the names is classified by the first
                        // test that matches. The replacement loop tests D0, then backup, then
                        // main, so that order decides which path such a line gets.
                        if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            scrips.Add(line);
                        }
                        else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
                        {
                            scrips.Add(line);
                        }
                        else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
                        {
                            scrips.Add(line);
                        }
                    }
                }

                for (int i = 0; i < scrips.Count; i++)
                {
                    if (scrips[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        string tempLine = "send " + SystemHeaderD0ImagePath;
                        ImageBurnToolController.ReplaceLineInFile(burningImagePath, scrips[i], tempLine);
                    }
                    else if (scrips[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        string tempLine = "send " + SystemHeaderBackupImagePath;
                        ImageBurnToolController.ReplaceLineInFile(burningImagePath, scrips[i], tempLine);
                    }
                    else if(scrips[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        string tempLine = "send " + SystemHeaderImagePath;
                        ImageBurnToolController.ReplaceLineInFile(burningImagePath, scrips[i], tempLine);
                    }
                }
            }
            catch
            {
                throw;
            }

            return burningImagePath;
        }

        /// <summary>
        /// True when any of the system header, U-Boot, partition map or configuration records boxes
        /// is checked. Off the UI thread, each box is read by its own synchronous Invoke. The
        /// lambdas have written the locals before Invoke returns, so the final test sees the
        /// current values.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            bool sysHeaderChecked;
            bool ubootChecked;
            bool flexiblePartitionMapChecked;
            bool configurationRecordsChecked;

            if (this.InvokeRequired)
            {
                // Explicit starting values are needed because the compiler cannot see assignments
                // made inside the lambdas as definite assignment.
                sysHeaderChecked = false;
                ubootChecked = false;
                flexiblePartitionMapChecked = false;
                configurationRecordsChecked = false;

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

        /// <summary>
        /// Control.Invoke also runs the delegate directly when already on the UI thread, so no
        /// InvokeRequired branch is needed. The control's window handle must exist for Invoke to
        /// succeed.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string dtbName = string.Empty;
            string comboboxText = string.Empty;
            this.Invoke(new MethodInvoker(() => { comboboxText = comboBox.Text; }));
            dtbName = comboboxText;

            return dtbName;
        }    

        /// <summary>
        /// Off the UI thread, the flag is boxed into an object array and passed to the private
        /// method through a typed delegate. On the UI thread it is called directly.
        /// </summary>
        public  override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate d = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(d, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            // If the CheckedChanged handlers below are attached to these boxes, setting Uboot also
            // drives SystemHeader and FlexiblePartitionMap to the same value. The second
            // assignment then finds SystemHeader already set and raises no further event.
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;  

        }

        /// <summary>
        /// The COM and baud lists are cleared and refilled. Flow control names are appended without
        /// a Clear, so a second call leaves each name listed twice.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();
            UartBaudRate_comboBox.Items.Clear();
            // Items are the enum members' integer values, boxed as object because AddRange takes
            // object[]. A member whose value is 115200 shows as "115200", which GetBaudRateForUart
            // can parse back.
            var baudRateValues = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>().Select(b => (int)b).Cast<object>().ToArray();
            UartBaudRate_comboBox.Items.AddRange(baudRateValues.ToArray());

            SetUartTypeNames();

            var flowControl = Enum.GetNames(typeof(CommunicationManager.FlowControl)).Cast<object>().ToArray();
            UartFlowControl_comboBox.Items.AddRange(flowControl.ToArray());
        }

        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> ports = new List<string>();
            // CommunicationManager fills the list passed by ref. Whatever it holds replaces the
            // combobox items cleared just above.
            CommunicationManager.GetCommunicationPortsNames(ref ports);
            UartCom_comboBox.Items.AddRange(ports.ToArray());
        }

        public override string GetComNumberForUart()
        {
            if (this.InvokeRequired)
            {
                // Invoke returns object, so the marshalled result is cast back to string.
                return (string)this.Invoke(new System.Func<string>(() => { return UartCom_comboBox.Text; }));
            }
            return UartCom_comboBox.Text;
        }

        public override string GetActiveUart()
        {
            return string.Empty;
        }

        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                // Empty text gives 0. Digits such as "115200" give 115200. Any other non-empty
                // text makes int.Parse throw FormatException to the caller.
                return (int)this.Invoke(new System.Func<int>(() => { return String.IsNullOrEmpty(UartBaudRate_comboBox.Text) ? 0 : int.Parse(UartBaudRate_comboBox.Text); }));
            }
            return String.IsNullOrEmpty(UartBaudRate_comboBox.Text) ? 0 : int.Parse(UartBaudRate_comboBox.Text);
        }

        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                // Both arms of the conditional yield the same text, so this returns exactly what
                // the UI-thread branch below returns.
                return (string)this.Invoke(new System.Func<string>(() => { return UartFlowControl_comboBox.Text == string.Empty ? string.Empty : UartFlowControl_comboBox.Text; }));
            }
            return UartFlowControl_comboBox.Text;
        }

        public int GetUartTypeNumber()
        {
            return 0;
        }

        /// <summary>
        /// Returns the serial as a seven-digit, zero-padded string. "Default" gives "0000000" and
        /// "42" gives "0000042". Unparsable text leaves TryParse's out value at 0, so both branches
        /// give "0000000". A value such as 12345678 keeps all eight digits, and "-5" gives
        /// "-0000005".
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new System.Func<string>(() =>
                {
                    if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }

                    int serialNumber = 0;
                    bool result = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
                    return serialNumber.ToString("D7");

                }));
            }
            else
            {
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }

                int serialNumber = 0;
                bool result = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
                if (result)
                {
                    return serialNumber.ToString("D7");
                }
                else
                {
                    return "0000000";
                }
            }
        }

        public override bool IsBurningUartEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new System.Func<bool>(() => { return UART_radioButton.Checked; }));
            }
            return UART_radioButton.Checked;
        }

        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new System.Func<bool>(() => { return USB_radioButton.Checked; }));
            }
            return USB_radioButton.Checked;
        }

        /// <summary>
        /// Runs the recovery setup steps in this fixed sequence: board info and port names first,
        /// then baud lists and UART names, then defaults. The default values can then be chosen
        /// among items already loaded. There is no InvokeRequired check here.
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
        /// Clears and reloads the COM list, so a port that has disappeared is dropped and a new one
        /// appears. Any selection is dropped with the cleared items.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {
        }

        /// <summary>
        /// Marshals the write when called off the UI thread. Setting Checked raises the box's
        /// CheckedChanged event only if the value actually changes.
        /// </summary>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if(this.InvokeRequired)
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
                return (bool)this.Invoke(new System.Func<bool>(() => { return (SetAndBurn_checkBox.Checked); }));
            }
            return SetAndBurn_checkBox.Checked;
        }

        /// <summary>
        /// The field is set before the loop, so it already holds the new state when SetLayoutCursor
        /// runs. Only the direct children of Settings_groupBox are toggled, with one synchronous
        /// Invoke per control when called off the UI thread. While burning, each one is disabled,
        /// and all are re-enabled when burningInProgress is false.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;
            foreach (Control control in Settings_groupBox.Controls)
            {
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

        //This method will be used to assemble all user settings from the current opened layout into user settings structure.
        //Stored user settings will then be used for saving new profile, exporting new profile to file or for setting layout controls from layout settings.
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            // Reads controls directly with no Invoke, so this must run on the UI thread. Checkbox
            // and radio states are stored as the strings "True" or "False" from bool.ToString, and
            // textbox and combobox values are stored as their raw text. ISE1, ISE2, the NB2 radio
            // buttons, Serial_comboBox and SetAndBurn_checkBox are not written here.
            selectedProfile.LayoutUserSettings.Uboot = Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = FlexiblePartitionMap_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFW = ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = this.ApplicationFW_textbox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecords = ConfigurationRecords_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecordsImage = this.ConfigurationRecords_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.PMP = PMP_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.PMPImage = this.PMP_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW = FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFWImage = this.FWOnly_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.NB = NB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.NB_2G = NB_2G_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoPar = IoPar_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoParImage = this.IoPar_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeader = ModemSystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeaderImage = this.ModemSystemHeader_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2 = FW2Only_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2Image = this.FW2Only_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.GenericPartition = GenericPartition_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.GenericPartitionName = GenericPartitionEditable_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.GenericPartitionImage = GenericPartition_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKey = SfpPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKeyImage = SfpPublicKey_textBox.Text.ToString();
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
        /// Empty text, or text equal to GenericPartitionString, restores the placeholder in an
        /// italic dark slate gray font. Any other text takes the FWOnly checkbox's font and colour,
        /// so a typed name looks like normal content.
        /// </summary>
        private void SetGenericPartitionEditableTextBoxLeave()
        {
            if (GenericPartitionEditable_textBox.Text.Equals(string.Empty) || GenericPartitionEditable_textBox.Text.Equals(GenericPartitionString))
            {
                GenericPartitionEditable_textBox.Text = GenericPartitionString;
                GenericPartitionEditable_textBox.Font = new System.Drawing.Font("Segoe UI Semibold", 8, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                GenericPartitionEditable_textBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            }
            else
            {
                GenericPartitionEditable_textBox.Font = FWOnly_checkBox.Font;
                GenericPartitionEditable_textBox.ForeColor = FWOnly_checkBox.ForeColor;
            }
        }

        /// <summary>
        /// The Modem and MCU public key checkbox, textbox and browse button are shown or hidden as
        /// a group.
        /// </summary>
        public override void ToggleSecureRomBoot(bool on)
        {
            //If secure rom boot is on show Modem Public Key and MCU Public key controls.
            ModemPublicKey_checkBox.Visible = on;
            ModemPublicKey_textBox.Visible = on;
            ModemPublicKey_button.Visible = on;

            MCUPublicKey_checkBox.Visible = on;
            MCUPublicKey_textBox.Visible = on;
            MCUPublicKey_button.Visible = on;


            // And scroll the panel to the bottom
            if (on)
            {
                // Setting the scroll value to Maximum brings the newly shown controls at the
                // bottom into view. PerformLayout then lays out the panel again at that position.
                PhaseTwo_panel.VerticalScroll.Value = PhaseTwo_panel.VerticalScroll.Maximum;
                PhaseTwo_panel.PerformLayout();
            }

            // Update repaints any invalidated areas at once, so the visibility change shows before
            // control returns to the caller.
            this.Update();
        }

        /// <summary>
        /// The first checked radio among TG, BZ and ST decides which layout is sent to
        /// layoutManager.updateVersionDelegate, and only when E0 is also checked.
        /// MainForm.AdvancedMode picks the advanced or default variant. For example, with BZ and E0
        /// checked and AdvancedMode false, the default C03 E0 BZ layout is sent. SB_radioButton is
        /// then checked. If none of the three is checked, nothing happens.
        /// </summary>
        private void UpdateLayout()
        {
            if (TG_radioButton.Checked)
            {
                if (E0_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode == true)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0TGLayout());
                    }
                    else
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0TGLayout());
                }
                // TG and BZ return early so later tests are skipped. ST is the last test, so it
                // simply falls through to the end.
                SB_radioButton.Checked = true;
                return;
            }
            if (BZ_radioButton.Checked)
            {
                if (E0_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode == true)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0BZLayout());
                    }
                    else
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0BZLayout());
                }
                SB_radioButton.Checked = true;
                return;
            }
            if (ST_radioButton.Checked)
            {
                if (E0_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode == true)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0STLayout());
                    }
                    else
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0STLayout());
                }
                SB_radioButton.Checked = true;
            }
        }

        internal override string GetSystemheaderFileName()
        {
            // Returns the stored field as is, not the text of any control.
            return SystemHeaderImageName;
        }

        internal override Boolean IsSystemHeaderSelected()
        {
            // Reads the checkbox with no Invoke, so callers must be on the UI thread.
            return SystemHeader_checkBox.Checked;
        }

        #region EVENT HANDLERS
        /// <summary>
        /// Each of these three handlers copies its own state to the other two. The chained
        /// assignment sets the rightmost target first. A box already holding the value raises no
        /// CheckedChanged, so the cascade ends after one round. For example, ticking U-Boot sets
        /// FlexiblePartitionMap, whose handler sets SystemHeader, and every later assignment finds
        /// the value unchanged.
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

        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked)
            {
                // Ticking starts MainForm.BackupBSPFiles(false) on a new thread and then shows the
                // warning. The modal message box does not wait for the backup to finish. The
                // thread is a foreground thread, so it keeps the process alive until it ends.
                // Unticking does nothing.
                Thread backupBspFiles = new Thread(() => { MainForm.BackupBSPFiles(false); });
                backupBspFiles.Start();

                string message = "This will overwrite the BSP files!";
                System.Windows.Forms.MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// All four textbox hover handlers pass the hovered control to SetTextBoxTooltip, so one
        /// helper serves every path box.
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

        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            // Fixed tooltip text for the set-and-burn option, passed with the hovered checkbox to
            // SetCheckBoxTooltip.
            string message = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, message);
        }
        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
