/*
 * Implements one burn-settings page as a WinForms user control: it lets the user pick which images
 * to flash, checks those choices and builds the ordered list of burn script files that the burning
 * process runs. Images come in two phases. GetImagesForFirstPhase covers the system header,
 * U-Boot, partition map and config records; GetImagesForSecondPhase passes the active bank to
 * GetBankImage for the bank images. When a user file or a variant file replaces a default image,
 * AddUserImage or AddSystemHeaderUserImage copies the script to a temp file and rewrites its send
 * lines. The page also holds the UART/USB and recovery settings, probes serial ports to pick a
 * default COM port, and saves or restores its state through a UserSettings profile. Callers may be
 * on worker threads, so most public members check InvokeRequired and run their control work on the
 * UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// The constructor stores the LayoutManager before building the controls. Switching chip or
    /// product type does not edit this page. It asks layoutManager.updateVersionDelegate to swap in
    /// another layout instance, so each page keeps its own control state.
    /// </summary>
    public class DefaultBurningLayout_Ricekrispies_C_03_E0_TG : BaseLayout
    {
        //----------------------------------------
        // Section: Public delegates
        //----------------------------------------
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();
        //----------------------------------------
        // End section: Public delegates
        //----------------------------------------

        //----------------------------------------
        // Section: Private delegates
        //----------------------------------------
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        /// <summary>
        /// These private delegate types exist only to marshal the matching *Method calls through
        /// Invoke. The ref List parameters of the two image delegates still work across Invoke
        /// because the list object itself is shared. Items the method adds are visible to the
        /// caller, but reassigning the parameter would not be.
        /// </summary>
        private delegate void SetFontColorsDelegate(Color color);
        private delegate bool VerifyImagesDelegate();
        private delegate bool VerifyAnySelectionDelegate();
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        //----------------------------------------
        // End section: Private delegates
        //----------------------------------------

        //----------------------------------------
        // Section: Private members
        //----------------------------------------
        private bool burningProcessInProgress;
        /// <summary>
        /// Used to switch layouts through updateVersionDelegate and its Get...Layout factories, and
        /// to reach mainForm when the user clicks the refresh-ports icon.
        /// </summary>
        protected ImageBurnTool.Classes.LayoutManager layoutManager;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox Settings_groupBox;
        public System.Windows.Forms.CheckBox ConfigurationFS_checkBox;
        private System.Windows.Forms.TextBox ConfigurationFS_textBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        private System.Windows.Forms.CheckBox UbootNand_checkBox;
        private System.Windows.Forms.CheckBox SplNand_checkBox;
        public System.Windows.Forms.CheckBox Uboot_checkBox;
        public System.Windows.Forms.CheckBox SystemHeader_checkBox;
        private System.Windows.Forms.OpenFileDialog Advanced_openFileDialog;
        private System.Windows.Forms.ToolTip Advanced_toolTip;
        private System.Windows.Forms.GroupBox BurningOptions_groupBox;
        private System.Windows.Forms.RadioButton BurningSplit_radioButton;
        private System.Windows.Forms.RadioButton BurningBothBanks_radioButton;
        private System.Windows.Forms.RadioButton BurningActiveBank_radioButton;
        private System.Windows.Forms.CheckBox BurningUbootNand_checkBox;
        private System.Windows.Forms.CheckBox BurningSplNand_checkBox;
        private System.Windows.Forms.RadioButton UART_radioButton;
        private System.Windows.Forms.RadioButton USB_radioButton;
        private System.Windows.Forms.Label SerialNumber_label;
        private System.Windows.Forms.ComboBox Serial_comboBox;
        private System.Windows.Forms.GroupBox USB_groupBox;
        private System.Windows.Forms.GroupBox UART_groupBox;
        private System.Windows.Forms.ComboBox UartFlowControl_comboBox;
        private System.Windows.Forms.Label UartFlowControl_label;
        private System.Windows.Forms.ComboBox UartBaudRate_comboBox;
        private System.Windows.Forms.ComboBox UartCom_comboBox;
        private System.Windows.Forms.Label UartBaudRate_label;
        private System.Windows.Forms.Label UartCom_label;
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.Label RecoveryPort_label;
        private System.Windows.Forms.ComboBox Ports_comboBox;
        /// <summary>
        /// SetAndBurn_checkBox is public so other code can read or set it. Its CheckedChanged
        /// handler mirrors it into the SetAndBurn property, except when the serial box shows
        /// "Default", in which case it is forced back off.
        /// </summary>
        public System.Windows.Forms.CheckBox SetAndBurn_checkBox;
        private System.Windows.Forms.ComboBox RecoveryBaudRate_comboBox;
        private System.Windows.Forms.Label RecoveryBaudRate_label;
        public System.Windows.Forms.CheckBox FlexiblePartitionMap_checkBox;
        private System.Windows.Forms.Button PMP_button;
        public System.Windows.Forms.CheckBox PMP_checkBox;
        public System.Windows.Forms.CheckBox ConfigurationRecords_checkBox;
        private System.Windows.Forms.GroupBox ChipType_groupBox;
        private System.Windows.Forms.RadioButton E0_radioButton;
        private System.Windows.Forms.RadioButton D0_radioButton;
        private System.Windows.Forms.GroupBox ProductType_groupBox;
        protected System.Windows.Forms.RadioButton ST_radioButton;
        protected System.Windows.Forms.RadioButton SB_radioButton;
        protected System.Windows.Forms.RadioButton BZ_radioButton;
        protected System.Windows.Forms.RadioButton TG_radioButton;
        public System.Windows.Forms.TextBox ConfigurationRecords_TextBox;
        public System.Windows.Forms.TextBox PMP_textBox;
        /// <summary>
        /// This scrollable panel holds the bank-image rows. ToggleSecureRomBoot scrolls it to the
        /// bottom because the PUK rows sit below its 157-pixel visible height.
        /// </summary>
        private System.Windows.Forms.Panel PhaseTwo_panel;
        private System.Windows.Forms.Button IoPar_button;
        public System.Windows.Forms.CheckBox IoPar_checkBox;
        private System.Windows.Forms.TextBox IoPar_textBox;
        private System.Windows.Forms.Button ModemPublicKey_button;
        private System.Windows.Forms.Button ROMPublicKey_button;
        public System.Windows.Forms.CheckBox ModemPublicKey_checkBox;
        private System.Windows.Forms.TextBox ModemPublicKey_textBox;
        public System.Windows.Forms.CheckBox ROMPublicKey_checkBox;
        private System.Windows.Forms.TextBox ROMPublicKey_textBox;
        private System.Windows.Forms.TextBox FW2Only_textBox;
        private System.Windows.Forms.TextBox FWOnly_textBox;
        public System.Windows.Forms.TextBox ApplicationFW_textbox;
        public System.Windows.Forms.CheckBox FW2Only_checkBox;
        public System.Windows.Forms.CheckBox FWOnly_checkBox;
        public System.Windows.Forms.CheckBox ApplicationFW_checkBox;
        private System.Windows.Forms.RadioButton Split_radioButton;
        private System.Windows.Forms.RadioButton BothBanks_radioButton;
        private System.Windows.Forms.RadioButton ActiveBank_radioButton;
        private System.Windows.Forms.Button ModemSystemHeader_button;
        public System.Windows.Forms.CheckBox ModemSystemHeader_checkBox;
        private System.Windows.Forms.TextBox ModemSystemHeader_textBox;
        private System.Windows.Forms.PictureBox RefreshPorts_pictureBox;
        /// <summary>
        /// NB_radioButton and NB_2G_radioButton form one radio group inside PhaseTwo_panel.
        /// NB2_radioButton and NB2_NTN_radioButton form a separate group inside NbNtn_panel, so one
        /// button in each group can be checked at once. The Load and VisibleChanged handlers set
        /// their Visible state, and the image-selection code reads both Checked and Visible.
        /// </summary>
        private System.Windows.Forms.RadioButton NB_2G_radioButton;
        private System.Windows.Forms.RadioButton NB_radioButton;
        public System.Windows.Forms.CheckBox SfpPublicKey_checkBox;
        private System.Windows.Forms.Button SfpPublicKey_button;
        private System.Windows.Forms.TextBox SfpPublicKey_textBox;
        private System.Windows.Forms.Panel NbNtn_panel;
        private System.Windows.Forms.RadioButton NB2_NTN_radioButton;
        private System.Windows.Forms.RadioButton NB2_radioButton;
        //----------------------------------------
        // End section: Private members
        //----------------------------------------

        //----------------------------------------
        // Section: Public members
        //----------------------------------------
        public bool SetAndBurn { get; set; }
        /// <summary>
        /// Cleared by SetUsbFields during initialization.
        /// </summary>
        public bool SerialNumberWasSet { get; set; }

        //------------------------------------------------------
        // Section:Public members: Properties
        //-------------------------------------------------------

        public static string SystemHeaderImageName { get; set; } = "system_header_alt1250_E0_TG.bin";
        public static string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1250_E0_TG.bin";
        public static string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1250_E0_TG.bin";
        public static string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1250_E0_TG.bin";
        /// <summary>
        /// Image selection reads these virtual wrappers rather than the statics. A derived layout
        /// can then substitute its own system header, backup, D0 header or config-record file
        /// without changing the shared static values.
        /// </summary>
        protected virtual string SystemHeaderImageFile => SystemHeaderImageName;
        protected virtual string SystemHeaderBackupImageFile => SystemHeaderBackupImageName;
        protected virtual string SystemHeaderD0ImageFile => SystemHeaderD0ImageName;
        protected virtual string ConfigurationRecordsImageFile => ConfigurationRecordsImageName;
        /// <summary>
        /// Partition-map choices used by GetImagesForFirstPhaseMethod. The default name and the NB
        /// name are both "partmap.bin", so selecting NB or selecting no variant gives the same file
        /// unless someone changes one of them.
        /// </summary>
        public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";
        public static string PartitionMapNbNtnImageName { get; set; } = "partmap_ntn.bin";
        public static string PartitionMapNbNtn2gImageName { get; set; } = "partmap_2g_ntn.bin";
        /// <summary>
        /// Modem firmware names. Besides picking the firmware file, the presence of FwNb2gImageName
        /// in ImagesDirectory controls whether the NB/NB_2G radios are shown, and the presence of
        /// Fw2NbNtnImageName controls whether the NB2/NB2_NTN radios are shown.
        /// </summary>
        public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
        public static string FwNbImageName { get; set; } = "ue_lte.fw";
        public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";
        public static string Fw2NbNtnImageName { get; set; } = "ue_lte_ntn.fw2";
        /// <summary>
        /// Modem system header names, chosen in GetBankImage from the same radio-button
        /// combinations that pick the partition map.
        /// </summary>
        public static string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1250.bin";
        public static string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1250.bin";
        public static string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1250.bin";
        public static string ModemSystemHeaderNbNtn { get; set; } = "system_header_modem_ntn_alt1250.bin";
        public static string ModemSystemHeaderNbNtn2g { get; set; } = "system_header_modem_2g_ntn_alt1250.bin";

        //------------------------------------------------------
        // End Section:Public members: Properties
        //-------------------------------------------------------

        //------------------------------------------------------
        // Section: Public members: Methods
        //-------------------------------------------------------
        public DefaultBurningLayout_Ricekrispies_C_03_E0_TG(ImageBurnTool.Classes.LayoutManager layoutManager)
        {
            // InitializeComponent must run before AdditionalInitialization because
            // AdditionalInitialization fills and selects controls that InitializeComponent
            // creates.
            this.layoutManager = layoutManager;
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// Fills the USB and UART lists first, so that the default selections made later can find
        /// their items. It then switches to UART and starts default selection on a thread-pool task
        /// that is not awaited, so construction finishes without waiting for serial-port probing.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningOptionsFields();
            // Neither transport radio is checked after InitializeComponent, so this assignment
            // raises UART_radioButton_CheckedChanged and ToggleBurningOptions runs once from the
            // handler and once more on the next line.
            UART_radioButton.Checked = true;
            ToggleBurningOptions();
            Task.Run(() =>
            {
                SetDefaultValuesForBurning();
            });
        }

        /// <summary>
        /// Enables only the controls for the selected transport. In the UART branch the COM list is
        /// rebuilt from the current system ports. Rebuilding clears the selection, which leaves the
        /// COM text empty and lets SetDefaultComForBurning probe again.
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
                // The USB serial-number controls are disabled here one by one, on top of their
                // group box being disabled.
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
        /// Only fills lists here: the USB serial box gets its "Default" entry and the UART combos
        /// get ports, baud rates and flow-control names. Default selections come later from
        /// SetDefaultValuesForBurning.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }

        private void SetDefaultValuesForBurning()
        {
            // In batch mode no defaults are chosen and no ports are probed, so the combos keep
            // whatever the caller or a loaded profile puts in them.
            if (Program.BatchMode)
            {
                return;
            }
            
            // SetDefaultComForBurning is async void. It returns to this method at its first await,
            // so the baud and flow-control defaults below are set while port probing may still be
            // running.
            SetDefaultComForBurning();
            // The default UART baud text is the BaudRate921600 enum member's integer value,
            // formatted with "D" as plain digits, so it matches the way SetBurningUartFields lists
            // the enum values. FindStringExact returns -1 when no item matches, and setting
            // SelectedIndex to -1 clears the selection.
            var defaultBaudrate = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());

            // The recovery list holds only values from 115200 to 460800 once SetRecoveryBaudrates
            // has run. If this default's value falls outside that range, no item matches and the
            // recovery baud selection is cleared. SetDefaultRecoveryBaudrate applies the recovery
            // default separately.
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate);
        }

        /// <summary>
        /// Looks for a serial port that answers like the target device and selects it in both the
        /// UART COM box and the recovery port box. It does nothing unless the
        /// AllowPortAutoDetection setting is "true" in any letter case, and it keeps any COM port
        /// already chosen.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            if (!string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }                

            // A non-empty COM text means the user, a loaded profile or an earlier probe has
            // already picked a port, so the probe does not override it. This check also limits the
            // repeated calls that come from the Paint handler.
            if (!UartCom_comboBox.Text.Equals(string.Empty))
            {
                return;
            }

            // The probe runs on the thread pool. Every exception inside it is caught and
            // discarded, so a failed probe just leaves the selection unchanged.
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
                    // The port list is filled through the ref parameter. An empty list skips
                    // probing altogether.
                    CommunicationManager.GetCommunicationPortsNames(ref portNames);

                    if (portNames.Count > 0)
                    {
                        foreach (var portName in portNames)
                        {
                            // After a match, the remaining ports are still iterated but skipped,
                            // so only the first port that answers is selected.
                            if (!portFound)
                            {
                                // Open every port on its own task, with a short cancellation timeout, and probe it.
                                var com = new SerialPort(portName);
                                // Probing always opens at 115200 baud with a 50 ms read timeout,
                                // whatever rate the user picked. The token cancels after 200 ms,
                                // but passing it to Task.Run only stops Open from starting once it
                                // has fired. An Open already running is still awaited. If the
                                // token fires before the task starts, awaiting the cancelled task
                                // throws, and the outer catch ends the whole probe.
                                com.ReadTimeout = 50;
                                com.BaudRate = 115200;
                                var cts = new CancellationTokenSource();
                                var token = cts.Token;
                                cts.CancelAfter(200);
                                await Task.Run(() => { OpenComOnDifferentThread(com); }, token);
                                // A short blocking pause on the pool thread before checking
                                // IsOpen.
                                Thread.Sleep(20);

                                // When Open failed, OpenComOnDifferentThread has swallowed the
                                // exception and IsOpen is false, so the port is skipped without
                                // being closed.
                                if (com.IsOpen)
                                {
                                    var foundPort = IsDesignatedPort(com);
                                    if (foundPort)
                                    {
                                        // This code runs on a pool thread, so InvokeRequired is
                                        // normally true and the selection is marshalled to the UI
                                        // thread. Each box gets index -1, meaning no selection, if
                                        // it does not list the port name, for example when the
                                        // recovery list has not been filled yet.
                                        if (InvokeRequired)
                                        {
                                            Invoke((MethodInvoker)(() =>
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
                                    // The close runs on its own thread, so the probe loop does not
                                    // wait for the port to close.
                                    CloseSerialPort(com);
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

        /// <summary>
        /// Takes an object so it can be used as a plain thread or task body. Any failure, including
        /// a non-SerialPort argument that makes com null, is swallowed, and the caller only learns
        /// the result from IsOpen.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                var com = serialPort as SerialPort;
                com.Open();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Closes the port on a new thread and returns at once. Errors are swallowed, and the
        /// caller cannot tell when the port is actually released.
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
        /// A two-step probe. WriteLine appends SerialPort.NewLine, which defaults to "\n", so the
        /// first write sends "\r\n\n". A reply containing "Boot&gt;" is accepted at once. A
        /// prompt-like reply leads to a second command, "chipinfo\r", and the port is accepted only
        /// if that reply contains "ALT". Matching is case-sensitive, and write timeouts or I/O
        /// errors return false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            // Sending "\r\n" or nothing to a UART port, should cause the Tiger
            // to send back some text, the text should be "Unknown Command": This is default case when sending any unknown or empty command.
            // Sending "\r\n" or nothing to a BOOT port causes the Tiger to send "Boot>"
            // If none of the above, then we might have something like "7:/>".
            try
            {
                // The 20 ms write timeout keeps a port that is not responding from stalling the
                // probe. A timeout throws and is caught below.
                serialPort.WriteTimeout = 20;
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);
                // ReadExisting returns only what arrived during the 20 ms sleep. A slower device
                // gives an empty string and the port is rejected.
                var receivedData = serialPort.ReadExisting();
                if (receivedData.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                else if (receivedData.IndexOf(":/>") != -1 || receivedData.IndexOf(">") != -1 || receivedData.IndexOf("#") != -1 || receivedData.IndexOf("Unknown command") != -1)
                {
                    // The prompt test is loose: any ">" or "#" passes, and ":/>" and "Boot>" also
                    // contain ">". For example, a reply of "7:/>" passes here and is accepted only
                    // if the chipinfo reply then contains "ALT".
                    var response = string.Empty;
                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    response = serialPort.ReadExisting();
                    if (response.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // No port or something else
            }
            return false;
        }

        /// <summary>
        /// Puts the single "Default" entry in the serial box. Setting SelectedIndex to 0 raises
        /// Serial_comboBox_SelectedIndexChanged, which clears Set And Burn. The box keeps the
        /// default DropDown style, so users can also type a number in it.
        /// </summary>
        private void SetUsbFields()
        {
            var serialNumbers = new List<string>();
            serialNumbers.Add("Default");
            Serial_comboBox.Items.AddRange(serialNumbers.Cast<Object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;

            SerialNumberWasSet = false;
            SetAndBurn = false;
        }

        /// <summary>
        /// UART setup is delegated to the public SetBurningUartFields, so the same fill logic is
        /// available from outside.
        /// </summary>
        private void SetUartFields()
        {
            SetBurningUartFields();
        }

        private void SetOpenFileDialogSettings()
        {
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";            
        }

        /// <summary>
        /// Shows the file dialog as a modal window, so it must run on the UI thread. The callers
        /// are Browse button clicks. Cancel leaves the text box unchanged. The chosen path is
        /// stored as typed, and whether the file exists is checked later by VerifyImagesMethod and
        /// GetBankImage.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();
            DialogResult result = Advanced_openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                var path = Advanced_openFileDialog.FileName;
                try
                {
                    textBox.Text = path;
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Adds the Location of each ancestor to the control's own Location until it reaches a
        /// Form. For example, the PUK1 text box at (249,161) inside PhaseTwo_panel at (3,22),
        /// inside GroupBank1_groupBox at (22,198), inside Settings_groupBox at (0,0), gives
        /// (274,381) plus the offsets of this control and any containers above it. The control must
        /// sit inside a Form, because the loop does not stop at a null parent.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point topLeft = ctrl.Location;
            for (Control c = ctrl.Parent; !(c is Form); c = c.Parent)
            {
                topLeft.Offset(c.Location);
            }
            return topLeft;
        }

        /// <summary>
        /// Shows the full path of a file text box for 2 seconds, 120 pixels above the box, because
        /// the box is often too narrow to show it. Boxes still showing "Using Default Image" get no
        /// tooltip.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            var senderBox = (TextBox)sender;
            if (!(string.Equals(senderBox.Text, "Using Default Image")))
            {
                var coordinates = GetPositionInForm(senderBox);
                Advanced_toolTip.Show(senderBox.Text, this, coordinates.X, coordinates.Y - 120, 2000);
            }
        }
        /// <summary>
        /// Same placement and duration as the text-box tooltip, but with fixed text supplied by the
        /// caller.
        /// </summary>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            var senderBox = (CheckBox)sender;
            var coordinates = GetPositionInForm(senderBox);
            Advanced_toolTip.Show(tooltip, this, coordinates.X, coordinates.Y - 120, 2000);
        }

        //--------------------------------------
        // Section: Public Region functions
        //--------------------------------------
        public override void ToggleRecoveryGroupBox(bool on)
        {
            // The argument is inverted: passing true hides the recovery group and passing false
            // shows it. Both threading branches keep that mapping.
            if(InvokeRequired)
            {
                if(on)
                {
                    Invoke((MethodInvoker)delegate ()
                    {
                        Recovery_groupBox.Visible = false;
                    });   
                }
                else
                {
                    Invoke((MethodInvoker)delegate ()
                    {
                        Recovery_groupBox.Visible = true;
                    });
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
        /// Replaces the recovery port list. From a worker thread the clear and the refill are
        /// separate Invoke calls, so for a moment the list is empty and nothing is selected.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if(InvokeRequired)
            {
                Invoke((MethodInvoker)delegate ()
                {
                    Ports_comboBox.Items.Clear();
                });
                Invoke((MethodInvoker)delegate ()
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
        /// Keeps only the BaudRate enum values from 115200 to 460800 inclusive. The values are
        /// boxed as int, so they show as plain digits and GetRecoveryBaudrate can parse the
        /// selected text back with int.Parse.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            Array values = Enum.GetValues(typeof(CommunicationManager.BaudRate));
            var baudrates = values.Cast<int>().Where(b => b >= 115200 && b <= 460800).Cast<Object>().ToArray();

            if(InvokeRequired)
            {
                Invoke((MethodInvoker)delegate ()
                {
                    RecoveryBaudRate_comboBox.Items.Clear();
                });
                Invoke((MethodInvoker)delegate ()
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

        public void SetDefaultRecoveryBaudrate()
        {
            // Selects the BaudRate115200 member's digits in the recovery list. The list must
            // already be filled by SetRecoveryBaudrates, otherwise FindStringExact gives -1 and
            // the selection is cleared.
            string recoveryBaudrate = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");

            if(InvokeRequired)
            {
                Invoke((MethodInvoker)delegate ()
                {
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(recoveryBaudrate);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(recoveryBaudrate);
            }
            
        }

        /// <summary>
        /// Resets every image path to its placeholder and then runs the layout's extra hook.
        /// ResetFields is called outside Invoke because it marshals its own updates. The DTB file
        /// names passed in are not read in this layout.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if(InvokeRequired)
            {
                ResetFields();

                Invoke((MethodInvoker)delegate ()
                {
                    this.ApplicationFW_textbox.BackColor = this.ApplicationFW_textbox.BackColor;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    this.FW2Only_textBox.BackColor = this.FW2Only_textBox.BackColor;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    this.IoPar_textBox.BackColor = this.IoPar_textBox.BackColor;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    this.ModemSystemHeader_textBox.BackColor = this.ModemSystemHeader_textBox.BackColor;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    this.ROMPublicKey_textBox.BackColor = this.ROMPublicKey_textBox.BackColor;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    this.SfpPublicKey_textBox.BackColor = this.SfpPublicKey_textBox.BackColor;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    this.ModemPublicKey_textBox.BackColor = this.ModemPublicKey_textBox.BackColor;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    this.ConfigurationFS_textBox.BackColor = this.ConfigurationFS_textBox.BackColor;
                });

                ApplyAdditionalLayoutValues();
            }
            else
            {
                ResetFields();

                this.ApplicationFW_textbox.BackColor = this.ApplicationFW_textbox.BackColor;
                this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
                this.FW2Only_textBox.BackColor = this.FW2Only_textBox.BackColor;
                this.IoPar_textBox.BackColor = this.IoPar_textBox.BackColor;
                this.ModemSystemHeader_textBox.BackColor = this.ModemSystemHeader_textBox.BackColor;
                this.ROMPublicKey_textBox.BackColor = this.ROMPublicKey_textBox.BackColor;
                this.SfpPublicKey_textBox.BackColor = this.SfpPublicKey_textBox.BackColor;
                this.ModemPublicKey_textBox.BackColor = this.ModemPublicKey_textBox.BackColor;
                this.ConfigurationFS_textBox.BackColor = this.ConfigurationFS_textBox.BackColor;

                ApplyAdditionalLayoutValues();
            }
            
        }

        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Reads u-boot.bin from the images directory as text and finds the
        /// "mtdparts=alt12xx_sflash:" marker. In the 256 characters starting at the marker it looks
        /// for "modem_fw"; if that is absent, the Modem FW 1 checkbox and text box are disabled. If
        /// fewer than 256 characters follow the marker, Substring throws, the catch discards the
        /// error and both controls stay as they were.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                var uboot = Path.Combine(ApplicationSettings.ImagesDirectory, @"u-boot.bin");
                if (File.Exists(uboot))
                {
                    var fileText = File.ReadAllText(uboot);
                    var index = fileText.IndexOf("mtdparts=alt12xx_sflash:");
                    if (index != -1)
                    {
                        fileText = fileText.Substring(index);
                        fileText = fileText.Substring(0, 256);
                        index = fileText.IndexOf("modem_fw");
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
        /// Returns the widest rendered width, in pixels, of the given names in the combo box's
        /// font. For example, widths of 80, 120 and 95 give 120, and an empty array gives 0.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            var maxWidth = 0;
            int width = 0;
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                width = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (width > maxWidth)
                {                    
                    maxWidth = width;                    
                }                
            }
            return maxWidth;
        }

        /// <summary>
        /// Puts back the two placeholder texts that the rest of the class checks for: "Using
        /// Default Image" for image boxes and an empty string for the three key boxes. Both
        /// placeholders mean "use the script's built-in image", and the code compares against these
        /// exact strings. From a worker thread each box is set in its own synchronous Invoke.
        /// </summary>
        public override void ResetFields()
        {
            if(InvokeRequired)
            {
                Invoke((MethodInvoker)delegate ()
                {
                    ConfigurationRecords_TextBox.Text = "Using Default Image";
                });
                Invoke((MethodInvoker)delegate ()
                {
                    PMP_textBox.Text = "Using Default Image";
                });
                Invoke((MethodInvoker)delegate ()
                {
                    ApplicationFW_textbox.Text = "Using Default Image";
                });
                Invoke((MethodInvoker)delegate ()
                {
                    FWOnly_textBox.Text = "Using Default Image";
                });
                Invoke((MethodInvoker)delegate ()
                {
                    FW2Only_textBox.Text = "Using Default Image";
                });
                Invoke((MethodInvoker)delegate ()
                {
                    IoPar_textBox.Text = "Using Default Image";
                });
                Invoke((MethodInvoker)delegate ()
                {
                    ModemSystemHeader_textBox.Text = "Using Default Image";
                });
                Invoke((MethodInvoker)delegate ()
                {
                    ROMPublicKey_textBox.Text = string.Empty;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    SfpPublicKey_textBox.Text = string.Empty;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    ModemPublicKey_textBox.Text = string.Empty;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    ConfigurationFS_textBox.Text = "Using Default Image";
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
                ROMPublicKey_textBox.Text = string.Empty;
                SfpPublicKey_textBox.Text = string.Empty;
                ModemPublicKey_textBox.Text = string.Empty;
                ConfigurationFS_textBox.Text = "Using Default Image";
            }
            
        }

        /// <summary>
        /// Runs the selection check on the UI thread and returns its result.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (InvokeRequired)
            {
                var d = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                var returnVaule = (bool)Invoke(d);
                if (returnVaule)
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
        /// True as soon as any first-phase checkbox is ticked. Otherwise it falls through to the
        /// second-phase checks in VerifySelection, so any single ticked image makes the answer
        /// true.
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
        /// Checks the bank-image and Configuration FS checkboxes in a fixed order and returns true
        /// at the first one ticked. It does not look at the text boxes.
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
            if (SfpPublicKey_checkBox.Checked)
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

        /// <summary>
        /// Runs the image-path checks on the UI thread, where they also show their error boxes, and
        /// returns the result.
        /// </summary>
        public override bool VerifyImages()
        {
            if(InvokeRequired)
            {
                var d = new VerifyImagesDelegate(VerifyImagesMethod);
                var returnVaule = (bool)Invoke(d);
                return returnVaule;
            }
            else
            {
                return VerifyImagesMethod();
            }
        }

        /// <summary>
        /// Checks each ticked image in a fixed order, stops at the first problem and reports it in
        /// a message box. A placeholder path passes without any file check. A user path must exist
        /// on disk. The three key images (PUK1, SFOTA Public Key and PUK2) have no placeholder
        /// here: an empty path is an error. For example, with Application FW ticked and a path to a
        /// missing file, the user sees that path in an error box, false is returned and the checks
        /// after it do not run.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (ConfigurationRecords_checkBox.Checked)
            {
                if (!ConfigurationRecords_TextBox.Text.Equals("Using Default Image") && !File.Exists(ConfigurationRecords_TextBox.Text))
                {
                    var error = "Could not find the following image file: \n" + ConfigurationRecords_TextBox.Text;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (PMP_checkBox.Checked)
            {
                if (!PMP_textBox.Text.Equals("Using Default Image") && !File.Exists(PMP_textBox.Text))
                {
                    var error = "Could not find the following image file: \n" + PMP_textBox.Text;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (ApplicationFW_checkBox.Checked)
            {
                if (!ApplicationFW_textbox.Text.Equals("Using Default Image") && !File.Exists(ApplicationFW_textbox.Text))
                {
                    var error = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (FWOnly_checkBox.Checked)
            {
                if (!FWOnly_textBox.Text.Equals("Using Default Image") && !File.Exists(FWOnly_textBox.Text))
                {
                    var error = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (FW2Only_checkBox.Checked)
            {
                if (!FW2Only_textBox.Text.Equals("Using Default Image") && !File.Exists(FW2Only_textBox.Text))
                {
                    var error = "Could not find the following image file: \n" + FW2Only_textBox.Text;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (IoPar_checkBox.Checked)
            {
                if (!IoPar_textBox.Text.Equals("Using Default Image") && !File.Exists(IoPar_textBox.Text))
                {
                    var error = "Could not find the following image file: \n" + IoPar_textBox.Text;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (ModemSystemHeader_checkBox.Checked)
            {
                if (!ModemSystemHeader_textBox.Text.Equals("Using Default Image") && !File.Exists(ModemSystemHeader_textBox.Text))
                {
                    var error = "Could not find the following image file: \n" + ModemSystemHeader_textBox.Text;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (ROMPublicKey_checkBox.Checked)
            {
                if (!ROMPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ROMPublicKey_textBox.Text))
                    {
                        var error = "Could not find the following image file: \n" + ROMPublicKey_textBox.Text;
                        MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    var error = "A 'PUK1' image is required!" + Environment.NewLine;
                    error += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (SfpPublicKey_checkBox.Checked)
            {
                if (!SfpPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(SfpPublicKey_textBox.Text))
                    {
                        var error = "Could not find the following image file: \n" + SfpPublicKey_textBox.Text;
                        MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    var error = "A 'SFOTA Public Key' image is required!" + Environment.NewLine;
                    error += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (ModemPublicKey_checkBox.Checked)
            {
                if (!ModemPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ModemPublicKey_textBox.Text))
                    {
                        var error = "Could not find the following image file: \n" + ModemPublicKey_textBox.Text;
                        MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    var error = "A 'PUK2' image is required!" + Environment.NewLine;
                    error += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (ConfigurationFS_checkBox.Checked)
            {
                if (!ConfigurationFS_textBox.Text.Equals("Using Default Image") && !File.Exists(ConfigurationFS_textBox.Text))
                {
                    var error = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Port first, then baud rate. Because the checks short-circuit, the user sees at most one
        /// warning.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            if(!VerifyRecoveryPortField())
            {
                return false;
            }
            if(!VerifyRevoceryBaudrateField())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// From a worker thread only the combo text is read through Invoke. The warning box is then
        /// shown from the calling thread.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            if(InvokeRequired)
            {
                var recoveryPortString = string.Empty;
                recoveryPortString = string.Empty;
                Invoke((MethodInvoker)delegate ()
                {
                    recoveryPortString = Ports_comboBox.Text;
                });
                if (recoveryPortString == string.Empty)
                {
                    var message = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    var message = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true; 
        }

        /// <summary>
        /// Mirrors VerifyRecoveryPortField for the recovery baud combo: empty text gives a warning
        /// and false.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            if(InvokeRequired)
            {
                var recoveryBaudrateString = string.Empty;
                recoveryBaudrateString = string.Empty;
                Invoke((MethodInvoker)delegate ()
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                });
                if (recoveryBaudrateString == string.Empty)
                {
                    var message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    var message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }            
            return true;
        }

        /// <summary>
        /// Runs the UART field check on the UI thread so its error box and control reads happen
        /// there.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if(InvokeRequired)
            {
                var d = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                var returnVaule = (bool)Invoke(d);
                return returnVaule;
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }

        public override bool VerifyBurningUsbFields()
        {
            if(InvokeRequired)
            {
                var d = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                var returnVaule = (bool)Invoke(d);
                return returnVaule;
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// Accepts "Default", or an integer from 0 to 256 inclusive. For example, "12" passes,
        /// while "300", "-1" and "abc" fail with an error box. On a valid number with Set And Burn
        /// ticked, the SetAndBurn property is set to true. This path never sets it back to false.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            var errorMessage = string.Empty;
            if (!Serial_comboBox.Text.Equals(string.Empty))
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }

                int serialNumber = 0;
                var parsed = int.TryParse(Serial_comboBox.Text, out serialNumber);
                if (parsed && serialNumber >= 0 && serialNumber <= 256)
                {
                    if (SetAndBurn_checkBox.Checked)
                    {
                        SetAndBurn = true;
                    }
                    return true;
                }

                errorMessage = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                errorMessage += "Please enter a valid number or select the 'Default' option.";
                MessageBox.Show(errorMessage, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            errorMessage = "The USB serial number is empty.\n";
            errorMessage += "Please enter a valid number (0-255) or select the 'Default' option.";
            MessageBox.Show(errorMessage, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Passes only when the COM, baud-rate and flow-control boxes all have text. It does not
        /// check that the COM port exists.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            var errorMessage = string.Empty;
            if(!UartCom_comboBox.Text.Equals(string.Empty) &&
                !UartBaudRate_comboBox.Text.Equals(string.Empty) &&
                !UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                return true;
            }

            errorMessage = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
            MessageBox.Show(errorMessage, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Returns the digits after the first "COM" in the recovery port text. For example, "COM7"
        /// gives 7. Empty text, or text without "COM", gives 0. Any characters after "COM" that are
        /// not digits make int.Parse throw.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if(InvokeRequired)
            {
                var portString = string.Empty;
                Invoke((MethodInvoker)delegate ()
                {
                    portString = Ports_comboBox.Text;
                });
                if (!portString.Equals(string.Empty))
                {
                    int indexOfCOM = portString.IndexOf("COM");
                    if (indexOfCOM != -1)
                    {
                        portString = portString.Substring(indexOfCOM + ("COM").Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
            else
            {
                var portString = Ports_comboBox.Text;
                if (!portString.Equals(string.Empty))
                {
                    int indexOfCOM = portString.IndexOf("COM");
                    if (indexOfCOM != -1)
                    {
                        portString = portString.Substring(indexOfCOM + ("COM").Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Empty text gives 0. Otherwise the text is parsed with int.Parse. The list holds only
        /// boxed ints, so a selected item always parses.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            if(InvokeRequired)
            {
                var recoveryBaudrateString = string.Empty;
                Invoke((MethodInvoker)delegate ()
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                });
                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
                return 0;
            }
            else
            {
                var recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
                return 0;
            }
        }

        /// <summary>
        /// The list is passed through Invoke inside an object array. The marshalled method adds to
        /// that same list object, so the caller sees the added scripts.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if(InvokeRequired)
            {
                var d = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                Invoke(d, new object[] {images});
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Adds scripts in a fixed order: system header, then U-Boot, then partition map, then
        /// config records. Script table entries 0, 1, 2 and 12 supply the templates. For the system
        /// header, a temp copy of the script is rewritten to point at the main, backup and D0
        /// header files named by the virtual properties, and the two RecoveryManager settings are
        /// changed.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string imagePath = string.Empty;
            if (SystemHeader_checkBox.Checked)
            {
                imagePath = ApplicationSettings.scriptsForRicekrispiesC03[0].scriptPath;
                var imageFilePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderImageFile);
                var backupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderBackupImageFile);
                var d0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderD0ImageFile);
                imagePath = AddSystemHeaderUserImage(imageFilePath, backupImagePath, d0ImagePath, imagePath);
                images.Add(imagePath);

                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }            

            if (Uboot_checkBox.Checked)
            {
                // The U-Boot script is used unchanged, with no image rewrite.
                imagePath = ApplicationSettings.scriptsForRicekrispiesC03[1].scriptPath;
                images.Add(imagePath);
            }

            // NB2_radioButton.Visible (the NTN firmware file exists) chooses which rule applies.
            // When it is hidden: NB gives PartitionMapNbImageName, NB_2G gives
            // PartitionMapNb2gImageName, and neither gives the default. When it is visible, the
            // two radio groups combine: NTN without 2G gives the NTN map, NTN with 2G gives the 2G
            // NTN map, and NB2 with 2G gives the 2G map. Any other combination keeps the default.
            // The script is always rewritten, even for the default.
            if (FlexiblePartitionMap_checkBox.Checked)
            {
                imagePath = ApplicationSettings.scriptsForRicekrispiesC03[2].scriptPath;
                string userPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);
                if (!NB2_radioButton.Visible) 
                {
                    if (NB_radioButton.Checked)
                    {
                        userPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
                    }
                    else if (NB_2G_radioButton.Checked)
                    {
                        userPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                    }
                }
                else
                {
                    if (NB2_NTN_radioButton.Checked && !NB_2G_radioButton.Checked)
                    {
                        userPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtnImageName);
                    }
                    else if(NB2_NTN_radioButton.Checked && NB_2G_radioButton.Checked)
                    {
                        userPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtn2gImageName);
                    }
                    else if (NB2_radioButton.Checked && NB_2G_radioButton.Checked)
                    {
                        userPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                    }
                }
                imagePath = AddUserImage(userPath, imagePath);
                images.Add(imagePath);
            }

            if (ConfigurationRecords_checkBox.Checked)
            {
                // The config-records image is always built from ConfigurationRecordsImageFile
                // under ImagesDirectory, so a derived layout changes it by overriding that
                // property.
                var cRecordsImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsImageFile);
                imagePath = AddUserImage(cRecordsImagePath, ApplicationSettings.scriptsForRicekrispiesC03[12].scriptPath);
                images.Add(imagePath);
            }            
        }

        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if(InvokeRequired)
            {
                var d = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                Invoke(d, new object[] {images});
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Only the bank reported by ImageBurnToolController.ActiveBank is built.
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            GetBankImage(ImageBurnTool.Classes.ImageBurnToolController.ActiveBank, ref images);
        }

        //--------------------------------------
        // End: Public Region functions
        //--------------------------------------

        //--------------------------------------
        // Section: Private Region functions
        //--------------------------------------
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            string imagePath = string.Empty;
            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (PMP_checkBox.Checked)
                {
                    // Placeholder text means the PMP script (table entry 13) is used unchanged.
                    if (PMP_textBox.Text.Equals("Using Default Image"))
                    {
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath;
                        images.Add(imagePath);
                    }
                    else if (File.Exists(PMP_textBox.Text))
                    {
                        imagePath = AddUserImage(PMP_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath);
                        images.Add(imagePath);
                    }
                }

                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath;
                        images.Add(imagePath);
                    }
                    else if (File.Exists(ApplicationFW_textbox.Text))
                    {
                        imagePath = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath);
                        images.Add(imagePath);
                    }
                }

                // Modem FW 1 starts from the default firmware name. When the NB radios are
                // visible, NB picks FwNbImageName and NB_2G picks FwNb2gImageName. Even the
                // default goes through AddUserImage, so a temp copy pointing at the chosen file
                // under ImagesDirectory is always produced.
                if (FWOnly_checkBox.Checked)
                {
                    imagePath = ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath;
                    string userPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);                    
                    if (NB_radioButton.Visible)
                    {
                        if (NB_radioButton.Checked)
                        {
                            userPath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
                        }
                        else if (NB_2G_radioButton.Checked)
                        {
                            userPath = Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName); ;
                        }
                    }
                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        imagePath = AddUserImage(userPath, imagePath);
                        images.Add(imagePath);
                    }
                    else if (File.Exists(FWOnly_textBox.Text))
                    {
                        imagePath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath);
                        images.Add(imagePath);
                    }
                }

                // With the placeholder, the stock script (entry 5) is used unless the NB2 radios
                // are visible and NTN is checked. In that case the script is rewritten to send
                // Fw2NbNtnImageName. A user file always replaces the image.
                if (FW2Only_checkBox.Checked)
                {
                    if (FW2Only_textBox.Text.Equals("Using Default Image"))
                    {
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath;
                        if(NB2_radioButton.Visible) 
                        {
                            if (NB2_NTN_radioButton.Checked)
                            {
                                string userPath = Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName);
                                imagePath = AddUserImage(userPath, ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                            }
                        }
                        images.Add(imagePath);
                    }
                    else if (File.Exists(FW2Only_textBox.Text))
                    {
                        
                        imagePath = AddUserImage(FW2Only_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                        images.Add(imagePath);
                    }
                }

                if (IoPar_checkBox.Checked)
                {
                    if (IoPar_textBox.Text.Equals("Using Default Image"))
                    {
                        // Placeholder text for IO Par means script entry 19 is used unchanged.
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath;
                        images.Add(imagePath);
                    }
                    else if (File.Exists(IoPar_textBox.Text))
                    {
                        imagePath = AddUserImage(IoPar_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath);
                        images.Add(imagePath);
                    }
                }

                // Uses the same choice rules as the partition map in the first phase, with one
                // difference: outside the NB2 case, the NB radios count only while they are
                // visible. For example, with the NB2 radios hidden and NB_2G checked, the script
                // sends ModemSystemHeaderNb2g from ImagesDirectory.
                if (ModemSystemHeader_checkBox.Checked)
                {
                    imagePath = ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath;
                    string userPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);
                    if (!NB2_radioButton.Visible)
                    {
                        if (NB_radioButton.Visible)
                        {
                            if (NB_radioButton.Checked)
                            {
                                userPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
                            }
                            else if (NB_2G_radioButton.Checked)
                            {
                                userPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g); ;
                            }
                        }
                    }
                    else
                    {
                        if (NB2_NTN_radioButton.Checked && !NB_2G_radioButton.Checked)
                        {
                            userPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn);
                        }
                        else if (NB2_NTN_radioButton.Checked && NB_2G_radioButton.Checked)
                        {
                            userPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn2g);
                        }
                        else if (NB2_radioButton.Checked && NB_2G_radioButton.Checked)
                        {
                            userPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                        }
                    }

                    if (ModemSystemHeader_textBox.Text.Equals("Using Default Image"))
                    {
                        imagePath = AddUserImage(userPath, imagePath);
                        images.Add(imagePath);
                    }
                    else if (File.Exists(ModemSystemHeader_textBox.Text))
                    {
                        imagePath = AddUserImage(ModemSystemHeader_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath);
                        images.Add(imagePath);
                    }
                }

                // For PUK1 an empty path means the stock script (entry 14). VerifyImagesMethod,
                // however, rejects an empty PUK1 path before burning when it is run.
                if (ROMPublicKey_checkBox.Checked)
                {
                    if (ROMPublicKey_textBox.Text.Equals(string.Empty))
                    {
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[14].scriptPath;
                        images.Add(imagePath);
                    }
                    else if (File.Exists(ROMPublicKey_textBox.Text))
                    {
                        imagePath = AddUserImage(ROMPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[14].scriptPath);
                        images.Add(imagePath);
                    }
                }

                // The SFOTA public key has no built-in script image: it is added only when a path
                // to an existing file is given.
                if (SfpPublicKey_checkBox.Checked)
                {
                    if (!SfpPublicKey_textBox.Text.Equals(string.Empty) && File.Exists(SfpPublicKey_textBox.Text))
                    {
                        imagePath = AddUserImage(SfpPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[22].scriptPath);
                        images.Add(imagePath);
                    }
                }

                // For PUK2 an empty path means the stock script (entry 15), the same as PUK1.
                if (ModemPublicKey_checkBox.Checked)
                {
                    if (ModemPublicKey_textBox.Text.Equals(string.Empty))
                    {
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath;
                        images.Add(imagePath);
                    }
                    else if (File.Exists(ModemPublicKey_textBox.Text))
                    {
                        imagePath = AddUserImage(ModemPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath);
                        images.Add(imagePath);
                    }
                }
            }
            // Configuration FS follows the usual placeholder rule with script entry 7, for any
            // bank.
            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    imagePath = ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath;
                    images.Add(imagePath);
                }
                else if (File.Exists(ConfigurationFS_textBox.Text))
                {
                    imagePath = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath);
                    images.Add(imagePath);
                }
            }
        }

        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // GetTempFileName creates an empty file with a unique name. The script text is written
            // into it so the original script is never changed.
            var tempFile = Path.GetTempFileName();
            try
            {                
                // Copy original file to get the exact same context
                var scriptContent = File.ReadAllText(scriptPath);
                File.WriteAllText(tempFile, scriptContent);

                // Matching lines are collected and the reader is closed before any replacement, so
                // ReplaceLineInFile never runs while this reader still holds the file open.
                List<string> originalPaths = new List<string>();
                // Read the file and do string handling
                using (StreamReader sr = new StreamReader(tempFile))
                {
                    var line = string.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            originalPaths.Add(line);
                        }
                    }
                }

                for (int i = 0; i < originalPaths.Count; i++)
                {
                    // Any rethrown exception leaves the partly written temp file in place, and the
                    // caller gets no path to it.
                    var newLineInFile = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempFile, originalPaths[i], newLineInFile);
                }
            }
            catch
            {
                throw;
            }
            return tempFile;
        }

        /// <summary>
        /// Like AddUserImage, but each send line is matched by the default header name it contains
        /// and given its own path: the main, backup or D0 header.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            var tempFile = Path.GetTempFileName();
            try
            {                
                // Copy original file to get the exact same context
                var scriptContent = File.ReadAllText(scriptPath);
                File.WriteAllText(tempFile, scriptContent);

                List<string> originalPaths = new List<string>();
                // Read the file and do string handling
                using (StreamReader sr = new StreamReader(tempFile))
                {
                    var line = string.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // The D0 name "sysHeader.bin.alt1250.dh0.bin" contains the main name
                        // "sysHeader.bin.alt1250", so the D0 test must come first in both loops.
                        // Otherwise a D0 line would match the main-name test and be rewritten to
                        // the main header path.
                        if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            originalPaths.Add(line);
                        }
                        else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
                        {
                            originalPaths.Add(line);
                        }
                        else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
                        {
                            originalPaths.Add(line);
                        }
                    }
                }

                for (int i = 0; i < originalPaths.Count; i++)
                {
                    if (originalPaths[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        var newLineInFile = "send " + SystemHeaderD0ImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFile, originalPaths[i], newLineInFile);
                    }
                    else if (originalPaths[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        // The backup name "sysHeader_backup.bin.alt1250" does not contain the main
                        // name, so it is safe to test it before the main name.
                        var newLineInFile = "send " + SystemHeaderBackupImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFile, originalPaths[i], newLineInFile);
                    }
                    else if (originalPaths[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        var newLineInFile = "send " + SystemHeaderImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFile, originalPaths[i], newLineInFile);
                    }
                }
            }
            catch
            {
                throw;
            }
            return tempFile;
        }

        /// <summary>
        /// These instance names are the file names this layout looks for in system header script
        /// lines. They are separate from the public static names of the replacement files.
        /// </summary>
        private string DefaultSystemHeaderImageName         { get; set; } = "sysHeader.bin.alt1250";
        private string DefultSystemHeaderBackupImageName    { get; set; } = "sysHeader_backup.bin.alt1250";
        private string DefultSystemHeaderD0ImageName        { get; set; } = "sysHeader.bin.alt1250.dh0.bin";
        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";

        /// <summary>
        /// True when any first-phase image is ticked. From a worker thread each checkbox is read in
        /// its own Invoke and the results are combined afterwards.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            if (InvokeRequired)
            {
                var sysHeaderChecked = false;
                var ubootChecked = false;
                var flexiblePartitionMapChecked = false;
                var configurationRecordsChecked = false;
                Invoke((MethodInvoker)delegate ()
                {
                    sysHeaderChecked = SystemHeader_checkBox.Checked;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    ubootChecked = Uboot_checkBox.Checked;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    flexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked;
                });
                Invoke((MethodInvoker)delegate ()
                {
                    configurationRecordsChecked = ConfigurationRecords_checkBox.Checked;
                });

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
        /// Always calls Invoke, even on the UI thread. Invoke then runs the delegate directly, but
        /// it needs the control's handle to have been created.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            var dtbName = string.Empty;
            var text = string.Empty;

            Invoke((MethodInvoker)delegate ()
            {
                text = comboBox.Text;
            });
            dtbName = text;
            return dtbName;
        }

        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if(InvokeRequired)
            {
                var d = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                Invoke(d, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        /// <summary>
        /// Ticking U-Boot raises its CheckedChanged handler, which sets system header, partition
        /// map, config records and IO Par to the same value. Setting SystemHeader on the next line
        /// then changes nothing further.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }
        /// <summary>
        /// Lists every BaudRate enum value as digits and every FlowControl name. The baud list is
        /// cleared first, but the COM list is rebuilt by PopulateComPortsCombobox and the
        /// flow-control list is not cleared, so repeated calls add its names again.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();
            UartBaudRate_comboBox.Items.Clear();

            var values = Enum.GetValues(typeof(CommunicationManager.BaudRate));
            var baudrates = values.Cast<int>().Select(b => b).Cast<Object>().ToArray();
            UartBaudRate_comboBox.Items.AddRange(baudrates.ToArray());

            SetUartTypeNames();

            object[] flowControl = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray();
            UartFlowControl_comboBox.Items.AddRange(flowControl.ToArray());
        }

        /// <summary>
        /// Clearing a drop-down list also clears its selection, so after a refresh the COM text is
        /// empty until a port is chosen again.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> portsNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref portsNames);
            UartCom_comboBox.Items.AddRange(portsNames.ToArray());
        }

        /// <summary>
        /// Returns the COM text as shown, for example "COM3", or an empty string when nothing is
        /// selected.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if(InvokeRequired)
            {
                return (string)Invoke((Func<string>)delegate ()
                {
                    return UartCom_comboBox.Text;
                });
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
        /// From a worker thread an empty selection gives 0. On the UI thread the text goes straight
        /// to int.Parse, which throws on an empty string.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if(InvokeRequired)
            {
                return (int)Invoke((Func<int>)delegate ()
                {
                    return UartBaudRate_comboBox.Text == string.Empty ? 0 : int.Parse(UartBaudRate_comboBox.Text);
                });
            }
            else
            {
                return int.Parse(UartBaudRate_comboBox.Text);
            }
        }

        /// <summary>
        /// Returns the selected FlowControl name, or an empty string. Both branches give the same
        /// result.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if(InvokeRequired)
            {
                return (string)Invoke((Func<string>)delegate ()
                {
                    return UartFlowControl_comboBox.Text != string.Empty ?  UartFlowControl_comboBox.Text : string.Empty;
                });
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
        /// Returns seven digits. "Default" gives "0000000", and a typed 42 gives "0000042". Text
        /// that does not parse also gives "0000000" on both paths, because TryParse sets its out
        /// value to 0 on failure.
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (InvokeRequired)
            {
                return (string)Invoke((Func<string>)delegate ()
                {
                    if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                    var returnValue = 0;
                    var parsed = int.TryParse(Serial_comboBox.Text, out returnValue);
                    return returnValue.ToString("D7");
                });
            }
            else
            {
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }
                var returnValue = 0;
                var parsed = int.TryParse(Serial_comboBox.Text, out returnValue);
                if (parsed)
                {
                    return returnValue.ToString("D7");
                }
                else
                {
                    return "0000000";
                }
            }
        }

        /// <summary>
        /// Reports whether UART, rather than USB, is chosen as the burning transport.
        /// </summary>
        public override bool IsBurningUartEnabled()
        {
            if(InvokeRequired)
            {
                return (bool)Invoke((Func<bool>)delegate ()
                {
                    return UART_radioButton.Checked;
                });
            }
            else
            {
                return UART_radioButton.Checked;
            }
        }

        public bool IsBurningUsbEnabled()
        {
            if (InvokeRequired)
            {
                return (bool)Invoke((Func<bool>)delegate ()
                {
                    return USB_radioButton.Checked;
                });
            }
            else
            {
                return USB_radioButton.Checked;
            }
        }

        /// <summary>
        /// The order matters. The baud list must be filled before SetDefaultRecoveryBaudrate can
        /// find 115200, and the port list must be filled before the COM probe can select its match
        /// in the recovery box. The probe still runs only if the setting allows it and no UART COM
        /// port is chosen.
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

        public override void RefreshAvailablePorts()
        {
            // Rebuilds only the UART COM list, which also clears its selection. The recovery port
            // list is refilled through SetPortsNames.
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {
        }

        /// <summary>
        /// Setting Checked raises SetAndBurn_checkBox_CheckedChanged, which also updates the
        /// SetAndBurn property.
        /// </summary>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if(InvokeRequired)
            {
                Invoke((MethodInvoker)delegate ()
                {
                    this.SetAndBurn_checkBox.Checked = check;
                });
            }
            else
            {
                this.SetAndBurn_checkBox.Checked = check;
            }
        }

        /// <summary>
        /// Reads the checkbox itself, unlike the SetAndBurn property, which is set by validation
        /// and by the checkbox handler.
        /// </summary>
        public bool IsSetAndBurnMode()
        {
            if(InvokeRequired)
            {
                return (bool)Invoke((Func<bool>)delegate ()
                {
                    return SetAndBurn_checkBox.Checked;
                });
            }
            else
            {
                return SetAndBurn_checkBox.Checked;
            }
        }
        /// <summary>
        /// Only the direct children of Settings_groupBox are enabled or disabled. Nested group
        /// boxes and panels are among them, and disabling a container disables everything inside
        /// it. The cursor is updated last so that it uses the flag stored first.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;
            foreach (Control control in Settings_groupBox.Controls)
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)delegate ()
                    {
                        control.Enabled = burningInProgress ? false : true;
                    });
                }
                else
                {
                    control.Enabled = burningInProgress ? false : true;
                }
            }
            SetLayoutCursor();
        }

        //--------------------------------------
        // End: Private Region functions
        //--------------------------------------

        //--------------------------------------
        // Section: Advanced/Default Layout Functions
        //--------------------------------------
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            // Saves checkbox states as "True" or "False" through bool.ToString, which bool.Parse
            // in SetLayoutValues reads back. The controls are read directly, so this must be
            // called on the UI thread.
            selectedProfile.LayoutUserSettings.Uboot = Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = FlexiblePartitionMap_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFW = ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = ApplicationFW_textbox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecords = ConfigurationRecords_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecordsImage = ConfigurationRecords_TextBox.Text.ToString();

            selectedProfile.LayoutUserSettings.PMP                  = PMP_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.PMPImage             = PMP_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW              = FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFWImage         = FWOnly_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.NB                   = NB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.NB_2G                = NB_2G_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoPar                = IoPar_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoParImage           = IoPar_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeader    = ModemSystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeaderImage = ModemSystemHeader_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2             = FW2Only_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2Image        = FW2Only_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ROMPublicKey         = ROMPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ROMPublicKeyImage    = ROMPublicKey_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKey         = SfpPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKeyImage    = SfpPublicKey_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemPublicKey       = ModemPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemPublicKeyImage  = ModemPublicKey_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFS      = ConfigurationFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFSImage = ConfigurationFS_textBox.Text.ToString();

            // Burning options
            selectedProfile.LayoutUserSettings.UsbSelection     = USB_radioButton.Checked.ToString();
            // Saves the transport and UART choices as shown in their combos. Only the NB and NB_2G
            // radio states are saved; the NB2 and NTN radios are not stored in the profile.
            selectedProfile.LayoutUserSettings.UartSelection    = UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM          = UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate     = UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl  = UartFlowControl_comboBox.Text.ToString();
        }

        /// <summary>
        /// When BZ, ST or SB is selected with E0 checked, asks the layout manager to swap in the
        /// matching E0 layout, advanced or default according to MainForm.AdvancedMode. It then
        /// re-checks TG on this page. Re-checking TG unchecks the other product radio and raises
        /// this method again, but with none of BZ, ST or SB checked it does nothing, so there is no
        /// loop. TG itself has no branch.
        /// </summary>
        protected virtual void UpdateLayout(bool userSelection = true)
        {
            if (BZ_radioButton.Checked)
            {
                if (MainForm.AdvancedMode)
                {
                    if (E0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0BZLayout());
                    }
                }
                else
                {
                    if (E0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0BZLayout());
                    }
                }
                
                // Than the checkboxes
                TG_radioButton.Checked = true;
            }
            else if (ST_radioButton.Checked)
            {
                //First apply the layout changes
                if (MainForm.AdvancedMode)
                {
                    if (E0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0STLayout());
                    }
                }
                else
                {
                    if (E0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0STLayout());
                    }
                }
                
                // Than the checkboxes 
                TG_radioButton.Checked = true;
            }
            else if (SB_radioButton.Checked)
            {
                if (MainForm.AdvancedMode)
                {
                    if (E0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0SBLayout());
                    }
                }
                else
                {
                    if (E0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0SBLayout());
                    }
                }
                

                // Than the checkboxes
                TG_radioButton.Checked = true;
            }
        }

        /// <summary>
        /// Shows or hides the PUK1 and PUK2 rows. Those rows sit at y=161 to 217 in a panel only
        /// 157 pixels high, so when they are shown the panel scrolls to its maximum to bring them
        /// into view.
        /// </summary>
        public override void ToggleSecureRomBoot(bool on)
        {
            ROMPublicKey_checkBox.Visible = on;
            ROMPublicKey_textBox.Visible = on;
            ROMPublicKey_button.Visible = on;
            ModemPublicKey_checkBox.Visible = on;
            ModemPublicKey_textBox.Visible = on;
            ModemPublicKey_button.Visible = on;
            if (on)
            {
                PhaseTwo_panel.VerticalScroll.Value = PhaseTwo_panel.VerticalScroll.Maximum;
                PhaseTwo_panel.PerformLayout();
            }                
            this.Update();
        }

        internal override string GetSystemheaderFileName()
        {
            // Returns the static name even if a derived layout overrides SystemHeaderImageFile.
            return SystemHeaderImageName;
        }

        internal override bool IsSystemHeaderSelected()
        {
            return SystemHeader_checkBox.Checked;
        }

        #region Events

        #region Form Events 

        /// <summary>
        /// The four first-phase checkboxes are linked: changing any one sets the other three and IO
        /// Par to the same value. CheckedChanged fires only when the value actually changes, so the
        /// chain stops after one pass. IO Par has no such handler, so changing it alone affects
        /// nothing else.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var sysheader = SystemHeader_checkBox.Checked;
            ConfigurationRecords_checkBox.Checked = sysheader;
            FlexiblePartitionMap_checkBox.Checked = sysheader;
            IoPar_checkBox.Checked = sysheader;
            Uboot_checkBox.Checked = sysheader;
        }

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var ubootChecked = Uboot_checkBox.Checked;
            ConfigurationRecords_checkBox.Checked = ubootChecked;
            FlexiblePartitionMap_checkBox.Checked = ubootChecked;
            IoPar_checkBox.Checked = ubootChecked;
            SystemHeader_checkBox.Checked = ubootChecked;
        }

        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var fpmChecked = FlexiblePartitionMap_checkBox.Checked;
            ConfigurationRecords_checkBox.Checked = fpmChecked;
            Uboot_checkBox.Checked = fpmChecked;
            IoPar_checkBox.Checked = fpmChecked;
            SystemHeader_checkBox.Checked = fpmChecked;
        }

        private void ConfigurationRecords_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var configRecordsChecked = ConfigurationRecords_checkBox.Checked;
            FlexiblePartitionMap_checkBox.Checked = configRecordsChecked;
            Uboot_checkBox.Checked = configRecordsChecked;
            IoPar_checkBox.Checked = configRecordsChecked;
            SystemHeader_checkBox.Checked = configRecordsChecked;
        }

        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {                        
            // The backup runs on its own thread and starts before the warning appears. The warning
            // offers only OK, so the box stays ticked.
            if (ConfigurationFS_checkBox.Checked)
            {
                // Backup BSP files
                Thread backupThread = new Thread(delegate ()
                {
                    MainForm.BackupBSPFiles(false);
                });
                backupThread.Start();

                var error = "This will overwrite the BSP files!";
                MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// All the text-box hover handlers share SetTextBoxTooltip, which uses the sender to place
        /// the tooltip and to read the path.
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

        private void SfpPublicKey_textBox_MouseHover(object sender, EventArgs e)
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
        /// The tooltip text is fixed here rather than set in the designer, where the tooltip is a
        /// single space.
        /// </summary>
        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            var tooltip = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, tooltip);
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Draws an item of the recovery port list and, for the highlighted item, shows that port's
        /// description from CommunicationManager beside the item's bottom-right corner. An index of
        /// -1 means there is no item to draw. The tooltip stays up until
        /// Ports_comboBox_DropDownClosed hides it.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            var comboBox = (ComboBox)sender;
            string comboString = comboBox.GetItemText(comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(comboString, e.Font, br, e.Bounds);
            }

            // If the cursor is in the combobox item area
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                var comText = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                // Show the tooltip
                Advanced_toolTip.Show(comText, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// With "Default" in the serial box, ticking is undone at once. That raises this handler
        /// again with false, and it does nothing further. Otherwise the property mirrors the box.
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
        /// Compares against SelectedItem, so only choosing the "Default" entry from the list clears
        /// Set And Burn. Typing text does not change SelectedItem.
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

        #endregion

        /// <summary>
        /// Re-applies the burning or normal cursor each time the mouse rests on the settings group.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }
        #endregion

        #region Layout management
        /// <summary>
        /// Restores a profile saved by FillUpUserSettings. bool.Parse throws on null or on text
        /// other than "True" or "False". Setting the four linked checkboxes in turn runs their
        /// handlers, so all four end up with the config-records value. IO Par is restored from its
        /// own stored value afterwards. Of the two NB radios, a later true wins. A saved COM port,
        /// baud rate or flow control that is no longer listed gives index -1.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            // U-Boot is restored first, but the cascade from the config-records assignment below
            // overrides it.
            Uboot_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Uboot);
            SystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            FlexiblePartitionMap_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);
            ConfigurationRecords_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationRecords);
            ConfigurationRecords_TextBox.Text = selectedProfile.LayoutUserSettings.ConfigurationRecordsImage;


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
            SfpPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SfpPublicKey);
            SfpPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.SfpPublicKeyImage;
            ModemPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemPublicKey);
            ModemPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.ModemPublicKeyImage;
            IoPar_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.IoPar);
            IoPar_textBox.Text = selectedProfile.LayoutUserSettings.IoParImage;
            ModemSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemSystemHeader);
            ModemSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.ModemSystemHeaderImage;
            ConfigurationFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;

            // Burning options
            USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
        }
        #endregion

        #region Form events
        /// <summary>
        /// Only D0 raises this handler. When D0 becomes checked, the matching D0 layout is
        /// requested: BZ gets the BZ layout, and TG or any other product gets the TG layout. E0 is
        /// then re-checked on this page, which unchecks D0 and raises this handler once more with
        /// no layout change.
        /// </summary>
        private void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (D0_radioButton.Checked)
            {
                if (TG_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode)
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
                    }
                }
                else if (BZ_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode)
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
                    if (MainForm.AdvancedMode)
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

        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // UpdateLayout does the work. It runs for both the radio being unchecked and the one
            // being checked.
            UpdateLayout();
        }

        /// <summary>
        /// Any exception from the file dialog or from setting the text is discarded, leaving the
        /// path unchanged.
        /// </summary>
        private void ROMPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ROMPublicKey_textBox);
            }
            catch (Exception ex)
            {

            }
        }

        private void SfpPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(SfpPublicKey_textBox);
            }
            catch (Exception ex)
            {

            }
        }

        private void ModemPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ModemPublicKey_textBox);
            }
            catch (Exception ex)
            {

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

            }
        }

        /// <summary>
        /// Asks the main form to refresh, which reaches this layout's RefreshAvailablePorts and
        /// SetPortsNames through the main form.
        /// </summary>
        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        /// <summary>
        /// Shows the NB radios only when the 2G modem firmware exists under ImagesDirectory, and
        /// the NB2 radios only when the NTN firmware exists. Image selection depends on these
        /// Visible states.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_E0_TG_Load(object sender, EventArgs e)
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
        /// Repeats the Load checks each time the page is shown or hidden, so firmware files added
        /// to the images directory later are picked up.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_E0_TG_VisibleChanged(object sender, EventArgs e)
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
        /// Paint can fire often. SetDefaultComForBurning returns early once the UART COM box has
        /// text, which stops further probing after a port is chosen.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_E0_TG_Paint(object sender, PaintEventArgs e)
        {
            if (string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        /// <summary>
        /// Applies the color on the UI thread through the delegate when called from another thread.
        /// </summary>
        public override void SetFontColors(Color color)
        {
            if(InvokeRequired)
            {
                var d = new SetFontColorsDelegate(SetFontColorsMethod);
                Invoke(d, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Recolors only the controls listed here. Anything not listed keeps its designer color.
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
            SfpPublicKey_checkBox.ForeColor = color;
            ModemPublicKey_checkBox.ForeColor = color;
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
        /// AppStarting while a burn is running, Default otherwise, set on the UI thread.
        /// </summary>
        private void SetLayoutCursor()
        {
            if(InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    Invoke((MethodInvoker)delegate ()
                    {
                        this.Cursor = Cursors.AppStarting;
                    });
                }
                else
                {
                    Invoke((MethodInvoker)delegate ()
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

        /// <summary>
        /// Accepts only file drops and reports them as a move. Any other data shows the no-drop
        /// cursor.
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
        /// Accepts exactly one dropped path that is not a directory and writes it into the target
        /// box. Several files, or a folder, give a warning and leave the box unchanged. The path is
        /// not checked against the expected image type.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length == 1) // Single file selected
                {
                    FileAttributes attr = System.IO.File.GetAttributes(files[0]);
                    if (attr != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        var warning = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(warning, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    var warning = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(warning, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            var textBox = sender as TextBox;
            SetDragDrop(e, textBox);
        }

        private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
        {
            var textBox = sender as TextBox;
            SetDragDrop(e, textBox);
        }

        private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
        {
            var textBox = sender as TextBox;
            SetDragDrop(e, textBox);
        }

        private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        /// <summary>
        /// Switching transport raises CheckedChanged on both radios, one being unchecked and one
        /// being checked, so ToggleBurningOptions runs twice and both runs see the same final
        /// state.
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
        /// Same drawing and description tooltip as the recovery port list, applied to the UART COM
        /// list.
        /// </summary>
        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            var comboBox = (ComboBox)sender;
            string comboString = comboBox.GetItemText(comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(comboString, e.Font, br, e.Bounds);
            }

            // If the cursor is in the combobox item area
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                var comText = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                // Show the tooltip
                Advanced_toolTip.Show(comText, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }

        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(UartCom_comboBox);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// components holds the ToolTip, so disposing it also removes any tooltip still showing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with these starting states: E0, TG, NB and NB2 checked; the NB2
        /// radios and the recovery group hidden. Only D0 is wired to the chip-type handler, and ST,
        /// SB and BZ to the product-type handler. Every path box is read-only, so paths come from
        /// Browse, drag and drop, ResetFields or a loaded profile.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultBurningLayout_Ricekrispies_C_03_E0_TG));
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.ConfigurationFS_textBox = new System.Windows.Forms.TextBox();
            this.SfpPublicKey_checkBox = new System.Windows.Forms.CheckBox();
            this.ConfigurationRecords_TextBox = new System.Windows.Forms.TextBox();
            this.SfpPublicKey_button = new System.Windows.Forms.Button();
            this.SfpPublicKey_textBox = new System.Windows.Forms.TextBox();
            this.PMP_textBox = new System.Windows.Forms.TextBox();
            this.ChipType_groupBox = new System.Windows.Forms.GroupBox();
            this.E0_radioButton = new System.Windows.Forms.RadioButton();
            this.D0_radioButton = new System.Windows.Forms.RadioButton();
            this.ProductType_groupBox = new System.Windows.Forms.GroupBox();
            this.ST_radioButton = new System.Windows.Forms.RadioButton();
            this.SB_radioButton = new System.Windows.Forms.RadioButton();
            this.BZ_radioButton = new System.Windows.Forms.RadioButton();
            this.TG_radioButton = new System.Windows.Forms.RadioButton();
            this.PMP_checkBox = new System.Windows.Forms.CheckBox();
            this.ConfigurationRecords_checkBox = new System.Windows.Forms.CheckBox();
            this.FlexiblePartitionMap_checkBox = new System.Windows.Forms.CheckBox();
            this.BurningOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.USB_groupBox = new System.Windows.Forms.GroupBox();
            this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
            this.SerialNumber_label = new System.Windows.Forms.Label();
            this.Serial_comboBox = new System.Windows.Forms.ComboBox();
            this.UART_groupBox = new System.Windows.Forms.GroupBox();
            this.RefreshPorts_pictureBox = new System.Windows.Forms.PictureBox();
            this.UartFlowControl_comboBox = new System.Windows.Forms.ComboBox();
            this.UartFlowControl_label = new System.Windows.Forms.Label();
            this.UartBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.UartCom_comboBox = new System.Windows.Forms.ComboBox();
            this.UartBaudRate_label = new System.Windows.Forms.Label();
            this.UartCom_label = new System.Windows.Forms.Label();
            this.UART_radioButton = new System.Windows.Forms.RadioButton();
            this.USB_radioButton = new System.Windows.Forms.RadioButton();
            this.BurningSplit_radioButton = new System.Windows.Forms.RadioButton();
            this.BurningBothBanks_radioButton = new System.Windows.Forms.RadioButton();
            this.BurningActiveBank_radioButton = new System.Windows.Forms.RadioButton();
            this.BurningUbootNand_checkBox = new System.Windows.Forms.CheckBox();
            this.BurningSplNand_checkBox = new System.Windows.Forms.CheckBox();
            this.ConfigurationFS_checkBox = new System.Windows.Forms.CheckBox();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.RecoveryBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RecoveryBaudRate_label = new System.Windows.Forms.Label();
            this.RecoveryPort_label = new System.Windows.Forms.Label();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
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
            this.ModemPublicKey_button = new System.Windows.Forms.Button();
            this.ROMPublicKey_button = new System.Windows.Forms.Button();
            this.ModemPublicKey_checkBox = new System.Windows.Forms.CheckBox();
            this.ModemPublicKey_textBox = new System.Windows.Forms.TextBox();
            this.ROMPublicKey_checkBox = new System.Windows.Forms.CheckBox();
            this.ROMPublicKey_textBox = new System.Windows.Forms.TextBox();
            this.FW2Only_textBox = new System.Windows.Forms.TextBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.ApplicationFW_textbox = new System.Windows.Forms.TextBox();
            this.FW2Only_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.ApplicationFW_checkBox = new System.Windows.Forms.CheckBox();
            this.Split_radioButton = new System.Windows.Forms.RadioButton();
            this.BothBanks_radioButton = new System.Windows.Forms.RadioButton();
            this.ActiveBank_radioButton = new System.Windows.Forms.RadioButton();
            this.UbootNand_checkBox = new System.Windows.Forms.CheckBox();
            this.SplNand_checkBox = new System.Windows.Forms.CheckBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.PMP_button = new System.Windows.Forms.Button();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.NbNtn_panel = new System.Windows.Forms.Panel();
            this.NB2_NTN_radioButton = new System.Windows.Forms.RadioButton();
            this.NB2_radioButton = new System.Windows.Forms.RadioButton();
            this.Settings_groupBox.SuspendLayout();
            this.ChipType_groupBox.SuspendLayout();
            this.ProductType_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).BeginInit();
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.PhaseTwo_panel.SuspendLayout();
            this.NbNtn_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.ConfigurationFS_textBox);
            this.Settings_groupBox.Controls.Add(this.SfpPublicKey_checkBox);
            this.Settings_groupBox.Controls.Add(this.ConfigurationRecords_TextBox);
            this.Settings_groupBox.Controls.Add(this.SfpPublicKey_button);
            this.Settings_groupBox.Controls.Add(this.SfpPublicKey_textBox);
            this.Settings_groupBox.Controls.Add(this.PMP_textBox);
            this.Settings_groupBox.Controls.Add(this.ChipType_groupBox);
            this.Settings_groupBox.Controls.Add(this.ProductType_groupBox);
            this.Settings_groupBox.Controls.Add(this.PMP_checkBox);
            this.Settings_groupBox.Controls.Add(this.ConfigurationRecords_checkBox);
            this.Settings_groupBox.Controls.Add(this.FlexiblePartitionMap_checkBox);
            this.Settings_groupBox.Controls.Add(this.BurningOptions_groupBox);
            this.Settings_groupBox.Controls.Add(this.ConfigurationFS_checkBox);
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
            this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
            this.Settings_groupBox.Controls.Add(this.Uboot_checkBox);
            this.Settings_groupBox.Controls.Add(this.SystemHeader_checkBox);
            this.Settings_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_groupBox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Settings_groupBox.ForeColor = System.Drawing.Color.FromArgb(240, 255, 220);
            this.Settings_groupBox.Location = new System.Drawing.Point(0, 0);
            this.Settings_groupBox.Name = "Settings_groupBox";
            this.Settings_groupBox.Size = new System.Drawing.Size(651, 591);
            this.Settings_groupBox.TabIndex = 2;
            this.Settings_groupBox.TabStop = false;
            this.Settings_groupBox.MouseHover += new System.EventHandler(this.Settings_groupBox_MouseHover);
            // 
            // ConfigurationFS_textBox
            // 
            this.ConfigurationFS_textBox.AllowDrop = true;
            this.ConfigurationFS_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConfigurationFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationFS_textBox.Location = new System.Drawing.Point(152, 421);
            this.ConfigurationFS_textBox.Name = "ConfigurationFS_textBox";
            this.ConfigurationFS_textBox.ReadOnly = true;
            this.ConfigurationFS_textBox.Size = new System.Drawing.Size(467, 23);
            this.ConfigurationFS_textBox.TabIndex = 34;
            this.ConfigurationFS_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragDrop);
            this.ConfigurationFS_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragEnter);
            this.ConfigurationFS_textBox.MouseHover += new System.EventHandler(this.ConfigurationFS_textBox_MouseHover);
            // 
            // SfpPublicKey_checkBox
            // 
            this.SfpPublicKey_checkBox.AutoSize = true;
            this.SfpPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SfpPublicKey_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SfpPublicKey_checkBox.Location = new System.Drawing.Point(22, 392);
            this.SfpPublicKey_checkBox.Name = "SfpPublicKey_checkBox";
            this.SfpPublicKey_checkBox.Size = new System.Drawing.Size(119, 19);
            this.SfpPublicKey_checkBox.TabIndex = 138;
            this.SfpPublicKey_checkBox.Text = "SFOTA Public Key";
            this.SfpPublicKey_checkBox.UseVisualStyleBackColor = true;
            // 
            // ConfigurationRecords_TextBox
            // 
            this.ConfigurationRecords_TextBox.AllowDrop = true;
            this.ConfigurationRecords_TextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConfigurationRecords_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationRecords_TextBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationRecords_TextBox.Location = new System.Drawing.Point(155, 120);
            this.ConfigurationRecords_TextBox.Name = "ConfigurationRecords_TextBox";
            this.ConfigurationRecords_TextBox.ReadOnly = true;
            this.ConfigurationRecords_TextBox.Size = new System.Drawing.Size(467, 23);
            this.ConfigurationRecords_TextBox.TabIndex = 79;
            // 
            // SfpPublicKey_button
            // 
            this.SfpPublicKey_button.AutoEllipsis = true;
            this.SfpPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.SfpPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SfpPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SfpPublicKey_button.Location = new System.Drawing.Point(530, 386);
            this.SfpPublicKey_button.Name = "SfpPublicKey_button";
            this.SfpPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.SfpPublicKey_button.TabIndex = 137;
            this.SfpPublicKey_button.Text = "Browse";
            this.SfpPublicKey_button.UseVisualStyleBackColor = true;
            this.SfpPublicKey_button.Click += new System.EventHandler(this.SfpPublicKey_button_Click);
            // 
            // SfpPublicKey_textBox
            // 
            this.SfpPublicKey_textBox.AllowDrop = true;
            this.SfpPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SfpPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SfpPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SfpPublicKey_textBox.Location = new System.Drawing.Point(152, 390);
            this.SfpPublicKey_textBox.Name = "SfpPublicKey_textBox";
            this.SfpPublicKey_textBox.ReadOnly = true;
            this.SfpPublicKey_textBox.Size = new System.Drawing.Size(372, 23);
            this.SfpPublicKey_textBox.TabIndex = 136;
            this.SfpPublicKey_textBox.MouseHover += new System.EventHandler(this.SfpPublicKey_textBox_MouseHover);
            // 
            // PMP_textBox
            // 
            this.PMP_textBox.AllowDrop = true;
            this.PMP_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PMP_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PMP_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PMP_textBox.Location = new System.Drawing.Point(155, 149);
            this.PMP_textBox.Name = "PMP_textBox";
            this.PMP_textBox.ReadOnly = true;
            this.PMP_textBox.Size = new System.Drawing.Size(467, 23);
            this.PMP_textBox.TabIndex = 78;
            // 
            // ChipType_groupBox
            // 
            this.ChipType_groupBox.Controls.Add(this.E0_radioButton);
            this.ChipType_groupBox.Controls.Add(this.D0_radioButton);
            this.ChipType_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChipType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChipType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChipType_groupBox.Location = new System.Drawing.Point(441, 15);
            this.ChipType_groupBox.Name = "ChipType_groupBox";
            this.ChipType_groupBox.Size = new System.Drawing.Size(94, 46);
            this.ChipType_groupBox.TabIndex = 77;
            this.ChipType_groupBox.TabStop = false;
            this.ChipType_groupBox.Text = "Chip Type";
            // 
            // E0_radioButton
            // 
            this.E0_radioButton.AutoSize = true;
            this.E0_radioButton.Checked = true;
            this.E0_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E0_radioButton.Location = new System.Drawing.Point(52, 20);
            this.E0_radioButton.Name = "E0_radioButton";
            this.E0_radioButton.Size = new System.Drawing.Size(37, 19);
            this.E0_radioButton.TabIndex = 46;
            this.E0_radioButton.TabStop = true;
            this.E0_radioButton.Text = "E0";
            this.E0_radioButton.UseVisualStyleBackColor = true;
            // 
            // D0_radioButton
            // 
            this.D0_radioButton.AutoSize = true;
            this.D0_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.D0_radioButton.Location = new System.Drawing.Point(6, 20);
            this.D0_radioButton.Name = "D0_radioButton";
            this.D0_radioButton.Size = new System.Drawing.Size(39, 19);
            this.D0_radioButton.TabIndex = 45;
            this.D0_radioButton.Text = "D0";
            this.D0_radioButton.UseVisualStyleBackColor = true;
            this.D0_radioButton.CheckedChanged += new System.EventHandler(this.ChipType_radioButton_CheckedChanged);
            // 
            // ProductType_groupBox
            // 
            this.ProductType_groupBox.Controls.Add(this.ST_radioButton);
            this.ProductType_groupBox.Controls.Add(this.SB_radioButton);
            this.ProductType_groupBox.Controls.Add(this.BZ_radioButton);
            this.ProductType_groupBox.Controls.Add(this.TG_radioButton);
            this.ProductType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ProductType_groupBox.Location = new System.Drawing.Point(441, 64);
            this.ProductType_groupBox.Name = "ProductType_groupBox";
            this.ProductType_groupBox.Size = new System.Drawing.Size(194, 46);
            this.ProductType_groupBox.TabIndex = 76;
            this.ProductType_groupBox.TabStop = false;
            this.ProductType_groupBox.Text = "Product Type";
            // 
            // ST_radioButton
            // 
            this.ST_radioButton.AutoSize = true;
            this.ST_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ST_radioButton.Location = new System.Drawing.Point(98, 17);
            this.ST_radioButton.Name = "ST_radioButton";
            this.ST_radioButton.Size = new System.Drawing.Size(37, 19);
            this.ST_radioButton.TabIndex = 47;
            this.ST_radioButton.Text = "ST";
            this.Advanced_toolTip.SetToolTip(this.ST_radioButton, "Modem and IUICC are enabled");
            this.ST_radioButton.UseVisualStyleBackColor = true;
            this.ST_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
            // 
            // SB_radioButton
            // 
            this.SB_radioButton.AutoSize = true;
            this.SB_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SB_radioButton.Location = new System.Drawing.Point(143, 17);
            this.SB_radioButton.Name = "SB_radioButton";
            this.SB_radioButton.Size = new System.Drawing.Size(38, 19);
            this.SB_radioButton.TabIndex = 48;
            this.SB_radioButton.Text = "SB";
            this.Advanced_toolTip.SetToolTip(this.SB_radioButton, "Modem,MCU and IUICC are enabled");
            this.SB_radioButton.UseVisualStyleBackColor = true;
            this.SB_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
            // 
            // BZ_radioButton
            // 
            this.BZ_radioButton.AutoSize = true;
            this.BZ_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BZ_radioButton.Location = new System.Drawing.Point(52, 17);
            this.BZ_radioButton.Name = "BZ_radioButton";
            this.BZ_radioButton.Size = new System.Drawing.Size(39, 19);
            this.BZ_radioButton.TabIndex = 46;
            this.BZ_radioButton.Text = "BZ";
            this.Advanced_toolTip.SetToolTip(this.BZ_radioButton, "Modem and MCU are enabled");
            this.BZ_radioButton.UseVisualStyleBackColor = true;
            this.BZ_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
            // 
            // TG_radioButton
            // 
            this.TG_radioButton.AutoSize = true;
            this.TG_radioButton.Checked = true;
            this.TG_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TG_radioButton.Location = new System.Drawing.Point(6, 17);
            this.TG_radioButton.Name = "TG_radioButton";
            this.TG_radioButton.Size = new System.Drawing.Size(38, 19);
            this.TG_radioButton.TabIndex = 45;
            this.TG_radioButton.TabStop = true;
            this.TG_radioButton.Text = "TG";
            this.Advanced_toolTip.SetToolTip(this.TG_radioButton, "Modem Only");
            this.TG_radioButton.UseVisualStyleBackColor = true;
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
            // BurningOptions_groupBox
            // 
            this.BurningOptions_groupBox.Controls.Add(this.USB_groupBox);
            this.BurningOptions_groupBox.Controls.Add(this.UART_groupBox);
            this.BurningOptions_groupBox.Controls.Add(this.UART_radioButton);
            this.BurningOptions_groupBox.Controls.Add(this.USB_radioButton);
            this.BurningOptions_groupBox.Controls.Add(this.BurningSplit_radioButton);
            this.BurningOptions_groupBox.Controls.Add(this.BurningBothBanks_radioButton);
            this.BurningOptions_groupBox.Controls.Add(this.BurningActiveBank_radioButton);
            this.BurningOptions_groupBox.Controls.Add(this.BurningUbootNand_checkBox);
            this.BurningOptions_groupBox.Controls.Add(this.BurningSplNand_checkBox);
            this.BurningOptions_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurningOptions_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningOptions_groupBox.Location = new System.Drawing.Point(19, 447);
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
            // RefreshPorts_pictureBox
            // 
            this.RefreshPorts_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("RefreshPorts_pictureBox.Image")));
            this.RefreshPorts_pictureBox.Location = new System.Drawing.Point(90, 19);
            this.RefreshPorts_pictureBox.Name = "RefreshPorts_pictureBox";
            this.RefreshPorts_pictureBox.Size = new System.Drawing.Size(16, 16);
            this.RefreshPorts_pictureBox.TabIndex = 40;
            this.RefreshPorts_pictureBox.TabStop = false;
            this.Advanced_toolTip.SetToolTip(this.RefreshPorts_pictureBox, "Refresh Ports");
            this.RefreshPorts_pictureBox.Click += new System.EventHandler(this.RefreshPorts_pictureBox_Click);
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
            // BurningSplit_radioButton
            // 
            this.BurningSplit_radioButton.AutoSize = true;
            this.BurningSplit_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurningSplit_radioButton.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningSplit_radioButton.Location = new System.Drawing.Point(570, -31);
            this.BurningSplit_radioButton.Name = "BurningSplit_radioButton";
            this.BurningSplit_radioButton.Size = new System.Drawing.Size(50, 19);
            this.BurningSplit_radioButton.TabIndex = 13;
            this.BurningSplit_radioButton.TabStop = true;
            this.BurningSplit_radioButton.Text = "Split";
            this.BurningSplit_radioButton.UseVisualStyleBackColor = true;
            // 
            // BurningBothBanks_radioButton
            // 
            this.BurningBothBanks_radioButton.AutoSize = true;
            this.BurningBothBanks_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurningBothBanks_radioButton.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningBothBanks_radioButton.Location = new System.Drawing.Point(461, -31);
            this.BurningBothBanks_radioButton.Name = "BurningBothBanks_radioButton";
            this.BurningBothBanks_radioButton.Size = new System.Drawing.Size(88, 19);
            this.BurningBothBanks_radioButton.TabIndex = 12;
            this.BurningBothBanks_radioButton.TabStop = true;
            this.BurningBothBanks_radioButton.Text = "Both Banks";
            this.BurningBothBanks_radioButton.UseVisualStyleBackColor = true;
            // 
            // BurningActiveBank_radioButton
            // 
            this.BurningActiveBank_radioButton.AutoSize = true;
            this.BurningActiveBank_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurningActiveBank_radioButton.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningActiveBank_radioButton.Location = new System.Drawing.Point(350, -31);
            this.BurningActiveBank_radioButton.Name = "BurningActiveBank_radioButton";
            this.BurningActiveBank_radioButton.Size = new System.Drawing.Size(92, 19);
            this.BurningActiveBank_radioButton.TabIndex = 11;
            this.BurningActiveBank_radioButton.TabStop = true;
            this.BurningActiveBank_radioButton.Text = "Active Bank";
            this.BurningActiveBank_radioButton.UseVisualStyleBackColor = true;
            // 
            // BurningUbootNand_checkBox
            // 
            this.BurningUbootNand_checkBox.AutoSize = true;
            this.BurningUbootNand_checkBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurningUbootNand_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningUbootNand_checkBox.Location = new System.Drawing.Point(11, -46);
            this.BurningUbootNand_checkBox.Name = "BurningUbootNand_checkBox";
            this.BurningUbootNand_checkBox.Size = new System.Drawing.Size(147, 19);
            this.BurningUbootNand_checkBox.TabIndex = 8;
            this.BurningUbootNand_checkBox.Text = "U-Boot + Env(NAND) ";
            this.BurningUbootNand_checkBox.UseVisualStyleBackColor = true;
            // 
            // BurningSplNand_checkBox
            // 
            this.BurningSplNand_checkBox.AutoSize = true;
            this.BurningSplNand_checkBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurningSplNand_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningSplNand_checkBox.Location = new System.Drawing.Point(11, -76);
            this.BurningSplNand_checkBox.Name = "BurningSplNand_checkBox";
            this.BurningSplNand_checkBox.Size = new System.Drawing.Size(87, 19);
            this.BurningSplNand_checkBox.TabIndex = 0;
            this.BurningSplNand_checkBox.Text = "SPL NAND ";
            this.BurningSplNand_checkBox.UseVisualStyleBackColor = true;
            // 
            // ConfigurationFS_checkBox
            // 
            this.ConfigurationFS_checkBox.AutoSize = true;
            this.ConfigurationFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ConfigurationFS_checkBox.Location = new System.Drawing.Point(22, 423);
            this.ConfigurationFS_checkBox.Name = "ConfigurationFS_checkBox";
            this.ConfigurationFS_checkBox.Size = new System.Drawing.Size(115, 19);
            this.ConfigurationFS_checkBox.TabIndex = 21;
            this.ConfigurationFS_checkBox.Text = "Configuration FS";
            this.ConfigurationFS_checkBox.UseVisualStyleBackColor = true;
            this.ConfigurationFS_checkBox.CheckedChanged += new System.EventHandler(this.ConfigurationFS_checkBox_CheckedChanged);
            // 
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_comboBox);
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_label);
            this.Recovery_groupBox.Controls.Add(this.RecoveryPort_label);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(168, 15);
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
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.PhaseTwo_panel);
            this.GroupBank1_groupBox.Controls.Add(this.Split_radioButton);
            this.GroupBank1_groupBox.Controls.Add(this.BothBanks_radioButton);
            this.GroupBank1_groupBox.Controls.Add(this.ActiveBank_radioButton);
            this.GroupBank1_groupBox.Controls.Add(this.UbootNand_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.SplNand_checkBox);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(22, 198);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 182);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Flexible Banks";
            // 
            // PhaseTwo_panel
            // 
            this.PhaseTwo_panel.AutoScroll = true;
            this.PhaseTwo_panel.Controls.Add(this.NbNtn_panel);
            this.PhaseTwo_panel.Controls.Add(this.NB_2G_radioButton);
            this.PhaseTwo_panel.Controls.Add(this.NB_radioButton);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_button);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_textBox);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_button);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_button);
            this.PhaseTwo_panel.Controls.Add(this.ROMPublicKey_button);
            this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ROMPublicKey_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ROMPublicKey_textBox);
            this.PhaseTwo_panel.Controls.Add(this.FW2Only_textBox);
            this.PhaseTwo_panel.Controls.Add(this.FWOnly_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_textbox);
            this.PhaseTwo_panel.Controls.Add(this.FW2Only_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.FWOnly_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_checkBox);
            this.PhaseTwo_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhaseTwo_panel.Location = new System.Drawing.Point(3, 22);
            this.PhaseTwo_panel.Name = "PhaseTwo_panel";
            this.PhaseTwo_panel.Size = new System.Drawing.Size(610, 157);
            this.PhaseTwo_panel.TabIndex = 16;
            // 
            // NB_2G_radioButton
            // 
            this.NB_2G_radioButton.AutoSize = true;
            this.NB_2G_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB_2G_radioButton.Location = new System.Drawing.Point(167, 39);
            this.NB_2G_radioButton.Name = "NB_2G_radioButton";
            this.NB_2G_radioButton.Size = new System.Drawing.Size(76, 17);
            this.NB_2G_radioButton.TabIndex = 135;
            this.NB_2G_radioButton.Text = "CATM+2G";
            this.NB_2G_radioButton.UseVisualStyleBackColor = true;
            // 
            // NB_radioButton
            // 
            this.NB_radioButton.AutoSize = true;
            this.NB_radioButton.Checked = true;
            this.NB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB_radioButton.Location = new System.Drawing.Point(107, 39);
            this.NB_radioButton.Name = "NB_radioButton";
            this.NB_radioButton.Size = new System.Drawing.Size(54, 17);
            this.NB_radioButton.TabIndex = 134;
            this.NB_radioButton.TabStop = true;
            this.NB_radioButton.Text = "CATM";
            this.NB_radioButton.UseVisualStyleBackColor = true;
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
            this.IoPar_button.TabIndex = 110;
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
            this.IoPar_checkBox.TabIndex = 109;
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
            this.IoPar_textBox.TabIndex = 108;
            this.IoPar_textBox.MouseHover += new System.EventHandler(this.IoPar_textBox_MouseHover);
            // 
            // ModemPublicKey_button
            // 
            this.ModemPublicKey_button.AutoEllipsis = true;
            this.ModemPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModemPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ModemPublicKey_button.Location = new System.Drawing.Point(495, 188);
            this.ModemPublicKey_button.Name = "ModemPublicKey_button";
            this.ModemPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.ModemPublicKey_button.TabIndex = 107;
            this.ModemPublicKey_button.Text = "Browse";
            this.ModemPublicKey_button.UseVisualStyleBackColor = true;
            this.ModemPublicKey_button.Click += new System.EventHandler(this.ModemPublicKey_button_Click);
            // 
            // ROMPublicKey_button
            // 
            this.ROMPublicKey_button.AutoEllipsis = true;
            this.ROMPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ROMPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ROMPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ROMPublicKey_button.Location = new System.Drawing.Point(495, 157);
            this.ROMPublicKey_button.Name = "ROMPublicKey_button";
            this.ROMPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.ROMPublicKey_button.TabIndex = 106;
            this.ROMPublicKey_button.Text = "Browse";
            this.ROMPublicKey_button.UseVisualStyleBackColor = true;
            this.ROMPublicKey_button.Click += new System.EventHandler(this.ROMPublicKey_button_Click);
            // 
            // ModemPublicKey_checkBox
            // 
            this.ModemPublicKey_checkBox.AutoSize = true;
            this.ModemPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_checkBox.Location = new System.Drawing.Point(7, 194);
            this.ModemPublicKey_checkBox.Name = "ModemPublicKey_checkBox";
            this.ModemPublicKey_checkBox.Size = new System.Drawing.Size(55, 19);
            this.ModemPublicKey_checkBox.TabIndex = 105;
            this.ModemPublicKey_checkBox.Text = "PUK2";
            this.ModemPublicKey_checkBox.UseVisualStyleBackColor = true;
            // 
            // ModemPublicKey_textBox
            // 
            this.ModemPublicKey_textBox.AllowDrop = true;
            this.ModemPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ModemPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ModemPublicKey_textBox.Location = new System.Drawing.Point(249, 192);
            this.ModemPublicKey_textBox.Name = "ModemPublicKey_textBox";
            this.ModemPublicKey_textBox.ReadOnly = true;
            this.ModemPublicKey_textBox.Size = new System.Drawing.Size(240, 23);
            this.ModemPublicKey_textBox.TabIndex = 104;
            this.ModemPublicKey_textBox.MouseHover += new System.EventHandler(this.ModemPublicKey_textBox_MouseHover);
            // 
            // ROMPublicKey_checkBox
            // 
            this.ROMPublicKey_checkBox.AutoSize = true;
            this.ROMPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ROMPublicKey_checkBox.Location = new System.Drawing.Point(7, 163);
            this.ROMPublicKey_checkBox.Name = "ROMPublicKey_checkBox";
            this.ROMPublicKey_checkBox.Size = new System.Drawing.Size(53, 19);
            this.ROMPublicKey_checkBox.TabIndex = 103;
            this.ROMPublicKey_checkBox.Text = "PUK1";
            this.ROMPublicKey_checkBox.UseVisualStyleBackColor = true;
            // 
            // ROMPublicKey_textBox
            // 
            this.ROMPublicKey_textBox.AllowDrop = true;
            this.ROMPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ROMPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ROMPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ROMPublicKey_textBox.Location = new System.Drawing.Point(249, 161);
            this.ROMPublicKey_textBox.Name = "ROMPublicKey_textBox";
            this.ROMPublicKey_textBox.ReadOnly = true;
            this.ROMPublicKey_textBox.Size = new System.Drawing.Size(240, 23);
            this.ROMPublicKey_textBox.TabIndex = 102;
            this.ROMPublicKey_textBox.MouseHover += new System.EventHandler(this.ROMPublicKey_textBox_MouseHover);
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
            this.FW2Only_textBox.Size = new System.Drawing.Size(335, 23);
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
            this.FWOnly_textBox.Size = new System.Drawing.Size(335, 23);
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
            this.ApplicationFW_textbox.Size = new System.Drawing.Size(335, 23);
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
            // Split_radioButton
            // 
            this.Split_radioButton.AutoSize = true;
            this.Split_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Split_radioButton.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Split_radioButton.Location = new System.Drawing.Point(570, -31);
            this.Split_radioButton.Name = "Split_radioButton";
            this.Split_radioButton.Size = new System.Drawing.Size(50, 19);
            this.Split_radioButton.TabIndex = 13;
            this.Split_radioButton.TabStop = true;
            this.Split_radioButton.Text = "Split";
            this.Split_radioButton.UseVisualStyleBackColor = true;
            // 
            // BothBanks_radioButton
            // 
            this.BothBanks_radioButton.AutoSize = true;
            this.BothBanks_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BothBanks_radioButton.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BothBanks_radioButton.Location = new System.Drawing.Point(461, -31);
            this.BothBanks_radioButton.Name = "BothBanks_radioButton";
            this.BothBanks_radioButton.Size = new System.Drawing.Size(88, 19);
            this.BothBanks_radioButton.TabIndex = 12;
            this.BothBanks_radioButton.TabStop = true;
            this.BothBanks_radioButton.Text = "Both Banks";
            this.BothBanks_radioButton.UseVisualStyleBackColor = true;
            // 
            // ActiveBank_radioButton
            // 
            this.ActiveBank_radioButton.AutoSize = true;
            this.ActiveBank_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveBank_radioButton.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ActiveBank_radioButton.Location = new System.Drawing.Point(350, -31);
            this.ActiveBank_radioButton.Name = "ActiveBank_radioButton";
            this.ActiveBank_radioButton.Size = new System.Drawing.Size(92, 19);
            this.ActiveBank_radioButton.TabIndex = 11;
            this.ActiveBank_radioButton.TabStop = true;
            this.ActiveBank_radioButton.Text = "Active Bank";
            this.ActiveBank_radioButton.UseVisualStyleBackColor = true;
            // 
            // UbootNand_checkBox
            // 
            this.UbootNand_checkBox.AutoSize = true;
            this.UbootNand_checkBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UbootNand_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.UbootNand_checkBox.Location = new System.Drawing.Point(11, -46);
            this.UbootNand_checkBox.Name = "UbootNand_checkBox";
            this.UbootNand_checkBox.Size = new System.Drawing.Size(147, 19);
            this.UbootNand_checkBox.TabIndex = 8;
            this.UbootNand_checkBox.Text = "U-Boot + Env(NAND) ";
            this.UbootNand_checkBox.UseVisualStyleBackColor = true;
            // 
            // SplNand_checkBox
            // 
            this.SplNand_checkBox.AutoSize = true;
            this.SplNand_checkBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplNand_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SplNand_checkBox.Location = new System.Drawing.Point(11, -76);
            this.SplNand_checkBox.Name = "SplNand_checkBox";
            this.SplNand_checkBox.Size = new System.Drawing.Size(87, 19);
            this.SplNand_checkBox.TabIndex = 0;
            this.SplNand_checkBox.Text = "SPL NAND ";
            this.SplNand_checkBox.UseVisualStyleBackColor = true;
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
            // PMP_button
            // 
            this.PMP_button.Location = new System.Drawing.Point(0, 0);
            this.PMP_button.Name = "PMP_button";
            this.PMP_button.Size = new System.Drawing.Size(75, 23);
            this.PMP_button.TabIndex = 0;
            // 
            // NbNtn_panel
            // 
            this.NbNtn_panel.Controls.Add(this.NB2_NTN_radioButton);
            this.NbNtn_panel.Controls.Add(this.NB2_radioButton);
            this.NbNtn_panel.Location = new System.Drawing.Point(101, 67);
            this.NbNtn_panel.Name = "NbNtn_panel";
            this.NbNtn_panel.Size = new System.Drawing.Size(141, 23);
            this.NbNtn_panel.TabIndex = 136;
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
            // DefaultBurningLayout_Ricekrispies_C_03_E0_TG
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "DefaultBurningLayout_Ricekrispies_C_03_E0_TG";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_E0_TG_Load);
            this.VisibleChanged += new System.EventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_E0_TG_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_E0_TG_Paint);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.ChipType_groupBox.ResumeLayout(false);
            this.ChipType_groupBox.PerformLayout();
            this.ProductType_groupBox.ResumeLayout(false);
            this.ProductType_groupBox.PerformLayout();
            this.BurningOptions_groupBox.ResumeLayout(false);
            this.BurningOptions_groupBox.PerformLayout();
            this.USB_groupBox.ResumeLayout(false);
            this.USB_groupBox.PerformLayout();
            this.UART_groupBox.ResumeLayout(false);
            this.UART_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).EndInit();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.PhaseTwo_panel.ResumeLayout(false);
            this.PhaseTwo_panel.PerformLayout();
            this.NbNtn_panel.ResumeLayout(false);
            this.NbNtn_panel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
