/*
 * Provides a WinForms panel for choosing which flash images to burn, checking those choices, and
 * turning them into the list of burn scripts the controller runs. Checkboxes, radio buttons and
 * path boxes feed the Verify* methods, which stop at the first problem, show one message box and
 * return false. GetImagesForFirstPhase and GetImagesForSecondPhase then copy template scripts into
 * temp files, pointing their "send" lines at the chosen image paths. Most public members check
 * InvokeRequired and run on the UI thread, so worker threads can call them. A background probe can
 * pick the serial port by opening each COM port and looking for a boot or shell prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// One layout among several that LayoutManager can swap in. It reads script templates from
    /// ApplicationSettings.scriptsForCocoPops by fixed index and image files from
    /// ApplicationSettings.ImagesDirectory. Changing an index or a file name below changes which
    /// file gets burned.
    /// </summary>
    public class DefaultBurningLayout_CocoPops_E0_SB : BaseLayout
    {
        #region Class MSG

        /// <summary>
        /// Each IUICC mode has three system header files: main, backup and dh0.
        /// GetImagesForFirstPhaseMethod picks one set from the IUICC radio buttons. These are
        /// public static setters, so a change made anywhere affects every instance of this layout.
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
        /// <summary>
        /// When this file exists in ImagesDirectory, GetImagesForFirstPhaseMethod burns it through
        /// script index 21. The partition name below is passed to IsPartitionExists to decide
        /// whether that script stays in the list.
        /// </summary>
        public static string OneSKUConfigImageName { get; set; } = "oneSKU_config_ALT1255_SB.bin";
        public static string OneSKUConfigPartitionName { get; set; } = "oneSKU_config";
        public static string SystemHeaderImageName { get; set; } = "system_header_alt1255_SB.bin";
        public static string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1255_SB.bin";
        public static string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1255_SB.bin";
        public static string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1255_SB.bin";
        /// <summary>
        /// The config record file is chosen from the same IUICC radio buttons as the system header.
        /// The Neutral file is the fallback when no radio button is checked.
        /// </summary>
        public static string ConfigurationRecordsNeutralImageName { get; set; } = "config_record_ALT1255_SB_NEUTRAL.bin";
        public static string ConfigurationRecordsEnabledImageName { get; set; } = "config_record_ALT1255_SB_IUICC_ENABLED.bin";
        public static string ConfigurationRecordsDisabledImageName { get; set; } = "config_record_ALT1255_SB_IUICC_DISABLED.bin";
        /// <summary>
        /// GetSystemHeaderRecoveryALT1255 returns one of these by IUICC mode. The plain name is not
        /// part of that choice.
        /// </summary>
        public static string SystemHeaderRecoveryALT1255 { get; set; } = "system_header_recovery_alt1255.bin";
        public static string SystemHeaderRecoveryALT1255Neutral { get; set; } = "system_header_recovery_alt1255_Neutral.bin";
        public static string SystemHeaderRecoveryALT1255Enabled { get; set; } = "system_header_recovery_alt1255_IUICC_Enabled.bin";
        public static string SystemHeaderRecoveryALT1255Disabled { get; set; } = "system_header_recovery_alt1255_IUICC_Disabled.bin";
        /// <summary>
        /// The default and NB names are the same file. The NB radio button and "no band radio
        /// checked" therefore give the same path, and only NB+2G selects a different partition map.
        /// </summary>
        public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";
        /// <summary>
        /// The same pattern as the partition map: default and NB share ue_lte.fw, and only NB+2G
        /// switches to the _2g firmware.
        /// </summary>
        public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
        public static string FwNbImageName { get; set; } = "ue_lte.fw";
        public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";
        /// <summary>
        /// The same pattern again for the modem system header: only NB+2G selects the 2g file.
        /// </summary>
        public static string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1255.bin";
        public static string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1255.bin";
        public static string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1255.bin";
        /// <summary>
        /// These three markers are matched as substrings inside template script lines by
        /// AddSystemHeaderUserImage. The dh0 marker starts with the text of the main marker, so the
        /// code must test dh0 before main. Otherwise a dh0 line would be rewritten with the main
        /// header path.
        /// </summary>
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1255";
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1255";
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1255.dh0.bin";
        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";
        public static string GenericPartitionString = "Generic Partition";
        /// <summary>
        /// Lets SetFontColors pass its Color argument through Control.Invoke when it is called off
        /// the UI thread.
        /// </summary>
        private delegate void SetFontColorsDelegate(Color color);

        #endregion
        #region Members
        /// <summary>
        /// Set by ApplyControlsChangesWhileBurning and read by SetLayoutCursor to choose between
        /// the AppStarting and Default cursors.
        /// </summary>
        bool burningProcessInProgress = false;
        /// <summary>
        /// Gives access to mainForm.controller for partition queries, logging and progress-bar
        /// bookkeeping. It also supplies updateVersionDelegate, which swaps this layout for another
        /// one.
        /// </summary>
        private LayoutManager layoutManager;

        #endregion
        /// <summary>
        /// Set to true by VerifyBurningUsbFieldsMethod when a numeric serial is accepted and Set
        /// And Burn is checked. SetAndBurn_checkBox_CheckedChanged mirrors the checkbox into it.
        /// SetUsbFields resets it to false.
        /// </summary>
        public bool SetAndBurn { get; set; }
        public bool SerialNumberWasSet { get; set; }

        /// <summary>
        /// The constructor keeps the manager before building the controls, because later handlers
        /// reach mainForm through it.
        /// </summary>
        public DefaultBurningLayout_CocoPops_E0_SB(LayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
            // Controls must exist before AdditionalInitialization fills combo boxes and selects
            // defaults. Reversing these two calls would hit null control fields.
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// Fills the option lists first, then selects UART. Checking UART_radioButton raises its
        /// CheckedChanged handler, which already calls ToggleBurningOptions. The explicit call
        /// afterwards makes sure the enabled state is right even if no event fired.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningOptionsFields();
            UART_radioButton.Checked = true;
            ToggleBurningOptions();

            // Comes after the combo boxes are filled, because FindStringExact can only select text
            // that is already an item.
            SetDefaultValuesForBurning();
        }

        /// <summary>
        /// The USB group and the UART controls are mutually enabled. Each time the UART branch is
        /// taken, the COM list is rebuilt with PopulateComPortsCombobox, so any earlier COM
        /// selection is cleared.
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
                PopulateComPortsCombobox();
            }
        }
        /// <summary>
        /// Runs once at startup. SetUsbFields adds the "Default" serial item, and SetUartFields
        /// fills the COM, baud rate and flow control lists.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }

        /// <summary>
        /// In batch mode this returns before any default is selected, so the UART and recovery
        /// combos stay empty. Otherwise port auto-detection starts on the thread pool without being
        /// awaited, and the baud and flow defaults are selected right away.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode)
            {
                return;
            }
            Task.Run(() => { SetDefaultComForBurning(); });
            // ToString("D") on the int gives plain digits such as "921600". That matches the
            // display text of the boxed int items SetBurningUartFields added, which is what
            // FindStringExact compares against.
            string defaultBaudRate = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudRate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());

            // FindStringExact returns -1 when the text is not among the items, which leaves
            // nothing selected. SetDefaultRecoveryBaudrate selects 115200 later, once
            // SetRecoveryBaudrates has filled the list.
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRate);
        }

        /// <summary>
        /// Port auto-detection runs only when the AllowPortAutoDetection setting is "true" (any
        /// letter case) and no COM port has been chosen yet. Because the method is async void,
        /// callers get control back at the first await and cannot observe its result or exceptions.
        /// </summary>
        private async void SetDefaultComForBurning()
        {   
            if (!String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // A non-empty COM selection ends the probe early. This is why the Paint handler can
            // call this method on every repaint without probing again once a port is set.
            if (!UartCom_comboBox.Text.Equals(String.Empty))
            {
                return;
            }

            // The probe runs on a pool thread so opening ports and the short sleeps do not block
            // the UI. The result reaches the UI only through Invoke.
            await Task.Run(async () =>
            {
                bool portFound = false;
                try
                {
                    if (Program.BatchMode)
                    {
                        return;
                    }
                    List<string> portsNames = new List<string>();
                    // The callee fills the list through the ref parameter. An empty list skips
                    // probing entirely.
                    CommunicationManager.GetCommunicationPortsNames(ref portsNames);
                    if (portsNames.Count > 0)
                    {
                        foreach (string portName in portsNames)
                        {
                            // portFound stops any further port from being opened once one matches.
                            // The loop itself keeps iterating but does nothing for the remaining
                            // names.
                            if (!portFound)
                            {
                                var serialPort = new SerialPort(portName);
                                // The probe always uses 115200 baud and a 50 ms read timeout,
                                // whatever baud rate is selected in the UI.
                                serialPort.ReadTimeout = 50;
                                serialPort.BaudRate = 115200;
                                CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
                                CancellationToken cancellationToken = cancellationTokenSource.Token;
                                // The token is cancelled after 200 ms. Task.Run only honours a
                                // token before the task starts, so an Open that is already running
                                // is awaited until it returns or throws.
                                cancellationTokenSource.CancelAfter(200);
                                await Task.Run(() =>
                                {
                                    OpenComOnDifferentThread(serialPort);
                                }, cancellationToken);
                                // A 20 ms pause before IsOpen is read. A port that threw in
                                // OpenComOnDifferentThread stays closed and is skipped.
                                Thread.Sleep(20);
                                if (serialPort.IsOpen)
                                {
                                    bool isDesignatedPort = IsDesignatedPort(serialPort);
                                    if (isDesignatedPort)
                                    {
                                        // This code runs on a pool thread, so the combo selections
                                        // are sent to the UI thread. The else branch covers the
                                        // case where no marshalling is needed.
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke((MethodInvoker)delegate
                                            {
                                                // The detected port is selected in both the UART
                                                // burning combo and the recovery port combo. If the
                                                // name is not present in either list,
                                                // FindStringExact gives -1 and that combo is left
                                                // empty.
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
                                    // Every port that opened is closed, whether it matched or not.
                                    // The close runs on its own thread, so the next port can be
                                    // opened before this one has finished closing.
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
        /// Takes object so the call fits a thread-start style signature. An exception from Open is
        /// swallowed, and the caller detects failure through IsOpen.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                var comPort = serialPort as SerialPort;
                comPort.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The close happens on a new thread, and this method returns at once. Exceptions from
        /// Close are discarded.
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
        /// Identifies the port by its reply. Any text containing "Boot&gt;" matches at once. Text
        /// that looks like a shell prompt (":/&gt;", "&gt;", "#" or "Unknown command") triggers a
        /// "chipinfo" query, and the port matches if the reply contains "ALT". For example, a reply
        /// of "root#" leads to the chipinfo query. A write timeout or any other exception returns
        /// false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                // WriteLine adds the port's NewLine (by default "\n") after the given "\r\n".
                // ReadExisting then returns only what arrived during the following 20 ms.
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);
                string result = serialPort.ReadExisting();
                if (result.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                // ":/>" already contains ">", so any reply with ">" sends chipinfo. Only replies
                // with none of these markers skip the second query.
                if (result.IndexOf(":/>") != -1 || result.IndexOf(">") != -1 || result.IndexOf("#") != -1 || result.IndexOf("Unknown command") != -1)
                {
                    string responseString = string.Empty;
                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    responseString = serialPort.ReadExisting();
                    if (responseString.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (System.Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// The serial combo's DropDownStyle is left at its default, so besides picking "Default"
        /// the user can type a number. VerifyBurningUsbFieldsMethod checks that number later.
        /// </summary>
        private void SetUsbFields()
        {
            List<string> usbEnums = new List<string>();
            usbEnums.Add("Default");
            Serial_comboBox.Items.AddRange(usbEnums.Cast<Object>().ToArray());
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
        /// The dialog filter is reset before every use, since the dialog is shared by all Browse
        /// buttons. Cancel leaves the text box unchanged.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();
            DialogResult dResult = Advanced_openFileDialog.ShowDialog();
            if (dResult == DialogResult.OK)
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
        /// Adds up the Location of each parent until it reaches a Form, which gives the control's
        /// position in form coordinates. For example, a box at (218,100) inside a panel at (3,22),
        /// inside a group at (19,193), inside a group at (0,0), gives (240,315) plus the layout's
        /// own offset. The control must sit inside a Form, or the walk runs past the top parent.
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
        /// Shows the full path for 2000 ms, 120 px above the box, because read-only boxes can cut
        /// long paths off. The exact placeholder "Using Default Image" gets no tooltip.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            var textBox = (TextBox)sender;
            if (!String.Equals(textBox.Text, "Using Default Image"))
            {
                var pos = GetPositionInForm(textBox);
                Advanced_toolTip.Show(textBox.Text, this, pos.X, pos.Y - 120, 2000);
            }
        }

        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            var checkBox = (CheckBox)sender;
            var pos = GetPositionInForm(checkBox);
            Advanced_toolTip.Show(tooltip, this, pos.X, pos.Y - 120, 2000);
        }

        /// <summary>
        /// on=true hides the recovery group and locks the IUICC selection with all three modes
        /// cleared. on=false shows recovery, unlocks the selection and preselects Neutral. Off the
        /// UI thread, each step is its own synchronous Invoke, and the steps run in the order
        /// written.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (this.InvokeRequired)
            {

                if (on)
                {
                    this.Invoke((MethodInvoker)delegate { Recovery_groupBox.Visible = false; });
                    this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = false; });
                    this.Invoke((MethodInvoker)delegate { IUICCNeutral_radioButton.Checked = false; });
                    this.Invoke((MethodInvoker)delegate { IUICCEnable_radioButton.Checked = false; });
                    this.Invoke((MethodInvoker)delegate { IUICCDisable_radioButton.Checked = false; });
                }

                else
                {
                    this.Invoke((MethodInvoker)delegate { Recovery_groupBox.Visible = true; });
                    this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = true; });
                    this.Invoke((MethodInvoker)delegate { IUICCNeutral_radioButton.Checked = true; });
                    this.Invoke((MethodInvoker)delegate { IUICCEnable_radioButton.Checked = false; });
                    this.Invoke((MethodInvoker)delegate { IUICCDisable_radioButton.Checked = false; });
                }
            }
            else
            {
                if (on)
                {
                    Recovery_groupBox.Visible = false;
                    IUICCMode_groupBox.Enabled = false;
                    IUICCNeutral_radioButton.Checked = false;
                    IUICCEnable_radioButton.Checked = false;
                    IUICCDisable_radioButton.Checked = false;
                }

                else
                {
                    Recovery_groupBox.Visible = true;
                    IUICCMode_groupBox.Enabled = true;
                    IUICCNeutral_radioButton.Checked = true;
                    IUICCEnable_radioButton.Checked = false;
                    IUICCDisable_radioButton.Checked = false;
                }
            }
        }

        /// <summary>
        /// The list is fully replaced, so any selected recovery port is lost and the selection must
        /// be made again.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { Ports_comboBox.Items.Clear(); });
                this.Invoke((MethodInvoker)delegate { Ports_comboBox.Items.AddRange(portsNames); });

            }
            else
            {
                Ports_comboBox.Items.Clear();
                Ports_comboBox.Items.AddRange(portsNames);
            }


        }

        /// <summary>
        /// Only enum baud rates from 115200 to 460800 inclusive are offered for recovery. They are
        /// boxed as ints, so they display as plain digits that FindStringExact can match.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            object[] baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate))
                                            .Cast<CommunicationManager.BaudRate>()
                                            .Select(b => (int)b)
                                            .Where(b => b <= 460800 &&
                                                        b >= 115200)
                                            .Cast<Object>().ToArray();


            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { RecoveryBaudRate_comboBox.Items.Clear(); });
                this.Invoke((MethodInvoker)delegate { RecoveryBaudRate_comboBox.Items.AddRange(baudrates); });


            }
            else
            {
                RecoveryBaudRate_comboBox.Items.Clear();
                RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
            }

        }

        /// <summary>
        /// Selects 115200 as the recovery default. This must run after SetRecoveryBaudrates,
        /// because that value has to be among the items already.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            string defaultBaudRate = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");

            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRate); });

            }
            else
            {

                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRate);
            }

        }

        /// <summary>
        /// Both branches do the same work. ResetFields does its own thread check, so it is called
        /// directly before the per-control Invokes.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (this.InvokeRequired)
            {
                ResetFields();
                this.Invoke((MethodInvoker)delegate { ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor; });
                this.Invoke((MethodInvoker)delegate { FWOnly_textBox.BackColor = FWOnly_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { IoPar_textBox.BackColor = IoPar_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { MCU_textBox.BackColor = MCU_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { MCUPublicKey_textBox.BackColor = MCUPublicKey_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { ISE1_textBox.BackColor = ISE1_textBox.BackColor; });
                ApplyAdditionalLayoutValues();
                return;
            }
            ResetFields();
            ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
            FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
            IoPar_textBox.BackColor = IoPar_textBox.BackColor;
            ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor;
            ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
            MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor;
            MCU_textBox.BackColor = MCU_textBox.BackColor;
            MCUPublicKey_textBox.BackColor = MCUPublicKey_textBox.BackColor;
            ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
            ISE1_textBox.BackColor = ISE1_textBox.BackColor;
            ApplyAdditionalLayoutValues();
        }
        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Reads u-boot.bin as text and finds the "mtdparts=alt12xx_sflash:" marker. It then looks
        /// for "modem_fw" within the next 256 characters and disables the modem FW controls if that
        /// is absent. If fewer than 256 characters follow the marker, Substring throws, and the
        /// catch leaves the controls as they were.
        /// </summary>
        private void VerifyFirmwarePartition()
        {   
            try
            {
                string uBootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(uBootPath))
                {
                    string uBootString = File.ReadAllText(uBootPath);
                    int index = uBootString.IndexOf("mtdparts=alt12xx_sflash:");
                    if (index != -1)
                    {
                        uBootString = uBootString.Substring(index);
                        uBootString = uBootString.Substring(0, 256);
                        index = uBootString.IndexOf("modem_fw");
                        if (index == -1)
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
        /// Measures each name in the combo's font and returns the widest in pixels. It returns 0
        /// for an empty array.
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
        /// Fields that have a built-in image get the exact placeholder "Using Default Image", which
        /// VerifyImagesMethod and GetBankImage compare with case-sensitive Equals. The PUK2, MCU
        /// system header, MCU and PUK3 boxes are emptied instead, because those images must come
        /// from the user.
        /// </summary>
        public override void ResetFields()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { ConfigurationRecords_TextBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate { PMP_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate { ApplicationFW_textbox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate { FWOnly_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate { IoPar_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate { ModemSystemHeader_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate { ModemPublicKey_textBox.Text = string.Empty; });
                this.Invoke((MethodInvoker)delegate { MCUSystemHeader_textBox.Text = string.Empty; });
                this.Invoke((MethodInvoker)delegate { MCU_textBox.Text = string.Empty; });
                this.Invoke((MethodInvoker)delegate { MCUPublicKey_textBox.Text = string.Empty; });
                this.Invoke((MethodInvoker)delegate { ConfigurationFS_textBox.Text = "Using Default Image"; });
            }
            else
            {
                ConfigurationRecords_TextBox.Text = "Using Default Image";
                PMP_textBox.Text = "Using Default Image";
                ApplicationFW_textbox.Text = "Using Default Image";
                FWOnly_textBox.Text = "Using Default Image";
                IoPar_textBox.Text = "Using Default Image";
                ModemSystemHeader_textBox.Text = "Using Default Image";
                ModemPublicKey_textBox.Text = string.Empty;
                MCUSystemHeader_textBox.Text = string.Empty;
                MCU_textBox.Text = string.Empty;
                MCUPublicKey_textBox.Text = string.Empty;
                ConfigurationFS_textBox.Text = "Using Default Image";
            }
        }

        /// <summary>
        /// Marshals the check to the UI thread when needed, since it reads Checked on many
        /// controls.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                VerifyAnySelectionDelegate delegateObj = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                if ((bool)this.Invoke(delegateObj))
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
        /// Returns true if any first-phase box is checked (system header, U-Boot, partition map or
        /// config records). Otherwise it falls through to the second-phase check in
        /// VerifySelection.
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
            return (VerifySelection());
        }

        /// <summary>
        /// This method is used to verify the checkbox selection in the default layout
        /// </summary>
        public override bool VerifySelection()
        {
            // Delegates to the private method, so the UI-thread path in VerifyAnyFieldSelection
            // and direct callers share one list of checkboxes.
            return VerifySelectionMethod();
        }

        /// <summary>
        /// Returns true at the first checked second-phase box. It looks only at Checked, so a box
        /// checked with an empty path still counts as a selection here.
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
            if (ModemPublicKey_checkBox.Checked)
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
            if (MCUPublicKey_checkBox.Checked)
            {
                return true;
            }
            if (ConfigurationFS_checkBox.Checked)
            {
                return true;
            }
            if (ISE1_checkBox.Checked)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// The UI-thread wrapper. The boxed bool returned by Invoke is unboxed for the caller.
        /// </summary>
        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                VerifyImagesDelegate delegateObj = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)this.Invoke(delegateObj);
            }
            else
            {
                return VerifyImagesMethod();
            }
        }

        /// <summary>
        /// Checks each checked entry in a fixed order and stops at the first problem, showing one
        /// message and returning false. There are two rules. Entries with a default image skip the
        /// file check while the placeholder is shown. Entries without a default must hold a path to
        /// an existing file, and an empty box is reported as a required image.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (ConfigurationRecords_checkBox.Checked && (!ConfigurationRecords_TextBox.Text.Equals("Using Default Image")) && (!File.Exists(ConfigurationRecords_TextBox.Text)))
            {
                string error = "Could not find the following image file: \n" + ConfigurationRecords_TextBox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (PMP_checkBox.Checked && (!PMP_textBox.Text.Equals("Using Default Image")) && (!File.Exists(PMP_textBox.Text)))
            {
                string error = "Could not find the following image file: \n" + PMP_textBox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ApplicationFW_checkBox.Checked && (!ApplicationFW_textbox.Text.Equals("Using Default Image")) && (!File.Exists(ApplicationFW_textbox.Text)))
            {
                string error = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (FWOnly_checkBox.Checked && (!FWOnly_textBox.Text.Equals("Using Default Image")) && (!File.Exists(FWOnly_textBox.Text)))
            {
                string error = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (IoPar_checkBox.Checked && (!IoPar_textBox.Text.Equals("Using Default Image")) && (!File.Exists(IoPar_textBox.Text)))
            {
                string error = "Could not find the following image file: \n" + IoPar_textBox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ModemSystemHeader_checkBox.Checked && (!ModemSystemHeader_textBox.Text.Equals("Using Default Image")) && (!File.Exists(ModemSystemHeader_textBox.Text)))
            {
                string error = "Could not find the following image file: \n" + ModemSystemHeader_textBox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // An empty PUK2 path is an error in its own right, because no default exists for it. A
            // non-empty path must exist on disk.
            if (ModemPublicKey_checkBox.Checked)
            {
                if (!ModemPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ModemPublicKey_textBox.Text))
                    {
                        string error = "Could not find the following image file: \n" + ModemPublicKey_textBox.Text;
                        MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string error = "A 'PUK2' image is required!" + Environment.NewLine;
                    error += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (MCUSystemHeader_checkBox.Checked)
            {
                if (!MCUSystemHeader_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCUSystemHeader_textBox.Text))
                    {
                        string error = "Could not find the following image file: \n" + MCUSystemHeader_textBox.Text;
                        MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string error = "A 'MCU System Header' image is required!" + Environment.NewLine;
                    error += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (MCU_checkBox.Checked)
            {
                if (!MCU_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCU_textBox.Text))
                    {
                        string error = "Could not find the following image file: \n" + MCU_textBox.Text;
                        MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string error = "A 'MCU' image is required!" + Environment.NewLine;
                    error += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (MCUPublicKey_checkBox.Checked)
            {
                if (!MCUPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(MCUPublicKey_textBox.Text))
                    {
                        string error = "Could not find the following image file: \n" + MCUPublicKey_textBox.Text;
                        MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string error = "A 'PUK3' image is required!" + Environment.NewLine;
                    error += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (ConfigurationFS_checkBox.Checked && (!ConfigurationFS_textBox.Text.Equals("Using Default Image")) && (!File.Exists(ConfigurationFS_textBox.Text)))
            {
                string error = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The ISE1 entry follows the no-default rule: the box must be non-empty and the file
            // must exist.
            if (ISE1_checkBox.Checked)
            {
                if (!ISE1_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ISE1_textBox.Text))
                    {
                        string error = "Could not find the following image file: \n" + ISE1_textBox.Text;
                        MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string error = "An 'ISE1' image is required!" + Environment.NewLine;
                    error += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// The port is checked before the baud rate, so the user sees at most one warning per call.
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
        /// Off the UI thread, only the Text read is marshalled. The warning box is shown from the
        /// calling thread.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            if (this.InvokeRequired)
            {
                string portString = string.Empty;
                portString = string.Empty;

                this.Invoke((MethodInvoker)delegate { portString = Ports_comboBox.Text; });

                if (portString == string.Empty)
                {
                    string error = "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(error, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    string error = "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(error, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// This mirrors VerifyRecoveryPortField for the recovery baud combo. The combo is a
        /// DropDownList, so its text is empty only when nothing is selected.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            if (this.InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;
                recoveryBaudrateString = string.Empty;

                this.Invoke((MethodInvoker)delegate { recoveryBaudrateString = RecoveryBaudRate_comboBox.Text; });

                if (recoveryBaudrateString == string.Empty)
                {
                    string error = "Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(error, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string error = "Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(error, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
        }

        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate delegateObj = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)this.Invoke(delegateObj);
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
                VerifyBurningUsbFieldsDelegate delegateObj = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)this.Invoke(delegateObj);
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// "Default" is accepted as is. Any other text must parse as an int from 0 to 256
        /// inclusive: "12" passes, while "300" and "abc" show an error and return false. This
        /// method sets SetAndBurn to true when the checkbox is checked but never clears it.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string error = String.Empty;
            if (!Serial_comboBox.Text.Equals(String.Empty))
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }
                else
                {
                    int iSerial = 0;
                    bool result = Int32.TryParse(Serial_comboBox.Text, out iSerial);
                    if (result && (iSerial >= 0 && iSerial <= 256))
                    {
                        if (SetAndBurn_checkBox.Checked)
                        {
                            SetAndBurn = true;
                        }
                        return true;
                    }
                    else
                    {
                        error = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256" + "\n";
                        error += "Please enter a valid number or select the 'Default' option.";
                        MessageBox.Show(error, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            else
            {
                error = "The USB serial number is empty.\n";
                error += "Please enter a valid number (0-255) or select the 'Default' option.";
                MessageBox.Show(error, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// All three UART combos are DropDownLists, so empty text means no selection. Any single
        /// empty combo fails the whole check.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string error = String.Empty;
            if (!UartCom_comboBox.Text.Equals(String.Empty) &&
               !UartBaudRate_comboBox.Text.Equals(String.Empty) &&
               !UartFlowControl_comboBox.Text.Equals(String.Empty))
            {
                return true;
            }
            else
            {
                error = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
                MessageBox.Show(error, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns the digits after the first "COM" as an int, for example "COM7" gives 7. An empty
        /// box or text without "COM" gives 0. Extra characters after the digits make Int32.Parse
        /// throw.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {

            if (this.InvokeRequired)
            {
                string portString = string.Empty;

                this.Invoke((MethodInvoker)delegate { portString = Ports_comboBox.Text; });

                if (!portString.Equals(String.Empty))
                {
                    int index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        portString = portString.Substring(index + "COM".Length);
                        return Int32.Parse(portString);
                    }
                }
                return 0;
            }
            string portStringObj = Ports_comboBox.Text;

            if (!portStringObj.Equals(String.Empty))
            {
                int index = portStringObj.IndexOf("COM");
                if (index != -1)
                {
                    portStringObj = portStringObj.Substring(index + "COM".Length);
                    return Int32.Parse(portStringObj);
                }
            }

            return 0;
        }

        /// <summary>
        /// An empty combo gives 0. Otherwise the text is parsed, which works for the digit strings
        /// SetRecoveryBaudrates puts in the list.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            if (this.InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;

                this.Invoke((MethodInvoker)delegate { recoveryBaudrateString = RecoveryBaudRate_comboBox.Text; });

                if (!recoveryBaudrateString.Equals(String.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
                return 0;
            }
            string recoveryBaudrateStringObj = RecoveryBaudRate_comboBox.Text;

            if (!recoveryBaudrateStringObj.Equals(String.Empty))
            {
                return int.Parse(recoveryBaudrateStringObj);
            }

            return 0;
        }



        /// <summary>
        /// This delegate matches the ref signature so the method can be Invoked. Invoke passes the
        /// list inside an object array, and a reassignment would not reach the caller. The method
        /// only calls Add on the shared list, so the additions do reach it.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {

                GetImagesForFirstPhaseDelegate delegateObj = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(delegateObj, new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Maps the checked IUICC radio button to a PlatformID, checked in the order Neutral,
        /// Enabled, Disabled. It returns None when nothing is checked.
        /// </summary>
        public ApplicationSettings.PlatformID GetUserIUICCSelection()
        {
            ApplicationSettings.PlatformID platfromId = ApplicationSettings.PlatformID.None;
            if (IUICCNeutral_radioButton.Checked)
            {
                platfromId = ApplicationSettings.PlatformID.Neutral;
            }
            else if (IUICCEnable_radioButton.Checked)
            {
                platfromId = ApplicationSettings.PlatformID.Enabled;
            }
            else if (IUICCDisable_radioButton.Checked)
            {
                platfromId = ApplicationSettings.PlatformID.Disabled;
            }
            return platfromId;
        }

        /// <summary>
        /// None clears all modes and locks the group. Each other value enables the group, checks
        /// its mode and disables the group again, so the choice is shown but the user cannot change
        /// it. Unlisted values do nothing.
        /// </summary>
        public void SetIUICCSelection(ApplicationSettings.PlatformID platformID = ApplicationSettings.PlatformID.None)
        {
            switch (platformID)
            {
                case ApplicationSettings.PlatformID.None:
                    {
                        if (this.InvokeRequired)
                        {
                            this.Invoke((MethodInvoker)delegate { IUICCNeutral_radioButton.Checked = false; });
                            this.Invoke((MethodInvoker)delegate { IUICCEnable_radioButton.Checked = false; });
                            this.Invoke((MethodInvoker)delegate { IUICCDisable_radioButton.Checked = false; });
                            this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = false; });
                        }
                        else
                        {
                            IUICCNeutral_radioButton.Checked = false;
                            IUICCEnable_radioButton.Checked = false;
                            IUICCDisable_radioButton.Checked = false;
                            IUICCMode_groupBox.Enabled = false;
                        }
                        break;
                    }
                case ApplicationSettings.PlatformID.Neutral:
                    {
                        if (this.InvokeRequired)
                        {
                            this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = true; });
                            this.Invoke((MethodInvoker)delegate { IUICCNeutral_radioButton.Checked = true; });
                            this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = false; });
                        }
                        else
                        {
                            IUICCMode_groupBox.Enabled = true;
                            IUICCNeutral_radioButton.Checked = true;
                            IUICCMode_groupBox.Enabled = false;
                        }
                        break;
                    }
                case ApplicationSettings.PlatformID.Enabled:
                    {
                        if (this.InvokeRequired)
                        {
                            this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = true; });
                            this.Invoke((MethodInvoker)delegate { IUICCEnable_radioButton.Checked = true; });
                            this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = false; });
                        }
                        else
                        {
                            IUICCMode_groupBox.Enabled = true;
                            IUICCEnable_radioButton.Checked = true;
                            IUICCMode_groupBox.Enabled = false;
                        }
                        break;
                    }
                case ApplicationSettings.PlatformID.Disabled:
                    {
                        if (this.InvokeRequired)
                        {
                            this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = true; });
                            this.Invoke((MethodInvoker)delegate { IUICCDisable_radioButton.Checked = true; });
                            this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = false; });
                        }
                        else
                        {
                            IUICCMode_groupBox.Enabled = true;
                            IUICCDisable_radioButton.Checked = true;
                            IUICCMode_groupBox.Enabled = false;
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }



        /// <summary>
        /// Only the group's Enabled state changes here. Whatever radio button is checked stays
        /// checked.
        /// </summary>
        public void EnableCocopopsIUICCSelection(bool enableIUICCSelection)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { IUICCMode_groupBox.Enabled = enableIUICCSelection; });
            }
            else
            {
                IUICCMode_groupBox.Enabled = enableIUICCSelection;
            }
        }

        /// <summary>
        /// Appends scripts in this order: system header, oneSKU config, U-Boot, partition map,
        /// config records. Each step runs only if its checkbox is checked. The system header,
        /// oneSKU, partition map and config record scripts are temp copies rewritten to point at
        /// the chosen image, while U-Boot uses its template path unchanged.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string tempImagePath = string.Empty;

            if (SystemHeader_checkBox.Checked)
            {
                tempImagePath = ApplicationSettings.scriptsForCocoPops[0].scriptPath;

                string SystemHeaderImagePath = string.Empty;
                string SystemHeaderBackupImagePath = string.Empty;
                string SystemHeaderD0ImagePath = string.Empty;

                // Neutral is set first, so the Neutral files are used when no IUICC radio button
                // is checked. The branches below only override this default.
                SystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralImageName);
                SystemHeaderBackupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralBackupImageName);
                SystemHeaderD0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralD0ImageName);

                if (IUICCNeutral_radioButton.Checked)
                {
                    SystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralImageName);
                    SystemHeaderBackupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralBackupImageName);
                    SystemHeaderD0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderNeutralD0ImageName);
                }
                else if (IUICCEnable_radioButton.Checked)
                {
                    SystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderEnabledImageName);
                    SystemHeaderBackupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderEnabledBackupImageName);
                    SystemHeaderD0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderEnabledD0ImageName);
                }
                else if (IUICCDisable_radioButton.Checked)
                {
                    SystemHeaderImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderDisabledImageName);
                    SystemHeaderBackupImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderDisabledBackupImageName);
                    SystemHeaderD0ImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderDisabledD0ImageName);
                }

                // The template at index 0 is copied to a temp file with its three header lines
                // replaced. The caller receives the temp path, not the template path.
                tempImagePath = AddSystemHeaderUserImage(SystemHeaderImagePath, SystemHeaderBackupImagePath, SystemHeaderD0ImagePath, tempImagePath);
                images.Add(tempImagePath);

                var oneSKUFilePath = Path.Combine(ApplicationSettings.ImagesDirectory, OneSKUConfigImageName);
                if (File.Exists(oneSKUFilePath))
                {
                    tempImagePath = AddUserImage(oneSKUFilePath, ApplicationSettings.scriptsForCocoPops[21].scriptPath);
                    // The oneSKU script is kept if the partition table lists the partition, or if
                    // partitions have not been read yet. Otherwise the temp script is dropped from
                    // the progress-bar calculation and left out of the list.
                    if (layoutManager.mainForm.controller.IsPartitionExists(OneSKUConfigPartitionName) || !layoutManager.mainForm.controller.IsPartitionsInitialized())
                    {
                        images.Add(tempImagePath);
                    }
                    else
                    {
                        layoutManager.mainForm.controller.RemoveScriptFromProgressBarCalculation(tempImagePath);
                    }
                }
                else
                {
                    // A missing oneSKU file is only logged as a warning. The system header script
                    // has already been added and burning continues.
                    string message = "Application was not able to find 'oneSKU' image, hence didn't add it to the burning process ";
                    layoutManager.mainForm.controller.AppSettings.Logger.Warning(message);
                }

                // These static RecoveryManager settings are reset every time the system header is
                // part of the first phase.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            if (Uboot_checkBox.Checked)
            {
                tempImagePath = ApplicationSettings.scriptsForCocoPops[1].scriptPath;

                images.Add(tempImagePath);
            }

            if (FlexiblePartitionMap_checkBox.Checked)
            {
                tempImagePath = ApplicationSettings.scriptsForCocoPops[2].scriptPath;

                string tempPartitionMapImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);

                if (NB_radioButton.Checked)
                {
                    tempPartitionMapImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
                }
                else if (NB_2G_radioButton.Checked)
                {
                    tempPartitionMapImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                }

                // The partition map file comes from the band radio buttons, and script index 2 is
                // rewritten to send it.
                tempImagePath = AddUserImage(tempPartitionMapImagePath, tempImagePath);
                images.Add(tempImagePath);
            }

            if (ConfigurationRecords_checkBox.Checked)
            {
                var configurationRecord = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsNeutralImageName);

                if (IUICCNeutral_radioButton.Checked)
                {
                    configurationRecord = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsNeutralImageName);
                }
                else if (IUICCEnable_radioButton.Checked)
                {
                    configurationRecord = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsEnabledImageName);
                }
                else if (IUICCDisable_radioButton.Checked)
                {
                    configurationRecord = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsDisabledImageName);
                }

                // The config record file is picked by IUICC mode, just as the system header is,
                // and script index 11 is rewritten to send it.
                tempImagePath = AddUserImage(configurationRecord, ApplicationSettings.scriptsForCocoPops[11].scriptPath);
                images.Add(tempImagePath);
            }
        }

        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        /// <summary>
        /// Like the first phase, this marshals to the UI thread and relies on Add into the shared
        /// list, not on the ref being copied back.
        /// </summary>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {

                GetImagesForSecondPhaseDelegate delegateObj = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(delegateObj, new object[] { images });
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// The bank comes from the controller's static ActiveBank, so the controller must have set
        /// it before this runs.
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            ApplicationSettings.FlashBanks activeBank = ImageBurnToolController.ActiveBank;
            GetBankImage(activeBank, ref images);
        }

        /// <summary>
        /// Every image except Configuration FS is added only when the bank is Bank1. Configuration
        /// FS is handled for any bank. The placeholder either uses the template script directly or
        /// rewrites it with a band-specific default. A user path is rewritten into a temp copy when
        /// the file exists, and skipped without a message when it does not.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            string tempImagePath = string.Empty;
            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (PMP_checkBox.Checked)
                {
                    if (PMP_textBox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = ApplicationSettings.scriptsForCocoPops[12].scriptPath;
                        images.Add(tempImagePath);
                    }
                    else if ((File.Exists(PMP_textBox.Text)))
                    {
                        tempImagePath = AddUserImage(PMP_textBox.Text, ApplicationSettings.scriptsForCocoPops[12].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = ApplicationSettings.scriptsForCocoPops[3].scriptPath;
                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(ApplicationFW_textbox.Text))
                    {
                        tempImagePath = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForCocoPops[3].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                // Even with the placeholder shown, modem FW uses a rewritten temp script pointing
                // at ue_lte.fw or ue_lte_2g.fw, depending on the band radio button. It is never
                // the bare template.
                if (FWOnly_checkBox.Checked)
                {
                    tempImagePath = ApplicationSettings.scriptsForCocoPops[4].scriptPath;
                    string tempImagePath1 = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);

                    if (NB_radioButton.Checked)
                    {
                        tempImagePath1 = Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
                    }
                    else if (NB_2G_radioButton.Checked)
                    {
                        tempImagePath1 = Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName);
                    }

                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = AddUserImage(tempImagePath1, tempImagePath);
                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(FWOnly_textBox.Text))
                    {
                        tempImagePath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForCocoPops[4].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                if (IoPar_checkBox.Checked)
                {
                    if (IoPar_textBox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = ApplicationSettings.scriptsForCocoPops[18].scriptPath;
                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(IoPar_textBox.Text))
                    {
                        tempImagePath = AddUserImage(IoPar_textBox.Text, ApplicationSettings.scriptsForCocoPops[18].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                // Same band-based default as modem FW, using the modem system header names and
                // script index 19.
                if (ModemSystemHeader_checkBox.Checked)
                {
                    tempImagePath = ApplicationSettings.scriptsForCocoPops[19].scriptPath;
                    string tempImagePath1 = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);

                    if (NB_radioButton.Checked)
                    {
                        tempImagePath1 = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
                    }
                    else if (NB_2G_radioButton.Checked)
                    {
                        tempImagePath1 = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                    }

                    if (ModemSystemHeader_textBox.Text.Equals("Using Default Image"))
                    {
                        tempImagePath = AddUserImage(tempImagePath1, tempImagePath);
                        images.Add(tempImagePath);
                    }
                    else if (File.Exists(ModemSystemHeader_textBox.Text))
                    {
                        tempImagePath = AddUserImage(ModemSystemHeader_textBox.Text, ApplicationSettings.scriptsForCocoPops[19].scriptPath);
                        images.Add(tempImagePath);
                    }
                }

                // The no-default images are added only when checked, non-empty and present on
                // disk. VerifyImagesMethod is expected to have rejected the other cases already.
                if (ModemPublicKey_checkBox.Checked && (!ModemPublicKey_textBox.Text.Equals(string.Empty)) && (File.Exists(ModemPublicKey_textBox.Text)))
                {
                    tempImagePath = AddUserImage(ModemPublicKey_textBox.Text, ApplicationSettings.scriptsForCocoPops[14].scriptPath);
                    images.Add(tempImagePath);
                }

                if (MCUSystemHeader_checkBox.Checked && (!MCUSystemHeader_textBox.Text.Equals(string.Empty)) && (File.Exists(MCUSystemHeader_textBox.Text)))
                {
                    tempImagePath = AddUserImage(MCUSystemHeader_textBox.Text, ApplicationSettings.scriptsForCocoPops[15].scriptPath);
                    images.Add(tempImagePath);
                }

                if (MCU_checkBox.Checked && (!MCU_textBox.Text.Equals(string.Empty)) && (File.Exists(MCU_textBox.Text)))
                {
                    tempImagePath = AddUserImage(MCU_textBox.Text, ApplicationSettings.scriptsForCocoPops[16].scriptPath);
                    images.Add(tempImagePath);
                }

                if (MCUPublicKey_checkBox.Checked && (!MCUPublicKey_textBox.Text.Equals(string.Empty)) && (File.Exists(MCUPublicKey_textBox.Text)))
                {
                    tempImagePath = AddUserImage(MCUPublicKey_textBox.Text, ApplicationSettings.scriptsForCocoPops[17].scriptPath);
                    images.Add(tempImagePath);
                }

                if (ISE1_checkBox.Checked && (!ISE1_textBox.Text.Equals(string.Empty)) && (File.Exists(ISE1_textBox.Text)))
                {
                    tempImagePath = AddUserImage(ISE1_textBox.Text, ApplicationSettings.scriptsForCocoPops[22].scriptPath);
                    images.Add(tempImagePath);
                    // The ISE1 path and its size are logged after the script is queued.
                    // FileInfo.Length is the file size in bytes.
                    layoutManager.mainForm.controller.AppSettings.Logger.Informaiton("Burning ISE1 blob");
                    layoutManager.mainForm.controller.AppSettings.Logger.Informaiton("Blob path: " + ISE1_textBox.Text);
                    FileInfo fileInfo = new FileInfo(ISE1_textBox.Text);
                    layoutManager.mainForm.controller.AppSettings.Logger.Informaiton("Blob size: " + fileInfo.Length.ToString());
                }
            }

            // Configuration FS sits outside the Bank1 block, so it is added whatever bank is
            // active.
            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    tempImagePath = ApplicationSettings.scriptsForCocoPops[6].scriptPath;
                    images.Add(tempImagePath);
                }
                else if (File.Exists(ConfigurationFS_textBox.Text))
                {
                    tempImagePath = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForCocoPops[6].scriptPath);
                    images.Add(tempImagePath);
                }
            }
        }

        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // Path.GetTempFileName creates an empty file with a unique name. The template text is
            // written over it on the next lines.
            string tempPath = Path.GetTempFileName();

            try
            {
                string text = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(tempPath, text);
                List<string> temporaryList = new List<string>();

                using (System.IO.StreamReader file = new System.IO.StreamReader(tempPath))
                {
                    string line = string.Empty;
                    while ((line = file.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            temporaryList.Add(line);
                        }
                    }
                }

                for (int i = 0; i < temporaryList.Count; i++)
                {
                    string newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempPath, temporaryList[i], newLine);
                }
            }
            catch
            {
                throw;
            }

            return tempPath;
        }

        /// <summary>
        /// Works like AddUserImage, but with three markers. Each matched line gets the path of its
        /// own header: dh0, backup or main. Lines without any marker are left unchanged, so the
        /// rest of the template script keeps working.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            string tempPath = Path.GetTempFileName();

            try
            {
                string text = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(tempPath, text);
                List<string> temporaryList = new List<string>();

                using (System.IO.StreamReader file = new System.IO.StreamReader(tempPath))
                {
                    string line = string.Empty;
                    while ((line = file.ReadLine()) != null)
                    {
                        if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            temporaryList.Add(line);
                        }
                        else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
                        {
                            temporaryList.Add(line);
                        }
                        else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
                        {
                            temporaryList.Add(line);
                        }
                    }
                }

                for (int i = 0; i < temporaryList.Count; i++)
                {
                    // dh0 is tested first in this loop as well. Its marker contains the main
                    // header marker, so testing main first would send the wrong file.
                    if (temporaryList[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderD0ImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempPath, temporaryList[i], newLine);
                    }
                    else if (temporaryList[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderBackupImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempPath, temporaryList[i], newLine);
                    }
                    else if (temporaryList[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempPath, temporaryList[i], newLine);
                    }
                }

            }
            catch
            {
                throw;
            }

            return tempPath;
        }

        /// <summary>
        /// Returns true if any first-phase image is checked. Off the UI thread, each Checked value
        /// is read by its own Invoke before the combined test.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            if (this.InvokeRequired)
            {
                bool sysHeaderChecked = false;
                bool ubootChecked = false;
                bool flexiblePartitionMapChecked = false;
                bool configurationRecordsChecked = false;

                this.Invoke((MethodInvoker)delegate { sysHeaderChecked = SystemHeader_checkBox.Checked; });
                this.Invoke((MethodInvoker)delegate { ubootChecked = Uboot_checkBox.Checked; });
                this.Invoke((MethodInvoker)delegate { flexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked; });
                this.Invoke((MethodInvoker)delegate { configurationRecordsChecked = ConfigurationRecords_checkBox.Checked; });


                if ((sysHeaderChecked) || (ubootChecked) || (flexiblePartitionMapChecked) || (configurationRecordsChecked))
                {
                    return true;
                }

            }
            else
            {
                if ((SystemHeader_checkBox.Checked) || (Uboot_checkBox.Checked) || (FlexiblePartitionMap_checkBox.Checked) || (ConfigurationRecords_checkBox.Checked))
                {
                    return true;
                }

            }

            return false;
        }

        /// <summary>
        /// Invoke is called even on the UI thread. Control.Invoke runs the delegate directly in
        /// that case, so both paths work.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string DTBName = string.Empty;
            string tempText = string.Empty;
            this.Invoke((MethodInvoker)delegate { tempText = comboBox.Text; });
            DTBName = tempText;
            return DTBName;
        }

        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {

                SetNecessaryFieldsForRecoveryModeDelegate delegateObj = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(delegateObj, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }
        /// <summary>
        /// Setting either box triggers the linked CheckedChanged handlers. As a result, the system
        /// header, U-Boot, IO Par, partition map and config records boxes all end up equal to
        /// RecoveryMode.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Rebuilds the COM list and clears and refills the baud list with every BaudRate enum
        /// value as an int. Flow control names are added with Enum.GetNames, so "None" in
        /// SetDefaultValuesForBurning matches an item by its name.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();
            object[] baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate))
                                            .Cast<CommunicationManager.BaudRate>()
                                            .Select(b => (int)b)
                                            .Cast<object>().ToArray();

            UartBaudRate_comboBox.Items.AddRange((baudrates.ToArray<object>()));

            SetUartTypeNames();

            object[] objectFlowControl = Enum.GetNames(typeof(CommunicationManager.FlowControl))
                                                .ToArray();

            UartFlowControl_comboBox.Items.AddRange(objectFlowControl.ToArray<object>());
        }

        /// <summary>
        /// COM names come from CommunicationManager through a ref list. Clearing first means any
        /// previous selection is lost.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> portsNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref portsNames);
            UartCom_comboBox.Items.AddRange(portsNames.ToArray<object>());
        }

        /// <summary>
        /// Returns the raw COM text, for example "COM3", not a number. Unlike
        /// GetRecoveryPortNumber, it does no parsing.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() => UartCom_comboBox.Text));
            }

            return UartCom_comboBox.Text;
        }

        public override string GetActiveUart()
        {
            return String.Empty;
        }

        /// <summary>
        /// From another thread, an empty box gives 0. On the UI thread, int.Parse is called
        /// directly, so an empty box throws FormatException.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke(new Func<int>(() => (UartBaudRate_comboBox.Text != string.Empty) ? int.Parse(UartBaudRate_comboBox.Text) : 0));
            }

            return int.Parse(UartBaudRate_comboBox.Text);

        }

        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() => (UartFlowControl_comboBox.Text != string.Empty) ? UartFlowControl_comboBox.Text : string.Empty));
            }

            return UartFlowControl_comboBox.Text;
        }

        public int GetUartTypeNumber()
        {
            return 0;
        }

        /// <summary>
        /// "Default" gives "0000000". A number is zero-padded to seven digits, so "42" gives
        /// "0000042". Text that does not parse leaves TryParse's value at 0, which also gives
        /// "0000000". A negative number such as -5 gives "-0000005".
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
                    else
                    {
                        int serialNumber = 0;
                        bool parseSerial = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
                        return serialNumber.ToString("D7");
                    }
                }));
            }

            if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
            {
                return "0000000";
            }
            else
            {
                int serialNumber = 0;
                bool parseSerial = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
                if (parseSerial)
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
                return (bool)this.Invoke(new Func<bool>(() => UART_radioButton.Checked));
            }

            return UART_radioButton.Checked;
        }

        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => USB_radioButton.Checked));
            }

            return USB_radioButton.Checked;
        }

        /// <summary>
        /// The lists are filled before the default baud rate is selected, because FindStringExact
        /// needs the items to exist. Port auto-detection starts last. Since it is async void, this
        /// method returns once the probe reaches its first await.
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
        /// Method to refresh COM Ports
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            // Only the UART COM list is refreshed. The recovery port list is replaced only through
            // SetPortsNames.
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {
        }

        /// <summary>
        /// Changing Checked raises SetAndBurn_checkBox_CheckedChanged, which updates the SetAndBurn
        /// property.
        /// </summary>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { SetAndBurn_checkBox.Checked = check; });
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
                return (bool)this.Invoke(new Func<bool>(() => SetAndBurn_checkBox.Checked));
            }

            return SetAndBurn_checkBox.Checked;
        }

        /// <summary>
        /// Enables or disables each direct child of Settings_groupBox. Nested controls follow their
        /// parent's Enabled state. When the recovery group is hidden, the IUICC group is disabled
        /// again at the start of every pass. IUICCMode_groupBox is the first child, so a later pass
        /// disables it after its own turn set it, and it stays locked.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;
            foreach (Control control in Settings_groupBox.Controls)
            {
                if (!Recovery_groupBox.Visible)
                {
                    EnableCocopopsIUICCSelection(false);
                }

                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate { control.Enabled = (!burningInProgress); });
                    continue;
                }
                control.Enabled = (!burningInProgress);

            }

            // The cursor is updated after burningProcessInProgress is set, because SetLayoutCursor
            // reads that field.
            SetLayoutCursor();
        }

        /// <summary>
        /// Saves checkbox and radio states as "True"/"False" strings, along with path and combo
        /// texts. It reads controls directly, so it must run on the UI thread. SetLayoutValues
        /// reads the same fields back.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.Uboot = Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = FlexiblePartitionMap_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFW = ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = ApplicationFW_textbox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecords = ConfigurationRecords_checkBox.Checked.ToString();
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
            selectedProfile.LayoutUserSettings.MCUPublicKey = MCUPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUPublicKeyImage = MCUPublicKey_textBox.Text.ToString();
        }

        /// <summary>
        /// bool.Parse accepts "True"/"False" in any letter case and throws on null or other text.
        /// Assignments fire the linked first-phase handlers, so those boxes follow the last one
        /// that changed. IoPar is assigned after them, so its saved value wins. A saved
        /// Configuration FS of True fires that handler, which starts the BSP backup and shows its
        /// warning. A COM or baud value missing from the lists leaves that combo empty.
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
            NB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB);
            NB_2G_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB_2G);
            ModemPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemPublicKey);
            ModemPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.ModemPublicKeyImage;
            IoPar_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.IoPar);
            IoPar_textBox.Text = selectedProfile.LayoutUserSettings.IoParImage;
            ModemSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemSystemHeader);
            ModemSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.ModemSystemHeaderImage;
            ConfigurationFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;
            USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
            MCUSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCUSystemHeader);
            MCUSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.MCUSystemHeaderImage;
            MCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCU);
            MCU_textBox.Text = selectedProfile.LayoutUserSettings.MCUImage;
            MCUPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCUPublicKey);
            MCUPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.MCUPublicKeyImage;
        }

        /// <summary>
        /// Shows or hides the PUK2 and PUK3 rows together. Those rows sit below the 190-pixel
        /// visible height of PhaseTwo_panel, so the panel is scrolled to the bottom to bring them
        /// into view when they appear.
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
                PhaseTwo_panel.VerticalScroll.Value = PhaseTwo_panel.VerticalScroll.Maximum;
                PhaseTwo_panel.PerformLayout();
            }
            this.Update();
        }

        /// <summary>
        /// Passes only when a mode can be chosen (IUICC group enabled or recovery visible) and one
        /// of the three modes is checked.
        /// </summary>
        public override bool VerifyIUICCSelection()
        {
            return (IUICCMode_groupBox.Enabled || Recovery_groupBox.Visible) && (IUICCNeutral_radioButton.Checked || IUICCEnable_radioButton.Checked || IUICCDisable_radioButton.Checked);

        }

        /// <summary>
        /// Mirrors the first-phase choice for recovery. Neutral is returned both for the Neutral
        /// button and when no mode is checked.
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

            return SystemHeaderRecoveryALT1255Neutral;
        }

        /// <summary>
        /// Starts from Neutral and overrides it only for Enabled or Disabled, so an empty selection
        /// gives the Neutral file name.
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
        /// This handler and the three after it link the first-phase boxes. Changing one sets the
        /// others, including IO Par, to the same value. Setting Checked to its current value raises
        /// no CheckedChanged, so the chain stops after one round. For example, checking U-Boot sets
        /// System Header, whose handler only changes boxes that are still unchecked.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            bool SystemHeaderChecked = SystemHeader_checkBox.Checked;
            Uboot_checkBox.Checked = IoPar_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked = SystemHeaderChecked;
        }

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            bool ubootChecked = Uboot_checkBox.Checked;
            SystemHeader_checkBox.Checked = IoPar_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked = ubootChecked;
        }

        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            bool FlexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked;
            Uboot_checkBox.Checked = IoPar_checkBox.Checked = SystemHeader_checkBox.Checked = ConfigurationRecords_checkBox.Checked = FlexiblePartitionMapChecked;
        }

        private void ConfigurationRecords_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            bool ConfigurationRecordsChecked = ConfigurationRecords_checkBox.Checked;
            Uboot_checkBox.Checked = IoPar_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = SystemHeader_checkBox.Checked = ConfigurationRecordsChecked;
        }

        /// <summary>
        /// Only checking the box, not unchecking it, starts MainForm.BackupBSPFiles(false) on a new
        /// thread and then shows a modal warning. The warning does not wait for the backup to
        /// finish.
        /// </summary>
        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked)
            {
                Thread th = new Thread(() => { MainForm.BackupBSPFiles(false); });
                th.Start();
                string info = "This will overwrite the BSP files!";
                MessageBox.Show(info, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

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

        private void ConfigurationFS_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            var tooltip = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, tooltip);
        }

        private void MCUSystemHeader_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Each Browse handler wraps GetFileFromUser and discards any exception, so a dialog
        /// failure leaves the text box unchanged.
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
        /// An owner-draw item handler. Index -1 means there is no item to draw. It paints the port
        /// name, and for the highlighted item it shows the port description from
        /// CommunicationManager at the item's lower-right corner.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);

            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string tooltopText = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(tooltopText, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the port description tooltip that the draw handler left visible once the list
        /// closes.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }
        #region Burning Options Events

        /// <summary>
        /// With "Default" selected, the checkbox is forced off. That assignment raises the event
        /// again, which sets the value to false once more and fires nothing further. In that case
        /// the SetAndBurn property is left as it was. With a typed serial, the property follows the
        /// checkbox.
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
        /// SelectedItem is compared as an object, so only choosing the "Default" list item clears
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

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        private void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on both the check and the uncheck of ST and BZ, since each raises CheckedChanged.
        /// </summary>
        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// BZ or ST hands a different layout to updateVersionDelegate: the advanced or the default
        /// variant, depending on MainForm.AdvancedMode. SB is then re-checked on this instance. SB
        /// is in a different container from ST and BZ, so checking it does not clear them.
        /// </summary>
        private void UpdateLayout()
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

        private void MCUSystemHeader_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCUSystemHeader_textBox);
            }
            catch (Exception)
            {
            }
        }

        private void MCU_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCU_textBox);
            }
            catch (Exception)
            {
            }
        }

        private void MCUPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCUPublicKey_textBox);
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
        /// The refresh goes through the main form, which calls back into this layout to rebuild the
        /// lists.
        /// </summary>
        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        /// <summary>
        /// Runs the port probe on every repaint while auto-detection is allowed.
        /// SetDefaultComForBurning returns early once a COM port is selected, so later paints do
        /// not probe again.
        /// </summary>
        private void DefaultBurningLayout_CocoPops_E0_SB_Paint(object sender, PaintEventArgs e)
        {
            if (String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {

                SetFontColorsDelegate delegateObj = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(delegateObj, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Applies one color to the labels, checkboxes, buttons and groups listed here. Controls
        /// not listed keep their own color.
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
            MCU_checkBox.ForeColor = color;
            MCU_button.ForeColor = color;
            MCUPublicKey_checkBox.ForeColor = color;
            MCUPublicKey_button.ForeColor = color;
            ConfigurationFS_checkBox.ForeColor = color;
            Recovery_groupBox.ForeColor = color;
            RecoveryPort_label.ForeColor = color;
            RecoveryBaudRate_label.ForeColor = color;
            ProductType_groupBox.ForeColor = color;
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
            IUICCMode_groupBox.ForeColor = color;
            IUICCEnable_radioButton.ForeColor = color;
            IUICCDisable_radioButton.ForeColor = color;
            IUICCNeutral_radioButton.ForeColor = color;
            ISE1_checkBox.ForeColor = color;
            ISE1_button.ForeColor = color;
        }

        /// <summary>
        /// The two branches differ only in marshalling. The field is read on the calling thread and
        /// the cursor is set on the UI thread.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (this.InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    this.Invoke((MethodInvoker)delegate { this.Cursor = Cursors.AppStarting; });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate { this.Cursor = Cursors.Default; });
                }
                return;
            }

            if (burningProcessInProgress)
            {
                this.Cursor = Cursors.AppStarting;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Accepts only file drops, shown with the Move effect. Any other data is refused, so
        /// DragDrop then receives nothing usable.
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
        /// Only a drop of exactly one path is accepted. A path whose attributes equal exactly
        /// FileAttributes.Directory is rejected with a warning. Setting Text this way works even
        /// though the target box is ReadOnly.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] data = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (data.Length == 1)
                {
                    FileAttributes attr = File.GetAttributes(data[0]);
                    if (attr != FileAttributes.Directory)
                    {
                        tb.Text = data[0];
                    }
                    else
                    {
                        string error = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    string error = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
        /// Switching between USB and UART raises this handler and the UART one (one button
        /// unchecks, the other checks), so ToggleBurningOptions runs twice for each switch.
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
        /// Works the same way as the recovery port draw handler, but for the UART COM list. The
        /// description tooltip is hidden again when the list closes.
        /// </summary>
        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            string text = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);

            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string tooltopText = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(tooltopText, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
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


        #region Component Designer generated code

        /// <summary>
        /// Disposes the components container, which holds the tooltip, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.TextBox FWOnly_textBox;
        public System.Windows.Forms.TextBox ApplicationFW_textbox;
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
        public System.Windows.Forms.TextBox PMP_textBox;
        public System.Windows.Forms.TextBox ConfigurationRecords_TextBox;
        private System.Windows.Forms.GroupBox Settings_groupBox;
        private System.Windows.Forms.GroupBox ProductType_groupBox;
        private System.Windows.Forms.RadioButton ST_radioButton;
        private System.Windows.Forms.RadioButton SB_radioButton;
        private System.Windows.Forms.RadioButton BZ_radioButton;
        private System.Windows.Forms.Button ModemPublicKey_button;
        public System.Windows.Forms.CheckBox ModemPublicKey_checkBox;
        private System.Windows.Forms.TextBox ModemPublicKey_textBox;
        private System.Windows.Forms.Button MCUPublicKey_button;
        public System.Windows.Forms.CheckBox MCUPublicKey_checkBox;
        private System.Windows.Forms.TextBox MCUPublicKey_textBox;
        private System.Windows.Forms.Button ModemSystemHeader_button;
        public System.Windows.Forms.CheckBox ModemSystemHeader_checkBox;
        private System.Windows.Forms.TextBox ModemSystemHeader_textBox;
        private System.Windows.Forms.Button IoPar_button;
        public System.Windows.Forms.CheckBox IoPar_checkBox;
        private System.Windows.Forms.TextBox IoPar_textBox;
        private System.Windows.Forms.RadioButton NB_2G_radioButton;
        private System.Windows.Forms.RadioButton NB_radioButton;
        public System.Windows.Forms.CheckBox FWOnly_checkBox;
        private System.Windows.Forms.PictureBox RefreshPorts_pictureBox;
        private GroupBox IUICCMode_groupBox;
        private RadioButton IUICCDisable_radioButton;
        private RadioButton IUICCEnable_radioButton;
        private RadioButton IUICCNeutral_radioButton;
        private Button ISE1_button;
        public CheckBox ISE1_checkBox;
        private TextBox ISE1_textBox;

        /// <summary>
        /// Builds the control tree and sets start-up state. Recovery_groupBox starts hidden,
        /// IUICCMode_groupBox disabled, NB and SB checked, and ST and BZ hidden. Layout is
        /// suspended while children are added and resumed at the end, so each container performs
        /// layout only once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(DefaultBurningLayout_CocoPops_E0_SB));
            this.PMP_button = new System.Windows.Forms.Button();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.Serial_comboBox = new System.Windows.Forms.ComboBox();
            this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
            this.ST_radioButton = new System.Windows.Forms.RadioButton();
            this.SB_radioButton = new System.Windows.Forms.RadioButton();
            this.BZ_radioButton = new System.Windows.Forms.RadioButton();
            this.RefreshPorts_pictureBox = new System.Windows.Forms.PictureBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.PhaseTwo_panel = new System.Windows.Forms.Panel();
            this.ISE1_button = new System.Windows.Forms.Button();
            this.ISE1_checkBox = new System.Windows.Forms.CheckBox();
            this.ISE1_textBox = new System.Windows.Forms.TextBox();
            this.NB_2G_radioButton = new System.Windows.Forms.RadioButton();
            this.NB_radioButton = new System.Windows.Forms.RadioButton();
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.ModemSystemHeader_button = new System.Windows.Forms.Button();
            this.ModemSystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.ModemSystemHeader_textBox = new System.Windows.Forms.TextBox();
            this.IoPar_button = new System.Windows.Forms.Button();
            this.IoPar_checkBox = new System.Windows.Forms.CheckBox();
            this.IoPar_textBox = new System.Windows.Forms.TextBox();
            this.ModemPublicKey_button = new System.Windows.Forms.Button();
            this.ModemPublicKey_checkBox = new System.Windows.Forms.CheckBox();
            this.ModemPublicKey_textBox = new System.Windows.Forms.TextBox();
            this.MCUPublicKey_button = new System.Windows.Forms.Button();
            this.MCUPublicKey_checkBox = new System.Windows.Forms.CheckBox();
            this.MCUPublicKey_textBox = new System.Windows.Forms.TextBox();
            this.MCUSystemHeader_button = new System.Windows.Forms.Button();
            this.MCUSystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.MCUSystemHeader_textBox = new System.Windows.Forms.TextBox();
            this.MCU_button = new System.Windows.Forms.Button();
            this.MCU_checkBox = new System.Windows.Forms.CheckBox();
            this.MCU_textBox = new System.Windows.Forms.TextBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.ApplicationFW_textbox = new System.Windows.Forms.TextBox();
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
            this.PMP_textBox = new System.Windows.Forms.TextBox();
            this.ConfigurationRecords_TextBox = new System.Windows.Forms.TextBox();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.IUICCMode_groupBox = new System.Windows.Forms.GroupBox();
            this.IUICCDisable_radioButton = new System.Windows.Forms.RadioButton();
            this.IUICCEnable_radioButton = new System.Windows.Forms.RadioButton();
            this.IUICCNeutral_radioButton = new System.Windows.Forms.RadioButton();
            this.ProductType_groupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).BeginInit();
            this.GroupBank1_groupBox.SuspendLayout();
            this.PhaseTwo_panel.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            this.Settings_groupBox.SuspendLayout();
            this.IUICCMode_groupBox.SuspendLayout();
            this.ProductType_groupBox.SuspendLayout();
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
            this.SystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Serial_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.SetAndBurn_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // ST_radioButton
            // 
            this.ST_radioButton.AutoSize = true;
            this.ST_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ST_radioButton.Location = new System.Drawing.Point(458, 15);
            this.ST_radioButton.Name = "ST_radioButton";
            this.ST_radioButton.Size = new System.Drawing.Size(37, 19);
            this.ST_radioButton.TabIndex = 47;
            this.ST_radioButton.Text = "ST";
            this.Advanced_toolTip.SetToolTip(this.ST_radioButton, "Modem and IUICC are enabled");
            this.ST_radioButton.UseVisualStyleBackColor = true;
            this.ST_radioButton.Visible = false;
            this.ST_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
            // 
            // SB_radioButton
            // 
            this.SB_radioButton.AutoSize = true;
            this.SB_radioButton.Checked = true;
            this.SB_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.SB_radioButton.Location = new System.Drawing.Point(51, 17);
            this.SB_radioButton.Name = "SB_radioButton";
            this.SB_radioButton.Size = new System.Drawing.Size(38, 19);
            this.SB_radioButton.TabIndex = 48;
            this.SB_radioButton.TabStop = true;
            this.SB_radioButton.Text = "SB";
            this.Advanced_toolTip.SetToolTip(this.SB_radioButton, "Modem,MCU and IUICC are enabled");
            this.SB_radioButton.UseVisualStyleBackColor = true;
            // 
            // BZ_radioButton
            // 
            this.BZ_radioButton.AutoSize = true;
            this.BZ_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.BZ_radioButton.Location = new System.Drawing.Point(458, 39);
            this.BZ_radioButton.Name = "BZ_radioButton";
            this.BZ_radioButton.Size = new System.Drawing.Size(39, 19);
            this.BZ_radioButton.TabIndex = 46;
            this.BZ_radioButton.Text = "BZ";
            this.Advanced_toolTip.SetToolTip(this.BZ_radioButton, "Modem and MCU are enabled");
            this.BZ_radioButton.UseVisualStyleBackColor = true;
            this.BZ_radioButton.Visible = false;
            this.BZ_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
            // 
            // RefreshPorts_pictureBox
            // 
            this.RefreshPorts_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("RefreshPorts_pictureBox.Image")));
            this.RefreshPorts_pictureBox.Location = new System.Drawing.Point(90, 19);
            this.RefreshPorts_pictureBox.Name = "RefreshPorts_pictureBox";
            this.RefreshPorts_pictureBox.Size = new System.Drawing.Size(16, 16);
            this.RefreshPorts_pictureBox.TabIndex = 43;
            this.RefreshPorts_pictureBox.TabStop = false;
            this.Advanced_toolTip.SetToolTip(this.RefreshPorts_pictureBox, "Refresh Ports");
            this.RefreshPorts_pictureBox.Click += new System.EventHandler(this.RefreshPorts_pictureBox_Click);
            // 
            // Uboot_checkBox
            // 
            this.Uboot_checkBox.AutoSize = true;
            this.Uboot_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 193);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 215);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Flexible Banks";
            // 
            // PhaseTwo_panel
            // 
            this.PhaseTwo_panel.AutoScroll = true;
            this.PhaseTwo_panel.Controls.Add(this.ISE1_button);
            this.PhaseTwo_panel.Controls.Add(this.ISE1_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ISE1_textBox);
            this.PhaseTwo_panel.Controls.Add(this.NB_2G_radioButton);
            this.PhaseTwo_panel.Controls.Add(this.NB_radioButton);
            this.PhaseTwo_panel.Controls.Add(this.FWOnly_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_button);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_textBox);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_button);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_button);
            this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_textBox);
            this.PhaseTwo_panel.Controls.Add(this.MCUPublicKey_button);
            this.PhaseTwo_panel.Controls.Add(this.MCUPublicKey_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.MCUPublicKey_textBox);
            this.PhaseTwo_panel.Controls.Add(this.MCUSystemHeader_button);
            this.PhaseTwo_panel.Controls.Add(this.MCUSystemHeader_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.MCUSystemHeader_textBox);
            this.PhaseTwo_panel.Controls.Add(this.MCU_button);
            this.PhaseTwo_panel.Controls.Add(this.MCU_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.MCU_textBox);
            this.PhaseTwo_panel.Controls.Add(this.FWOnly_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_textbox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_checkBox);
            this.PhaseTwo_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhaseTwo_panel.Location = new System.Drawing.Point(3, 22);
            this.PhaseTwo_panel.Name = "PhaseTwo_panel";
            this.PhaseTwo_panel.Size = new System.Drawing.Size(610, 190);
            this.PhaseTwo_panel.TabIndex = 15;
            // 
            // ISE1_button
            // 
            this.ISE1_button.AutoEllipsis = true;
            this.ISE1_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ISE1_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ISE1_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ISE1_button.Location = new System.Drawing.Point(496, 189);
            this.ISE1_button.Name = "ISE1_button";
            this.ISE1_button.Size = new System.Drawing.Size(89, 29);
            this.ISE1_button.TabIndex = 147;
            this.ISE1_button.Text = "Browse";
            this.ISE1_button.UseVisualStyleBackColor = true;
            this.ISE1_button.Click += new System.EventHandler(this.ISE1_button_Click);
            // 
            // ISE1_checkBox
            // 
            this.ISE1_checkBox.AutoSize = true;
            this.ISE1_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ISE1_checkBox.Location = new System.Drawing.Point(7, 195);
            this.ISE1_checkBox.Name = "ISE1_checkBox";
            this.ISE1_checkBox.Size = new System.Drawing.Size(48, 19);
            this.ISE1_checkBox.TabIndex = 146;
            this.ISE1_checkBox.Text = "ISE1";
            this.ISE1_checkBox.UseVisualStyleBackColor = true;
            // 
            // ISE1_textBox
            // 
            this.ISE1_textBox.AllowDrop = true;
            this.ISE1_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ISE1_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ISE1_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ISE1_textBox.Location = new System.Drawing.Point(218, 192);
            this.ISE1_textBox.Name = "ISE1_textBox";
            this.ISE1_textBox.ReadOnly = true;
            this.ISE1_textBox.Size = new System.Drawing.Size(272, 23);
            this.ISE1_textBox.TabIndex = 145;
            // 
            // NB_2G_radioButton
            // 
            this.NB_2G_radioButton.AutoSize = true;
            this.NB_2G_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB_2G_radioButton.Location = new System.Drawing.Point(150, 39);
            this.NB_2G_radioButton.Name = "NB_2G_radioButton";
            this.NB_2G_radioButton.Size = new System.Drawing.Size(62, 17);
            this.NB_2G_radioButton.TabIndex = 129;
            this.NB_2G_radioButton.Text = "NB+2G";
            this.NB_2G_radioButton.UseVisualStyleBackColor = true;
            // 
            // NB_radioButton
            // 
            this.NB_radioButton.AutoSize = true;
            this.NB_radioButton.Checked = true;
            this.NB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB_radioButton.Location = new System.Drawing.Point(107, 39);
            this.NB_radioButton.Name = "NB_radioButton";
            this.NB_radioButton.Size = new System.Drawing.Size(40, 17);
            this.NB_radioButton.TabIndex = 128;
            this.NB_radioButton.TabStop = true;
            this.NB_radioButton.Text = "NB";
            this.NB_radioButton.UseVisualStyleBackColor = true;
            // 
            // FWOnly_checkBox
            // 
            this.FWOnly_checkBox.AutoSize = true;
            this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_checkBox.Location = new System.Drawing.Point(7, 39);
            this.FWOnly_checkBox.Name = "FWOnly_checkBox";
            this.FWOnly_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly_checkBox.TabIndex = 127;
            this.FWOnly_checkBox.Text = "Modem FW";
            this.FWOnly_checkBox.UseVisualStyleBackColor = true;
            // 
            // ModemSystemHeader_button
            // 
            this.ModemSystemHeader_button.AutoEllipsis = true;
            this.ModemSystemHeader_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModemSystemHeader_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ModemSystemHeader_button.Location = new System.Drawing.Point(496, 96);
            this.ModemSystemHeader_button.Name = "ModemSystemHeader_button";
            this.ModemSystemHeader_button.Size = new System.Drawing.Size(89, 29);
            this.ModemSystemHeader_button.TabIndex = 126;
            this.ModemSystemHeader_button.Text = "Browse";
            this.ModemSystemHeader_button.UseVisualStyleBackColor = true;
            this.ModemSystemHeader_button.Click += new System.EventHandler(this.ModemSystemHeader_button_Click);
            // 
            // ModemSystemHeader_checkBox
            // 
            this.ModemSystemHeader_checkBox.AutoSize = true;
            this.ModemSystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_checkBox.Location = new System.Drawing.Point(7, 102);
            this.ModemSystemHeader_checkBox.Name = "ModemSystemHeader_checkBox";
            this.ModemSystemHeader_checkBox.Size = new System.Drawing.Size(151, 19);
            this.ModemSystemHeader_checkBox.TabIndex = 125;
            this.ModemSystemHeader_checkBox.Text = "Modem System Header";
            this.ModemSystemHeader_checkBox.UseVisualStyleBackColor = true;
            // 
            // ModemSystemHeader_textBox
            // 
            this.ModemSystemHeader_textBox.AllowDrop = true;
            this.ModemSystemHeader_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ModemSystemHeader_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ModemSystemHeader_textBox.Location = new System.Drawing.Point(218, 100);
            this.ModemSystemHeader_textBox.Name = "ModemSystemHeader_textBox";
            this.ModemSystemHeader_textBox.ReadOnly = true;
            this.ModemSystemHeader_textBox.Size = new System.Drawing.Size(272, 23);
            this.ModemSystemHeader_textBox.TabIndex = 124;
            this.ModemSystemHeader_textBox.MouseHover += new System.EventHandler(this.ModemSystemHeader_textBox_MouseHover);
            // 
            // IoPar_button
            // 
            this.IoPar_button.AutoEllipsis = true;
            this.IoPar_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.IoPar_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.IoPar_button.Location = new System.Drawing.Point(496, 64);
            this.IoPar_button.Name = "IoPar_button";
            this.IoPar_button.Size = new System.Drawing.Size(89, 29);
            this.IoPar_button.TabIndex = 123;
            this.IoPar_button.Text = "Browse";
            this.IoPar_button.UseVisualStyleBackColor = true;
            this.IoPar_button.Click += new System.EventHandler(this.IoPar_button_Click);
            // 
            // IoPar_checkBox
            // 
            this.IoPar_checkBox.AutoSize = true;
            this.IoPar_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_checkBox.Location = new System.Drawing.Point(7, 70);
            this.IoPar_checkBox.Name = "IoPar_checkBox";
            this.IoPar_checkBox.Size = new System.Drawing.Size(59, 19);
            this.IoPar_checkBox.TabIndex = 122;
            this.IoPar_checkBox.Text = "IO Par";
            this.IoPar_checkBox.UseVisualStyleBackColor = true;
            // 
            // IoPar_textBox
            // 
            this.IoPar_textBox.AllowDrop = true;
            this.IoPar_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.IoPar_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.IoPar_textBox.Location = new System.Drawing.Point(218, 68);
            this.IoPar_textBox.Name = "IoPar_textBox";
            this.IoPar_textBox.ReadOnly = true;
            this.IoPar_textBox.Size = new System.Drawing.Size(272, 23);
            this.IoPar_textBox.TabIndex = 121;
            this.IoPar_textBox.MouseHover += new System.EventHandler(this.IoPar_textBox_MouseHover);
            // 
            // ModemPublicKey_button
            // 
            this.ModemPublicKey_button.AutoEllipsis = true;
            this.ModemPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModemPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ModemPublicKey_button.Location = new System.Drawing.Point(496, 220);
            this.ModemPublicKey_button.Name = "ModemPublicKey_button";
            this.ModemPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.ModemPublicKey_button.TabIndex = 120;
            this.ModemPublicKey_button.Text = "Browse";
            this.ModemPublicKey_button.UseVisualStyleBackColor = true;
            this.ModemPublicKey_button.Click += new System.EventHandler(this.ModemPublicKey_button_Click);
            // 
            // ModemPublicKey_checkBox
            // 
            this.ModemPublicKey_checkBox.AutoSize = true;
            this.ModemPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_checkBox.Location = new System.Drawing.Point(7, 226);
            this.ModemPublicKey_checkBox.Name = "ModemPublicKey_checkBox";
            this.ModemPublicKey_checkBox.Size = new System.Drawing.Size(55, 19);
            this.ModemPublicKey_checkBox.TabIndex = 119;
            this.ModemPublicKey_checkBox.Text = "PUK2";
            this.ModemPublicKey_checkBox.UseVisualStyleBackColor = true;
            // 
            // ModemPublicKey_textBox
            // 
            this.ModemPublicKey_textBox.AllowDrop = true;
            this.ModemPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ModemPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ModemPublicKey_textBox.Location = new System.Drawing.Point(218, 224);
            this.ModemPublicKey_textBox.Name = "ModemPublicKey_textBox";
            this.ModemPublicKey_textBox.ReadOnly = true;
            this.ModemPublicKey_textBox.Size = new System.Drawing.Size(272, 23);
            this.ModemPublicKey_textBox.TabIndex = 118;
            // 
            // MCUPublicKey_button
            // 
            this.MCUPublicKey_button.AutoEllipsis = true;
            this.MCUPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.MCUPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCUPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.MCUPublicKey_button.Location = new System.Drawing.Point(496, 251);
            this.MCUPublicKey_button.Name = "MCUPublicKey_button";
            this.MCUPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.MCUPublicKey_button.TabIndex = 114;
            this.MCUPublicKey_button.Text = "Browse";
            this.MCUPublicKey_button.UseVisualStyleBackColor = true;
            this.MCUPublicKey_button.Click += new System.EventHandler(this.MCUPublicKey_button_Click);
            // 
            // MCUPublicKey_checkBox
            // 
            this.MCUPublicKey_checkBox.AutoSize = true;
            this.MCUPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCUPublicKey_checkBox.Location = new System.Drawing.Point(7, 257);
            this.MCUPublicKey_checkBox.Name = "MCUPublicKey_checkBox";
            this.MCUPublicKey_checkBox.Size = new System.Drawing.Size(55, 19);
            this.MCUPublicKey_checkBox.TabIndex = 113;
            this.MCUPublicKey_checkBox.Text = "PUK3";
            this.MCUPublicKey_checkBox.UseVisualStyleBackColor = true;
            // 
            // MCUPublicKey_textBox
            // 
            this.MCUPublicKey_textBox.AllowDrop = true;
            this.MCUPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MCUPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCUPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MCUPublicKey_textBox.Location = new System.Drawing.Point(218, 255);
            this.MCUPublicKey_textBox.Name = "MCUPublicKey_textBox";
            this.MCUPublicKey_textBox.ReadOnly = true;
            this.MCUPublicKey_textBox.Size = new System.Drawing.Size(272, 23);
            this.MCUPublicKey_textBox.TabIndex = 112;
            // 
            // MCUSystemHeader_button
            // 
            this.MCUSystemHeader_button.AutoEllipsis = true;
            this.MCUSystemHeader_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.MCUSystemHeader_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCUSystemHeader_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.MCUSystemHeader_button.Location = new System.Drawing.Point(496, 127);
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
            this.MCUSystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCUSystemHeader_checkBox.Location = new System.Drawing.Point(7, 133);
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
            this.MCUSystemHeader_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCUSystemHeader_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MCUSystemHeader_textBox.Location = new System.Drawing.Point(218, 131);
            this.MCUSystemHeader_textBox.Name = "MCUSystemHeader_textBox";
            this.MCUSystemHeader_textBox.ReadOnly = true;
            this.MCUSystemHeader_textBox.Size = new System.Drawing.Size(272, 23);
            this.MCUSystemHeader_textBox.TabIndex = 84;
            this.MCUSystemHeader_textBox.MouseHover += new System.EventHandler(this.MCUSystemHeader_textBox_MouseHover);
            // 
            // MCU_button
            // 
            this.MCU_button.AutoEllipsis = true;
            this.MCU_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.MCU_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCU_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.MCU_button.Location = new System.Drawing.Point(496, 158);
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
            this.MCU_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCU_checkBox.Location = new System.Drawing.Point(7, 164);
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
            this.MCU_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCU_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MCU_textBox.Location = new System.Drawing.Point(218, 162);
            this.MCU_textBox.Name = "MCU_textBox";
            this.MCU_textBox.ReadOnly = true;
            this.MCU_textBox.Size = new System.Drawing.Size(272, 23);
            this.MCU_textBox.TabIndex = 81;
            this.MCU_textBox.MouseHover += new System.EventHandler(this.MCU_textBox_MouseHover);
            // 
            // FWOnly_textBox
            // 
            this.FWOnly_textBox.AllowDrop = true;
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(218, 37);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(364, 23);
            this.FWOnly_textBox.TabIndex = 72;
            // 
            // ApplicationFW_textbox
            // 
            this.ApplicationFW_textbox.AllowDrop = true;
            this.ApplicationFW_textbox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ApplicationFW_textbox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationFW_textbox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ApplicationFW_textbox.Location = new System.Drawing.Point(218, 6);
            this.ApplicationFW_textbox.Name = "ApplicationFW_textbox";
            this.ApplicationFW_textbox.ReadOnly = true;
            this.ApplicationFW_textbox.Size = new System.Drawing.Size(364, 23);
            this.ApplicationFW_textbox.TabIndex = 70;
            // 
            // ApplicationFW_checkBox
            // 
            this.ApplicationFW_checkBox.AutoSize = true;
            this.ApplicationFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.checkBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.checkBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(169, 15);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(231, 95);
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
            this.RecoveryBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecoveryBaudRate_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RecoveryBaudRate_comboBox.FormattingEnabled = true;
            this.RecoveryBaudRate_comboBox.Location = new System.Drawing.Point(129, 57);
            this.RecoveryBaudRate_comboBox.Name = "RecoveryBaudRate_comboBox";
            this.RecoveryBaudRate_comboBox.Size = new System.Drawing.Size(96, 23);
            this.RecoveryBaudRate_comboBox.TabIndex = 39;
            // 
            // RecoveryBaudRate_label
            // 
            this.RecoveryBaudRate_label.AutoSize = true;
            this.RecoveryBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.RecoveryPort_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Ports_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ports_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Ports_comboBox.FormattingEnabled = true;
            this.Ports_comboBox.Location = new System.Drawing.Point(129, 23);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
            this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
            // 
            // ConfigurationFS_checkBox
            // 
            this.ConfigurationFS_checkBox.AutoSize = true;
            this.ConfigurationFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ConfigurationFS_checkBox.Location = new System.Drawing.Point(25, 421);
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
            this.ConfigurationFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationFS_textBox.Location = new System.Drawing.Point(169, 418);
            this.ConfigurationFS_textBox.Name = "ConfigurationFS_textBox";
            this.ConfigurationFS_textBox.ReadOnly = true;
            this.ConfigurationFS_textBox.Size = new System.Drawing.Size(453, 23);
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
            this.BurningOptions_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // SerialNumber_label
            // 
            this.SerialNumber_label.AutoSize = true;
            this.SerialNumber_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartFlowControl_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartFlowControl_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartCom_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartCom_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.checkBox7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.checkBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.FlexiblePartitionMap_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.ConfigurationRecords_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.PMP_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PMP_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.PMP_checkBox.Location = new System.Drawing.Point(19, 151);
            this.PMP_checkBox.Name = "PMP_checkBox";
            this.PMP_checkBox.Size = new System.Drawing.Size(51, 19);
            this.PMP_checkBox.TabIndex = 74;
            this.PMP_checkBox.Text = "PMP";
            this.PMP_checkBox.UseVisualStyleBackColor = true;
            // 
            // PMP_textBox
            // 
            this.PMP_textBox.AllowDrop = true;
            this.PMP_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PMP_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PMP_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PMP_textBox.Location = new System.Drawing.Point(170, 149);
            this.PMP_textBox.Name = "PMP_textBox";
            this.PMP_textBox.ReadOnly = true;
            this.PMP_textBox.Size = new System.Drawing.Size(452, 23);
            this.PMP_textBox.TabIndex = 78;
            // 
            // ConfigurationRecords_TextBox
            // 
            this.ConfigurationRecords_TextBox.AllowDrop = true;
            this.ConfigurationRecords_TextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConfigurationRecords_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationRecords_TextBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationRecords_TextBox.Location = new System.Drawing.Point(170, 120);
            this.ConfigurationRecords_TextBox.Name = "ConfigurationRecords_TextBox";
            this.ConfigurationRecords_TextBox.ReadOnly = true;
            this.ConfigurationRecords_TextBox.Size = new System.Drawing.Size(452, 23);
            this.ConfigurationRecords_TextBox.TabIndex = 79;
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.IUICCMode_groupBox);
            this.Settings_groupBox.Controls.Add(this.ST_radioButton);
            this.Settings_groupBox.Controls.Add(this.ProductType_groupBox);
            this.Settings_groupBox.Controls.Add(this.ConfigurationRecords_TextBox);
            this.Settings_groupBox.Controls.Add(this.BZ_radioButton);
            this.Settings_groupBox.Controls.Add(this.PMP_textBox);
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
            this.Settings_groupBox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Settings_groupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Settings_groupBox.Location = new System.Drawing.Point(0, 0);
            this.Settings_groupBox.Name = "Settings_groupBox";
            this.Settings_groupBox.Size = new System.Drawing.Size(651, 591);
            this.Settings_groupBox.TabIndex = 2;
            this.Settings_groupBox.TabStop = false;
            this.Settings_groupBox.MouseHover += new System.EventHandler(this.Settings_groupBox_MouseHover);
            // 
            // IUICCMode_groupBox
            // 
            this.IUICCMode_groupBox.Controls.Add(this.IUICCDisable_radioButton);
            this.IUICCMode_groupBox.Controls.Add(this.IUICCEnable_radioButton);
            this.IUICCMode_groupBox.Controls.Add(this.IUICCNeutral_radioButton);
            this.IUICCMode_groupBox.Enabled = false;
            this.IUICCMode_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IUICCMode_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.IUICCMode_groupBox.Location = new System.Drawing.Point(407, 64);
            this.IUICCMode_groupBox.Name = "IUICCMode_groupBox";
            this.IUICCMode_groupBox.Size = new System.Drawing.Size(228, 46);
            this.IUICCMode_groupBox.TabIndex = 91;
            this.IUICCMode_groupBox.TabStop = false;
            this.IUICCMode_groupBox.Text = "IUICC Mode";
            // 
            // IUICCDisable_radioButton
            // 
            this.IUICCDisable_radioButton.AutoSize = true;
            this.IUICCDisable_radioButton.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.IUICCDisable_radioButton.Location = new System.Drawing.Point(153, 22);
            this.IUICCDisable_radioButton.Name = "IUICCDisable_radioButton";
            this.IUICCDisable_radioButton.Size = new System.Drawing.Size(66, 17);
            this.IUICCDisable_radioButton.TabIndex = 47;
            this.IUICCDisable_radioButton.Text = "DISABLE";
            this.IUICCDisable_radioButton.UseVisualStyleBackColor = true;
            // 
            // IUICCEnable_radioButton
            // 
            this.IUICCEnable_radioButton.AutoSize = true;
            this.IUICCEnable_radioButton.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.IUICCEnable_radioButton.Location = new System.Drawing.Point(83, 22);
            this.IUICCEnable_radioButton.Name = "IUICCEnable_radioButton";
            this.IUICCEnable_radioButton.Size = new System.Drawing.Size(63, 17);
            this.IUICCEnable_radioButton.TabIndex = 46;
            this.IUICCEnable_radioButton.Text = "ENABLE";
            this.IUICCEnable_radioButton.UseVisualStyleBackColor = true;
            // 
            // IUICCNeutral_radioButton
            // 
            this.IUICCNeutral_radioButton.AutoSize = true;
            this.IUICCNeutral_radioButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IUICCNeutral_radioButton.Location = new System.Drawing.Point(6, 22);
            this.IUICCNeutral_radioButton.Name = "IUICCNeutral_radioButton";
            this.IUICCNeutral_radioButton.Size = new System.Drawing.Size(72, 17);
            this.IUICCNeutral_radioButton.TabIndex = 45;
            this.IUICCNeutral_radioButton.Text = "NEUTRAL";
            this.IUICCNeutral_radioButton.UseVisualStyleBackColor = true;
            // 
            // ProductType_groupBox
            // 
            this.ProductType_groupBox.Controls.Add(this.SB_radioButton);
            this.ProductType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ProductType_groupBox.Location = new System.Drawing.Point(539, 15);
            this.ProductType_groupBox.Name = "ProductType_groupBox";
            this.ProductType_groupBox.Size = new System.Drawing.Size(96, 46);
            this.ProductType_groupBox.TabIndex = 90;
            this.ProductType_groupBox.TabStop = false;
            this.ProductType_groupBox.Text = "Product Type";
            // 
            // DefaultBurningLayout_CocoPops_E0_SB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "DefaultBurningLayout_CocoPops_E0_SB";
            this.Size = new System.Drawing.Size(651, 591);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DefaultBurningLayout_CocoPops_E0_SB_Paint);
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
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.IUICCMode_groupBox.ResumeLayout(false);
            this.IUICCMode_groupBox.PerformLayout();
            this.ProductType_groupBox.ResumeLayout(false);
            this.ProductType_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region Delegates
        /// <summary>
        /// These delegates let Control.Invoke run the parameterless verification methods on the UI
        /// thread. Invoke returns their bool boxed as an object, and the wrappers cast it back.
        /// </summary>
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();

        private delegate bool VerifyAnySelectionDelegate();
        private delegate bool VerifyImagesDelegate();

        #endregion
    }
}
