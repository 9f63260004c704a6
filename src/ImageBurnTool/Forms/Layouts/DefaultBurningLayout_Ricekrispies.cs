/*
 * Provides a WinForms layout where the user picks which boot and firmware images to burn and over
 * which connection, then turns those choices into lists of script paths for a two-phase burn. The
 * constructor builds the controls, fills the UART and USB option lists and picks defaults. A
 * background probe opens each serial port in turn and selects the first one that answers with a
 * console prompt. Many public overrides from BaseLayout may run off the UI thread, so they check
 * InvokeRequired and pass control access through Invoke, often to a private twin ending in Method.
 * Validators show a message box and return false on the first problem, and the text "Using Default
 * Image" marks a slot where no user file was chosen.
 */
namespace ImageBurnTool.Forms.Layouts
{
    using ImageBurnTool.Classes;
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

    /// <summary>
    /// This is the Default Burning Layout.
    /// </summary>
    public class DefaultBurningLayout_Ricekrispies : BaseLayout
    {
        #region Private Fields

        /// <summary>
        /// Indicates if the burning process is in progress. 
        /// </summary>
        private bool burningProcessInProgress;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultBurningLayout_Ricekrispies"/> class.
        /// </summary>
        public DefaultBurningLayout_Ricekrispies()
        {
            // InitializeComponent must run first. AdditionalInitialization fills and selects items
            // in the combo boxes and radio buttons that it creates. It also relies on the
            // CheckedChanged handlers that InitializeComponent wires up, because checking the UART
            // radio button raises one of them.
            this.InitializeComponent();
            this.AdditionalInitialization();
        }

        #endregion Public Constructors
        #region Public Delegates

        /// <summary>
        /// Handles the Burning UART's fields.
        /// </summary>
        public delegate bool VerifyBurningUartFieldsDelegate();

        /// <summary>
        /// Handles the Burning USB's fields.
        /// </summary>
        public delegate bool VerifyBurningUsbFieldsDelegate();

        #endregion Public Delegates
        #region Private Delegates

        /// <summary>
        /// Gets images for the first phase.
        /// </summary>
        /// <param name="images">List of available images.</param>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);

        /// <summary>
        /// Gets images for the second phase.
        /// </summary>
        /// <param name="images">List of available images.</param>
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);

        /// <summary>
        /// Sets the font colors.
        /// </summary>
        /// <param name="color">The color to set.</param>
        private delegate void SetFontColorsDelegate(Color color);

        /// <summary>
        /// Sets the fields for Recovery Mode.
        /// </summary>
        /// <param name="RecoveryMode">Indicates if it's Recovery Mode.</param>
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);

        /// <summary>
        /// Checks if there's any selection.
        /// </summary>
        private delegate bool VerifyAnySelectionDelegate();

        /// <summary>
        /// Verify that all images are available.
        /// </summary>
        private delegate bool VerifyImagesDelegate();

        #endregion Private Delegates
        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether set the serial number and use it in 
        /// the burning process 
        /// </summary>
        public bool SetAndBurn { get; set; }
        /// <summary>
        /// Starts false: SetUsbFields clears it, together with SetAndBurn, while the layout is
        /// being built.
        /// </summary>
        public bool SerialNumberWasSet { get; set; }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Calculates the maximum file name length among all the 
        /// DTB files names.
        /// </summary>
        /// <param name="DTBFilesNames">List of DTB files' names.</param>
        /// <param name="combobox">The relevant combobox where to list the DTB files' names.</param>
        /// <returns>The maximum file name length among all the
        /// DTB files names.</returns>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            // Holds the widest rendered name seen so far, in pixels. It stays 0 when the array is
            // empty, so an empty name list returns 0.
            int DTBFileNameMaxLength = 0;
            int DTBFilesNamesLength = 0;

            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                // Width is measured with TextRenderer in the combo box's own font, so the result
                // is in pixels rather than characters. For example, names rendering at 80, 120 and
                // 95 pixels return 120.
                DTBFilesNamesLength = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (DTBFilesNamesLength > DTBFileNameMaxLength)
                {
                    DTBFileNameMaxLength = DTBFilesNamesLength;
                }
            }

            return DTBFileNameMaxLength;
        }

        #endregion Protected Methods
        /// <summary>
        /// Additional necessary initialization. 
        /// </summary>
        protected override void AdditionalInitialization()
        {
            // The item lists must exist before SetDefaultValuesForBurning picks entries by their
            // text. On an empty combo box FindStringExact returns -1, and that index clears the
            // selection instead of choosing a default.
            this.SetBurningOptionsFields();
            // Checking UART here raises UART_radioButton_CheckedChanged, which runs
            // ToggleBurningOptions. So the toggle runs once through the event and once more in the
            // direct call that follows.
            this.UART_radioButton.Checked = true;
            this.ToggleBurningOptions();

            // Runs last, after SetBurningOptionsFields has filled the baud rate, UART type and
            // flow control lists that it selects from.
            this.SetDefaultValuesForBurning();
        }

        /// <summary>
        /// Toggles the relevant fields for the Burning options.
        /// </summary>
        private void ToggleBurningOptions()
        {
            // The USB and UART panels are mutually exclusive: exactly one side is enabled at a
            // time, chosen by the USB radio button alone. Any other state, including neither
            // button checked, falls through to the UART side.
            if (this.USB_radioButton.Checked)
            {
                this.USB_groupBox.Enabled = true;
                this.SerialNumber_label.Enabled = true;
                this.Serial_comboBox.Enabled = true;

                this.UART_groupBox.Enabled = false;
                this.UartCom_label.Enabled = false;
                this.UartCom_comboBox.Enabled = false;
                this.UartBaudRate_label.Enabled = false;
                this.UartBaudRate_comboBox.Enabled = false;
                this.UartFlowControl_label.Enabled = false;
                this.UartFlowControl_comboBox.Enabled = false;
            }
            else
            {
                this.USB_groupBox.Enabled = false;
                this.SerialNumber_label.Enabled = false;
                this.Serial_comboBox.Enabled = false;

                this.UART_groupBox.Enabled = true;
                this.UartCom_label.Enabled = true;
                this.UartCom_comboBox.Enabled = true;
                this.UartBaudRate_label.Enabled = true;
                this.UartBaudRate_comboBox.Enabled = true;
                this.UartFlowControl_label.Enabled = true;
                this.UartFlowControl_comboBox.Enabled = true;

                // The COM list is rebuilt each time the UART side becomes active, so ports
                // attached since the last toggle appear. Rebuilding clears the items, which also
                // drops any current COM selection.
                this.PopulateComPortsCombobox();
            }
        }

        /// <summary>
        /// Sets the fields for the Burning Options
        /// </summary>
        private void SetBurningOptionsFields()
        {
            // USB fields are set first. SetUartFields then fills the COM, baud rate, UART type and
            // flow control lists through SetBurningUartFields.
            this.SetUsbFields();
            this.SetUartFields();
        }

        /// <summary>
        /// Sets default fields values for burning
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            // In batch mode no defaults are selected and no serial port is probed, so the combo
            // boxes keep whatever the caller sets.
            if (Program.BatchMode)
            {
                return;
            }

            // The port probe opens and talks to each serial port in turn, so it runs on a
            // thread-pool thread and this method does not wait for it. The probe sends its combo
            // box updates back through Invoke when it is off the UI thread.
            Task.Run(() => { this.SetDefaultComForBurning(); });

            // Format "D" gives the plain integer text, so 921600 becomes "921600". That matches
            // the display text of the boxed int items added by SetBurningUartFields, so
            // FindStringExact returns that item's index, or -1 when it is absent.
            string defaultBaudrate = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudrate);
            // Index 0 is the first UART type kept by SetUartTypeNames, which already selects it
            // too.
            UartType_comboBox.SelectedIndex     = 0;
            // The flow control items are enum names, so the name of FlowControl.None is matched as
            // text.
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate);
        }

        /// <summary>
        /// Sets the default COM port for burning
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            // Set once a port answers. The loop then keeps iterating but skips every remaining
            // port without opening it, so at most one port is selected.
            bool portFound = false;

            try
            {
                // This check also covers the direct call from SetRecoveryDefaultValues, which does
                // not test batch mode itself.
                if (Program.BatchMode)
                {
                    return;
                }

                List<string> availablePortsNames = new List<string>();
                // CommunicationManager fills the list through the ref parameter. An empty result
                // skips the probe and leaves both port selections as they were.
                CommunicationManager.GetCommunicationPortsNames(ref availablePortsNames);

                if (availablePortsNames.Count > 0)
                {
                    foreach (string portName in availablePortsNames)
                    {
                        if (!portFound)
                        {
                            // Each candidate is opened at 115200 baud with a 50 ms read timeout,
                            // regardless of the baud rate later chosen for burning in
                            // UartBaudRate_comboBox.
                            SerialPort serialPort = new SerialPort(portName);
                            serialPort.ReadTimeout = 50;
                            serialPort.BaudRate = 115200;

                            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
                            CancellationToken token = cancellationTokenSource.Token;
                            cancellationTokenSource.CancelAfter(200);

                            // The open runs on a pool thread and is awaited.
                            // OpenComOnDifferentThread swallows open failures, so success is
                            // judged afterwards by IsOpen rather than by an exception.
                            await Task.Run(() =>
                            {
                                OpenComOnDifferentThread(serialPort);
                            },
                            token);

                            // A port that did not open (busy, absent or refused) is skipped, so
                            // only ports that were opened are probed and later closed.
                            if (serialPort.IsOpen)
                            {
                                bool isDesignatedPort;

                                // The prompt check sleeps and does blocking serial I/O, so it also
                                // runs on a pool thread while this method awaits the boolean
                                // result.
                                isDesignatedPort = await Task.Run(
                                    () =>
                                {
                                    return this.IsDesignatedPort(serialPort);
                                });

                                if (isDesignatedPort)
                                {
                                    // After an await this code may run on another thread, so the
                                    // combo boxes are set through Invoke when needed. Both the
                                    // UART COM list and the recovery port list select the same
                                    // port name, and a list that lacks the name gets index -1,
                                    // which clears its selection.
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(delegate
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

                                // Every port that was opened is closed, whether or not it
                                // answered. The close runs on its own thread, so the loop moves to
                                // the next port at once.
                                this.CloseSerialPort(serialPort);
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The argument is cast with as. Any exception from Open is swallowed, including a null
        /// reference when the argument is not a SerialPort, so the caller tests IsOpen to learn the
        /// result.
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
        /// Closing the used serial port.
        /// </summary>
        /// <param name="com"> The serial port in hand.</param>
        public void CloseSerialPort(SerialPort com)
        {
            // Close runs on a new foreground thread, so the caller returns at once instead of
            // waiting for the driver. Any exception raised by Close is discarded.
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    /// Close the port.
                    com.Close();
                }
                catch { }
            });

            thread.Start();
        }

        /// <summary>
        /// Checks if the port is the one we're using for FW 
        /// communication.
        /// </summary>
        /// <param name="serialPort">The serial port to check.</param>
        /// <returns>True - Designated port. False - not designated port.</returns>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                // The 20 ms write timeout and the 20 ms sleep limit how long a silent port holds
                // up the probe. A write that times out lands in the catch and reports false.
                serialPort.WriteTimeout = 20;
                // WriteLine sends the CR LF text followed by the port's NewLine string. Whatever
                // the device sends back in reply is collected after the sleep.
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);
                // ReadExisting returns only what has already arrived, without blocking. A device
                // that answers later than the 20 ms sleep reads as an empty string and is not
                // chosen.
                string answer = serialPort.ReadExisting();

                // Any reply containing one of these markers counts as the device's console.
                // Because the list includes a bare ">" and "#", replies such as "U-Boot> " or
                // "root@dev:~# " both match, while an empty reply matches none.
                if (answer.IndexOf(":/>") != -1 ||
                                answer.IndexOf("Boot>") != -1 ||
                                answer.IndexOf(">") != -1 ||
                                answer.IndexOf("#") != -1 ||
                                answer.IndexOf("Unknown command") != -1)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Sets the settings for USB.
        /// </summary>
        private void SetUsbFields()
        {
            // The USB serial list starts with the single entry "Default", which
            // VerifyBurningUsbFieldsMethod and GetSerialNumberForUsb treat as serial 0000000. The
            // combo box uses the editable drop-down style, so a user can type a number instead.
            List<string> serialNumbers = new List<string>();
            serialNumbers.Add("Default");
            Serial_comboBox.Items.AddRange(serialNumbers.Cast<object>().ToArray());
            this.Serial_comboBox.SelectedIndex = 0;

            // Both set-and-burn flags start cleared. SetAndBurn is later set by the checkbox
            // handler, and by a USB validation that passes while the Set And Burn box is checked.
            this.SerialNumberWasSet = false;
            this.SetAndBurn = false;
        }

        /// <summary>
        /// Sets the fields for the UART
        /// </summary>
        private void SetUartFields()
        {
            this.SetBurningUartFields();
        }

        /// <summary>
        /// Sets the settings for the open file dialog.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            /// Sets the dialog's filter.
            this.Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Gets the relevant file from the user.
        /// </summary>
        /// <param name="textBox">
        /// Where to save the selected file path.
        /// </param>
        private void GetFileFromUser(TextBox textBox)
        {
            // The filter is reset before each dialog. Only an OK result writes the chosen path
            // into the given text box, which other methods then compare against the "Using Default
            // Image" marker.
            this.SetOpenFileDialogSettings();

            DialogResult result = this.Advanced_openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string fileName = this.Advanced_openFileDialog.FileName;
                try
                {
                    textBox.Text = fileName;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Gets a control's position relative to the form
        /// </summary>
        /// <param name="ctrl">The control to get its position.</param>
        /// <returns>The control's position relative to the form</returns>
        public Point GetPositionInForm(Control ctrl)
        {
            // Adds the Location of each ancestor to the control's own Location until a Form is
            // reached. For example, ApplicationFW_textbox at (136, 28) inside GroupBank1_groupBox
            // at (19, 128) inside Settings_groupBox at (0, 0) gives (155, 156), before the offsets
            // of any further parents up to the form are added.
            Point p = ctrl.Location;
            for (Control c = ctrl.Parent; !(c is Form); c = c.Parent)
                p.Offset(c.Location.X, c.Location.Y);
            return p;
        }

        /// <summary>
        /// Sets the tooltip for TextBoxes.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        private void SetTextBoxTooltip(object sender)
        {
            // Hovering shows the full path, which may be longer than the 467-pixel box can
            // display. Nothing is shown while the box still holds the default marker.
            TextBox box = (TextBox)sender;
            if (!box.Text.Equals("Using Default Image"))
            {
                Point formPosition = GetPositionInForm(box);

                // The tip is placed 120 pixels above the computed position and hides itself after
                // 2000 ms.
                this.Advanced_toolTip.Show(box.Text, this, formPosition.X, formPosition.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Sets the tooltip for CheckBoxes.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="tooltip">The tooltip to set.</param>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            // Uses the same placement and duration as SetTextBoxTooltip, but the text is fixed and
            // supplied by the caller rather than read from the control.
            CheckBox checkbox = (CheckBox)sender;
            Point formPosition = GetPositionInForm(checkbox);

            this.Advanced_toolTip.Show(tooltip, this, formPosition.X, formPosition.Y - 120, 2000);
        }

        /// <summary>
        /// Toggles on/off the Recovery Group-box.
        /// </summary>
        /// <param name="on">True - Enabled. False - Disabled.</param>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            // Passing true hides the Recovery group box and passing false shows it. The designer
            // starts the box hidden, so it stays hidden until a call passes false.
            if (this.InvokeRequired)
            {
                if (on)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.Recovery_groupBox.Visible = false;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.Recovery_groupBox.Visible = true;
                    }));
                }
            }
            else
            {
                if (on)
                {
                    this.Recovery_groupBox.Visible = false;
                }
                else
                {
                    this.Recovery_groupBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// Sets the available ports names on the system
        /// in the relevant combo-box.
        /// </summary>
        /// <param name="portsNames">The available sorted ports names.</param>
        public override void SetPortsNames(string[] portsNames)
        {
            // Clearing and refilling happen in two separate Invoke calls. The list is replaced
            // wholesale, so any earlier selection is lost and has to be chosen again, as
            // SetDefaultComForBurning does after SetRecoveryDefaultValues calls this method.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    this.Ports_comboBox.Items.Clear();
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    this.Ports_comboBox.Items.AddRange(portsNames);
                }));
            }
            else
            {
                this.Ports_comboBox.Items.Clear();
                this.Ports_comboBox.Items.AddRange(portsNames);
            }
        }

        /// <summary>
        /// Sets the recovery baudrates.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            // Keeps only the BaudRate values from 115200 to 460800 inclusive, so 115200 is kept
            // and 921600 is dropped. The ints are boxed to object so the combo box shows their
            // decimal text, which GetRecoveryBaudrate later parses back into an int.
            object[] baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>().Select(b => (int)b).Where(b => b <= 460800 && b >= 115200).ToArray().Cast<object>().ToArray();

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    this.RecoveryBaudRate_comboBox.Items.Clear();
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    this.RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
                }));
            }
            else
            {
                this.RecoveryBaudRate_comboBox.Items.Clear();
                this.RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
            }
        }

        /// <summary>
        /// Sets the last saved recovery baudrate.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            // 115200 lies inside the range kept by SetRecoveryBaudrates, so it is found only if
            // that list was filled first. Otherwise FindStringExact gives -1 and the selection is
            // cleared.
            string defaultBaudrate = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    this.RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate);
                }));
            }
            else
            {
                this.RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate);
            }
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        /// <param name="DTBFilesNames">Names of the available DTB files.</param>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            // ResetFields does its own marshaling, so it is called directly in both branches
            // rather than inside an Invoke.
            if (this.InvokeRequired)
            {
                this.ResetFields();

                this.Invoke(new MethodInvoker(delegate
                {
                    this.ApplicationFW_textbox.BackColor = this.ApplicationFW_textbox.BackColor;
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    this.ConfigurationFS_textBox.BackColor = this.ConfigurationFS_textBox.BackColor;
                }));

                this.ApplyAdditionalLayoutValues();
            }
            else
            {
                this.ResetFields();

                this.ApplicationFW_textbox.BackColor = this.ApplicationFW_textbox.BackColor;
                this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
                this.ConfigurationFS_textBox.BackColor = this.ConfigurationFS_textBox.BackColor;

                this.ApplyAdditionalLayoutValues();
            }
        }

        /// <summary>
        /// Apply additional layout values and changes.
        /// </summary>
        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Verifies that the modem firmware can be burned.
        /// The FWOnly and Configuration FS are dependent.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                // Reads the u-boot image from the images directory as text and searches it for the
                // flash partition string. If the file does not exist, both Modem FW controls are
                // left untouched.
                string ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(ubootPath))
                {
                    string toSearch = File.ReadAllText(ubootPath);

                    int startIndex = toSearch.IndexOf("mtdparts=alt12xx_sflash:");
                    if (startIndex != -1)
                    {
                        // Narrows the search to the 256 characters that start at the partition
                        // string, so "modem_fw" is looked for only there. When fewer than 256
                        // characters remain, Substring throws and the catch leaves the controls as
                        // they were.
                        toSearch = toSearch.Substring(startIndex);
                        toSearch = toSearch.Substring(0, 256);

                        startIndex = toSearch.IndexOf("modem_fw");
                        if (startIndex == -1)
                        {
                            // Without a modem_fw entry, the Modem FW checkbox and its path box are
                            // disabled. ResetFields re-enables the checkbox, but not the text box.
                            this.FWOnly_checkBox.Enabled = false;
                            this.FWOnly_textBox.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Resets all the layout fields to their default values.
        /// </summary>
        public override void ResetFields()
        {
            // Each path box is restored to the "Using Default Image" marker. GetBankImage and
            // VerifyImagesMethod read that marker as a request for the stock script, not as a file
            // path.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    this.ApplicationFW_textbox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    this.FWOnly_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    this.ConfigurationFS_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    // FWOnly_checkBox starts disabled in the designer, so it becomes selectable
                    // once the first reset has run, and is left unchecked.
                    this.FWOnly_checkBox.Enabled = true;
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    this.FWOnly_checkBox.Checked = false;
                }));
            }
            else
            {
                this.ApplicationFW_textbox.Text = "Using Default Image";
                this.FWOnly_textBox.Text = "Using Default Image";
                this.ConfigurationFS_textBox.Text = "Using Default Image";

                this.FWOnly_checkBox.Enabled = true;
                this.FWOnly_checkBox.Checked = false;
            }
        }

        /// <summary>
        /// True - Selection has been made. 
        /// False - No selection.
        /// </summary>
        /// <returns>True - Selection has been made. False - No selection.</returns>
        public override bool VerifyAnySelection()
        {
            // The check runs on the UI thread through the delegate, and Invoke returns its result
            // as a boxed bool. When Invoke is not needed, the check runs directly.
            if (this.InvokeRequired)
            {
                VerifyAnySelectionDelegate verifySelection = this.VerifyAnyFieldSelection;

                bool result;
                result = (bool)this.Invoke(verifySelection);

                if (result)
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
                return this.VerifyAnyFieldSelection();
            }
        }

        /// <summary>
        /// True - Selection has been made. 
        /// False - No selection.
        /// </summary>
        /// <returns>True - Selection has been made. False - No selection.</returns>
        protected override bool VerifyAnyFieldSelection()
        {
            // System Header or U-Boot on its own counts as a selection. Otherwise the result comes
            // from the three image checkboxes checked in VerifySelection.
            bool systemHeaderChecked = false;
            bool ubootChecked = false;

            systemHeaderChecked = this.SystemHeader_checkBox.Checked;

            if (systemHeaderChecked)
            {
                return true;
            }

            ubootChecked = this.Uboot_checkBox.Checked;

            if (ubootChecked)
            {
                return true;
            }

            return this.VerifySelection();
        }

        /// <summary>
        /// True - Selection has been made. 
        /// False - No selection.
        /// </summary>
        /// <returns>True - Selection has been made. False - No selection.</returns>
        public override bool VerifySelection()
        {
            // Reads the checkboxes without Invoke; VerifyAnySelection reaches it on the UI thread
            // through VerifyAnyFieldSelection.
            return this.VerifySelectionMethod();
        }

        /// <summary>
        /// True - Selection has been made. 
        /// False - No selection.
        /// </summary>
        /// <returns>True - Selection has been made. False - No selection.</returns>
        private bool VerifySelectionMethod()
        {
            // Returns true at the first checked box, in the order Application FW, Modem FW,
            // Configuration FS. It returns false only when none of the three is checked.
            bool flexibleBanksApplicationFWchecked = false;
            bool flexibleBanksModemFWchecked = false;
            bool otherFWDLChecked = false;

            flexibleBanksApplicationFWchecked = this.ApplicationFW_checkBox.Checked;
            if (flexibleBanksApplicationFWchecked)
            {
                return true;
            }

            flexibleBanksModemFWchecked = this.FWOnly_checkBox.Checked;
            if (flexibleBanksModemFWchecked)
            {
                return true;
            }

            otherFWDLChecked = this.ConfigurationFS_checkBox.Checked;
            if (otherFWDLChecked)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Verify that all images are available.
        /// </summary>
        /// <returns>True - Verified. False - missing images.</returns>
        public override bool VerifyImages()
        {
            // Runs on the UI thread, because the check reads text boxes and may show a message
            // box.
            if (this.InvokeRequired)
            {
                VerifyImagesDelegate verifyImagesDelegate = this.VerifyImagesMethod;

                return (bool)this.Invoke(verifyImagesDelegate);
            }
            else
            {
                return this.VerifyImagesMethod();
            }
        }

        /// <summary>
        /// Verify that all images are available.
        /// </summary>
        /// <returns>True - Verified. False - missing images.</returns>
        protected override bool VerifyImagesMethod()
        {
            // Only checked items that hold a user path are tested, and the default marker skips
            // the file check. The first missing file is reported and ends the check, so a second
            // missing file shows up only on the next call.
            if (this.ApplicationFW_checkBox.Checked)
            {
                if (!this.ApplicationFW_textbox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(this.ApplicationFW_textbox.Text))
                    {
                        string reason = "Could not find the following image file: \n" + this.ApplicationFW_textbox.Text;

                        MessageBox.Show(reason, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }

            if (this.FWOnly_checkBox.Checked)
            {
                if (!this.FWOnly_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(this.FWOnly_textBox.Text))
                    {
                        string reason = "Could not find the following image file: \n" + this.FWOnly_textBox.Text;

                        MessageBox.Show(reason, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }

            if (this.ConfigurationFS_checkBox.Checked)
            {
                if (!this.ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(this.ConfigurationFS_textBox.Text))
                    {
                        string reason = "Could not find the following image file: \n" + this.ConfigurationFS_textBox.Text;

                        MessageBox.Show(reason, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Verifies that the Recovery fields (the ports) are set properly.
        /// </summary>
        /// <returns>True - The fields are set properly. False - The fields aren't set properly.</returns>
        public override bool VerifyRecoveryFields()
        {
            // The port is checked before the baud rate, so when both are empty only the port
            // message appears.
            if (!this.VerifyRecoveryPortField())
            {
                return false;
            }

            if (!this.VerifyRevoceryBaudrateField())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Verifies that the Recovery port is set properly.
        /// </summary>
        /// <returns>True - The port is set properly. False - The port isn't set properly.</returns>
        private bool VerifyRecoveryPortField()
        {
            string recoveryPortString;
            // The combo box text is read on the UI thread, while the warning is shown from the
            // calling thread. The value is reset to empty before the read, and empty means no
            // selection.
            if (this.InvokeRequired)
            {

                recoveryPortString = string.Empty;

                recoveryPortString = string.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    recoveryPortString = Ports_comboBox.Text;
                }));


                // The port list is in DropDownList style and accepts no typed text, so empty text
                // means nothing was chosen from it.
                if (recoveryPortString == string.Empty)
                {
                    string reason = "Missing recovery port.\nPlease select one from the dropdown list.";

                    MessageBox.Show(reason, "Missing Recovery Port",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }
                else
                {
                    return true;
                }
            }

            else
            {
                if (this.Ports_comboBox.Text == string.Empty)
                {
                    string reason = "Missing recovery port.\nPlease select one from the dropdown list.";

                    MessageBox.Show(reason, "Missing Recovery Port",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Verifies that the Recovery baudrate is set.
        /// </summary>
        /// <returns>True - The baudrate is set. False - The baudrate isn't set.</returns>
        private bool VerifyRevoceryBaudrateField()
        {
            string recoveryBaudrate;
            if (this.InvokeRequired)
            {

                recoveryBaudrate = string.Empty;

                recoveryBaudrate = string.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    recoveryBaudrate = RecoveryBaudRate_comboBox.Text;
                }));

                // Same pattern as VerifyRecoveryPortField, applied to the recovery baud rate:
                // empty text fails with a warning, and any selected item passes.
                if (recoveryBaudrate == string.Empty)
                {
                    string reason = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";

                    MessageBox.Show(reason, "Missing Recovery's Baudrate",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }
                else
                {
                    return true;
                }
            }

            else
            {
                if (this.RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string reason = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";

                    MessageBox.Show(reason, "Missing Recovery's Baudrate",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Verifies that the Burning UART's fields are set. 
        /// </summary>
        /// <returns>True - Verified.</returns>
        public override bool VerifyBurningUartFields()
        {
            // Runs on the UI thread, because the check reads four combo boxes and may show a
            // message box.
            if (this.InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate verifyFields = this.VerifyBurningUartFieldsMethod;

                return (bool)this.Invoke(verifyFields);
            }
            else
            {
                return this.VerifyBurningUartFieldsMethod();
            }
        }

        /// <summary>
        /// Verifies that the Burning USB's fields are set. 
        /// </summary>
        /// <returns>True - Verified.</returns>
        public override bool VerifyBurningUsbFields()
        {
            // Marshals the same way as VerifyBurningUartFields, returning the boxed result of
            // VerifyBurningUsbFieldsMethod.
            if (this.InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate verifyFields = this.VerifyBurningUsbFieldsMethod;

                return (bool)this.Invoke(verifyFields);
            }
            else
            {
                return this.VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// Verifies that the Burning USB's fields are set. 
        /// </summary>
        /// <returns>True - Verified.</returns>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string reason = string.Empty;

            // An empty serial is rejected first with its own message. "Default" passes without
            // being parsed.
            if (!Serial_comboBox.Text.Equals(string.Empty))
            {
                if (this.Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }

                int serialNumber = 0;
                // Typed text must parse as an int from 0 to 256 inclusive. For example, "42"
                // passes, "-1" and "300" parse but fail the range, and "abc" does not parse; every
                // failure shows the same message.
                bool isNumber = int.TryParse(Serial_comboBox.Text, out serialNumber);
                if (isNumber && serialNumber >= 0 && serialNumber <= 256)
                {
                    // A number that passes while the Set And Burn box is checked turns SetAndBurn
                    // on. If the box is unchecked, the property keeps its earlier value.
                    if (this.SetAndBurn_checkBox.Checked)
                    {
                        this.SetAndBurn = true;
                    }

                    return true;
                }
                else
                {
                    reason = "The USB serial number: " + "\"" + Serial_comboBox.Text + "\"" + " is not a number between 0-256\n";
                    reason += "Please enter a valid number or select the 'Default' option.";

                    MessageBox.Show(reason, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }
            else
            {
                reason = "The USB serial number is empty.\n";
                reason += "Please enter a valid number (0-255) or select the 'Default' option.";

                MessageBox.Show(reason, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Verifies that the Burning UART's fields are set. 
        /// </summary>
        /// <returns>True - Verified.</returns>
        private bool VerifyBurningUartFieldsMethod()
        {
            string reason = string.Empty;

            // All four UART combo boxes must have text. That includes the hidden UART type box,
            // which SetUartTypeNames fills and selects at index 0.
            if (!UartCom_comboBox.Text.Equals(string.Empty)
                && !UartBaudRate_comboBox.Text.Equals(string.Empty)
                && !UartFlowControl_comboBox.Text.Equals(string.Empty)
                && !UartType_comboBox.Text.Equals(string.Empty))
            {
                return true;
            }
            else
            {
                reason = "One or more Uart burning field is empty.\nPlease enter a valid value "
                                    + "for every field in the UART options.";

                MessageBox.Show(reason, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Gets the recovery's port number.
        /// </summary>
        /// <returns>The recovery's port number.</returns>
        public override int GetRecoveryPortNumber()
        {
            string portString;
            int comStringStart;

            // Both branches parse the digits after the first "COM" in the recovery port text, so
            // "COM12" gives 12. Empty text, or text without "COM", gives 0. The text after "COM"
            // must contain only digits, because int.Parse throws on anything else.
            if (this.InvokeRequired)
            {
                portString = string.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    portString = Ports_comboBox.Text;
                }));

                if (!portString.Equals(string.Empty))
                {
                    comStringStart = portString.IndexOf("COM");
                    if (comStringStart != -1)
                    {
                        portString             = portString.Substring(comStringStart + "COM".Length);
                        return int.Parse(portString);
                    }
                }

                return 0;
            }
            else
            {
                portString = Ports_comboBox.Text;

                if (!portString.Equals(string.Empty))
                {
                    comStringStart = portString.IndexOf("COM");
                    if (comStringStart != -1)
                    {
                        portString = portString.Substring(comStringStart + "COM".Length);
                        return int.Parse(portString);
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets the recovery's serial port baudrate.
        /// </summary>
        /// <returns>The recovery's serial port baudrate.</returns>
        public override int GetRecoveryBaudrate()
        {
            string recoveryBaudrateString;
            if (this.InvokeRequired)
            {
                recoveryBaudrateString = string.Empty;
                this.Invoke(new MethodInvoker(delegate
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                }));

                // Items come from SetRecoveryBaudrates as decimal text, so "115200" parses to
                // 115200. Empty text gives 0.
                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }

                return 0;
            }
            else
            {
                recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;

                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets the relevant images for the first phase of 
        /// the burning process.
        /// </summary>
        /// <param name="images">An empty list to be set with 
        /// the relevant images for first phase.</param>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            // The list object is passed in the Invoke argument array. The callee only adds to it,
            // so the caller's list receives the entries; reassigning the ref parameter would not
            // flow back through Invoke.
            if (this.InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate getImages = this.GetImagesForFirstPhaseMethod;

                this.Invoke(getImages, images);
            }
            else
            {
                this.GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Gets the relevant images for the first phase of 
        /// the burning process.
        /// </summary>
        /// <param name="images">An empty list to be set with 
        /// the relevant images for first phase.</param>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string scriptPath = string.Empty;

            if (this.SystemHeader_checkBox.Checked)
            {
                // Slot 0 of the script list in ApplicationSettings is used for System Header and
                // slot 1 for U-Boot. System Header is added first, so its script comes before
                // U-Boot in the first-phase list.
                scriptPath = ApplicationSettings.scriptsForRicekrispies[0].scriptPath;
                images.Add(scriptPath);

                /// System Header will burn the u-boot, as it will generate the board info.
                /// So, there is a possibility that the board info and loaded values
                /// from the FPGA won't be compatible, which will cause the SPL to enter 
                /// into recovery mode, and load the board info with an SPL value compatible
                /// with it. And therefore, when continuing into the U-Boot stage, the read 
                /// values would be different from the original ones, and that might cause
                /// undesired issues.
                RecoveryManager.UseRecoveryBoardInfo = false;

                /// When using the System Header, what the board-info would consist is
                /// the default value of UseOneBitEccSpl, which is 0.
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            if (this.Uboot_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForRicekrispies[1].scriptPath;
                images.Add(scriptPath);
            }
        }

        /// <summary>
        /// Gets the relevant images for the second phase of 
        /// the burning process.
        /// </summary>
        /// <param name="images">An empty list to be set with 
        /// the relevant images for second phase.</param>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {

            if (this.InvokeRequired)
            {
                // Uses the same argument-array marshaling as GetImagesForFirstPhase, and the
                // callee only adds entries.
                GetImagesForSecondPhaseDelegate getImages = this.GetImagesForSecondPhaseMethod;

                this.Invoke(getImages, images);
            }
            else
            {
                this.GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Gets the relevant images for the second phase of 
        /// the burning process.
        /// </summary>
        /// <param name="images">An empty list to be set with 
        /// the relevant images for second phase.</param>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // The bank comes from ImageBurnToolController.ActiveBank, so which images are listed
            // depends on that value at the time of the call.
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }

        /// <summary>
        /// Gets the relevant bank's images. 
        /// </summary>
        /// <param name="bank">The bank to get its images for the burning process.</param>
        /// <param name="images">List of image files to be attached to the burning process.</param>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            // Application FW (slot 2) and Modem FW (slot 3) are added only for Bank1.
            // Configuration FS (slot 4) is added for any bank, so another bank can still get a
            // one-item list.
            string scriptPath = string.Empty;

            /// This section will verify which image files, if any, 
            /// will be burned into the current bank. 
            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (this.ApplicationFW_checkBox.Checked)
                {
                    // Each item is handled the same way. The default marker adds the stock script
                    // path. An existing user file adds a temporary script rewritten to send that
                    // file. A user path that no longer exists adds nothing.
                    if (this.ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispies[2].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(this.ApplicationFW_textbox.Text))
                    {
                        scriptPath = this.AddUserImage(this.ApplicationFW_textbox.Text, 
                                                        ApplicationSettings.scriptsForRicekrispies[2].scriptPath);
                        images.Add(scriptPath);
                    }
                }

                if (this.FWOnly_checkBox.Checked)
                {
                    if (this.FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispies[3].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(this.FWOnly_textBox.Text))
                    {
                        scriptPath = this.AddUserImage(this.FWOnly_textBox.Text,
                                                        ApplicationSettings.scriptsForRicekrispies[3].scriptPath);
                        images.Add(scriptPath);
                    }
                }
            }

            // Sits outside the Bank1 test, so a checked Configuration FS is listed for every bank.
            if (this.ConfigurationFS_checkBox.Checked)
            {
                if (this.ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    scriptPath = ApplicationSettings.scriptsForRicekrispies[4].scriptPath;
                    images.Add(scriptPath);
                }
                else if (File.Exists(this.ConfigurationFS_textBox.Text))
                {
                    scriptPath = this.AddUserImage(this.ConfigurationFS_textBox.Text, 
                                                    ApplicationSettings.scriptsForRicekrispies[4].scriptPath);
                    images.Add(scriptPath);
                }
            }
        }

        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // GetTempFileName creates an empty, uniquely named file, which this method fills and
            // returns. The file is not deleted here, so the path placed in the image list keeps
            // naming it.
            string tempFile = Path.GetTempFileName();
            try
            {
                // The stock script is copied into the temporary file unchanged, and all later
                // edits go to the copy. The stock script itself is only read.
                string scriptContent = File.ReadAllText(scriptPath);
                File.WriteAllText(tempFile, scriptContent);
                List<string> sendFilesLines = new List<string>();
                using (StreamReader sr = new StreamReader(tempFile))
                {
                    string line = string.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Any line that contains "send" anywhere is collected, for example "send
                        // app.bin". Every collected line is replaced later, so a script with
                        // several such lines sends the user file from each of them.
                        if (line.IndexOf("send") != -1)
                        {
                            sendFilesLines.Add(line);
                        }
                    }
                }

                for (int i = 0; i < sendFilesLines.Count; i++)
                {
                    // For example, a user path C:\images\app.bin turns the line "send app.bin"
                    // into "send C:\images\app.bin". The replacement is done by ReplaceLineInFile
                    // on the temporary file.
                    string newLineInScript = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempFile, sendFilesLines[i], newLineInScript);
                }
            }
            catch
            {
                throw;
            }
            return tempFile;
        }

        /// <summary>
        /// Indicate if SPL or Uboot were selected for burning.
        /// </summary>
        /// <returns>True - SPL or Uboot were selected. False - otherwise.</returns>
        public override bool AreSplUbootSelected()
        {
            bool sysHeaderChecked = false;
            bool ubootChecked = false;

            // Reads the two checkboxes in two separate Invoke calls and returns true when either
            // one is checked.
            if (this.InvokeRequired)
            {
                sysHeaderChecked = false;
                ubootChecked = false;

                this.Invoke(new MethodInvoker(delegate
                {
                    sysHeaderChecked = SystemHeader_checkBox.Checked;
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    ubootChecked = Uboot_checkBox.Checked;
                }));

                if (sysHeaderChecked || ubootChecked)
                {
                    return true;
                }

                return false;
            }
            else
            {
                if (SystemHeader_checkBox.Checked || Uboot_checkBox.Checked)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the selected DTB name from the given combo box.
        /// </summary>
        /// <param name="comboBox">The combo box to get it's selection.</param>
        /// <returns>The selected DTB name from the given combo box.</returns>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string text = string.Empty;
            string dtbName = string.Empty;

            // Invoke is used even when already on the UI thread, where Control.Invoke runs the
            // delegate synchronously. The combo box's text is returned unchanged as the DTB name.
            this.Invoke(new MethodInvoker(delegate
            {
                text = comboBox.Text;
            }));

            dtbName = text;

            return dtbName;
        }

        /// <summary>
        /// Sets relevant fields for the recovery mode.
        /// </summary>
        /// <param name="RecoveryMode">Indicates if it's Recovery Mode.</param>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate setFields = this.SetNecessaryFieldsForRecoveryModeMethod;

                // The bool travels in the Invoke argument array to the private method.
                this.Invoke(setFields, RecoveryMode);
            }
            else
            {
                this.SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        /// <summary>
        /// Sets relevant fields for the recovery mode.
        /// </summary>
        /// <param name="RecoveryMode">Indicates if it's Recovery Mode.</param>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            // Both boxes are set to the same value, so the paired CheckedChanged handlers that
            // copy one box into the other find nothing more to change.
            this.Uboot_checkBox.Checked = RecoveryMode;
            this.SystemHeader_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Sets the Burning UART fields.
        /// </summary>
        public void SetBurningUartFields()
        {
            this.PopulateComPortsCombobox();

            this.UartBaudRate_comboBox.Items.Clear();
            // Every BaudRate enum value is listed as a boxed int, so its display text is the
            // decimal number. GetBaudRateForUart parses that text back, and
            // SetDefaultValuesForBurning matches it.
            object[] baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>().Select(b => (int)b).ToArray().Cast<object>().ToArray();
            this.UartBaudRate_comboBox.Items.AddRange(baudrates.ToArray());

            this.SetUartTypeNames();

            // The flow control items are the FlowControl enum names as strings.
            // GetControlFlowForUart returns them as-is, and SetDefaultValuesForBurning selects
            // None by name.
            object[] UartControlFlow = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray<string>().Cast<object>().ToArray();
            this.UartFlowControl_comboBox.Items.AddRange(UartControlFlow.ToArray());
        }

        /// <summary>
        /// Refresh the available communication ports.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            // Clearing drops the current COM selection. The list is then refilled with the port
            // names CommunicationManager returns, in the order it returns them.
            this.UartCom_comboBox.Items.Clear();
            List<string> ports = new List<string>();

            CommunicationManager.GetCommunicationPortsNames(ref ports);

            this.UartCom_comboBox.Items.AddRange(ports.ToArray());
        }

        /// <summary>
        /// Gets the COM number for UART communcation.
        /// </summary>
        /// <returns>The COM number for UART communication</returns>
        public override string GetComNumberForUart()
        {
            // Returns the selected COM port name as shown in the list, or an empty string when
            // nothing is selected.
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(delegate ()
                {
                    return this.UartCom_comboBox.Text;
                }));
            }
            else
            {
                return this.UartCom_comboBox.Text;
            }
        }

        /// <summary>
        /// Gets the active UART.
        /// </summary>
        /// <returns>The active UART.</returns>
        public override string GetActiveUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(delegate ()
                {
                    // Removes the four-character "Uart" prefix, so "Uart0" gives "0". The selected
                    // text must be at least four characters long, or Substring throws.
                    return this.UartType_comboBox.Text.Substring("Uart".Length);
                }));
            }
            else
            {
                return this.UartType_comboBox.Text.Substring("Uart".Length);
            }
        }

        /// <summary>
        /// Gets the UART's baudrate.
        /// </summary>
        /// <returns>The UART's baudrate.</returns>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke(new Func<int>(delegate ()
                {
                    // Empty text gives 0. Otherwise the decimal text of the selected BaudRate item
                    // is parsed, so "921600" gives 921600.
                    return this.UartBaudRate_comboBox.Text == "" ? 0 : int.Parse(UartBaudRate_comboBox.Text);
                }));
            }
            else
            {
                return this.UartBaudRate_comboBox.Text == "" ? 0 : int.Parse(UartBaudRate_comboBox.Text);
            }
        }

        /// <summary>
        /// Gets the UART's flow control.
        /// </summary>
        /// <returns>The UART's flow control.</returns>
        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(delegate ()
                {
                    // Both branches return the selected enum name, or an empty string when nothing
                    // is selected.
                    return this.UartFlowControl_comboBox.Text == string.Empty ? string.Empty : this.UartFlowControl_comboBox.Text;
                }));
            }
            else
            {
                return this.UartFlowControl_comboBox.Text;
            }
        }

        /// <summary>
        /// Gets the type number of the UART.
        /// </summary>
        /// <returns>The type number of the UART</returns>
        public int GetUartTypeNumber()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke(new Func<int>(delegate ()
                {
                    // Maps the selected name back to its UartType value by comparing against Uart0
                    // and Uart1. An empty or unmatched name gives 0.
                    if (UartType_comboBox.Text != string.Empty)
                    {
                        if (UartType_comboBox.Text.Equals(CommunicationManager.UartType.Uart0.ToString()))
                        {
                            return (int)CommunicationManager.UartType.Uart0;
                        }
                        else if (UartType_comboBox.Text.Equals(CommunicationManager.UartType.Uart1.ToString()))
                        {
                            return (int)CommunicationManager.UartType.Uart1;
                        }
                    }

                    return 0;
                }));
            }
            else
            {
                if (UartType_comboBox.Text != string.Empty && UartType_comboBox.Text != string.Empty)
                {
                    if (UartType_comboBox.Text.Equals(CommunicationManager.UartType.Uart0.ToString()))
                    {
                        return (int)CommunicationManager.UartType.Uart0;
                    }
                    else if (UartType_comboBox.Text.Equals(CommunicationManager.UartType.Uart1.ToString()))
                    {
                        return (int)CommunicationManager.UartType.Uart1;
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets the serial number for USB communication.
        /// </summary>
        /// <returns>The serial number for USB communication.</returns>
        public string GetSerialNumberForUsb()
        {
            // "Default" maps to seven zeros. Typed numbers are padded to seven digits with D7, so
            // "42" gives "0000042". Text that does not parse leaves the value at 0, so it also
            // gives "0000000" in both branches.
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(delegate ()
                {
                    if (this.Serial_comboBox.Text != string.Empty && this.Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                    else
                    {
                        int serialAsNumber = 0;
                        bool isNumber = int.TryParse(Serial_comboBox.Text, out serialAsNumber);
                        return serialAsNumber.ToString("D7");
                    }
                }));
            }
            else
            {
                if (this.Serial_comboBox.Text != string.Empty && this.Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }

                int serialAsNumber = 0;
                bool isNumber = int.TryParse(Serial_comboBox.Text, out serialAsNumber);
                if (isNumber)
                {
                    return serialAsNumber.ToString("D7");
                }
            }

            return "0000000";
        }

        /// <summary>
        /// Indicates if the Burning Uart option is enabled.
        /// </summary>
        /// <returns>True - The Burning Uart option is enabled. False - The Burning Uart option is disabled.</returns>
        public override bool IsBurningUartEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(delegate ()
                {
                    return this.UART_radioButton.Checked;
                }));
            }
            else
            {
                return this.UART_radioButton.Checked;
            }
        }

        /// <summary>
        /// Indicates if the Burning USB option is enabled.
        /// </summary>
        /// <returns>True - The Burning USB option is enabled. False - The Burning USB option is disabled.</returns>
        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(delegate ()
                {
                    // USB_radioButton is disabled in the designer, so the user cannot select it
                    // from this layout.
                    return this.USB_radioButton.Checked;
                }));
            }
            else
            {
                return this.USB_radioButton.Checked;
            }
        }

        /// <summary>
        /// Sets the recovery default values.
        /// </summary>
        /// <param name="boardInfo">Available board info files' names.</param>
        /// <param name="portsNames">Available ports names.</param>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            // Order matters here. The recovery port list must be filled before
            // SetDefaultComForBurning selects in it, and the recovery baud list before
            // SetDefaultRecoveryBaudrate picks 115200.
            this.SetBoardInfoFilesNames(boardInfo);
            this.SetPortsNames(portsNames);
            this.SetRecoveryBaudrates();
            this.SetUartTypeNames();
            this.SetDefaultRecoveryBaudrate();
            // Called without await. The probe runs on this thread up to its first await, and this
            // method returns while the rest of the probe continues later.
            this.SetDefaultComForBurning();
        }

        /// <summary>
        /// Refreshes the available communication ports.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            // Rebuilds only the UART COM list. The recovery port list is filled separately,
            // through SetPortsNames.
            this.PopulateComPortsCombobox();
        }

        /// <summary>
        /// Sets the names of the Uarts
        /// </summary>
        private void SetUartTypeNames()
        {
            this.UartType_comboBox.Items.Clear();
            // Each UartType member is kept as a boxed enum value, so the items display their enum
            // names.
            object[] uartType = Enum.GetValues(typeof(CommunicationManager.UartType)).Cast<CommunicationManager.UartType>().Select(t => t).ToArray().Cast<object>().ToArray();
            // Keeps only the members whose name contains "0", so Uart0 stays and Uart1 is dropped.
            uartType = uartType.Where(s => s.ToString().Contains("0")).ToArray();
            this.UartType_comboBox.Items.AddRange(uartType);
            // Selects the first remaining type, which GetActiveUart and GetUartTypeNumber read
            // back and VerifyBurningUartFieldsMethod requires to be non-empty.
            this.UartType_comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Select or de-select the set and burn checkbox.
        /// </summary>
        /// <param name="check"> True - Checked. False - Unchecked</param>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    // Setting Checked raises SetAndBurn_checkBox_CheckedChanged whenever the value
                    // actually changes.
                    this.SetAndBurn_checkBox.Checked = check;
                }));
            }
            else
            {
                this.SetAndBurn_checkBox.Checked = check;
            }
        }

        /// <summary>
        /// Indicates if the burning process is in set & burn mode.
        /// </summary>
        /// <returns>True - Set & burn mode. False - Normal burning mode.</returns>
        public bool IsSetAndBurnMode()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(delegate ()
                {
                    return this.SetAndBurn_checkBox.Checked;
                }));
            }
            else
            {
                return this.SetAndBurn_checkBox.Checked;
            }
        }

        /// <summary>
        /// While a burning process is in progress, the program will be disabled.
        /// </summary>
        /// <param name="burningInProgress">True - Main program gets disabled. False - Main program gets enabled.</param>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            // Stored before the loop, because SetLayoutCursor reads this flag at the end of the
            // method.
            this.burningProcessInProgress = burningInProgress;
            // Only the direct children of Settings_groupBox are toggled. In WinForms, the controls
            // nested inside those group boxes are disabled along with their parent.
            foreach (Control control in this.Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // Uses one Invoke per control, so each change is made on the UI thread
                        // before the next control is handled.
                        control.Enabled = !burningInProgress;
                    }));
                }
                else
                {
                    control.Enabled = (!burningInProgress);
                }
            }

            this.SetLayoutCursor();
        }


        /// <summary>
        /// Loads the AdvancedBurningLayout_Ricekrispies layout.
        /// </summary>
        /// <param name="sender">Event being the reference of the event.</param>
        /// <param name="e">EventArgs to create the AdvancedBurningLayout_Ricekrispies form.</param>
        private void AdvancedBurningLayout_Ricekrispies_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If System Header was selected, then Uboot should be burned as well,
        /// as the u-boot will generate a new valid board info
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps System Header and U-Boot checked together. CheckBox raises CheckedChanged only
            // on an actual change, so this handler and Uboot_checkBox_CheckedChanged settle after
            // one round instead of looping.
            this.Uboot_checkBox.Checked = this.SystemHeader_checkBox.Checked;
        }

        /// <summary>
        /// If System Header wasn't selected, then the SPL boot loader(s) shouldn't be burned as well,
        /// as the u-boot will generate a new valid board info.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors SystemHeader_checkBox_CheckedChanged, so checking or unchecking either box
            // changes both.
            this.SystemHeader_checkBox.Checked = this.Uboot_checkBox.Checked;
        }

        /// <summary>
        /// Backs up the BSP files and warns that they will be overwritten.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked)
            {
                // Runs only when the box becomes checked. The backup thread is started and not
                // waited for, so the warning can appear while the backup is still running.
                Thread backup = new Thread(() =>
                {
                    /// First make sure that we have a valid backup.
                    MainForm.BackupBSPFiles(false);
                });
                backup.Start();

                string reason = "This will overwrite the BSP files!";

                MessageBox.Show(reason, "Warning",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets the tool-tip for the 'ApplicationFW_textbox'.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void ApplicationFW_textBox_MouseHover(object sender, EventArgs e)
        {
            // All three path boxes share SetTextBoxTooltip, which reads the hovered box from
            // sender.
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Sets the tool-tip for the 'FWOnly_textBox'.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
        {
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Sets the tool-tip for the 'ConfigurationFS_textBox'.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void ConfigurationFS_textBox_MouseHover(object sender, EventArgs e)
        {
            this.SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Sets the tool-tip for the 'SetAndBurn_checkbox'.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text is fixed here and shown through SetCheckBoxTooltip at the
            // checkbox's form position.
            string tooltip = "Set device's serial number and use it in the burning process";
            this.SetCheckBoxTooltip(sender, tooltip);
        }

        /// <summary>
        /// Event that gets triggered when the value of the start-from-UART checkbox changes.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws the item in the combo box in the relevant color. 
        /// </summary>
        /// <param name="sender">The combo box item.</param>
        /// <param name="e">Event arguments for the draw event.</param>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A negative index can arrive when there is no item to draw, such as an empty list, so
            // nothing is painted.
            if (e.Index < 0)
            {
                return;
            }

            string text = this.Ports_comboBox.GetItemText(this.Ports_comboBox.Items[e.Index]);

            e.DrawBackground();

            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            }

            // While an item is highlighted in the open list, its port description from
            // CommunicationManager is shown at the item's lower right corner.
            // Ports_comboBox_DropDownClosed hides it again.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string tooltip = CommunicationManager.GetPortsDescription(this.Ports_comboBox.Items[e.Index].ToString());

                this.Advanced_toolTip.Show(tooltip, this.Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the tool tip if neccessary.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            this.Advanced_toolTip.Hide(this.Ports_comboBox);
        }

        /// <summary>
        /// Indicates if a new serial number assignment was selected.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // A "Default" serial cannot be combined with set-and-burn, so the box is forced back
            // off. That raises this handler once more with Checked false, which takes the same
            // branch without a further change.
            if (this.Serial_comboBox.Text.Equals("Default"))
            {
                this.SetAndBurn_checkBox.Checked = false;
            }
            else
            {
                this.SetAndBurn = this.SetAndBurn_checkBox.Checked;
            }
        }

        /// <summary>
        /// Indicates if a new serial number assignment was selected.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the "Default" list item clears the Set And Burn box through
            // ToggleSetAndBurnCheckbox. The comparison is made against SelectedItem as an object.
            if ("Default".Equals(Serial_comboBox.SelectedItem))
            {
                this.ToggleSetAndBurnCheckbox(false);
            }
        }

        /// <summary>
        /// Indicates that the Baudrate select by user
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the current cursor on hovering the Settings group box.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            // Reapplies the cursor for the current burning state whenever the pointer hovers over
            // the settings area.
            this.SetLayoutCursor();
        }

        /// <summary>
        /// Sets the font colors.
        /// </summary>
        /// <param name="color">The color to set.</param>
        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate setFontColors = this.SetFontColorsMethod;

                this.Invoke(setFontColors, color);
            }
            else
            {
                this.SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Sets the font colors.
        /// </summary>
        /// <param name="color">The color to set.</param>
        private void SetFontColorsMethod(Color color)
        {
            // Recolors the labels, checkboxes, radio buttons and group boxes. The combo boxes and
            // text boxes keep their designer colors.
            this.SystemHeader_checkBox.ForeColor = color;
            this.Uboot_checkBox.ForeColor = color;
            this.GroupBank1_groupBox.ForeColor = color;
            this.ApplicationFW_checkBox.ForeColor = color;
            this.FWOnly_checkBox.ForeColor = color;
            this.ConfigurationFS_checkBox.ForeColor = color;
            this.Recovery_groupBox.ForeColor = color;
            this.RecoveryPort_label.ForeColor = color;
            this.RecoveryBaudRate_label.ForeColor = color;
            this.UartType_label.ForeColor = color;
            this.BurningOptions_groupBox.ForeColor = color;
            this.USB_groupBox.ForeColor = color;
            this.USB_radioButton.ForeColor = color;
            this.SerialNumber_label.ForeColor = color;
            this.SetAndBurn_checkBox.ForeColor = color;
            this.UART_groupBox.ForeColor = color;
            this.UART_radioButton.ForeColor = color;
            this.UartCom_label.ForeColor = color;
            this.UartBaudRate_label.ForeColor = color;
            this.UartFlowControl_label.ForeColor = color;
        }

        /// <summary>
        /// Sets the layout cursor.
        /// </summary>
        private void SetLayoutCursor()
        {
            // Uses the AppStarting cursor while a burn is in progress and the default cursor
            // otherwise, based on the flag stored by ApplyControlsChangesWhileBurning.
            if (this.InvokeRequired)
            {
                if (this.burningProcessInProgress)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.Cursor = Cursors.AppStarting;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.Cursor = Cursors.Default;
                    }));
                }
            }
            else
            {
                if (this.burningProcessInProgress)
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
        /// Sets the default layout values.
        /// </summary>
        /// <param name="selectedProfile">The selected profile thus the 
        /// settings to be set for the layout.</param>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            // We don't have any checkboxes such as 
            // NFI 2nd bit ECC as well. Nothing to set.
            return;
        }

        /// <summary>
        /// Sets the DragEnter event.
        /// </summary>
        /// <param name="e">The DragEnter's event.</param>
        private void SetDragEnter(DragEventArgs e)
        {
            // Only file drops get the Move effect, and anything else is refused. SetDragDrop
            // repeats the same format test before it reads the data.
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
        /// Sets the DragDrop event.
        /// </summary>
        /// <param name="e">The DragDrop's event.</param>
        /// <param name="tb">The relevant TextBox.</param>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            // Exactly one dropped path is accepted. A path whose attributes equal Directory is
            // refused with a warning, and so is a drop of several items. The text boxes are
            // read-only, so typing cannot enter a path.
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
                        string reason = "This is not a file.\nPlease select a valid file.";

                        MessageBox.Show(reason, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    string reason = "Multi file selection is not supported.\nPlease select only one file.";

                    MessageBox.Show(reason, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //the events
        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // sender is the text box that raised the event, so the same helper serves all three
            // image path boxes.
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
        /// Toggle's the Burning option.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons route to the same toggle. In a group, checking one unchecks the
            // other, so each change raises both handlers and the toggle ends in the same state.
            this.ToggleBurningOptions();
        }

        /// <summary>
        /// Toggle's the Burning option.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.ToggleBurningOptions();
        }

        /// <summary>
        /// Draws the item in the combo box in the relevant color. 
        /// </summary>
        /// <param name="sender">The combo box item.</param>
        /// <param name="e">Event arguments for the draw event.</param>
        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Applies the same drawing and tooltip logic as Ports_comboBox_DrawItem to the UART
            // COM list.
            if (e.Index < 0)
            {
                return;
            }

            string text = this.UartCom_comboBox.GetItemText(this.UartCom_comboBox.Items[e.Index]);

            e.DrawBackground();

            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string tooltip = CommunicationManager.GetPortsDescription(this.UartCom_comboBox.Items[e.Index].ToString());

                this.Advanced_toolTip.Show(tooltip, this.UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the tool tip if neccessary.
        /// </summary>
        /// <param name="sender">The event that triggered this function.</param>
        /// <param name="e">Some additional data for events (Actually isn't used).</param>
        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Hides the tip that UartCom_comboBox_DrawItem showed for this combo box.
            this.Advanced_toolTip.Hide(this.UartCom_comboBox);
        }

        #region Dispose and Initialization
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Indicates if to dispose.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the tooltip created with it, and then
            // lets the base class dispose the controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.ApplicationFW_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.BurningOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.USB_groupBox = new System.Windows.Forms.GroupBox();
            this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
            this.SerialNumber_label = new System.Windows.Forms.Label();
            this.Serial_comboBox = new System.Windows.Forms.ComboBox();
            this.UART_groupBox = new System.Windows.Forms.GroupBox();
            this.UartType_comboBox = new System.Windows.Forms.ComboBox();
            this.UartType_label = new System.Windows.Forms.Label();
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
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.ApplicationFW_textbox = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Settings_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FWOnly_checkBox
            // 
            this.FWOnly_checkBox.AutoSize = true;
            this.FWOnly_checkBox.Enabled = false;
            this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.FWOnly_checkBox.Location = new System.Drawing.Point(6, 62);
            this.FWOnly_checkBox.Name = "FWOnly_checkBox";
            this.FWOnly_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly_checkBox.TabIndex = 19;
            this.FWOnly_checkBox.Text = "Modem FW";
            this.FWOnly_checkBox.UseVisualStyleBackColor = true;
            // 
            // ApplicationFW_checkBox
            // 
            this.ApplicationFW_checkBox.AutoSize = true;
            this.ApplicationFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.ApplicationFW_checkBox.Location = new System.Drawing.Point(6, 30);
            this.ApplicationFW_checkBox.Name = "ApplicationFW_checkBox";
            this.ApplicationFW_checkBox.Size = new System.Drawing.Size(108, 19);
            this.ApplicationFW_checkBox.TabIndex = 17;
            this.ApplicationFW_checkBox.Text = "Application FW";
            this.ApplicationFW_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly_textBox
            // 
            this.FWOnly_textBox.AllowDrop = true;
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(136, 60);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(467, 23);
            this.FWOnly_textBox.TabIndex = 16;
            this.FWOnly_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FWOnly_textBox_DragDrop);
            this.FWOnly_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FWOnly_textBox_DragEnter);
            this.FWOnly_textBox.MouseHover += new System.EventHandler(this.FWOnly_textBox_MouseHover);
            // 
            // Settings_groupBox
            // 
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
            this.BurningOptions_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.BurningOptions_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningOptions_groupBox.Location = new System.Drawing.Point(19, 413);
            this.BurningOptions_groupBox.Name = "BurningOptions_groupBox";
            this.BurningOptions_groupBox.Size = new System.Drawing.Size(616, 172);
            this.BurningOptions_groupBox.TabIndex = 36;
            this.BurningOptions_groupBox.TabStop = false;
            this.BurningOptions_groupBox.Text = "Burning Options";
            // 
            // USB_groupBox
            // 
            this.USB_groupBox.Controls.Add(this.SetAndBurn_checkBox);
            this.USB_groupBox.Controls.Add(this.SerialNumber_label);
            this.USB_groupBox.Controls.Add(this.Serial_comboBox);
            this.USB_groupBox.Location = new System.Drawing.Point(62, 22);
            this.USB_groupBox.Name = "USB_groupBox";
            this.USB_groupBox.Size = new System.Drawing.Size(237, 144);
            this.USB_groupBox.TabIndex = 35;
            this.USB_groupBox.TabStop = false;
            // 
            // SetAndBurn_checkBox
            // 
            this.SetAndBurn_checkBox.AutoSize = true;
            this.SetAndBurn_checkBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.SetAndBurn_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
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
            this.SerialNumber_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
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
            this.Serial_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            this.UART_groupBox.Controls.Add(this.UartType_comboBox);
            this.UART_groupBox.Controls.Add(this.UartType_label);
            this.UART_groupBox.Controls.Add(this.UartFlowControl_comboBox);
            this.UART_groupBox.Controls.Add(this.UartFlowControl_label);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_comboBox);
            this.UART_groupBox.Controls.Add(this.UartCom_comboBox);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_label);
            this.UART_groupBox.Controls.Add(this.UartCom_label);
            this.UART_groupBox.Location = new System.Drawing.Point(372, 22);
            this.UART_groupBox.Name = "UART_groupBox";
            this.UART_groupBox.Size = new System.Drawing.Size(237, 144);
            this.UART_groupBox.TabIndex = 36;
            this.UART_groupBox.TabStop = false;
            // 
            // UartType_comboBox
            // 
            this.UartType_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartType_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartType_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.UartType_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.UartType_comboBox.FormattingEnabled = true;
            this.UartType_comboBox.Location = new System.Drawing.Point(114, 111);
            this.UartType_comboBox.Name = "UartType_comboBox";
            this.UartType_comboBox.Size = new System.Drawing.Size(117, 23);
            this.UartType_comboBox.TabIndex = 41;
            this.UartType_comboBox.Visible = false;
            // 
            // UartType_label
            // 
            this.UartType_label.AutoSize = true;
            this.UartType_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.UartType_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.UartType_label.Location = new System.Drawing.Point(10, 114);
            this.UartType_label.Name = "UartType_label";
            this.UartType_label.Size = new System.Drawing.Size(65, 15);
            this.UartType_label.TabIndex = 40;
            this.UartType_label.Text = "UART Type";
            this.UartType_label.Visible = false;
            // 
            // UartFlowControl_comboBox
            // 
            this.UartFlowControl_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartFlowControl_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartFlowControl_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartFlowControl_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            this.UartFlowControl_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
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
            this.UartBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            this.UartCom_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            this.UartBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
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
            this.UartCom_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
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
            this.UART_radioButton.Location = new System.Drawing.Point(301, 39);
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
            this.USB_radioButton.Enabled = false;
            this.USB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.USB_radioButton.Location = new System.Drawing.Point(4, 39);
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
            this.radioButton4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.radioButton5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.radioButton6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.checkBox7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.checkBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.ConfigurationFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ConfigurationFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationFS_textBox.Location = new System.Drawing.Point(155, 302);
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
            this.ConfigurationFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.ConfigurationFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ConfigurationFS_checkBox.Location = new System.Drawing.Point(25, 304);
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
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(329, 24);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(306, 95);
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
            this.RecoveryBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.RecoveryBaudRate_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RecoveryBaudRate_comboBox.FormattingEnabled = true;
            this.RecoveryBaudRate_comboBox.Location = new System.Drawing.Point(203, 58);
            this.RecoveryBaudRate_comboBox.Name = "RecoveryBaudRate_comboBox";
            this.RecoveryBaudRate_comboBox.Size = new System.Drawing.Size(96, 23);
            this.RecoveryBaudRate_comboBox.TabIndex = 39;
            // 
            // RecoveryBaudRate_label
            // 
            this.RecoveryBaudRate_label.AutoSize = true;
            this.RecoveryBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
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
            this.RecoveryPort_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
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
            this.Ports_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Ports_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Ports_comboBox.FormattingEnabled = true;
            this.Ports_comboBox.Location = new System.Drawing.Point(203, 21);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
            this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
            // 
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.ApplicationFW_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton3);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton2);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.ApplicationFW_textbox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 128);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 94);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Flexible Banks";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.radioButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.radioButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.checkBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.checkBox3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkBox3.Location = new System.Drawing.Point(11, -46);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(147, 19);
            this.checkBox3.TabIndex = 8;
            this.checkBox3.Text = "U-Boot + Env(NAND) ";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // ApplicationFW_textbox
            // 
            this.ApplicationFW_textbox.AllowDrop = true;
            this.ApplicationFW_textbox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ApplicationFW_textbox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ApplicationFW_textbox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ApplicationFW_textbox.Location = new System.Drawing.Point(136, 28);
            this.ApplicationFW_textbox.Name = "ApplicationFW_textbox";
            this.ApplicationFW_textbox.ReadOnly = true;
            this.ApplicationFW_textbox.Size = new System.Drawing.Size(467, 23);
            this.ApplicationFW_textbox.TabIndex = 10;
            this.ApplicationFW_textbox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ApplicationFW_textBox_DragDrop);
            this.ApplicationFW_textbox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ApplicationFW_textBox_DragEnter);
            this.ApplicationFW_textbox.MouseHover += new System.EventHandler(this.ApplicationFW_textBox_MouseHover);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.Uboot_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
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
            this.SystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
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
            // DefaultBurningLayout_Ricekrispies
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "DefaultBurningLayout_Ricekrispies";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.AdvancedBurningLayout_Ricekrispies_Load);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.BurningOptions_groupBox.ResumeLayout(false);
            this.BurningOptions_groupBox.PerformLayout();
            this.USB_groupBox.ResumeLayout(false);
            this.USB_groupBox.PerformLayout();
            this.UART_groupBox.ResumeLayout(false);
            this.UART_groupBox.PerformLayout();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        /// <summary>
        /// Container created in InitializeComponent. It owns Advanced_toolTip and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private OpenFileDialog Advanced_openFileDialog;
        /// <summary>
        /// Shared by the hover, drop-down and draw handlers. Each Show call sets its own position
        /// and duration, and Hide works per control.
        /// </summary>
        private ToolTip Advanced_toolTip;
        /// <summary>
        /// Public, so code outside this layout can check or read it. From a non-UI thread that
        /// access needs Invoke, like the layout's own methods use.
        /// </summary>
        public CheckBox ConfigurationFS_checkBox;
        private TextBox ConfigurationFS_textBox;
        /// <summary>
        /// Starts disabled in the designer. ResetFields enables it and unchecks it.
        /// </summary>
        public CheckBox FWOnly_checkBox;
        private TextBox FWOnly_textBox;
        private GroupBox GroupBank1_groupBox;
        /// <summary>
        /// Starts hidden in the designer. ToggleRecoveryGroupBox with false shows it, and with true
        /// hides it.
        /// </summary>
        private GroupBox Recovery_groupBox;
        private Label RecoveryPort_label;
        /// <summary>
        /// A DropDownList filled by SetPortsNames and read by GetRecoveryPortNumber and
        /// VerifyRecoveryPortField.
        /// </summary>
        private ComboBox Ports_comboBox;
        public CheckBox ApplicationFW_checkBox;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private CheckBox checkBox3;
        /// <summary>
        /// Read-only to typing. It holds either the default marker or a path set by drag and drop
        /// or the file dialog.
        /// </summary>
        public TextBox ApplicationFW_textbox;
        private CheckBox checkBox2;
        /// <summary>
        /// Paired with SystemHeader_checkBox through their CheckedChanged handlers, so both boxes
        /// normally share one state.
        /// </summary>
        public CheckBox Uboot_checkBox;
        public CheckBox SystemHeader_checkBox;
        private GroupBox BurningOptions_groupBox;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private RadioButton UART_radioButton;
        /// <summary>
        /// Disabled in the designer, which leaves UART as the connection a user can select.
        /// </summary>
        private RadioButton USB_radioButton;
        private Label SerialNumber_label;
        /// <summary>
        /// An editable drop-down seeded with "Default". Typed text is checked by
        /// VerifyBurningUsbFieldsMethod and turned into seven digits by GetSerialNumberForUsb.
        /// </summary>
        private ComboBox Serial_comboBox;
        private GroupBox USB_groupBox;
        private GroupBox UART_groupBox;
        private ComboBox UartFlowControl_comboBox;
        private Label UartFlowControl_label;
        /// <summary>
        /// A DropDownList whose items are boxed BaudRate ints, selected by their decimal text.
        /// </summary>
        private ComboBox UartBaudRate_comboBox;
        private ComboBox UartCom_comboBox;
        private Label UartBaudRate_label;
        private Label UartCom_label;
        /// <summary>
        /// A dock-filled container whose direct children ApplyControlsChangesWhileBurning enables
        /// and disables.
        /// </summary>
        private GroupBox Settings_groupBox;
        /// <summary>
        /// Public. Its state is read through IsSetAndBurnMode and copied into SetAndBurn by its
        /// CheckedChanged handler.
        /// </summary>
        public CheckBox SetAndBurn_checkBox;
        private Label RecoveryBaudRate_label;
        /// <summary>
        /// Filled by SetRecoveryBaudrates with the BaudRate values from 115200 to 460800.
        /// </summary>
        private ComboBox RecoveryBaudRate_comboBox;
        /// <summary>
        /// Hidden in the designer along with its label, but still filled, selected at index 0 and
        /// required to be non-empty by VerifyBurningUartFieldsMethod.
        /// </summary>
        private ComboBox UartType_comboBox;
        private Label UartType_label;
    }
}
