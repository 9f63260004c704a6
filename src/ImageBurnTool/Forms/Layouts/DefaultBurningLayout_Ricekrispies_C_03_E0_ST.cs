/*
 * Drives one burning-options panel. The user ticks image items, can point each one at a
 * replacement file, chooses USB or UART transport and a recovery port, and the code turns those
 * choices into lists of script paths for the two burn phases. Each selected item maps to a fixed
 * entry of ApplicationSettings.scriptsForRicekrispiesC03. When a non-stock image is needed, the
 * script is copied to a temp file and its send lines are rewritten to point at that image. Most
 * public members may be called from worker threads, so they check InvokeRequired and marshal
 * control reads and writes onto the UI thread. A background probe can pick the burning COM port,
 * and choosing another product type or chip revision asks the layout manager to swap in a
 * different layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.IO.Ports;
using static ImageBurnTool.Classes.ApplicationSettings;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class DefaultBurningLayout_Ricekrispies_C_03_E0_ST : BaseLayout
    {
        #region Properties
        /// <summary>
        /// True while a burn runs. ApplyControlsChangesWhileBurning writes it, and SetLayoutCursor
        /// reads it to choose the busy or normal cursor, including when called from the settings
        /// group hover handler.
        /// </summary>
        private bool burningProcessInProgress;
        /// <summary>
        /// Owner that swaps layouts. UpdateLayout and ChipType_radioButton_CheckedChanged hand it
        /// the replacement layout through updateVersionDelegate, and RefreshPorts_pictureBox_Click
        /// reaches the main form through it.
        /// </summary>
        private ImageBurnTool.Classes.LayoutManager layoutManager;

        // Images Names
        public static string SystemHeaderImageName { get; set; } = "system_header_alt1250_E0_ST.bin";
        /// <summary>
        /// These three names are sent in place of the system header names built into script 0.
        /// GetImagesForFirstPhaseMethod joins them to ApplicationSettings.ImagesDirectory before
        /// substitution. They are static, so every instance of this layout shares them, and
        /// SystemHeaderImageName is also what GetSystemheaderFileName returns.
        /// </summary>
        public static string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1250_E0_ST.bin";
        public static string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1250_E0_ST.bin";
        /// <summary>
        /// These three names are searched for in the system header script lines.
        /// AddSystemHeaderUserImage replaces each line that contains one with a send of the
        /// matching file named above. The dh0 name starts with the plain name, so the dh0 name has
        /// to be tested first.
        /// </summary>
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1250";
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1250";
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1250.dh0.bin";
        /// <summary>
        /// Configuration records image for script 12. GetImagesForFirstPhaseMethod always takes
        /// this file from ImagesDirectory under this name.
        /// </summary>
        public static string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1250_E0_ST.bin";
        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";
        public static string SystemHeaderRecoveryALT1250 { get; set; } = "system_header_recovery_alt1250.bin";
        /// <summary>
        /// Partition map candidates. GetImagesForFirstPhaseMethod starts from the default name and
        /// moves to a variant only for certain radio combinations. The default and NB names are the
        /// same file, so the NB choice sends the same image as the default.
        /// </summary>
        public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";
        public static string PartitionMapNbNtnImageName { get; set; } = "partmap_ntn.bin";
        public static string PartitionMapNbNtn2gImageName { get; set; } = "partmap_2g_ntn.bin";
        /// <summary>
        /// Modem firmware candidates. ue_lte_2g.fw and ue_lte_ntn.fw2 also work as markers: the
        /// Load and VisibleChanged handlers show each network radio pair only when its file exists
        /// in the images directory.
        /// </summary>
        public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
        public static string FwNbImageName { get; set; } = "ue_lte.fw";
        public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";
        public static string Fw2NbNtnImageName { get; set; } = "ue_lte_ntn.fw2";
        /// <summary>
        /// Modem system header candidates, chosen in GetBankImage by the same radio combinations
        /// that choose the partition map in the first phase.
        /// </summary>
        public static string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1250.bin";
        public static string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1250.bin";
        public static string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1250.bin";
        public static string ModemSystemHeaderNbNtn { get; set; } = "system_header_modem_ntn_alt1250.bin";
        public static string ModemSystemHeaderNbNtn2g { get; set; } = "system_header_modem_2g_ntn_alt1250.bin";

        /// <summary>
        /// Written by the Set And Burn check box handler and raised by VerifyBurningUsbFieldsMethod
        /// when a numeric serial passes with the box ticked. SetUsbFields clears it at start-up.
        /// </summary>
        public bool SetAndBurn { get; set; }
        /// <summary>
        /// Cleared by SetUsbFields; no other member of this class writes it.
        /// </summary>
        public bool SerialNumberWasSet { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// The manager is stored first. InitializeComponent then creates every control before
        /// AdditionalInitialization fills and reads them, so this order has to stay.
        /// </summary>
        public DefaultBurningLayout_Ricekrispies_C_03_E0_ST(ImageBurnTool.Classes.LayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
            InitializeComponent();
            AdditionalInitialization();
        }
        /// <summary>
        /// Fills the USB and UART lists, selects UART and applies the matching enabled state, then
        /// sets the default selections on a pool thread. The constructor returns without waiting
        /// for those defaults or for any port probe they start.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningOptionsFields();

            // Checking UART raises UART_radioButton_CheckedChanged, which already calls
            // ToggleBurningOptions. The explicit call below applies the state even when UART was
            // already checked and no event fired.
            UART_radioButton.Checked = true;
            ToggleBurningOptions();

            // SetDefaultValuesForBurning can start a serial port probe. Task.Run hands it to the
            // thread pool so AdditionalInitialization finishes immediately.
            Task.Run(() =>
            {
                SetDefaultValuesForBurning();
            });
        }
        /// <summary>
        /// Enables the group for the selected transport and disables the other. Each group is
        /// switched as a whole container and its children are also set one by one. Only the UART
        /// branch rebuilds the COM list.
        /// </summary>
        private void ToggleBurningOptions()
        {
            if (USB_radioButton.Checked)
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

                // Items.Clear inside PopulateComPortsCombobox drops the current COM selection. The
                // next Paint, with auto-detection on, finds the COM text empty and probes again.
                PopulateComPortsCombobox();
            }
        }
        /// <summary>
        /// Fills the USB serial choices first, then the UART COM, baud rate and flow control lists.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }
        /// <summary>
        /// Picks the BaudRate921600 rate and no flow control for UART burning, and does nothing in
        /// batch mode. The lookup string is the enum member's integer value in plain decimal
        /// digits, which is how SetBurningUartFields' boxed integer items display. FindStringExact
        /// returns -1 when no item matches, and assigning -1 leaves the box with no selection.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode == true)
            {
                return;
            }

            // The COM probe is async void. It returns to this method at its first await, so the
            // baud and flow control defaults below are set without waiting for it.
            SetDefaultComForBurning();

            string selectedBaudrateString = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedBaudrateString);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());

            // The recovery list holds only the range that SetRecoveryBaudrates builds, and may
            // still be empty at this point. The string is selected only if that list contains it,
            // and SetDefaultRecoveryBaudrate later selects 115200 there.
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(selectedBaudrateString);
        }
        /// <summary>
        /// Auto-selects a burning COM port by probing each serial port for a boot or shell prompt.
        /// Nothing happens unless AllowPortAutoDetection equals "true" in any letter case, or when
        /// a COM is already chosen. That second early exit stops the Paint handler from rescanning
        /// once a port is set. The method is async void, so callers resume at its first await and
        /// never see when it finishes or whether it failed.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            if (string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase) == false)
            {
                return;
            }

            // Non-empty COM text means the user or an earlier probe has already picked a port.
            if (UartCom_comboBox.Text.Equals(string.Empty) == false)
            {
                return;
            }

            await Task.Run(async () =>
            {
                // Stays true after the first match. Later ports in the list are then passed over
                // without being opened, although the loop still walks to the end of the list.
                bool portFound = false;

                try
                {
                    if (Program.BatchMode == true)
                    {
                        return;
                    }

                    List<string> ports = new List<string>();
                    // Port names come from CommunicationManager. An empty list ends the probe with
                    // nothing selected.
                    CommunicationManager.GetCommunicationPortsNames(ref ports);

                    if (ports.Count > 0)
                    {
                        foreach (string portName in ports)
                        {
                            if (portFound == false)
                            {
                                // Each candidate opens at 115200 baud with a 50 ms read timeout.
                                // IsDesignatedPort sets its own 20 ms write timeout before
                                // probing.
                                SerialPort serialPort = new SerialPort(portName);
                                serialPort.ReadTimeout = 50;
                                serialPort.BaudRate = 115200;

                                // The token is cancelled after 200 ms. It only guards the start of
                                // the open task: an Open already running is not interrupted. If
                                // the token fires before the task starts, the await throws and the
                                // outer catch ends the whole scan.
                                var cts = new CancellationTokenSource();
                                var ct = cts.Token;
                                cts.CancelAfter(200);

                                await Task.Run(() =>
                                {
                                    // Open runs on a pool thread, and any failure there, such as a
                                    // port held by another program, is swallowed. That is why the
                                    // check after the short sleep is what tells whether the port
                                    // actually opened.
                                    OpenComOnDifferentThread(serialPort);
                                }, ct);

                                // Short pause before testing IsOpen. Ports that failed or are
                                // still opening are skipped here and never passed to
                                // CloseSerialPort.
                                Thread.Sleep(20);

                                if (serialPort.IsOpen == true)
                                {
                                    // Writes probe text and reads the reply. Any exception inside
                                    // counts as no match.
                                    bool isDesignatedPort = IsDesignatedPort(serialPort);
                                    if (isDesignatedPort == true)
                                    {
                                        // This lambda runs on a pool thread, so the selection is
                                        // normally marshalled to the UI thread. The burning and
                                        // the recovery port boxes get the same name, and a box
                                        // that lacks the name gets index -1, which clears its
                                        // selection.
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

                                        portFound = true;
                                    }

                                    // Each port that opened is closed, matched or not, and
                                    // CloseSerialPort does the closing on a separate thread.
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
        /// Takes an object-typed parameter and casts it back to SerialPort. Open failures are
        /// discarded, which leaves IsOpen false for the caller to test.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                SerialPort port = serialPort as SerialPort;
                port.Open();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Starts a new thread for Close and returns at once, so the caller does not wait for the
        /// port to shut. Exceptions from Close are discarded.
        /// </summary>
        public void CloseSerialPort(SerialPort com)
        {
            new System.Threading.Thread(() =>
            {
                try
                {
                    com.Close();
                }
                catch
                {
                }
            }).Start();
        }
        /// <summary>
        /// Decides whether a port has a device console on it. It sends a newline, waits 20 ms and
        /// reads what arrived. "Boot&gt;" matches at once. Otherwise any of ":/&gt;", "&gt;", "#"
        /// or "Unknown command" marks a shell, which is asked "chipinfo" and accepted if the reply
        /// contains "ALT". Because "&gt;" alone passes the second test, any reply containing that
        /// character leads to the chipinfo query. Timeouts and other exceptions return false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                // WriteLine adds the port's NewLine value after the given carriage return and line
                // feed.
                serialPort.WriteLine("\r\n");

                Thread.Sleep(20);

                // ReadExisting returns only what is already buffered, so a device slower than the
                // 20 ms pause reads as silent and is not matched.
                string value = serialPort.ReadExisting();
                if (value.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                else if (value.IndexOf(":/>") != -1 || value.IndexOf(">") != -1 || value.IndexOf("#") != -1 || value.IndexOf("Unknown command") != -1)
                {
                    string chipInfo = string.Empty;
                    serialPort.WriteLine("chipinfo\r");

                    Thread.Sleep(20);

                    chipInfo = serialPort.ReadExisting();
                    if (chipInfo.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }
        /// <summary>
        /// Seeds the serial choices with the single "Default" item and selects it. The box also
        /// accepts typed numbers, which VerifyBurningUsbFieldsMethod validates. Both USB flags
        /// start false.
        /// </summary>
        private void SetUsbFields()
        {
            List<string> serialNumber = new List<string>();
            serialNumber.Add("Default");

            Serial_comboBox.Items.AddRange(serialNumber.Cast<object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;

            SerialNumberWasSet = false;
            SetAndBurn = false;
        }
        private void SetUartFields()
        {
            SetBurningUartFields();
        }
        private void SetOpenFileDialogSettings()
        {
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }
        /// <summary>
        /// Shows the file dialog with an all-files filter. On OK the chosen full path becomes the
        /// text box text; on Cancel the text stays as it was. The path is not checked here:
        /// VerifyImagesMethod and GetBankImage test it with File.Exists later.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();
            DialogResult result = Advanced_openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string fileFullPath = Advanced_openFileDialog.FileName;

                try
                {
                    textBox.Text = fileFullPath;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Adds each ancestor's Location to the control's own, stopping at the first Form, which
        /// gives the control's point in that form's client area. Example: ApplicationFW_textbox at
        /// (249, 6) in PhaseTwo_panel at (3, 22), inside GroupBank1_groupBox at (19, 197), inside
        /// Settings_groupBox at (0, 0), gives (271, 225). The offsets of this layout and of any
        /// containers above it are then added on top.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point pt = ctrl.Location;

            Control parent = ctrl.Parent;

            while (!(parent is Form))
            {
                pt.Offset(parent.Location.X, parent.Location.Y);
                parent = parent.Parent;
            }

            return pt;
        }
        /// <summary>
        /// Shows the full path as a tooltip for two seconds, 120 pixels above the computed point.
        /// It shows nothing while the text box holds the "Using Default Image" placeholder.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            TextBox textBox = (TextBox)sender;
            if (string.Equals(textBox.Text, "Using Default Image") == false)
            {
                Point point = GetPositionInForm(textBox);
                Advanced_toolTip.Show(textBox.Text, this, point.X, point.Y - 120, 2000);
            }
        }
        /// <summary>
        /// Uses the same placement and two-second duration as SetTextBoxTooltip, but with text
        /// supplied by the caller instead of the control's own text.
        /// </summary>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            CheckBox checkBox = (CheckBox)sender;
            Point point = GetPositionInForm(checkBox);
            Advanced_toolTip.Show(tooltip, this, point.X, point.Y - 120, 2000);
        }
        /// <summary>
        /// Passing true hides the recovery group and passing false shows it. Off the UI thread the
        /// change goes through Invoke.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (this.InvokeRequired)
            {
                if (on == true)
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
                if (on == true)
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
        /// Replaces the recovery port list. Off the UI thread the clear and the add are two
        /// separate Invoke calls, so the list is briefly empty between them. Any earlier selection
        /// is lost, so VerifyRecoveryPortField fails until a port is chosen again or the COM probe
        /// selects one.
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
                    Ports_comboBox.Items.AddRange(portsNames);
                });
            }
            else
            {
                Ports_comboBox.Items.Clear();
                Ports_comboBox.Items.AddRange(portsNames);
            }
        }
        /// <summary>
        /// Lists each CommunicationManager.BaudRate value from 115200 to 460800 inclusive, as boxed
        /// integers, in the order Enum.GetValues returns them. Values outside that range never
        /// appear in the recovery list.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            var availableBaudRates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>().Select(b => (int)b);
            var baudRates = (from p in availableBaudRates where p <= 460800 && p >= 115200 select p).Cast<object>().ToArray();

            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.Items.Clear();
                });

                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.Items.AddRange(baudRates);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.Items.Clear();
                RecoveryBaudRate_comboBox.Items.AddRange(baudRates);
            }
        }
        /// <summary>
        /// Selects 115200 in the recovery list. It must run after SetRecoveryBaudrates, because
        /// FindStringExact cannot find anything in an empty list.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            string selectedBaudrateString = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");

            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(selectedBaudrateString);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(selectedBaudrateString);
            }
        }
        /// <summary>
        /// Resets every image field to its placeholder or to empty text. ResetFields does its own
        /// thread marshalling, so both branches call it directly.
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
                    FW2Only_textBox.BackColor = FW2Only_textBox.BackColor;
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
                    ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ISE1_textBox.BackColor = ISE1_textBox.BackColor;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ISE2_textBox.BackColor = ISE2_textBox.BackColor;
                });

                ApplyAdditionalLayoutValues();
            }
            else
            {
                ResetFields();

                ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
                FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                FW2Only_textBox.BackColor = FW2Only_textBox.BackColor;
                IoPar_textBox.BackColor = IoPar_textBox.BackColor;
                ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor;
                ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
                SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor;
                ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
                ISE1_textBox.BackColor = ISE1_textBox.BackColor;
                ISE2_textBox.BackColor = ISE2_textBox.BackColor;

                ApplyAdditionalLayoutValues();
            }
        }
        private void ApplyAdditionalLayoutValues()
        {
        }
        private void VerifyFirmwarePartition()
        {
            try
            {
                string ubootPath = Path.Combine(ImageBurnTool.Classes.ApplicationSettings.ImagesDirectory, "u-boot.bin");

                if (File.Exists(ubootPath) == true)
                {
                    string ubootContent = File.ReadAllText(ubootPath);

                    int mtdpartsIndex = ubootContent.IndexOf("mtdparts=alt12xx_sflash:");
                    if (mtdpartsIndex != -1)
                    {
                        ubootContent = ubootContent.Substring(mtdpartsIndex);
                        ubootContent = ubootContent.Substring(0, 256);

                        mtdpartsIndex = ubootContent.IndexOf("modem_fw");
                        if (mtdpartsIndex == -1)
                        {
                            FWOnly_checkBox.Enabled = false;
                            FWOnly_textBox.Enabled = false;
                        }
                    }
                }
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// Returns the widest rendered width, in pixels, among the names when drawn in the combo
        /// box's font; it is not a character count. An empty array gives 0. Example: names
        /// measuring 80, 132 and 95 pixels give 132.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            int maxNumberOfCharsInDtbFilesNames = 0;
            int lengthInPixels = 0;
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                lengthInPixels = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (lengthInPixels > maxNumberOfCharsInDtbFilesNames)
                {
                    maxNumberOfCharsInDtbFilesNames = lengthInPixels;
                }
            }
            return maxNumberOfCharsInDtbFilesNames;
        }
        /// <summary>
        /// The placeholder "Using Default Image" is the marker that VerifyImagesMethod and
        /// GetBankImage test to decide on the stock image. The PUK2, SFOTA key and both ISE fields
        /// are cleared to empty instead, and VerifyImagesMethod treats empty text for those items
        /// as a missing file.
        /// </summary>
        public override void ResetFields()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    ConfigurationRecords_TextBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    PMP_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ApplicationFW_textbox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    FWOnly_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    FW2Only_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    IoPar_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ModemSystemHeader_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ModemPublicKey_textBox.Text = string.Empty;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    SfpPublicKey_textBox.Text = string.Empty;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ConfigurationFS_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ISE1_textBox.Text = string.Empty;
                });
                this.Invoke((MethodInvoker)delegate
                {
                    ISE2_textBox.Text = string.Empty;
                });
            }
            else
            {
                ConfigurationRecords_TextBox.Text = "Using Default Image";
                PMP_textBox.Text = "Using Default Image";
                ApplicationFW_textbox.Text = "Using Default Image";
                FWOnly_textBox.Text = "Using Default Image";
                FW2Only_textBox.Text = "Using Default Image";
                IoPar_textBox.Text = "Using Default Image";
                ModemSystemHeader_textBox.Text = "Using Default Image";
                ModemPublicKey_textBox.Text = string.Empty;
                SfpPublicKey_textBox.Text = string.Empty;
                ConfigurationFS_textBox.Text = "Using Default Image";
                ISE1_textBox.Text = string.Empty;
                ISE2_textBox.Text = string.Empty;
            }
        }
        /// <summary>
        /// Off the UI thread the check runs through Invoke and the boxed result is unboxed. Both
        /// branches return the same answer.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                VerifyAnySelectionDelegate tempMethodPointer = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                object result = this.Invoke(tempMethodPointer);
                if ((bool)result == true)
                {
                    return true;
                }
                return false;
            }

            return VerifyAnyFieldSelection();
        }
        /// <summary>
        /// Returns true for any ticked first-phase item and otherwise falls through to
        /// VerifySelection for the bank items. True therefore means at least one image from either
        /// phase is selected.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            if (SystemHeader_checkBox.Checked == true)
            {
                return true;
            }
            else if (Uboot_checkBox.Checked == true)
            {
                return true;
            }
            else if (FlexiblePartitionMap_checkBox.Checked == true)
            {
                return true;
            }
            else if (ConfigurationRecords_checkBox.Checked == true)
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
        /// Covers PMP and every bank and post-bank image box, returning true at the first ticked
        /// one.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            if (PMP_checkBox.Checked == true)
            {
                return true;
            }
            if (ApplicationFW_checkBox.Checked == true)
            {
                return true;
            }
            else if (FWOnly_checkBox.Checked == true)
            {
                return true;
            }
            else if (FW2Only_checkBox.Checked == true)
            {
                return true;
            }
            else if (IoPar_checkBox.Checked == true)
            {
                return true;
            }
            else if (ModemSystemHeader_checkBox.Checked == true)
            {
                return true;
            }
            else if (ModemPublicKey_checkBox.Checked == true)
            {
                return true;
            }
            else if (SfpPublicKey_checkBox.Checked == true)
            {
                return true;
            }
            else if (ConfigurationFS_checkBox.Checked == true)
            {
                return true;
            }
            else if (ISE1_checkBox.Checked == true)
            {
                return true;
            }
            else if (ISE2_checkBox.Checked == true)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Runs VerifyImagesMethod on the UI thread through Invoke, so its message boxes are owned
        /// by that thread.
        /// </summary>
        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                VerifyImagesDelegate tempMethodPointer = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)this.Invoke(tempMethodPointer);
            }

            return VerifyImagesMethod();
        }
        /// <summary>
        /// Checks each ticked item in a fixed order and stops at the first problem, showing one
        /// error box and returning false. For items that have a stock image, the placeholder passes
        /// and any other text must name an existing file. For PUK2, the SFOTA key, ISE1 and ISE2,
        /// empty text is an error of its own. Unticked items are skipped, so a stale path in an
        /// unticked box does not block a burn.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (ConfigurationRecords_checkBox.Checked == true)
            {
                // The placeholder passes without a file check. A real path must exist at this
                // moment, and GetBankImage tests it again when it builds the list.
                if (ConfigurationRecords_TextBox.Text.Equals("Using Default Image") == false &&
                    File.Exists(ConfigurationRecords_TextBox.Text) == false)
                {
                    string tempString = "Could not find the following image file: " + "\n" + ConfigurationRecords_TextBox.Text;
                    MessageBox.Show(tempString,
                            "Missing Image File",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    return false;
                }
            }
            if (PMP_checkBox.Checked == true)
            {
                if (PMP_textBox.Text.Equals("Using Default Image") == false &&
                    File.Exists(PMP_textBox.Text) == false)
                {
                    string tempString = "Could not find the following image file: " + "\n" + PMP_textBox.Text;
                    MessageBox.Show(tempString,
                            "Missing Image File",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    return false;
                }
            }
            if (ApplicationFW_checkBox.Checked == true)
            {
                if (ApplicationFW_textbox.Text.Equals("Using Default Image") == false &&
                    File.Exists(ApplicationFW_textbox.Text) == false)
                {
                    string tempString = "Could not find the following image file: " + "\n" + ApplicationFW_textbox.Text;
                    MessageBox.Show(tempString,
                            "Missing Image File",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    return false;
                }
            }
            if (FWOnly_checkBox.Checked == true)
            {
                if (FWOnly_textBox.Text.Equals("Using Default Image") == false &&
                    File.Exists(FWOnly_textBox.Text) == false)
                {
                    string tempString = "Could not find the following image file: " + "\n" + FWOnly_textBox.Text;
                    MessageBox.Show(tempString,
                            "Missing Image File",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    return false;
                }
            }
            if (FW2Only_checkBox.Checked == true)
            {
                if (FW2Only_textBox.Text.Equals("Using Default Image") == false &&
                    File.Exists(FW2Only_textBox.Text) == false)
                {
                    string tempString = "Could not find the following image file: " + "\n" + FW2Only_textBox.Text;
                    MessageBox.Show(tempString,
                            "Missing Image File",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    return false;
                }
            }
            if (IoPar_checkBox.Checked == true)
            {
                if (IoPar_textBox.Text.Equals("Using Default Image") == false &&
                    File.Exists(IoPar_textBox.Text) == false)
                {
                    string tempString = "Could not find the following image file: " + "\n" + IoPar_textBox.Text;
                    MessageBox.Show(tempString,
                            "Missing Image File",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    return false;
                }
            }
            if (ModemSystemHeader_checkBox.Checked == true)
            {
                if (ModemSystemHeader_textBox.Text.Equals("Using Default Image") == false &&
                    File.Exists(ModemSystemHeader_textBox.Text) == false)
                {
                    string tempString = "Could not find the following image file: " + "\n" + ModemSystemHeader_textBox.Text;
                    MessageBox.Show(tempString,
                            "Missing Image File",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    return false;
                }
            }
            if (ModemPublicKey_checkBox.Checked == true)
            {
                // Empty means no key was chosen. Unlike the placeholder fields, this item has no
                // default that would pass this check.
                if (ModemPublicKey_textBox.Text.Equals(string.Empty) == false)
                {
                    if (File.Exists(ModemPublicKey_textBox.Text) == false)
                    {
                        string tempString = "Could not find the following image file: " + "\n" + ModemPublicKey_textBox.Text;
                        MessageBox.Show(tempString,
                                "Missing Image File",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                        return false;
                    }
                }
                else
                {
                    string tempString = "A 'PUK2' image is required!" + Environment.NewLine;
                    tempString += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(tempString,
                                    "Missing Image File",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                    return false;
                }
            }
            if (SfpPublicKey_checkBox.Checked == true)
            {
                if (SfpPublicKey_textBox.Text.Equals(string.Empty) == false)
                {
                    if (File.Exists(SfpPublicKey_textBox.Text) == false)
                    {
                        string tempString = "Could not find the following image file: " + "\n" + SfpPublicKey_textBox.Text;
                        MessageBox.Show(tempString,
                                "Missing Image File",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                        return false;
                    }
                }
                else
                {
                    string tempString = "A 'SFOTA Public Key' image is required!" + Environment.NewLine;
                    tempString += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(tempString,
                                    "Missing Image File",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                    return false;
                }
            }
            if (ConfigurationFS_checkBox.Checked == true)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image") == false &&
                    File.Exists(ConfigurationFS_textBox.Text) == false)
                {
                    string tempString = "Could not find the following image file: " + "\n" + ConfigurationFS_textBox.Text;
                    MessageBox.Show(tempString,
                            "Missing Image File",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    return false;
                }
            }
            if (ISE1_checkBox.Checked == true)
            {
                if (ISE1_textBox.Text.Equals(string.Empty) == false)
                {
                    if (File.Exists(ISE1_textBox.Text) == false)
                    {
                        string tempString = "Could not find the following image file: " + "\n" + ISE1_textBox.Text;
                        MessageBox.Show(tempString,
                                "Missing Image File",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                        return false;
                    }
                }
                else
                {
                    string tempString = "An 'ISE1' image is required!" + Environment.NewLine;
                    tempString += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(tempString,
                                    "Missing Image File",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                    return false;
                }
            }
            if (ISE2_checkBox.Checked == true)
            {
                if (ISE2_textBox.Text.Equals(string.Empty) == false)
                {
                    if (File.Exists(ISE2_textBox.Text) == false)
                    {
                        string tempString = "Could not find the following image file: " + "\n" + ISE2_textBox.Text;
                        MessageBox.Show(tempString,
                                "Missing Image File",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                        return false;
                    }
                }
                else
                {
                    string tempString = "An 'ISE2' image is required!" + Environment.NewLine;
                    tempString += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(tempString,
                                    "Missing Image File",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Checks the port first and then the baud rate, so only the first missing value is
        /// reported.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            if (VerifyRecoveryPortField() == false)
            {
                return false;
            }
            if (VerifyRevoceryBaudrateField() == false)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Off the UI thread only the read is marshalled; the message box is shown from the calling
        /// thread.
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
                    string tempString = "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(tempString,
                                    "Missing Recovery Port",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    return false;
                }
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    string tempString = "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(tempString,
                                    "Missing Recovery Port",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Uses the same pattern as VerifyRecoveryPortField: the read is marshalled, the warning is
        /// shown from the caller's thread, and empty text fails.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            if (this.InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;
                recoveryBaudrateString = string.Empty;

                this.Invoke((MethodInvoker)delegate
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                });

                if (recoveryBaudrateString == string.Empty)
                {
                    string tempString = "Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(tempString,
                                    "Missing Recovery's Baudrate",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    return false;
                }
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string tempString = "Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(tempString,
                                    "Missing Recovery's Baudrate",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Both transport checks run their method on the UI thread through a delegate and unbox the
        /// bool result.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate tempMethodPointer = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)this.Invoke(tempMethodPointer);
            }

            return VerifyBurningUartFieldsMethod();
        }
        public override bool VerifyBurningUsbFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate tempMethodPointer = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)this.Invoke(tempMethodPointer);
            }

            return VerifyBurningUsbFieldsMethod();
        }
        /// <summary>
        /// Accepts the "Default" item, or text that parses as an integer from 0 to 256 inclusive.
        /// Empty text, non-numbers and out-of-range values each show an error and return false.
        /// Examples: "Default", "42" and "256" pass, while "257", "-1" and "12a" fail.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string errorMessage = string.Empty;
            if (Serial_comboBox.Text.Equals(string.Empty) == false)
            {
                if (Serial_comboBox.Text.Equals("Default") == true)
                {
                    return true;
                }

                int result = 0;
                bool resultBool = int.TryParse(Serial_comboBox.Text, out result);

                if (resultBool == true && result >= 0 && result <= 256)
                {
                    // SetAndBurn is only raised here. It is cleared in SetUsbFields and in the Set
                    // And Burn check box handler.
                    if (SetAndBurn_checkBox.Checked == true)
                    {
                        SetAndBurn = true;
                    }

                    return true;
                }
                else
                {
                    errorMessage = "The USB serial number: " + "\"" + Serial_comboBox.Text + "\"" + " is not a number between 0-256" + "\n";
                    errorMessage += "Please enter a valid number or select the 'Default' option.";
                    MessageBox.Show(errorMessage,
                                    "Invalid Serial Number",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                    return false;
                }
            }
            else
            {
                errorMessage = "The USB serial number is empty." + "\n";
                errorMessage += "Please enter a valid number (0-255) or select the 'Default' option.";
                MessageBox.Show(errorMessage,
                                "Invalid Serial Number",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                return false;
            }
        }
        /// <summary>
        /// Passes only when COM, baud rate and flow control all have text. One message covers
        /// whichever field is missing.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string errorMessage = string.Empty;
            if (UartCom_comboBox.Text.Equals(string.Empty) == false &&
                UartBaudRate_comboBox.Text.Equals(string.Empty) == false &&
                UartFlowControl_comboBox.Text.Equals(string.Empty) == false)
            {
                return true;
            }
            else
            {
                errorMessage = "One or more Uart burning field is empty." + "\n" + "Please enter a valid value for every field in the UART options.";
                MessageBox.Show(errorMessage,
                                "Invalid UART fields",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                return false;
            }
        }
        /// <summary>
        /// Takes the digits after the first "COM" in the recovery port text, so "COM7" gives 7.
        /// Empty text, or text without "COM", gives 0. Anything other than an integer after "COM"
        /// makes int.Parse throw.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (this.InvokeRequired)
            {
                string portString = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    portString = Ports_comboBox.Text;
                });

                if (portString.Equals(string.Empty) == false)
                {
                    int comPortIndex = portString.IndexOf("COM");
                    if (comPortIndex != -1)
                    {
                        portString = portString.Substring(comPortIndex + "COM".Length);
                        return int.Parse(portString);
                    }
                }

                return 0;
            }

            string portString2 = Ports_comboBox.Text;

            if (portString2.Equals(string.Empty) == false)
            {
                int comPortIndex = portString2.IndexOf("COM");
                if (comPortIndex != -1)
                {
                    portString2 = portString2.Substring(comPortIndex + "COM".Length);
                    return int.Parse(portString2);
                }
            }

            return 0;
        }
        /// <summary>
        /// Empty text gives 0. Otherwise the text, one of the integer items from
        /// SetRecoveryBaudrates, is parsed.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            if (this.InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                });

                if (recoveryBaudrateString.Equals(string.Empty) == false)
                {
                    return int.Parse(recoveryBaudrateString);
                }

                return 0;
            }

            string recoveryBaudrateString2 = RecoveryBaudRate_comboBox.Text;
            if (recoveryBaudrateString2.Equals(string.Empty) == false)
            {
                return int.Parse(recoveryBaudrateString2);
            }

            return 0;
        }
        /// <summary>
        /// Invoke passes the arguments through an object array, so a reassigned list reference
        /// would not come back to the caller. The method only adds to the list, and those additions
        /// do reach the caller's list.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate tempMethodPointer = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(tempMethodPointer, new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }
        /// <summary>
        /// Appends first-phase scripts in a fixed order: system header, U-Boot, partition map,
        /// configuration records. Each ticked item adds one path. The system header, partition map
        /// and configuration records paths are temp copies with their send lines rewritten, while
        /// the U-Boot script is added as is.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string scriptPath = string.Empty;
            if (SystemHeader_checkBox.Checked == true)
            {
                // Script 0 is the system header script. Its built-in header names are swapped for
                // the three files in ImagesDirectory.
                scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[0].scriptPath;

                string SystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderImageName);
                string SystemHeaderBackupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderBackupImageName);
                string SystemHeaderD0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderD0ImageName);

                scriptPath = AddSystemHeaderUserImage(SystemHeaderImagePath, SystemHeaderBackupImagePath, SystemHeaderD0ImagePath, scriptPath);

                images.Add(scriptPath);
                // Burning a system header sets these two recovery settings to false and 0.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }
            if (Uboot_checkBox.Checked == true)
            {
                scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[1].scriptPath;
                images.Add(scriptPath);
            }
            if (FlexiblePartitionMap_checkBox.Checked == true)
            {
                scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[2].scriptPath;

                // Starts from the default partition map and switches to a variant depending on the
                // network radios.
                string partitionMapImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);

                // The NB2 pair is hidden when ue_lte_ntn.fw2 is missing, and then only the NB/2G
                // pair decides. When the NB2 pair is shown: NTN alone gives partmap_ntn.bin, NTN
                // with 2G gives partmap_2g_ntn.bin, NB2 with 2G gives partmap_2g.bin, and NB2
                // without 2G keeps partmap.bin. The two pairs sit in different containers, so each
                // pair is its own radio group and one button from each can be checked at once.
                if (NB2_radioButton.Visible == false)
                {
                    if (NB_radioButton.Checked == true)
                    {
                        partitionMapImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
                    }
                    else if (NB_2G_radioButton.Checked == true)
                    {
                        partitionMapImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                    }
                }
                else
                {
                    if (NB2_NTN_radioButton.Checked == true && NB_2G_radioButton.Checked == false)
                    {
                        partitionMapImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtnImageName);
                    }
                    else if (NB2_NTN_radioButton.Checked == true && NB_2G_radioButton.Checked == true)
                    {
                        partitionMapImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtn2gImageName);
                    }
                    else if (NB2_radioButton.Checked == true && NB_2G_radioButton.Checked == true)
                    {
                        partitionMapImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                    }
                }

                scriptPath = AddUserImage(partitionMapImagePath, scriptPath);

                images.Add(scriptPath);
            }
            if (ConfigurationRecords_checkBox.Checked == true)
            {
                string configurationRecordsImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsImageName);
                // Script 12 is rewritten to send ConfigurationRecordsImageName from
                // ImagesDirectory.
                scriptPath = AddUserImage(configurationRecordsImagePath, ApplicationSettings.scriptsForRicekrispiesC03[12].scriptPath);

                images.Add(scriptPath);
            }
        }
        /// <summary>
        /// Uses the same Invoke pattern as the first phase, and the list is filled in place.
        /// </summary>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate tempMethodPointer = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(tempMethodPointer, new object[] { images });
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // The bank to burn comes from ImageBurnToolController.ActiveBank, not from any control
            // on this layout.
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }
        /// <summary>
        /// Builds the second-phase scripts. Items inside the Bank1 block are added only when bank
        /// is Bank1; configuration FS, ISE1 and ISE2 follow for any bank. For each ticked item, the
        /// placeholder selects the stock script or a substituted stock image, and an existing user
        /// file is written into a temp copy of the script. A user path that no longer exists adds
        /// nothing here; VerifyImagesMethod is what reports it.
        /// </summary>
        protected override void GetBankImage(FlashBanks bank, ref List<string> images)
        {
            string scriptPath = string.Empty;

            if (bank == FlashBanks.Bank1)
            {
                if (PMP_checkBox.Checked == true)
                {
                    if (PMP_textBox.Text.Equals("Using Default Image") == true)
                    {
                        // Script indexes into scriptsForRicekrispiesC03 are fixed per item: 13
                        // PMP, 3 application FW, 4 modem FW, 5 modem FW 2, 19 IO Par, 20 modem
                        // system header, 15 PUK2, 22 SFOTA key, 7 configuration FS, 23 ISE1, 24
                        // ISE2.
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(PMP_textBox.Text) == true)
                    {
                        scriptPath = AddUserImage(PMP_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (ApplicationFW_checkBox.Checked == true)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image") == true)
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(ApplicationFW_textbox.Text) == true)
                    {
                        // Add image inside upgrade script
                        scriptPath = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (FWOnly_checkBox.Checked == true)
                {
                    scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath;

                    // The default modem FW always goes through a rewritten copy, even when no
                    // radio changes the name. The radios count only while the NB pair is visible,
                    // that is, when ue_lte_2g.fw exists: NB gives ue_lte.fw and 2G gives
                    // ue_lte_2g.fw.
                    string fwImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);
                    if (NB_radioButton.Visible == true)
                    {
                        if (NB_radioButton.Checked == true)
                        {
                            fwImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
                        }
                        else if (NB_2G_radioButton.Checked == true)
                        {
                            fwImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName);
                        }
                    }

                    if (FWOnly_textBox.Text.Equals("Using Default Image") == true)
                    {
                        scriptPath = AddUserImage(fwImagePath, scriptPath);
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(FWOnly_textBox.Text) == true)
                    {
                        scriptPath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (FW2Only_checkBox.Checked == true)
                {
                    if (FW2Only_textBox.Text.Equals("Using Default Image") == true)
                    {
                        // The stock FW 2 script is used as is, unless the NB2 pair is visible and
                        // NTN is ticked; then ue_lte_ntn.fw2 from ImagesDirectory is substituted.
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath;
                        if (NB2_radioButton.Visible == true && NB2_NTN_radioButton.Checked == true)
                        {
                            var FW2 = Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName);
                            scriptPath = AddUserImage(FW2, ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                        }
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(FW2Only_textBox.Text) == true)
                    {
                        scriptPath = AddUserImage(FW2Only_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (IoPar_checkBox.Checked == true)
                {
                    if (IoPar_textBox.Text.Equals("Using Default Image") == true)
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(IoPar_textBox.Text) == true)
                    {
                        // Add image inside upgrade script
                        scriptPath = AddUserImage(IoPar_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (ModemSystemHeader_checkBox.Checked == true)
                {
                    scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath;

                    // Follows the same choice as the partition map, except that with the NB2 pair
                    // hidden the NB/2G radios count only while they are visible. With both pairs
                    // hidden the default name is kept.
                    string modemSystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);
                    if (NB2_radioButton.Visible == false)
                    {
                        if (NB_radioButton.Visible == true)
                        {
                            if (NB_radioButton.Checked == true)
                            {
                                modemSystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
                            }
                            else if (NB_2G_radioButton.Checked == true)
                            {
                                modemSystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                            }
                        }
                    }
                    else
                    {
                        if (NB2_NTN_radioButton.Checked == true && NB_2G_radioButton.Checked == false)
                        {
                            modemSystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn);
                        }
                        else if (NB2_NTN_radioButton.Checked == true && NB_2G_radioButton.Checked == true)
                        {
                            modemSystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn2g);
                        }
                        else if (NB2_radioButton.Checked == true && NB_2G_radioButton.Checked == true)
                        {
                            modemSystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                        }
                    }

                    if (ModemSystemHeader_textBox.Text.Equals("Using Default Image") == true)
                    {
                        scriptPath = AddUserImage(modemSystemHeaderImagePath, scriptPath);
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(ModemSystemHeader_textBox.Text) == true)
                    {
                        // Add image inside upgrade script
                        scriptPath = AddUserImage(ModemSystemHeader_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (ModemPublicKey_checkBox.Checked == true)
                {
                    // Empty text selects the stock PUK2 script 15, added unchanged.
                    if (ModemPublicKey_textBox.Text.Equals(string.Empty) == true)
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(ModemPublicKey_textBox.Text) == true)
                    {
                        scriptPath = AddUserImage(ModemPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                if (SfpPublicKey_checkBox.Checked == true)
                {
                    // The SFOTA key has no stock variant in this method, so nothing is added
                    // without an existing user file.
                    if (SfpPublicKey_textBox.Text.Equals(string.Empty) == false && File.Exists(SfpPublicKey_textBox.Text) == true)
                    {
                        scriptPath = AddUserImage(SfpPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[22].scriptPath);
                        images.Add(scriptPath);
                    }
                }
            }

            // This sits outside the Bank1 block, so configuration FS and the ISE images are added
            // whichever bank is active.
            if (ConfigurationFS_checkBox.Checked == true)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image") == true)
                {
                    scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath;
                    images.Add(scriptPath);
                }
                else if (File.Exists(ConfigurationFS_textBox.Text) == true)
                {
                    scriptPath = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath);
                    images.Add(scriptPath);
                }
            }
            if (ISE1_checkBox.Checked == true)
            {
                if (ISE1_textBox.Text.Equals(string.Empty) == false && File.Exists(ISE1_textBox.Text) == true)
                {
                    scriptPath = AddUserImage(ISE1_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[23].scriptPath);
                    images.Add(scriptPath);
                }
            }
            if (ISE2_checkBox.Checked == true)
            {
                if (ISE2_textBox.Text.Equals(string.Empty) == false && File.Exists(ISE2_textBox.Text) == true)
                {
                    scriptPath = AddUserImage(ISE2_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[24].scriptPath);
                    images.Add(scriptPath);
                }
            }
        }
        /// <summary>
        /// Copies the script to a new temp file, then replaces every line containing "send" with
        /// "send " plus the given path, through ImageBurnToolController.ReplaceLineInFile. The
        /// original script is untouched, and the temp path is returned for the burn list. Every
        /// send line in the script receives the same image; for example, "send ue_lte.fw" becomes
        /// "send " followed by the chosen file's full path. Read and write errors go back to the
        /// caller.
        /// </summary>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            string tempFilePath = Path.GetTempFileName();

            try
            {
                string contents = File.ReadAllText(scriptPath);
                File.WriteAllText(tempFilePath, contents);

                List<string> detectedLines = new List<string>();
                // Matching lines are collected first and replaced only after the reader is
                // disposed, so the temp file is not held open while ReplaceLineInFile edits it.
                using (StreamReader scriptReader = new StreamReader(tempFilePath))
                {
                    string line = string.Empty;
                    while ((line = scriptReader.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            detectedLines.Add(line);
                        }
                    }
                }

                for (int i = 0; i < detectedLines.Count; i++)
                {
                    string replaceString = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempFilePath, detectedLines[i], replaceString);
                }
            }
            catch
            {
                throw;
            }

            return tempFilePath;
        }
        /// <summary>
        /// Works like AddUserImage but with three targets: each line naming one of the built-in
        /// header files is replaced by a send of its matching file. Lines naming none of them are
        /// left as they are.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            string tempFilePath = Path.GetTempFileName();
            try
            {
                string contents = File.ReadAllText(scriptPath);
                File.WriteAllText(tempFilePath, contents);

                List<string> detectedLines = new List<string>();
                using (StreamReader scriptReader = new StreamReader(tempFilePath))
                {
                    string line = string.Empty;
                    while ((line = scriptReader.ReadLine()) != null)
                    {
                        // The dh0 name begins with the plain header name, so it has to be tested
                        // first, or dh0 lines would be taken for the plain header. The backup name
                        // does not contain the plain one, so those two can be tested in either
                        // order.
                        if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            detectedLines.Add(line);
                        }
                        else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
                        {
                            detectedLines.Add(line);
                        }
                        else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
                        {
                            detectedLines.Add(line);
                        }
                    }
                }
                for (int i = 0; i < detectedLines.Count; i++)
                {
                    // The same precedence applies when choosing the replacement: dh0 comes before
                    // the other two.
                    if (detectedLines[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        string replaceString = "send " + SystemHeaderD0ImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFilePath, detectedLines[i], replaceString);
                    }
                    else if (detectedLines[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        string replaceString = "send " + SystemHeaderBackupImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFilePath, detectedLines[i], replaceString);
                    }
                    else if (detectedLines[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        string replaceString = "send " + SystemHeaderImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFilePath, detectedLines[i], replaceString);
                    }
                }
            }
            catch { throw; }
            return tempFilePath;
        }
        /// <summary>
        /// True when any first-phase item is ticked. Off the UI thread each box is read with its
        /// own Invoke call.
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

                if (sysHeaderChecked == true ||
                    ubootChecked == true ||
                    flexiblePartitionMapChecked == true ||
                    configurationRecordsChecked == true)
                {
                    return true;
                }

                return false;
            }

            if (SystemHeader_checkBox.Checked == true ||
                Uboot_checkBox.Checked == true ||
                FlexiblePartitionMap_checkBox.Checked == true ||
                ConfigurationRecords_checkBox.Checked == true)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Always reads through Invoke. On the UI thread Invoke runs the delegate directly, so this
        /// works from either thread.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string result = string.Empty;
            string selectedDTBName = string.Empty;
            this.Invoke((MethodInvoker)delegate
            {
                selectedDTBName = comboBox.Text;
            });

            result = selectedDTBName;
            return result;
        }

        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate tempMethodPointer = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(tempMethodPointer, RecoveryMode);
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }
        /// <summary>
        /// Sets U-Boot and then the system header to the mode flag. Because the linked check box
        /// handlers copy one box's state to the others, whichever assignment changes a value also
        /// sets system header or U-Boot, IO Par, partition map and configuration records to the
        /// same value.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }
        /// <summary>
        /// Fills the COM list, every BaudRate enum value as an integer item, and every FlowControl
        /// name. SetDefaultValuesForBurning later selects its defaults from these items by exact
        /// text.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();
            var availableBaudRates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>().Select(b => (int)b);
            object[] baudRates = (from p in availableBaudRates select p).Cast<object>().ToArray();
            UartBaudRate_comboBox.Items.AddRange(baudRates.ToArray());

            SetUartTypeNames();

            var availableFlowControl = Enum.GetNames(typeof(CommunicationManager.FlowControl)).Select(b => b);
            object[] flowControl = (from p in availableFlowControl select p).ToArray();
            UartFlowControl_comboBox.Items.AddRange(flowControl.ToArray());
        }
        /// <summary>
        /// Rebuilds the burning COM list from CommunicationManager. Clearing the items also drops
        /// the current selection.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();

            List<string> com = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref com);

            UartCom_comboBox.Items.AddRange(com.ToArray());
        }
        public override string GetComNumberForUart()
        {
            if (this.InvokeRequired)
            {
                string retVal = string.Empty;
                retVal = (string)this.Invoke(new Func<string>(() =>
                {
                    return UartCom_comboBox.Text;
                }));
                return retVal;
            }

            return UartCom_comboBox.Text;
        }
        public override string GetActiveUart()
        {
            return string.Empty;
        }
        /// <summary>
        /// Off the UI thread empty text gives 0. On the UI thread the text is parsed directly, so
        /// an empty selection throws FormatException.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                int retVal = 0;
                retVal = (int)this.Invoke(new Func<int>(() =>
                {
                    return (UartBaudRate_comboBox.Text != string.Empty) ? int.Parse(UartBaudRate_comboBox.Text) : 0;
                }));
                return retVal;
            }

            return int.Parse(UartBaudRate_comboBox.Text);
        }
        /// <summary>
        /// Returns the selected FlowControl name, or empty text when none is chosen.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                string retVal = string.Empty;
                retVal = (string)this.Invoke(new Func<string>(() =>
                {
                    return (UartFlowControl_comboBox.Text != string.Empty) ? UartFlowControl_comboBox.Text : string.Empty;
                }));
                return retVal;
            }

            return UartFlowControl_comboBox.Text;
        }
        public int GetUartTypeNumber()
        {
            return 0;
        }
        /// <summary>
        /// Returns the serial as seven digits with leading zeros: "Default" and unparsable text
        /// both give "0000000", and "42" gives "0000042". Both branches agree, because TryParse
        /// leaves 0 in the output when it fails.
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (this.InvokeRequired)
            {
                string serialNumber7Digits = string.Empty;
                serialNumber7Digits = (string)this.Invoke(new Func<string>(() =>
                {
                    if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }

                    int result = 0;
                    bool resultBool = int.TryParse(Serial_comboBox.Text, out result);

                    return result.ToString("D7");
                }));
                return serialNumber7Digits;
            }

            if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
            {
                return "0000000";
            }

            int result2 = 0;
            bool resultBool2 = int.TryParse(Serial_comboBox.Text, out result2);
            if (resultBool2 == true)
            {
                return result2.ToString("D7");
            }

            return "0000000";
        }
        public override bool IsBurningUartEnabled()
        {
            if (this.InvokeRequired)
            {
                bool result = false;
                result = (bool)this.Invoke(new Func<bool>(() =>
                {
                    return UART_radioButton.Checked;
                }));
                return result;
            }

            return UART_radioButton.Checked;
        }
        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                bool result = false;
                result = (bool)this.Invoke(new Func<bool>(() =>
                {
                    return USB_radioButton.Checked;
                }));
                return result;
            }

            return USB_radioButton.Checked;
        }
        /// <summary>
        /// Order matters here: the recovery baud list must be filled before
        /// SetDefaultRecoveryBaudrate can select 115200 in it. The burning COM probe starts last
        /// and hands control back at its first await.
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
        /// Refreshes only the burning COM list; the recovery port list is refilled through
        /// SetPortsNames.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }
        private void SetUartTypeNames()
        {
        }
        /// <summary>
        /// Setting the box raises SetAndBurn_checkBox_CheckedChanged, which also updates SetAndBurn
        /// when the serial is not "Default".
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
        public bool IsSetAndBurnMode()
        {
            if (this.InvokeRequired)
            {
                bool value = false;
                value = (bool)this.Invoke(new Func<bool>(() =>
                {
                    return  SetAndBurn_checkBox.Checked;
                }));
                return value;
            }

            return SetAndBurn_checkBox.Checked;
        }
        /// <summary>
        /// Stores the flag for the cursor logic, then enables or disables each direct child of
        /// Settings_groupBox. Nested controls follow their container's Enabled state. Off the UI
        /// thread each child costs one Invoke call.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;

            foreach (Control ctrl in Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        // The lambda captures the foreach variable, which is fresh on each pass,
                        // so each Invoke targets its own control.
                        ctrl.Enabled = !burningInProgress;
                    });
                }
                else
                {
                    ctrl.Enabled = !burningInProgress;
                }
            }

            SetLayoutCursor();
        }
        /// <summary>
        /// Restores a saved profile. Boolean.Parse accepts "True" or "False" in any letter case and
        /// throws on anything else. The four linked boxes fire their handlers in turn, so all five
        /// linked boxes end with the ConfigurationRecords value, and then IO Par, which has no
        /// handler, takes its own saved value. Restoring configuration FS as ticked starts the BSP
        /// backup and shows its warning. COM, baud and flow control are restored after the radios,
        /// because checking UART repopulates and clears the COM list.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            this.Uboot_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.Uboot);
            this.SystemHeader_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            this.FlexiblePartitionMap_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);
            this.ConfigurationRecords_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ConfigurationRecords);
            this.ConfigurationRecords_TextBox.Text = selectedProfile.LayoutUserSettings.ConfigurationRecordsImage;
            this.PMP_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.PMP);
            this.PMP_textBox.Text = selectedProfile.LayoutUserSettings.PMPImage;
            this.ApplicationFW_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ApplicationFW);
            this.ApplicationFW_textbox.Text = selectedProfile.LayoutUserSettings.ApplicationFWImage;
            this.FWOnly_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemFW);
            this.FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.ModemFWImage;
            this.FW2Only_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemFW2);
            this.FW2Only_textBox.Text = selectedProfile.LayoutUserSettings.ModemFW2Image;
            this.NB_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.NB);
            this.NB_2G_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.NB_2G);
            this.SfpPublicKey_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.SfpPublicKey);
            this.SfpPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.SfpPublicKeyImage;
            this.ModemPublicKey_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemPublicKey);
            this.ModemPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.ModemPublicKeyImage;
            this.IoPar_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.IoPar);
            this.IoPar_textBox.Text = selectedProfile.LayoutUserSettings.IoParImage;
            this.ModemSystemHeader_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemSystemHeader);
            this.ModemSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.ModemSystemHeaderImage;
            this.ConfigurationFS_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            this.ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;

            this.USB_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            this.UART_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            this.UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            this.UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            this.UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
        }
        /// <summary>
        /// Runs when TG, BZ or SB changes. If one of them is checked and E0 is checked, it asks the
        /// layout manager for that product's E0 layout, advanced or default according to
        /// MainForm.AdvancedMode, and then re-checks ST. Re-checking ST unchecks the other radio,
        /// whose CheckedChanged calls back here; with ST checked no branch matches and the
        /// recursion stops.
        /// </summary>
        private void UpdateLayout(bool userSelection = true)
        {
            if (TG_radioButton.Checked == true)
            {
                if (E0_radioButton.Checked == true)
                {
                    if (MainForm.AdvancedMode == true)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0TGLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0TGLayout());
                    }
                }

                ST_radioButton.Checked = true;
            }
            else if (BZ_radioButton.Checked == true)
            {
                if (E0_radioButton.Checked == true)
                {
                    if (MainForm.AdvancedMode == true)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0BZLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0BZLayout());
                    }
                }

                ST_radioButton.Checked = true;
            }
            else if (SB_radioButton.Checked == true)
            {
                if (E0_radioButton.Checked == true)
                {
                    if (MainForm.AdvancedMode == true)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0SBLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0SBLayout());
                    }
                }

                ST_radioButton.Checked = true;
            }
        }
        /// <summary>
        /// Shows or hides the three PUK2 controls. When they are shown, the phase-two panel scrolls
        /// to its end, where these controls sit lowest, before the panel lays out and the layout
        /// repaints.
        /// </summary>
        public override void ToggleSecureRomBoot(bool on)
        {
            ModemPublicKey_checkBox.Visible = on;
            ModemPublicKey_textBox.Visible = on;
            ModemPublicKey_button.Visible = on;

            if (on == true)
            {
                PhaseTwo_panel.VerticalScroll.Value = PhaseTwo_panel.VerticalScroll.Maximum;
                PhaseTwo_panel.PerformLayout();
            }

            this.Update();
        }
        internal override string GetSystemheaderFileName()
        {
            return SystemHeaderImageName;
        }
        internal override bool IsSystemHeaderSelected()
        {
            return SystemHeader_checkBox.Checked;
        }
        #endregion

        #region Events
        /// <summary>
        /// The four linked boxes (system header, U-Boot, partition map, configuration records) each
        /// have a handler like this one, which copies the changed box's state to the other three
        /// and to IO Par. The chained assignment runs right to left. Each box that actually changes
        /// raises its own handler, which writes the same values again and so stops. IO Par has no
        /// such handler, so ticking it alone changes nothing else.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox uboot = Uboot_checkBox;
            CheckBox ioPar = IoPar_checkBox;
            uboot.Checked = ioPar.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked = SystemHeader_checkBox.Checked;
        }
        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox sysHeader = SystemHeader_checkBox;
            CheckBox ioPar = IoPar_checkBox;
            sysHeader.Checked = ioPar.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked = Uboot_checkBox.Checked;
        }
        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox sysHeader = SystemHeader_checkBox;
            CheckBox ioPar = IoPar_checkBox;
            sysHeader.Checked = ioPar.Checked = Uboot_checkBox.Checked = ConfigurationRecords_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked;
        }
        private void ConfigurationRecords_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox sysHeader = SystemHeader_checkBox;
            CheckBox ioPar = IoPar_checkBox;
            sysHeader.Checked = ioPar.Checked = Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked;
        }
        /// <summary>
        /// Ticking starts MainForm.BackupBSPFiles(false) on a new thread and warns that BSP files
        /// will be overwritten; the message box does not wait for the backup to finish. Unticking
        /// does nothing.
        /// </summary>
        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked == true)
            {
                new Thread(() =>
                {
                    MainForm.BackupBSPFiles(false);
                }).Start();

                string tempString = "This will overwrite the BSP files!";
                MessageBox.Show(tempString, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void ApplicationFW_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }
        private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }
        /// <summary>
        /// Shows the hovered text box's full path through SetTextBoxTooltip, as the other text box
        /// hover handlers do.
        /// </summary>
        private void ConfigurationFS_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }
        /// <summary>
        /// Shows a fixed explanation instead of the box text, placed by SetCheckBoxTooltip.
        /// </summary>
        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            string toolTip = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, toolTip);
        }
        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);
            e.DrawBackground();

            using (SolidBrush br = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string toolTip = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(toolTip, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }
        /// <summary>
        /// Hides any tooltip left on the recovery port box once its list closes.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }
        /// <summary>
        /// With "Default" selected the box is forced off. That assignment re-enters this handler,
        /// which sets false again without a change and returns, leaving SetAndBurn as it was.
        /// Otherwise the flag follows the box.
        /// </summary>
        private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Serial_comboBox.Text.Equals("Default"))
            {
                SetAndBurn_checkBox.Checked = false;
                return;
            }

            SetAndBurn = SetAndBurn_checkBox.Checked;
        }
        /// <summary>
        /// Only choosing the "Default" item clears Set And Burn; other changes leave the box alone.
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
        /// Reapplies the cursor for the current burning state whenever the pointer rests over the
        /// settings group.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }
        /// <summary>
        /// Mirror of FillUpUserSettings. bool.ToString writes "True" or "False", which
        /// Boolean.Parse reads back.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.Uboot = this.Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = this.SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = this.FlexiblePartitionMap_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFW = this.ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = this.ApplicationFW_textbox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecords = this.ConfigurationRecords_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecordsImage = this.ConfigurationRecords_TextBox.Text.ToString();
            selectedProfile.LayoutUserSettings.PMP = this.PMP_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.PMPImage = this.PMP_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW = this.FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFWImage = this.FWOnly_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.NB = this.NB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.NB_2G = this.NB_2G_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoPar = this.IoPar_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoParImage = this.IoPar_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeader = this.ModemSystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeaderImage = this.ModemSystemHeader_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2 = this.FW2Only_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2Image = this.FW2Only_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKey = this.SfpPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKeyImage = this.SfpPublicKey_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemPublicKey = this.ModemPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemPublicKeyImage = this.ModemPublicKey_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFS = this.ConfigurationFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFSImage = this.ConfigurationFS_textBox.Text.ToString();

            selectedProfile.LayoutUserSettings.UsbSelection = this.USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = this.UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = this.UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = this.UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = this.UartFlowControl_comboBox.Text.ToString();
        }
        /// <summary>
        /// Only D0 is wired to this handler. When D0 becomes checked it asks the layout manager for
        /// the D0 layout of the checked product: TG and BZ get their own layouts, and any other
        /// product, ST or SB, gets the TG one. Advanced or default follows MainForm.AdvancedMode.
        /// E0 is then re-checked, which unchecks D0 and calls back here; with D0 unchecked only the
        /// E0 assignment runs, and it changes nothing.
        /// </summary>
        private void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (D0_radioButton.Checked == true)
            {
                if (TG_radioButton.Checked == true)
                {
                    if (MainForm.AdvancedMode == true)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
                    }
                }
                else if (BZ_radioButton.Checked == true)
                {
                    if (MainForm.AdvancedMode == true)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0BZLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0BZLayout());
                    }
                }
                else
                {
                    if (MainForm.AdvancedMode == true)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
                    }
                }
            }

            E0_radioButton.Checked = true;
        }
        /// <summary>
        /// TG, BZ and SB share this handler; ST has none, so checking ST starts no layout change.
        /// </summary>
        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// The browse handlers discard exceptions from the dialog helper, and a failed browse
        /// leaves the text unchanged.
        /// </summary>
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
        private void IoPar_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }
        private void ModemSystemHeader_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// The port refresh is handed to the main form through the layout manager.
        /// </summary>
        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        /// <summary>
        /// Shows the NB/2G pair only when ue_lte_2g.fw is present in ImagesDirectory, and the
        /// NB2/NTN pair only when ue_lte_ntn.fw2 is present. These Visible values steer the image
        /// choices in both burn phases.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_E0_ST_Load(object sender, EventArgs e)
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
        /// Repeats the Load checks each time visibility changes, so files added to the images
        /// directory later show up when the layout is shown again.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_E0_ST_VisibleChanged(object sender, EventArgs e)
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
        /// Runs on every repaint. With auto-detection on, SetDefaultComForBurning starts a probe
        /// only while no COM is chosen, so repaints after a match do not rescan.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_E0_ST_Paint(object sender, PaintEventArgs e)
        {
            if (String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase) == true)
            {
                SetDefaultComForBurning();
            }
        }
        #endregion

        #region Delegates
        /// <summary>
        /// Delegate types used with Invoke to run the matching methods on the UI thread. The ref
        /// list delegates are invoked with an object array, so only in-place changes to the list
        /// reach the caller.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        private delegate void SetFontColorsDelegate(Color color);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        private delegate bool VerifyAnySelectionDelegate();
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();
        private delegate bool VerifyImagesDelegate();
        #endregion

        /// <summary>
        /// Applies one fore color to the listed labels, boxes, buttons and groups, and goes through
        /// Invoke when called off the UI thread.
        /// </summary>
        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate tempMethodPointer = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(tempMethodPointer, color);
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }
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
            FW2Only_checkBox.ForeColor = color;
            IoPar_checkBox.ForeColor = color;
            IoPar_button.ForeColor = color;
            ModemSystemHeader_checkBox.ForeColor = color;
            ModemSystemHeader_button.ForeColor = color;
            ModemPublicKey_checkBox.ForeColor = color;
            SfpPublicKey_checkBox.ForeColor = color;
            ConfigurationFS_checkBox.ForeColor = color;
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
            ISE1_checkBox.ForeColor = color;
            ISE2_checkBox.ForeColor = color;
            ISE1_button.ForeColor = color;
            ISE2_button.ForeColor = color;
        }
        /// <summary>
        /// AppStarting cursor while a burn runs and the default cursor otherwise; the flag is set
        /// by ApplyControlsChangesWhileBurning.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (this.InvokeRequired)
            {
                if (burningProcessInProgress == true)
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
                if (burningProcessInProgress == true)
                {
                    this.Cursor = Cursors.AppStarting;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #region ISE
        /// <summary>
        /// ISE paths come only from browsing. The fields start empty, and VerifyImagesMethod
        /// requires a path whenever the box is ticked.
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
        #endregion

        #region Drag Drop
        /// <summary>
        /// Accepts only file drops, with the Move effect; anything else is refused.
        /// </summary>
        private void SetDragEnter(DragEventArgs e)
        {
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
        /// Takes exactly one dropped path, and more than one shows a warning. A path whose
        /// attributes equal Directory is refused with a warning. Otherwise the path becomes the
        /// text box text with no File.Exists check.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length == 1)
                {
                    FileAttributes attr = File.GetAttributes(files[0]);
                    if (attr != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        string errorMessage = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(errorMessage,
                                "Warning",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    string errorMessage = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(errorMessage,
                                "Warning",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                }
            }
        }
        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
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

        /// <summary>
        /// Passes the drop to the shared helper with the sender as the target text box.
        /// </summary>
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
        /// Both transport radios share ToggleBurningOptions. CheckedChanged fires on the radio
        /// being checked and on the one being unchecked, so it runs twice per switch and the COM
        /// list is rebuilt each time UART ends up selected.
        /// </summary>
        private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ToggleBurningOptions();
        }

        private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ToggleBurningOptions();
        }

        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            string text = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);
            e.DrawBackground();

            using (SolidBrush br = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string toolTip = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(toolTip, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(UartCom_comboBox);
        }

        private void ROMPublicKey_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ModemPublicKey_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void SfpPublicKey_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }
        #endregion
    }
}
