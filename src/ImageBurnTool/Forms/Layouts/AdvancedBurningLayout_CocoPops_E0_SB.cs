/*
 * Builds this burning layout's controls and prepares them for use. The constructor stores the
 * LayoutManager, creates the controls, then runs AdditionalInitialization. That fills the USB and
 * UART fields, selects UART, and applies default baud rates and flow control. A background probe
 * may find the board's serial port and select it in both the UART and recovery combos. Public
 * setters such as ResetFields, SetPortsNames and the recovery baud-rate methods call themselves
 * again through Invoke when run off the UI thread. ResetFields writes the texts that the
 * verification methods rely on.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// CocoPops E0(SB) Advanced Layout: fields, constructor and initialization
    /// </summary>
    public partial class AdvancedBurningLayout_CocoPops_E0_SB : BaseLayout
    {
        /// <summary>
        /// File names for each IUICC mode (Neutral, Enabled, Disabled), each given as a main,
        /// backup and dh0 system-header image. GetImagesForFirstPhaseMethod picks one trio based on
        /// the radio buttons. Because they are static, changing one affects every instance.
        /// </summary>
        public static string SystemHeaderNeutralImageName { get; set; } = "system_header_alt1255_SB_Neutral.bin";
        public static string SystemHeaderNeutralBackupImageName { get; set; } = "system_header_backup_alt1255_SB_Neutral.bin";
        public static string SystemHeaderNeutralD0ImageName { get; set; } = "system_header_dh0_alt1255_SB_Neutral.bin";
        public static string SystemHeaderEnabledImageName { get; set; } = "system_header_alt1255_SB_IUICC_Enabled.bin";
        public static string SystemHeaderEnabledBackupImageName { get; set; } = "system_header_backup_alt1255_SB_IUICC_Enabled.bin";
        public static string SystemHeaderEnabledD0ImageName { get; set; } = "system_header_dh0_alt1255_SB_IUICC_Enabled.bin";
        public static string SystemHeaderDisabledImageName { get; set; } = "system_header_alt1255_SB_IUICC_Disabled.bin";
        public static string SystemHeaderDisabledBackupImageName { get; set; } = "system_header_backup_alt1255_SB_IUICC_Disabled.bin";
        public static string SystemHeaderDisabledD0ImageName { get; set; } = "system_header_dh0_alt1255_SB_IUICC_Disabled.bin";
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1255";
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1255";
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1255.dh0.bin";
        private bool burningProcessInProgress = false;
        /// <summary>
        /// Gives access to the main form's controller, which is used when deciding whether to queue
        /// the oneSKU script.
        /// </summary>
        private LayoutManager layoutManager;
        /// <summary>
        /// Set by VerifyBurningUsbFieldsMethod when a numeric USB serial is accepted with
        /// Set-and-Burn checked; SetUsbFields starts it at false.
        /// </summary>
        public bool SetAndBurn { get; set; }

        private System.ComponentModel.IContainer components;
        private GroupBox Settings_groupBox;
        private Panel PhaseTwo_panel;
        public CheckBox SystemHeader_checkBox;
        public CheckBox Uboot_checkBox;
        public CheckBox FlexiblePartitionMap_checkBox;
        private RadioButton NB_radioButton;
        private RadioButton NB_2G_radioButton;
        public CheckBox ConfigurationRecords_checkBox;
        private TextBox ConfigurationRecords_textBox;
        private Button ConfigurationRecords_button;
        public CheckBox PMP_checkBox;
        public TextBox PMP_textBox;
        private Button PMP_button;
        public CheckBox ApplicationFW_checkBox;
        public TextBox ApplicationFW_textbox;
        private Button ApplicationFW_button;
        public CheckBox FWOnly_checkBox;
        private TextBox FWOnly_textBox;
        private Button FWOnly_button;
        public CheckBox IoPar_checkBox;
        private TextBox IoPar_textBox;
        private Button IoPar_button;
        public CheckBox ModemSystemHeader_checkBox;
        private TextBox ModemSystemHeader_textBox;
        private Button ModemSystemHeader_button;
        public CheckBox ModemPublicKey_checkBox;
        private TextBox ModemPublicKey_textBox;
        private Button ModemPublicKey_button;
        public CheckBox MCUSystemHeader_checkBox;
        private TextBox MCUSystemHeader_textBox;
        private Button MCUSystemHeader_button;
        public CheckBox MCU_checkBox;
        private TextBox MCU_textBox;
        private Button MCU_button;
        public CheckBox EraseMCU_checkBox;
        public CheckBox EraseBurnMCU_checkBox;
        public CheckBox MCUPublicKey_checkBox;
        private TextBox MCUPublicKey_textBox;
        private Button MCUPublicKey_button;
        public CheckBox GenericPartition_checkBox;
        private TextBox GenericPartitionEditable_textBox;
        public TextBox GenericPartition_textBox;
        private Button GenericPartition_button;
        public CheckBox ConfigurationFS_checkBox;
        private TextBox ConfigurationFS_textBox;
        private Button ConfigurationFS_button;
        public CheckBox ISE1_checkBox;
        private TextBox ISE1_textBox;
        private Button ISE1_button;
        private GroupBox ProductType_groupBox;
        private RadioButton TG_radioButton;
        private RadioButton BZ_radioButton;
        private RadioButton ST_radioButton;
        private RadioButton SB_radioButton;
        private GroupBox IUICCMode_groupBox;
        private RadioButton IUICCNeutral_radioButton;
        private RadioButton IUICCEnable_radioButton;
        private RadioButton IUICCDisable_radioButton;
        private GroupBox Recovery_groupBox;
        private Label RecoveryPort_label;
        private ComboBox Ports_comboBox;
        private Label RecoveryBaudRate_label;
        private ComboBox RecoveryBaudRate_comboBox;
        private GroupBox BurningOptions_groupBox;
        private RadioButton USB_radioButton;
        private RadioButton UART_radioButton;
        private Label SerialNumber_label;
        private ComboBox Serial_comboBox;
        public CheckBox SetAndBurn_checkBox;
        private Label UartCom_label;
        private ComboBox UartCom_comboBox;
        private Label UartBaudRate_label;
        private ComboBox UartBaudRate_comboBox;
        private Label UartFlowControl_label;
        private ComboBox UartFlowControl_comboBox;
        private ToolTip Advanced_toolTip;
        private OpenFileDialog Advanced_openFileDialog;

        public AdvancedBurningLayout_CocoPops_E0_SB(LayoutManager layoutManager)
        {
            // Stored before the controls are built, so it is available to anything that runs
            // during initialization.
            this.layoutManager = layoutManager;
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// The order matters. The USB list is filled before UART is selected, and
        /// ToggleBurningOptions then enables the UART controls and refreshes the port list.
        /// Defaults are chosen last, by exact text match, which needs the items already in the
        /// lists.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningUartFields();
            SetUsbFields();
            UART_radioButton.Checked = true;
            ToggleBurningOptions();
            SetDefaultValuesForBurning();
        }

        private void ToggleBurningOptions()
        {
            // USB controls are enabled only when USB is selected and UART controls only when it is
            // not, so the two option sets are never editable together.
            Serial_comboBox.Enabled = SerialNumber_label.Enabled = SetAndBurn_checkBox.Enabled = USB_radioButton.Checked;
            UartCom_label.Enabled = UartCom_comboBox.Enabled = UartBaudRate_label.Enabled = UartBaudRate_comboBox.Enabled =
                UartFlowControl_label.Enabled = UartFlowControl_comboBox.Enabled = !USB_radioButton.Checked;
            if (!USB_radioButton.Checked)
            {
                PopulateComPortsCombobox();
            }
        }

        private void SetDefaultValuesForBurning()
        {
            // In batch mode no port is probed and no default baud rate or flow control is
            // selected.
            if (Program.BatchMode)
            {
                return;
            }
            // Port probing runs on a worker thread, so initialization continues without waiting
            // for it.
            Task.Run(() => { SetDefaultComForBurning(); });
            // The enum's integer value is formatted as plain decimal digits so that
            // FindStringExact can match an item with that text. No match gives index -1, which
            // means no selection.
            string defaultBaudRate = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudRate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRate);
        }

        /// <summary>
        /// Select the first port that answers like the board (boot ROM or U-Boot prompt with an ALT chip)
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            // Probing runs only when AllowPortAutoDetection equals 'true' in any letter case and
            // no UART port has been chosen yet.
            if (!String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase) || !UartCom_comboBox.Text.Equals(string.Empty))
            {
                return;
            }
            await Task.Run(() =>
            {
                try
                {
                    List<string> portsNames = new List<string>();
                    CommunicationManager.GetCommunicationPortsNames(ref portsNames);
                    foreach (string portName in portsNames)
                    {
                        // Each port is opened at the BaudRate115200 member's rate with short
                        // timeouts. The using block closes the port whether or not it matches.
                        using (var serialPort = new SerialPort(portName, (int)CommunicationManager.BaudRate.BaudRate115200) { ReadTimeout = 50, WriteTimeout = 20 })
                        {
                            // An exception on one port skips that port and moves on to the next.
                            // The outer catch ends the probe if listing the ports fails.
                            try
                            {
                                serialPort.Open();
                                // A bare line ending is sent first and the reply is read after 20
                                // ms. If no 'Boot>' appears, 'chipinfo' is sent and the reply is
                                // read the same way. A reply containing 'Boot>' or 'ALT' marks the
                                // port.
                                serialPort.WriteLine("\r\n");
                                Thread.Sleep(20);
                                string result = serialPort.ReadExisting();
                                if (result.IndexOf("Boot>") == -1)
                                {
                                    serialPort.WriteLine("chipinfo\r");
                                    Thread.Sleep(20);
                                    result = serialPort.ReadExisting();
                                }
                                if (result.IndexOf("Boot>") != -1 || result.IndexOf("ALT") != -1)
                                {
                                    // The match is selected in both the UART and recovery combos
                                    // on the UI thread, and the search stops at the first matching
                                    // port.
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                        Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
                                    }));
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        private void SetUsbFields()
        {
            // 'Default' is the only item added here and is selected; VerifyBurningUsbFieldsMethod
            // accepts it without parsing.
            Serial_comboBox.Items.Add("Default");
            Serial_comboBox.SelectedIndex = 0;
            SetAndBurn = false;
        }

        private void GetFileFromUser(TextBox textBox)
        {
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
            // The chosen path is written only when the dialog returns OK; cancelling leaves the
            // box unchanged.
            if (Advanced_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textBox.Text = Advanced_openFileDialog.FileName;
            }
        }

        private void SetTextBoxTooltip(object sender)
        {
            var textBox = (TextBox)sender;
            // Shows the full path for 2000 ms, 120 pixels above the box's position in the form.
            // The marker text gets no tooltip.
            if (!String.Equals(textBox.Text, "Using Default Image"))
            {
                var pos = GetPositionInForm(textBox);
                Advanced_toolTip.Show(textBox.Text, this, pos.X, pos.Y - 120, 2000);
            }
        }

        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            var pos = GetPositionInForm((CheckBox)sender);
            Advanced_toolTip.Show(tooltip, this, pos.X, pos.Y - 120, 2000);
        }

        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => ToggleRecoveryGroupBox(on)));
                return;
            }
            // on=true hides the recovery settings, disables the IUICC group and clears every IUICC
            // button. on=false shows them, enables the group and checks Neutral.
            Recovery_groupBox.Visible = !on;
            IUICCMode_groupBox.Enabled = !on;
            IUICCNeutral_radioButton.Checked = !on;
            IUICCEnable_radioButton.Checked = false;
            IUICCDisable_radioButton.Checked = false;
        }

        public override void SetPortsNames(string[] portsNames)
        {
            if (InvokeRequired)
            {
                // Calls itself again on the UI thread and returns, so the body runs only there.
                Invoke(new MethodInvoker(() => SetPortsNames(portsNames)));
                return;
            }
            // The list is replaced, not merged, so ports that have gone away disappear.
            Ports_comboBox.Items.Clear();
            Ports_comboBox.Items.AddRange(portsNames);
        }

        public void SetRecoveryBaudrates()
        {
            // Keeps the enum values whose integers lie between the BaudRate115200 and
            // BaudRate460800 members inclusive, boxed as objects for Items.AddRange. The list is
            // computed before the thread check, so the call that re-enters on the UI thread
            // computes it again.
            object[] baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>()
                .Select(b => (int)b).Where(b => b <= (int)CommunicationManager.BaudRate.BaudRate460800 && b >= (int)CommunicationManager.BaudRate.BaudRate115200).Cast<object>().ToArray();
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetRecoveryBaudrates()));
                return;
            }
            RecoveryBaudRate_comboBox.Items.Clear();
            RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
        }

        public void SetDefaultRecoveryBaudrate()
        {
            // Recovery defaults to the BaudRate115200 member, unlike the BaudRate921600 member
            // used for burning. The selection succeeds only after SetRecoveryBaudrates has filled
            // the list; otherwise the index is -1.
            string defaultBaudRate = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetDefaultRecoveryBaudrate()));
                return;
            }
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRate);
        }

        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            // Delegates to ResetFields.
            ResetFields();
        }

        /// <summary>
        /// Resets the values of the fields
        /// </summary>
        public override void ResetFields()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => ResetFields()));
                return;
            }
            // Boxes that have a built-in image get the 'Using Default Image' marker, and the rest
            // are emptied. VerifyImagesMethod and GetImagesForFirstPhaseMethod treat these two
            // values differently, so moving a box from one line to the other changes how it is
            // validated.
            ConfigurationRecords_textBox.Text = PMP_textBox.Text = ApplicationFW_textbox.Text = FWOnly_textBox.Text = IoPar_textBox.Text =
                ModemSystemHeader_textBox.Text = ConfigurationFS_textBox.Text = "Using Default Image";
            ModemPublicKey_textBox.Text = MCUSystemHeader_textBox.Text = MCU_textBox.Text = MCUPublicKey_textBox.Text =
                GenericPartition_textBox.Text = ISE1_textBox.Text = string.Empty;
        }

        /// <summary>
        /// Returns true if any field is selected, otherwise returns false
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (InvokeRequired)
            {
                return (bool)Invoke(new VerifyAnySelectionDelegate(VerifyAnyFieldSelection));
            }
            return VerifyAnyFieldSelection();
        }

        protected override bool VerifyAnyFieldSelection()
        {
            // True when any first-phase box is checked, or when VerifySelection finds a checked
            // box among the rest.
            return SystemHeader_checkBox.Checked || Uboot_checkBox.Checked || FlexiblePartitionMap_checkBox.Checked ||
                   ConfigurationRecords_checkBox.Checked || VerifySelection();
        }

        public override bool VerifySelection()
        {
            // EraseMCU_checkBox counts as a selection even though VerifyImagesMethod asks for no
            // file for it.
            return PMP_checkBox.Checked || ApplicationFW_checkBox.Checked || FWOnly_checkBox.Checked || IoPar_checkBox.Checked ||
                   ModemSystemHeader_checkBox.Checked || ModemPublicKey_checkBox.Checked || MCUSystemHeader_checkBox.Checked ||
                   MCU_checkBox.Checked || EraseBurnMCU_checkBox.Checked || EraseMCU_checkBox.Checked || MCUPublicKey_checkBox.Checked ||
                   GenericPartition_checkBox.Checked || ConfigurationFS_checkBox.Checked || ISE1_checkBox.Checked;
        }

        /// <summary>
        /// Returns true if every chosen image is valid, otherwise returns false
        /// </summary>
        public override bool VerifyImages()
        {
            if (InvokeRequired)
            {
                // Runs the image checks on the UI thread and unboxes the bool that Invoke returns.
                return (bool)Invoke(new VerifyImagesDelegate(VerifyImagesMethod));
            }
            return VerifyImagesMethod();
        }
    }
}
