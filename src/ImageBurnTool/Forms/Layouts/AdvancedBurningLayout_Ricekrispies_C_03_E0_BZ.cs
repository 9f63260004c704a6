/*
 * Sets up a WinForms layout of burning options. It builds the USB and UART transport controls,
 * probes serial ports to preselect a COM port, fills the recovery port and baud-rate lists, resets
 * image path boxes to placeholder text, and reports whether any image checkbox is ticked. The
 * constructor runs InitializeComponent and then AdditionalInitialization, which fills the
 * transport fields, selects UART, toggles the groups and starts default selection on a background
 * task. Methods that may run off the UI thread test InvokeRequired and send their control updates
 * through Invoke. Port probing opens each port, sends a line and checks the reply, stopping at the
 * first match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ : BaseLayout
    {
        #region delagates

        /// <summary>
        /// Lets VerifyAnySelection run VerifyAnyFieldSelection through Invoke on the UI thread and
        /// get its bool back as the object Invoke returns.
        /// </summary>
        public delegate bool VerifyAnySelectionDelegate();

        /// <summary>
        /// Lets VerifyImages run VerifyImagesMethod through Invoke on the UI thread and get its
        /// bool back.
        /// </summary>
        public delegate bool VerifyImagesDelegate();

        #endregion

        private bool burningProcessInProgress;
        /// <summary>
        /// Set once in the constructor, before any control exists; protected so derived layouts can
        /// reach it.
        /// </summary>
        protected LayoutManager layoutManager;
        private IContainer components;
        private GroupBox Settings_groupBox;
        public CheckBox ConfigurationFS_checkBox;
        private GroupBox GroupBank1_groupBox;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        public CheckBox Uboot_checkBox;
        public CheckBox SystemHeader_checkBox;
        private OpenFileDialog Advanced_openFileDialog;
        private ToolTip Advanced_toolTip;
        private GroupBox BurningOptions_groupBox;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private RadioButton UART_radioButton;
        private RadioButton USB_radioButton;
        private Label SerialNumber_label;
        private ComboBox Serial_comboBox;
        private GroupBox USB_groupBox;
        private GroupBox UART_groupBox;
        private ComboBox UartFlowControl_comboBox;
        private Label UartFlowControl_label;
        private ComboBox UartBaudRate_comboBox;
        private ComboBox UartCom_comboBox;
        private Label UartBaudRate_label;
        private Label UartCom_label;
        private GroupBox Recovery_groupBox;
        private Label RecoveryPort_label;
        private ComboBox Ports_comboBox;
        public CheckBox SetAndBurn_checkBox;
        private ComboBox RecoveryBaudRate_comboBox;
        private Label RecoveryBaudRate_label;
        public CheckBox FlexiblePartitionMap_checkBox;
        public CheckBox PMP_checkBox;
        public CheckBox ConfigurationRecords_checkBox;
        public TextBox PMP_textBox;
        private Button PMP_button;
        private Button ConfigurationRecords_button;
        private TextBox ConfigurationRecords_textBox;
        private Button ConfigurationFS_button;
        private TextBox ConfigurationFS_textBox;
        private Panel PhaseTwo_panel;
        private Button FW2Only_button;
        private TextBox FW2Only_textBox;
        private TextBox FWOnly_textBox;
        private Button FWOnly_button;
        public TextBox ApplicationFW_textbox;
        private Button ApplicationFW_button;
        public CheckBox FW2Only_checkBox;
        public CheckBox FWOnly_checkBox;
        public CheckBox ApplicationFW_checkBox;
        private Button MCUPublicKey_button;
        public CheckBox MCUPublicKey_checkBox;
        private TextBox MCUPublicKey_textBox;
        private Button MCUSystemHeader_button;
        public CheckBox MCUSystemHeader_checkBox;
        private TextBox MCUSystemHeader_textBox;
        private Button MCU_button;
        public CheckBox MCU_checkBox;
        private TextBox MCU_textBox;
        private TextBox GenericPartitionEditable_textBox;
        private Button GenericPartition_button;
        public CheckBox GenericPartition_checkBox;
        public TextBox GenericPartition_textBox;
        private Button ROMPublicKey_button;
        public CheckBox ROMPublicKey_checkBox;
        private TextBox ROMPublicKey_textBox;
        private GroupBox ProductType_groupBox;
        protected RadioButton ST_radioButton;
        protected RadioButton SB_radioButton;
        protected RadioButton BZ_radioButton;
        protected RadioButton TG_radioButton;
        private GroupBox ChipType_groupBox;
        protected RadioButton E0_radioButton;
        protected RadioButton D0_radioButton;
        private Button ModemPublicKey_button;
        public CheckBox ModemPublicKey_checkBox;
        private TextBox ModemPublicKey_textBox;
        private Button ModemSystemHeader_button;
        public CheckBox ModemSystemHeader_checkBox;
        private TextBox ModemSystemHeader_textBox;
        private Button IoPar_button;
        public CheckBox IoPar_checkBox;
        private TextBox IoPar_textBox;
        public CheckBox EraseMCU_checkBox;
        /// <summary>
        /// Reset to false by SetUsbFields during initialization.
        /// </summary>
        public bool SetAndBurn { get; set; }
        /// <summary>
        /// Reset to false by SetUsbFields alongside SetAndBurn.
        /// </summary>
        public bool SerialNumberWasSet { get; set; }
        private PictureBox RefreshPorts_pictureBox;
        private RadioButton NB_2G_radioButton;
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1250";

        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1250";

        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1250.dh0.bin";

        /// <summary>
        /// Protected and virtual, like the other image names below, so a derived layout can supply
        /// its own file names.
        /// </summary>
        protected virtual string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1250_E0_BZ.bin";

        protected virtual string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1250_E0_BZ.bin";

        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";

        protected virtual string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1250_E0_BZ.bin";

        /// <summary>
        /// Forwards to SystemHeaderImageName. A derived layout can override either one, but
        /// overriding this one bypasses SystemHeaderImageName.
        /// </summary>
        protected virtual string SystemHeaderImageFile => SystemHeaderImageName;

        private RadioButton NB_radioButton;
        private Button SfpPublicKey_button;
        public CheckBox SfpPublicKey_checkBox;
        private TextBox SfpPublicKey_textBox;
        public CheckBox EraseBurnMCU_checkBox;
        private Panel panel1;
        private RadioButton NB2_NTN_radioButton;
        private RadioButton NB2_radioButton;

        #region Constructors

        /// <summary>
        /// The manager is stored first. InitializeComponent must come before
        /// AdditionalInitialization, because the latter reads and sets the designer-created
        /// controls.
        /// </summary>
        public AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ(LayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// The order matters. The USB and UART lists are filled first, then UART is checked, so
        /// ToggleBurningOptions takes its UART branch, enables the UART controls and refreshes the
        /// COM list. Default selection is then handed to a pool thread, and
        /// SetDefaultValuesForBurning marshals itself back to the UI thread.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningOptionsFields();
            UART_radioButton.Checked = true;
            ToggleBurningOptions();
            Task.Run(() =>
            {
                //get all ports for recovery
                SetDefaultValuesForBurning();
            });
        }

        #endregion

        #region Form Initialization

        /// <summary>
        /// Enables the controls of the checked transport and disables the other's. The UART branch
        /// also refreshes the COM port list each time it runs, so a newly attached port appears
        /// when UART is chosen again. The USB branch enables only the USB group and does not
        /// re-enable the serial-number combo, its label or the SetAndBurn box.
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

                PopulateComPortsCombobox();
            }
        }

        /// <summary>
        /// USB fields are filled before UART fields. Both must exist before ToggleBurningOptions
        /// reads their controls.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }

        /// <summary>
        /// Does nothing in batch mode. Off the UI thread it re-runs itself through Invoke and
        /// returns, so the body below executes once, on the UI thread. It tries COM auto-detection,
        /// then selects 921600 for the UART and recovery baud rates and None for flow control. If
        /// FindStringExact finds no match it returns -1, which leaves the combo with no selection.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode)
            {
                return;
            }
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetDefaultValuesForBurning(); }));
                return;
            }
            SetDefaultComForBurning();
            // The "D" format writes the enum as its integer value, not its name, so the lookup
            // matches combo items that show numbers.
            var baudrate921600 = CommunicationManager.BaudRate.BaudRate921600.ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(baudrate921600); //921600 is default
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString()); //None is default
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudrate921600); //921600 is default
        }

        /// <summary>
        /// Runs only when the AllowPortAutoDetection setting equals "true" in any letter case, and
        /// only while the UART combo text is empty, so an existing choice is never replaced.
        /// Because the method is async void, its caller continues at once. The combo selections
        /// made at the end of the scan are posted back through Invoke.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            if (!string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            if (UartCom_comboBox.Text.Equals(string.Empty))
            {
                // The scan runs on a pool thread, so the serial opens, writes and sleeps do not
                // block the UI.
                await Task.Run(async () =>
                {
                    var portFound = false;
                    try
                    {
                        if (Program.BatchMode)
                        {
                            return;
                        }

                        var portNames = new List<string>();
                        CommunicationManager.GetCommunicationPortsNames(ref portNames);
                        if (portNames.Count > 0)
                        {
                            // Ports are tried in the order GetCommunicationPortsNames returns
                            // them. After a match, portFound makes the loop skip the remaining
                            // ports.
                            foreach (var portName in portNames)
                            {
                                if (!portFound)
                                {
                                    // Each candidate is opened at 115200 baud with a 50 ms read
                                    // timeout, which are the settings IsDesignatedPort talks to it
                                    // with.
                                    var port = new SerialPort(portName);
                                    port.ReadTimeout = 50;
                                    port.BaudRate = (int)CommunicationManager.BaudRate.BaudRate115200;
                                    var tokenSource = new CancellationTokenSource();
                                    var ct = tokenSource.Token;
                                    // The token is passed to Task.Run for the open below, with
                                    // cancellation requested after 200 ms.
                                    tokenSource.CancelAfter(200); // Timeout of 200ms.
                                    await Task.Run(() =>
                                    {
                                        OpenComOnDifferentThread(port);
                                    }, ct);
                                    // OpenComOnDifferentThread swallows its own errors, so after
                                    // this short pause IsOpen is the only sign of whether the port
                                    // opened.
                                    Thread.Sleep(20);
                                    if (port.IsOpen == true)
                                    {
                                        var isDesignatedPort = IsDesignatedPort(port);
                                        if (isDesignatedPort == true)
                                        {
                                            // Inside the pool task InvokeRequired is normally
                                            // true, so both combos are set through Invoke on the
                                            // UI thread. The same port name is chosen for UART
                                            // burning and for recovery.
                                            if (InvokeRequired)
                                            {
                                                Invoke(new MethodInvoker(delegate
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
                                        // Every port that opened is closed, whether or not it
                                        // matched.
                                        CloseSerialPort(port);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                });
            }
        }

        /// <summary>
        /// Takes an object and casts it with "as". Any exception, including a failed Open, is
        /// discarded, and callers check IsOpen afterwards instead.
        /// </summary>
        private void OpenComOnDifferentThread(Object serialPort)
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
        /// Close runs on a new thread, so the caller does not wait for it, and any exception from
        /// Close is discarded.
        /// </summary>
        public void CloseSerialPort(SerialPort com)
        {
            new Thread(() =>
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
        /// Sends a line break and reads whatever arrived within 20 ms; ReadExisting returns
        /// buffered data without waiting. A reply containing "Boot&gt;" matches at once. A reply
        /// containing any prompt-like marker (":/&gt;", "&gt;", "#", "Unknown command") leads to a
        /// second command, chipinfo, and matches only if that reply contains "ALT". For example, "#
        /// " triggers the chipinfo query, while an empty reply returns false. A write timeout or
        /// any other exception also gives false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);
                var dataReceived = serialPort.ReadExisting();
                if (dataReceived.IndexOf("Boot>") != -1) //if in recovery mode will output "Boot>"
                {
                    return true;
                }
                else if (dataReceived.IndexOf(":/>") != -1 || dataReceived.IndexOf(">") != -1
                    || dataReceived.IndexOf("#") != -1 || dataReceived.IndexOf("Unknown command") != -1)
                {
                    var chipInfo = string.Empty;
                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    chipInfo = serialPort.ReadExisting();
                    if (chipInfo.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// The serial-number combo gets a single "Default" entry, which is selected, and both USB
        /// flags start false.
        /// </summary>
        private void SetUsbFields()
        {
            var serialNumberItems = new List<string>();
            serialNumberItems.Add("Default");
            Serial_comboBox.Items.AddRange(serialNumberItems.Cast<object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;
            SerialNumberWasSet = false;
            SetAndBurn = false;
        }

        private void SetUartFields()
        {
            SetBurningUartFields();
        }

        #endregion

        #region Form Action

        /// <summary>
        /// The filter accepts every file type; no image-specific extension is enforced.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Writes the chosen path into the given box only when the user confirms. Cancelling leaves
        /// the box's text unchanged. ShowDialog is modal, so this must run on the UI thread.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();
            var result = Advanced_openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                var selectedFile = Advanced_openFileDialog.FileName;
                try
                {
                    textBox.Text = selectedFile;
                }
                catch (Exception ex)
                {
                }
            }
        }

        #endregion

        #region Texbox Tooltip

        /// <summary>
        /// Turns a parent-relative location into form coordinates by adding the Location of every
        /// ancestor up to the Form. For example, a box at (10,20) inside a group at (5,100) placed
        /// directly on the form gives (15,120). The control must sit inside a Form; otherwise the
        /// walk reaches a null parent and throws.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point pos = ctrl.Location;
            for (Control c = ctrl.Parent; !(c is Form); c = c.Parent)
            {
                pos.Offset(c.Location.X, c.Location.Y);
            }

            return pos;
        }

        /// <summary>
        /// Shows the box's full text for 2000 ms, raised by the EPosition offset. It is skipped
        /// only when the text is exactly the "Using Default Image" placeholder written by
        /// ResetFields, so an empty box still gets a tooltip.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            var textboxField = (TextBox)sender;
            if (!string.Equals(textboxField.Text, "Using Default Image"))
            {
                Point p = GetPositionInForm(textboxField);
                Advanced_toolTip.Show(textboxField.Text, this, p.X, p.Y - (int)EPosition.Ricekrispies_CO3_E0BZ, 2000);
            }
        }

        /// <summary>
        /// Same placement and 2000 ms duration as the text box tooltip, but it always shows the
        /// caller's text, with no placeholder check.
        /// </summary>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            var checkBox = (CheckBox)sender;
            Point p = GetPositionInForm(checkBox);
            Advanced_toolTip.Show(tooltip, this, p.X, p.Y - (int)EPosition.Ricekrispies_CO3_E0BZ, 2000);
        }

        /// <summary>
        /// The flag is inverted: on = true hides the recovery group and on = false shows it.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (InvokeRequired)
            {
                if (on)
                {
                    Invoke(new MethodInvoker(delegate { Recovery_groupBox.Visible = false; }));
                }
                else
                {
                    Invoke(new MethodInvoker(delegate { Recovery_groupBox.Visible = true; }));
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
        /// Replaces the recovery port list. Invoke blocks until each delegate finishes, so the
        /// clear completes before the add in both paths.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (InvokeRequired)
            {
            	Invoke(new MethodInvoker(delegate
            	{
            	    Ports_comboBox.Items.Clear();
            	}));
                Invoke(new MethodInvoker(delegate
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
        /// Collects the integer values of all BaudRate members between BaudRate115200 and
        /// BaudRate460800 inclusive, in the ascending order Enum.GetValues returns. The items are
        /// boxed ints, so a combo entry shows each value's plain digits.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            var baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>().Select(b => (int)b).Where(b => (b <= (int)CommunicationManager.BaudRate.BaudRate460800 && b >= (int)CommunicationManager.BaudRate.BaudRate115200)).Cast<object>().ToArray();
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    RecoveryBaudRate_comboBox.Items.Clear();
                }));
                Invoke(new MethodInvoker(delegate
                {
                    RecoveryBaudRate_comboBox.Items.AddRange(baudrates); //115200 default
                }));
            }
            else
            {
                RecoveryBaudRate_comboBox.Items.Clear();
                RecoveryBaudRate_comboBox.Items.AddRange(baudrates); //115200 default
            }
        }

        /// <summary>
        /// Works because the items added by SetRecoveryBaudrates are ints whose text equals the "D"
        /// format of the enum. If 115200 is not listed, FindStringExact gives -1 and the selection
        /// is cleared.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            var baudrate115200 = CommunicationManager.BaudRate.BaudRate115200.ToString("D");
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudrate115200); }));
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudrate115200);
            }
        }

        #endregion

        /// <summary>
        /// ResetFields marshals itself, so it is called directly in both branches, before the
        /// back-color step. ApplyAdditionalLayoutValues runs on the calling thread in either
        /// branch. The DTBFilesNames argument is not read here.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (InvokeRequired)
            {
                ResetFields();
                //reset backcolor
                Invoke(new MethodInvoker(delegate { ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor; }));
                Invoke(new MethodInvoker(delegate { FWOnly_textBox.BackColor = FWOnly_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { FW2Only_textBox.BackColor = FW2Only_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { IoPar_textBox.BackColor = IoPar_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { ROMPublicKey_textBox.BackColor = ROMPublicKey_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { MCU_textBox.BackColor = MCU_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { MCUPublicKey_textBox.BackColor = MCUPublicKey_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { GenericPartition_textBox.BackColor = GenericPartition_textBox.BackColor; }));
                Invoke(new MethodInvoker(delegate { ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor; }));

                ApplyAdditionalLayoutValues();
            }
            else
            {
                ResetFields();
                //reset backcolor
                ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
                FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                FW2Only_textBox.BackColor = FW2Only_textBox.BackColor;
                IoPar_textBox.BackColor = IoPar_textBox.BackColor;
                ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor;
                ROMPublicKey_textBox.BackColor = ROMPublicKey_textBox.BackColor;
                ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
                MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor;
                MCU_textBox.BackColor = MCU_textBox.BackColor;
                MCUPublicKey_textBox.BackColor = MCUPublicKey_textBox.BackColor;
                SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor;
                GenericPartition_textBox.BackColor = GenericPartition_textBox.BackColor;
                ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
                ApplyAdditionalLayoutValues();
            }
        }

        /// <summary>
        /// Has no body in this layout, so SetDefaultValues ends after the back-color step.
        /// </summary>
        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Both erase checkboxes are shown only when the script at the EraseMCU_E0 slot of
        /// scriptsForRicekrispiesC03 exists on disk. File.Exists returns false for a null, empty or
        /// invalid path instead of throwing.
        /// </summary>
        public override void ToggleEraseMcu()
        {
            if (File.Exists(ApplicationSettings.scriptsForRicekrispiesC03[(int)ERicekrispie_03_E0BZ_ImagePath.EraseMCU_E0].scriptPath))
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
        /// Reads u-boot.bin from the images directory as text and finds the partition-table marker.
        /// It then checks only the next 256 characters for "modem_fw" and disables the FWOnly box
        /// and path when that name is absent. It never re-enables them. A missing file or marker
        /// leaves both unchanged.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                //disable FWOnly ckeckbox if not supported
                var ubootContent = "";
                var ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(ubootPath) == true)
                {
                    ubootContent = File.ReadAllText(ubootPath);
                    //find if the platform supports modem_fw or fw2only at least in the boot params
                    var index = ubootContent.IndexOf("mtdparts=alt12xx_sflash:");
                    if (index != -1)
                    {
                        ubootContent = ubootContent.Substring(index);
                        // If fewer than 256 characters follow the marker, Substring throws and the
                        // catch leaves the FWOnly controls as they were.
                        ubootContent = ubootContent.Substring(0, 256);
                        index = ubootContent.IndexOf("modem_fw");
                        if (index == -1)
                        {
                            FWOnly_checkBox.Enabled = false;
                            FWOnly_textBox.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Measures each name in the combo's font and keeps the widest pixel width. For example,
        /// widths of 80, 120 and 95 give 120. An empty array gives 0.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            var maxLength = 0;
            var currentLength = 0;
            for (var i = 0; i < DTBFilesNames.Length; i++)
            {
                currentLength = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (currentLength > maxLength)
                {
                    maxLength = currentLength;
                }
            }
            return maxLength;
        }

        /// <summary>
        /// Boxes that have a bundled default image get the "Using Default Image" placeholder, which
        /// SetTextBoxTooltip treats as "no path to show". Key, MCU and generic-partition boxes are
        /// emptied instead. Each field gets its own Invoke when called off the UI thread.
        /// </summary>
        public override void ResetFields()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { ConfigurationRecords_textBox.Text = "Using Default Image"; }));
                Invoke(new MethodInvoker(delegate { PMP_textBox.Text = "Using Default Image"; }));
                Invoke(new MethodInvoker(delegate { ApplicationFW_textbox.Text = "Using Default Image"; }));
                Invoke(new MethodInvoker(delegate { FWOnly_textBox.Text = "Using Default Image"; }));
                Invoke(new MethodInvoker(delegate { FW2Only_textBox.Text = "Using Default Image"; }));
                Invoke(new MethodInvoker(delegate { IoPar_textBox.Text = "Using Default Image"; }));
                Invoke(new MethodInvoker(delegate { ModemSystemHeader_textBox.Text = "Using Default Image"; }));
                Invoke(new MethodInvoker(delegate { ROMPublicKey_textBox.Text = string.Empty; }));
                Invoke(new MethodInvoker(delegate { ModemPublicKey_textBox.Text = string.Empty; }));
                Invoke(new MethodInvoker(delegate { MCUSystemHeader_textBox.Text = string.Empty; }));
                Invoke(new MethodInvoker(delegate { MCU_textBox.Text = string.Empty; }));
                Invoke(new MethodInvoker(delegate { MCUPublicKey_textBox.Text = string.Empty; }));
                Invoke(new MethodInvoker(delegate { SfpPublicKey_textBox.Text = string.Empty; }));
                Invoke(new MethodInvoker(delegate { GenericPartition_textBox.Text = string.Empty; }));
                Invoke(new MethodInvoker(delegate { ConfigurationFS_textBox.Text = "Using Default Image"; }));
            }
            else
            {
                ConfigurationRecords_textBox.Text = "Using Default Image";
                PMP_textBox.Text = "Using Default Image";
                ApplicationFW_textbox.Text = "Using Default Image";
                FWOnly_textBox.Text = "Using Default Image";
                FW2Only_textBox.Text = "Using Default Image";
                IoPar_textBox.Text = "Using Default Image";
                ModemSystemHeader_textBox.Text = "Using Default Image";
                ROMPublicKey_textBox.Text = string.Empty;
                ModemPublicKey_textBox.Text = string.Empty;
                MCUSystemHeader_textBox.Text = string.Empty;
                MCU_textBox.Text = string.Empty;
                MCUPublicKey_textBox.Text = string.Empty;
                SfpPublicKey_textBox.Text = string.Empty;
                GenericPartition_textBox.Text = string.Empty;
                ConfigurationFS_textBox.Text = "Using Default Image";
            }
        }

        /// <summary>
        /// Invoke returns the delegate's result as an object, which is unboxed to bool. On the UI
        /// thread the check runs directly.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (InvokeRequired)
            {
                var d = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                var res = (bool)Invoke(d);
                if (res == true)
                {
                    return true;
                }
                return false;
            }
            return VerifyAnyFieldSelection();
        }

        /// <summary>
        /// Checks the system header, U-Boot, flexible partition map and configuration record boxes
        /// first, then falls through to the image-level checks in VerifySelection. It returns at
        /// the first ticked box.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            if (SystemHeader_checkBox.Checked == true)
            {
                return true;
            }
            if (Uboot_checkBox.Checked == true)
            {
                return true;
            }
            if (FlexiblePartitionMap_checkBox.Checked == true)
            {
                return true;
            }
            if (ConfigurationRecords_checkBox.Checked == true)
            {
                return true;
            }
            return VerifySelection();
        }

        /// <summary>
        /// Covers only the image-level boxes, not the four checked first in
        /// VerifyAnyFieldSelection.
        /// </summary>
        public override bool VerifySelection()
        {
            return VerifySelectionMethod();
        }

        /// <summary>
        /// Returns true at the first ticked box and false only when none is ticked. The MCU test
        /// counts any of MCU, EraseBurnMCU or EraseMCU, so a run with only EraseMCU ticked still
        /// counts as a selection. The SetAndBurn box is not considered.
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
            if (FWOnly_checkBox.Checked == true)
            {
                return true;
            }
            if (FW2Only_checkBox.Checked == true)
            {
                return true;
            }
            if (IoPar_checkBox.Checked == true)
            {
                return true;
            }
            if (ModemSystemHeader_checkBox.Checked == true)
            {
                return true;
            }
            if (ROMPublicKey_checkBox.Checked == true)
            {
                return true;
            }
            if (ModemPublicKey_checkBox.Checked == true)
            {
                return true;
            }
            if (MCUSystemHeader_checkBox.Checked == true)
            {
                return true;
            }
            if (MCU_checkBox.Checked == true || EraseBurnMCU_checkBox.Checked == true || EraseMCU_checkBox.Checked == true)
            {
                return true;
            }
            if (MCUPublicKey_checkBox.Checked == true)
            {
                return true;
            }
            if (SfpPublicKey_checkBox.Checked == true)
            {
                return true;
            }
            if (GenericPartition_checkBox.Checked == true)
            {
                return true;
            }
            if (ConfigurationFS_checkBox.Checked == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs VerifyImagesMethod on the UI thread and returns its bool. The delegate's result
        /// comes back through Invoke as an object and is unboxed.
        /// </summary>
        public override bool VerifyImages()
        {
            if (InvokeRequired)
            {
                var d = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)Invoke(d);
            }
            else
            {
                return VerifyImagesMethod();
            }
        }
    }
}
