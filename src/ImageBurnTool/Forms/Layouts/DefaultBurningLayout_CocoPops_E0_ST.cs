/*
 * Provides a WinForms user control for choosing which flash images to burn, whether to burn over
 * USB or UART, and which recovery port and baud rate to use, then hands that choice to callers as
 * lists of burn script paths. Callers reach it through BaseLayout overrides, and most public
 * accessors check InvokeRequired and marshal control reads and writes onto the UI thread, often
 * through the private delegate types declared at the end of the class. Image gathering has two
 * phases: GetImagesForFirstPhase collects the system header, boot, partition map and config record
 * scripts, and GetImagesForSecondPhase collects the bank images for the active bank. When an image
 * text box holds a user path instead of the "Using Default Image" placeholder, AddUserImage copies
 * the stock script to a temp file and rewrites its send lines to that path. A background probe
 * opens each listed serial port in turn and preselects the first one whose reply passes
 * IsDesignatedPort.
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
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Layout for the ST product type. Choosing TG, BZ or SB makes UpdateLayout swap in a different
    /// layout through the LayoutManager, so this instance only ever handles ST.
    /// </summary>
    public class DefaultBurningLayout_CocoPops_E0_ST : BaseLayout
    {
        #region Public Properties
        /// <summary>
        /// Set to true from the Set And Burn check box handler and by VerifyBurningUsbFieldsMethod
        /// when a numeric serial passes validation. SetUsbFields resets it to false.
        /// </summary>
        public bool SetAndBurn { get; set; }
        /// <summary>
        /// Starts as false in SetUsbFields alongside SetAndBurn.
        /// </summary>
        public bool SerialNumberWasSet { get; set; }

        #endregion

        #region Private Properties And Fields

        /// <summary>
        /// Holds the last value passed to ApplyControlsChangesWhileBurning. SetLayoutCursor reads
        /// it to choose between the busy and the default cursor.
        /// </summary>
        private bool burningProcessInProgress = false;

        /// <summary>
        /// Supplied by the constructor. UpdateLayout uses it to fetch and install another product
        /// layout, and the refresh-ports click reaches the main form through it.
        /// </summary>
        private ImageBurnTool.Classes.LayoutManager layoutManager;

        /// <summary>
        /// The names below are the text searched for inside the stock system header script.
        /// AddSystemHeaderUserImage replaces every line that contains one of them with a send line
        /// for the matching image path.
        /// </summary>
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1255";
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1255";
        /// <summary>
        /// This name contains DefaultSystemHeaderImageName as its leading part, so a line holding
        /// it also matches the shorter name. The replace loop therefore tests it before the main
        /// name.
        /// </summary>
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1255.dh0.bin";
        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";

        #endregion

        #region Constants

        #region Image Names

        /// <summary>
        /// Public static, settable file names for images under ApplicationSettings.ImagesDirectory
        /// that take the place of the script defaults. Because they are static, a change made
        /// through one instance applies to every instance of this layout.
        /// </summary>
        static public string SystemHeaderImageName { get; set; } = "system_header_alt1255_ST.bin";
        static public string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1255_ST.bin";
        static public string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1255_ST.bin";
        static public string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1255_ST.bin";
        static public string SystemHeaderRecoveryALT1255 { get; set; } = "system_header_recovery_alt1255.bin";

        /// <summary>
        /// The partition map, modem firmware and modem system header each have a default name, an
        /// NB name and an NB+2G name. NB_radioButton and NB_2G_radioButton pick between them. As
        /// initialized here, the default and NB names are the same.
        /// </summary>
        static public string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
        static public string PartitionMapNbImageName { get; set; } = "partmap.bin";
        static public string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";

        static public string DefaultFWImageName { get; set; } = "ue_lte.fw";
        static public string FwNbImageName { get; set; } = "ue_lte.fw";
        static public string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";

        static public string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1255.bin";
        static public string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1255.bin";
        static public string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1255.bin";
        #endregion

        #endregion

        /// <summary>
        /// The manager is stored first. AdditionalInitialization works on the controls built by
        /// InitializeComponent, so it has to run after that call.
        /// </summary>
        public DefaultBurningLayout_CocoPops_E0_ST(ImageBurnTool.Classes.LayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// Fills the combo boxes before selecting UART, so the COM list is ready when the transport
        /// toggles. The default baud rate and flow control are applied last, because
        /// FindStringExact can only match items that already exist.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningOptionsFields();
            // Checking UART raises UART_radioButton_CheckedChanged, which already calls
            // ToggleBurningOptions. The next line calls it again directly.
            UART_radioButton.Checked = true;
            ToggleBurningOptions();
            SetDefaultValuesForBurning();
        }


        /// <summary>
        /// Enables the group box of the selected transport and disables the other transport's
        /// controls. The UART branch also rebuilds the COM list, so switching to UART shows the
        /// ports present at that moment.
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
                // The USB serial controls are also disabled one by one, in addition to disabling
                // their group box.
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

                // Rebuilding clears UartCom_comboBox, so any COM selection made earlier is lost
                // and auto-detection may pick a port again.
                PopulateComPortsCombobox();
            }

        }

        /// <summary>
        /// Fills the USB serial list and the UART COM, baud rate and flow control lists.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();

        }

        /// <summary>
        /// Does nothing in batch mode. Port probing runs on a thread-pool task so the UI thread
        /// does not wait on serial I/O, while the baud rate and flow control defaults are chosen
        /// here on the calling thread.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode)
            {
                return;
            }
            // Fire-and-forget: this method returns without waiting for the probe to finish.
            Task.Run(() => { SetDefaultComForBurning(); });
            // Casts the enum member to int and formats it with "D", which gives plain digits
            // without group separators. That matches the displayed text of the boxed int items
            // added by SetBurningUartFields.
            string BaudRate921600String = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            // FindStringExact returns -1 when nothing matches, and index -1 leaves the combo box
            // with no selection.
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(BaudRate921600String);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());
            // RecoveryBaudRate_comboBox is filled by SetRecoveryBaudrates. If the value is not in
            // that list yet, FindStringExact gives -1 and nothing is selected.
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(BaudRate921600String);
        }

        /// <summary>
        /// Auto-detects the burning port. It runs only when the AllowPortAutoDetection setting
        /// equals "true", compared without regard to case, and only while no COM is chosen. It then
        /// opens each listed port at 115200 baud and asks IsDesignatedPort whether the port replies
        /// as expected. The first match is selected in both the UART and the recovery combo boxes.
        /// Because it is async void, callers such as the Paint handler cannot await it, and
        /// exceptions inside the task are caught and dropped.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            if (!string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // An existing selection takes priority. This also keeps repeated Paint events from
            // probing again once a port is set.
            if (!(UartCom_comboBox.Text.Equals(string.Empty)))
            {
                return;
            }

            await Task.Run(async () =>
            {
                bool portFound = false;
                try
                {
                    // Checked again inside the task because the Paint handler and
                    // SetRecoveryDefaultValues reach this method without testing batch mode
                    // themselves.
                    if (Program.BatchMode)
                    {
                        return;
                    }

                    List<string> commNames = new List<string>();
                    // Fills commNames by reference with the available port names.
                    var ret = CommunicationManager.GetCommunicationPortsNames(ref commNames);
                    if (commNames.Count > 0)
                    {
                        foreach (var portName in commNames)
                        {
                            // Once a port has matched, the remaining names are skipped without
                            // being opened.
                            if (!portFound)
                            {
                                SerialPort serialPort = new SerialPort(portName);
                                // A 50 ms read timeout keeps each probe short when the device does
                                // not answer.
                                serialPort.ReadTimeout = 50;
                                // Probing always uses 115200 baud, whatever baud rate is chosen
                                // for burning.
                                serialPort.BaudRate = 115200;

                                var cts = new System.Threading.CancellationTokenSource();
                                var ct = cts.Token; // IMPORTANT!

                                // Task.Run checks the token only before the delegate starts. A
                                // canceled token keeps the task from running, but it does not
                                // interrupt an Open that has already begun.
                                cts.CancelAfter(200);
                                // Open runs on its own task. OpenComOnDifferentThread catches all
                                // failures, so a busy or missing port simply leaves IsOpen false
                                // and is skipped.
                                await Task.Run(() => OpenComOnDifferentThread(serialPort), ct);

                                // Short pause before IsOpen is read.
                                Thread.Sleep(20);
                                if (serialPort.IsOpen)
                                {
                                    var isDesignatedPort = IsDesignatedPort(serialPort);
                                    if (isDesignatedPort)
                                    {
                                        // This code normally runs on a thread-pool thread, so the
                                        // combo box selection is marshalled to the UI thread with
                                        // Invoke.
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke((MethodInvoker)delegate
                                            {
                                                UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                                // The same port name is selected in the recovery
                                                // list. FindStringExact gives -1 there if that list
                                                // does not contain the name, which clears the
                                                // recovery selection.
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

                                    // Each opened port is closed, whether it matched or not.
                                    // CloseSerialPort closes it on a new thread, so this loop
                                    // moves on without waiting.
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
        /// Takes an object parameter in the style of a thread-start callback. Any exception from
        /// Open, such as a port in use, is caught and shows only as IsOpen staying false. An
        /// argument that is not a SerialPort becomes null through the as-cast, and that failure is
        /// caught too.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                SerialPort _port = serialPort as SerialPort;
                _port.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts a new thread to close the port and returns at once. Errors from Close are
        /// ignored, so the caller cannot tell when, or whether, the port was released.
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
        /// Sends a line break and reads whatever has arrived 20 ms later. A reply containing
        /// "Boot&gt;" matches at once. A reply that looks like another prompt (":/&gt;", "&gt;",
        /// "#" or "Unknown command") gets a follow-up "chipinfo" command, and the port matches only
        /// if that answer contains "ALT". Any exception, including a write timeout, gives false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                // WriteLine appends SerialPort.NewLine to this text before sending it.
                serialPort.WriteLine("\r\n");

                Thread.Sleep(20);
                // ReadExisting returns only what is already buffered. A device that answers after
                // the 20 ms pause produces an empty read, and the port is rejected.
                var readData = serialPort.ReadExisting();
                // "Boot>" also contains ">", so it has to be tested before the general prompt
                // check to skip the chipinfo round trip.
                if (readData.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                else if (readData.IndexOf(":/>") != -1 || readData.IndexOf(">") != -1 || readData.IndexOf("#") != -1 || readData.IndexOf("Unknown command") != -1)
                {
                    var response = string.Empty;
                    // The trailing "\r" together with the NewLine that WriteLine appends ends the
                    // command.
                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    response = serialPort.ReadExisting();
                    // Any reply text containing "ALT" counts as a match; nothing else in the reply
                    // is checked.
                    if (response.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
            }

            return false;
        }

        /// <summary>
        /// Seeds the serial list with a single "Default" entry and selects it. The box uses the
        /// default editable drop-down style, so numbers are typed in. Selecting index 0 raises
        /// Serial_comboBox_SelectedIndexChanged, which clears the Set And Burn check box.
        /// </summary>
        private void SetUsbFields()
        {
            List<String> serialNumbers = new List<string>();

            serialNumbers.Add("Default");

            Serial_comboBox.Items.AddRange(serialNumbers.Cast<object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;

            // Both flags are reset to false on each call.
            SerialNumberWasSet = false;
            SetAndBurn = false;
        }

        private void SetUartFields()
        {
            SetBurningUartFields();
        }


        #region Set FW Images

        #region Open File Dialog
        private void SetOpenFileDialogSettings()
        {
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Shows the shared open-file dialog and writes the chosen full path into the given text
        /// box; Cancel leaves the box unchanged. The image boxes are read-only, so the dialog and
        /// drag-and-drop are the ways shown here to fill them.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();

            DialogResult result = Advanced_openFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                string filePath = Advanced_openFileDialog.FileName;

                try
                {
                    textBox.Text = filePath;
                }
                catch (Exception)
                {
                }

            }
        }
        #endregion

        #endregion

        #region Helpers

        /// <summary>
        /// Converts a control's location to form coordinates by adding the Location of each parent
        /// up to the first Form. Example: a box at (10, 20) inside a group at (5, 5) that sits
        /// directly on the form gives (15, 25). Client-area offsets such as group box borders are
        /// not added.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point loc = ctrl.Location;
            for (Control parent = ctrl.Parent;
                !(parent is Form);
                parent = parent.Parent)
            {
                loc.Offset(parent.Location.X,
                           parent.Location.Y);
            }

            return loc;
        }

        /// <summary>
        /// Shows a two-second tooltip with the box's full path, 120 pixels above the point from
        /// GetPositionInForm, unless the box still holds the placeholder. The sender must be a
        /// TextBox, or the cast throws.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            TextBox tb = (TextBox)sender;
            if (!string.Equals(tb.Text, "Using Default Image"))
            {
                Point t = GetPositionInForm(tb);
                Advanced_toolTip.Show(tb.Text, this, t.X, t.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Sets the tooltip to check box control.
        /// </summary>
        /// <param name="sender">The check box</param>
        /// <param name="tooltip">The text (tooltip) to be shown.</param>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            CheckBox cb = (CheckBox)sender;
            // Placed like SetTextBoxTooltip, but always shown, with text supplied by the caller.
            Point t = GetPositionInForm(cb);
            Advanced_toolTip.Show(tooltip, this, t.X, t.Y - 120, 2000);
        }

        #endregion Helpers


        /// <summary>
        /// Visibility is the inverse of the argument: true hides the recovery group and false shows
        /// it. The change is marshalled to the UI thread when needed.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (InvokeRequired)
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
                        this.Recovery_groupBox.Visible = true;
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
                    this.Recovery_groupBox.Visible = true;
                }
            }



        }

        /// <summary>
        /// Replaces the recovery port list. From a worker thread, the clear and the add are two
        /// separate Invoke calls, so the UI thread can briefly show an empty list between them.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (InvokeRequired)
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
        /// Builds the recovery list from the integer values of the BaudRate enum, keeping only
        /// values from 115200 to 460800 inclusive. The items are boxed ints, so the combo box
        /// displays their digits.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            object[] baudrates = Enum.GetValues(typeof(ImageBurnTool.Classes.CommunicationManager.BaudRate))
                 .Cast<ImageBurnTool.Classes.CommunicationManager.BaudRate>()
                 .Select(b => (int)b)
                 .Where(b => b <= 460800 &&
                             b >= 115200)
                 .Cast<object>()
                 .ToArray();

            if (InvokeRequired)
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
        /// Selects 115200 in the recovery list. FindStringExact compares the digits against the
        /// displayed text of the boxed int items from SetRecoveryBaudrates.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            string baudrate = ((int)ImageBurnTool.Classes.CommunicationManager.BaudRate.BaudRate115200).ToString("D");
            if (InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.SelectedIndex =
                        RecoveryBaudRate_comboBox.FindStringExact(baudrate);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudrate);
            }
        }

        /// <summary>
        /// ResetFields marshals its own updates, so it is called directly even on the worker-thread
        /// path. The remaining steps are run on the UI thread, and ApplyAdditionalLayoutValues
        /// follows them.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (InvokeRequired)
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
                ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
                ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;

                ApplyAdditionalLayoutValues();
            }
        }

        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Reads u-boot.bin from the images directory as text, finds the "mtdparts=alt12xx_sflash:"
        /// marker, and looks for "modem_fw" in the 256 characters starting at that marker. If it is
        /// absent, the Modem FW check box and text box are disabled. A missing file or marker
        /// leaves them unchanged. Any exception is caught, for example when fewer than 256
        /// characters follow the marker.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                string ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (System.IO.File.Exists(ubootPath))
                {
                    string fileData = System.IO.File.ReadAllText(ubootPath);
                    int index = fileData.IndexOf("mtdparts=alt12xx_sflash:");
                    if (index != -1)
                    {
                        fileData = fileData.Substring(index);
                        fileData = fileData.Substring(0, 256);
                        index = fileData.IndexOf("modem_fw");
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
        /// Returns the largest rendered width, in pixels, of the names in the combo box's font, not
        /// their character count. An empty array gives 0.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            int maxWidth = 0;
            int tempWidth = 0;
            for (int j = 0; j < DTBFilesNames.Length; j++)
            {
                tempWidth = TextRenderer.MeasureText(DTBFilesNames[j].ToString(),
                                                    combobox.Font).Width;
                if (tempWidth > maxWidth)
                {
                    maxWidth = tempWidth;
                }
            }

            return maxWidth;
        }

        /// <summary>
        /// Puts every image text box back to the "Using Default Image" placeholder, which the
        /// verify and gather methods read as "use the script's own image". The PUK2 box is emptied
        /// instead, because for it the empty string plays that role. From a worker thread, each box
        /// is set in its own Invoke call.
        /// </summary>
        public override void ResetFields()
        {
            if (InvokeRequired)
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
                    IoPar_textBox.Text = "Using Default Image";
                });


                this.Invoke((MethodInvoker)delegate
                {
                    ModemSystemHeader_textBox.Text= "Using Default Image";
                });


                this.Invoke((MethodInvoker)delegate
                {
                    ModemPublicKey_textBox.Text = string.Empty;
                });
                this.Invoke((MethodInvoker)delegate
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
                IoPar_textBox.Text = "Using Default Image";
                ModemSystemHeader_textBox.Text = "Using Default Image";
                ModemPublicKey_textBox.Text = string.Empty;
                ConfigurationFS_textBox.Text = "Using Default Image";
            }
        }

        public override bool VerifyAnySelection()
        {
            if (InvokeRequired)
            {
                // Invoke returns the delegate's bool boxed as an object, hence the cast.
                var ret = (bool)this.Invoke(new VerifyAnySelectionDelegate(VerifyAnyFieldSelection), new object[] { });
                if (ret == true)
                {
                    return ret;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return VerifyAnyFieldSelection();
            }
        }

        /// <summary>
        /// True when any first-phase box (System Header, U-Boot, Flexible Partition Map or Config
        /// Records) is checked. Otherwise it falls through to the second-phase checks in
        /// VerifySelection.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            // Verify whether SystemHeader_checkBox is checked
            if (SystemHeader_checkBox.Checked)
            {
                return true;
            }
            // Verify whether Uboot_checkBox is checked
            if (Uboot_checkBox.Checked)
            {
                return true;
            }
            // Verify whether FlexiblePartitionMap_checkBox is checked
            if (FlexiblePartitionMap_checkBox.Checked)
            {
                return true;
            }
            // Verify whether ConfigurationRecords_checkBox is checked
            if (ConfigurationRecords_checkBox.Checked)
            {
                return true;
            }
            return VerifySelection();
        }

        /// <summary>
        /// Reads the check boxes directly, without marshalling to the UI thread.
        /// </summary>
        public override bool VerifySelection()
        {
            return VerifySelectionMethod();
        }

        /// <summary>
        /// Returns true at the first checked box among the bank images, PUK2 and Configuration FS.
        /// It returns false only when none of them is checked.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            // Verify whether PMP_checkBox is checked
            if (PMP_checkBox.Checked)
            {
                return true;
            }
            // Verify whether ApplicationFW_checkBox is checked
            if (ApplicationFW_checkBox.Checked)
            {
                return true;
            }
            // Verify whether FWOnly_checkBox is checked
            if (FWOnly_checkBox.Checked)
            {
                return true;
            }
            // Verify whether IoPar_checkBox is checked
            if (IoPar_checkBox.Checked)
            {
                return true;
            }
            // Verify whether ModemSystemHeader_checkBox is checked
            if (ModemSystemHeader_checkBox.Checked)
            {
                return true;
            }
            // Verify whether ModemPublicKey_checkBox is checked
            if (ModemPublicKey_checkBox.Checked)
            {
                return true;
            }
            // Verify whether ConfigurationFS_checkBox is checked
            if (ConfigurationFS_checkBox.Checked)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs VerifyImagesMethod on the UI thread, so its error dialogs are owned by that thread.
        /// </summary>
        public override bool VerifyImages()
        {
            if (InvokeRequired)
            {
                var ret = (bool)this.Invoke(new VerifyImagesDelegate(VerifyImagesMethod), new object[] { });
                return ret;
            }
            else
            {
                return VerifyImagesMethod();
            }
        }

        /// <summary>
        /// Stops at the first checked image whose text box holds a path, rather than the
        /// placeholder, that does not exist on disk. It shows an error naming that path and returns
        /// false. Boxes left at the placeholder always pass. The checks run in a fixed order:
        /// config records, PMP, application FW, modem FW, IO par, modem header, PUK2, then
        /// Configuration FS.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (ConfigurationRecords_checkBox.Checked
                && !ConfigurationRecords_TextBox.Text.Equals("Using Default Image")
                && !System.IO.File.Exists(ConfigurationRecords_TextBox.Text))
            {
                string tempConfigurationRecords = "Could not find the following image file: \n" + ConfigurationRecords_TextBox.Text;
                MessageBox.Show(tempConfigurationRecords, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (PMP_checkBox.Checked
                        && !PMP_textBox.Text.Equals("Using Default Image")
                        && !System.IO.File.Exists(PMP_textBox.Text))
            {
                string tempPMP = "Could not find the following image file: \n" + PMP_textBox.Text;
                MessageBox.Show(tempPMP, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (ApplicationFW_checkBox.Checked
                        && !ApplicationFW_textbox.Text.Equals("Using Default Image")
                        && !System.IO.File.Exists(ApplicationFW_textbox.Text))
            {
                string tempFW = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
                MessageBox.Show(tempFW, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (FWOnly_checkBox.Checked
                        && !FWOnly_textBox.Text.Equals("Using Default Image")
                        && !System.IO.File.Exists(FWOnly_textBox.Text))
            {
                string tempFWOnly = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                MessageBox.Show(tempFWOnly, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (IoPar_checkBox.Checked
                        && !IoPar_textBox.Text.Equals("Using Default Image")
                        && !System.IO.File.Exists(IoPar_textBox.Text))
            {
                string iopar = "Could not find the following image file: \n" + IoPar_textBox.Text;
                MessageBox.Show(iopar, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (ModemSystemHeader_checkBox.Checked
                        && !ModemSystemHeader_textBox.Text.Equals("Using Default Image")
                        && !System.IO.File.Exists(ModemSystemHeader_textBox.Text))
            {
                string modemHeader = "Could not find the following image file: \n" + ModemSystemHeader_textBox.Text;
                MessageBox.Show(modemHeader, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // PUK2 has no placeholder text. Once checked, an empty box shows the "required"
            // message, and a non-empty path must exist.
            if (ModemPublicKey_checkBox.Checked)
            {
                if (!ModemPublicKey_textBox.Text.Equals(string.Empty))
                {
                    if (!System.IO.File.Exists(ModemPublicKey_textBox.Text))
                    {
                        string modemPublicKey = "Could not find the following image file: \n" + ModemPublicKey_textBox.Text;
                        MessageBox.Show(modemPublicKey, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {

                    string str = "A 'Modem Public Key' image is required!" + Environment.NewLine;
                    str = str + "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(str, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;

                }

            }
            if (ConfigurationFS_checkBox.Checked
                        && !ConfigurationFS_textBox.Text.Equals("Using Default Image")
                        && !System.IO.File.Exists(ConfigurationFS_textBox.Text))
            {
                string configurationFS = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
                MessageBox.Show(configurationFS, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The port is checked before the baud rate, so each call shows at most one warning.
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
        /// Reads the recovery port text, on the UI thread when called from elsewhere. Empty text
        /// shows a warning and returns false.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            string portString;
            if (InvokeRequired)
            {
                portString = string.Empty;
                portString = string.Empty;
                // The captured local is written inside the delegate. Invoke waits for the delegate
                // to finish, so the value is ready on the next line.
                this.Invoke((MethodInvoker)delegate
                {
                    portString = Ports_comboBox.Text;
                });
                if (portString == string.Empty)
                {
                    string ErrorMessage = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(ErrorMessage, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }


            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    string ErrorMessage = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(ErrorMessage, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same pattern as VerifyRecoveryPortField, applied to the recovery baud rate combo box.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            string baudrateString;
            if (InvokeRequired)
            {
                baudrateString = string.Empty;
                baudrateString = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    baudrateString = RecoveryBaudRate_comboBox.Text;
                });
                if (baudrateString == string.Empty)
                {
                    string ErrorMessage = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(ErrorMessage, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }


            }
            else
            {
                baudrateString = RecoveryBaudRate_comboBox.Text;
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string ErrorMessage = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(ErrorMessage, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Verify that all necessary Uart burning fields are filled properly.
        /// </summary>
        /// <returns></returns>
        public override bool VerifyBurningUartFields()
        {
            if (InvokeRequired)
            {
                var ret = (bool)this.Invoke(new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod), new object[] { });
                return ret;
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }

        /// <summary>
        /// Verify that all necessary Usb burning fields are filled properly.
        /// </summary>
        /// <returns></returns>
        public override bool VerifyBurningUsbFields()
        {
            if (InvokeRequired)
            {
                var ret = (bool)this.Invoke(new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod), new object[] { });
                return ret;
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// Accepts "Default" outright, or text that parses as an int from 0 to 256 inclusive. For
        /// example, "12" passes, while "300", "-1" and "abc" show the invalid-number error, and
        /// empty text shows the empty-field error. In the numeric case, a checked Set And Burn box
        /// also sets SetAndBurn to true; an unchecked box leaves the flag as it was.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            var errorMessage = string.Empty;
            if (!(Serial_comboBox.Text.Equals(string.Empty)))
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }
                int serialNumberInt = 0;

                bool result = int.TryParse(Serial_comboBox.Text, out serialNumberInt);

                if (result && serialNumberInt >= 0 && serialNumberInt <= 256)
                {
                    if (SetAndBurn_checkBox.Checked)
                    {
                        SetAndBurn = true;
                    }

                    return true;
                }
                errorMessage = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                errorMessage += "Please enter a valid number or select the 'Default' option.";

                MessageBox.Show(errorMessage, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            errorMessage = "The USB serial number is empty.\n";
            errorMessage += "Please enter a valid number (0-255) or select the 'Default' option.";
            MessageBox.Show(errorMessage, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// All three UART combo boxes must have text. Any empty one produces a single combined
        /// error.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            var errorMessage = string.Empty;
            if (!(UartCom_comboBox.Text.Equals(string.Empty))
                && !(UartBaudRate_comboBox.Text.Equals(string.Empty))
                 && !(UartFlowControl_comboBox.Text.Equals(string.Empty)))
            {
                return true;
            }
            errorMessage = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
            MessageBox.Show(errorMessage, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Parses the digits after the first "COM" in the recovery port text, so "COM7" gives 7.
        /// Empty text, or text without "COM", gives 0. If anything other than a number follows
        /// "COM", int.Parse throws to the caller.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            string portString;
            int comIndex;

            if (InvokeRequired)
            {
                portString = string.Empty;
                // Reads the text on the UI thread. Invoke blocks until the read is done, so
                // portString is set before it is parsed.
                this.Invoke((MethodInvoker)delegate
                {
                    portString = Ports_comboBox.Text;
                });
                if (!string.Equals(portString, string.Empty))
                {

                    comIndex = portString.IndexOf("COM");
                    if (comIndex != -1)
                    {
                        portString = portString.Substring(comIndex + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }
            else
            {
                portString = Ports_comboBox.Text;
                if (!string.Equals(portString, string.Empty))
                {
                    comIndex = portString.IndexOf("COM");
                    if (comIndex != -1)
                    {
                        portString = portString.Substring(comIndex + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Parses the recovery baud rate text as an int, or gives 0 when it is empty. Items come
        /// from SetRecoveryBaudrates and are plain numbers.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            string recoveryBaudrateString;

            if (InvokeRequired)
            {
                recoveryBaudrateString = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                });
                if (!string.Equals(recoveryBaudrateString, string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
            }
            else
            {
                recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                if (!string.Equals(recoveryBaudrateString, string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
            }

            return 0;
        }

        /// <summary>
        /// Appends first-phase script paths to the caller's list. When marshalled, the list travels
        /// inside Invoke's object array. Items added to it still reach the caller's list because it
        /// is the same List instance, though the ref variable itself is not reassigned.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                var result = this.Invoke(new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod), new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// For each checked box, adds the system header, U-Boot, partition map and config record
        /// scripts, in that order. The system header, partition map and config record scripts
        /// always become temp copies whose send lines point at images under ImagesDirectory. U-Boot
        /// uses its stock script unchanged.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string path = string.Empty;

            if (SystemHeader_checkBox.Checked)
            {
                // The stock script serves only as a template here; the next lines replace it with
                // a temp copy.
                path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[0].scriptPath; //system_header.bin

                // All three system header paths come from the static, settable names, so a change
                // to those names changes what is burned.
                string SysHeaderPath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderImageName);
                string SysHeaderBackupPath = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderBackupImageName);
                string SysHeaderD0Path = Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderD0ImageName);
                path = AddSystemHeaderUserImage(SysHeaderPath, SysHeaderBackupPath, SysHeaderD0Path, path);

                images.Add(path);

                // Selecting the system header sets two static RecoveryManager settings to false
                // and 0. Because they are shared, later recovery steps see these values.
                ImageBurnTool.Classes.RecoveryManager.UseRecoveryBoardInfo = false;
                ImageBurnTool.Classes.RecoveryManager.UseOneBitEccSpl = 0;

            }
            if (Uboot_checkBox.Checked)
            {
                path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[1].scriptPath; //u-boot
                images.Add(path);
            }
            if (FlexiblePartitionMap_checkBox.Checked)
            {
                path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[2].scriptPath; //partition_map
                // Starts from the default partition map name. NB_radioButton starts checked, so
                // the NB name normally replaces it, NB+2G selects the 2G map, and the default
                // remains only if neither is checked.
                string PMPPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);

                if (NB_radioButton.Checked)
                {
                    PMPPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
                }
                else if (NB_2G_radioButton.Checked)
                {
                    PMPPath = Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
                }

                // Even with no user file, the script is rewritten so its send line names the
                // variant chosen above.
                path = AddUserImage(PMPPath, path);

                images.Add(path);
            }
            if (ConfigurationRecords_checkBox.Checked)
            {
                string assetPath = Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsImageName);
                path = AddUserImage(assetPath, ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[11].scriptPath); // config record
                images.Add(path);
            }
        }
        /// <summary>
        /// Same marshalling as GetImagesForFirstPhase; the list is filled in place.
        /// </summary>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                var result = this.Invoke(new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod), new object[] { images });
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Only the bank reported by ImageBurnToolController.ActiveBank is gathered.
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            GetBankImage(ImageBurnTool.Classes.ImageBurnToolController.ActiveBank, ref images);
        }

        /// <summary>
        /// For Bank1, adds PMP, application FW, modem FW, IO par, modem system header and PUK2
        /// scripts, in that order, for each checked box. Configuration FS is added for any bank.
        /// For each image, the placeholder selects the stock script, and an existing user path
        /// yields a temp copy with its send lines rewritten. A user path that does not exist is
        /// left out of the list; errors for such paths come from VerifyImagesMethod.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            string path = string.Empty;

            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                // PMP
                if (PMP_checkBox.Checked)
                {
                    if (PMP_textBox.Text.Equals("Using Default Image"))
                    {
                        path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[12].scriptPath; // pmp
                        images.Add(path);
                    }
                    else if (System.IO.File.Exists(PMP_textBox.Text))
                    {
                        path = AddUserImage(PMP_textBox.Text, ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[12].scriptPath);
                        images.Add(path);
                    }
                }

                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[3].scriptPath; //fw
                        images.Add(path);
                    }
                    else if (System.IO.File.Exists(ApplicationFW_textbox.Text))
                    {
                        path = AddUserImage(ApplicationFW_textbox.Text, ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[3].scriptPath);
                        images.Add(path);
                    }
                }
                // Modem FW differs from PMP and application FW. Even with the placeholder, its
                // script is rewritten to the NB or NB+2G firmware file chosen by the radio
                // buttons, with the same fallback order as the partition map.
                if (FWOnly_checkBox.Checked)
                {
                    path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[4].scriptPath; //fw_only
                    string fwPathDefault = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);

                    if (NB_radioButton.Checked)
                    {
                        fwPathDefault = Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
                    }
                    else if (NB_2G_radioButton.Checked)
                    {
                        fwPathDefault = Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName);
                    }

                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        path = AddUserImage(fwPathDefault, path);
                        images.Add(path);
                    }
                    else if (System.IO.File.Exists(FWOnly_textBox.Text))
                    {
                        path = AddUserImage(FWOnly_textBox.Text, ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[4].scriptPath);
                        images.Add(path);
                    }
                }
                if (IoPar_checkBox.Checked)
                {
                    if (IoPar_textBox.Text.Equals("Using Default Image"))
                    {
                        path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[18].scriptPath; //iopar
                        images.Add(path);
                    }
                    else if (System.IO.File.Exists(IoPar_textBox.Text))
                    {
                        path = AddUserImage(IoPar_textBox.Text, ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[18].scriptPath);
                        images.Add(path);
                    }
                }
                // Like Modem FW, the default modem system header depends on the NB or NB+2G choice
                // and is written into a temp copy of the script.
                if (ModemSystemHeader_checkBox.Checked)
                {
                    path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[19].scriptPath; //modem_system_header;
                    string defaultModemPath = Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);
                    if (NB_radioButton.Checked)
                    {
                        defaultModemPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
                    }
                    else if (NB_2G_radioButton.Checked)
                    {
                        defaultModemPath = Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
                    }

                    if (ModemSystemHeader_textBox.Text.Equals("Using Default Image"))
                    {
                        path =AddUserImage(defaultModemPath, path);
                        images.Add(path);
                    }
                    else if (System.IO.File.Exists(ModemSystemHeader_textBox.Text))
                    {
                        path = AddUserImage(ModemSystemHeader_textBox.Text, ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[19].scriptPath);
                        images.Add(path);
                    }
                }
                if (ModemPublicKey_checkBox.Checked)
                {
                    // For PUK2, the empty string stands for the stock image, matching what
                    // ResetFields puts there.
                    if (ModemPublicKey_textBox.Text.Equals(string.Empty))
                    {
                        path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[14].scriptPath; //modem_puk2
                        images.Add(path);
                    }
                    else if (System.IO.File.Exists(ModemPublicKey_textBox.Text))
                    {
                        path = AddUserImage(ModemPublicKey_textBox.Text, ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[14].scriptPath);
                        images.Add(path);
                    }
                }
            }
            // This check sits outside the Bank1 test, so Configuration FS is gathered whichever
            // bank is active.
            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    path = ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[6].scriptPath; //configuration
                    images.Add(path);
                }
                else if (System.IO.File.Exists(ConfigurationFS_textBox.Text))
                {
                    path = AddUserImage(ConfigurationFS_textBox.Text, ImageBurnTool.Classes.ApplicationSettings.scriptsForCocoPops[6].scriptPath);
                    images.Add(path);
                }
            }
        }

        /// <summary>
        /// Copies the script to a new temp file and replaces each line containing "send" with "send
        /// " followed by newImagePath, then returns the temp file's path. The original script is
        /// not modified. For example, a line "send old.bin" becomes "send " plus the new path. The
        /// test is a plain substring match, so "send" anywhere in a line counts. Read or write
        /// errors propagate to the caller, and the temp file stays for the burn step to use.
        /// </summary>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // Path.GetTempFileName creates an empty file with a unique name right away; the script
            // text is written into it next.
            string tempScriptPath = Path.GetTempFileName();
            try
            {
                string data = System.IO.File.ReadAllText(scriptPath);

                System.IO.File.WriteAllText(tempScriptPath, data);

                List<string> line = new List<string>();

                // Matching lines are collected first and replaced afterward, so the reader has
                // closed the file before ReplaceLineInFile rewrites it.
                using (StreamReader file = new StreamReader(tempScriptPath))
                {
                    string readLine = string.Empty;
                    while ((readLine = file.ReadLine()) != null)
                    {
                        if (readLine.IndexOf("send") != -1)
                        {
                            line.Add(readLine);
                        }
                    }
                }

                for (int i = 0; i < line.Count; i++)
                {
                    // Each collected line, identified by its exact text, gets the same
                    // replacement.
                    string newLine = "send " + newImagePath;

                    ImageBurnToolController.ReplaceLineInFile(tempScriptPath, line[i], newLine);
                }
            }
            catch { throw; }

            return tempScriptPath;
        }

        /// <summary>
        /// Uses the same temp-copy scheme as AddUserImage, but only lines naming one of the three
        /// stock system header files (main, backup and dh0) are replaced, each with a send line for
        /// the matching path argument. Other lines are kept as they are.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            string tempScriptPath = Path.GetTempFileName();
            try
            {
                string data = System.IO.File.ReadAllText(scriptPath);

                System.IO.File.WriteAllText(tempScriptPath, data);

                List<string> line = new List<string>();

                using (StreamReader file = new StreamReader(tempScriptPath))
                {
                    string readLine = string.Empty;
                    while ((readLine = file.ReadLine()) != null)
                    {
                        if (readLine.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            line.Add(readLine);
                        }
                        else if (readLine.IndexOf(DefaultSystemHeaderImageName) != -1)
                        {
                            line.Add(readLine);
                        }
                        else if (readLine.IndexOf(DefultSystemHeaderBackupImageName) != -1)
                        {
                            line.Add(readLine);
                        }
                    }
                }

                for (int i = 0; i < line.Count; i++)
                {
                    // replace D0 file first since both of the file names have the same prefix
                    if (line[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderD0ImagePath;

                        ImageBurnToolController.ReplaceLineInFile(tempScriptPath, line[i], newLine);
                    }
                    else if (line[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderBackupImagePath;

                        ImageBurnToolController.ReplaceLineInFile(tempScriptPath, line[i], newLine);
                    }
                    else if (line[i].IndexOf(DefaultSystemHeaderImageName) != -1)
                    {
                        string newLine = "send " + SystemHeaderImagePath;

                        ImageBurnToolController.ReplaceLineInFile(tempScriptPath, line[i], newLine);
                    }
                }
            }
            catch { throw; }
            return tempScriptPath;
        }

        /// <summary>
        /// True when any of the four first-phase boxes is checked, the same set
        /// VerifyAnyFieldSelection tests before it falls through. From a worker thread, each box is
        /// read in its own Invoke call.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            bool sysHeaderChecked, ubootChecked, flexiblePartitionMapChecked, configurationRecordsChecked;

            if (InvokeRequired)
            {
                sysHeaderChecked = false;
                ubootChecked = false;
                flexiblePartitionMapChecked = false;
                configurationRecordsChecked = false;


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
                {
                    return false;
                }
            }
            else
            {
                if (SystemHeader_checkBox.Checked || Uboot_checkBox.Checked || FlexiblePartitionMap_checkBox.Checked || ConfigurationRecords_checkBox.Checked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Always goes through Invoke, even on the UI thread, where Control.Invoke runs the
        /// delegate directly. The control's window handle must already exist for Invoke to succeed.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string dtbName = string.Empty;
            string spDtbText = string.Empty;


            this.Invoke((MethodInvoker)delegate
            {
                spDtbText = comboBox.Text;
            });
            dtbName = spDtbText;
            return dtbName;
        }

        /// <summary>
        /// Marshals to the UI thread so that the check box handlers the change triggers also run
        /// there.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (InvokeRequired)
            {
                this.Invoke(new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod),
                    new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }

        }

        /// <summary>
        /// Each assignment that changes a box raises the linked check box handlers, so recovery
        /// mode also sets the partition map, config records and IO par boxes to the same value.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Fills the COM list, then adds every BaudRate enum value as a boxed int (this list is not
        /// filtered like the recovery list), then adds the FlowControl enum names as strings.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();
            object[] baudrates = Enum.GetValues(typeof(ImageBurnTool.Classes.CommunicationManager.BaudRate))
                .Cast<ImageBurnTool.Classes.CommunicationManager.BaudRate>()
                .Select(b => (int)b)
                .Cast<object>()
                .ToArray();
            UartBaudRate_comboBox.Items.AddRange(baudrates.ToArray());

            SetUartTypeNames();


            object[] flowControlNames = Enum.GetNames(typeof(CommunicationManager.FlowControl))
                                                .Cast<object>()
                                                .ToArray();

            UartFlowControl_comboBox.Items.AddRange(flowControlNames.ToArray());
        }

        /// <summary>
        /// Clears and refills UartCom_comboBox from CommunicationManager. The box is a
        /// DropDownList, so clearing drops the current selection, and the Paint handler may run
        /// auto-detection again.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();

            List<string> commNames = new List<string>();
            var ret = CommunicationManager.GetCommunicationPortsNames(ref commNames);
            UartCom_comboBox.Items.AddRange(commNames.ToArray());
        }

        /// <summary>
        /// Returns the selected COM text as displayed, such as "COM3", or an empty string when
        /// nothing is selected.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (InvokeRequired)
            {
                var ret = (string)this.Invoke(new Func<string>(() =>
                {
                    return UartCom_comboBox.Text;
                }));
                return ret;

            }
            else
            {
                return UartCom_comboBox.Text;
            }
        }

        public override string GetActiveUart()
        {
            // not relevant for Cocos Pops, returns an empty string
            return string.Empty;
        }


        /// <summary>
        /// Parses the selected baud rate, whose items come from the BaudRate enum. On the
        /// marshalled path, an empty selection gives 0.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (InvokeRequired)
            {
                var ret = (int)this.Invoke(new Func<int>(() =>
                {
                    return UartBaudRate_comboBox.Text != string.Empty ? int.Parse(UartBaudRate_comboBox.Text) : 0;
                }));
                return ret;

            }
            else
            {
                return int.Parse(UartBaudRate_comboBox.Text);
            }
        }

        /// <summary>
        /// Returns the selected FlowControl enum name as text, as added by SetBurningUartFields.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if (InvokeRequired)
            {
                var ret = (string)this.Invoke(new Func<string>(() =>
                {
                    return UartFlowControl_comboBox.Text != string.Empty ? UartFlowControl_comboBox.Text :
                       string.Empty;
                }));
                return ret;
            }
            else
            {
                return UartFlowControl_comboBox.Text;
            }
        }

        /// <summary>
        /// This layout always reports 0.
        /// </summary>
        public int GetUartTypeNumber()
        {
            return 0;
        }

        /// <summary>
        /// Formats the USB serial as seven zero-padded digits: "42" gives "0000042", and "Default"
        /// or text that does not parse gives "0000000". On the marshalled path, the failed TryParse
        /// leaves 0, which formats to the same "0000000".
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (InvokeRequired)
            {
                var ret = (string)this.Invoke(new Func<string>(() =>
                {
                    if (!(Serial_comboBox.Text == string.Empty) && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }

                    int serialNumberInt = 0;

                    bool result = int.TryParse(Serial_comboBox.Text, out serialNumberInt);

                    return serialNumberInt.ToString("D7");
                }));
                return ret;
            }
            else
            {
                if (!(Serial_comboBox.Text == string.Empty) && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }

                int serialNumberInt = 0;

                bool result = int.TryParse(Serial_comboBox.Text, out serialNumberInt);
                if (result)
                {
                    return serialNumberInt.ToString("D7");
                }
                return "0000000";
            }
        }

        public override bool IsBurningUartEnabled()
        {
            if (InvokeRequired)
            {
                var ret = (bool)this.Invoke(new Func<bool>(() =>
                {
                    return UART_radioButton.Checked;
                }));
                return ret;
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
                var ret = (bool)this.Invoke(new Func<bool>(() =>
                {
                    return USB_radioButton.Checked;
                }));
                return ret;
            }
            else
            {
                return USB_radioButton.Checked;
            }
        }

        /// <summary>
        /// Order matters here. The port and baud lists must be filled before
        /// SetDefaultRecoveryBaudrate selects 115200 and before auto-detection tries to select a
        /// found port in Ports_comboBox.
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
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {
        }


        /// <summary>
        /// Setting Checked raises SetAndBurn_checkBox_CheckedChanged, which updates SetAndBurn
        /// unless the serial box shows "Default".
        /// </summary>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (InvokeRequired)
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
            if (InvokeRequired)
            {
                var ret = (bool)this.Invoke(new Func<bool>(() =>
                {
                    return SetAndBurn_checkBox.Checked;
                }));

                return ret;
            }
            else
            {
                return SetAndBurn_checkBox.Checked;
            }
        }
        /// <summary>
        /// Stores the flag first so SetLayoutCursor reads the new value. It then enables or
        /// disables only the direct children of Settings_groupBox; a disabled container also
        /// disables everything inside it. From a worker thread, each child is toggled in its own
        /// Invoke call.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            this.burningProcessInProgress = burningInProgress;
            foreach (Control control in this.Settings_groupBox.Controls)
            {
                if (InvokeRequired)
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

        #region Events
        /// <summary>
        /// Links the four first-phase boxes and IO par, so checking or unchecking one sets them all
        /// to the same state. The chained assignment passes the System Header value through
        /// Flexible Partition Map and Config Records into allOn. Each box that changes raises its
        /// own handler, and the cascade ends because setting a box to the value it already has
        /// raises no event.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            bool allOn = false;

            allOn = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked
            = SystemHeader_checkBox.Checked;

            IoPar_checkBox.Checked = allOn;
            Uboot_checkBox.Checked = allOn;
        }

        /// <summary>
        /// Same linking as the System Header handler, starting from U-Boot.
        /// </summary>
        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {

            bool allOn = false;

            allOn = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked
            = Uboot_checkBox.Checked;

            IoPar_checkBox.Checked = allOn;
            SystemHeader_checkBox.Checked = allOn;
        }

        /// <summary>
        /// Same linking as the System Header handler, starting from Flexible Partition Map.
        /// </summary>
        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            bool allOn = false;

            allOn = Uboot_checkBox.Checked = ConfigurationRecords_checkBox.Checked
            = FlexiblePartitionMap_checkBox.Checked;

            IoPar_checkBox.Checked = allOn;
            SystemHeader_checkBox.Checked = allOn;
        }
        /// <summary>
        /// Same linking as the System Header handler, starting from Config Records.
        /// </summary>
        private void ConfigurationRecords_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            bool allOn = false;

            allOn = Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked
            = ConfigurationRecords_checkBox.Checked;

            IoPar_checkBox.Checked = allOn;
            SystemHeader_checkBox.Checked = allOn;
        }

        /// <summary>
        /// When checked, starts MainForm.BackupBSPFiles(false) on a new thread and shows the
        /// overwrite warning without waiting for that thread. Unchecking the box does nothing.
        /// </summary>
        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked)
            {
                new Thread(() =>
                {
                    ImageBurnTool.Forms.MainForm.BackupBSPFiles(false);
                }).Start();

                string warningMessage = "This will overwrite the BSP files!";
                MessageBox.Show(warningMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Hovering over an image box shows its full path, which may be wider than the box.
        /// </summary>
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
            string tooltip = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, tooltip);
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws each port name itself. For the highlighted item, it also shows that port's
        /// CommunicationManager description in a tooltip at the item's lower right corner.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Return if there is no item at the location where a mouse click occurred.
            if (e.Index < 0) return;

            // Get the item text from the ComboBox Items list.
            string itemText = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);

            // Draw the background of the ListBox control for each item.
            e.DrawBackground();

            using (SolidBrush sb = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(itemText, e.Font, sb, e.Bounds);

            // If the item is selected, show the port description.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // The description is looked up each time the highlighted item is redrawn.
                string comPortDescription = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());

                Advanced_toolTip.Show(comPortDescription, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the description tooltip that DrawItem left on the combo box.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// Set And Burn is refused while the serial box shows "Default". The box is unchecked
        /// again, which re-enters this handler; that call finds "Default" again and returns,
        /// leaving SetAndBurn unchanged.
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
        /// Only selecting "Default" forces Set And Burn off. Typing a number raises no selection
        /// change here and leaves the box as it is.
        /// </summary>
        private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ("Default".Equals(Serial_comboBox.SelectedItem))
            {
                this.ToggleSetAndBurnCheckbox(false);
            }
        }

        private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the cursor from burningProcessInProgress whenever the pointer rests over the
        /// settings area.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        #endregion Events

        /// <summary>
        /// Sets the advanced layout values from profile.
        /// </summary>
        /// <param name="selectedProfile"></param>
        internal override void SetLayoutValues(ImageBurnTool.Classes.UserSettings selectedProfile)
        {

        }
        private void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// TG, SB and BZ share this handler; ST has none attached. The handler also fires for the
        /// button being unchecked, and UpdateLayout copes with that by testing which button is
        /// checked.
        /// </summary>
        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayout(true);
        }

        /// <summary>
        /// For TG, BZ or SB, asks the layout manager for that layout, in advanced or default form
        /// depending on MainForm.AdvancedMode, and installs it through updateVersionDelegate. It
        /// then checks ST_radioButton again on this instance. That unchecks the chosen button and
        /// re-enters this method, which does nothing because none of the three is checked anymore.
        /// </summary>
        private void UpdateLayout(bool userSelection = true)
        {
            if (TG_radioButton.Checked)
            {
                if (MainForm.AdvancedMode == true)
                {
                    layoutManager.updateVersionDelegate.Invoke(layoutManager.GetAdvancedCocoPopsE0TGLayout());

                }
                else
                {
                    layoutManager.updateVersionDelegate.Invoke(layoutManager.GetDefaultCocoPopsE0TGLayout());
                }
                ST_radioButton.Checked = true;
            }
            else if (BZ_radioButton.Checked)
            {
                if (MainForm.AdvancedMode == true)
                {
                    layoutManager.updateVersionDelegate.Invoke(layoutManager.GetAdvancedCocoPopsE0BZLayout());

                }
                else
                {
                    layoutManager.updateVersionDelegate.Invoke(layoutManager.GetDefaultCocoPopsE0BZLayout());
                }
                ST_radioButton.Checked = true;
            
            }
            else if (SB_radioButton.Checked)
            {
                if (MainForm.AdvancedMode == true)
                {
                    layoutManager.updateVersionDelegate.Invoke(layoutManager.GetAdvancedCocoPopsE0SBLayout());

                }
                else
                {
                    layoutManager.updateVersionDelegate.Invoke(layoutManager.GetDefaultCocoPopsE0SBLayout());
                }
                ST_radioButton.Checked = true;

               
            }
        }

        /// <summary>
        /// Shows or hides the three PUK2 controls together. Hidden controls keep their Checked
        /// state, so a hidden but checked PUK2 still counts in VerifySelectionMethod and
        /// GetBankImage.
        /// </summary>
        public override void ToggleSecureRomBoot(bool on)
        {
            this.ModemPublicKey_checkBox.Visible = on;

            this.ModemPublicKey_textBox.Visible = on;
            this.ModemPublicKey_button.Visible = on;
            // Update repaints any invalidated areas at once instead of waiting for the next paint
            // cycle.
            this.Update();
        }

        /// <summary>
        /// The Browse buttons go through GetFileFromUser; any exception from the dialog is caught
        /// and ignored.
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

        private void IoPar_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ModemSystemHeader_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Hands the refresh to the main form, reached through layoutManager.
        /// </summary>
        private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
        {
            layoutManager.mainForm.RefreshAvailablePorts();
        }

        /// <summary>
        /// Each repaint runs auto-detection again when it is enabled. SetDefaultComForBurning
        /// returns immediately once a COM is selected, so probing repeats only while the UART COM
        /// box is empty.
        /// </summary>
        private void DefaultBurningLayout_CocoPops_E0_ST_Paint(object sender, PaintEventArgs e)
        {
            if (string.Equals(ApplicationSettings.AllowPortAutoDetection,
                    "true",
                    StringComparison.OrdinalIgnoreCase))
            {
                SetDefaultComForBurning();
            }
        }

        /// <summary>
        /// Applies one text color to the controls listed in SetFontColorsMethod, marshalling to the
        /// UI thread when needed.
        /// </summary>
        public override void SetFontColors(Color color)
        {
            if (InvokeRequired)
            {
                this.Invoke(new SetFontColorsDelegate(SetFontColorsMethod), new object[] { color });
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

            IoPar_checkBox.ForeColor = color;

            IoPar_button.ForeColor = color;

            ModemSystemHeader_checkBox.ForeColor = color;

            ModemSystemHeader_button.ForeColor = color;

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
        /// Uses the AppStarting cursor (an arrow with a busy indicator) while burning and the
        /// Default cursor otherwise, marshalling to the UI thread when needed.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        Cursor = System.Windows.Forms.Cursors.AppStarting;
                    });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        Cursor = System.Windows.Forms.Cursors.Default;
                    });
                }
            }
            else
            {
                if (burningProcessInProgress)
                {
                    this.Cursor = System.Windows.Forms.Cursors.AppStarting;
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Accepts drags that carry files and shows the Move effect; any other data is refused.
        /// </summary>
        private void SetDragEnter(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Puts the path of a single dropped file into the text box. A dropped folder, or more than
        /// one item, shows a warning and leaves the box unchanged. File.GetAttributes throws if the
        /// dropped path no longer exists.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var files = (string[])e.Data.GetData(DataFormats.FileDrop);

                if (files.Length == 1)
                {
                    var attr = File.GetAttributes(files[0]);

                    if ((attr & FileAttributes.Directory) != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        string errorMessage = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(errorMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else
                {
                    string errorMessage = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(errorMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;

            this.SetDragDrop(e, tb);
        }

        private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
        {
            this.SetDragEnter(e);
        }

        private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;

            this.SetDragDrop(e, tb);
        }

        private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
        {
            this.SetDragEnter(e);
        }

        private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;

            this.SetDragDrop(e, tb);
        }

        private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
        {
            this.SetDragEnter(e);
        }

        /// <summary>
        /// Both transport radio buttons call the toggle, so it runs twice per switch: once for the
        /// button losing its check and once for the one gaining it.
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
        /// Draws the UART COM list the same way Ports_comboBox_DrawItem draws the recovery list,
        /// including the description tooltip for the highlighted port.
        /// </summary>
        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Return if there is no item at the location where a mouse click occurred.
            if (e.Index < 0) return;

            // Get the item text from the ComboBox Items list.
            string itemText = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);

            // Draw the background of the ListBox control for each item.
            e.DrawBackground();

            using (SolidBrush sb = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(itemText, e.Font, sb, e.Bounds);

            // If the item is selected, show the port description.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string comPortDescription = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());

                Advanced_toolTip.Show(comPortDescription, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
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

        /// <summary>
        /// The components container owns Advanced_toolTip, so disposing the container releases the
        /// tooltip before the base dispose runs.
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
        /// Builds the control tree. Settings_groupBox fills the layout and holds the first-phase
        /// boxes, the Flexible Banks group with its scrolling PhaseTwo_panel, the Recovery group
        /// (hidden at start), the product type group, and the Burning Options group with its USB
        /// and UART sub-groups. BZ and the PUK2 controls start hidden, and ToggleSecureRomBoot
        /// shows the PUK2 ones. Layout is suspended while children are added and resumed at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultBurningLayout_CocoPops_E0_ST));
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.ConfigurationRecords_TextBox = new System.Windows.Forms.TextBox();
            this.PMP_textBox = new System.Windows.Forms.TextBox();
            this.BZ_radioButton = new System.Windows.Forms.RadioButton();
            this.ProductType_groupBox = new System.Windows.Forms.GroupBox();
            this.ST_radioButton = new System.Windows.Forms.RadioButton();
            this.SB_radioButton = new System.Windows.Forms.RadioButton();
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
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.ConfigurationFS_textBox = new System.Windows.Forms.TextBox();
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
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.ApplicationFW_textbox = new System.Windows.Forms.TextBox();
            this.ApplicationFW_checkBox = new System.Windows.Forms.CheckBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.PMP_button = new System.Windows.Forms.Button();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Settings_groupBox.SuspendLayout();
            this.ProductType_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).BeginInit();
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.PhaseTwo_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.ConfigurationRecords_TextBox);
            this.Settings_groupBox.Controls.Add(this.PMP_textBox);
            this.Settings_groupBox.Controls.Add(this.BZ_radioButton);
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
            // BZ_radioButton
            // 
            this.BZ_radioButton.AutoSize = true;
            this.BZ_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BZ_radioButton.Location = new System.Drawing.Point(589, 79);
            this.BZ_radioButton.Name = "BZ_radioButton";
            this.BZ_radioButton.Size = new System.Drawing.Size(39, 19);
            this.BZ_radioButton.TabIndex = 46;
            this.BZ_radioButton.Text = "BZ";
            this.Advanced_toolTip.SetToolTip(this.BZ_radioButton, "Modem and MCU are enabled");
            this.BZ_radioButton.UseVisualStyleBackColor = true;
            this.BZ_radioButton.Visible = false;
            this.BZ_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
            // 
            // ProductType_groupBox
            // 
            this.ProductType_groupBox.Controls.Add(this.ST_radioButton);
            this.ProductType_groupBox.Controls.Add(this.SB_radioButton);
            this.ProductType_groupBox.Controls.Add(this.TG_radioButton);
            this.ProductType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ProductType_groupBox.Location = new System.Drawing.Point(493, 28);
            this.ProductType_groupBox.Name = "ProductType_groupBox";
            this.ProductType_groupBox.Size = new System.Drawing.Size(142, 46);
            this.ProductType_groupBox.TabIndex = 76;
            this.ProductType_groupBox.TabStop = false;
            this.ProductType_groupBox.Text = "Product Type";
            // 
            // ST_radioButton
            // 
            this.ST_radioButton.AutoSize = true;
            this.ST_radioButton.Checked = true;
            this.ST_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ST_radioButton.Location = new System.Drawing.Point(52, 17);
            this.ST_radioButton.Name = "ST_radioButton";
            this.ST_radioButton.Size = new System.Drawing.Size(37, 19);
            this.ST_radioButton.TabIndex = 47;
            this.ST_radioButton.TabStop = true;
            this.ST_radioButton.Text = "ST";
            this.Advanced_toolTip.SetToolTip(this.ST_radioButton, "Modem and IUICC are enabled");
            this.ST_radioButton.UseVisualStyleBackColor = true;
            // 
            // SB_radioButton
            // 
            this.SB_radioButton.AutoSize = true;
            this.SB_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SB_radioButton.Location = new System.Drawing.Point(98, 17);
            this.SB_radioButton.Name = "SB_radioButton";
            this.SB_radioButton.Size = new System.Drawing.Size(38, 19);
            this.SB_radioButton.TabIndex = 48;
            this.SB_radioButton.Text = "SB";
            this.Advanced_toolTip.SetToolTip(this.SB_radioButton, "Modem,MCU and IUICC are enabled");
            this.SB_radioButton.UseVisualStyleBackColor = true;
            this.SB_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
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
            this.BurningOptions_groupBox.Controls.Add(this.radioButton4);
            this.BurningOptions_groupBox.Controls.Add(this.radioButton5);
            this.BurningOptions_groupBox.Controls.Add(this.radioButton6);
            this.BurningOptions_groupBox.Controls.Add(this.checkBox7);
            this.BurningOptions_groupBox.Controls.Add(this.checkBox8);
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
            this.RefreshPorts_pictureBox.TabIndex = 43;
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
            // ConfigurationFS_textBox
            // 
            this.ConfigurationFS_textBox.AllowDrop = true;
            this.ConfigurationFS_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConfigurationFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationFS_textBox.Location = new System.Drawing.Point(155, 418);
            this.ConfigurationFS_textBox.Name = "ConfigurationFS_textBox";
            this.ConfigurationFS_textBox.ReadOnly = true;
            this.ConfigurationFS_textBox.Size = new System.Drawing.Size(467, 23);
            this.ConfigurationFS_textBox.TabIndex = 34;
            this.ConfigurationFS_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragDrop);
            this.ConfigurationFS_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragEnter);
            this.ConfigurationFS_textBox.MouseHover += new System.EventHandler(this.ConfigurationFS_textBox_MouseHover);
            // 
            // ConfigurationFS_checkBox
            // 
            this.ConfigurationFS_checkBox.AutoSize = true;
            this.ConfigurationFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ConfigurationFS_checkBox.Location = new System.Drawing.Point(25, 420);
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
            this.GroupBank1_groupBox.Controls.Add(this.radioButton3);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton2);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(22, 191);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 189);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Flexible Banks";
            // 
            // PhaseTwo_panel
            // 
            this.PhaseTwo_panel.AutoScroll = true;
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
            this.PhaseTwo_panel.Controls.Add(this.FWOnly_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_textbox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_checkBox);
            this.PhaseTwo_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhaseTwo_panel.Location = new System.Drawing.Point(3, 22);
            this.PhaseTwo_panel.Name = "PhaseTwo_panel";
            this.PhaseTwo_panel.Size = new System.Drawing.Size(610, 164);
            this.PhaseTwo_panel.TabIndex = 16;
            // 
            // NB_2G_radioButton
            // 
            this.NB_2G_radioButton.AutoSize = true;
            this.NB_2G_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB_2G_radioButton.Location = new System.Drawing.Point(150, 39);
            this.NB_2G_radioButton.Name = "NB_2G_radioButton";
            this.NB_2G_radioButton.Size = new System.Drawing.Size(62, 17);
            this.NB_2G_radioButton.TabIndex = 127;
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
            this.NB_radioButton.TabIndex = 126;
            this.NB_radioButton.TabStop = true;
            this.NB_radioButton.Text = "NB";
            this.NB_radioButton.UseVisualStyleBackColor = true;
            // 
            // FWOnly_checkBox
            // 
            this.FWOnly_checkBox.AutoSize = true;
            this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_checkBox.Location = new System.Drawing.Point(7, 39);
            this.FWOnly_checkBox.Name = "FWOnly_checkBox";
            this.FWOnly_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly_checkBox.TabIndex = 125;
            this.FWOnly_checkBox.Text = "Modem FW";
            this.FWOnly_checkBox.UseVisualStyleBackColor = true;
            // 
            // ModemSystemHeader_button
            // 
            this.ModemSystemHeader_button.AutoEllipsis = true;
            this.ModemSystemHeader_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModemSystemHeader_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ModemSystemHeader_button.Location = new System.Drawing.Point(496, 96);
            this.ModemSystemHeader_button.Name = "ModemSystemHeader_button";
            this.ModemSystemHeader_button.Size = new System.Drawing.Size(89, 29);
            this.ModemSystemHeader_button.TabIndex = 117;
            this.ModemSystemHeader_button.Text = "Browse";
            this.ModemSystemHeader_button.UseVisualStyleBackColor = true;
            this.ModemSystemHeader_button.Click += new System.EventHandler(this.ModemSystemHeader_button_Click);
            // 
            // ModemSystemHeader_checkBox
            // 
            this.ModemSystemHeader_checkBox.AutoSize = true;
            this.ModemSystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_checkBox.Location = new System.Drawing.Point(8, 102);
            this.ModemSystemHeader_checkBox.Name = "ModemSystemHeader_checkBox";
            this.ModemSystemHeader_checkBox.Size = new System.Drawing.Size(151, 19);
            this.ModemSystemHeader_checkBox.TabIndex = 116;
            this.ModemSystemHeader_checkBox.Text = "Modem System Header";
            this.ModemSystemHeader_checkBox.UseVisualStyleBackColor = true;
            // 
            // ModemSystemHeader_textBox
            // 
            this.ModemSystemHeader_textBox.AllowDrop = true;
            this.ModemSystemHeader_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ModemSystemHeader_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ModemSystemHeader_textBox.Location = new System.Drawing.Point(218, 100);
            this.ModemSystemHeader_textBox.Name = "ModemSystemHeader_textBox";
            this.ModemSystemHeader_textBox.ReadOnly = true;
            this.ModemSystemHeader_textBox.Size = new System.Drawing.Size(272, 23);
            this.ModemSystemHeader_textBox.TabIndex = 115;
            this.ModemSystemHeader_textBox.MouseHover += new System.EventHandler(this.ModemSystemHeader_textBox_MouseHover);
            // 
            // IoPar_button
            // 
            this.IoPar_button.AutoEllipsis = true;
            this.IoPar_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.IoPar_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.IoPar_button.Location = new System.Drawing.Point(495, 64);
            this.IoPar_button.Name = "IoPar_button";
            this.IoPar_button.Size = new System.Drawing.Size(89, 29);
            this.IoPar_button.TabIndex = 114;
            this.IoPar_button.Text = "Browse";
            this.IoPar_button.UseVisualStyleBackColor = true;
            this.IoPar_button.Click += new System.EventHandler(this.IoPar_button_Click);
            // 
            // IoPar_checkBox
            // 
            this.IoPar_checkBox.AutoSize = true;
            this.IoPar_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_checkBox.Location = new System.Drawing.Point(7, 70);
            this.IoPar_checkBox.Name = "IoPar_checkBox";
            this.IoPar_checkBox.Size = new System.Drawing.Size(59, 19);
            this.IoPar_checkBox.TabIndex = 113;
            this.IoPar_checkBox.Text = "IO Par";
            this.IoPar_checkBox.UseVisualStyleBackColor = true;
            // 
            // IoPar_textBox
            // 
            this.IoPar_textBox.AllowDrop = true;
            this.IoPar_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.IoPar_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.IoPar_textBox.Location = new System.Drawing.Point(218, 68);
            this.IoPar_textBox.Name = "IoPar_textBox";
            this.IoPar_textBox.ReadOnly = true;
            this.IoPar_textBox.Size = new System.Drawing.Size(271, 23);
            this.IoPar_textBox.TabIndex = 112;
            this.IoPar_textBox.MouseHover += new System.EventHandler(this.IoPar_textBox_MouseHover);
            // 
            // ModemPublicKey_button
            // 
            this.ModemPublicKey_button.AutoEllipsis = true;
            this.ModemPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModemPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ModemPublicKey_button.Location = new System.Drawing.Point(495, 127);
            this.ModemPublicKey_button.Name = "ModemPublicKey_button";
            this.ModemPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.ModemPublicKey_button.TabIndex = 107;
            this.ModemPublicKey_button.Text = "Browse";
            this.ModemPublicKey_button.UseVisualStyleBackColor = true;
            this.ModemPublicKey_button.Visible = false;
            this.ModemPublicKey_button.Click += new System.EventHandler(this.ModemPublicKey_button_Click);
            // 
            // ModemPublicKey_checkBox
            // 
            this.ModemPublicKey_checkBox.AutoSize = true;
            this.ModemPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_checkBox.Location = new System.Drawing.Point(7, 133);
            this.ModemPublicKey_checkBox.Name = "ModemPublicKey_checkBox";
            this.ModemPublicKey_checkBox.Size = new System.Drawing.Size(55, 19);
            this.ModemPublicKey_checkBox.TabIndex = 105;
            this.ModemPublicKey_checkBox.Text = "PUK2";
            this.ModemPublicKey_checkBox.UseVisualStyleBackColor = true;
            this.ModemPublicKey_checkBox.Visible = false;
            // 
            // ModemPublicKey_textBox
            // 
            this.ModemPublicKey_textBox.AllowDrop = true;
            this.ModemPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ModemPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ModemPublicKey_textBox.Location = new System.Drawing.Point(218, 131);
            this.ModemPublicKey_textBox.Name = "ModemPublicKey_textBox";
            this.ModemPublicKey_textBox.ReadOnly = true;
            this.ModemPublicKey_textBox.Size = new System.Drawing.Size(271, 23);
            this.ModemPublicKey_textBox.TabIndex = 104;
            this.ModemPublicKey_textBox.Visible = false;
            this.ModemPublicKey_textBox.MouseHover += new System.EventHandler(this.ModemPublicKey_textBox_MouseHover);
            // 
            // FWOnly_textBox
            // 
            this.FWOnly_textBox.AllowDrop = true;
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(218, 37);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(366, 23);
            this.FWOnly_textBox.TabIndex = 72;
            // 
            // ApplicationFW_textbox
            // 
            this.ApplicationFW_textbox.AllowDrop = true;
            this.ApplicationFW_textbox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ApplicationFW_textbox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationFW_textbox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ApplicationFW_textbox.Location = new System.Drawing.Point(218, 6);
            this.ApplicationFW_textbox.Name = "ApplicationFW_textbox";
            this.ApplicationFW_textbox.ReadOnly = true;
            this.ApplicationFW_textbox.Size = new System.Drawing.Size(366, 23);
            this.ApplicationFW_textbox.TabIndex = 70;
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
            // DefaultBurningLayout_CocoPops_E0_ST
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "DefaultBurningLayout_CocoPops_E0_ST";
            this.Size = new System.Drawing.Size(651, 591);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DefaultBurningLayout_CocoPops_E0_ST_Paint);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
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
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox Settings_groupBox;
        /// <summary>
        /// The check boxes and some text boxes are public fields, so other code can read or set
        /// them directly, outside the marshalling accessors.
        /// </summary>
        public System.Windows.Forms.CheckBox ConfigurationFS_checkBox;
        private System.Windows.Forms.TextBox ConfigurationFS_textBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox Uboot_checkBox;
        public System.Windows.Forms.CheckBox SystemHeader_checkBox;
        private System.Windows.Forms.OpenFileDialog Advanced_openFileDialog;
        private System.Windows.Forms.ToolTip Advanced_toolTip;
        private System.Windows.Forms.GroupBox BurningOptions_groupBox;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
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
        public System.Windows.Forms.CheckBox SetAndBurn_checkBox;
        private System.Windows.Forms.ComboBox RecoveryBaudRate_comboBox;
        private System.Windows.Forms.Label RecoveryBaudRate_label;
        public System.Windows.Forms.CheckBox FlexiblePartitionMap_checkBox;
        private System.Windows.Forms.Button PMP_button;
        public System.Windows.Forms.CheckBox PMP_checkBox;
        public System.Windows.Forms.CheckBox ConfigurationRecords_checkBox;
        private System.Windows.Forms.GroupBox ProductType_groupBox;
        private System.Windows.Forms.RadioButton ST_radioButton;
        private System.Windows.Forms.RadioButton SB_radioButton;
        private System.Windows.Forms.RadioButton BZ_radioButton;
        private System.Windows.Forms.RadioButton TG_radioButton;
        public System.Windows.Forms.TextBox ConfigurationRecords_TextBox;
        public System.Windows.Forms.TextBox PMP_textBox;
        private System.Windows.Forms.Panel PhaseTwo_panel;
        private System.Windows.Forms.Button ModemSystemHeader_button;
        public System.Windows.Forms.CheckBox ModemSystemHeader_checkBox;
        private System.Windows.Forms.TextBox ModemSystemHeader_textBox;
        private System.Windows.Forms.Button IoPar_button;
        public System.Windows.Forms.CheckBox IoPar_checkBox;
        private System.Windows.Forms.TextBox IoPar_textBox;
        private System.Windows.Forms.Button ModemPublicKey_button;
        public System.Windows.Forms.CheckBox ModemPublicKey_checkBox;
        private System.Windows.Forms.TextBox ModemPublicKey_textBox;
        private System.Windows.Forms.TextBox FWOnly_textBox;
        public System.Windows.Forms.TextBox ApplicationFW_textbox;
        public System.Windows.Forms.CheckBox ApplicationFW_checkBox;
        private System.Windows.Forms.RadioButton NB_2G_radioButton;
        private System.Windows.Forms.RadioButton NB_radioButton;
        public System.Windows.Forms.CheckBox FWOnly_checkBox;
        private System.Windows.Forms.PictureBox RefreshPorts_pictureBox;

        /// <summary>
        /// Signatures used with Control.Invoke by the marshalling wrappers above. The two ref List
        /// delegates receive their list through Invoke's object array.
        /// </summary>
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        private delegate void SetFontColorsDelegate(System.Drawing.Color color);
        private delegate bool VerifyAnySelectionDelegate();
        private delegate bool VerifyImagesDelegate();
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
    }
}
