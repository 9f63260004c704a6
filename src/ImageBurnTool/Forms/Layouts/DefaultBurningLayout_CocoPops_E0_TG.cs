/*
 * Builds the burn-settings panel for one board layout. It fills the USB, UART and recovery
 * controls, lets the user pick which images to burn, and turns those picks into lists of
 * burn-script paths. On construction it stores the LayoutManager, builds the controls, fills the
 * COM, baud-rate and flow-control combos, selects UART and applies defaults. It may also probe
 * serial ports in the background to preselect one. Most overridden BaseLayout members check
 * InvokeRequired and marshal to the UI thread with Invoke before they touch controls. A burn
 * collects images in two passes: first-phase images from the header, boot, partition-map and
 * config-record boxes, then the images for the active bank. Each image is either a script path as
 * stored or a temp copy whose send lines point at another file.
 */
using ImageBurnTool.Classes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class DefaultBurningLayout_CocoPops_E0_TG : BaseLayout
    {
		#region Images' Names
        /// <summary>
        /// Image file names are joined to ApplicationSettings.ImagesDirectory when used. These
        /// three are the paths AddSystemHeaderUserImage writes into the first-phase system-header
        /// script.
        /// </summary>
        public static string SystemHeaderImageName { get; set; } = "system_header_alt1255_TG.bin";
        public static string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1255_TG.bin";
        public static string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1255_TG.bin";
        public static string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1255_TG.bin";
        /// <summary>
        /// GetImagesForFirstPhaseMethod reads the config-record file name through this virtual
        /// property rather than the static one, so a derived layout can point the config-record
        /// burn at a different file.
        /// </summary>
        protected virtual string ConfigurationRecordsImageFile => ConfigurationRecordsImageName;
        /// <summary>
        /// Default, NB and NB+2G partition-map names. The checked NB or NB+2G radio decides which
        /// one is sent; the default name is used only when neither radio is checked.
        /// </summary>
        public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";
        /// <summary>
        /// Modem firmware names, chosen by the NB / NB+2G radios in the same way as the partition
        /// maps.
        /// </summary>
        public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
        public static string FwNbImageName { get; set; } = "ue_lte.fw";
        public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";
        /// <summary>
        /// Modem system header names, chosen by the NB / NB+2G radios in the same way as the
        /// partition maps and firmware.
        /// </summary>
        public static string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1255.bin";
		public static string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1255.bin";
        public static string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1255.bin";
        /// <summary>
        /// Names searched for inside the stored system-header script. A line holding any of them is
        /// rewritten to a send line for the matching path above. The D0 name contains this default
        /// name as a prefix, which is why D0 is tested first.
        /// </summary>
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1255";
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1255";
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1255.dh0.bin";
        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";
		#endregion
		#region Private Fields
		/// <summary>
		/// Set by ApplyControlsChangesWhileBurning and read by SetLayoutCursor to choose between
		/// the busy and the normal cursor.
		/// </summary>
		private bool burningProcessInProgress;
		/// <summary>
		/// Used to swap in another product layout (UpdateLayout) and to reach the main form for
		/// port refresh.
		/// </summary>
		protected LayoutManager layoutManager;
		#endregion
		#region Properties
		/// <summary>
		/// Set true by the USB validation when a numeric serial is accepted with the checkbox on,
		/// or mirrored from the checkbox by its handler. SetUsbFields resets it to false.
		/// </summary>
		public bool SetAndBurn { get; set; }
        /// <summary>
        /// Only reset to false (in SetUsbFields) within this class.
        /// </summary>
        public bool SerialNumberWasSet { get; set; }
		#endregion
		#region Constructor
		/// <summary>
		/// The manager is stored before InitializeComponent, because the handlers that the designer
		/// code wires (UpdateLayout among them) use it. AdditionalInitialization runs last, since
		/// it needs the created controls.
		/// </summary>
		public DefaultBurningLayout_CocoPops_E0_TG(LayoutManager layoutManager)
		{
			this.layoutManager = layoutManager;
			InitializeComponent();
            AdditionalInitialization();
		}

        /// <summary>
        /// Fills the combos first so the defaults can find their items. Checking UART raises its
        /// CheckedChanged handler, and ToggleBurningOptions is then also called directly so the
        /// enable state holds even if no event fired.
        /// </summary>
        protected override void AdditionalInitialization()
        {
			SetBurningOptionsFields();

            UART_radioButton.Checked = true;

            ToggleBurningOptions();
            SetDefaultValuesForBurning();

        }

        /// <summary>
        /// Enables the group box of the selected transport and disables the other one with its
        /// labels and combos. Only one of USB or UART is ever active.
        /// </summary>
        private void ToggleBurningOptions()
        {
            if(USB_radioButton.Checked)
            {
                USB_groupBox.Enabled = true;

                UART_groupBox.Enabled = false;
                UartCom_label.Enabled = false;
                UartCom_comboBox.Enabled = false;


                UartBaudRate_label.Enabled = false;
                UartBaudRate_comboBox.Enabled = false;

                UartFlowControl_label.Enabled = false;
                UartFlowControl_comboBox.Enabled = false;
            }
            else
            {
                USB_groupBox.Enabled = false;
                Serial_comboBox.Enabled = false;
                SerialNumber_label.Enabled = false;
                SetAndBurn_checkBox.Enabled = false;

                UART_groupBox.Enabled = true;
                UartCom_label.Enabled = true;
                UartCom_comboBox.Enabled = true;

                UartBaudRate_label.Enabled = true;
                UartBaudRate_comboBox.Enabled = true;

                UartFlowControl_label.Enabled = true;
                UartFlowControl_comboBox.Enabled = true;

                // Switching to UART rebuilds the COM list from the ports present now. Clearing the
                // items also clears the current selection.
                PopulateComPortsCombobox();
            }
        }

        /// <summary>
        /// USB list first ("Default" only), then the UART COM, baud and flow-control lists.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }


        /// <summary>
        /// In batch mode nothing is preselected and no port probing starts.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode)
            {
                return;
            }
            // Runs the probe on the thread pool without waiting. SetDefaultComForBurning is async
            // void, so this task ends at the probe's first await while the probe goes on.
            Task.Run(() => { SetDefaultComForBurning(); });
            // The "D" format gives plain decimal digits, matching how boxed int items print in the
            // combos, e.g. 921600 becomes "921600". FindStringExact returns -1 when no item
            // matches, which leaves the combo with no selection.
            string baudrate921600 = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            //set default baudrate for UART
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(
                baudrate921600);

            //set default flow control for UART
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(
                    CommunicationManager.FlowControl.None.ToString());

            //set default baudrate for recovery
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(
                baudrate921600);
        }

        /// <summary>
        /// Looks for a board on the serial ports and selects its port in both the UART COM combo
        /// and the recovery Ports combo. It returns at once unless AllowPortAutoDetection equals
        /// "true" (any case), or if a COM is already shown, so a user choice is not overwritten.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            if (!ApplicationSettings.AllowPortAutoDetection.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            if (!UartCom_comboBox.Text.Equals(string.Empty))
            {
                return;
            }

            // All probing runs on a pool task. Any exception stops the search silently and leaves
            // the selections as they were.
            await Task.Run(async () =>
            {
                bool portFound = false;
                try
                {
                    // The batch-mode check is repeated here because Paint and
                    // SetRecoveryDefaultValues also start the probe.
                    if (Program.BatchMode)
                    {
                        return;
                    }

                    //populate ports combobox
                    List<string> portsNames = new List<string>();
                    // The helper fills the list through the ref argument; an empty list skips the
                    // probe.
                    CommunicationManager.GetCommunicationPortsNames(ref portsNames);
                    //open each port, try to communicate with Maya,
                    //set the relevant port as default if found
                    if (portsNames.Count > 0)
                    {
                        // The loop still walks every name but does nothing once a port has
                        // matched, so the first matching port in list order wins.
                        foreach (var portName in portsNames)
                        {
                            if (portFound == false)
                            {
                                // Each candidate is opened at 115200 baud with a 50 ms read
                                // timeout, a fresh SerialPort per name.
                                SerialPort serialPort = new SerialPort(portName);
                                serialPort.ReadTimeout = 50;
                                serialPort.BaudRate = 115200;

                                // The token given to Task.Run only stops the open from being
                                // scheduled if 200 ms pass first. Once OpenComOnDifferentThread
                                // has started, the await waits for Open to return.
                                using (var cts = new CancellationTokenSource())
                                {
                                    var token = cts.Token;
                                    cts.CancelAfter(200);
                                    await Task.Run(() =>
                                    {
                                        OpenComOnDifferentThread(serialPort);
                                    }, token);
                                }

                                // Short pause after the open attempt before IsOpen is read.
                                Thread.Sleep(20);

                                // Open failures are swallowed in OpenComOnDifferentThread, so
                                // IsOpen is the only sign that the port could be used.
                                if (serialPort.IsOpen)
                                {
                                    var isDesignatedPort = IsDesignatedPort(serialPort);
                                    if (isDesignatedPort)
                                    {
                                        // Combo selection must happen on the UI thread. The same
                                        // name is looked up in both combos, and a combo that lacks
                                        // it gets index -1.
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke((MethodInvoker)delegate
                                            {
                                                UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                                Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
                                            });
                                        }
                                        else
                                        {
                                            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                            Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
                                        }
                                        // Marks the search done so the remaining names are
                                        // skipped.
                                        portFound = true;
                                    }
                                    // Every port that opened is closed, matched or not, so the
                                    // burn can open it again later.
                                    CloseSerialPort(serialPort);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Takes object so it can be passed as a thread callback. Any exception from Open is
        /// dropped; the caller checks IsOpen afterwards.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                SerialPort com = serialPort as SerialPort;
                com.Open();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Close runs on a new, unjoined thread, so the caller never waits on a slow Close. Errors
        /// during Close are dropped.
        /// </summary>
        public void CloseSerialPort(SerialPort com)
        {
            Thread thr = new Thread(ThreadFunc);
            thr.Start();
            void ThreadFunc()
            {
                try
                {
                    com.Close();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Sends a line break, waits 20 ms and reads whatever has arrived. A "Boot&gt;" prompt
        /// matches at once. A shell-like reply (":/&gt;", "&gt;", "#" or "Unknown command") leads
        /// to a chipinfo query whose answer must contain "ALT". Any other reply, or any exception
        /// such as the 20 ms write timeout, gives false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);
                string temp = serialPort.ReadExisting();
                // "Boot>" is tested before the generic ">" check so a boot prompt returns true
                // without sending chipinfo.
                if (temp.IndexOf(@"Boot>") != -1)
                {
                    return true;
                }
                else if (temp.IndexOf(@":/>") != -1 ||
                    temp.IndexOf(@">") != -1 ||
                    temp.IndexOf(@"#") != -1 ||
                    temp.IndexOf(@"Unknown command") != -1)
                {
                    //Kernel is running. Send chipinfo to verify that this is MAYA.
                    string output = string.Empty;
                    // Example: a reply ending in "# " matches the "#" test, so chipinfo is sent
                    // and the port matches only if the answer holds "ALT".
                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    output = serialPort.ReadExisting();
                    if (output.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached for silent ports, unknown replies, chipinfo answers without "ALT", and
            // exceptions.
            return false;
        }

        /// <summary>
        /// The serial combo starts with the single item "Default" selected. Its style allows
        /// typing, so a user can enter a number instead, which VerifyBurningUsbFieldsMethod later
        /// checks.
        /// </summary>
        private void SetUsbFields()
        {
            List<string> usbSerialValues = new List<string>();
            usbSerialValues.Add("Default");
            Serial_comboBox.Items.AddRange(usbSerialValues.Cast<object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;
            SerialNumberWasSet = false;
            SetAndBurn = false;
        }

        /// <summary>
        /// UART setup lives in the public SetBurningUartFields so it can be called again from
        /// outside.
        /// </summary>
        private void SetUartFields()
        {
            SetBurningUartFields();
        }

        private void SetOpenFileDialogSettings()
        {
            // Any file type may be chosen.
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Shows the shared open-file dialog. Only an OK result writes the chosen full path into
        /// the given text box; Cancel leaves the old text in place.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();
            DialogResult result = Advanced_openFileDialog.ShowDialog(); // Show the dialog.
            if (result == DialogResult.OK) // Test result.
            {
                string file = Advanced_openFileDialog.FileName;
                try
                {
                    textBox.Text = file;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Adds up the Location of each ancestor until a Form is reached. Example: a box at (10,52)
        /// inside a group at (62,21), inside a group at (19,447), inside a panel at (0,0), gives
        /// (91,520) plus the locations of any further ancestors. The control must sit inside a
        /// Form.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point posInForm = ctrl.Location;
            for (Control parent = ctrl.Parent; !(parent is Form); parent = parent.Parent)
            {
                posInForm.Offset(parent.Location.X, parent.Location.Y);
            }
            return posInForm;
        }

        /// <summary>
        /// Shows the box's full path above the box for 2000 ms, placed relative to this layout.
        /// Nothing is shown while the box holds the "Using Default Image" placeholder.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            TextBox txtbox = (TextBox)sender;
            if (!txtbox.Text.Equals("Using Default Image"))
            {
                Point pos = GetPositionInForm(txtbox);
                Advanced_toolTip.Show(txtbox.Text, this, pos.X, pos.Y - 120, 2000);
            }
        }
        /// <summary>
        /// Same placement as the text-box tooltip, but with caller-supplied text.
        /// </summary>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            CheckBox checkbox = (CheckBox)sender;
            Point pos = GetPositionInForm(checkbox);
            Advanced_toolTip.Show(tooltip, this, pos.X, pos.Y - 120, 2000);
        }

        /// <summary>
        /// True hides the recovery group and false shows it. Off the UI thread the change is
        /// marshalled with Invoke.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (this.InvokeRequired)
            {
                if (on)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        Recovery_groupBox.Visible = false;
                    });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        Recovery_groupBox.Visible = true;
                    });
                }
            }
            else
            {
                if (on)
                {
                    Recovery_groupBox.Visible = false;
                }
                else
                {
                    Recovery_groupBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// Two Invoke calls, clear then add. Invoke waits for each to finish, so the order holds
        /// and old names never mix with new ones.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    Ports_comboBox.Items.Clear();
                });

                this.Invoke((MethodInvoker)delegate
                {
                    this.Ports_comboBox.Items.AddRange(portsNames);
                });
            }
            else
            {
                Ports_comboBox.Items.Clear();
                this.Ports_comboBox.Items.AddRange(portsNames);
            }
        }

        /// <summary>
        /// Keeps only enum values from 115200 to 460800 inclusive, so 921600 is not offered for
        /// recovery.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            var baudrates = ((CommunicationManager.BaudRate[])Enum.GetValues(typeof(CommunicationManager.BaudRate))).Select(b => (int)b).Where(b => b <= 460800 && b>=115200).Cast<object>().ToArray();

            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.Items.Clear();
                });
                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.Items.Clear();
                RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
            }
        }

        /// <summary>
        /// Recovery defaults to 115200. If the list has no such item, the selection is cleared
        /// (index -1).
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            string baudrate115200 = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(
                        baudrate115200);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(
                        baudrate115200);
            }
        }

        /// <summary>
        /// Resets every image path to its placeholder through ResetFields, which does its own
        /// marshalling, so it is called before the Invoke calls here.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (this.InvokeRequired)
            {
                ResetFields();
                this.Invoke((MethodInvoker)delegate
                {
                    ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    IoPar_textBox.BackColor = IoPar_textBox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ROMPublicKey_textBox.BackColor = ROMPublicKey_textBox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
                });
                ApplyAdditionalLayoutValues();
            }
            else
            {
                ResetFields();
                ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
                FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                IoPar_textBox.BackColor = IoPar_textBox.BackColor;
                ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor;
                ROMPublicKey_textBox.BackColor = ROMPublicKey_textBox.BackColor;
                ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
                ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
                ApplyAdditionalLayoutValues();
            }
        }

        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Reads u-boot.bin from the images folder as text and finds "mtdparts=alt12xx_sflash:". It
        /// takes the next 256 characters and disables the modem-FW box and text if "modem_fw" is
        /// not among them. If fewer than 256 characters follow the marker, Substring throws and the
        /// catch leaves both controls unchanged.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                string ubootFilePath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(ubootFilePath))
                {
                    string ubootBuffer = File.ReadAllText(ubootFilePath);
                    int mtdpartsIndex = ubootBuffer.IndexOf("mtdparts=alt12xx_sflash:");
                    if (mtdpartsIndex != -1)
                    {
                        ubootBuffer = ubootBuffer.Substring(mtdpartsIndex);
                        ubootBuffer = ubootBuffer.Substring(0, 256);
                        mtdpartsIndex = ubootBuffer.IndexOf("modem_fw");
                        if (mtdpartsIndex == -1)
                        {
                            FWOnly_checkBox.Enabled = false;
                            FWOnly_textBox.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the widest rendered width in pixels among the names, measured in the combo's
        /// font. An empty array gives 0.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            var maximumLength = 0;
            int length = 0;
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                length = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (length > maximumLength)
                {
                    maximumLength = length;
                }
            }
            return maximumLength;
        }

        /// <summary>
        /// Every custom-path box goes back to the placeholder "Using Default Image", which the
        /// verify and image-collection code treat as "burn the stored default". The two public-key
        /// boxes are emptied instead, because for them an empty string plays that role.
        /// </summary>
        public override void ResetFields()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    ConfigurationRecords_TextBox.Text = "Using Default Image";
                    PMP_textBox.Text = "Using Default Image";
                    ApplicationFW_textbox.Text = "Using Default Image";
                    FWOnly_textBox.Text = "Using Default Image";
                    IoPar_textBox.Text = "Using Default Image";
                    ModemSystemHeader_textBox.Text = "Using Default Image";
                    ROMPublicKey_textBox.Text = string.Empty;
                    ModemPublicKey_textBox.Text = string.Empty;
                    ConfigurationFS_textBox.Text = "Using Default Image";
                });
            }
            else
            {
                ConfigurationRecords_TextBox.Text = "Using Default Image";
                PMP_textBox.Text = "Using Default Image";
                ApplicationFW_textbox.Text = "Using Default Image";
                FWOnly_textBox.Text = "Using Default Image";
                IoPar_textBox.Text = "Using Default Image";
                ModemSystemHeader_textBox.Text = "Using Default Image";
                ROMPublicKey_textBox.Text = string.Empty;
                ModemPublicKey_textBox.Text = string.Empty;
                ConfigurationFS_textBox.Text = "Using Default Image";
            }
        }

        private delegate bool VerifyAnySelectionDelegate();
        /// <summary>
        /// Lets a worker thread ask whether anything at all is ticked; the check itself runs on the
        /// UI thread.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                var del = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection); 
                if ((bool)this.Invoke(del))
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                return VerifyAnyFieldSelection();
            }
        }

        /// <summary>
        /// Returns true if any of the four first-phase boxes is ticked; otherwise the answer comes
        /// from the bank-phase boxes via VerifySelection.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            if (SystemHeader_checkBox.Checked)
            {
                return true;
            }
            if (Uboot_checkBox.Checked)
            {
                return true;
            }
            if (FlexiblePartitionMap_checkBox.Checked)
            {
                return true;
            }
            if (ConfigurationRecords_checkBox.Checked)
            {
                return true;
            }
            return VerifySelection();
        }

        public override bool VerifySelection()
        {
            return VerifySelectionMethod();
        }

        /// <summary>
        /// Returns true as soon as any bank-phase or Configuration FS box is ticked, and false when
        /// none is; the order of the tests does not change the result.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            if (PMP_checkBox.Checked)
            {
                return true;
            }
            if (ApplicationFW_checkBox.Checked)
            {
                return true;
            }
            if (FWOnly_checkBox.Checked)
            {
                return true;
            }
            if (IoPar_checkBox.Checked)
            {
                return true;
            }
            if (ModemSystemHeader_checkBox.Checked)
            {
                return true;
            }
            if (ROMPublicKey_checkBox.Checked)
            {
                return true;
            }
            if (ModemPublicKey_checkBox.Checked)
            {
                return true;
            }
            if (ConfigurationFS_checkBox.Checked)
            {
                return true;
            }            
            return false;
        }

        private delegate bool VerifyImagesDelegate();
        /// <summary>
        /// Invoke waits for the check to finish and returns its bool, so error dialogs open on the
        /// UI thread.
        /// </summary>
        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                var del = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)this.Invoke(del);
            }
            return VerifyImagesMethod();
        }

        /// <summary>
        /// For each ticked image whose box holds a custom path, the file must exist. The first
        /// missing one is reported and stops the check, and later items are not examined. Example:
        /// Application FW ticked with a path that no longer exists gives one error dialog and
        /// false, even if Modem FW is also wrong. Boxes with no path field (system header, U-Boot,
        /// partition map) are not checked here.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (ConfigurationRecords_checkBox.Checked &&
               !ConfigurationRecords_TextBox.Text.Equals("Using Default Image") &&
               !File.Exists(ConfigurationRecords_TextBox.Text))
            {
                //custom file was chosen but is missing from path
                var message = "Could not find the following image file: \n" +
                    ConfigurationRecords_TextBox.Text;
                MessageBox.Show(message, "Missing Image File",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (PMP_checkBox.Checked &&
               !PMP_textBox.Text.Equals("Using Default Image") &&
               !File.Exists(PMP_textBox.Text))
            {
                //custom file was chosen but is missing from path
                var message = "Could not find the following image file: \n" +
                    PMP_textBox.Text;
                MessageBox.Show(message, "Missing Image File",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (ApplicationFW_checkBox.Checked &&
               !ApplicationFW_textbox.Text.Equals("Using Default Image") &&
               !File.Exists(ApplicationFW_textbox.Text))
            {
                //custom file was chosen but is missing from path
                var message = "Could not find the following image file: \n" +
                    ApplicationFW_textbox.Text;
                MessageBox.Show(message, "Missing Image File",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (FWOnly_checkBox.Checked &&
               !FWOnly_textBox.Text.Equals("Using Default Image") &&
               !File.Exists(FWOnly_textBox.Text))
            {
                //custom file was chosen but is missing from path
                var message = "Could not find the following image file: \n" +
                    FWOnly_textBox.Text;
                MessageBox.Show(message, "Missing Image File",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (IoPar_checkBox.Checked &&
               !IoPar_textBox.Text.Equals("Using Default Image") &&
               !File.Exists(IoPar_textBox.Text))
            {
                //custom file was chosen but is missing from path
                var message = "Could not find the following image file: \n" +
                    IoPar_textBox.Text;
                MessageBox.Show(message, "Missing Image File",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (ModemSystemHeader_checkBox.Checked &&
               !ModemSystemHeader_textBox.Text.Equals("Using Default Image") &&
               !File.Exists(ModemSystemHeader_textBox.Text))
            {
                //custom file was chosen but is missing from path
                var message = "Could not find the following image file: \n" +
                    ModemSystemHeader_textBox.Text;
                MessageBox.Show(message, "Missing Image File",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Unlike the placeholder boxes, a ticked public key must name a file: an empty box is
            // rejected with its own message.
            if (ROMPublicKey_checkBox.Checked)
            {
                if (!ROMPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ROMPublicKey_textBox.Text))
                    {
                        //custom file was chosen but is missing from path
                        var message = "Could not find the following image file: \n" +
                            ROMPublicKey_textBox.Text;
                        MessageBox.Show(message, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'ROM Public Key' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (ModemPublicKey_checkBox.Checked)
            {
                if (!ModemPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ModemPublicKey_textBox.Text))
                    {
                        //custom file was chosen but is missing from path
                        var message = "Could not find the following image file: \n" +
                            ModemPublicKey_textBox.Text;
                        MessageBox.Show(message, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'Modem Public Key' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (ConfigurationFS_checkBox.Checked &&
               !ConfigurationFS_textBox.Text.Equals("Using Default Image") &&
               !File.Exists(ConfigurationFS_textBox.Text))
            {
                //custom file was chosen but is missing from path
                var message = "Could not find the following image file: \n" +
                    ConfigurationFS_textBox.Text;
                MessageBox.Show(message, "Missing Image File",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }            
            // All ticked items passed, or nothing was ticked.
            return true;
        }

        /// <summary>
        /// Port first, then baud rate. The first failure shows its dialog and stops the check.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            if(!VerifyRecoveryPortField())
            {
                return false;
            }

            if (!VerifyRevoceryBaudrateField())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Off the UI thread the combo text is read through Invoke, but the message box opens on
        /// the calling thread.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            if (this.InvokeRequired)
            {
                string portString = string.Empty;
                portString = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    portString = Ports_comboBox.Text;
                });
                if (portString == string.Empty)
                {
                    //inform user of missing port number
                    string messageTxt = "Missing recovery port.\n" +
                        "Please select one from the dropdown list.";
                    MessageBox.Show(messageTxt, "Missing Recovery Port",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    //inform user of missing port number
                    string messageTxt = "Missing recovery port.\n" +
                        "Please select one from the dropdown list.";
                    MessageBox.Show(messageTxt, "Missing Recovery Port",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same pattern as the port check, applied to the recovery baud-rate combo.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            if (this.InvokeRequired)
            {
                string baudrateString = string.Empty;
                baudrateString = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    baudrateString = RecoveryBaudRate_comboBox.Text;
                });
                if (baudrateString == string.Empty)
                {
                    //inform user of missing baudrate
                    string messageTxt = "Missing recovery's baudrate.\n" +
                        "Please select one from the dropdown list.";
                    MessageBox.Show(messageTxt, "Missing Recovery's Baudrate",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    //inform user of missing baudrate
                    string messageTxt = "Missing recovery's baudrate.\n" +
                        "Please select one from the dropdown list.";
                    MessageBox.Show(messageTxt, "Missing Recovery's Baudrate",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        public delegate bool VerifyBurningUartFieldsDelegate();
        /// <summary>
        /// Runs the UART check on the UI thread and returns its result.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                var del = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)this.Invoke(del);
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }

        public delegate bool VerifyBurningUsbFieldsDelegate();
        /// <summary>
        /// Runs the USB check on the UI thread and returns its result.
        /// </summary>
        public override bool VerifyBurningUsbFields()
        {
            if (this.InvokeRequired)
            {
                var del = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)this.Invoke(del);
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// Accepts "Default", or an integer from 0 to 256 inclusive. Example: "12" passes, "300" or
        /// "abc" shows an error and returns false, and an empty box shows the empty-serial error. A
        /// valid number with the checkbox ticked sets SetAndBurn; this method never clears it.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string message = string.Empty;

            if( !Serial_comboBox.Text.Equals(string.Empty) )
            {
                if(Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }

                int serialNumber = 0;
                bool userRequestedSerialNumberIsNumber = int.TryParse(Serial_comboBox.Text, out serialNumber);
                if (userRequestedSerialNumberIsNumber &&
                    (serialNumber >= 0) &&
                    (serialNumber <= 256))
                {
                    if (SetAndBurn_checkBox.Checked)
                    {
                        SetAndBurn = true;
                    }
                    return true;
                }
                else
                {

                    message = "The USB serial number: \"" + Serial_comboBox.Text +
                                    "\" is not a number between 0-256\n";
                    message += "Please enter a valid number or select the 'Default' option.";
                    MessageBox.Show(message, "Invalid Serial Number",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //no Serial number was chosen
            message = "The USB serial number is empty.\n";
            message += "Please enter a valid number (0-255) or select the 'Default' option.";
            MessageBox.Show(message, "Invalid Serial Number",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// All three UART combos must show a value; the first empty one fails the whole check with
        /// one message.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string message = string.Empty;

            if (!UartCom_comboBox.Text.Equals(string.Empty) &&
                !UartBaudRate_comboBox.Text.Equals(string.Empty) &&
                !UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                return true;
            }

            //there is an empty field.
            message = "One or more Uart burning field is empty.\n" +
                "Please enter a valid value for every field in the UART options.";
            MessageBox.Show(message, "Invalid UART fields",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Returns the digits after "COM" as a number, e.g. "COM7" gives 7. An empty combo or text
        /// without "COM" gives 0. A non-numeric remainder makes int.Parse throw.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (this.InvokeRequired)
            {
                string portString = string.Empty;
                portString = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    portString = Ports_comboBox.Text;
                });
                if (portString != string.Empty)
                {
                    int index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        portString = portString.Substring(index + ("COM").Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
            else
            {
                string portString = Ports_comboBox.Text;
                if (portString != string.Empty)
                {
                    var index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        portString = portString.Substring(index + ("COM").Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Parses the recovery baud text, or returns 0 when it is empty.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            if (this.InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;
                recoveryBaudrateString = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                });
                if (recoveryBaudrateString != string.Empty)
                {
                    return int.Parse(recoveryBaudrateString);
                }
                return 0; ;
            }
            else
            {
                string recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                if (recoveryBaudrateString != string.Empty)
                {
                    return int.Parse(recoveryBaudrateString);
                }
                return 0; ;
            }
        }


        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        /// <summary>
        /// Off the UI thread the list is passed in an object array. The method adds to that same
        /// List instance rather than replacing it, so the caller sees the additions.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                var del = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(del, new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }
        /// <summary>
        /// Adds scripts in a fixed order: system header (script 0, rewritten), U-Boot (script 1 as
        /// stored), partition map (script 2, rewritten), then config records (script 11,
        /// rewritten). The script table must have at least 12 entries.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string scriptPath = string.Empty;
            if (SystemHeader_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForCocoPops[0].scriptPath;
                string sysHeaderPath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderImageName);
                string sysHeaderBackupPath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderBackupImageName);
                string sysHeaderD0Path = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderD0ImageName);
                // The stored script's three header send lines are pointed at the header files in
                // the images folder.
                scriptPath = AddSystemHeaderUserImage(sysHeaderPath, sysHeaderBackupPath, sysHeaderD0Path, scriptPath);
                images.Add(scriptPath);
                // A system-header burn also sets these RecoveryManager statics: board-info use off
                // and the one-bit ECC SPL value 0.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }
            if (Uboot_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForCocoPops[1].scriptPath;
                images.Add(scriptPath);
            }
            if(FlexiblePartitionMap_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForCocoPops[2].scriptPath;
                string imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);
                // Example: with NB+2G checked, every send line in the copied script becomes "send
                // " plus the images folder joined with partmap_2g.bin.
                if(NB_radioButton.Checked)
                {
                    imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
                }
                else if(NB_2G_radioButton.Checked)
                {
                    imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                }
                scriptPath = AddUserImage(imagePath, scriptPath);
                images.Add(scriptPath);
            }
            if (ConfigurationRecords_checkBox.Checked)
            {
                string imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsImageFile);
                // The file name comes from the virtual ConfigurationRecordsImageFile, so derived
                // layouts can substitute their own.
                scriptPath = AddUserImage(imagePath, ApplicationSettings.scriptsForCocoPops[11].scriptPath);
                images.Add(scriptPath);
            }
        }

        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        /// <summary>
        /// Same marshalling pattern as the first phase; the same list receives the bank images.
        /// </summary>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                var del = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(del, new object[] { images });
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // Bank images come from whichever bank the controller reports as active.
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }

        /// <summary>
        /// Bank-specific images are added only for Bank1; Configuration FS is added for any bank.
        /// For each ticked item, the placeholder text uses the stored script, or for FW and modem
        /// header the script pointed at the NB / NB+2G default. An existing custom path uses a
        /// rewritten copy, and a missing custom path adds nothing. Order: PMP, Application FW,
        /// Modem FW, IO Par, modem header, the two keys, config FS.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            string scriptPath = string.Empty;
            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (PMP_checkBox.Checked)
                {
                    if (PMP_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForCocoPops[12].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(PMP_textBox.Text))
                    {
                        scriptPath = AddUserImage(PMP_textBox.Text,
                            ApplicationSettings.scriptsForCocoPops[12].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForCocoPops[3].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(ApplicationFW_textbox.Text))
                    {
                        scriptPath = AddUserImage(ApplicationFW_textbox.Text,
                            ApplicationSettings.scriptsForCocoPops[3].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                // Modem FW is always rewritten, even with the placeholder, because the default
                // file depends on the NB / NB+2G choice. Example: NB+2G gives the images folder
                // joined with ue_lte_2g.fw.
                if (FWOnly_checkBox.Checked)
                {
                    scriptPath = ApplicationSettings.scriptsForCocoPops[4].scriptPath;
                    string imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);
                    if(NB_radioButton.Checked)
                    {
                        imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
                    }
                    else if(NB_2G_radioButton.Checked)
                    {
                        imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName);
                    }
                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = AddUserImage(imagePath, scriptPath);
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(FWOnly_textBox.Text))
                    {
                        scriptPath = AddUserImage(FWOnly_textBox.Text,
                            ApplicationSettings.scriptsForCocoPops[4].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (IoPar_checkBox.Checked)
                {
                    if (IoPar_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForCocoPops[18].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(IoPar_textBox.Text))
                    {
                        scriptPath = AddUserImage(IoPar_textBox.Text,
                            ApplicationSettings.scriptsForCocoPops[18].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                // The modem system header follows the same pattern as the firmware, with script 19
                // and its NB / NB+2G file names.
                if (ModemSystemHeader_checkBox.Checked)
                {
                    scriptPath = ApplicationSettings.scriptsForCocoPops[19].scriptPath;
                    string imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);
                    if(NB_radioButton.Checked)
                    {
                        imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
                    }
                    else if(NB_2G_radioButton.Checked)
                    {
                        imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                    }
                    if (ModemSystemHeader_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = AddUserImage(imagePath, scriptPath);
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(ModemSystemHeader_textBox.Text))
                    {
                        scriptPath = AddUserImage(ModemSystemHeader_textBox.Text,
                            ApplicationSettings.scriptsForCocoPops[19].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                // For the keys, an empty box stands for the default and sends script 13 or 14
                // unchanged.
                if (ROMPublicKey_checkBox.Checked)
                {
                    if (ROMPublicKey_textBox.Text.Equals(string.Empty))
                    {
                        scriptPath = ApplicationSettings.scriptsForCocoPops[13].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(ROMPublicKey_textBox.Text))
                    {
                        scriptPath = AddUserImage(ROMPublicKey_textBox.Text,
                            ApplicationSettings.scriptsForCocoPops[13].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (ModemPublicKey_checkBox.Checked)
                {
                    if (ModemPublicKey_textBox.Text.Equals(string.Empty))
                    {
                        scriptPath = ApplicationSettings.scriptsForCocoPops[14].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(ModemPublicKey_textBox.Text))
                    {
                        scriptPath = AddUserImage(ModemPublicKey_textBox.Text,
                            ApplicationSettings.scriptsForCocoPops[14].scriptPath);
                        images.Add(scriptPath);
                    }
                }
            }
            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    scriptPath = ApplicationSettings.scriptsForCocoPops[6].scriptPath;
                    images.Add(scriptPath);
                }
                else if (File.Exists(ConfigurationFS_textBox.Text))
                {
                    scriptPath = AddUserImage(ConfigurationFS_textBox.Text,
                        ApplicationSettings.scriptsForCocoPops[6].scriptPath);
                    images.Add(scriptPath);
                }
            }
        }

        private string AddUserImage(string newImagePath, string scriptPath)
        {
            string tempFilePath = Path.GetTempFileName();
            try
            {
                string fileContents = File.ReadAllText(scriptPath);
                File.WriteAllText(tempFilePath, fileContents);

                List<string> lines = new List<string>();
                using (StreamReader sr = new StreamReader(tempFilePath))
                {
                    string line = string.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            lines.Add(line);
                        }
                    }
                }
                // Lines are collected first and replaced after the reader is closed, so the file
                // is not open while ReplaceLineInFile rewrites it.
                for (int i = 0; i < lines.Count; i++)
                {
                    string temp = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempFilePath, lines[i], temp);
                }
            }
            catch
            {
                throw;
            }
            return tempFilePath;
        }

        /// <summary>
        /// Like AddUserImage, but with three different targets. Each script line is matched by the
        /// default header name it contains and replaced with a send line for the corresponding new
        /// path; lines with none of the names are left as they are.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            string tempFilePath = Path.GetTempFileName();
            try
            {
                string fileContents = File.ReadAllText(scriptPath);
                File.WriteAllText(tempFilePath, fileContents);

                List<string> lines = new List<string>();
                using (StreamReader sr = new StreamReader(tempFilePath))
                {
                    string line = string.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // D0 is tested first because its name also contains the plain header name.
                        // Example: "send sysHeader.bin.alt1255.dh0.bin" would otherwise match the
                        // plain-header test.
                        if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            lines.Add(line);
                        }
                        else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
                        {
                            lines.Add(line);
                        }
                        else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
                        {
                            lines.Add(line);
                        }
                    }
                }
                for (int i = 0; i < lines.Count; i++)
                {
                    // Same priority on replacement: the D0 match goes to the D0 path before the
                    // plain-header test can claim the line.
                    if (lines[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        string temp = "send " + SystemHeaderD0ImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFilePath, lines[i], temp);
                    }
                    else if (lines[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        string temp = "send " + SystemHeaderBackupImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFilePath, lines[i], temp);
                    }
                    else if (lines[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        string temp = "send " + SystemHeaderImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFilePath, lines[i], temp);
                    }
                }
            }
            catch
            {
                throw;
            }

            return tempFilePath;
        }

        /// <summary>
        /// Same four first-phase boxes as VerifyAnyFieldSelection. Off the UI thread each box is
        /// read with its own Invoke, and the results are combined afterwards.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            if (this.InvokeRequired)
            {
                bool sysHeaderChecked = false;
                bool ubootChecked = false;
                bool flexiblePartitionMapChecked = false;
                bool configurationRecordsChecked = false;
                this.Invoke((MethodInvoker)delegate
                {
                    sysHeaderChecked = SystemHeader_checkBox.Checked;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ubootChecked = Uboot_checkBox.Checked;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    flexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    configurationRecordsChecked = ConfigurationRecords_checkBox.Checked;
                });
                if (sysHeaderChecked || ubootChecked || flexiblePartitionMapChecked || configurationRecordsChecked)
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                if ( SystemHeader_checkBox.Checked ||
                     Uboot_checkBox.Checked ||
                     FlexiblePartitionMap_checkBox.Checked ||
                    ConfigurationRecords_checkBox.Checked)
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Always reads the combo text through Invoke. On the UI thread Invoke runs the delegate
        /// directly, so this works from either thread.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string value = string.Empty;
            string text = string.Empty;
            this.Invoke((MethodInvoker)delegate
            {
                text = comboBox.Text;
            });
            value = text;
            return value;
        }

        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        /// <summary>
        /// Recovery mode ticks or clears the system-header and U-Boot boxes on the UI thread.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                var del = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(del, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        /// <summary>
        /// Through the CheckedChanged cascade, these two assignments also set IO Par, the partition
        /// map and config records to the same value.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }
		
        /// <summary>
        /// Fills the COM list from the current ports and replaces the baud list with every BaudRate
        /// enum value as a boxed int, shown in decimal. It then appends the FlowControl enum names.
        /// SetDefaultValuesForBurning later selects items by exact text.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();

            //populate the baudrates combo
            UartBaudRate_comboBox.Items.Clear();
            var baudRateValues = ((CommunicationManager.BaudRate[])Enum.GetValues(typeof(CommunicationManager.BaudRate))).Select(b => (int)b).Cast<object>().ToArray();
            UartBaudRate_comboBox.Items.AddRange(((IEnumerable<object>)baudRateValues).ToArray());

            SetUartTypeNames();

            //populate the flow control
            var flowControlValues = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray();
            UartFlowControl_comboBox.Items.AddRange(((IEnumerable<object>)flowControlValues).ToArray());
        }

        /// <summary>
        /// Clears and refills the UART COM list from the ports found now, which drops the current
        /// selection.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            //populate the ports combo
            UartCom_comboBox.Items.Clear();
            List<string> portsNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref portsNames);
            UartCom_comboBox.Items.AddRange(portsNames.ToArray());
        }

        /// <summary>
        /// Returns the COM text as shown, e.g. "COM7", or an empty string when nothing is selected.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() =>
                {
                    return UartCom_comboBox.Text;
                }));
            }
            else
            {
                return UartCom_comboBox.Text;
            }
        }

        public override string GetActiveUart()
        {
            return string.Empty;
        }

        /// <summary>
        /// Off the UI thread an empty combo gives 0; on the UI thread the text is parsed directly.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke(new Func<int>(() =>
                {
                    return UartBaudRate_comboBox.Text != String.Empty ?
                        int.Parse(UartBaudRate_comboBox.Text) : 0;
                }));
            }
            else
            {
                return int.Parse(UartBaudRate_comboBox.Text);
            }
        }

        /// <summary>
        /// Returns the selected flow-control name or an empty string.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() =>
                {
                    return UartFlowControl_comboBox.Text != String.Empty ?
                    UartFlowControl_comboBox.Text : String.Empty;
                }));
            }
            else
            {
                return UartFlowControl_comboBox.Text;
            }
        }

        public int GetUartTypeNumber()
        {
            return 0;
        }

        /// <summary>
        /// Pads the number to seven digits, e.g. "42" gives "0000042". "Default" or text that does
        /// not parse gives "0000000" on both thread paths, because a failed TryParse leaves the
        /// value at 0.
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() =>
                {
                    if(Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                    int num = 0;
                    bool result = int.TryParse(Serial_comboBox.Text, out num);
                    return num.ToString("D7");
                }));
            }
            else
            {
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }
                int number = 0;
                bool success = int.TryParse(Serial_comboBox.Text, out number);
                if (success)
                {
                    return number.ToString("D7");
                }
                else
                {
                    return "0000000";
                }
            }
        }

        /// <summary>
        /// Reports whether the UART radio is checked, reading it on the UI thread when needed.
        /// </summary>
        public override bool IsBurningUartEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() =>
                {
                    return UART_radioButton.Checked;
                }));
            }
            else
            {
                return UART_radioButton.Checked;
            }
        }

        /// <summary>
        /// Reports whether the USB radio is checked, reading it on the UI thread when needed.
        /// </summary>
        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() =>
                {
                    return USB_radioButton.Checked;
                }));
            }
            else
            {
                return USB_radioButton.Checked;
            }
        }

        /// <summary>
        /// Fills the recovery lists in order and selects 115200 before the port probe runs. The
        /// probe is async void, so this method returns at the probe's first await.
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
        /// Only the UART COM list is rebuilt here; the recovery Ports combo keeps its items.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {
        }

        /// <summary>
        /// Setting Checked raises SetAndBurn_checkBox_CheckedChanged, so the "Default" rule is
        /// applied there too.
        /// </summary>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    SetAndBurn_checkBox.Checked = check;
                });
            }
            else
            {
                SetAndBurn_checkBox.Checked = check;
            }
        }

        /// <summary>
        /// Reports whether the Set And Burn checkbox is ticked, reading it on the UI thread when
        /// needed.
        /// </summary>
        public bool IsSetAndBurnMode()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() =>
                {
                    return SetAndBurn_checkBox.Checked;
                }));
            }
            else
            {
                return SetAndBurn_checkBox.Checked;
            }
        }
		#endregion

		/// <summary>
		/// Stores the flag, then enables or disables each direct child of the settings group, one
		/// Invoke per control. A disabled group box also disables everything nested in it. The
		/// cursor is updated afterwards.
		/// </summary>
		public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
		{
			burningProcessInProgress = burningInProgress;

			foreach (Control control in Settings_groupBox.Controls)
			{
				if (this.InvokeRequired)
				{
					this.Invoke((MethodInvoker)delegate
					{
						control.Enabled = !burningInProgress;
					});
				}
				else
				{
					control.Enabled = !burningInProgress;
				}
			}
			SetLayoutCursor();
		}
		/// <summary>
		/// Picking BZ, ST or SB asks the manager to swap in the matching default or advanced
		/// layout, then re-checks TG. Example for SB, which shares a group with TG: SB checked
		/// starts the swap, TG is checked so SB clears, and the handler runs again with no branch
		/// matching, so the swap happens once.
		/// </summary>
		protected virtual void UpdateLayout(bool userSelection = true)
		{
			if (BZ_radioButton.Checked)
			{
                if (MainForm.AdvancedMode)
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetAdvancedCocoPopsE0BZLayout());
				}
                else
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetDefaultCocoPopsE0BZLayout());
				}
                TG_radioButton.Checked = true;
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
                TG_radioButton.Checked = true;
			}
			else if (SB_radioButton.Checked)
			{
                if (MainForm.AdvancedMode)
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetAdvancedCocoPopsE0SBLayout());
                }
                else
                {
                    layoutManager.updateVersionDelegate(layoutManager.GetDefaultCocoPopsE0SBLayout());
                }
                TG_radioButton.Checked = true;
			}
		}

		/// <summary>
		/// Shows or hides both public-key rows (box, path and browse button), then repaints at
		/// once.
		/// </summary>
		public override void ToggleSecureRomBoot(bool on)
		{
			ROMPublicKey_checkBox.Visible = on;
			ROMPublicKey_textBox.Visible = on;
			ROMPublicKey_button.Visible = on;
			ModemPublicKey_checkBox.Visible = on;
			ModemPublicKey_textBox.Visible = on;
			ModemPublicKey_button.Visible = on;
			Update();
		}

        #region Selection Checkboxes Events
        /// <summary>
        /// Each of the four first-phase boxes sets the other three and IO Par to its own value.
        /// WinForms raises CheckedChanged only when the value changes, so the chain stops once all
        /// agree. Ticking or clearing any one of them does the same to all five.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
		{
            Uboot_checkBox.Checked = IoPar_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked = SystemHeader_checkBox.Checked;
		}

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SystemHeader_checkBox.Checked = IoPar_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked = Uboot_checkBox.Checked;
        }

        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SystemHeader_checkBox.Checked = IoPar_checkBox.Checked = Uboot_checkBox.Checked = ConfigurationRecords_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked;
        }

        private void ConfigurationRecords_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SystemHeader_checkBox.Checked = IoPar_checkBox.Checked = Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked;
		}

		/// <summary>
		/// Ticking starts a background thread that calls MainForm.BackupBSPFiles(false), then shows
		/// a warning. The backup is already running while the dialog is open. Unticking does
		/// nothing.
		/// </summary>
		private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			if (ConfigurationFS_checkBox.Checked)
			{
				Thread thr = new Thread(new ThreadStart(() => MainForm.BackupBSPFiles(false)));
				thr.Start();
				string message = "This will overwrite the BSP files!";
				MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region TextBoxes Events
		/// <summary>
		/// All path-box hover handlers share SetTextBoxTooltip.
		/// </summary>
		private void ApplicationFW_textBox_MouseHover(object sender, System.EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}
		private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}
		private void ROMPublicKey_textBox_MouseHover(object sender, System.EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}
		private void ModemPublicKey_textBox_MouseHover(object sender, System.EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}
		private void IoPar_textBox_MouseHover(object sender, System.EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}
		private void ModemSystemHeader_textBox_MouseHover(object sender, System.EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}
		private void ConfigurationFS_textBox_MouseHover(object sender, System.EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}
        /// <summary>
        /// The Set And Burn checkbox gets a fixed explanatory tooltip on hover.
        /// </summary>
        private void SetAndBurn_checkBox_MouseHover(object sender, System.EventArgs e)
        {
            string tooltip = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, tooltip);
        }
        #endregion


        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws each item's text itself, and for the highlighted item shows the port description
        /// from CommunicationManager beside it. Index -1 arrives when there is no item to draw.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) { return; }
            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            { e.Graphics.DrawString(text, e.Font, br, e.Bounds); }
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                var tooltipText = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(tooltipText, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }
        /// <summary>
        /// Closing the list removes the description tooltip that DrawItem showed.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// With the "Default" serial the box is forced back to unticked; that raises this handler
        /// again, which unticks again and ends, since nothing changes. Otherwise SetAndBurn mirrors
        /// the box.
        /// </summary>
        private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if(Serial_comboBox.Text.Equals("Default"))
            {
                SetAndBurn_checkBox.Checked = false;
            }
            else
            {
                SetAndBurn = SetAndBurn_checkBox.Checked;
            }
        }

        /// <summary>
        /// Picking "Default" unticks Set And Burn. A typed number does not change it.
        /// </summary>
        private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ("Default".Equals(Serial_comboBox.SelectedItem))
            {
                ToggleSetAndBurnCheckbox(false);
            }
        }

        private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hovering reapplies the cursor that matches the burn state.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        internal override void SetLayoutValues(UserSettings selectedProfile)
        {

        }
        #region ProductType RadioButton
        /// <summary>
        /// Shared by the product radios and raised on both check and uncheck; UpdateLayout acts
        /// only on the radio that ends up checked.
        /// </summary>
        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }
        #endregion

        #region open file dialog
        /// <summary>
        /// Browse handlers fill their box through the shared dialog; any exception is dropped and
        /// the box is left as it was.
        /// </summary>
        private void ROMPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ROMPublicKey_textBox);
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

		#endregion        

        /// <summary>
        /// Port refresh goes through the main form rather than this layout's own list.
        /// </summary>
        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        /// <summary>
        /// With auto-detection on, every repaint restarts the probe. The probe returns early once a
        /// COM is shown, so after a match repaints do no port work.
        /// </summary>
        private void DefaultBurningLayout_CocoPops_E0_TG_Paint(object sender, PaintEventArgs e)
        {
            if (ApplicationSettings.AllowPortAutoDetection.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        /// <summary>
        /// Applies the colour on the UI thread, through a typed delegate when called from another
        /// thread.
        /// </summary>
        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                var del = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(del, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        private delegate void SetFontColorsDelegate(Color color);
        /// <summary>
        /// Recolours the labels, boxes, groups and radios listed here; path text boxes and combos
        /// keep their colours.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            SystemHeader_checkBox.ForeColor = color;
            Uboot_checkBox.ForeColor = color;
            FlexiblePartitionMap_checkBox.ForeColor = color;
            ConfigurationRecords_checkBox.ForeColor = color;
            PMP_checkBox.ForeColor = color;
            GroupBank1_groupBox.ForeColor = color;
            ApplicationFW_checkBox.ForeColor = color;
            FWOnly_checkBox.ForeColor = color;
            IoPar_checkBox.ForeColor = color;
            IoPar_button.ForeColor = color;
            ModemSystemHeader_checkBox.ForeColor = color;
            ModemSystemHeader_button.ForeColor = color;
            ROMPublicKey_checkBox.ForeColor = color;
            ModemPublicKey_checkBox.ForeColor = color;
            ConfigurationFS_checkBox.ForeColor = color;
            Recovery_groupBox.ForeColor = color;
            RecoveryPort_label.ForeColor = color;
            RecoveryBaudRate_label.ForeColor = color;
            ProductType_groupBox.ForeColor = color;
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
        }

        /// <summary>
        /// The AppStarting cursor is shown while a burn runs and the default cursor otherwise, set
        /// on the UI thread.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (this.InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.Cursor = Cursors.AppStarting;
                    });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.Cursor = Cursors.Default;
                    });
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

        //Drag and Drop
        private void SetDragEnter(DragEventArgs e)
        {
            // check the file format
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file-list drags are accepted, and then as a move.
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Accepts exactly one dropped path and writes it into the box, or shows a warning for
        /// several items or for a path whose attributes equal Directory. Nothing is done for drops
        /// that are not a file list.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length == 1)
                {
                    FileAttributes attr = File.GetAttributes(files[0]);
                    if (attr != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        var text = "This is not a file.\n" +
                            "Please select a valid file.";
                        MessageBox.Show(text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    var text = "Multi file selection is not supported.\n" +
                        "Please select only one file.";
                    MessageBox.Show(text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Drag handlers pass the sender box to the shared helpers.
        /// </summary>
        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            var tb = sender as TextBox;
            SetDragDrop(e, tb);
        }
        private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }
        private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
        {
            var tb = sender as TextBox;
            SetDragDrop(e, tb);
        }
        private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }
        private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
        {
            var tb = sender as TextBox;
            SetDragDrop(e, tb);
        }
        private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        /// <summary>
        /// Switching transport raises this for the radio being cleared and UART's handler for the
        /// one being checked, so ToggleBurningOptions runs twice and ends in the state of the
        /// checked radio.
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
        /// Same owner-draw and port-description tooltip as the recovery Ports combo, applied to the
        /// UART COM list.
        /// </summary>
        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) { return; }
            string text = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            { e.Graphics.DrawString(text, e.Font, br, e.Bounds); }
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                var tooltipText = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(tooltipText, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Closing the list removes the description tooltip shown while drawing.
        /// </summary>
        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(UartCom_comboBox);
        }
    }
}
