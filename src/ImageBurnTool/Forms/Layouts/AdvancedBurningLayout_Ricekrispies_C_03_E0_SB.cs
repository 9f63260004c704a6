/*
 * Provides an advanced burning settings panel whose controls choose a USB or UART connection and
 * the image files to write. The constructor stores the layout manager, builds the controls, then
 * runs AdditionalInitialization. That step fills the USB and UART fields, selects UART, sets which
 * controls are enabled and picks default baud rates. It also starts a background probe of the COM
 * ports. The probe opens each port at 115200, looks for a boot prompt or a "chipinfo" reply
 * containing "ALT", and selects the first match in both the UART and recovery port combos. Methods
 * callable from other threads marshal their control access through Invoke when InvokeRequired is
 * true, and several of them read or reset the same file-path text boxes and selection check boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using ImageBurnTool.Classes;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_Ricekrispies_C_03_E0_SB : BaseLayout
    {
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1250";
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1250";
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1250.dh0.bin";
        private string SystemHeaderImageName { get; set; } = "system_header_alt1250_E0_SB.bin";
        private string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1250_E0_SB.bin";
        private string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1250_E0_SB.bin";
        /// <summary>
        /// The new modifier hides the base member of the same name, so code in this class reads
        /// this value while code in the base class still reads its own.
        /// </summary>
        private new string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";
        private new string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1250_E0_SB.bin";
        private bool burningProcessInProgress = false;
        /// <summary>
        /// Both flags start false, and SetUsbFields sets them to false again during initialization.
        /// </summary>
        public bool SetAndBurn { get; set; }
        public bool SerialNumberWasSet { get; set; }

        private System.ComponentModel.IContainer components;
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
        private GroupBox ProductType_groupBox;
        private RadioButton ST_radioButton;
        private RadioButton SB_radioButton;
        private RadioButton BZ_radioButton;
        private RadioButton TG_radioButton;
        private GroupBox ChipType_groupBox;
        private RadioButton E0_radioButton;
        private RadioButton D0_radioButton;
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
        private PictureBox RefreshPorts_pictureBox;
        private RadioButton NB_2G_radioButton;
        private RadioButton NB_radioButton;
        private Button SfpPublicKey_button;
        private TextBox SfpPublicKey_textBox;
        public CheckBox SfpPublicKey_checkBox;
        public CheckBox EraseBurnMCU_checkBox;
        private Button ISE1_button;
        public CheckBox ISE1_checkBox;
        private TextBox ISE1_textBox;
        private Button ISE2_button;
        public CheckBox ISE2_checkBox;
        private TextBox ISE2_textBox;
        private Panel panel1;
        private RadioButton NB2_NTN_radioButton;
        private RadioButton NB2_radioButton;

        private LayoutManager layoutManager;
        /// <summary>
        /// InitializeComponent must run before AdditionalInitialization, because the latter reads
        /// and sets the controls that it creates.
        /// </summary>
        public AdvancedBurningLayout_Ricekrispies_C_03_E0_SB(LayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// The order matters. The combos are filled first, so the later FindStringExact lookups
        /// have items to match. UART is then checked so that ToggleBurningOptions takes its UART
        /// branch and fills the COM list. Only then are the defaults selected.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningOptionsFields();
            UART_radioButton.Checked = true;
            // Called explicitly so the enabled state matches the checked radio button whether or
            // not a CheckedChanged handler also runs.
            ToggleBurningOptions();
            SetDefaultValuesForBurning();
        }

        private void ToggleBurningOptions()
        {
            // In this branch, the serial-number combo, its label and the set-and-burn box keep
            // whatever Enabled state they already had; only their group box is enabled.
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
                // The COM list is refilled every time UART is chosen, so ports attached since the
                // last refresh appear.
                PopulateComPortsCombobox();
            }
        }

        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }

        private void SetDefaultValuesForBurning()
        {
            // In batch mode no defaults are selected at all, and the port probe does not start.
            if (Program.BatchMode)
            {
                return;
            }
            // Fire and forget: the probe runs on a pool thread while the baud-rate and
            // flow-control defaults below are set on the current thread.
            Task.Run(() => { SetDefaultComForBurning(); });
            // "D" formats the enum's integer value as plain decimal digits, so it can match the
            // combo item text exactly. If no item matches, FindStringExact returns -1 and setting
            // SelectedIndex to -1 clears the selection.
            string strBaudRate = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(strBaudRate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(strBaudRate);
        }

        #pragma warning disable 1998
        /// <summary>
        /// The probe runs only when the AllowPortAutoDetection setting equals "true" in any letter
        /// case. It also runs only when no UART port text is present yet, so a port already chosen
        /// is never overridden.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            if(!string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            if(!UartCom_comboBox.Text.Equals(string.Empty))
            {
                return;
            }
            await Task.Run(async () => 
            {
                // Once a port matches, this flag stops any further ports from being opened,
                // although the loop still walks the remaining names.
                bool portFound = false;
                try
                {
                    if(Program.BatchMode)
                    {
                        return;
                    }
                    List<string> comNames = new List<string>();
                    CommunicationManager.GetCommunicationPortsNames(ref comNames);
                    if(comNames.Count > 0)
                    {
                        foreach(var portName in comNames)
                        {
                            if(!portFound)
                            {
                                SerialPort com = new SerialPort(portName);
                                com.ReadTimeout = 50;
                                com.BaudRate = (int)CommunicationManager.BaudRate.BaudRate115200;
                                    // The token can only keep the open task from starting. Once
                                    // Open is running, the await waits until it returns or throws,
                                    // however long that takes.
                                    CancellationTokenSource cts = new CancellationTokenSource();
                                    CancellationToken token = cts.Token;
                                    cts.CancelAfter(200);
                                await Task.Run(() => OpenComOnDifferentThread(com), token);
                                // A short pause before IsOpen is read. A port whose Open threw
                                // stays closed and is skipped, so nothing needs closing for it.
                                Thread.Sleep(20);
                                if(com.IsOpen == true)
                                {
                                    bool correctPort = IsDesignatedPort(com);
                                    if(correctPort == true)
                                    {
                                        // On the pool thread this runs on, InvokeRequired is true,
                                        // so both combo selections are made on the UI thread. A
                                        // port name missing from either combo gives index -1
                                        // there.
                                        if(InvokeRequired == true)
                                        {
                                            Invoke(new MethodInvoker(() => UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName)));
                                            Invoke(new MethodInvoker(() => Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName)));                                            
                                        }
                                        else
                                        {
                                            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                            Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
                                        }
                                        portFound = true;
                                    }
                                    // Matching and non-matching ports alike are closed after the
                                    // probe, so the burning code later opens the selected port
                                    // itself.
                                    CloseSerialPort(com);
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
        /// Takes object and casts with as. Any failure, including an argument that is not a
        /// SerialPort, is swallowed, so the caller learns the result only from IsOpen.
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
        /// Close runs on a new thread that nobody waits for, so the caller returns at once and
        /// errors from Close are discarded.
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
        /// Sends a line and reads whatever bytes have arrived 20 ms later. ReadExisting does not
        /// wait for data, so a slow device reads as empty and gives false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                // WriteLine appends the port's NewLine, which defaults to "\n", so the bytes sent
                // are "\r\n\n".
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);
                string readExisting = serialPort.ReadExisting();
                // Example: a reply "Boot>" returns true at once with no second query.
                if (readExisting.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                else if (readExisting.IndexOf(":/>") != -1 || readExisting.IndexOf(">") != -1 || readExisting.IndexOf("#") != -1 || readExisting.IndexOf("Unknown command") != -1)
                {
                    string readChipinfo = string.Empty;
                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    readChipinfo = serialPort.ReadExisting();
                    if (readChipinfo.IndexOf(@"ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached on an empty or unrecognised reply, on a chipinfo reply without "ALT", or
            // when a write times out or throws.
            return false;
        }

        /// <summary>
        /// The serial-number combo gets a single "Default" entry, which is selected. AddRange
        /// appends, so a second call would add a duplicate entry.
        /// </summary>
        private void SetUsbFields()
        {
            List<string> serialNumbers = new List<string>();
            serialNumbers.Add("Default");
            Serial_comboBox.Items.AddRange(serialNumbers.Cast<object>().ToArray());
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
        /// Shows the file dialog with an all-files filter. Only OK writes the chosen full path into
        /// the given text box. Cancel leaves the box unchanged, including the "Using Default Image"
        /// marker.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();
            DialogResult result = Advanced_openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string selectedImage = Advanced_openFileDialog.FileName;
                try
                {
                    textBox.Text = selectedImage;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Adds each parent's Location to the control's own, walking up until a Form is reached.
        /// Example: a box at (10,5) in a group at (100,40) in a panel at (0,200) gives (110,245).
        /// The control must have a Form ancestor, because the walk reads the Location of every
        /// parent it meets.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point pos = ctrl.Location;
            Control parent = ctrl.Parent;
            while (!(parent is Form))
            {
                pos.Offset(parent.Location.X, parent.Location.Y);
                parent = parent.Parent;
            }
            return pos;
        }

        /// <summary>
        /// No tooltip is shown while the box holds the default marker. Otherwise the full path
        /// appears 120 pixels above the box's computed position for 2000 ms.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            TextBox currentTextBox = (TextBox)sender;        
            if (!currentTextBox.Text.Equals("Using Default Image"))
            {
                Point point = GetPositionInForm(currentTextBox);
                Advanced_toolTip.Show(currentTextBox.Text, this, point.X, point.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Uses the same placement and 2000 ms duration as the text box tooltip, with
        /// caller-supplied text.
        /// </summary>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            CheckBox currentCheckBox = (CheckBox)sender;
            Point point = GetPositionInForm(currentCheckBox);
            Advanced_toolTip.Show(tooltip, this, point.X, point.Y - 120, 2000);
        }

        /// <summary>
        /// The flag is inverted: true hides the recovery group and false shows it.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (InvokeRequired)
            {
                if (on == true)
                {
                    Invoke(new MethodInvoker(() => Recovery_groupBox.Visible = false));
                }
                else
                {
                    Invoke(new MethodInvoker(() => Recovery_groupBox.Visible = true));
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
        /// The list is cleared before the new names are added. The two Invoke calls run one after
        /// the other on the UI thread, each blocking until it finishes.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => Ports_comboBox.Items.Clear()));
                Invoke(new MethodInvoker(() => Ports_comboBox.Items.AddRange(portsNames)));
            }
            else
            {
                Ports_comboBox.Items.Clear();
                Ports_comboBox.Items.AddRange(portsNames);
            }
        }

        public void SetRecoveryBaudrates()
        {
            // Keeps only the BaudRate enum values from 115200 through 460800 inclusive, in
            // Enum.GetValues order. The cast to int[] needs the enum's underlying type to be int.
            // The items are boxed ints, whose text is decimal digits.
            object[] baudrates = ((int[])Enum.GetValues(typeof(CommunicationManager.BaudRate))).Select(b => b).Where(b => b <= (int)CommunicationManager.BaudRate.BaudRate460800 && b >= (int)CommunicationManager.BaudRate.BaudRate115200).Cast<object>().ToArray();
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => RecoveryBaudRate_comboBox.Items.Clear()));
                Invoke(new MethodInvoker(() => RecoveryBaudRate_comboBox.Items.AddRange(baudrates)));
            }
            else
            {
                RecoveryBaudRate_comboBox.Items.Clear();
                RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
            }
        }

        /// <summary>
        /// Relies on SetRecoveryBaudrates having filled the combo first; otherwise the lookup finds
        /// nothing and the selection is cleared.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            string strBaudRate = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(strBaudRate)));
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(strBaudRate);
            }
        }

        /// <summary>
        /// ResetFields does its own marshaling, so it is called directly in both branches. Each
        /// background-colour line assigns a box's current colour back to it. The DTB names passed
        /// in are not read here.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (InvokeRequired)
            {
                ResetFields();
                Invoke(new MethodInvoker(() => ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor));
                Invoke(new MethodInvoker(() => FWOnly_textBox.BackColor = FWOnly_textBox.BackColor));
                Invoke(new MethodInvoker(() => FW2Only_textBox.BackColor = FW2Only_textBox.BackColor));
                Invoke(new MethodInvoker(() => IoPar_textBox.BackColor = IoPar_textBox.BackColor));
                Invoke(new MethodInvoker(() => ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor));
                Invoke(new MethodInvoker(() => ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor));
                Invoke(new MethodInvoker(() => MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor));
                Invoke(new MethodInvoker(() => MCU_textBox.BackColor = MCU_textBox.BackColor));
                Invoke(new MethodInvoker(() => MCUPublicKey_textBox.BackColor = MCUPublicKey_textBox.BackColor));
                Invoke(new MethodInvoker(() => SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor));
                Invoke(new MethodInvoker(() => GenericPartition_textBox.BackColor = GenericPartition_textBox.BackColor));
                Invoke(new MethodInvoker(() => ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor));
                Invoke(new MethodInvoker(() => ISE1_textBox.BackColor = ISE1_textBox.BackColor));
                Invoke(new MethodInvoker(() => ISE2_textBox.BackColor = ISE2_textBox.BackColor));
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
                MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor;
                MCU_textBox.BackColor = MCU_textBox.BackColor;
                MCUPublicKey_textBox.BackColor = MCUPublicKey_textBox.BackColor;
                SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor;
                GenericPartition_textBox.BackColor = GenericPartition_textBox.BackColor;
                ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
                ISE1_textBox.BackColor = ISE1_textBox.BackColor;
                ISE2_textBox.BackColor = ISE2_textBox.BackColor;
                ApplyAdditionalLayoutValues();
            }
        }

        /// <summary>
        /// Hides the base method with an empty body, so the calls in SetDefaultValues resolve to
        /// this method and do nothing.
        /// </summary>
        private new void ApplyAdditionalLayoutValues()
        {
        }

        public override void ToggleEraseMcu()
        {
            //check if mcu.bin script exist then display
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
        /// Reads u-boot.bin from the images directory as text and looks for the mtdparts marker. It
        /// then searches only the first 256 characters from that marker for "modem_fw". Example: a
        /// marker 100 characters before the end of the text leaves a 100-character window.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                string ubootFileName = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(ubootFileName))
                {
                    string ubootString = File.ReadAllText(ubootFileName);//if uboot contains mtdparts=alt12xx_sflash:.*
                    int ubootPosition = ubootString.IndexOf(@"mtdparts=alt12xx_sflash:");
                    if (ubootPosition != -1)
                    {
                        ubootString = ubootString.Substring(ubootPosition);
                        ubootString = ubootString.Substring(0, Math.Min(256, ubootString.Length));

                        ubootPosition = ubootString.IndexOf("modem_fw");
                        // Only disabling happens here. If the file or the marker is missing, or
                        // reading fails, the boxes keep their current state and nothing is
                        // re-enabled.
                        if (ubootPosition == -1)//if modem_fw doesn't exist disable modem_fw checkbox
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
        /// Returns the widest pixel width of the names as drawn in the combo's font. An empty array
        /// gives 0, and a null entry throws.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            int maxLength = 0;
            int length = 0;
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                length = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (length > maxLength)
                {
                    maxLength = length;
                }
            }
            return maxLength;
        }

        /// <summary>
        /// Resets the values of the fields
        /// </summary>
        public override void ResetFields()
        {
            // The partition-image boxes get the "Using Default Image" marker, which
            // SetTextBoxTooltip checks for. The public-key, MCU, generic-partition and ISE boxes
            // are cleared to empty instead. Each Invoke blocks until its assignment is done on the
            // UI thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => ConfigurationRecords_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => PMP_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => ApplicationFW_textbox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => FWOnly_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => FW2Only_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => IoPar_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => ModemSystemHeader_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => ModemPublicKey_textBox.Text = string.Empty));
                Invoke(new MethodInvoker(() => MCUSystemHeader_textBox.Text = string.Empty));
                Invoke(new MethodInvoker(() => MCU_textBox.Text = string.Empty));
                Invoke(new MethodInvoker(() => MCUPublicKey_textBox.Text = string.Empty));
                Invoke(new MethodInvoker(() => SfpPublicKey_textBox.Text = string.Empty));
                Invoke(new MethodInvoker(() => GenericPartition_textBox.Text = string.Empty));
                Invoke(new MethodInvoker(() => ConfigurationFS_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => ISE1_textBox.Text = string.Empty));
                Invoke(new MethodInvoker(() => ISE2_textBox.Text = string.Empty));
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
                ModemPublicKey_textBox.Text = string.Empty;
                MCUSystemHeader_textBox.Text = string.Empty;
                MCU_textBox.Text = string.Empty;
                MCUPublicKey_textBox.Text = string.Empty;
                SfpPublicKey_textBox.Text = string.Empty;
                GenericPartition_textBox.Text = string.Empty;
                ConfigurationFS_textBox.Text = "Using Default Image";
                ISE1_textBox.Text = string.Empty;
                ISE2_textBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Returns true if any field is selected, otherwise returns false
        /// </summary>
        /// <returns>bool</returns>
        public override bool VerifyAnySelection()
        {
            if (InvokeRequired)
            {
                // From another thread, the field check runs on the UI thread and its boxed bool
                // result is returned.
                VerifyAnySelectionDelegate verifyAnySelection = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                bool AnyFieldIsSelected = (bool)(Invoke(verifyAnySelection));
                if (AnyFieldIsSelected == true)
                {
                    return true;
                }
                return false;
            }
            return VerifyAnyFieldSelection();
        }

        /// <summary>
        /// Returns true if any field is selected, otherwise returns false
        /// </summary>
        /// <returns>bool</returns>
        protected override bool VerifyAnyFieldSelection()
        {
            // These four boxes are tested here first. The remaining boxes are tested in
            // VerifySelection, which this method falls through to.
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
        /// Returns true if any field is selected, otherwise returns false - Method Called From Another Thread
        /// </summary>
        /// <returns>bool</returns>
        public override bool VerifySelection()
        {
            // Reads the check boxes directly with no Invoke.
            return VerifySelectionMethod();
        }

        private bool VerifySelectionMethod()
        {
            // Covers 17 check boxes, excluding the four tested in VerifyAnyFieldSelection. A
            // hidden MCU erase box still counts if it is checked.
            if (PMP_checkBox.Checked == true || ApplicationFW_checkBox.Checked == true || FWOnly_checkBox.Checked == true ||
                FW2Only_checkBox.Checked == true || IoPar_checkBox.Checked == true || ModemSystemHeader_checkBox.Checked == true ||
                ModemPublicKey_checkBox.Checked == true || MCUSystemHeader_checkBox.Checked == true || MCU_checkBox.Checked == true ||
                EraseBurnMCU_checkBox.Checked == true || EraseMCU_checkBox.Checked == true || MCUPublicKey_checkBox.Checked == true ||
                SfpPublicKey_checkBox.Checked == true || GenericPartition_checkBox.Checked == true ||
                ConfigurationFS_checkBox.Checked == true || ISE1_checkBox.Checked == true || ISE2_checkBox.Checked == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if at least one image was set, otherwise returns false
        /// </summary>
        /// <returns>bool</returns>
        public override bool VerifyImages()
        {
            // From another thread, the image check runs on the UI thread, and its result is
            // returned.
            if (InvokeRequired)
            {
                VerifyImagesDelegate verifyImages = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)(Invoke(verifyImages));
            }
            return VerifyImagesMethod();
        }
    }
}
