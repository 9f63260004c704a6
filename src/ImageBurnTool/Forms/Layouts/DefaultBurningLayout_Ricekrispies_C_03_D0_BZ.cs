/*
 * Builds a WinForms layout where the user picks flash images, the USB or UART transport and the
 * recovery port and baud rate, and turns those picks into lists of script file paths. The
 * constructor creates the controls, fills the USB and UART lists, selects UART, applies default
 * baud and flow-control values and starts a background probe of the serial ports. Public overrides
 * called off the UI thread send their control reads and writes to the UI thread through Invoke.
 * The first-phase list covers system header, U-Boot, partition map and config records; the
 * second-phase list covers the bank images, Configuration FS and the MCU system header. A
 * user-chosen path is written into a temporary copy of the matching template script by replacing
 * its "send" lines. The static image-name properties are shared by every instance and choose which
 * default files those scripts receive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using ImageBurnTool.Classes;
using CommunicationManager = ImageBurnTool.Classes.CommunicationManager;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Each control of the layout is a designer field, and most controls are read directly as they
    /// stand, so the layout's state lives in the controls and not in separate fields.
    /// </summary>
    public class DefaultBurningLayout_Ricekrispies_C_03_D0_BZ : BaseLayout
    {
        /// <summary>
        /// The three system-header names are joined with ApplicationSettings.ImagesDirectory when
        /// System Header is ticked and then written into the first-phase script. Because they are
        /// static, changing one affects every instance of this layout.
        /// </summary>
        public static string SystemHeaderImageName { get; set; } = "system_header_alt1250_D0_BZ.bin";
        public static string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1250_D0_BZ.bin";
        public static string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1250_D0_BZ.bin";
        public static string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1250_D0_BZ.bin";
        /// <summary>
        /// The partition map names are picked from the two radio groups in
        /// GetImagesForFirstPhaseMethod. The default and the NB name hold the same file name, so
        /// picking the NB variant gives the same file as leaving the default.
        /// </summary>
        public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";
        public static string PartitionMapNbNtnImageName { get; set; } = "partmap_ntn.bin";
        public static string PartitionMapNbNtn2gImageName { get; set; } = "partmap_2g_ntn.bin";
        /// <summary>
        /// The modem FW names go into the template script that FWOnly uses. The NB and default
        /// names are equal, and the 2G name is chosen only while the NB/2G radio pair is visible.
        /// </summary>
        public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
        public static string FwNbImageName { get; set; } = "ue_lte.fw";
        public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";
        /// <summary>
        /// The Load and VisibleChanged handlers look for this file's existence in the images
        /// directory. If it is there they show the NB2/NTN radio pair, and that pair's visibility
        /// then selects the NTN variants in the image lists.
        /// </summary>
        public static string Fw2NbNtnImageName { get; set; } = "ue_lte_ntn.fw2";
        /// <summary>
        /// The modem system header names are chosen in GetBankImage in the same way as the
        /// partition map names. The default and NB names are equal here too.
        /// </summary>
        public static string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1250.bin";
        public static string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1250.bin";
        public static string ModemSystemHeaderNbNtn { get; set; } = "system_header_modem_ntn_alt1250.bin";
        public static string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1250.bin";
        public static string ModemSystemHeaderNbNtn2g { get; set; } = "system_header_modem_2g_ntn_alt1250.bin";

        /// <summary>
        /// Set to true by VerifyBurningUsbFieldsMethod when the serial number is valid and Set And
        /// Burn is ticked. The checkbox handler also copies the checkbox state into it when the
        /// serial is not "Default".
        /// </summary>
        public bool SetAndBurn { get; set; }
        /// <summary>
        /// In this class it is only assigned false, in SetUsbFields.
        /// </summary>
        public bool SerialNumberWasSet { get; set; }
        /// <summary>
        /// These template names are searched for inside the system header script. The D0 name
        /// contains the plain header name as a prefix, so AddSystemHeaderUserImage tests the D0
        /// name first. Otherwise a D0 line would be taken for a plain header line.
        /// </summary>
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1250";
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1250";
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1250.dh0.bin";
        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";

        /// <summary>
        /// These delegate types let Control.Invoke run the matching ...Method on the UI thread and
        /// hand back its result. For the image-list delegates, additions reach the caller because
        /// the same List object is passed through the argument array.
        /// </summary>
        private delegate bool VerifyImagesDelegate();
        private delegate bool VerifyAnySelectionDelegate();
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        private delegate void SetFontColorsDelegate(Color color);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();

        /// <summary>
        /// Copied from ApplyControlsChangesWhileBurning. SetLayoutCursor reads it to choose between
        /// the busy cursor and the normal cursor.
        /// </summary>
        private bool burningProcessInProgress;

        /// <summary>
        /// Used to switch the host to another chip or product layout through updateVersionDelegate,
        /// and to reach the main form for a port refresh.
        /// </summary>
        ImageBurnTool.Classes.LayoutManager layoutManager;

        public DefaultBurningLayout_Ricekrispies_C_03_D0_BZ(ImageBurnTool.Classes.LayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
            // InitializeComponent must run before AdditionalInitialization because every step
            // there touches controls that InitializeComponent creates.
            InitializeComponent();

            AdditionalInitialization();

        }

        /// <summary>
        /// The lists are filled before the defaults are selected, because FindStringExact can only
        /// select an item that is already in the list. Setting UART raises
        /// UART_radioButton_CheckedChanged when it changes the value. The explicit
        /// ToggleBurningOptions call sets the enabled state even if UART was already checked.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningOptionsFields();
            UART_radioButton.Checked = true;
            ToggleBurningOptions();
            SetDefaultValuesForBurning();
        }

        /// <summary>
        /// Enables the controls of the transport that is checked and disables the other transport's
        /// group. The USB branch does not touch Serial_comboBox, SerialNumber_label or
        /// SetAndBurn_checkBox, so they keep whatever enabled state the UART branch gave them.
        /// </summary>
        private void ToggleBurningOptions()
        {
            if (USB_radioButton.Checked == true)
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
                // Each switch to UART rescans the ports. Clearing the list drops the selected
                // port, so the COM text becomes empty and the Paint-driven auto-detection can pick
                // a port again.
                PopulateComPortsCombobox();
            }
        }

        /// <summary>
        /// Only fills the lists and resets the USB state; nothing here selects a port.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }

        /// <summary>
        /// In batch mode nothing is preselected and no port probe starts, so the UART, flow-control
        /// and recovery fields keep what the designer and earlier setup gave them.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode == true)
            {
                return;
            }

            // SetDefaultComForBurning is async void, so the thread-pool task ends at the method's
            // first await, and this call does not wait for the scan.
            Task.Run(() => { SetDefaultComForBurning(); });
            // The baud list holds boxed ints, so the enum value formatted with "D" (for example
            // "921600") is the exact text to match. FindStringExact returns -1 when that text is
            // missing, and -1 leaves nothing selected.
            string baudrate = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(baudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());

            // The recovery list is empty at construction and later holds only 115200 to 460800. At
            // that point this lookup finds no "921600" item and leaves nothing selected;
            // SetDefaultRecoveryBaudrate later selects 115200.
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudrate);
        }

        /// <summary>
        /// Probes each serial port for a device prompt and, on the first match, selects that port
        /// in both the UART and recovery lists. It is reached from construction, from
        /// SetRecoveryDefaultValues and from every Paint while auto-detection is on. It scans only
        /// while the UART COM text is empty, so once a port is selected later calls return at once.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            // The setting is compared case-insensitively, so "TRUE" or "True" also turns
            // auto-detection on; any other value, null included, turns it off.
            if (!string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            if (UartCom_comboBox.Text.Equals(string.Empty))
            {
                await Task.Run(async () =>
                {
                    bool portFound = false;
                    try
                    {
                        // Batch mode is checked again here because this method is also called
                        // directly, not only through SetDefaultValuesForBurning.
                        if (Program.BatchMode == true)
                        {
                            return;
                        }
                        
                        List<string> portsNames = new List<string>();
                        CommunicationManager.GetCommunicationPortsNames(ref portsNames);

                        // Ports are tried in the order GetCommunicationPortsNames returns them.
                        // After a match, portFound makes the rest of the loop skip its ports
                        // without opening them.
                        if (portsNames.Count > 0)
                        {
                            foreach (string portName in portsNames)
                            {
                                if (portFound == false)
                                {
                                    // A fixed 115200 baud and a 50 ms read timeout are used for
                                    // probing only; the burn baud rate from the UART list plays no
                                    // part here.
                                    SerialPort serialPort = new SerialPort(portName);
                                    serialPort.ReadTimeout = 50;
                                    serialPort.BaudRate = 115200;

                                    // Task.Run only uses the token to skip a task that has not
                                    // started yet. Once Open is running, the await waits for it to
                                    // return, however long that takes.
                                    CancellationTokenSource cts = new CancellationTokenSource();
                                    var cancellationToken = cts.Token;
                                    cts.CancelAfter(200);
                                    await Task.Run(() =>
                                    {
                                        OpenComOnDifferentThread(serialPort);
                                    }, cancellationToken);
                                    // The short pause gives the port time to settle after Open,
                                    // before IsOpen is checked and the prompt is written.
                                    Thread.Sleep(20);

                                    // A port that failed to open stays closed. It is skipped
                                    // without a close call and the loop moves on to the next name.
                                    if (serialPort.IsOpen)
                                    {
                                        bool isChipFound = IsDesignatedPort(serialPort);
                                        if (isChipFound)
                                        {
                                            // The probe runs on a pool thread, so the combo boxes
                                            // are set through Invoke. FindStringExact gives -1 if
                                            // the port name is not in a list, and that clears the
                                            // selection.
                                            if (this.InvokeRequired)
                                            {
                                                this.Invoke(new MethodInvoker(() =>
                                                {
                                                    UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                                    Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
                                                }));
                                            }
                                            else
                                            {
                                                UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                                Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
                                            }
                                            portFound = true;
                                        }

                                        // Every port that opened is closed, matched or not, and
                                        // the close runs on its own thread so the scan does not
                                        // wait for it.
                                        CloseSerialPort(serialPort);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        //ignored
                    }
                });
            }
        }

        /// <summary>
        /// Takes object so it can be handed a SerialPort from a lambda. An Open failure is
        /// swallowed, and the caller sees it only as IsOpen being false.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                var port = serialPort as SerialPort;
                port.Open();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Closing runs on a new thread that nobody joins, so the caller goes on at once and any
        /// exception from Close is dropped.
        /// </summary>
        public void CloseSerialPort(SerialPort com)
        {
            var closePortThread
                = new Thread(() =>
                {
                    try
                    {
                        com.Close();
                    }
                    catch
                    {
                        
                    }
                });
            closePortThread.Start();
        }

        /// <summary>
        /// Decides whether a port answers like the target device. It sends a line break, waits 20
        /// ms and reads whatever has arrived. "Boot&gt;" counts at once. A shell-like reply leads
        /// to a "chipinfo" command, whose answer must contain "ALT". Example: a reply of "# " sends
        /// chipinfo, and a chipinfo answer without "ALT" returns false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                // A write that cannot finish within 20 ms throws a TimeoutException, and the catch
                // turns it into false.
                serialPort.WriteTimeout = 20;

                // WriteLine appends SerialPort.NewLine, which is "\n" by default, after the given
                // "\r\n".
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);
                
                // ReadExisting returns only what is already buffered after the 20 ms pause, so a
                // slower reply reads as a non-match.
                string resultFromPort = serialPort.ReadExisting();
                if (resultFromPort.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                // The "Boot>" case has already returned, so a reply reaching this test is one of
                // the other prompt forms or an error line from a shell.
                if (resultFromPort.IndexOf(":/>") != -1
                    || resultFromPort.IndexOf(">") != -1
                    || resultFromPort.IndexOf("#") != -1
                    || resultFromPort.IndexOf("Unknown command") != -1)
                {
                    string chipInfoRes = string.Empty;
                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    chipInfoRes = serialPort.ReadExisting();
                    if (chipInfoRes.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // Reached when no prompt matched, when chipinfo lacked "ALT", or when a write or read
            // threw.
            return false;
        }

        /// <summary>
        /// The serial list holds only "Default"; other serial numbers are typed into the editable
        /// combo box. Both USB flags start false.
        /// </summary>
        private void SetUsbFields()
        {
            List<string> serialNumbers = new List<string>();
            serialNumbers.Add("Default");
            Serial_comboBox.Items.AddRange(serialNumbers.Cast<Object>().ToArray());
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
        /// Copies the chosen path into the box only when the dialog returns OK, so Cancel leaves
        /// the current path or placeholder as it was.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();

            DialogResult result =  Advanced_openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string filepath =  Advanced_openFileDialog.FileName;
                try
                {
                    textBox.Text = filepath;
                    return;
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Adds each ancestor's Location to the control's own Location until a Form is reached.
        /// Example: ModemSystemHeader_textBox at (249,130) in PhaseTwo_panel (3,22),
        /// GroupBank1_groupBox (19,200) and Settings_groupBox (0,0) gives (271,352) plus this
        /// layout's own offset in the form. The control must have a Form ancestor, because the loop
        /// dereferences each parent.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point pos = ctrl.Location;
            Control parent;
            for (parent = ctrl.Parent; !(parent is Form); parent = parent.Parent) {
                pos.Offset(parent.Location.X, parent.Location.Y);
            }
            return pos;
        }

        /// <summary>
        /// The placeholder gets no tooltip. Any real path is shown for 2000 ms, 120 pixels above
        /// the box's computed position.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            TextBox tb = (TextBox)sender;
            var imageFilePath = tb.Text;

            if (!string.Equals(imageFilePath,"Using Default Image"))
            {
                Point p2 = GetPositionInForm(tb);
                Advanced_toolTip.Show(imageFilePath, this, p2.X, p2.Y - 120, 2000);
            }
        }

        private void SetCheckBoxTooltip(object sender,string tooltip)
        {
            CheckBox cb = (CheckBox)sender;
            Point p2 = GetPositionInForm(cb);
            Advanced_toolTip.Show(tooltip, this, p2.X, p2.Y - 120, 2000);
        }

        /// <summary>
        /// The flag works in reverse: true hides the Recovery group and false shows it.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (this.InvokeRequired)
            {
                if (on)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        Recovery_groupBox.Visible = false;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        Recovery_groupBox.Visible = true;
                    }));
                }
            }
            else
            {
                if(on)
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
        /// Off the UI thread the clear and the add are two separate Invokes, so the list is empty
        /// for a moment between them. Clearing also drops the current recovery-port selection.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    Ports_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    Ports_comboBox.Items.AddRange(portsNames);
                }));
            }
            else
            {
                Ports_comboBox.Items.Clear();
                Ports_comboBox.Items.AddRange(portsNames);
            }
        }

        /// <summary>
        /// Keeps only enum values from 115200 to 460800 inclusive. For example 115200 and 460800
        /// stay and 921600 is dropped. Values are boxed ints, so the list shows plain numbers that
        /// GetRecoveryBaudrate can parse.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            var baudrates = ((CommunicationManager.BaudRate[])Enum.GetValues(typeof(CommunicationManager.BaudRate)))
                .Select(b => (int)b).Where(b => (b <= 460800 && b >= 115200)).Cast<Object>().ToArray();

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    RecoveryBaudRate_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
                }));
            }
            else
            {
                RecoveryBaudRate_comboBox.Items.Clear();
                RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
            }
        }

        /// <summary>
        /// "115200" is found only if SetRecoveryBaudrates has already filled the list, which is why
        /// SetRecoveryDefaultValues calls that first.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            string baudRate = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudRate);
                }));
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudRate);
            }

        }

        /// <summary>
        /// ResetFields is called directly in both branches because it does its own marshalling to
        /// the UI thread. The additional-values hook that follows has an empty body.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {

            if (this.InvokeRequired)
            {
                ResetFields();
                this.Invoke(new MethodInvoker(() =>
                {
                    ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    FW2Only_textBox.BackColor = FW2Only_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    IoPar_textBox.BackColor = IoPar_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    ROMPublicKey_textBox.BackColor = ROMPublicKey_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    MCU_textBox.BackColor = MCU_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
                }));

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
                ROMPublicKey_textBox.BackColor = ROMPublicKey_textBox.BackColor;
                MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor;
                MCU_textBox.BackColor = MCU_textBox.BackColor;
                ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;

                ApplyAdditionalLayoutValues();
            }

        }

        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Reads u-boot.bin from the images directory as text and looks for the
        /// "mtdparts=alt12xx_sflash:" marker. It then searches the first 256 characters from that
        /// marker for "modem_fw", and if that name is absent it disables the Modem FW 1 controls. A
        /// missing file or marker leaves the controls unchanged. So does a marker followed by fewer
        /// than 256 characters, because Substring then throws into the catch.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                string ubootFilePath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(ubootFilePath))
                {
                    string ubootData = File.ReadAllText(ubootFilePath);
                    int index = ubootData.IndexOf("mtdparts=alt12xx_sflash:");
                    if(index != -1)
                    {
                        ubootData = ubootData.Substring(index);
                        ubootData = ubootData.Substring(0, 256);
                        index = ubootData.IndexOf("modem_fw");
                        if (index == -1)
                        {
                            FWOnly_checkBox.Enabled = false;
                            FWOnly_textBox.Enabled = false;
                        }
                    }
                }
            }
            catch(Exception e)
            {
                //ignored
            }
        }

        /// <summary>
        /// Returns the widest file name in pixels, measured in the combo box's font. An empty array
        /// returns 0.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            int maxLength = 0;
            int nameLength = 0;

            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                nameLength = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (nameLength > maxLength)
                {
                    maxLength = nameLength;
                }
            }

            return maxLength;
        }

        /// <summary>
        /// Fields that have a default image get the exact placeholder text "Using Default Image",
        /// which the verification and image-list code compare against. PUK1, MCU System Header and
        /// MCU have no default, so they are emptied, and a checked one with an empty box fails
        /// verification.
        /// </summary>
        public override void ResetFields()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    ConfigurationRecords_TextBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    PMP_textBox.Text = "Using Default Image";
                }));


                this.Invoke(new MethodInvoker(() =>
                {
                    ApplicationFW_textbox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    FWOnly_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    FW2Only_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    IoPar_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    ModemSystemHeader_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    ROMPublicKey_textBox.Text = string.Empty;
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    MCUSystemHeader_textBox.Text = string.Empty;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    MCU_textBox.Text = string.Empty;
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    ConfigurationFS_textBox.Text = "Using Default Image";
                }));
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
                ROMPublicKey_textBox.Text = string.Empty;
                MCUSystemHeader_textBox.Text = string.Empty;
                MCU_textBox.Text = string.Empty;
                ConfigurationFS_textBox.Text = "Using Default Image";
            }
        }

        /// <summary>
        /// Off the UI thread the check runs through Invoke and its boxed bool is unboxed.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                VerifyAnySelectionDelegate verifyAnySelectioDelegate = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                bool anySelection = (bool)this.Invoke(verifyAnySelectioDelegate, new object[] { });
                if (anySelection)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return VerifyAnyFieldSelection();
            }
        }

        /// <summary>
        /// Tests the four first-phase checkboxes first and then falls back to the second-phase
        /// checks in VerifySelection. It is true if any checkbox in either group is ticked.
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
        /// Counts the second-phase and Configuration FS checkboxes. A ticked PUK1 counts even when
        /// ToggleSecureRomBoot has hidden it.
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
            if (FW2Only_checkBox.Checked)
            {
                return true;
            }
            if (ROMPublicKey_checkBox.Checked)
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

            if (MCUSystemHeader_checkBox.Checked)
            {
                return true;
            }

            if (MCU_checkBox.Checked)
            {
                return true;
            }

            if (ConfigurationFS_checkBox.Checked)
            {
                return true;
            }

            return false;
        }

        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                VerifyImagesDelegate verifyImagesDelegate = new VerifyImagesDelegate(VerifyImagesMethod);
                bool status = (bool)this.Invoke(verifyImagesDelegate, new object[] { });
                return status;
            }
            else
            {
                return VerifyImagesMethod();
            }
        }

        /// <summary>
        /// Stops at the first checked item whose file is missing and shows one error box for it. An
        /// item that still shows the placeholder skips the file check, because its default script
        /// is used instead. Example: a ticked Modem FW 2 with a path to a deleted file returns
        /// false before IO Par is looked at.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (ConfigurationRecords_checkBox.Checked && !ConfigurationRecords_TextBox.Text.Equals("Using Default Image") && !File.Exists(ConfigurationRecords_TextBox.Text))
            {
                string missingImageFileMsg = "Could not find the following image file: \n" + ConfigurationRecords_TextBox.Text;
                System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (PMP_checkBox.Checked && !PMP_textBox.Text.Equals("Using Default Image") && !File.Exists(PMP_textBox.Text))
            {
                string missingImageFileMsg = "Could not find the following image file: \n" + PMP_textBox.Text;
                System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ApplicationFW_checkBox.Checked && !ApplicationFW_textbox.Text.Equals("Using Default Image") && !File.Exists(ApplicationFW_textbox.Text))
            {
                string missingImageFileMsg = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
                System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (FWOnly_checkBox.Checked && !FWOnly_textBox.Text.Equals("Using Default Image") && !File.Exists(FWOnly_textBox.Text))
            {
                string missingImageFileMsg = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (FW2Only_checkBox.Checked && !FW2Only_textBox.Text.Equals("Using Default Image") && !File.Exists(FW2Only_textBox.Text))
            {
                string missingImageFileMsg = "Could not find the following image file: \n" + FW2Only_textBox.Text;
                System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (IoPar_checkBox.Checked && !IoPar_textBox.Text.Equals("Using Default Image") && !File.Exists(IoPar_textBox.Text))
            {
                string missingImageFileMsg = "Could not find the following image file: \n" + IoPar_textBox.Text;
                System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            if (ModemSystemHeader_checkBox.Checked && !ModemSystemHeader_textBox.Text.Equals("Using Default Image") && !File.Exists(ModemSystemHeader_textBox.Text))
            {
                string missingImageFileMsg = "Could not find the following image file: \n" + ModemSystemHeader_textBox.Text;
                System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // PUK1, MCU System Header and MCU have no placeholder, so when ticked an empty box is
            // an error of its own, with a message that asks for a file.
            if (ROMPublicKey_checkBox.Checked)
            {
                if (!ROMPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ROMPublicKey_textBox.Text))
                    {
                        string missingImageFileMsg = "Could not find the following image file: \n" + ROMPublicKey_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string missingImageFileMsg = "A 'PUK1' image is required!" + System.Environment.NewLine;
                    missingImageFileMsg += "Please specify one and try again." + System.Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (MCUSystemHeader_checkBox.Checked)
            {
                if (!MCUSystemHeader_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCUSystemHeader_textBox.Text))
                    {
                        string missingImageFileMsg = "Could not find the following image file: \n" + MCUSystemHeader_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string missingImageFileMsg = "A 'MCU System Header' image is required!" + System.Environment.NewLine;
                    missingImageFileMsg += "Please specify one and try again." + System.Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (MCU_checkBox.Checked)
            {
                if (!MCU_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCU_textBox.Text))
                    {
                        string missingImageFileMsg = "Could not find the following image file: \n" + MCU_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string missingImageFileMsg = "A 'MCU' image is required!" + System.Environment.NewLine;
                    missingImageFileMsg += "Please specify one and try again." + System.Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (ConfigurationFS_checkBox.Checked && !ConfigurationFS_textBox.Text.Equals("Using Default Image") && !File.Exists(ConfigurationFS_textBox.Text))
            {
                string missingImageFileMsg = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
                System.Windows.Forms.MessageBox.Show(missingImageFileMsg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The port is checked before the baud rate, and the first failure returns, so at most one
        /// warning appears.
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

        /// <summary>
        /// Off the UI thread only the combo text is read through Invoke; the warning box is shown
        /// from the calling thread.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            string fieldValue;

            if (this.InvokeRequired)
            {
                fieldValue = string.Empty;

                fieldValue = string.Empty;
                this.Invoke(new MethodInvoker(() =>
                {
                    fieldValue = Ports_comboBox.Text;
                }));
                if (fieldValue == string.Empty)
                {
                    string RecoveryFieldPortInvalidMsg = "Missing recovery port." + "\n"
                                                                   + "Please select one from the dropdown list.";
                    System.Windows.Forms.MessageBox.Show(RecoveryFieldPortInvalidMsg, "Missing Recovery Port",
                                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    string RecoveryFieldPortInvalidMsg = "Missing recovery port." + "\n"
                                                         + "Please select one from the dropdown list.";
                    System.Windows.Forms.MessageBox.Show(RecoveryFieldPortInvalidMsg, "Missing Recovery Port",
                                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        private bool VerifyRevoceryBaudrateField()
        {
            string fieldValue;

            if (this.InvokeRequired)
            {
                fieldValue = string.Empty;

                fieldValue = string.Empty;
                this.Invoke(new MethodInvoker(() =>
                {
                    fieldValue = RecoveryBaudRate_comboBox.Text;

                }));
                if (fieldValue == string.Empty)
                {
                    string RecoveryFieldBaudrateInvalidMsg = "Missing recovery's baudrate." + "\n"
                                                                   + "Please select one from the dropdown list.";
                    System.Windows.Forms.MessageBox.Show(RecoveryFieldBaudrateInvalidMsg, "Missing Recovery's Baudrate",
                                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string RecoveryFieldBaudrateInvalidMsg = "Missing recovery's baudrate." + "\n"
                                                         + "Please select one from the dropdown list.";
                    System.Windows.Forms.MessageBox.Show(RecoveryFieldBaudrateInvalidMsg, "Missing Recovery's Baudrate",
                                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs VerifyBurningUartFieldsMethod on the UI thread, because it reads combo boxes and
        /// may show a message box.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate verifyBurintUartFieldsDelegate = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                bool isValid = (bool)this.Invoke(verifyBurintUartFieldsDelegate, new object[] { });
                return isValid;
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }

        public override bool VerifyBurningUsbFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate verifyBurintUsbFieldsDelegate = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                bool isValid = (bool)this.Invoke(verifyBurintUsbFieldsDelegate, new object[] { });
                return isValid;
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// "Default" always passes. Any other text must parse as an int from 0 to 256 inclusive.
        /// Example: "12" passes, while "300", "-1" and "abc" each show the error and return false.
        /// Empty text gets its own message.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string UsbSerialFieldInvalidMsg = string.Empty;

            if (!Serial_comboBox.Text.Equals(string.Empty))
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }

                int serialNumber = 0;
                bool isSerialNumber = int.TryParse(Serial_comboBox.Text, out serialNumber);
                if(isSerialNumber && serialNumber >= 0 && serialNumber <= 256)
                {
                    // SetAndBurn is only raised here, never cleared, so a false value must come
                    // from the checkbox handler or from SetUsbFields.
                    if (SetAndBurn_checkBox.Checked)
                    {
                        SetAndBurn = true;
                    }
                    return true;
                }
                UsbSerialFieldInvalidMsg = "The USB serial number: \""+ Serial_comboBox.Text + "\" is not a number between 0-256" + "\n";
                UsbSerialFieldInvalidMsg += "Please enter a valid number or select the 'Default' option.";
                MessageBox.Show(UsbSerialFieldInvalidMsg, "Invalid Serial Number",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            UsbSerialFieldInvalidMsg = "The USB serial number is empty." + "\n";
            UsbSerialFieldInvalidMsg += "Please enter a valid number (0-255) or select the 'Default' option.";
            MessageBox.Show(UsbSerialFieldInvalidMsg, "Invalid Serial Number",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        
        /// <summary>
        /// All three UART fields must hold text. The lists are drop-down-only, so non-empty text
        /// means an item from the list was chosen.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string UartFieldInvalidMsg;

            if (!UartCom_comboBox.Text.Equals(string.Empty) && !UartBaudRate_comboBox.Text.Equals(string.Empty) && !UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                return true;
            }

            UartFieldInvalidMsg = "One or more Uart burning field is empty." + "\n" + "Please enter a valid value for every field in the UART options.";
            System.Windows.Forms.MessageBox.Show(UartFieldInvalidMsg, "Invalid UART fields",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Returns the integer after the first "COM" in the recovery port text. Example: "COM7"
        /// gives 7. Empty text or text without "COM" gives 0. The text after "COM" must be a plain
        /// integer, otherwise int.Parse throws.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            string portString;
            int portIndex;

            if (this.InvokeRequired)
            {
                portString = string.Empty;
                this.Invoke(new MethodInvoker(() =>
                {
                    portString = Ports_comboBox.Text;
                }));
                if (!portString.Equals(string.Empty))
                {
                    portIndex = portString.IndexOf("COM");
                    if (portIndex != -1)
                    {
                        portString = portString.Substring(portIndex + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }
            else
            {
                portString = Ports_comboBox.Text;
                if (!portString.Equals(string.Empty))
                {
                    portIndex = portString.IndexOf("COM");
                    if (portIndex != -1)
                    {
                        portString = portString.Substring(portIndex + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Parses the selected recovery baud rate and returns 0 when none is selected. The list
        /// holds only numbers, so a selected item always parses.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            string recoveryBaudrateString;

            if (this.InvokeRequired)
            {
                recoveryBaudrateString = string.Empty;
                this.Invoke(new MethodInvoker(() =>
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                }));
                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
            }
            else
            {
                recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
            }
            return 0;
        }

        /// <summary>
        /// Off the UI thread the list is filled through Invoke, so every checkbox and radio button
        /// is read on the UI thread.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if(this.InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate getImagesDelegate = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(getImagesDelegate, new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Appends one script path for each ticked first-phase item in a fixed order: system
        /// header, U-Boot, partition map, then config records. Each item takes the template script
        /// at a fixed index of ApplicationSettings.scriptsForRicekrispiesC03. Items whose file name
        /// must change get a temporary rewritten copy, while U-Boot uses its template as it is.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            
            string scriptPath = string.Empty;

            if (SystemHeader_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[0].scriptPath;
                string systemHeaderPath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderImageName);
                string systemHeaderBackupPath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderBackupImageName);
                string systemHeaderD0Path = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderD0ImageName);
                scriptPath = AddSystemHeaderUserImage(systemHeaderPath, systemHeaderBackupPath, systemHeaderD0Path, scriptPath);
                images.Add(scriptPath);
                // Choosing System Header also resets two static RecoveryManager settings as a side
                // effect of building the list.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            if (Uboot_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[1].scriptPath;
                images.Add(scriptPath);
            }

            // NB/2G and NB2/NTN sit in different containers, so they are two independent radio
            // groups and their states combine. With the NB2 pair visible: NTN alone gives the NTN
            // map, NTN with 2G gives the 2G+NTN map, NB with 2G gives the 2G map, and NB with the
            // CATM radio keeps the default map. With the pair hidden, the CATM radio gives the NB
            // map and CATM+2G gives the 2G map.
            if (FlexiblePartitionMap_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[2].scriptPath;
                string partitionMapPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);
                if (!NB2_radioButton.Visible)
                {
                    if (NB_radioButton.Checked)
                    {
                        partitionMapPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
                    }
                    else if (NB_2G_radioButton.Checked)
                    {
                        partitionMapPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                    }
                }
                else
                {
                    if (NB2_NTN_radioButton.Checked && !NB_2G_radioButton.Checked)
                    {
                        partitionMapPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtnImageName);
                    }
                    else if (NB2_NTN_radioButton.Checked && NB_2G_radioButton.Checked)
                    {
                        partitionMapPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtn2gImageName);
                    }
                    else if (NB2_radioButton.Checked && NB_2G_radioButton.Checked)
                    {
                        partitionMapPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                    }
                }
                scriptPath = AddUserImage(partitionMapPath, scriptPath);
                images.Add(scriptPath);
            }

            // The script always receives the fixed config-records file from the images directory.
            // The path in ConfigurationRecords_TextBox plays no part in the list built here.
            if (ConfigurationRecords_checkBox.Checked)
            {
                string userImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsImageName);
                scriptPath = AddUserImage(userImagePath, ApplicationSettings.scriptsForRicekrispiesC03[12].scriptPath);
                images.Add(scriptPath);
            }
        }

        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate getImagesDelegate = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(getImagesDelegate, new object[] { images });
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Which bank is built depends on the active bank that ImageBurnToolController holds when
        /// this runs.
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }

        /// <summary>
        /// Only Bank1 adds the bank images; Configuration FS and MCU System Header are added for
        /// any bank. For each item, the placeholder adds the template script as it is, a user path
        /// that exists adds a rewritten temporary copy, and a user path that does not exist adds
        /// nothing. Script indexes: PMP 13, Application FW 3, Modem FW 1 4, Modem FW 2 5, IO Par
        /// 19, modem header 20, MCU 17, PUK1 14, Configuration FS 7, MCU header 16.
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
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath;
                        images.Add(scriptPath);
                    }
                    else
                    {
                        if (File.Exists(PMP_textBox.Text))
                        {
                            scriptPath = AddUserImage(PMP_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath);
                            images.Add(scriptPath);
                        }
                    }
                }

                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath;
                        images.Add(scriptPath);
                    }
                    else
                    {
                        if (File.Exists(ApplicationFW_textbox.Text))
                        {
                            scriptPath = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath);
                            images.Add(scriptPath);
                        }
                    }
                }

                // Even the default case rewrites the script with a computed path. While the NB/2G
                // pair is visible, the CATM radio gives ue_lte.fw and CATM+2G gives ue_lte_2g.fw.
                // While it is hidden, the default name is used.
                if (FWOnly_checkBox.Checked)
                {
                    scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath;
                    string modemFwPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);
                    if (NB_radioButton.Visible)
                    {
                        if (NB_radioButton.Checked)
                        {
                            modemFwPath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
                        }
                        else if (NB_2G_radioButton.Checked)
                        {
                            modemFwPath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName);
                        }
                    }

                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = AddUserImage(modemFwPath ,scriptPath);
                        images.Add(scriptPath);
                    }
                    else
                    {
                        if (File.Exists(FWOnly_textBox.Text))
                        {
                            scriptPath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath);
                            images.Add(scriptPath);
                        }
                    }
                }

                if (FW2Only_checkBox.Checked)
                {
                    // The default Modem FW 2 script is used as it is, unless the NB2 pair is
                    // visible and NTN is checked. In that case the NTN fw2 file from the images
                    // directory is written into it.
                    if (FW2Only_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath;
                        if (NB2_radioButton.Visible && NB2_NTN_radioButton.Checked)
                        {
                            scriptPath = AddUserImage(Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName), ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                        }
                        images.Add(scriptPath);
                    }
                    else
                    {
                        if (File.Exists(FW2Only_textBox.Text))
                        {
                            scriptPath = AddUserImage(FW2Only_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                            images.Add(scriptPath);
                        }
                    }
                }
                
                if (IoPar_checkBox.Checked)
                {
                    if (IoPar_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath;
                        images.Add(scriptPath);
                    }
                    else
                    {
                        if (File.Exists(IoPar_textBox.Text))
                        {
                            scriptPath = AddUserImage(IoPar_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath);
                            images.Add(scriptPath);
                        }
                    }
                }

                // The header file is chosen with the same radio combinations as the partition map.
                // The only difference is that the NB/2G branch also requires the CATM radio to be
                // visible before it picks a variant. The chosen default file is written into the
                // template, and a user file replaces it when one is set.
                if (ModemSystemHeader_checkBox.Checked)
                {
                    scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath;
                    string systemHeaderModemPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);
                    if (!NB2_radioButton.Visible)
                    {
                        if (NB_radioButton.Visible)
                        {
                            if (NB_radioButton.Checked)
                            {
                                systemHeaderModemPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
                            }
                            else if (NB_2G_radioButton.Checked)
                            {
                                systemHeaderModemPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                            }
                        }
                    }
                    else
                    {
                        if (NB2_NTN_radioButton.Checked && !NB_2G_radioButton.Checked)
                        {
                            systemHeaderModemPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn);
                        }
                        else if (NB2_NTN_radioButton.Checked && NB_2G_radioButton.Checked)
                        {
                            systemHeaderModemPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn2g);
                        }
                        else if (NB2_radioButton.Checked && NB_2G_radioButton.Checked)
                        {
                            systemHeaderModemPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                        }
                    }

                    if (ModemSystemHeader_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = AddUserImage(systemHeaderModemPath, scriptPath);
                        images.Add(scriptPath);
                    }
                    else
                    {
                        if (File.Exists(ModemSystemHeader_textBox.Text))
                        {
                            scriptPath = AddUserImage(ModemSystemHeader_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath);
                            images.Add(scriptPath);
                        }
                    }
                }


                // MCU has no default script; an empty box adds nothing.
                if (MCU_checkBox.Checked)
                {
                    if (!MCU_textBox.Text.Equals(string.Empty))
                    {
                        if (File.Exists(MCU_textBox.Text))
                        {
                            scriptPath = AddUserImage(MCU_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[17].scriptPath);
                            images.Add(scriptPath);
                        }
                    }
                }

                // For PUK1 an empty box, not the placeholder, means the template script is used as
                // it is.
                if (ROMPublicKey_checkBox.Checked)
                {
                    if (ROMPublicKey_textBox.Text.Equals(string.Empty))
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[14].scriptPath;
                        images.Add(scriptPath);
                    }
                    else
                    {
                        if (File.Exists(ROMPublicKey_textBox.Text))
                        {
                            scriptPath = AddUserImage(ROMPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[14].scriptPath);
                            images.Add(scriptPath);
                        }
                    }
                }
            }

            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    scriptPath = ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath;
                    images.Add(scriptPath);
                }
                else
                {
                    if (File.Exists(ConfigurationFS_textBox.Text))
                    {
                        scriptPath = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath);
                        images.Add(scriptPath);
                    }
                }
            }

            if (MCUSystemHeader_checkBox.Checked)
            {
                if (!MCUSystemHeader_textBox.Text.Equals(string.Empty))
                {
                    if (File.Exists(MCUSystemHeader_textBox.Text))
                    {
                        scriptPath = AddUserImage(MCUSystemHeader_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[16].scriptPath);
                        images.Add(scriptPath);
                    }
                }
            }
        }

        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // Path.GetTempFileName creates an empty file with a unique name, so two calls never
            // share a copy.
            string tempScriptfile = Path.GetTempFileName();
            try
            {
                string strScriptFile = File.ReadAllText(scriptPath);
                File.WriteAllText(tempScriptfile, strScriptFile);

                List<string> scriptLinesToReplace = new List<string>();
                using (StreamReader reader = new StreamReader(tempScriptfile))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            scriptLinesToReplace.Add(line);
                        }
                    }
                }

                // Each replacement goes through ReplaceLineInFile and finds its line by the exact
                // text collected above, so the list must be gathered before any line is changed.
                for (int i = 0; i < scriptLinesToReplace.Count; i++)
                {
                    string newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempScriptfile, scriptLinesToReplace[i], newLine);
                }
            }
            catch(Exception ex)
            {
                throw;
            }

            return tempScriptfile;
        }

        /// <summary>
        /// Works like AddUserImage but sends each of the three header files to its own line. Each
        /// template line is matched by the default name it contains. Example: a line naming
        /// sysHeader.bin.alt1250.dh0.bin becomes "send " plus the D0 path. The D0 test comes first
        /// because that name contains the plain header name. The backup name does not contain the
        /// plain name, so those two tests can come in either order.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            string tmpScptFile = Path.GetTempFileName();
            try
            {
                string strScptFile = File.ReadAllText(scriptPath);
                File.WriteAllText(tmpScptFile, strScptFile);

                List<string> scrLinesToRepl = new List<string>();
                using (StreamReader reader = new StreamReader(tmpScptFile))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if( line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            scrLinesToRepl.Add(line);
                        }
                        else if ( line.IndexOf(DefaultSystemHeaderImageName) != -1)             // sysHeader.bin.alt1250
                        {
                            scrLinesToRepl.Add(line);
                        }
                        else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)         // sysHeader_backup.bin.alt1250
                        {
                            scrLinesToRepl.Add(line);
                        }
                    }
                }

                for (int i = 0; i < scrLinesToRepl.Count; i++)
                {
                    if (scrLinesToRepl[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)         // sysHeader.bin.alt1250.dh0.bin
                    {
                        string newLine = "send " + SystemHeaderD0ImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tmpScptFile, scrLinesToRepl[i], newLine);
                    }
                    else if (scrLinesToRepl[i].IndexOf(DefultSystemHeaderBackupImageName) != -1) 
                    {
                        string newLine = "send " + SystemHeaderBackupImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tmpScptFile, scrLinesToRepl[i], newLine);
                    }
                    else if (scrLinesToRepl[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tmpScptFile, scrLinesToRepl[i], newLine);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return tmpScptFile;
        }

        /// <summary>
        /// Off the UI thread each checkbox is read in its own Invoke, and the non-short-circuit |
        /// then combines values already read. Both branches return true when any first-phase item
        /// is ticked.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            if (this.InvokeRequired)
            {
                bool sysHeaderChecked = false;
                bool ubootChecked = false;
                bool flexiblePartitionMapChecked = false;
                bool configurationRecordsChecked = false;
                this.Invoke(new MethodInvoker(() =>
                {
                    sysHeaderChecked = SystemHeader_checkBox.Checked;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    ubootChecked = Uboot_checkBox.Checked;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    flexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    configurationRecordsChecked = ConfigurationRecords_checkBox.Checked;
                }));

                if (sysHeaderChecked | ubootChecked | flexiblePartitionMapChecked | configurationRecordsChecked )
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (SystemHeader_checkBox.Checked || Uboot_checkBox.Checked || FlexiblePartitionMap_checkBox.Checked  || ConfigurationRecords_checkBox.Checked )
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Invoke is used in every case. Called on the UI thread it runs the delegate directly;
        /// from another thread it waits for the UI thread.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string modemFW1SelectedDTB = string.Empty;
            string modemFW1selectedDTBValue = string.Empty;
            this.Invoke(new MethodInvoker(() =>
            {
                modemFW1selectedDTBValue = comboBox.Text;
            }));
            modemFW1SelectedDTB = modemFW1selectedDTBValue;
            return modemFW1SelectedDTB;
        }

        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate setFieldsDelegate = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(setFieldsDelegate, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        /// <summary>
        /// Ticking U-Boot and System Header runs the linked-checkbox handlers, so in recovery mode
        /// Partition Map, Config Records and IO Par follow the same value.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Called once from SetUartFields while the layout is being set up. The baud list is
        /// cleared and refilled with boxed ints so its text matches int.Parse and ToString("D").
        /// The flow-control list is not cleared first, so each call appends another full set of
        /// enum names.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();
            var uartBaudRatesOptions = ((CommunicationManager.BaudRate[])Enum.GetValues(typeof(CommunicationManager.BaudRate))).Select(b => (int)b).Cast<object>().ToArray();
            UartBaudRate_comboBox.Items.AddRange(uartBaudRatesOptions.ToArray());

            SetUartTypeNames();

            var flowControlOptions = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray().Cast<object>().ToArray();
            UartFlowControl_comboBox.Items.AddRange(flowControlOptions.ToArray());
        }

        /// <summary>
        /// Clearing drops the selected COM port, which sets the text to empty and lets the next
        /// auto-detection pass choose a port.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> portsNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref portsNames);
            UartCom_comboBox.Items.AddRange(portsNames.ToArray());
        }
        /// <summary>
        /// Returns the whole combo text, for example "COM3"; the number is not extracted.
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
        /// Returns 0 when no baud rate is selected. Any selected item is a boxed int, so int.Parse
        /// does not fail on it.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke(new Func<int>(() =>
                {
                    if (UartBaudRate_comboBox.Text != string.Empty)
                    {
                        return int.Parse(UartBaudRate_comboBox.Text);
                    }
                    return 0;
                }));
            }
            else
            {
                if (UartBaudRate_comboBox.Text != string.Empty)
                {
                    return int.Parse(UartBaudRate_comboBox.Text);
                }
                return 0;
            }
        }

        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() =>
                {
                    return (UartFlowControl_comboBox.Text != string.Empty)
                        ? UartFlowControl_comboBox.Text
                        : string.Empty;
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
        /// "Default" and any text that does not parse both give "0000000"; numbers are zero-padded
        /// to seven digits, so "42" gives "0000042". A failed TryParse leaves serialNumber at 0, so
        /// both branches give the same result.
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

                    int serialNumber = 0;
                    bool isSerialNumber = int.TryParse(Serial_comboBox.Text, out serialNumber);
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
                bool isSerialNumber = int.TryParse(Serial_comboBox.Text, out serialNumber);
                if (isSerialNumber)
                {
                    return serialNumber.ToString("D7");
                }

                return "0000000";
            }
        }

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
        /// The lists are filled before the default recovery baud is selected, because
        /// FindStringExact needs the items. The port probe comes last so its match can be selected
        /// in the port list just filled.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo,string[] portsNames)
        {
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
            SetRecoveryBaudrates();
            SetUartTypeNames();
            SetDefaultRecoveryBaudrate();
            SetDefaultComForBurning();
        }

        /// <summary>
        /// Only the UART COM list is rescanned; the recovery list is changed through SetPortsNames.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {
        }

        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    SetAndBurn_checkBox.Checked = check;
                }));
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

        /// <summary>
        /// The flag is stored before SetLayoutCursor reads it. Only the direct children of
        /// Settings_groupBox are toggled, but disabling a group box also disables everything inside
        /// it, so the whole layout is locked. Off the UI thread each control takes its own Invoke.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;

            foreach (Control control in Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        control.Enabled = burningInProgress ? false : true;
                    }));
                }
                else
                {
                    control.Enabled = burningInProgress ? false : true;
                }
            }
            SetLayoutCursor();
        }

        /// <summary>
        /// Booleans are stored as "True" or "False" strings, which bool.Parse in SetLayoutValues
        /// reads back. The NB2/NTN radio state is not saved. Controls are read without marshalling,
        /// so this must run on the UI thread.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.Uboot = Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = FlexiblePartitionMap_checkBox.Checked.ToString();

            selectedProfile.LayoutUserSettings.ApplicationFW = ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = ApplicationFW_textbox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecords = ConfigurationRecords_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecordsImage = ConfigurationRecords_TextBox.Text.ToString();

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

            selectedProfile.LayoutUserSettings.ModemFW2 = FW2Only_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2Image = FW2Only_textBox.Text.ToString();

            selectedProfile.LayoutUserSettings.ROMPublicKey = ROMPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ROMPublicKeyImage = ROMPublicKey_textBox.Text.ToString();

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
        }

        /// <summary>
        /// Each bool field must hold text that bool.Parse accepts; null or other text throws. The
        /// four first-phase checkboxes are linked by their handlers, so setting Config Records last
        /// makes all four, and IO Par, take the saved Config Records value. IO Par then gets its
        /// own saved value. A ticked Configuration FS raises its warning and starts a backup.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            Uboot_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Uboot);
            SystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            FlexiblePartitionMap_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);

            ConfigurationRecords_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationRecords);

            PMP_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.PMP);
            PMP_textBox.Text = selectedProfile.LayoutUserSettings.PMPImage;

            ApplicationFW_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ApplicationFW);
            ApplicationFW_textbox.Text = selectedProfile.LayoutUserSettings.ApplicationFWImage;

            FWOnly_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemFW);
            FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.ModemFWImage;
            
            FW2Only_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemFW2);
            FW2Only_textBox.Text = selectedProfile.LayoutUserSettings.ModemFW2Image;

            NB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB);
            NB_2G_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB_2G);

            ROMPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ROMPublicKey);
            ROMPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.ROMPublicKeyImage;
            
            IoPar_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.IoPar);
            IoPar_textBox.Text = selectedProfile.LayoutUserSettings.IoParImage;

            ModemSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemSystemHeader);
            ModemSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.ModemSystemHeaderImage;
            
            ConfigurationFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;
            
            USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);

            // A saved port, baud rate or flow control that is no longer in its list gives -1 and
            // clears the selection.
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);

            MCUSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCUSystemHeader);
            MCUSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.MCUSystemHeaderImage;

            MCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCU);
            MCU_textBox.Text = selectedProfile.LayoutUserSettings.MCUImage;
        }

        /// <summary>
        /// Showing the PUK1 row scrolls PhaseTwo_panel to its bottom, because that row sits lowest
        /// in the panel, at y=219 in a panel 188 pixels high.
        /// </summary>
        public override void ToggleSecureRomBoot(bool on)
        {
            ROMPublicKey_checkBox.Visible = on;
            ROMPublicKey_textBox.Visible = on;
            ROMPublicKey_button.Visible = on;
            if(on)
            {
                PhaseTwo_panel.VerticalScroll.Value = PhaseTwo_panel.VerticalScroll.Maximum;
                PhaseTwo_panel.PerformLayout();
            }
            this.Update();
        }

        /// <summary>
        /// Runs only when TG is checked. It asks the layout manager for the D0 TG layout in
        /// advanced or default form, then checks BZ again so this instance goes back to BZ.
        /// Checking BZ unchecks TG, which calls this method again; TG is then false, so nothing
        /// more happens.
        /// </summary>
        private void UpdateLayout()
        {
            if (TG_radioButton.Checked)
            {
                if(MainForm.AdvancedMode)
                {
                    if (D0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
                    }
                }
                else
                {
                    if (D0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
                    }
                }
                BZ_radioButton.Checked = true;
            }
        }
        internal override string GetSystemheaderFileName()
        {
            return SystemHeaderImageName;
        }

        internal override bool IsSystemHeaderSelected()
        {
            return SystemHeader_checkBox.Checked;
        }

        /// <summary>
        /// Each radio pair is shown only when its variant firmware file exists in the images
        /// directory. The image-list code uses that visibility to decide whether the variant
        /// choices apply.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_D0_BZ_Load(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName)))
            {
                NB_radioButton.Visible = true;
                NB_2G_radioButton.Visible =  true;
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
        /// The four first-phase checkboxes mirror each other, and IO Par follows them. Setting
        /// Checked to the value it already has raises no CheckedChanged event, so the chain stops
        /// after one round. Example: ticking U-Boot sets System Header, whose handler sets the
        /// rest, and every later assignment is a no-op. IO Par has no handler, so changing it alone
        /// does not affect the others.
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
        /// The backup runs on a new thread while the warning box is shown. Both happen every time
        /// the box becomes checked, including when a saved profile is loaded.
        /// </summary>
        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked)
            {
                new Thread(delegate ()
                {
                    MainForm.BackupBSPFiles(false);
                }).Start();

                string message = "This will overwrite the BSP files!";
                MessageBox.Show(message, "Warning",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each hover handler shows the box's current path as a tooltip through SetTextBoxTooltip.
        /// </summary>
        private void ApplicationFW_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ROMPublicKey_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ModemPublicKey_textBox_MouseHover(object sender, EventArgs e)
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

        private void ConfigurationFS_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Set And Burn shows a fixed text instead of a path.
        /// </summary>
        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            string tooltip = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, tooltip);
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

        private void GenericPartition_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Draws each port name itself and, for the highlighted item, shows that port's description
        /// from CommunicationManager beside the item. An index of -1 means there is no item to
        /// draw, so it returns early.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);

            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            }
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string toolTipText = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(toolTipText, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the port description tooltip once the list closes, so it does not linger after a
        /// choice.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// With the "Default" serial, ticking is undone at once. The resulting second event finds
        /// the box already unchecked, so SetAndBurn is left as it was. Any other serial copies the
        /// checkbox state into SetAndBurn.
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
        /// Choosing "Default" unticks Set And Burn. Off the UI thread that goes through Invoke in
        /// ToggleSetAndBurnCheckbox.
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
        /// Reapplies the busy or normal cursor on hover, so the cursor matches the burning state.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        /// <summary>
        /// Choosing E0 asks the layout manager for the E0 layout that matches the current product
        /// type and mode, then checks D0 again so this instance stays on D0. Checking D0 unchecks
        /// E0, which raises this handler again with E0 false, and that does nothing.
        /// </summary>
        private void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (E0_radioButton.Checked)
            {
                if (TG_radioButton.Checked)
                {
                    if(MainForm.AdvancedMode)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0TGLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0TGLayout());
                    }
                }
                else if (BZ_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0BZLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0BZLayout());
                    }
                }
                D0_radioButton.Checked = true;
            }
        }

        /// <summary>
        /// TG raises this handler both when it is checked and when it is unchecked; UpdateLayout
        /// acts only when TG is checked.
        /// </summary>
        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            UpdateLayout();
        }

        /// <summary>
        /// Each Browse button copies the chosen file path into its text box; an error from the
        /// dialog is ignored.
        /// </summary>
        private void MCUSystemHeader_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCUSystemHeader_textBox);
            }
            catch (Exception ex)
            {
                //ignored
            }
        }

        private void MCU_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCU_textBox);
            }
            catch (Exception ex)
            {
                //ignored
            }
        }

        private void IoPar_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(IoPar_textBox);
            }
            catch (Exception ex)
            {
                //ignored
            }
        }

        private void ROMPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ROMPublicKey_textBox);
            }
            catch (Exception ex)
            {
                //ignored
            }
        }

        private void ModemSystemHeader_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ModemSystemHeader_textBox);
            }
            catch (Exception ex)
            {
                //ignored
            }
        }

        /// <summary>
        /// The refresh goes through the main form rather than straight to PopulateComPortsCombobox.
        /// </summary>
        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        /// <summary>
        /// The variant files are checked again each time the layout is shown, so files added to the
        /// images directory after Load can show or hide the radio pairs.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_D0_BZ_VisibleChanged(object sender, EventArgs e)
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
        /// While auto-detection is on, every repaint calls the probe. The empty-text check in
        /// SetDefaultComForBurning keeps it from scanning again once a COM port is selected.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_D0_BZ_Paint(object sender, PaintEventArgs e)
        {
            if (string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate setColorsDelegate = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(setColorsDelegate, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Recolours the labels, checkboxes, buttons and group boxes listed here. Text boxes and
        /// combo boxes keep their designer colours.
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
            FW2Only_checkBox.ForeColor = color;
            IoPar_checkBox.ForeColor = color;
            IoPar_button.ForeColor = color;
            ModemSystemHeader_checkBox.ForeColor = color;
            ModemSystemHeader_button.ForeColor = color;
            ROMPublicKey_checkBox.ForeColor = color;

            MCUSystemHeader_checkBox.ForeColor = color;
            MCUSystemHeader_button.ForeColor = color;
            MCU_checkBox.ForeColor = color;
            MCU_button.ForeColor = color;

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
        }

        /// <summary>
        /// AppStarting is the arrow-with-hourglass cursor shown while a burn is in progress;
        /// otherwise the default cursor is used.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (this.InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Cursor = Cursors.AppStarting;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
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

        /// <summary>
        /// Only a file drop is accepted, with the Move effect; anything else gets None, which
        /// refuses the drop.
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
        /// Exactly one dropped path is accepted and copied into the box. More than one path gives a
        /// warning, and so does a path whose attributes equal FileAttributes.Directory.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] filenames = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
                if (filenames.Length == 1)
                {
                    // File.GetAttributes throws for a path that no longer exists.
                    FileAttributes attr = File.GetAttributes(filenames[0]);
                    if (attr != FileAttributes.Directory)
                    {
                        tb.Text = filenames[0];
                    }
                    else
                    {
                        string noDirectoryMessage = "This is not a file.\nPlease select a valid file.";
                        System.Windows.Forms.MessageBox.Show(noDirectoryMessage, "Warning",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    string noMultiFileSelectionMessage = "Multi file selection is not supported.\nPlease select only one file.";
                    System.Windows.Forms.MessageBox.Show(noMultiFileSelectionMessage, "Warning",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The sender is the text box that receives the path. Both drag handlers of each box share
        /// SetDragDrop and SetDragEnter.
        /// </summary>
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
        /// Switching transport unchecks one radio button and checks the other, so
        /// ToggleBurningOptions runs twice, and the second run sees the final state.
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
        /// Draws each COM item itself and shows the port's description as a tooltip beside the
        /// highlighted item, the same way the recovery port list does.
        /// </summary>
        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            string text = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);

            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            }
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string toolTipText = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(toolTipText, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the description tooltip when the COM list closes.
        /// </summary>
        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(UartCom_comboBox);
        }

        #region DesignerGeneratedCode
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultBurningLayout_Ricekrispies_C_03_D0_BZ));
            this.PMP_button = new System.Windows.Forms.Button();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.Serial_comboBox = new System.Windows.Forms.ComboBox();
            this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
            this.TG_radioButton = new System.Windows.Forms.RadioButton();
            this.BZ_radioButton = new System.Windows.Forms.RadioButton();
            this.RefreshPorts_pictureBox = new System.Windows.Forms.PictureBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.PhaseTwo_panel = new System.Windows.Forms.Panel();
            this.NB_2G_radioButton = new System.Windows.Forms.RadioButton();
            this.NB_radioButton = new System.Windows.Forms.RadioButton();
            this.ModemSystemHeader_button = new System.Windows.Forms.Button();
            this.ModemSystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.ModemSystemHeader_textBox = new System.Windows.Forms.TextBox();
            this.IoPar_button = new System.Windows.Forms.Button();
            this.IoPar_checkBox = new System.Windows.Forms.CheckBox();
            this.IoPar_textBox = new System.Windows.Forms.TextBox();
            this.ROMPublicKey_button = new System.Windows.Forms.Button();
            this.ROMPublicKey_checkBox = new System.Windows.Forms.CheckBox();
            this.ROMPublicKey_textBox = new System.Windows.Forms.TextBox();
            this.MCUSystemHeader_button = new System.Windows.Forms.Button();
            this.MCUSystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.MCUSystemHeader_textBox = new System.Windows.Forms.TextBox();
            this.MCU_button = new System.Windows.Forms.Button();
            this.MCU_checkBox = new System.Windows.Forms.CheckBox();
            this.MCU_textBox = new System.Windows.Forms.TextBox();
            this.FW2Only_textBox = new System.Windows.Forms.TextBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.ApplicationFW_textbox = new System.Windows.Forms.TextBox();
            this.FW2Only_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.ApplicationFW_checkBox = new System.Windows.Forms.CheckBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.RecoveryBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RecoveryBaudRate_label = new System.Windows.Forms.Label();
            this.RecoveryPort_label = new System.Windows.Forms.Label();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.ConfigurationFS_checkBox = new System.Windows.Forms.CheckBox();
            this.ConfigurationFS_textBox = new System.Windows.Forms.TextBox();
            this.BurningOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.USB_groupBox = new System.Windows.Forms.GroupBox();
            this.SerialNumber_label = new System.Windows.Forms.Label();
            this.UART_groupBox = new System.Windows.Forms.GroupBox();
            this.UartFlowControl_comboBox = new System.Windows.Forms.ComboBox();
            this.UartFlowControl_label = new System.Windows.Forms.Label();
            this.UartBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.UartCom_comboBox = new System.Windows.Forms.ComboBox();
            this.UartBaudRate_label = new System.Windows.Forms.Label();
            this.UartCom_label = new System.Windows.Forms.Label();
            this.UART_radioButton = new System.Windows.Forms.RadioButton();
            this.USB_radioButton = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.FlexiblePartitionMap_checkBox = new System.Windows.Forms.CheckBox();
            this.ConfigurationRecords_checkBox = new System.Windows.Forms.CheckBox();
            this.PMP_checkBox = new System.Windows.Forms.CheckBox();
            this.ProductType_groupBox = new System.Windows.Forms.GroupBox();
            this.ChipType_groupBox = new System.Windows.Forms.GroupBox();
            this.E0_radioButton = new System.Windows.Forms.RadioButton();
            this.D0_radioButton = new System.Windows.Forms.RadioButton();
            this.PMP_textBox = new System.Windows.Forms.TextBox();
            this.ConfigurationRecords_TextBox = new System.Windows.Forms.TextBox();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.NB2_NTN_radioButton = new System.Windows.Forms.RadioButton();
            this.NB2_radioButton = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).BeginInit();
            this.GroupBank1_groupBox.SuspendLayout();
            this.PhaseTwo_panel.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            this.ProductType_groupBox.SuspendLayout();
            this.ChipType_groupBox.SuspendLayout();
            this.Settings_groupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PMP_button
            // 
            this.PMP_button.Location = new System.Drawing.Point(0, 0);
            this.PMP_button.Name = "PMP_button";
            this.PMP_button.Size = new System.Drawing.Size(75, 23);
            this.PMP_button.TabIndex = 0;
            // 
            // SystemHeader_checkBox
            // 
            this.SystemHeader_checkBox.AutoSize = true;
            this.SystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SystemHeader_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SystemHeader_checkBox.Location = new System.Drawing.Point(19, 28);
            this.SystemHeader_checkBox.Name = "SystemHeader_checkBox";
            this.SystemHeader_checkBox.Size = new System.Drawing.Size(106, 19);
            this.SystemHeader_checkBox.TabIndex = 0;
            this.SystemHeader_checkBox.Text = "System Header";
            this.Advanced_toolTip.SetToolTip(this.SystemHeader_checkBox, "Make sure to use the correct image!");
            this.SystemHeader_checkBox.UseVisualStyleBackColor = true;
            this.SystemHeader_checkBox.CheckedChanged += new System.EventHandler(this.SystemHeader_checkBox_CheckedChanged);
            // 
            // Serial_comboBox
            // 
            this.Serial_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Serial_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Serial_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Serial_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Serial_comboBox.FormattingEnabled = true;
            this.Serial_comboBox.Location = new System.Drawing.Point(115, 16);
            this.Serial_comboBox.Name = "Serial_comboBox";
            this.Serial_comboBox.Size = new System.Drawing.Size(117, 23);
            this.Serial_comboBox.TabIndex = 34;
            this.Advanced_toolTip.SetToolTip(this.Serial_comboBox, "A number between 0-256");
            this.Serial_comboBox.SelectedIndexChanged += new System.EventHandler(this.Serial_comboBox_SelectedIndexChanged);
            // 
            // SetAndBurn_checkBox
            // 
            this.SetAndBurn_checkBox.AutoSize = true;
            this.SetAndBurn_checkBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.SetAndBurn_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetAndBurn_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SetAndBurn_checkBox.Location = new System.Drawing.Point(10, 52);
            this.SetAndBurn_checkBox.Name = "SetAndBurn_checkBox";
            this.SetAndBurn_checkBox.Size = new System.Drawing.Size(96, 19);
            this.SetAndBurn_checkBox.TabIndex = 36;
            this.SetAndBurn_checkBox.Text = "Set And Burn";
            this.Advanced_toolTip.SetToolTip(this.SetAndBurn_checkBox, " ");
            this.SetAndBurn_checkBox.UseVisualStyleBackColor = true;
            this.SetAndBurn_checkBox.CheckedChanged += new System.EventHandler(this.SetAndBurn_checkBox_CheckedChanged);
            this.SetAndBurn_checkBox.MouseHover += new System.EventHandler(this.SetAndBurn_checkBox_MouseHover);
            // 
            // TG_radioButton
            // 
            this.TG_radioButton.AutoSize = true;
            this.TG_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TG_radioButton.Location = new System.Drawing.Point(6, 17);
            this.TG_radioButton.Name = "TG_radioButton";
            this.TG_radioButton.Size = new System.Drawing.Size(38, 19);
            this.TG_radioButton.TabIndex = 45;
            this.TG_radioButton.Text = "TG";
            this.Advanced_toolTip.SetToolTip(this.TG_radioButton, "Modem Only");
            this.TG_radioButton.UseVisualStyleBackColor = true;
            this.TG_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
            // 
            // BZ_radioButton
            // 
            this.BZ_radioButton.AutoSize = true;
            this.BZ_radioButton.Checked = true;
            this.BZ_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BZ_radioButton.Location = new System.Drawing.Point(52, 17);
            this.BZ_radioButton.Name = "BZ_radioButton";
            this.BZ_radioButton.Size = new System.Drawing.Size(39, 19);
            this.BZ_radioButton.TabIndex = 46;
            this.BZ_radioButton.TabStop = true;
            this.BZ_radioButton.Text = "BZ";
            this.Advanced_toolTip.SetToolTip(this.BZ_radioButton, "Modem and MCU are enabled");
            this.BZ_radioButton.UseVisualStyleBackColor = true;
            // 
            // RefreshPorts_pictureBox
            // 
            this.RefreshPorts_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("RefreshPorts_pictureBox.Image")));
            this.RefreshPorts_pictureBox.Location = new System.Drawing.Point(90, 19);
            this.RefreshPorts_pictureBox.Name = "RefreshPorts_pictureBox";
            this.RefreshPorts_pictureBox.Size = new System.Drawing.Size(16, 16);
            this.RefreshPorts_pictureBox.TabIndex = 38;
            this.RefreshPorts_pictureBox.TabStop = false;
            this.Advanced_toolTip.SetToolTip(this.RefreshPorts_pictureBox, "Refresh Ports");
            this.RefreshPorts_pictureBox.Click += new System.EventHandler(this.RefreshPorts_pictureBox_Click);
            // 
            // Uboot_checkBox
            // 
            this.Uboot_checkBox.AutoSize = true;
            this.Uboot_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Uboot_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Uboot_checkBox.Location = new System.Drawing.Point(19, 53);
            this.Uboot_checkBox.Name = "Uboot_checkBox";
            this.Uboot_checkBox.Size = new System.Drawing.Size(97, 19);
            this.Uboot_checkBox.TabIndex = 8;
            this.Uboot_checkBox.Text = "U-Boot + Env";
            this.Uboot_checkBox.UseVisualStyleBackColor = true;
            this.Uboot_checkBox.CheckedChanged += new System.EventHandler(this.Uboot_checkBox_CheckedChanged);
            // 
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.PhaseTwo_panel);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton3);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton2);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 200);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 213);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Flexible Banks";
            // 
            // PhaseTwo_panel
            // 
            this.PhaseTwo_panel.AutoScroll = true;
            this.PhaseTwo_panel.Controls.Add(this.panel1);
            this.PhaseTwo_panel.Controls.Add(this.NB_2G_radioButton);
            this.PhaseTwo_panel.Controls.Add(this.NB_radioButton);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_button);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_textBox);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_button);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ROMPublicKey_button);
            this.PhaseTwo_panel.Controls.Add(this.ROMPublicKey_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ROMPublicKey_textBox);
            this.PhaseTwo_panel.Controls.Add(this.MCUSystemHeader_button);
            this.PhaseTwo_panel.Controls.Add(this.MCUSystemHeader_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.MCUSystemHeader_textBox);
            this.PhaseTwo_panel.Controls.Add(this.MCU_button);
            this.PhaseTwo_panel.Controls.Add(this.MCU_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.MCU_textBox);
            this.PhaseTwo_panel.Controls.Add(this.FW2Only_textBox);
            this.PhaseTwo_panel.Controls.Add(this.FWOnly_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_textbox);
            this.PhaseTwo_panel.Controls.Add(this.FW2Only_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.FWOnly_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_checkBox);
            this.PhaseTwo_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhaseTwo_panel.Location = new System.Drawing.Point(3, 22);
            this.PhaseTwo_panel.Name = "PhaseTwo_panel";
            this.PhaseTwo_panel.Size = new System.Drawing.Size(610, 188);
            this.PhaseTwo_panel.TabIndex = 15;
            // 
            // NB_2G_radioButton
            // 
            this.NB_2G_radioButton.AutoSize = true;
            this.NB_2G_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB_2G_radioButton.Location = new System.Drawing.Point(167, 39);
            this.NB_2G_radioButton.Name = "NB_2G_radioButton";
            this.NB_2G_radioButton.Size = new System.Drawing.Size(76, 17);
            this.NB_2G_radioButton.TabIndex = 131;
            this.NB_2G_radioButton.Text = "CATM+2G";
            this.NB_2G_radioButton.UseVisualStyleBackColor = true;
            this.NB_2G_radioButton.Visible = false;
            // 
            // NB_radioButton
            // 
            this.NB_radioButton.AutoSize = true;
            this.NB_radioButton.Checked = true;
            this.NB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB_radioButton.Location = new System.Drawing.Point(107, 39);
            this.NB_radioButton.Name = "NB_radioButton";
            this.NB_radioButton.Size = new System.Drawing.Size(54, 17);
            this.NB_radioButton.TabIndex = 130;
            this.NB_radioButton.TabStop = true;
            this.NB_radioButton.Text = "CATM";
            this.NB_radioButton.UseVisualStyleBackColor = true;
            this.NB_radioButton.Visible = false;
            // 
            // ModemSystemHeader_button
            // 
            this.ModemSystemHeader_button.AutoEllipsis = true;
            this.ModemSystemHeader_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModemSystemHeader_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ModemSystemHeader_button.Location = new System.Drawing.Point(495, 126);
            this.ModemSystemHeader_button.Name = "ModemSystemHeader_button";
            this.ModemSystemHeader_button.Size = new System.Drawing.Size(89, 29);
            this.ModemSystemHeader_button.TabIndex = 120;
            this.ModemSystemHeader_button.Text = "Browse";
            this.ModemSystemHeader_button.UseVisualStyleBackColor = true;
            this.ModemSystemHeader_button.Click += new System.EventHandler(this.ModemSystemHeader_button_Click);
            // 
            // ModemSystemHeader_checkBox
            // 
            this.ModemSystemHeader_checkBox.AutoSize = true;
            this.ModemSystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_checkBox.Location = new System.Drawing.Point(7, 132);
            this.ModemSystemHeader_checkBox.Name = "ModemSystemHeader_checkBox";
            this.ModemSystemHeader_checkBox.Size = new System.Drawing.Size(151, 19);
            this.ModemSystemHeader_checkBox.TabIndex = 119;
            this.ModemSystemHeader_checkBox.Text = "Modem System Header";
            this.ModemSystemHeader_checkBox.UseVisualStyleBackColor = true;
            // 
            // ModemSystemHeader_textBox
            // 
            this.ModemSystemHeader_textBox.AllowDrop = true;
            this.ModemSystemHeader_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ModemSystemHeader_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ModemSystemHeader_textBox.Location = new System.Drawing.Point(249, 130);
            this.ModemSystemHeader_textBox.Name = "ModemSystemHeader_textBox";
            this.ModemSystemHeader_textBox.ReadOnly = true;
            this.ModemSystemHeader_textBox.Size = new System.Drawing.Size(240, 23);
            this.ModemSystemHeader_textBox.TabIndex = 118;
            this.ModemSystemHeader_textBox.MouseHover += new System.EventHandler(this.ModemSystemHeader_textBox_MouseHover);
            // 
            // IoPar_button
            // 
            this.IoPar_button.AutoEllipsis = true;
            this.IoPar_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.IoPar_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.IoPar_button.Location = new System.Drawing.Point(495, 95);
            this.IoPar_button.Name = "IoPar_button";
            this.IoPar_button.Size = new System.Drawing.Size(89, 29);
            this.IoPar_button.TabIndex = 117;
            this.IoPar_button.Text = "Browse";
            this.IoPar_button.UseVisualStyleBackColor = true;
            this.IoPar_button.Click += new System.EventHandler(this.IoPar_button_Click);
            // 
            // IoPar_checkBox
            // 
            this.IoPar_checkBox.AutoSize = true;
            this.IoPar_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_checkBox.Location = new System.Drawing.Point(7, 101);
            this.IoPar_checkBox.Name = "IoPar_checkBox";
            this.IoPar_checkBox.Size = new System.Drawing.Size(59, 19);
            this.IoPar_checkBox.TabIndex = 116;
            this.IoPar_checkBox.Text = "IO Par";
            this.IoPar_checkBox.UseVisualStyleBackColor = true;
            // 
            // IoPar_textBox
            // 
            this.IoPar_textBox.AllowDrop = true;
            this.IoPar_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.IoPar_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.IoPar_textBox.Location = new System.Drawing.Point(249, 99);
            this.IoPar_textBox.Name = "IoPar_textBox";
            this.IoPar_textBox.ReadOnly = true;
            this.IoPar_textBox.Size = new System.Drawing.Size(240, 23);
            this.IoPar_textBox.TabIndex = 115;
            this.IoPar_textBox.MouseHover += new System.EventHandler(this.IoPar_textBox_MouseHover);
            // 
            // ROMPublicKey_button
            // 
            this.ROMPublicKey_button.AutoEllipsis = true;
            this.ROMPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ROMPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ROMPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ROMPublicKey_button.Location = new System.Drawing.Point(494, 219);
            this.ROMPublicKey_button.Name = "ROMPublicKey_button";
            this.ROMPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.ROMPublicKey_button.TabIndex = 92;
            this.ROMPublicKey_button.Text = "Browse";
            this.ROMPublicKey_button.UseVisualStyleBackColor = true;
            this.ROMPublicKey_button.Click += new System.EventHandler(this.ROMPublicKey_button_Click);
            // 
            // ROMPublicKey_checkBox
            // 
            this.ROMPublicKey_checkBox.AutoSize = true;
            this.ROMPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ROMPublicKey_checkBox.Location = new System.Drawing.Point(7, 225);
            this.ROMPublicKey_checkBox.Name = "ROMPublicKey_checkBox";
            this.ROMPublicKey_checkBox.Size = new System.Drawing.Size(53, 19);
            this.ROMPublicKey_checkBox.TabIndex = 91;
            this.ROMPublicKey_checkBox.Text = "PUK1";
            this.ROMPublicKey_checkBox.UseVisualStyleBackColor = true;
            // 
            // ROMPublicKey_textBox
            // 
            this.ROMPublicKey_textBox.AllowDrop = true;
            this.ROMPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ROMPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ROMPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ROMPublicKey_textBox.Location = new System.Drawing.Point(249, 223);
            this.ROMPublicKey_textBox.Name = "ROMPublicKey_textBox";
            this.ROMPublicKey_textBox.ReadOnly = true;
            this.ROMPublicKey_textBox.Size = new System.Drawing.Size(240, 23);
            this.ROMPublicKey_textBox.TabIndex = 90;
            // 
            // MCUSystemHeader_button
            // 
            this.MCUSystemHeader_button.AutoEllipsis = true;
            this.MCUSystemHeader_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.MCUSystemHeader_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCUSystemHeader_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.MCUSystemHeader_button.Location = new System.Drawing.Point(494, 157);
            this.MCUSystemHeader_button.Name = "MCUSystemHeader_button";
            this.MCUSystemHeader_button.Size = new System.Drawing.Size(89, 29);
            this.MCUSystemHeader_button.TabIndex = 86;
            this.MCUSystemHeader_button.Text = "Browse";
            this.MCUSystemHeader_button.UseVisualStyleBackColor = true;
            this.MCUSystemHeader_button.Click += new System.EventHandler(this.MCUSystemHeader_button_Click);
            // 
            // MCUSystemHeader_checkBox
            // 
            this.MCUSystemHeader_checkBox.AutoSize = true;
            this.MCUSystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCUSystemHeader_checkBox.Location = new System.Drawing.Point(7, 163);
            this.MCUSystemHeader_checkBox.Name = "MCUSystemHeader_checkBox";
            this.MCUSystemHeader_checkBox.Size = new System.Drawing.Size(135, 19);
            this.MCUSystemHeader_checkBox.TabIndex = 85;
            this.MCUSystemHeader_checkBox.Text = "MCU System Header";
            this.MCUSystemHeader_checkBox.UseVisualStyleBackColor = true;
            // 
            // MCUSystemHeader_textBox
            // 
            this.MCUSystemHeader_textBox.AllowDrop = true;
            this.MCUSystemHeader_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MCUSystemHeader_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCUSystemHeader_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MCUSystemHeader_textBox.Location = new System.Drawing.Point(249, 161);
            this.MCUSystemHeader_textBox.Name = "MCUSystemHeader_textBox";
            this.MCUSystemHeader_textBox.ReadOnly = true;
            this.MCUSystemHeader_textBox.Size = new System.Drawing.Size(239, 23);
            this.MCUSystemHeader_textBox.TabIndex = 84;
            this.MCUSystemHeader_textBox.MouseHover += new System.EventHandler(this.MCUSystemHeader_textBox_MouseHover);
            // 
            // MCU_button
            // 
            this.MCU_button.AutoEllipsis = true;
            this.MCU_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.MCU_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCU_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.MCU_button.Location = new System.Drawing.Point(495, 188);
            this.MCU_button.Name = "MCU_button";
            this.MCU_button.Size = new System.Drawing.Size(89, 29);
            this.MCU_button.TabIndex = 83;
            this.MCU_button.Text = "Browse";
            this.MCU_button.UseVisualStyleBackColor = true;
            this.MCU_button.Click += new System.EventHandler(this.MCU_button_Click);
            // 
            // MCU_checkBox
            // 
            this.MCU_checkBox.AutoSize = true;
            this.MCU_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCU_checkBox.Location = new System.Drawing.Point(7, 194);
            this.MCU_checkBox.Name = "MCU_checkBox";
            this.MCU_checkBox.Size = new System.Drawing.Size(52, 19);
            this.MCU_checkBox.TabIndex = 82;
            this.MCU_checkBox.Text = "MCU";
            this.MCU_checkBox.UseVisualStyleBackColor = true;
            // 
            // MCU_textBox
            // 
            this.MCU_textBox.AllowDrop = true;
            this.MCU_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MCU_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCU_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MCU_textBox.Location = new System.Drawing.Point(249, 192);
            this.MCU_textBox.Name = "MCU_textBox";
            this.MCU_textBox.ReadOnly = true;
            this.MCU_textBox.Size = new System.Drawing.Size(240, 23);
            this.MCU_textBox.TabIndex = 81;
            this.MCU_textBox.MouseHover += new System.EventHandler(this.MCU_textBox_MouseHover);
            // 
            // FW2Only_textBox
            // 
            this.FW2Only_textBox.AllowDrop = true;
            this.FW2Only_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FW2Only_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FW2Only_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FW2Only_textBox.Location = new System.Drawing.Point(249, 68);
            this.FW2Only_textBox.Name = "FW2Only_textBox";
            this.FW2Only_textBox.ReadOnly = true;
            this.FW2Only_textBox.Size = new System.Drawing.Size(334, 23);
            this.FW2Only_textBox.TabIndex = 73;
            // 
            // FWOnly_textBox
            // 
            this.FWOnly_textBox.AllowDrop = true;
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(249, 37);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(334, 23);
            this.FWOnly_textBox.TabIndex = 72;
            // 
            // ApplicationFW_textbox
            // 
            this.ApplicationFW_textbox.AllowDrop = true;
            this.ApplicationFW_textbox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ApplicationFW_textbox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationFW_textbox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ApplicationFW_textbox.Location = new System.Drawing.Point(249, 6);
            this.ApplicationFW_textbox.Name = "ApplicationFW_textbox";
            this.ApplicationFW_textbox.ReadOnly = true;
            this.ApplicationFW_textbox.Size = new System.Drawing.Size(334, 23);
            this.ApplicationFW_textbox.TabIndex = 70;
            // 
            // FW2Only_checkBox
            // 
            this.FW2Only_checkBox.AutoSize = true;
            this.FW2Only_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FW2Only_checkBox.Location = new System.Drawing.Point(7, 70);
            this.FW2Only_checkBox.Name = "FW2Only_checkBox";
            this.FW2Only_checkBox.Size = new System.Drawing.Size(99, 19);
            this.FW2Only_checkBox.TabIndex = 68;
            this.FW2Only_checkBox.Text = "Modem FW 2";
            this.FW2Only_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly_checkBox
            // 
            this.FWOnly_checkBox.AutoSize = true;
            this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_checkBox.Location = new System.Drawing.Point(7, 39);
            this.FWOnly_checkBox.Name = "FWOnly_checkBox";
            this.FWOnly_checkBox.Size = new System.Drawing.Size(97, 19);
            this.FWOnly_checkBox.TabIndex = 67;
            this.FWOnly_checkBox.Text = "Modem FW 1";
            this.FWOnly_checkBox.UseVisualStyleBackColor = true;
            // 
            // ApplicationFW_checkBox
            // 
            this.ApplicationFW_checkBox.AutoSize = true;
            this.ApplicationFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationFW_checkBox.Location = new System.Drawing.Point(7, 8);
            this.ApplicationFW_checkBox.Name = "ApplicationFW_checkBox";
            this.ApplicationFW_checkBox.Size = new System.Drawing.Size(108, 19);
            this.ApplicationFW_checkBox.TabIndex = 66;
            this.ApplicationFW_checkBox.Text = "Application FW";
            this.ApplicationFW_checkBox.UseVisualStyleBackColor = true;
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
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_comboBox);
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_label);
            this.Recovery_groupBox.Controls.Add(this.RecoveryPort_label);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(266, 15);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(267, 95);
            this.Recovery_groupBox.TabIndex = 31;
            this.Recovery_groupBox.TabStop = false;
            this.Recovery_groupBox.Text = "Recovery";
            this.Recovery_groupBox.Visible = false;
            // 
            // RecoveryBaudRate_comboBox
            // 
            this.RecoveryBaudRate_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RecoveryBaudRate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecoveryBaudRate_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RecoveryBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecoveryBaudRate_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RecoveryBaudRate_comboBox.FormattingEnabled = true;
            this.RecoveryBaudRate_comboBox.Location = new System.Drawing.Point(165, 58);
            this.RecoveryBaudRate_comboBox.Name = "RecoveryBaudRate_comboBox";
            this.RecoveryBaudRate_comboBox.Size = new System.Drawing.Size(96, 23);
            this.RecoveryBaudRate_comboBox.TabIndex = 39;
            // 
            // RecoveryBaudRate_label
            // 
            this.RecoveryBaudRate_label.AutoSize = true;
            this.RecoveryBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecoveryBaudRate_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.RecoveryBaudRate_label.Location = new System.Drawing.Point(6, 66);
            this.RecoveryBaudRate_label.Name = "RecoveryBaudRate_label";
            this.RecoveryBaudRate_label.Size = new System.Drawing.Size(111, 15);
            this.RecoveryBaudRate_label.TabIndex = 38;
            this.RecoveryBaudRate_label.Text = "Recovery Baud Rate";
            // 
            // RecoveryPort_label
            // 
            this.RecoveryPort_label.AutoSize = true;
            this.RecoveryPort_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecoveryPort_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.RecoveryPort_label.Location = new System.Drawing.Point(6, 29);
            this.RecoveryPort_label.Name = "RecoveryPort_label";
            this.RecoveryPort_label.Size = new System.Drawing.Size(80, 15);
            this.RecoveryPort_label.TabIndex = 22;
            this.RecoveryPort_label.Text = "Recovery Port";
            // 
            // Ports_comboBox
            // 
            this.Ports_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Ports_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ports_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ports_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ports_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Ports_comboBox.FormattingEnabled = true;
            this.Ports_comboBox.Location = new System.Drawing.Point(165, 21);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
            this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
            // 
            // ConfigurationFS_checkBox
            // 
            this.ConfigurationFS_checkBox.AutoSize = true;
            this.ConfigurationFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ConfigurationFS_checkBox.Location = new System.Drawing.Point(24, 422);
            this.ConfigurationFS_checkBox.Name = "ConfigurationFS_checkBox";
            this.ConfigurationFS_checkBox.Size = new System.Drawing.Size(115, 19);
            this.ConfigurationFS_checkBox.TabIndex = 21;
            this.ConfigurationFS_checkBox.Text = "Configuration FS";
            this.ConfigurationFS_checkBox.UseVisualStyleBackColor = true;
            this.ConfigurationFS_checkBox.CheckedChanged += new System.EventHandler(this.ConfigurationFS_checkBox_CheckedChanged);
            // 
            // ConfigurationFS_textBox
            // 
            this.ConfigurationFS_textBox.AllowDrop = true;
            this.ConfigurationFS_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConfigurationFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationFS_textBox.Location = new System.Drawing.Point(169, 419);
            this.ConfigurationFS_textBox.Name = "ConfigurationFS_textBox";
            this.ConfigurationFS_textBox.ReadOnly = true;
            this.ConfigurationFS_textBox.Size = new System.Drawing.Size(452, 23);
            this.ConfigurationFS_textBox.TabIndex = 34;
            this.ConfigurationFS_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragDrop);
            this.ConfigurationFS_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragEnter);
            this.ConfigurationFS_textBox.MouseHover += new System.EventHandler(this.ConfigurationFS_textBox_MouseHover);
            // 
            // BurningOptions_groupBox
            // 
            this.BurningOptions_groupBox.Controls.Add(this.USB_groupBox);
            this.BurningOptions_groupBox.Controls.Add(this.UART_groupBox);
            this.BurningOptions_groupBox.Controls.Add(this.UART_radioButton);
            this.BurningOptions_groupBox.Controls.Add(this.USB_radioButton);
            this.BurningOptions_groupBox.Controls.Add(this.radioButton4);
            this.BurningOptions_groupBox.Controls.Add(this.radioButton5);
            this.BurningOptions_groupBox.Controls.Add(this.radioButton6);
            this.BurningOptions_groupBox.Controls.Add(this.checkBox7);
            this.BurningOptions_groupBox.Controls.Add(this.checkBox8);
            this.BurningOptions_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurningOptions_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningOptions_groupBox.Location = new System.Drawing.Point(22, 447);
            this.BurningOptions_groupBox.Name = "BurningOptions_groupBox";
            this.BurningOptions_groupBox.Size = new System.Drawing.Size(616, 138);
            this.BurningOptions_groupBox.TabIndex = 36;
            this.BurningOptions_groupBox.TabStop = false;
            this.BurningOptions_groupBox.Text = "Burning Options";
            // 
            // USB_groupBox
            // 
            this.USB_groupBox.Controls.Add(this.SetAndBurn_checkBox);
            this.USB_groupBox.Controls.Add(this.SerialNumber_label);
            this.USB_groupBox.Controls.Add(this.Serial_comboBox);
            this.USB_groupBox.Location = new System.Drawing.Point(62, 21);
            this.USB_groupBox.Name = "USB_groupBox";
            this.USB_groupBox.Size = new System.Drawing.Size(237, 110);
            this.USB_groupBox.TabIndex = 35;
            this.USB_groupBox.TabStop = false;
            // 
            // SerialNumber_label
            // 
            this.SerialNumber_label.AutoSize = true;
            this.SerialNumber_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialNumber_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SerialNumber_label.Location = new System.Drawing.Point(6, 19);
            this.SerialNumber_label.Name = "SerialNumber_label";
            this.SerialNumber_label.Size = new System.Drawing.Size(83, 15);
            this.SerialNumber_label.TabIndex = 32;
            this.SerialNumber_label.Text = "Serial Number";
            // 
            // UART_groupBox
            // 
            this.UART_groupBox.Controls.Add(this.RefreshPorts_pictureBox);
            this.UART_groupBox.Controls.Add(this.UartFlowControl_comboBox);
            this.UART_groupBox.Controls.Add(this.UartFlowControl_label);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_comboBox);
            this.UART_groupBox.Controls.Add(this.UartCom_comboBox);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_label);
            this.UART_groupBox.Controls.Add(this.UartCom_label);
            this.UART_groupBox.Location = new System.Drawing.Point(372, 21);
            this.UART_groupBox.Name = "UART_groupBox";
            this.UART_groupBox.Size = new System.Drawing.Size(237, 110);
            this.UART_groupBox.TabIndex = 36;
            this.UART_groupBox.TabStop = false;
            // 
            // UartFlowControl_comboBox
            // 
            this.UartFlowControl_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartFlowControl_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartFlowControl_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartFlowControl_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartFlowControl_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.UartFlowControl_comboBox.FormattingEnabled = true;
            this.UartFlowControl_comboBox.Location = new System.Drawing.Point(114, 80);
            this.UartFlowControl_comboBox.Name = "UartFlowControl_comboBox";
            this.UartFlowControl_comboBox.Size = new System.Drawing.Size(117, 23);
            this.UartFlowControl_comboBox.TabIndex = 37;
            // 
            // UartFlowControl_label
            // 
            this.UartFlowControl_label.AutoSize = true;
            this.UartFlowControl_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartFlowControl_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.UartFlowControl_label.Location = new System.Drawing.Point(10, 83);
            this.UartFlowControl_label.Name = "UartFlowControl_label";
            this.UartFlowControl_label.Size = new System.Drawing.Size(74, 15);
            this.UartFlowControl_label.TabIndex = 36;
            this.UartFlowControl_label.Text = "Flow Control";
            // 
            // UartBaudRate_comboBox
            // 
            this.UartBaudRate_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartBaudRate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartBaudRate_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartBaudRate_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.UartBaudRate_comboBox.FormattingEnabled = true;
            this.UartBaudRate_comboBox.Location = new System.Drawing.Point(114, 48);
            this.UartBaudRate_comboBox.Name = "UartBaudRate_comboBox";
            this.UartBaudRate_comboBox.Size = new System.Drawing.Size(117, 23);
            this.UartBaudRate_comboBox.TabIndex = 35;
            this.UartBaudRate_comboBox.SelectedIndexChanged += new System.EventHandler(this.UartBaudRate_comboBox_SelectedIndexChanged);
            // 
            // UartCom_comboBox
            // 
            this.UartCom_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartCom_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartCom_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartCom_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartCom_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.UartCom_comboBox.FormattingEnabled = true;
            this.UartCom_comboBox.Location = new System.Drawing.Point(114, 16);
            this.UartCom_comboBox.Name = "UartCom_comboBox";
            this.UartCom_comboBox.Size = new System.Drawing.Size(117, 23);
            this.UartCom_comboBox.TabIndex = 34;
            // 
            // UartBaudRate_label
            // 
            this.UartBaudRate_label.AutoSize = true;
            this.UartBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartBaudRate_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.UartBaudRate_label.Location = new System.Drawing.Point(10, 51);
            this.UartBaudRate_label.Name = "UartBaudRate_label";
            this.UartBaudRate_label.Size = new System.Drawing.Size(60, 15);
            this.UartBaudRate_label.TabIndex = 33;
            this.UartBaudRate_label.Text = "Baud Rate";
            // 
            // UartCom_label
            // 
            this.UartCom_label.AutoSize = true;
            this.UartCom_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartCom_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.UartCom_label.Location = new System.Drawing.Point(10, 19);
            this.UartCom_label.Name = "UartCom_label";
            this.UartCom_label.Size = new System.Drawing.Size(34, 15);
            this.UartCom_label.TabIndex = 32;
            this.UartCom_label.Text = "COM";
            // 
            // UART_radioButton
            // 
            this.UART_radioButton.AutoSize = true;
            this.UART_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.UART_radioButton.Location = new System.Drawing.Point(305, 36);
            this.UART_radioButton.Name = "UART_radioButton";
            this.UART_radioButton.Size = new System.Drawing.Size(55, 19);
            this.UART_radioButton.TabIndex = 15;
            this.UART_radioButton.TabStop = true;
            this.UART_radioButton.Text = "UART";
            this.UART_radioButton.UseVisualStyleBackColor = true;
            this.UART_radioButton.CheckedChanged += new System.EventHandler(this.UART_radioButton_CheckedChanged);
            // 
            // USB_radioButton
            // 
            this.USB_radioButton.AutoSize = true;
            this.USB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.USB_radioButton.Location = new System.Drawing.Point(9, 36);
            this.USB_radioButton.Name = "USB_radioButton";
            this.USB_radioButton.Size = new System.Drawing.Size(47, 19);
            this.USB_radioButton.TabIndex = 14;
            this.USB_radioButton.TabStop = true;
            this.USB_radioButton.Text = "USB";
            this.USB_radioButton.UseVisualStyleBackColor = true;
            this.USB_radioButton.CheckedChanged += new System.EventHandler(this.USB_radioButton_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton4.Location = new System.Drawing.Point(570, -31);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(50, 19);
            this.radioButton4.TabIndex = 13;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Split";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton5.Location = new System.Drawing.Point(461, -31);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(88, 19);
            this.radioButton5.TabIndex = 12;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Both Banks";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton6.Location = new System.Drawing.Point(350, -31);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(92, 19);
            this.radioButton6.TabIndex = 11;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "Active Bank";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkBox7.Location = new System.Drawing.Point(11, -46);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(147, 19);
            this.checkBox7.TabIndex = 8;
            this.checkBox7.Text = "U-Boot + Env(NAND) ";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkBox8.Location = new System.Drawing.Point(11, -76);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(87, 19);
            this.checkBox8.TabIndex = 0;
            this.checkBox8.Text = "SPL NAND ";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // FlexiblePartitionMap_checkBox
            // 
            this.FlexiblePartitionMap_checkBox.AutoSize = true;
            this.FlexiblePartitionMap_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlexiblePartitionMap_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FlexiblePartitionMap_checkBox.Location = new System.Drawing.Point(19, 78);
            this.FlexiblePartitionMap_checkBox.Name = "FlexiblePartitionMap_checkBox";
            this.FlexiblePartitionMap_checkBox.Size = new System.Drawing.Size(141, 19);
            this.FlexiblePartitionMap_checkBox.TabIndex = 39;
            this.FlexiblePartitionMap_checkBox.Text = "Flexible Partition Map";
            this.FlexiblePartitionMap_checkBox.UseVisualStyleBackColor = true;
            this.FlexiblePartitionMap_checkBox.CheckedChanged += new System.EventHandler(this.FlexiblePartitionMap_checkBox_CheckedChanged);
            // 
            // ConfigurationRecords_checkBox
            // 
            this.ConfigurationRecords_checkBox.AutoSize = true;
            this.ConfigurationRecords_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationRecords_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ConfigurationRecords_checkBox.Location = new System.Drawing.Point(19, 122);
            this.ConfigurationRecords_checkBox.Name = "ConfigurationRecords_checkBox";
            this.ConfigurationRecords_checkBox.Size = new System.Drawing.Size(106, 19);
            this.ConfigurationRecords_checkBox.TabIndex = 71;
            this.ConfigurationRecords_checkBox.Text = "Config Records";
            this.ConfigurationRecords_checkBox.UseVisualStyleBackColor = true;
            this.ConfigurationRecords_checkBox.CheckedChanged += new System.EventHandler(this.ConfigurationRecords_checkBox_CheckedChanged);
            // 
            // PMP_checkBox
            // 
            this.PMP_checkBox.AutoSize = true;
            this.PMP_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PMP_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.PMP_checkBox.Location = new System.Drawing.Point(19, 151);
            this.PMP_checkBox.Name = "PMP_checkBox";
            this.PMP_checkBox.Size = new System.Drawing.Size(51, 19);
            this.PMP_checkBox.TabIndex = 74;
            this.PMP_checkBox.Text = "PMP";
            this.PMP_checkBox.UseVisualStyleBackColor = true;
            // 
            // ProductType_groupBox
            // 
            this.ProductType_groupBox.Controls.Add(this.BZ_radioButton);
            this.ProductType_groupBox.Controls.Add(this.TG_radioButton);
            this.ProductType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ProductType_groupBox.Location = new System.Drawing.Point(539, 64);
            this.ProductType_groupBox.Name = "ProductType_groupBox";
            this.ProductType_groupBox.Size = new System.Drawing.Size(96, 46);
            this.ProductType_groupBox.TabIndex = 76;
            this.ProductType_groupBox.TabStop = false;
            this.ProductType_groupBox.Text = "Product Type";
            // 
            // ChipType_groupBox
            // 
            this.ChipType_groupBox.Controls.Add(this.E0_radioButton);
            this.ChipType_groupBox.Controls.Add(this.D0_radioButton);
            this.ChipType_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChipType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChipType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChipType_groupBox.Location = new System.Drawing.Point(539, 15);
            this.ChipType_groupBox.Name = "ChipType_groupBox";
            this.ChipType_groupBox.Size = new System.Drawing.Size(96, 46);
            this.ChipType_groupBox.TabIndex = 77;
            this.ChipType_groupBox.TabStop = false;
            this.ChipType_groupBox.Text = "Chip Type";
            // 
            // E0_radioButton
            // 
            this.E0_radioButton.AutoSize = true;
            this.E0_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E0_radioButton.Location = new System.Drawing.Point(52, 20);
            this.E0_radioButton.Name = "E0_radioButton";
            this.E0_radioButton.Size = new System.Drawing.Size(37, 19);
            this.E0_radioButton.TabIndex = 46;
            this.E0_radioButton.Text = "E0";
            this.E0_radioButton.UseVisualStyleBackColor = true;
            this.E0_radioButton.CheckedChanged += new System.EventHandler(this.ChipType_radioButton_CheckedChanged);
            // 
            // D0_radioButton
            // 
            this.D0_radioButton.AutoSize = true;
            this.D0_radioButton.Checked = true;
            this.D0_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.D0_radioButton.Location = new System.Drawing.Point(6, 20);
            this.D0_radioButton.Name = "D0_radioButton";
            this.D0_radioButton.Size = new System.Drawing.Size(39, 19);
            this.D0_radioButton.TabIndex = 45;
            this.D0_radioButton.TabStop = true;
            this.D0_radioButton.Text = "D0";
            this.D0_radioButton.UseVisualStyleBackColor = true;
            // 
            // PMP_textBox
            // 
            this.PMP_textBox.AllowDrop = true;
            this.PMP_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PMP_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PMP_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PMP_textBox.Location = new System.Drawing.Point(169, 149);
            this.PMP_textBox.Name = "PMP_textBox";
            this.PMP_textBox.ReadOnly = true;
            this.PMP_textBox.Size = new System.Drawing.Size(453, 23);
            this.PMP_textBox.TabIndex = 78;
            // 
            // ConfigurationRecords_TextBox
            // 
            this.ConfigurationRecords_TextBox.AllowDrop = true;
            this.ConfigurationRecords_TextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConfigurationRecords_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationRecords_TextBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationRecords_TextBox.Location = new System.Drawing.Point(170, 120);
            this.ConfigurationRecords_TextBox.Name = "ConfigurationRecords_TextBox";
            this.ConfigurationRecords_TextBox.ReadOnly = true;
            this.ConfigurationRecords_TextBox.Size = new System.Drawing.Size(452, 23);
            this.ConfigurationRecords_TextBox.TabIndex = 79;
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.ConfigurationRecords_TextBox);
            this.Settings_groupBox.Controls.Add(this.PMP_textBox);
            this.Settings_groupBox.Controls.Add(this.ChipType_groupBox);
            this.Settings_groupBox.Controls.Add(this.ProductType_groupBox);
            this.Settings_groupBox.Controls.Add(this.PMP_checkBox);
            this.Settings_groupBox.Controls.Add(this.ConfigurationRecords_checkBox);
            this.Settings_groupBox.Controls.Add(this.FlexiblePartitionMap_checkBox);
            this.Settings_groupBox.Controls.Add(this.BurningOptions_groupBox);
            this.Settings_groupBox.Controls.Add(this.ConfigurationFS_textBox);
            this.Settings_groupBox.Controls.Add(this.ConfigurationFS_checkBox);
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
            this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
            this.Settings_groupBox.Controls.Add(this.Uboot_checkBox);
            this.Settings_groupBox.Controls.Add(this.SystemHeader_checkBox);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.NB2_NTN_radioButton);
            this.panel1.Controls.Add(this.NB2_radioButton);
            this.panel1.Location = new System.Drawing.Point(101, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(141, 23);
            this.panel1.TabIndex = 132;
            // 
            // NB2_NTN_radioButton
            // 
            this.NB2_NTN_radioButton.AutoSize = true;
            this.NB2_NTN_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB2_NTN_radioButton.Location = new System.Drawing.Point(66, 3);
            this.NB2_NTN_radioButton.Name = "NB2_NTN_radioButton";
            this.NB2_NTN_radioButton.Size = new System.Drawing.Size(70, 17);
            this.NB2_NTN_radioButton.TabIndex = 133;
            this.NB2_NTN_radioButton.Text = "NB+NTN";
            this.NB2_NTN_radioButton.UseVisualStyleBackColor = true;
            this.NB2_NTN_radioButton.Visible = false;
            // 
            // NB2_radioButton
            // 
            this.NB2_radioButton.AutoSize = true;
            this.NB2_radioButton.Checked = true;
            this.NB2_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB2_radioButton.Location = new System.Drawing.Point(6, 3);
            this.NB2_radioButton.Name = "NB2_radioButton";
            this.NB2_radioButton.Size = new System.Drawing.Size(40, 17);
            this.NB2_radioButton.TabIndex = 132;
            this.NB2_radioButton.TabStop = true;
            this.NB2_radioButton.Text = "NB";
            this.NB2_radioButton.UseVisualStyleBackColor = true;
            this.NB2_radioButton.Visible = false;
            // 
            // DefaultBurningLayout_Ricekrispies_C_03_D0_BZ
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "DefaultBurningLayout_Ricekrispies_C_03_D0_BZ";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_D0_BZ_Load);
            this.VisibleChanged += new System.EventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_D0_BZ_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_D0_BZ_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).EndInit();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.PhaseTwo_panel.ResumeLayout(false);
            this.PhaseTwo_panel.PerformLayout();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.BurningOptions_groupBox.ResumeLayout(false);
            this.BurningOptions_groupBox.PerformLayout();
            this.USB_groupBox.ResumeLayout(false);
            this.USB_groupBox.PerformLayout();
            this.UART_groupBox.ResumeLayout(false);
            this.UART_groupBox.PerformLayout();
            this.ProductType_groupBox.ResumeLayout(false);
            this.ProductType_groupBox.PerformLayout();
            this.ChipType_groupBox.ResumeLayout(false);
            this.ChipType_groupBox.PerformLayout();
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.OpenFileDialog Advanced_openFileDialog;
        private System.Windows.Forms.ToolTip Advanced_toolTip;
        private System.Windows.Forms.Button PMP_button;
        public System.Windows.Forms.CheckBox SystemHeader_checkBox;
        public System.Windows.Forms.CheckBox Uboot_checkBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        private System.Windows.Forms.Panel PhaseTwo_panel;
        private System.Windows.Forms.Button MCUSystemHeader_button;
        public System.Windows.Forms.CheckBox MCUSystemHeader_checkBox;
        private System.Windows.Forms.TextBox MCUSystemHeader_textBox;
        private System.Windows.Forms.Button MCU_button;
        public System.Windows.Forms.CheckBox MCU_checkBox;
        private System.Windows.Forms.TextBox MCU_textBox;
        private System.Windows.Forms.TextBox FW2Only_textBox;
        private System.Windows.Forms.TextBox FWOnly_textBox;
        public System.Windows.Forms.TextBox ApplicationFW_textbox;
        public System.Windows.Forms.CheckBox FW2Only_checkBox;
        public System.Windows.Forms.CheckBox FWOnly_checkBox;
        public System.Windows.Forms.CheckBox ApplicationFW_checkBox;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.ComboBox RecoveryBaudRate_comboBox;
        private System.Windows.Forms.Label RecoveryBaudRate_label;
        private System.Windows.Forms.Label RecoveryPort_label;
        private System.Windows.Forms.ComboBox Ports_comboBox;
        public System.Windows.Forms.CheckBox ConfigurationFS_checkBox;
        private System.Windows.Forms.TextBox ConfigurationFS_textBox;
        private System.Windows.Forms.GroupBox BurningOptions_groupBox;
        private System.Windows.Forms.GroupBox USB_groupBox;
        public System.Windows.Forms.CheckBox SetAndBurn_checkBox;
        private System.Windows.Forms.Label SerialNumber_label;
        private System.Windows.Forms.ComboBox Serial_comboBox;
        private System.Windows.Forms.GroupBox UART_groupBox;
        private System.Windows.Forms.ComboBox UartFlowControl_comboBox;
        private System.Windows.Forms.Label UartFlowControl_label;
        private System.Windows.Forms.ComboBox UartBaudRate_comboBox;
        private System.Windows.Forms.ComboBox UartCom_comboBox;
        private System.Windows.Forms.Label UartBaudRate_label;
        private System.Windows.Forms.Label UartCom_label;
        private System.Windows.Forms.RadioButton UART_radioButton;
        private System.Windows.Forms.RadioButton USB_radioButton;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        public System.Windows.Forms.CheckBox FlexiblePartitionMap_checkBox;
        public System.Windows.Forms.CheckBox ConfigurationRecords_checkBox;
        public System.Windows.Forms.CheckBox PMP_checkBox;
        private System.Windows.Forms.GroupBox ProductType_groupBox;
        private System.Windows.Forms.RadioButton BZ_radioButton;
        private System.Windows.Forms.RadioButton TG_radioButton;
        private System.Windows.Forms.GroupBox ChipType_groupBox;
        private System.Windows.Forms.RadioButton E0_radioButton;
        private System.Windows.Forms.RadioButton D0_radioButton;
        public System.Windows.Forms.TextBox PMP_textBox;
        public System.Windows.Forms.TextBox ConfigurationRecords_TextBox;
        private System.Windows.Forms.GroupBox Settings_groupBox;
        public System.Windows.Forms.CheckBox ROMPublicKey_checkBox;
        private System.Windows.Forms.TextBox ROMPublicKey_textBox;
        private System.Windows.Forms.Button ROMPublicKey_button;
        private System.Windows.Forms.Button IoPar_button;
        public System.Windows.Forms.CheckBox IoPar_checkBox;
        private System.Windows.Forms.TextBox IoPar_textBox;
        private System.Windows.Forms.Button ModemSystemHeader_button;
        public System.Windows.Forms.CheckBox ModemSystemHeader_checkBox;
        private System.Windows.Forms.TextBox ModemSystemHeader_textBox;
        private System.Windows.Forms.PictureBox RefreshPorts_pictureBox;
        private System.Windows.Forms.RadioButton NB_2G_radioButton;
        private System.Windows.Forms.RadioButton NB_radioButton;
        /// <summary>
        /// Holds NB2_radioButton and NB2_NTN_radioButton in their own container. That gives them a
        /// radio group separate from the CATM pair in PhaseTwo_panel, so one of each pair can be
        /// checked at once.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton NB2_NTN_radioButton;
        private System.Windows.Forms.RadioButton NB2_radioButton;
        #endregion
    }
}
