/*
 * Builds the burning-settings panel for one chip and product combination and answers the burning
 * controller's questions about it. The user ticks the images to burn, and for most of them may
 * replace the shipped image with a file path; the text "Using Default Image", or an empty string
 * for the key fields, marks that no override was chosen. The user also picks USB or UART transport
 * and a recovery port and baud rate, and a serial probe can pick the UART port automatically.
 * Callers may run on worker threads, so most overrides marshal through Invoke. Image lists are
 * script paths taken from ApplicationSettings.scriptsForRicekrispiesC03 at fixed indexes; a chosen
 * file goes into a temp copy of the script. Choosing a different chip or product asks the layout
 * manager to swap in another layout and then restores this layout's own radio.
 */
using ImageBurnTool.Classes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class DefaultBurningLayout_Ricekrispies_C_03_D0_TG : BaseLayout
    {
        #region members
        /// <summary>
        /// Written by ApplyControlsChangesWhileBurning and read by SetLayoutCursor, which shows the
        /// AppStarting cursor while this is true.
        /// </summary>
        bool burningProcessInProgress = false;
        /// <summary>
        /// Set to true by USB verification when a numeric serial is valid and the Set And Burn box
        /// is ticked. SetAndBurn_checkBox_CheckedChanged also mirrors the box into it, and
        /// SetUsbFields clears it.
        /// </summary>
        public bool SetAndBurn { get; set; }
        public bool SerialNumberWasSet { get; set; }
        /// <summary>
        /// Gives access to the other layouts through updateVersionDelegate and to the main form for
        /// refreshing ports. It is assigned before InitializeComponent so that handlers wired there
        /// can reach it.
        /// </summary>
        ImageBurnTool.Classes.LayoutManager layoutManager;

        #region Images Names
        /// <summary>
        /// These file names are joined with ApplicationSettings.ImagesDirectory and written into
        /// send lines of the system-header and configuration-record scripts. They are static and
        /// publicly settable, so every instance shares whatever value was last assigned.
        /// </summary>
        public static string SystemHeaderImageName { get; set; } = "system_header_alt1250_D0_TG.bin";
        public static string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1250_D0_TG.bin";
        public static string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1250_D0_TG.bin";
        public static string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1250_D0_TG.bin";

        /// <summary>
        /// The partition map is picked from these names by the NB radio selection in
        /// GetImagesForFirstPhaseMethod. The default name and the NB name are the same file, so a
        /// plain NB choice yields the same path as no choice at all.
        /// </summary>
        public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
        public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";
        public static string PartitionMapNbNtnImageName { get; set; } = "partmap_ntn.bin";
        public static string PartitionMapNbNtn2gImageName { get; set; } = "partmap_2g_ntn.bin";
   
        /// <summary>
        /// FwNb2gImageName and Fw2NbNtnImageName also act as switches: whether each file exists in
        /// the images directory decides if the matching pair of radios is shown by the Load and
        /// VisibleChanged handlers.
        /// </summary>
        public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
        public static string FwNbImageName { get; set; } = "ue_lte.fw";
        public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";
        public static string Fw2NbNtnImageName { get; set; } = "ue_lte_ntn.fw2";

        /// <summary>
        /// The modem system header is picked from these names by the same radio logic as the
        /// partition map. The default name and the NB name point to the same file.
        /// </summary>
        public static string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1250.bin";
        public static string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1250.bin";
        public static string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1250.bin";
        public static string ModemSystemHeaderNbNtn { get; set; } = "system_header_modem_ntn_alt1250.bin";
        public static string ModemSystemHeaderNbNtn2g { get; set; } = "system_header_modem_2g_ntn_alt1250.bin";

        /// <summary>
        /// These are the placeholder names found in the stock system-header script.
        /// AddSystemHeaderUserImage finds them to decide which send line gets which path. The D0
        /// placeholder begins with the whole plain placeholder, so a line holding the D0 name also
        /// contains the plain name.
        /// </summary>
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1250";
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1250";
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1250.dh0.bin";
        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";
        #endregion Images Names
        #endregion feilds

        /// <summary>
        /// The layout manager passed in is what the chip-type and product-type handlers later ask
        /// for a replacement layout.
        /// </summary>
        public DefaultBurningLayout_Ricekrispies_C_03_D0_TG(ImageBurnTool.Classes.LayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
            // Creates and places every control. Nothing that touches a control may run before this
            // call.
            InitializeComponent();
            // Runs after the controls exist because it fills combo boxes and selects their
            // defaults.
            AdditionalInitialization();
        }

        #region IRunManager Members
        /// <summary>
        /// The order matters. Combo items must be present before SetDefaultValuesForBurning looks
        /// up the defaults, since FindStringExact returns -1 on an empty list and that clears the
        /// selection. Checking UART raises its CheckedChanged handler, which already calls
        /// ToggleBurningOptions. The explicit call afterwards applies the same enable and disable
        /// state again.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            // Adds the "Default" serial entry, the COM port names, every baud rate and the
            // flow-control names.
            SetBurningOptionsFields();
            // The designer leaves both transport radios unchecked, so this assignment changes the
            // value and fires UART_radioButton_CheckedChanged.
            UART_radioButton.Checked = true;
            ToggleBurningOptions();

            // Skipped entirely in batch mode. Otherwise it starts a port probe and selects the
            // 921600 and None entries.
            SetDefaultValuesForBurning();
        }

        /// <summary>
        /// Switches between the two transport panels from the state of USB_radioButton. Any state
        /// other than USB checked is treated as UART, including the moment when neither radio is
        /// checked yet.
        /// </summary>
        private void ToggleBurningOptions()
        {
            if (USB_radioButton.Checked)
            {
                USB_groupBox.Enabled = true;

                // The UART labels and combos are disabled one by one as well as through their
                // group box.
                UART_groupBox.Enabled = false;
                UartCom_label.Enabled = UartBaudRate_label.Enabled = UartFlowControl_label.Enabled = false;
                UartCom_comboBox.Enabled = UartBaudRate_comboBox.Enabled = UartFlowControl_comboBox.Enabled = false;
            }
            else
            {
                // The serial combo, its label and the Set And Burn box are disabled individually
                // alongside their group box.
                USB_groupBox.Enabled = false;
                Serial_comboBox.Enabled = false;
                SerialNumber_label.Enabled = false;
                SetAndBurn_checkBox.Enabled = false;

                UART_groupBox.Enabled = true;
                UartCom_label.Enabled = UartBaudRate_label.Enabled = UartFlowControl_label.Enabled = true;
                UartCom_comboBox.Enabled = UartBaudRate_comboBox.Enabled = UartFlowControl_comboBox.Enabled = true;

                // The COM list is rebuilt every time UART is chosen, so ports attached since the
                // last fill appear. Items.Clear also drops any earlier COM selection.
                PopulateComPortsCombobox();
            }
        }

        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }

        /// <summary>
        /// Applies the initial UART and recovery defaults. The port probe is started without
        /// waiting for it, so the baud and flow-control selections below run at once while the
        /// probe continues on the thread pool.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode)
                return;

            Task.Run(() => { SetDefaultComForBurning(); });

            // ToString("D") turns the enum's numeric value into plain decimal digits. That matches
            // the display text of the boxed int items added by SetBurningUartFields, so an item
            // shown as "921600" is found if that is the enum's value.
            var defaultBaudRateName = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudRateName);
            // Flow-control items are enum names, so FlowControl.None.ToString() matches the item
            // "None" exactly.
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());

            // The recovery list may still be empty here, which gives -1 and no selection.
            // SetDefaultRecoveryBaudrate later selects the BaudRate115200 entry once
            // SetRecoveryBaudrates has filled the list.
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRateName);
        }
        #endregion

        #region Utility Functions
        /// <summary>
        /// Tries to find the board's serial port and select it in both the UART and recovery
        /// combos. It does nothing unless the AllowPortAutoDetection setting equals "true" in any
        /// letter case. It also stops when a COM port is already shown, so an existing choice is
        /// kept, and repeated calls from Paint stop once a port is chosen. Being async void, it
        /// returns to its caller at the first await.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            if (!String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", System.StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            if (UartCom_comboBox.Text != String.Empty)
            {
                return;
            }

            // The probing runs on the thread pool so the serial opens, writes and sleeps do not
            // hold up the UI thread when this is called from the Paint handler.
            await (Task.Run(async () =>
            {
                // Once a port matches, the flag makes the loop skip every remaining name, so the
                // first matching port in list order wins.
                bool portFound = false;

                try
                {
                    // Checked again inside the task because Paint and SetRecoveryDefaultValues
                    // reach this method without passing through SetDefaultValuesForBurning's
                    // batch-mode guard.
                    if (Program.BatchMode)
                    {
                        return;
                    }

                    System.Collections.Generic.List<String> portsList = new System.Collections.Generic.List<string>();
                    // Fills the list through its ref parameter. With no ports the count check
                    // below skips probing altogether.
                    ImageBurnTool.Classes.CommunicationManager.GetCommunicationPortsNames(ref portsList);

                    if (portsList.Count > 0)
                    {
                        foreach (string portName in portsList)
                        {
                            if (portFound == false)
                            {
                                // Each candidate is opened at 115200 baud with a 50 ms read
                                // timeout; the actual reads use ReadExisting after short sleeps.
                                SerialPort com = new SerialPort(portName);
                                com.ReadTimeout = 50;
                                com.BaudRate = 115200;

                                CancellationTokenSource cts = new CancellationTokenSource();
                                var token = cts.Token;

                                //Set time limit for port opening
                                cts.CancelAfter(200);
                                // OpenComOnDifferentThread swallows any exception from Open. A
                                // busy or missing port therefore just leaves IsOpen false and the
                                // loop moves on to the next name.
                                await Task.Run(() =>
                                {
                                    OpenComOnDifferentThread(com);
                                }, token);

                                // Gives the port 20 ms after the open task finishes before its
                                // state is read.
                                Thread.Sleep(20);
                                if (com.IsOpen)
                                {
                                    // The port is kept only if its reply looks like the expected
                                    // boot or shell prompt; see IsDesignatedPort.
                                    var isPortDesignated = IsDesignatedPort(com);
                                    if (isPortDesignated)
                                    {
                                        // This code runs on a pool thread, so the combo selections
                                        // are marshalled to the UI thread. If the recovery list
                                        // does not yet hold the name, FindStringExact returns -1
                                        // and that combo ends up with no selection.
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
                                        // Stops further ports from being opened and probed.
                                        portFound = true;
                                    }

                                    // Every port that opened is closed again, matched or not, so
                                    // the later burning step can open the chosen port itself.
                                    CloseSerialPort(com);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                { }
            }));
        }

        /// <summary>
        /// Takes Object and casts with as. Any failure to open, including a port already in use, is
        /// ignored, and the caller detects success only through IsOpen.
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
        /// Close runs on its own new thread so a slow close does not hold up the probing loop.
        /// Errors raised while closing are ignored.
        /// </summary>
        public void CloseSerialPort(System.IO.Ports.SerialPort com)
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
        /// Decides whether a port belongs to the device from its reply to a newline. A reply
        /// containing "Boot&gt;" is enough on its own. A reply with another prompt-like marker
        /// triggers a "chipinfo" command, and the port is accepted only if that answer contains
        /// "ALT". For example, a reply of "# " sends chipinfo, while a reply of "Boot&gt;" returns
        /// true at once. A timeout or any other exception returns false.
        /// </summary>
        bool IsDesignatedPort(System.IO.Ports.SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                // SerialPort.WriteLine appends the port's NewLine string, which is "\n" by
                // default, after the "\r\n" given here.
                serialPort.WriteLine("\r\n");
                System.Threading.Thread.Sleep(20);
                // ReadExisting does not block. It returns only what arrived during the 20 ms
                // sleep, possibly an empty string, which matches no marker and returns false.
                string rx = serialPort.ReadExisting();

                // This test runs before the generic ">" test because "Boot>" also contains ">". A
                // bootloader prompt is accepted without sending chipinfo.
                if (rx.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                else if (rx.IndexOf(":/>") != -1 || rx.IndexOf(">") != -1 || rx.IndexOf("#") != -1 || rx.IndexOf("Unknown command") != -1)
                {
                    string chipinfo = String.Empty;

                    // The chip query uses the same 20 ms wait, so a slow answer reads as not
                    // designated.
                    serialPort.WriteLine("chipinfo\r");
                    System.Threading.Thread.Sleep(20);
                    chipinfo = serialPort.ReadExisting();

                    if (chipinfo.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A write timeout, a closed port or an I/O error during probing all count as not
                // designated.
                return false;
            }

            return false;
        }

        /// <summary>
        /// Seeds the serial combo with the single entry "Default". The combo keeps the designer's
        /// editable style, so a number can also be typed. Selecting index 0 raises
        /// Serial_comboBox_SelectedIndexChanged, which unticks Set And Burn.
        /// </summary>
        private void SetUsbFields()
        {
            var defaultStringList = new System.Collections.Generic.List<string>();
            defaultStringList.Add("Default");
            Serial_comboBox.Items.AddRange(defaultStringList.Cast<object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;
            SerialNumberWasSet = false;
            SetAndBurn = false;
        }

        /// <summary>
        /// In this layout UART setup consists only of SetBurningUartFields.
        /// </summary>
        private void SetUartFields()
        {
            SetBurningUartFields();
        }

        /// <summary>
        /// Lets the browse dialog show any file type.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Opens the shared dialog modally and, on OK, writes the chosen full path into the given
        /// text box. Cancel leaves the box's current text, including the default marker, unchanged.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();

            var result = Advanced_openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string file = Advanced_openFileDialog.FileName;

                try
                {
                    textBox.Text = file;
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Adds the Location of each ancestor to the control's own Location until it reaches a
        /// Form, which gives a point in that form's client area. For example,
        /// ModemSystemHeader_textBox at (250,130) inside PhaseTwo_panel (3,22), GroupBank1_groupBox
        /// (19,195) and Settings_groupBox (0,0) becomes (272,347) plus this layout's own offset.
        /// The control must have a Form among its ancestors.
        /// </summary>
        public System.Drawing.Point GetPositionInForm(System.Windows.Forms.Control ctrl)
        {
            System.Drawing.Point p = ctrl.Location;

            for (Control parent = ctrl.Parent; !(parent is Form); parent = parent.Parent)
            {
                p.Offset(parent.Location.X, parent.Location.Y);
            }

            return p;
        }

        /// <summary>
        /// Shows a text box's full path as a tooltip for two seconds, 120 pixels above the computed
        /// point, because the read-only boxes can cut long paths short. Nothing is shown while the
        /// box holds the default marker.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            var textBox = (TextBox)sender;

            if (String.Equals(textBox.Text, "Using Default Image"))
            {
                return;
            }
            System.Drawing.Point loc = GetPositionInForm(textBox);
            // Hovering with an empty text box, such as an unset key field, still calls Show, with
            // empty text.
            Advanced_toolTip.Show(textBox.Text, this, loc.X, loc.Y-120, 2000);
        }

        /// <summary>
        /// Same placement and duration as SetTextBoxTooltip, with fixed text supplied by the
        /// caller.
        /// </summary>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            var checkbox = (CheckBox)sender;
            System.Drawing.Point loc = GetPositionInForm(checkbox);
            Advanced_toolTip.Show(tooltip, this, loc.X, loc.Y-120, 2000);
        }

        /// <summary>
        /// The flag is inverted: on hides the Recovery group box and off shows it. For example,
        /// ToggleRecoveryGroupBox(true) sets Visible to false. The designer starts the box hidden.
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
        /// Replaces the recovery port list with the given names. Off the UI thread the clear and
        /// the add are two separate Invoke calls. Either way the previous selection is lost, so a
        /// port must be chosen again after each call.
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
        /// Keeps only the enum values whose numeric value lies between BaudRate115200 and
        /// BaudRate460800, both included. The list holds boxed ints so their text matches the
        /// ToString("D") strings used when selecting defaults.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            var baudrates = ((CommunicationManager.BaudRate[])Enum.GetValues(typeof(CommunicationManager.BaudRate)))
                                .Select(b => (int)b)
                                .Where(b => b <= (int)ImageBurnTool.Classes.CommunicationManager.BaudRate.BaudRate460800 && b >= (int)ImageBurnTool.Classes.CommunicationManager.BaudRate.BaudRate115200)
                                .Cast<object>()
                                .ToArray();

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
        /// Selects the BaudRate115200 entry by its decimal text. It must run after
        /// SetRecoveryBaudrates; against an empty list FindStringExact gives -1 and nothing is
        /// selected.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            var defaultBaudRateName = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");

            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRateName);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRateName);
            }
        }

        /// <summary>
        /// Puts the layout's file fields back to their defaults through ResetFields and then
        /// reassigns each text box's BackColor.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (this.InvokeRequired)
            {
                // ResetFields does its own marshalling, so it is called directly here even off the
                // UI thread.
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

                this.Invoke((MethodInvoker)delegate
                {
                    SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor;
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
                ROMPublicKey_textBox.BackColor = ROMPublicKey_textBox.BackColor;
                SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor;
                ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
                ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
                ApplyAdditionalLayoutValues();
            }
        }

        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Reads u-boot.bin from the images directory as text and looks at the 256 characters that
        /// follow "mtdparts=alt12xx_sflash:". If "modem_fw" does not appear among them, the Modem
        /// FW 1 check box and text box are disabled. A missing file or marker changes nothing.
        /// Fewer than 256 characters after the marker makes Substring throw, and the catch then
        /// also leaves the controls as they were.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                var uBootImage = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (System.IO.File.Exists(uBootImage))
                {
                    var text = System.IO.File.ReadAllText(uBootImage);
                    var index = text.IndexOf("mtdparts=alt12xx_sflash:");
                    if (index != -1)
                    {
                        text = text.Substring(index);
                        text = text.Substring(0, 256);
                        index = text.IndexOf("modem_fw");
                        if (index == -1)
                        {
                            FWOnly_checkBox.Enabled = false;
                            FWOnly_textBox.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Returns the largest width in pixels, not in characters, that any of the names takes when
        /// drawn in the combo's font, as measured by TextRenderer. For example, names measuring 80
        /// and 120 pixels give 120, and an empty array gives 0.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            int maxCharacterLength = 0;
            int currentCharacterLength = 0;

            for(int i=0; i< DTBFilesNames.Length;i++)
            {
                currentCharacterLength = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (currentCharacterLength > maxCharacterLength)
                {
                    maxCharacterLength = currentCharacterLength;
                }
            }

            return maxCharacterLength;
        }

        /// <summary>
        /// Fields that have a shipped image get the "Using Default Image" marker. The PUK1, PUK2
        /// and SFOTA key fields get an empty string, because they have no default and the verify
        /// and image-building code treats empty as "no file given". Off the UI thread each
        /// assignment is its own Invoke call.
        /// </summary>
        public override void ResetFields()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    ConfigurationRecords_TextBox.Text = ("Using Default Image");
                });

                this.Invoke((MethodInvoker)delegate
                {
                    PMP_textBox.Text = ("Using Default Image");
                });

                this.Invoke((MethodInvoker)delegate
                {
                    ApplicationFW_textbox.Text = ("Using Default Image");
                });

                this.Invoke((MethodInvoker)delegate
                {
                    FWOnly_textBox.Text = ("Using Default Image");
                });

                this.Invoke((MethodInvoker)delegate
                {
                    FW2Only_textBox.Text = ("Using Default Image");
                });

                this.Invoke((MethodInvoker)delegate
                {
                    IoPar_textBox.Text = ("Using Default Image");
                });

                this.Invoke((MethodInvoker)delegate
                {
                    ModemSystemHeader_textBox.Text = ("Using Default Image");
                });

                this.Invoke((MethodInvoker)delegate
                {
                    ROMPublicKey_textBox.Text = (string.Empty);
                });

                this.Invoke((MethodInvoker)delegate
                {
                    ModemPublicKey_textBox.Text = (string.Empty);
                });

                this.Invoke((MethodInvoker)delegate
                {
                    SfpPublicKey_textBox.Text = (string.Empty);
                });

                this.Invoke((MethodInvoker)delegate
                {
                    ConfigurationFS_textBox.Text = ("Using Default Image");
                });
            }
            else
            {
                ConfigurationRecords_TextBox.Text = ("Using Default Image");
                PMP_textBox.Text = ("Using Default Image");
                ApplicationFW_textbox.Text = ("Using Default Image");
                FWOnly_textBox.Text = ("Using Default Image");
                FW2Only_textBox.Text = ("Using Default Image");
                IoPar_textBox.Text = ("Using Default Image");
                ModemSystemHeader_textBox.Text = ("Using Default Image");
                ROMPublicKey_textBox.Text = (string.Empty);
                SfpPublicKey_textBox.Text = (string.Empty);
                ModemPublicKey_textBox.Text = (string.Empty);
                ConfigurationFS_textBox.Text = ("Using Default Image");
            }
        }

        /// <summary>
        /// The delegate lets Invoke return the bool result to the worker thread.
        /// </summary>
        private delegate bool VerifyAnySelectionDelegate();
        /// <summary>
        /// Returns true if at least one image of either phase is ticked. The check runs on the UI
        /// thread whichever thread calls it.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                VerifyAnySelectionDelegate method = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                if ((bool)this.Invoke(method))
                {
                    return true;
                }

                return false;
            }

            return VerifyAnyFieldSelection();
        }

        /// <summary>
        /// Looks at the four first-phase boxes and returns at the first one ticked. Only when none
        /// is ticked does it fall through to the second-phase check.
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

        /// <summary>
        /// Covers only the second-phase and bank fields, without the first-phase boxes.
        /// </summary>
        public override bool VerifySelection()
        {
            return VerifySelectionMethod();
        }

        /// <summary>
        /// Returns true at the first of its ten boxes found ticked and false only when all ten are
        /// clear. The order of the checks does not change the result.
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

        private delegate bool VerifyImagesDelegate();
        /// <summary>
        /// Runs the file checks on the UI thread because they read control state and show message
        /// boxes.
        /// </summary>
        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                VerifyImagesDelegate method = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)this.Invoke(method);
            }

            return VerifyImagesMethod();
        }

        /// <summary>
        /// Checks each ticked field in turn and stops at the first problem, so the user sees one
        /// error at a time. A default marker passes without any file check. Any other text must
        /// name an existing file. For example, PMP ticked with a path that does not exist shows
        /// "Missing Image File", returns false, and leaves the later fields unchecked. Returns true
        /// when every ticked field passes.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (ConfigurationRecords_checkBox.Checked)
            {
                // Only the exact marker skips the check. An empty text box fails, because
                // File.Exists("") is false.
                if (!ConfigurationRecords_TextBox.Text.Equals(("Using Default Image")))
                {
                    if (!System.IO.File.Exists(ConfigurationRecords_TextBox.Text))
                    {
                        string s = ("Could not find the following image file: \n" + ConfigurationRecords_TextBox.Text);
                        MessageBox.Show(s, ("Missing Image File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            if (PMP_checkBox.Checked)
            {
                if (!PMP_textBox.Text.Equals(("Using Default Image")))
                {
                    if (!System.IO.File.Exists(PMP_textBox.Text))
                    {
                        string s = ("Could not find the following image file: \n" + PMP_textBox.Text);
                        MessageBox.Show(s, ("Missing Image File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            if (ApplicationFW_checkBox.Checked)
            {
                if (!ApplicationFW_textbox.Text.Equals(("Using Default Image")))
                {
                    if (!System.IO.File.Exists(ApplicationFW_textbox.Text))
                    {
                        string s = ("Could not find the following image file: \n" + ApplicationFW_textbox.Text);
                        MessageBox.Show(s, ("Missing Image File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            if (FWOnly_checkBox.Checked)
            {
                if (!FWOnly_textBox.Text.Equals(("Using Default Image")))
                {
                    if (!System.IO.File.Exists(FWOnly_textBox.Text))
                    {
                        string s = ("Could not find the following image file: \n" + FWOnly_textBox.Text);
                        MessageBox.Show(s, ("Missing Image File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            if (FW2Only_checkBox.Checked)
            {
                if (!FW2Only_textBox.Text.Equals(("Using Default Image")))
                {
                    if (!System.IO.File.Exists(FW2Only_textBox.Text))
                    {
                        string s = ("Could not find the following image file: \n" + FW2Only_textBox.Text);
                        MessageBox.Show(s, ("Missing Image File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            if (IoPar_checkBox.Checked)
            {
                if (!IoPar_textBox.Text.Equals(("Using Default Image")))
                {
                    if (!System.IO.File.Exists(IoPar_textBox.Text))
                    {
                        string s = ("Could not find the following image file: \n" + IoPar_textBox.Text);
                        MessageBox.Show(s, ("Missing Image File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            if (ModemSystemHeader_checkBox.Checked)
            {
                if (!ModemSystemHeader_textBox.Text.Equals(("Using Default Image")))
                {
                    if (!System.IO.File.Exists(ModemSystemHeader_textBox.Text))
                    {
                        string s = ("Could not find the following image file: \n" + ModemSystemHeader_textBox.Text);
                        MessageBox.Show(s, ("Missing Image File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // The key fields have no default image, so empty text is rejected outright with a
            // "required" message rather than being skipped.
            if (ROMPublicKey_checkBox.Checked)
            {
                if (!ROMPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!System.IO.File.Exists(ROMPublicKey_textBox.Text))
                    {
                        string s = "Could not find the following image file: \n" + ROMPublicKey_textBox.Text;
                        MessageBox.Show(s, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    var message = "A \'PUK1\' image is required!" + System.Environment.NewLine;
                    message += "Please specify one and try again." + System.Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Same rule as PUK1: ticking SFOTA Public Key requires a path to an existing file.
            if (SfpPublicKey_checkBox.Checked)
            {
                if (!SfpPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!System.IO.File.Exists(SfpPublicKey_textBox.Text))
                    {
                        string s = "Could not find the following image file: \n" + SfpPublicKey_textBox.Text;
                        MessageBox.Show(s, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    var message = "A \'SFOTA Public Key\' image is required!" + System.Environment.NewLine;
                    message += "Please specify one and try again." + System.Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Same rule for PUK2.
            if (ModemPublicKey_checkBox.Checked)
            {
                if (!ModemPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!System.IO.File.Exists(ModemPublicKey_textBox.Text))
                    {
                        string s = "Could not find the following image file: \n" + ModemPublicKey_textBox.Text;
                        MessageBox.Show(s, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    var message = "A \'PUK2\' image is required!" + System.Environment.NewLine;
                    message += "Please specify one and try again." + System.Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Configuration FS follows the marker rule of the image fields, not the empty-text
            // rule of the key fields.
            if (ConfigurationFS_checkBox.Checked)
            {
                if (!ConfigurationFS_textBox.Text.Equals(("Using Default Image")))
                {
                    if (!System.IO.File.Exists(ConfigurationFS_textBox.Text))
                    {
                        string s = ("Could not find the following image file: \n" + ConfigurationFS_textBox.Text);
                        MessageBox.Show(s, ("Missing Image File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the recovery port first and then the baud rate. Each failure shows its own
        /// warning, so at most one dialog appears per call.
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
        /// Off the UI thread only the Text read is marshalled; the warning dialog is shown on the
        /// calling thread.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            if (this.InvokeRequired)
            {
                var result = string.Empty;
                result = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    result = Ports_comboBox.Text;
                });

                if (result == String.Empty)
                {
                    string s = ("Missing recovery port." + "\n" + "Please select one from the dropdown list.");
                    MessageBox.Show(s, ("Missing Recovery Port"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (Ports_comboBox.Text == String.Empty)
                {
                    string s = ("Missing recovery port." + "\n" + "Please select one from the dropdown list.");
                    MessageBox.Show(s, ("Missing Recovery Port"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Same pattern as VerifyRecoveryPortField, for the recovery baud rate combo.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            if (this.InvokeRequired)
            {
                var result = string.Empty;
                result = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    result = RecoveryBaudRate_comboBox.Text;
                });

                if (result == String.Empty)
                {
                    string s = ("Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.");
                    MessageBox.Show(s, ("Missing Recovery's Baudrate"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == String.Empty)
                {
                    string s = ("Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.");
                    MessageBox.Show(s, ("Missing Recovery's Baudrate"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public delegate bool VerifyBurningUartFieldsDelegate();
        /// <summary>
        /// Marshals the UART check to the UI thread and returns its result.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate method = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)this.Invoke(method);
            }

            return VerifyBurningUartFieldsMethod();
        }

        public delegate bool VerifyBurningUsbFieldsDelegate();
        /// <summary>
        /// Marshals the USB check to the UI thread and returns its result.
        /// </summary>
        public override bool VerifyBurningUsbFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate method = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)this.Invoke(method);
            }

            return VerifyBurningUsbFieldsMethod();
        }
        /// <summary>
        /// Accepts "Default", or an integer from 0 to 256 inclusive. For example, "12" passes,
        /// while "300", "abc" and empty text each show an error and return false. A valid number
        /// with Set And Burn ticked sets SetAndBurn to true. This method does not clear the flag in
        /// any case.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            var message = string.Empty;

            if (!Serial_comboBox.Text.Equals(String.Empty))
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }

                var serialNumber = 0;
                var parsed = int.TryParse(Serial_comboBox.Text, out serialNumber);
                if (parsed && serialNumber >= 0 && serialNumber <= 256)
                {
                    if (SetAndBurn_checkBox.Checked)
                    {
                        SetAndBurn = true;
                    }

                    return true;
                }
                else
                {
                    message = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                    message += "Please enter a valid number or select the 'Default' option.";
                    MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                message = "The USB serial number is empty.\n";
                message += "Please enter a valid number (0-255) or select the 'Default' option.";
                MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Passes only when the COM, baud and flow-control combos all have text. Nothing here
        /// checks that the values make sense.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            var message = string.Empty;

            if (!UartCom_comboBox.Text.Equals(string.Empty) && !UartBaudRate_comboBox.Text.Equals(string.Empty) && !UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                return true;
            }
            else
            {
                message = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
                MessageBox.Show(message, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Takes the text after the first "COM" in the recovery combo and parses it as an integer,
        /// so "COM7" gives 7. Empty text, or text with no "COM", gives 0. Anything other than
        /// digits after "COM" makes int.Parse throw.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (this.InvokeRequired)
            {
                var portString = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    portString = Ports_comboBox.Text;
                });

                if (!portString.Equals(string.Empty))
                {
                    var startIndex = portString.IndexOf("COM");
                    if (startIndex != -1)
                    {
                        portString = portString.Substring(startIndex + "COM".Length);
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
                    var startIndex = portString.IndexOf("COM");
                    if (startIndex != -1)
                    {
                        portString = portString.Substring(startIndex + "COM".Length);
                        return int.Parse(portString);
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// Parses the recovery combo's text, such as "115200", as an integer and returns 0 when it
        /// is empty.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            if (this.InvokeRequired)
            {
                var recoveryBaudrateString = string.Empty;
                this.Invoke((MethodInvoker)delegate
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
        /// The delegate signature matches the ref method so that it can be passed to Invoke.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        /// <summary>
        /// Only Add is called on the list, so even through Invoke's argument array the caller's
        /// list instance receives the added paths.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate method = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(method, images);
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Appends script paths in a fixed order: system header, u-boot, partition map,
        /// configuration records. Each ticked item adds exactly one path. Paths returned by the Add
        /// helpers are temp files created for this burn.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            var imagePath = string.Empty;

            //Add system header
            if (SystemHeader_checkBox.Checked)
            {
                // Script 0 is the system-header script. Its three send lines are pointed at this
                // layout's normal, backup and D0 header files.
                imagePath = ApplicationSettings.scriptsForRicekrispiesC03[0].scriptPath;

                var systemHeaderPath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderImageName);
                var systemHeaderBackupPath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderBackupImageName);
                var systemHeaderD0Path = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderD0ImageName);
                imagePath = AddSystemHeaderUserImage(systemHeaderPath, systemHeaderBackupPath, systemHeaderD0Path, imagePath);

                images.Add(imagePath);

                //disable recovery board info
                RecoveryManager.UseRecoveryBoardInfo = false;
                // Including the system header also changes two static RecoveryManager settings,
                // which affects anything that reads them afterwards.
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            //Add u-boot.bin
            if (Uboot_checkBox.Checked)
            {
                // U-boot uses script 1 unchanged; this layout has no file override for it.
                imagePath = ApplicationSettings.scriptsForRicekrispiesC03[1].scriptPath;
                images.Add(imagePath);
            }

            //Add partition map
            if (FlexiblePartitionMap_checkBox.Checked)
            {
                // Starts from the default partition map and refines it from the radios. With the
                // NB2 radios hidden, the NB or NB_2G choice decides. With them shown: NB+NTN
                // without 2G gives partmap_ntn.bin, NB+NTN with 2G gives partmap_2g_ntn.bin, and
                // NB with 2G gives partmap_2g.bin. NB without 2G matches no branch and keeps
                // partmap.bin. NB_2G_radioButton keeps its Checked state even while hidden, and
                // these tests read it.
                imagePath = ApplicationSettings.scriptsForRicekrispiesC03[2].scriptPath;
                var partitionMapPath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);

                // Select PartitionMap according to UI settings
                if (NB2_radioButton.Visible == false) /* LTE-NB2 radio buttons don't exist, use the CATM selection */
                {
                    if (NB_radioButton.Checked)
                    {
                        partitionMapPath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
                    }
                    else if (NB_2G_radioButton.Checked)
                    {
                        partitionMapPath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                    }
                }
                else if (NB2_NTN_radioButton.Checked && (!NB_2G_radioButton.Checked)) /* LTE-NB2 NTN and GSM is not checked */
                {
                    partitionMapPath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtnImageName);
                }
                else if (NB2_NTN_radioButton.Checked && NB_2G_radioButton.Checked) /* LTE-NB2 NTN and GSM is checked */
                {
                    partitionMapPath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtn2gImageName);
                }
                else if (NB2_radioButton.Checked && NB_2G_radioButton.Checked) /* LTE-NB2 and GSM is checked*/
                {
                    partitionMapPath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                }

                // The script is rewritten even when the default name was kept, so a temp copy
                // naming the chosen map is created each time.
                imagePath = AddUserImage(partitionMapPath, imagePath);

                images.Add(imagePath);
            }

            //Add configuration records
            if (ConfigurationRecords_checkBox.Checked)
            {
                // Script 12 is rewritten to send the fixed configuration-record image from the
                // images directory.
                var configurationRecordsPath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsImageName);
                imagePath = AddUserImage(configurationRecordsPath, ApplicationSettings.scriptsForRicekrispiesC03[12].scriptPath);
                images.Add(imagePath);
            }
        }

        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        /// <summary>
        /// Marshalled the same way as the first phase; only the passed list instance is filled.
        /// </summary>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate method = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(method, images);
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// The bank comes from ImageBurnToolController.ActiveBank, so this layout's bank images are
        /// added only when that bank is Bank1.
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            //Bank Images
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }

        /// <summary>
        /// For each ticked field: the default marker uses the stock script, or a copy pointed at a
        /// radio-chosen default file. An existing custom file uses a rewritten temp copy of the
        /// same script. A custom path that does not exist adds nothing, since VerifyImagesMethod is
        /// where missing files are reported. Every field except Configuration FS sits inside the
        /// Bank1 test.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            var imagePath = string.Empty;

            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (PMP_checkBox.Checked)
                {
                    // PMP uses script 13 either as is or rewritten with the user's file.
                    if (PMP_textBox.Text.Equals(("Using Default Image")))
                    {
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath;
                        images.Add(imagePath);
                    }
                    else
                    {
                        if (File.Exists(PMP_textBox.Text))
                        {
                            imagePath = AddUserImage(PMP_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath);
                            images.Add(imagePath);
                        }
                    }
                }

                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals(("Using Default Image")))
                    {
                        // Application firmware uses script 3.
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath;
                        images.Add(imagePath);
                    }
                    else
                    {
                        if (File.Exists(ApplicationFW_textbox.Text))
                        {
                            imagePath = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath);
                            images.Add(imagePath);
                        }
                    }
                }

                // Modem FW 1 uses script 4. The firmware file is chosen from the NB radios only
                // while they are visible, which is when ue_lte_2g.fw exists. For example, NB_2G
                // ticked and visible gives ue_lte_2g.fw. Hidden radios leave DefaultFWImageName.
                if (FWOnly_checkBox.Checked)
                {
                    imagePath = ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath;

                    // Select Fw according to UI settings
                    var firmwarePath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);
                    if (NB_radioButton.Visible == true)
                    {
                        if (NB_radioButton.Checked)
                        {
                            firmwarePath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
                        }
                        else if (NB_2G_radioButton.Checked)
                        {
                            firmwarePath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName);
                        }
                    }

                    if (FWOnly_textBox.Text.Equals(("Using Default Image")))
                    {
                        imagePath = AddUserImage(firmwarePath, imagePath);
                        images.Add(imagePath);
                    }
                    else
                    {
                        if (File.Exists(FWOnly_textBox.Text))
                        {
                            imagePath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath);
                            images.Add(imagePath);
                        }
                    }
                }

                if (FW2Only_checkBox.Checked)
                {
                    // Modem FW 2 uses script 5 as is, unless the NB2 radios are shown and NB+NTN
                    // is ticked. In that case the script is rewritten to send ue_lte_ntn.fw2.
                    if (FW2Only_textBox.Text.Equals(("Using Default Image")))
                    {
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath;
                        if (NB2_radioButton.Visible)
                        {
                            if (NB2_NTN_radioButton.Checked)
                            {
                                imagePath = AddUserImage(System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName),
                                                                                ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                            }
                        }

                        images.Add(imagePath);
                    }
                    else
                    {
                        if (File.Exists(FW2Only_textBox.Text))
                        {
                            imagePath = AddUserImage(FW2Only_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                            images.Add(imagePath);
                        }
                    }
                }

                if (IoPar_checkBox.Checked)
                {
                    if (IoPar_textBox.Text.Equals(("Using Default Image")))
                    {
                        // IO Par uses script 19.
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath;
                        images.Add(imagePath);
                    }
                    else
                    {
                        if (File.Exists(IoPar_textBox.Text))
                        {
                            imagePath = AddUserImage(IoPar_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath);
                            images.Add(imagePath);
                        }
                    }
                }

                if (ModemSystemHeader_checkBox.Checked)
                {
                    // Modem system header uses script 20. The choice follows the partition-map
                    // rules, plus a check that the CATM radios are visible before they are read.
                    // For example, with the NB2 radios shown, NB2 ticked and NB_2G ticked, the
                    // result is system_header_modem_2g_alt1250.bin.
                    imagePath = ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath;

                    var modemSystemHeader = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);
                    // Select Modem System Header according to UI settings
                    if (NB2_radioButton.Visible == false) /* LTE-NB2 radio buttons don't exist, use the CATM selection */
                    {
                        if (NB_radioButton.Visible)
                        {
                            if (NB_radioButton.Checked)
                            {
                                modemSystemHeader = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
                            }
                            else if (NB_2G_radioButton.Checked)
                            {
                                modemSystemHeader = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                            }
                        }
                    }
                    else if (NB2_NTN_radioButton.Checked && (!NB_2G_radioButton.Checked)) /* LTE-NB2 NTN and GSM is not checked */
                    {
                        modemSystemHeader = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn);
                    }
                    else if (NB2_NTN_radioButton.Checked && (NB_2G_radioButton.Checked)) /* LTE-NB2 NTN and GSM is checked */
                    {
                        modemSystemHeader = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn2g);
                    }
                    else if (NB2_radioButton.Checked && (NB_2G_radioButton.Checked)) /* LTE-NB2 and GSM is checked */
                    {
                        modemSystemHeader = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                    }

                    if (ModemSystemHeader_textBox.Text.Equals(("Using Default Image")))
                    {
                        imagePath = AddUserImage(modemSystemHeader, imagePath);
                        images.Add(imagePath);
                    }
                    else
                    {
                        if (File.Exists(ModemSystemHeader_textBox.Text))
                        {
                            imagePath = AddUserImage(ModemSystemHeader_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath);
                            images.Add(imagePath);
                        }
                    }
                }

                if (ROMPublicKey_checkBox.Checked)
                {
                    // Unlike the verify step, an empty PUK1 field here adds the stock script 14.
                    if (ROMPublicKey_textBox.Text.Equals(string.Empty))
                    {
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[14].scriptPath;
                        images.Add(imagePath);
                    }
                    else
                    {
                        if (File.Exists(ROMPublicKey_textBox.Text))
                        {
                            imagePath = AddUserImage(ROMPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[14].scriptPath);
                            images.Add(imagePath);
                        }
                    }
                }

                if (SfpPublicKey_checkBox.Checked)
                {
                    // SFOTA key uses script 22 and has no stock fallback: it is added only when an
                    // existing file was given.
                    if (!SfpPublicKey_textBox.Text.Equals(string.Empty))
                    {
                        if (File.Exists(SfpPublicKey_textBox.Text))
                        {
                            imagePath = AddUserImage(SfpPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[22].scriptPath);
                            images.Add(imagePath);
                        }
                    }
                }

                if (ModemPublicKey_checkBox.Checked)
                {
                    // PUK2 uses script 15, with the same empty-field fallback as PUK1.
                    if (ModemPublicKey_textBox.Text.Equals(string.Empty))
                    {
                        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath;
                        images.Add(imagePath);
                    }
                    else
                    {
                        if (File.Exists(ModemPublicKey_textBox.Text))
                        {
                            imagePath = AddUserImage(ModemPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath);
                            images.Add(imagePath);
                        }
                    }
                }
            }

            // Configuration FS uses script 7 and sits outside the Bank1 test, so it is added
            // whatever bank is active.
            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals(("Using Default Image")))
                {
                    imagePath = ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath;
                    images.Add(imagePath);
                }
                else
                {
                    if (File.Exists(ConfigurationFS_textBox.Text))
                    {
                        imagePath = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath);
                        images.Add(imagePath);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the script into a new temp file. Every line containing "send" anywhere is
        /// replaced with "send " plus the new image path. For example, a script with "send
        /// ue_lte.fw" and "wait" becomes "send C:\imgs\x.fw" and "wait". Any number of send lines
        /// all end up naming the same file. The caller receives the temp path, and on error the
        /// temp file is deleted and the exception rethrown.
        /// </summary>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            var tempFile = Path.GetTempFileName();

            try
            {
                string fileText = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(tempFile, fileText);

                List<string> lines = new List<string>();

                // The matching lines are collected first and replaced only after the reader is
                // disposed, so ReplaceLineInFile does not rewrite the file while it is still open
                // for reading.
                using (StreamReader sr = new StreamReader(tempFile))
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

                for (int i = 0; i < lines.Count; i++)
                {
                    // The text is replaced by whole line, so any spacing or extra words on the
                    // original send line are dropped.
                    var newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempFile, lines[i], newLine);
                }
            }
            catch
            {
                File.Delete(tempFile);
                throw;
            }

            return tempFile;
        }
        /// <summary>
        /// Like AddUserImage, but it rewrites up to three kinds of send line, each with its own
        /// path, chosen by the placeholder name the line contains. The temp file belongs to the
        /// caller, and on failure it is deleted and the exception rethrown.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            var tempFile = Path.GetTempFileName();

            try
            {
                string fileText = System.IO.File.ReadAllText(scriptPath);
                System.IO.File.WriteAllText(tempFile, fileText);

                List<string> lines = new List<string>();

                using (StreamReader sr = new StreamReader(tempFile))
                {
                    string line = string.Empty;

                    while ((line = sr.ReadLine()) != null)
                    {
                        // The D0 placeholder is tested before the plain one because the plain
                        // placeholder is a prefix of it. A D0 line would otherwise be taken for
                        // the plain header.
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
                    // The same precedence applies when replacing: a line naming
                    // "sysHeader.bin.alt1250.dh0.bin" gets the D0 path and not the plain header
                    // path.
                    if (lines[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        var newLine = "send " + SystemHeaderD0ImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFile, lines[i], newLine);
                    }
                    else if (lines[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        var newLine = "send " + SystemHeaderBackupImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFile, lines[i], newLine);
                    }
                    else if (lines[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        var newLine = "send " + SystemHeaderImagePath;
                        ImageBurnToolController.ReplaceLineInFile(tempFile, lines[i], newLine);
                    }
                }
            }
            catch
            {
                File.Delete(tempFile);
                throw;
            }

            return tempFile;
        }

        /// <summary>
        /// True when any of the four first-phase boxes is ticked. Off the UI thread each box is
        /// read with its own Invoke, and the values are combined afterwards.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            if (this.InvokeRequired)
            {
                var sysHeaderChecked = false;
                var ubootChecked = false;
                var flexiblePartitionMapChecked = false;
                var configurationRecordsChecked = false;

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

                return false;
            }

            //If the fields are not checked we don't need the relative image
            if (SystemHeader_checkBox.Checked || Uboot_checkBox.Checked || FlexiblePartitionMap_checkBox.Checked || ConfigurationRecords_checkBox.Checked)
            {
                return true;
            }

            return false;
        }
        #endregion
        /// <summary>
        /// Invoke is used unconditionally. On the UI thread Control.Invoke runs the delegate
        /// directly, so this works from either thread once the handle exists.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {

            var dtbName = string.Empty;
            var text = string.Empty;
            this.Invoke((MethodInvoker)delegate
            {
                text = comboBox.Text; //Thread issue
            });

            dtbName = text;
            return dtbName;
        }
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        /// <summary>
        /// Ticks or clears U-Boot and System Header on the UI thread. Their linked handlers carry
        /// the same value to the partition map, configuration records and IO Par boxes.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate method = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(method, RecoveryMode);
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        /// <summary>
        /// Example: RecoveryMode true sets U-Boot, whose handler ticks the partition map,
        /// configuration records, IO Par and system header. The later System Header assignment is
        /// then already true and raises no event.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Fills the COM list, the baud list with every enum value as a boxed int, and the
        /// flow-control list with the enum names. The flow-control names are added without clearing
        /// first, so a second call would list each name twice.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();
            var baudRates = ((CommunicationManager.BaudRate[])Enum.GetValues(typeof(CommunicationManager.BaudRate)))
                                .Select(b => (int)b)
                                .Cast<object>()
                                .ToArray();
            UartBaudRate_comboBox.Items.AddRange(baudRates.ToArray());

            SetUartTypeNames();

            var items = Enum.GetNames(typeof(CommunicationManager.FlowControl))
                               .ToArray();
            object[] flowControls = (object[])items;
            UartFlowControl_comboBox.Items.AddRange(flowControls.ToArray());
        }

        /// <summary>
        /// Clears and reloads the UART COM list from the system's current port names. Any previous
        /// selection is lost.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> coms = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref coms);
            UartCom_comboBox.Items.AddRange(coms.ToArray());
        }

        /// <summary>
        /// Returns the port's name as shown in the combo, for example "COM3", and not a parsed
        /// number.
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

            return UartCom_comboBox.Text;
        }

        public override string GetActiveUart()
        {
            return String.Empty;
        }

        /// <summary>
        /// Off the UI thread empty text yields 0. On the UI thread the text is parsed directly, so
        /// empty text makes int.Parse throw.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke(new Func<int>(() =>
                {
                    return (UartBaudRate_comboBox.Text != String.Empty) ? int.Parse(UartBaudRate_comboBox.Text) : 0;
                }));
            }

            return int.Parse(UartBaudRate_comboBox.Text);
        }

        /// <summary>
        /// Returns the flow-control enum name shown in the combo, or an empty string when none is
        /// selected.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() =>
                {
                    return (UartFlowControl_comboBox.Text != String.Empty) ? UartFlowControl_comboBox.Text : String.Empty;
                }));
            }

            return UartFlowControl_comboBox.Text;
        }
    
        public int GetUartTypeNumber()
        {
            return 0;
        }

        /// <summary>
        /// "Default" or empty text gives "0000000". A number is padded to seven digits, so "42"
        /// gives "0000042". Non-numeric text also gives "0000000", because TryParse leaves the
        /// number at 0.
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() =>
                {
                    if (!Serial_comboBox.Text.Equals(String.Empty))
                    {
                        if (Serial_comboBox.Text.Equals("Default"))
                        {
                            return ("0000000");
                        }
                        else
                        {
                            var number = 0;
                            var parsed = int.TryParse(Serial_comboBox.Text, out number);
                            return number.ToString("D7");
                        }
                    }

                    return ("0000000");
                }));
            }

            if (!Serial_comboBox.Text.Equals(String.Empty))
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return ("0000000");
                }
                else
                {
                    var number = 0;
                    var parsed = int.TryParse(Serial_comboBox.Text, out number);
                    if (parsed)
                    {
                        return number.ToString("D7");
                    }
                }
            }

            return ("0000000");
        }

        /// <summary>
        /// Reports the transport radio on the UI thread. This is the only transport query in this
        /// layout that overrides the base class.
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

            return UART_radioButton.Checked;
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

            return USB_radioButton.Checked;
        }

        /// <summary>
        /// The order matters: the port names and the baud list must be in place before
        /// SetDefaultRecoveryBaudrate selects 115200 and before the probe tries to select its found
        /// port in Ports_comboBox. The probe call returns at its first await, so this method does
        /// not wait for probing.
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
        /// Rebuilds the UART COM list only; the recovery port list is not refreshed here.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {
        }

        #region set and burn
        /// <summary>
        /// Unticking raises SetAndBurn_checkBox_CheckedChanged, which keeps the SetAndBurn property
        /// in step.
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
                return (bool)this.Invoke(new Func<bool>(() =>
                {
                    return SetAndBurn_checkBox.Checked;
                }));
            }

            return SetAndBurn_checkBox.Checked;
        }
        #endregion

        /// <summary>
        /// Enables or disables each direct child of Settings_groupBox, which covers nested controls
        /// through their containers. It then updates the cursor from the stored flag. Off the UI
        /// thread each child is changed with its own Invoke. For example, passing true locks the
        /// whole panel and shows the AppStarting cursor, and passing false re-enables every direct
        /// child.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            this.burningProcessInProgress = burningInProgress;

            foreach (Control ctrl in Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        ctrl.Enabled = !burningInProgress;
                    });
                }
                else
                {
                    ctrl.Enabled = !burningInProgress;
                }
            }

            //Change layout cursor
            SetLayoutCursor();
        }

        /// <summary>
        /// Check and radio states are stored as "True" or "False" through bool.ToString and read
        /// back with bool.Parse in SetLayoutValues. Paths and combo choices are stored as their
        /// display text.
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
        }

        /// <summary>
        /// Acts only when BZ becomes ticked. It asks the layout manager for the D0 BZ layout, in
        /// its advanced or default form to match MainForm.AdvancedMode, and then re-ticks TG so
        /// this layout keeps its own product. Re-ticking TG clears BZ, which raises this handler
        /// again with BZ unticked, and that call does nothing.
        /// </summary>
        private void UpdateLayout(bool userSelection = true)
        {
            if (BZ_radioButton.Checked)
            {
                if (MainForm.AdvancedMode)
                {
                    if (D0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate.Invoke(layoutManager.GetAdvancedRicekrispiesC03D0BZLayout());
                    }
                }
                else
                {
                    if (D0_radioButton.Checked)
                    {
                        layoutManager.updateVersionDelegate.Invoke(layoutManager.GetDefaultRicekrispiesC03D0BZLayout());
                    }
                }

                TG_radioButton.Checked = true;
            }
        }

        /// <summary>
        /// Shows or hides the PUK1 and PUK2 rows; the SFOTA key row is not touched. Those rows sit
        /// at y 161 and 192 in a panel 158 pixels high, so when they are shown the panel scrolls to
        /// its bottom to bring them into view.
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
                PhaseTwo_panel.VerticalScroll.Value = this.PhaseTwo_panel.VerticalScroll.Maximum;
                PhaseTwo_panel.PerformLayout();
            }

            this.Update();
        }

        /// <summary>
        /// Returns the static system-header file name, which any outside assignment to
        /// SystemHeaderImageName changes for every instance.
        /// </summary>
        internal override string GetSystemheaderFileName()
        {
            return SystemHeaderImageName;
        }

        internal override bool IsSystemHeaderSelected()
        {
            return SystemHeader_checkBox.Checked;
        }

        /// <summary>
        /// Shows the CATM and CATM+2G radios only when ue_lte_2g.fw exists, and the NB and NB+NTN
        /// radios only when ue_lte_ntn.fw2 exists, both in the images directory. The image-building
        /// code reads this visibility to decide which file names to use.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_D0_TG_Load(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName)))
            {
                NB_radioButton.Visible = true;
                NB_2G_radioButton.Visible = true;
            }
            else
            {
                NB_radioButton.Visible = false;
                NB_2G_radioButton.Visible = false;
            }

            if (System.IO.File.Exists(System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName)))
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
        /// This handler and the next three keep system header, u-boot, partition map and
        /// configuration records in step, and push the same value onto IO Par. CheckedChanged fires
        /// only when a value actually changes, so the chain of handlers stops once all boxes agree.
        /// IO Par has no handler, so changing it alone leaves the others unchanged.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var uboot = Uboot_checkBox;
            var iopar = IoPar_checkBox;
            // The chained assignment runs right to left: configuration records is set first, then
            // the partition map; each can raise its own handler.
            FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked = SystemHeader_checkBox.Checked;
            iopar.Checked = uboot.Checked = FlexiblePartitionMap_checkBox.Checked;
        }

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var sysheader = SystemHeader_checkBox;
            var iopar = IoPar_checkBox;
            FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked = Uboot_checkBox.Checked;
            iopar.Checked = sysheader.Checked = FlexiblePartitionMap_checkBox.Checked;
        }

        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var sysheader = SystemHeader_checkBox;
            var iopar = IoPar_checkBox;
            Uboot_checkBox.Checked = ConfigurationRecords_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked;
            iopar.Checked = sysheader.Checked = Uboot_checkBox.Checked;
        }

        private void ConfigurationRecords_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var sysheader = SystemHeader_checkBox;
            var iopar = IoPar_checkBox;
            Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked;
            iopar.Checked = sysheader.Checked = Uboot_checkBox.Checked;
        }

        /// <summary>
        /// Ticking Configuration FS starts a background backup of the BSP files and shows a warning
        /// while the backup runs. Loading a profile with this field ticked goes through here too.
        /// </summary>
        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked)
            {
                new Thread(() => { MainForm.BackupBSPFiles(false); }).Start();

                var text = "This will overwrite the BSP files!";
                MessageBox.Show(text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The hover handlers below all show the hovered box's path through SetTextBoxTooltip.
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
        /// The Set And Burn box has a blank designer tooltip; this handler shows the explanatory
        /// text at hover time instead.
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
        /// Draws one item of the recovery port combo and, for the highlighted item, shows its port
        /// description as a tooltip at the item's lower-right corner. An index below 0 means there
        /// is no item to draw, so the method returns early.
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

            //Only when the e.State is Selected will the ToolTip be displayed
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                var portsDesc = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(portsDesc, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Removes the description tooltip left by the item drawing once the list closes.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// A "Default" serial cannot be used with Set And Burn, so ticking the box is undone at
        /// once. That second change raises this handler again, which sets the box false once more;
        /// since the value is unchanged, no further event fires. With a numeric serial the box's
        /// state is copied into SetAndBurn.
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
        /// Selecting "Default" from the list forces Set And Burn off. Typed text raises no
        /// SelectedIndexChanged, so it has no effect here.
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
        /// Hovering over the panel reapplies the cursor that matches the burning state.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        /// <summary>
        /// Applies a saved profile. bool.Parse throws on any text other than "True" or "False" (in
        /// any letter case), and FindStringExact gives -1, meaning no selection, for values no
        /// longer in a list. The linked boxes react as each line runs. For example, saved
        /// Uboot=True and SystemHeader=False ends with all four linked boxes, and IO Par, cleared
        /// after the second line, until the later lines set them again.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            Uboot_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Uboot);
            SystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            FlexiblePartitionMap_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);

            ConfigurationRecords_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationRecords);
            ConfigurationRecords_TextBox.Text = (selectedProfile.LayoutUserSettings.ConfigurationRecordsImage);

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

            // IO Par has no handler of its own, so its saved value sticks unless a later
            // linked-box assignment overwrites it.
            IoPar_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.IoPar);
            IoPar_textBox.Text = selectedProfile.LayoutUserSettings.IoParImage;

            ModemSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemSystemHeader);
            ModemSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.ModemSystemHeaderImage;

            ConfigurationFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;

            // Each assignment that changes a radio raises ToggleBurningOptions. When UART is
            // ticked, that rebuilds the COM list before the COM selection below is looked up.
            USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);

            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
        }

        /// <summary>
        /// Wired only to E0. When E0 is ticked, the manager is asked for the E0 layout that matches
        /// the current product and mode, and D0 is then re-ticked so this layout keeps its own
        /// chip. Re-ticking D0 clears E0, which raises this handler again; that call finds E0
        /// unticked and only sets D0, which is already ticked.
        /// </summary>
        private void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (E0_radioButton.Checked)
            {
                if (TG_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode)
                    {
                        layoutManager.updateVersionDelegate.Invoke(layoutManager.GetAdvancedRicekrispiesC03E0TGLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate.Invoke(layoutManager.GetDefaultRicekrispiesC03E0TGLayout());
                    }
                }
                else if (BZ_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode)
                    {
                        layoutManager.updateVersionDelegate.Invoke(layoutManager.GetAdvancedRicekrispiesC03E0BZLayout());
                    }
                    else
                    {
                        layoutManager.updateVersionDelegate.Invoke(layoutManager.GetDefaultRicekrispiesC03E0BZLayout());
                    }
                }
            }

            D0_radioButton.Checked = true;
        }

        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// Any exception from the dialog or the text assignment is swallowed, leaving the field as
        /// it was. The same holds for the other browse buttons below.
        /// </summary>
        private void ROMPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ROMPublicKey_textBox);
            }
            catch (Exception ex)
            { }
        }

        private void SfpPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(SfpPublicKey_textBox);
            }
            catch (Exception ex)
            { }
        }

        private void ModemPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ModemPublicKey_textBox);
            }
            catch (Exception ex)
            { }
        }

        private void IoPar_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(IoPar_textBox);
            }
            catch (Exception ex)
            { }
        }

        private void ModemSystemHeader_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ModemSystemHeader_textBox);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Passes the refresh to the main form rather than rebuilding the lists itself.
        /// </summary>
        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        /// <summary>
        /// Repeats the Load checks each time visibility changes, so image files added after the
        /// layout was first shown are picked up.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_D0_TG_VisibleChanged(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName)))
            {
                NB_radioButton.Visible = true;
                NB_2G_radioButton.Visible = true;
            }
            else
            {
                NB_radioButton.Visible = false;
                NB_2G_radioButton.Visible = false;
            }

            if (System.IO.File.Exists(System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName)))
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
        /// Runs on every repaint. The probe it calls returns early once a COM port is selected, so
        /// probing happens only while the UART COM combo is empty.
        /// </summary>
        private void DefaultBurningLayout_Ricekrispies_C_03_D0_TG_Paint(object sender, PaintEventArgs e)
        {
            if (String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", System.StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        private delegate void SetFontColorsDelegate(Color color);
        /// <summary>
        /// Marshals the recolouring to the UI thread.
        /// </summary>
        public override void SetFontColors(System.Drawing.Color color)
        {
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate method = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(method, color);
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// One chained assignment gives every listed label, check box, radio button, button and
        /// group box the same colour. Text boxes and combo boxes are not in the list and keep their
        /// own colours.
        /// </summary>
        private void SetFontColorsMethod(System.Drawing.Color color)
        {
            SystemHeader_checkBox.ForeColor =
            Uboot_checkBox.ForeColor =
            FlexiblePartitionMap_checkBox.ForeColor =
            ConfigurationRecords_checkBox.ForeColor =
            PMP_checkBox.ForeColor =
            GroupBank1_groupBox.ForeColor =
            ApplicationFW_checkBox.ForeColor =
            FWOnly_checkBox.ForeColor =
            FW2Only_checkBox.ForeColor =
            IoPar_checkBox.ForeColor =
            IoPar_button.ForeColor =
            ModemSystemHeader_checkBox.ForeColor =
            ModemSystemHeader_button.ForeColor =
            ROMPublicKey_checkBox.ForeColor =
            ModemPublicKey_checkBox.ForeColor =
            SfpPublicKey_checkBox.ForeColor =
            ConfigurationFS_checkBox.ForeColor =
            Recovery_groupBox.ForeColor =
            RecoveryPort_label.ForeColor =
            RecoveryBaudRate_label.ForeColor =
            ChipType_groupBox.ForeColor =
            ProductType_groupBox.ForeColor =
            D0_radioButton.ForeColor =
            E0_radioButton.ForeColor =
            TG_radioButton.ForeColor =
            BZ_radioButton.ForeColor =
            BurningOptions_groupBox.ForeColor =
            USB_groupBox.ForeColor =
            USB_radioButton.ForeColor =
            SerialNumber_label.ForeColor =
            SetAndBurn_checkBox.ForeColor =
            UART_groupBox.ForeColor =
            UART_radioButton.ForeColor =
            UartCom_label.ForeColor =
            UartBaudRate_label.ForeColor =
            UartFlowControl_label.ForeColor = color;
        }

        /// <summary>
        /// Uses AppStarting while a burn is in progress and Default otherwise, on the UI thread.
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

        /// <summary>
        /// Only file drops are accepted; any other dragged data shows the no-drop effect.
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
        /// Accepts exactly one dropped path and writes it into the target box. When the path's
        /// attributes equal Directory a warning is shown instead, and two or more paths show the
        /// multi-file warning.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length == 1)
                {
                    FileAttributes fileAttr = File.GetAttributes(files[0]);

                    if (fileAttr != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        var result = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(result, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    var result = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(result, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// These handlers pass the dropped-on text box and the drag events to the shared helpers.
        /// </summary>
        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox target = sender as TextBox;
            SetDragDrop(e, target);
        }

        private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox target = sender as TextBox;
            SetDragDrop(e, target);
        }

        private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox target = sender as TextBox;
            SetDragDrop(e, target);
        }

        private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        /// <summary>
        /// Switching transport changes both radios, so ToggleBurningOptions runs once for each; the
        /// second call sees the final state.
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
        /// Same owner-draw and description tooltip as the recovery port combo, here for the UART
        /// COM list.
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

            //Only when the e.State is Selected will the ToolTip be displayed
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                var portsDesc = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(portsDesc, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the port description once the UART COM list closes.
        /// </summary>
        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(UartCom_comboBox);
        }
    }
}
