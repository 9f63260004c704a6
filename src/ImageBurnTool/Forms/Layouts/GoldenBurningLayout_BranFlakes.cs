/*
 * Windows Forms user control, built on BaseLayout, that collects a flash image path and an MRAM
 * image path, UART burning settings, and a recovery port and baud rate, then hands them to the
 * burning flow through the base-class overrides. The constructor builds the controls, fills the
 * UART combo boxes, and selects defaults. A background probe opens each serial port in turn and
 * selects the first one that answers with a boot or shell prompt. Almost every public getter,
 * setter and verifier checks InvokeRequired and marshals to the UI thread, so the burning code can
 * call them from worker threads. When burning starts, GetImagesForFirstPhase returns script paths:
 * either temporary copies of script templates whose send lines point at the user's images, or a
 * fixed template.
 */
using ImageBurnTool.Classes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace ImageBurnTool.Forms.Layouts
{
    public partial class GoldenBurningLayout_BranFlakes : BaseLayout
    {
        // MEMBERS ================================================================
        /// <summary>
        /// The 'recovery' flag indicator.
        /// </summary>
        public bool RecoveryMode { get; set; }

        /// <summary>
        /// Static, so every instance of this layout shares one value. These are bare file names
        /// with no directory part.
        /// </summary>
        public static string SystemHeaderRecoveryALT1255 { get; set; } = "system_header_recovery_alt1255.bin";
        public static string SystemHeaderRecoveryALT1255Neutral { get; set; } = "system_header_recovery_alt1255_Neutral.bin";
        public static string SystemHeaderRecoveryALT1255Enabled { get; set; } = "system_header_recovery_alt1255_IUICC_Enabled.bin";
        public static string SystemHeaderRecoveryALT1255Disabled { get; set; } = "system_header_recovery_alt1255_IUICC_Disabled.bin";

        // for burning a golden image
        private const string DefaultExplanation = "Specify the 'Golden' image to be burned";
        /// <summary>
        /// Label and explanation texts that SetGoldenImageLayout switches between. The default pair
        /// is used for any image count other than two.
        /// </summary>
        private const string DefaultGoldenImageLabel = "Golden Image";

        /// <summary>
        /// Used only when GetNumberOfGoldenImages counts exactly two send words in the full-image
        /// script.
        /// </summary>
        private const string MultipleImagesExplanation = "Specify the 'Golden' images to be burned";
        private const string MultipleGoldenImageLabel = "Golden Image 1";
        

        /// <summary>
        /// Updated only by the browse and drag-drop handlers, so a path typed into the textbox does
        /// not reach these properties. GetImagesForFirstPhaseMethod and the verifiers read the
        /// textbox text instead.
        /// </summary>
        public string GoldenImagePath { get; set; }
        public string MramGoldenImagePath { get; set; }

        /// <summary>
        /// GetComNumberForUart, GetBaudRateForUart and GetControlFlowForUart branch on this flag,
        /// but both branches read the same UART controls.
        /// </summary>
        public bool SetAndBurn { get; set; }
        public bool SerialNumberWasSet { get; set; }

        /// <summary>
        /// Written by ApplyControlsChangesWhileBurning and read by SetLayoutCursor to choose the
        /// busy or the normal cursor.
        /// </summary>
        private bool burningProcessInProgress;

        /// <summary>
        /// These delegates let the *Method variants run through this.Invoke when a caller is on a
        /// worker thread.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        private delegate bool VerifyAnySelectionDelegate();
        private delegate bool VerifyImagesDelegate();

        // Constructor -----------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="GoldenBurningLayout_BranFlakes"/> class.
        /// </summary>
        public GoldenBurningLayout_BranFlakes()
        {
            // Must run before AdditionalInitialization, which reads and fills the designer-created
            // controls.
            InitializeComponent();

            // Fills the combo boxes and then selects default values in them.
            AdditionalInitialization();
        }

        // METHODS ================================================================
        /// <summary>
        /// Additional initialization of the burning layout.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            // set the parent changed event
            this.ParentChanged += new EventHandler(this.OnParentChanged);

            // Starts out off. Each call to SetRecoveryMode flips it.
            RecoveryMode = false;

            // set burning options
            SetBurningOptionsFields();

            // toggle burning options
            UART_radioButton.Checked = true;
            // UART is the only burning option that gets checked, so the UART controls are always
            // enabled here. This also refills the COM list a second time after
            // SetBurningOptionsFields.
            ToggleBurningOptions();

            // Must come after the combo boxes are filled, because FindStringExact can only match
            // items that are already present.
            SetDefaultValuesForBurning();
        }

        /// <summary>
        /// Enables every UART control without checking which option is selected, then rebuilds the
        /// COM list. Clearing the list drops any port that was selected.
        /// </summary>
        private void ToggleBurningOptions()
        {

                    UART_groupBox.Enabled = true;

                    UartCom_label.Enabled = true;
                    UartCom_comboBox.Enabled = true;
                    UartBaudRate_label.Enabled = true;
                    UartBaudRate_comboBox.Enabled = true;
                    UartFlowControl_label.Enabled = true;
                    UartFlowControl_comboBox.Enabled = true;
            // PopulateComPortsCombobox clears the items first, so the list holds only the ports
            // present at this moment.
            PopulateComPortsCombobox();
        }
        /// <summary>
        /// Calls SetUartFields, which populates the UART COM, baud rate and flow control combo
        /// boxes.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            // set uart fields
            SetUartFields();
        }

        /// <summary>
        /// Selects the default COM port, baud rate and flow control. The port is found on a
        /// thread-pool task so the constructor does not wait for serial I/O.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            // if batch mode - do not set default values
            if (Program.BatchMode)
            {
                // In batch mode every combo box stays unselected and no port probing happens.
                return;
            }
            // set default values
            // pick first available COM port
            Task.Run(() => { SetDefaultComForBurning(); });

            // pick baud rate during second boot
            var baudRate921600 = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            // FindStringExact returns -1 when the text is not an item, and a SelectedIndex of -1
            // leaves the box empty. The UART list comes from BaudRate1350, so this selects
            // something only if that enum also holds this number. The recovery combo below has no
            // items until SetRecoveryBaudrates runs, so at construction it stays unselected.
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(baudRate921600);

            // flow control default is none
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());

            // default baudrate for recovery mode
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudRate921600);
        }

        /// <summary>
        /// async void, so callers cannot await it and get no result. Ports are tried in list order,
        /// and the first one whose probe passes is selected in both the UART and the recovery combo
        /// boxes. It runs on a pool thread when started from SetDefaultValuesForBurning. When
        /// SetRecoveryDefaultValues calls it directly, it runs on the caller's thread up to its
        /// first await.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            // Once set, the remaining ports in the loop are skipped without being opened.
            bool portFound = false;

            // Any exception stops the probe silently and leaves the current selection as it is.
            try
            {
                // if batch mode - do not set default values
                if (Program.BatchMode)
                {
                    // Repeats the batch-mode check because SetRecoveryDefaultValues calls this
                    // method directly.
                    return;
                }

                // get available ports
                List<string> ports = new List<string>();
                // Fills the list with the names CommunicationManager reports. An empty list ends
                // the method without selecting anything.
                CommunicationManager.GetCommunicationPortsNames(ref ports);

                // With no ports available, nothing is probed and the combo boxes keep their
                // current selection.
                if (ports.Count > 0)
                {
                    // select port on different thread
                    foreach (string portName in ports)
                    {
                        // The loop still walks every name after a match, but only the ports before
                        // the match are opened.
                        if (!portFound)
                        {
                            // Every candidate is probed at 115200 baud, whatever the UI shows. The
                            // 50 ms read timeout keeps a silent port from holding up the loop.
                            SerialPort serialPort = new SerialPort(portName);
                            serialPort.ReadTimeout = 50;
                            serialPort.BaudRate = (int)CommunicationManager.BaudRate.BaudRate115200;

                            // open serial port on different thread
                            Thread thread = new Thread(OpenComOnDifferentThread);
                            // SerialPort.Open can block, so it runs on its own thread and the
                            // probe waits at most 200 ms for it.
                            thread.Start(serialPort);
                            // Join returns false if the open did not finish in 200 ms. The port is
                            // then treated as unusable, and IsOpen is checked as well because a
                            // failed open also ends the thread.
                            bool serialPortOpened = thread.Join(TimeSpan.FromMilliseconds(200));

                            // serial port opened
                            if (serialPortOpened && serialPort.IsOpen)
                            {
                                // verify if the port is the desired COM
                                bool isDesiredCom = await Task.Run<bool>(() =>
                                {
                                    // Run on the thread pool because IsDesignatedPort sleeps
                                    // between its writes and reads.
                                    return IsDesignatedPort(serialPort);
                                });

                                // Only a port that answered with a recognised prompt is selected.
                                // Every port that was opened is closed afterwards either way.
                                if (isDesiredCom)
                                {
                                    // force on main thread
                                    if (this.InvokeRequired)
                                    {
                                        // After the await, the method may resume on a pool thread,
                                        // so the combo boxes are updated on the UI thread.
                                        this.Invoke((MethodInvoker)delegate
                                        {
                                            // The same name is selected in both boxes. If the
                                            // recovery box does not hold it yet, for example
                                            // before SetPortsNames runs, that box gets index -1.
                                            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                            Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
                                        });
                                    }
                                    else
                                    {
                                        UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                        Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
                                    }

                                    // Marks the search as done so the remaining ports are not
                                    // opened.
                                    portFound = true;
                                }

                                // close the port
                                CloseSerialPort(serialPort);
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
        /// Takes an object parameter so it fits Thread's parameterized start. An open failure is
        /// swallowed, and the caller finds out through IsOpen.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                // open the com port
                SerialPort port = serialPort as SerialPort;
                // An as-cast that fails gives null, and the resulting exception is swallowed by
                // the catch below.
                port.Open();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Closes the port on a new thread and returns at once, so the port may still be open when
        /// this method returns. Close errors are ignored.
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
                    return;
                }
            }).Start();
        }

        /// <summary>
        /// Sends a line break and waits 20 ms. The port counts as a match if the reply holds
        /// "Boot&gt;", or if it holds a prompt-like ":/&gt;", "&gt;", "#" or "Unknown command" and
        /// a later chipinfo reply contains "ALT". Only data that arrives within each 20 ms window
        /// is read. Any exception returns false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                // set write timeout
                serialPort.WriteTimeout = 20;

                // send a CR 
                serialPort.WriteLine("\r\n");

                // sleep for a while
                System.Threading.Thread.Sleep(20);

                // read the received data
                string response = serialPort.ReadExisting();

                // verify if the boot> was found
                if (response.IndexOf("Boot>") != -1)
                {
                    // Checked before the generic ">" test below, which would also match this text.
                    return true;
                }

                else if (response.IndexOf(":/>") != -1 || response.IndexOf(">") != -1 || response.IndexOf("#") != -1 || response.IndexOf("Unknown command") != -1)
                {
                    // send CHIPINFO
                    string data = string.Empty;
                    // Asks the device for chip information. The reply text decides the result.
                    serialPort.WriteLine("chipinfo\r");

                    // sleep for a while
                    System.Threading.Thread.Sleep(20);

                    // ReadExisting returns only what is already buffered, so a reply that arrives
                    // after the 20 ms sleep is missed.
                    data = serialPort.ReadExisting();

                    // For example, a reply containing "ALT" after a "#" prompt makes this port the
                    // selected one.
                    if (data.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch(Exception)
            {
                
            }

            // Reached when neither prompt test passes or when a write or read threw.
            return false;
        }

        /// <summary>
        /// Kept as its own step so SetBurningOptionsFields stays a list of per-option setup calls.
        /// </summary>
        private void SetUartFields()
        {
            SetBurningUartFields();
        }

        /// <summary>
        /// Fills the UART COM, baud rate and flow control combo boxes. Baud rates are stored as
        /// boxed ints, so the combo text is plain decimal digits that GetBaudRateForUart parses
        /// back with int.Parse.
        /// </summary>
        public void SetBurningUartFields()
        {
            // populate com ports combobox
            PopulateComPortsCombobox();
            // Only the baud rate list is cleared here. The flow control list below is appended to
            // as it stands.
            UartBaudRate_comboBox.Items.Clear();

            // convert baud rate enum to an array of objects
            object[] baudrates1350 = Enum.GetValues(typeof(CommunicationManager.BaudRate1350)).Cast<CommunicationManager.BaudRate1350>().Select(b => (int)b).Cast<object>().ToArray();
            // Each BaudRate1350 member is stored as its integer value, so the text shown is the
            // number, not the member name.
            UartBaudRate_comboBox.Items.AddRange(baudrates1350.ToArray());

            // convert flow control enum to an array of objects
            string[] flowNames = Enum.GetNames(typeof(CommunicationManager.FlowControl));
            object[] flowControls = flowNames.ToArray();
            // Stores the FlowControl member names as text, so GetControlFlowForUart returns a name
            // such as "None".
            UartFlowControl_comboBox.Items.AddRange(flowControls.ToArray());
        }
        /// <summary>
        /// Rebuilds the UART COM list from the ports present now. Clearing it drops the current
        /// selection.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();

            // convert com ports list to object
            List<string> ports = new List<string>();
            // Only the UART COM box is refreshed. The recovery Ports box is filled separately by
            // SetPortsNames.
            CommunicationManager.GetCommunicationPortsNames(ref ports);
            UartCom_comboBox.Items.AddRange(ports.ToArray());
        }


        /// <summary>
        /// Returns the selected port name as text, not a parsed number. It is empty when nothing is
        /// selected. The text is read through Invoke when the caller is off the UI thread.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (SetAndBurn)
            {
                // force on main thread
                if (this.InvokeRequired)
                {
                    // Invoke returns object, so the result is cast back to string.
                    return (string)this.Invoke((Func<string>)delegate
                    {
                        return UartCom_comboBox.Text;
                    });
                }
                else
                    return UartCom_comboBox.Text;
            }
            // normal way
            else
            {
                // force on main thread
                if (this.InvokeRequired)
                {
                    return (string)this.Invoke((Func<string>)delegate
                    {
                        return UartCom_comboBox.Text;
                    });
                }
                else
                    return UartCom_comboBox.Text;
            }
        }
        /// <summary>
        /// Returns 0 when no baud rate is selected and otherwise parses the combo text. The items
        /// are ints from BaudRate1350, so a selected item always parses.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (SetAndBurn)
            {
                // force on main thread
                if (this.InvokeRequired)
                {
                    // Runs the read and the parse on the UI thread and casts the boxed int back.
                    return (int)this.Invoke((Func<int>)delegate
                    {
                        return string.IsNullOrEmpty(UartBaudRate_comboBox.Text) ? 0 : int.Parse(UartBaudRate_comboBox.Text);
                    });
                }
                else
                    return string.IsNullOrEmpty(UartBaudRate_comboBox.Text) ? 0 : int.Parse(UartBaudRate_comboBox.Text);
            }
            else
            {
                // force on main thread
                if (this.InvokeRequired)
                {
                    return (int)this.Invoke((Func<int>)delegate
                    {
                        return string.IsNullOrEmpty(UartBaudRate_comboBox.Text) ? 0 : int.Parse(UartBaudRate_comboBox.Text);
                    });
                }
                else
                    return string.IsNullOrEmpty(UartBaudRate_comboBox.Text) ? 0 : int.Parse(UartBaudRate_comboBox.Text);
            }
        }
        /// <summary>
        /// Returns the selected FlowControl member name, or an empty string when none is selected.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if (SetAndBurn)
            {
                // force on main thread
                if (this.InvokeRequired)
                {
                    // On the Invoke path, null or empty text is mapped to string.Empty.
                    return (string)this.Invoke((Func<string>)delegate
                    {
                        return string.IsNullOrEmpty(UartFlowControl_comboBox.Text) ? string.Empty : UartFlowControl_comboBox.Text;
                    });
                }
                else
                    return UartFlowControl_comboBox.Text;
            }
            else
            {
                // force on main thread
                if (this.InvokeRequired)
                {
                    return (string)this.Invoke((Func<string>)delegate
                    {
                        return string.IsNullOrEmpty(UartFlowControl_comboBox.Text) ? string.Empty : UartFlowControl_comboBox.Text;
                    });
                }
                else
                    return UartFlowControl_comboBox.Text;
            }
        }

        /// <summary>
        /// Reports whether the UART option is checked. AdditionalInitialization checks it, and
        /// SetLayoutValues can change it from a saved profile.
        /// </summary>
        public override bool IsBurningUartEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke((Func<bool>)delegate
                {
                    return UART_radioButton.Checked;
                });
            }
            else
                return UART_radioButton.Checked;
        }

        /// <summary>
        /// Order matters. The recovery baud list must be filled before SetDefaultRecoveryBaudrate
        /// can find 115200 in it. The ports must be loaded before the probe can select one in the
        /// recovery box. The probe runs on the caller's thread up to its first await.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            // set board info files names list
            SetBoardInfoFilesNames(boardInfo);

            // set ports
            SetPortsNames(portsNames);

            // set recovery's baudrates
            SetRecoveryBaudrates();

            // set default recovery's baudrate
            SetDefaultRecoveryBaudrate();

            // pick first available COM port
            SetDefaultComForBurning();
        }

        /// <summary>
        /// Refreshes only the UART COM list. The recovery Ports list keeps whatever SetPortsNames
        /// last gave it.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        /// <summary>
        /// Sets the file dialog filter to all files.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            this.GoldenImagePath_openFileDialog.Filter = @"All files (*.*)|*.*";
        }

        /// <summary>
        /// Shows the shared file dialog and puts the chosen path in the given textbox. The browse
        /// button handlers open the same dialog without calling this, so they use whatever filter
        /// the dialog already holds.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();
            // ShowDialog blocks until the user closes the dialog. Cancel leaves the textbox
            // unchanged.
            DialogResult result = GoldenImagePath_openFileDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                string innerPath = GoldenImagePath_openFileDialog.FileName;
                try
                {
                    textBox.Text = innerPath;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Shows the textbox's full text as a tooltip for 2000 ms, 120 pixels above the textbox's
        /// position in the form, so long paths can be read. No tooltip is shown when the text
        /// equals "Using Default Image".
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            // get textbox
            TextBox tb = (TextBox)sender;

            // get text
            string tooltipText = tb.Text;

            // check if default text was entered
            if (!string.Equals(tooltipText, "Using Default Image"))
            {
                // form location
                Point formLoc = GetPositionInForm(tb);

                // show tooltip
                this.BurningLayout_Golden_toolTip.Show(tb.Text, (IWin32Window)this, formLoc.X, formLoc.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Shows or hides the recovery port and baud rate group box, switching to the UI thread
        /// when needed.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if(this.InvokeRequired)
            {
                if (on == false)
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
                if (on == false)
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
        /// Replaces the recovery port list with the given names. This drops the current selection,
        /// so SetRecoveryDefaultValues runs the port probe afterwards to select one again.
        /// </summary>
        public void SetPortsNames(string[] portsNames)
        {
            // force on main thread
            if(this.InvokeRequired)
            {
                // Clearing and adding are two separate Invoke calls, so the box is briefly empty
                // between them.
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
        /// Keeps only BaudRate members whose integer values fall between the 115200 and 460800
        /// members, inclusive. Enum.GetValues returns them in ascending value order, so the list
        /// runs from low to high.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            object[] baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>().Select(b => (int)b).Where(b => (b <= (int)CommunicationManager.BaudRate.BaudRate460800 && b >= (int)CommunicationManager.BaudRate.BaudRate115200)).Cast<object>().ToArray();

            // force on main thread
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
        /// Selects 115200 in the recovery baud box. This is the lower bound of
        /// SetRecoveryBaudrates' range, so it is in the list once that method has run. Before then
        /// FindStringExact gives -1.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            string baudrate115200 = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");


            // force on main thread
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudrate115200);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudrate115200);
            }
        }

        /// <summary>
        /// Clears only the two image path textboxes. The GoldenImagePath and MramGoldenImagePath
        /// properties and every combo box keep their values.
        /// </summary>
        public override void ResetFields()
        {
            // force on main thread
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    GoldenImagePath_textBox.Text = string.Empty;
                    MramGoldenImagePath_textBox.Text = string.Empty;
                });
            }
            else
            {
                GoldenImagePath_textBox.Text = string.Empty;
                MramGoldenImagePath_textBox.Text = string.Empty;
            }

        }
        // RETURN VALUE: returns 'true' if at least one field was selected, 'false' if all fields are empty.
        public override bool VerifyAnySelection()
        {
            // Runs the check on the UI thread when needed and returns the result of
            // VerifyAnyFieldSelection.
            if (this.InvokeRequired)
            {
                VerifyAnySelectionDelegate vasd = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                bool returnValue = (bool)this.Invoke(vasd);
                if (returnValue == true)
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
                return VerifyAnyFieldSelection();
            }
        }
        // RETURN VALUE: returns 'true' if at least one field was selected, 'false' if all fields are empty.
        protected override bool VerifyAnyFieldSelection()
        {
            // Returns true as soon as either path textbox is non-empty. Text that is only spaces
            // still counts as selected.
            if (!string.IsNullOrEmpty(GoldenImagePath_textBox.Text))
            {
                return true;
            }
            else if (!string.IsNullOrEmpty(MramGoldenImagePath_textBox.Text))
            {
                return true;
            }

            return false;
        }
        // RETURN VALUE: returns 'true' if all fields are empty or verified, 'false' if at least one files is not verified.
        public override bool VerifyImages()
        {
            // Runs the checks on the UI thread when needed, so their message boxes are shown from
            // that thread.
            if (this.InvokeRequired)
            {
                VerifyImagesDelegate vid = new VerifyImagesDelegate(VerifyImagesMethod);
                bool returnValue = (bool)this.Invoke(vid);
                if (returnValue == true)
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
                return VerifyImagesMethod();
            }
        }
        /// <summary>
        /// For each path textbox that is filled, checks that the image file exists and then that
        /// its scriptsForBranFlakes02 template exists. The first failure shows an error box and
        /// returns false. Empty fields are skipped, so two empty fields return true, which is why
        /// callers also need VerifyAnySelection.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            // check if golden image was entered
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                // check if golden image exists
                if (!File.Exists(GoldenImagePath_textBox.Text))
                {
                    // The missing path is put in the message so the user can see which file
                    // failed.
                    string messageBoxText = "Could not find the following image file: \n" + GoldenImagePath_textBox.Text;

                    // show exception
                    MessageBox.Show(messageBoxText, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // check if script exists
                if (!File.Exists(ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.FLASH_4_UBOOT].scriptPath))
                {
                    // The flash image is burned through the FLASH_4_UBOOT entry, so that template
                    // must exist.
                    string messageBoxText = "Could not find the following script: \n" + ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.FLASH_4_UBOOT].scriptPath;

                    // show exception
                    MessageBox.Show(messageBoxText, "Missing Script", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }


            // The MRAM path gets the same two checks, against the MRAM script entry.
            if (!MramGoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                // check if golden image exists
                if (!File.Exists(MramGoldenImagePath_textBox.Text))
                {
                    string messageBoxText = "Could not find the following image file: \n" + MramGoldenImagePath_textBox.Text;

                    // show exception
                    MessageBox.Show(messageBoxText, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // check if script exists
                if (!File.Exists(ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.MRAM].scriptPath))
                {
                    // The MRAM path uses the MRAM entry of the same script table.
                    string messageBoxText = "Could not find the following script: \n" + ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.MRAM].scriptPath;

                    // show exception
                    MessageBox.Show(messageBoxText, "Missing Script", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Either every filled path and its script exist, or both fields were empty.
            return true;
        }
        /// <summary>
        /// Invoke passes the list inside an object array. The method only adds items to that same
        /// List instance, so the caller's list sees them even though the ref is not copied back.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate gifpd = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(gifpd, new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }
        /// <summary>
        /// When the selected version path contains "BF_CORE_02", adds one temporary script per
        /// filled path, flash first and MRAM second, so both filled gives two entries. If both are
        /// empty, nothing is added. For any other version, only the fixed FLASH_4_UBOOT template is
        /// added, and the textboxes are not read.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
            {
                string scriptPath = string.Empty;

                // Each filled field gets its own temp copy of the matching template.
                if (!string.IsNullOrEmpty(GoldenImagePath_textBox.Text))
                {
                    // create user script
                    scriptPath = AddUserImage(GoldenImagePath_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.FLASH_4_UBOOT].scriptPath);

                    // The temp path is added, not the image path, so the burner runs the rewritten
                    // script.
                    images.Add(scriptPath);
                }
                // using both 
                if (!string.IsNullOrEmpty(MramGoldenImagePath_textBox.Text))
                {
                    // create user script
                    scriptPath = AddUserImage(MramGoldenImagePath_textBox.Text, ApplicationSettings.scriptsForBranFlakes02[(int)CoreTwoCoreScripts.MRAM].scriptPath);
                    images.Add(scriptPath);
                }
            }
            // normal script
            else
            {
                // This template is used as it is, with no user image substituted.
                images.Add(ApplicationSettings.scriptsForBranFlakes[(int)BranFlakesScripts.FLASH_4_UBOOT].scriptPath);
            }
        }

        /// <summary>
        /// Copies the template into a new temp file and rewrites each line containing "send" to
        /// "send " followed by the new path. Every send line then names the same image. The temp
        /// path is returned, and nothing in this class deletes it.
        /// </summary>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // GetTempFileName creates an empty file and returns its path. The template text is
            // written over it below.
            string tempScriptPath = Path.GetTempFileName();

            try
            {
                // The whole template is read into memory and written to the temp file, so the
                // template itself is never changed.
                string SPLScript_text = File.ReadAllText(scriptPath);
                File.WriteAllText(tempScriptPath, SPLScript_text);

                // find the line to replace
                List<string> lineToReplace = new List<string>();
                // The reader is closed at the end of the using block, before the file is rewritten
                // below.
                using (StreamReader reader = new StreamReader(tempScriptPath))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Matches "send" anywhere in a line, including inside a longer word.
                        if (line.IndexOf("send") != -1)
                        {
                            lineToReplace.Add(line);
                        }
                    }
                }

                // replace the lines - with the user's input
                for (int i = 0; i < lineToReplace.Count; i++)
                {
                    // For example, a template line "send a.bin" becomes "send " plus the chosen
                    // path. A duplicated line is listed and replaced once per copy.
                    string newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempScriptPath, lineToReplace[i], newLine);
                }
            }

            catch
            {
                // Rethrows to the caller unchanged. The temp file stays on disk in that case.
                throw;
            }
            // The caller adds this path to the image list for the first phase.
            return tempScriptPath;
        }

        /// <summary>
        /// Checks the port first and stops there if it is empty, so the user sees at most one
        /// warning per call.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            // check port field
            if (!VerifyRecoveryPortField())
            {
                return false;
            }

            // check baudrate field
            if (!VerifyRevoceryBaudrateField())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the combo text through Invoke when needed, but shows the warning box on the
        /// calling thread.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            // check if port isn't empty
            if (this.InvokeRequired)
            {
                string port = string.Empty;
                port = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    port = Ports_comboBox.Text;
                });

                // verify selected port isn't empty
                if (port == string.Empty)
                {
                    // Shown when no recovery port is selected, and the method returns false.
                    string messageBoxText = "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
                    System.Windows.Forms.MessageBox.Show(messageBoxText, "Missing Recovery Port", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // verify selected port isn't empty
                if (Ports_comboBox.Text == string.Empty)
                {
                    // Same warning as on the worker-thread path, shown when the call is already on
                    // the UI thread.
                    string messageBoxText = "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
                    System.Windows.Forms.MessageBox.Show(messageBoxText, "Missing Recovery Port", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the port check, for the recovery baud rate text.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            // check if baudrate isn't empty
            if (this.InvokeRequired)
            {
                string baudrate = string.Empty;
                baudrate = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    baudrate = RecoveryBaudRate_comboBox.Text;
                });

                // verify selected baudrate isn't empty
                if (baudrate == string.Empty)
                {
                    string messageBoxText = "Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.";
                    System.Windows.Forms.MessageBox.Show(messageBoxText, "Missing Recovery's Baudrate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // verify selected baudrate isn't empty
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string messageBoxText = "Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.";
                    System.Windows.Forms.MessageBox.Show(messageBoxText, "Missing Recovery's Baudrate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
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
        /// Runs the check on the UI thread when needed and returns its result.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate vbufd = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)this.Invoke(vbufd);
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }
        /// <summary>
        /// All three UART fields must be non-empty. If any is empty, a single error box covers all
        /// three.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string message = string.Empty;
            // verify if any field is empty
            if (UartCom_comboBox.Text.Equals(string.Empty) ||
                UartBaudRate_comboBox.Text.Equals(string.Empty) ||
                UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                message = "One or more Uart burning field is empty." + "\n" + "Please enter a valid value for every field in the UART options.";

                System.Windows.Forms.MessageBox.Show(message, "Invalid UART fields", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Takes the digits after the first "COM" in the selected recovery port and parses them, so
        /// "COM12" becomes 12. Returns 0 when nothing is selected or when the text has no "COM".
        /// Any characters other than digits after the prefix make int.Parse throw.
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
                if (!portString.Equals(string.Empty))
                {
                    const string comPrefix = "COM";

                    // find COM prefix
                    int comIdx = portString.IndexOf(comPrefix);
                    if (comIdx != -1)
                    {
                        // Substring starts just past the 3-character prefix, so in "COM12" the
                        // index is 0 and the result is "12".
                        portString = portString.Substring(comIdx + comPrefix.Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
            else
            {
                string portString = Ports_comboBox.Text;
                if (!portString.Equals(string.Empty))
                {
                    const string comPrefix = "COM";

                    // find COM prefix
                    int comIdx = portString.IndexOf(comPrefix);
                    if (comIdx != -1)
                    {
                        portString = portString.Substring(comIdx + comPrefix.Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Returns 0 when no recovery baud rate is selected. Otherwise the text is parsed, and the
        /// items are the ints added by SetRecoveryBaudrates.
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
                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
                return 0;
            }
            else
            {
                string recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
                return 0;
            }
        }
        /// <summary>
        /// Each call flips the recovery flag, then shows the recovery group box when the flag is on
        /// and hides it when it is off.
        /// </summary>
        public void SetRecoveryMode()
        {
            // toggle recovery mode
            RecoveryMode = !RecoveryMode;

            // set fields
            SetNecessaryFieldsForRecoveryMode(RecoveryMode);

            // toggle recovery group box
            ToggleRecoveryGroupBox(RecoveryMode);
        }

        /// <summary>
        /// Calls SetNecessaryFieldsForRecoveryModeMethod on the UI thread when needed.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate sfnfrmd = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(sfnfrmd, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }
        /// <summary>
        /// Has no body, so switching recovery mode changes only the flag and the group box
        /// visibility.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
        }

        /// <summary>
        /// Looks only at the flash path textbox. A filled MRAM path alone returns false.
        /// </summary>
        private bool RetrieveGoldenFilesPaths()
        {
            // find if golden image was selected
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Disables or re-enables the direct children of the settings group box. Disabling a group
        /// box also disables the controls inside it. The flag is stored first so that
        /// SetLayoutCursor picks the matching cursor.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            // save value
            burningProcessInProgress = burningInProgress;

            // go over all controls under the settings group box
            foreach (Control control in Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    // Each child gets its own Invoke call.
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
            // Switches to the busy cursor while burning and back to the normal cursor afterwards.
            SetLayoutCursor();
        }

        /// <summary>
        /// Switches the label and explanation texts to the plural wording when the full-image
        /// script has exactly two send words, and to the default wording for any other count,
        /// including zero. Any error, such as a missing script file, is swallowed and leaves the
        /// texts unchanged.
        /// </summary>
        private void SetGoldenImageLayout()
        {
            try
            {
                var multipleImagesLayout = false;
                var goldenImagesCount = GetNumberOfGoldenImages();

                if (goldenImagesCount == 2)
                {
                    multipleImagesLayout = true;
                    GoldenImagePath_label.Text = MultipleGoldenImageLabel;
                    Explanation_label.Text = MultipleImagesExplanation;
                }
                else 
                {
                    GoldenImagePath_label.Text = DefaultGoldenImageLabel;
                    Explanation_label.Text = DefaultExplanation;
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Reads full-img.altscr from the scripts directory and adds up how many times the exact
        /// word "send" appears on each line. Words are split on single spaces. For example, "send
        /// a.bin" counts 1 and "send send" counts 2. If the file is missing, StreamReader throws,
        /// and the caller catches it.
        /// </summary>
        private int GetNumberOfGoldenImages()
        {
            // select script path
            string currentScriptPath = Path.Combine(ApplicationSettings.ScriptsDirectory, "full-img.altscr");


            // open file for reading
            int goldenImagesCount = 0;
            using (StreamReader stream = new StreamReader(currentScriptPath))
            {
                while (!stream.EndOfStream)
                {
                    // GroupBy gives one group per distinct word, so SingleOrDefault finds at most
                    // one "send" group and returns null when there is none.
                    var result = stream.ReadLine().Split(' ')
                   .GroupBy(s => s)
                   .Select(g => new { Word = g.Key, Count = g.Count() })
                   .SingleOrDefault(c => c.Word == "send");

                    goldenImagesCount += result == null ? 0 :  result.Count;
                }
            }

            return goldenImagesCount;
        }

        /// <summary>
        /// Subscribed in AdditionalInitialization. Its body is empty, so a parent change does
        /// nothing here.
        /// </summary>
        private void OnParentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the flash path, the UART check state as "True" or "False", and the three UART
        /// combo texts into the profile. The MRAM path and the recovery fields are not saved.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.GoldenImage = GoldenImagePath_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = UartFlowControl_comboBox.Text.ToString();
        }

        /// <summary>
        /// Restores what FillUpUserSettings saved. bool.Parse throws on null or on any text other
        /// than true or false. A COM port, baud rate or flow control not in its list gives index -1
        /// and leaves that box empty.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            GoldenImagePath_textBox.Text = selectedProfile.LayoutUserSettings.GoldenImage;
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
        }

        /// <summary>
        /// Wired to the Load event, with an empty body.
        /// </summary>
        private void BurningLayout_Golden_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Owner-draw handler for the recovery port list. It draws each item's text, and for the
        /// highlighted item it shows the port's description from CommunicationManager as a tooltip
        /// at the item's lower right corner. An index below zero means there is no item to draw.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // for safety
            if (e.Index < 0)
            {
                return;
            }

            // get current string
            string currentString = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);

            // set drawing background
            e.DrawBackground();

            // draw the text
            using (var brush = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(currentString, e.Font, brush, e.Bounds);

            // verify if the item is on focus - if so, set the focus and set the tooltip
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // format text of the tooltip
                string tooltipText = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                // The tooltip is attached to the combo box, so the DropDownClosed handler can hide
                // it.
                this.BurningLayout_Golden_toolTip.Show(tooltipText, (IWin32Window)this.Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            // Perform default drawing of focus rectangle.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the port description tooltip once the list closes, so it does not stay on screen.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // hide the tooltip
            BurningLayout_Golden_toolTip.Hide((IWin32Window)Ports_comboBox);
        }

        /// <summary>
        /// Shows the shared dialog. On OK, it sets the textbox and then copies the textbox into
        /// GoldenImagePath so the two match. Cancel changes nothing.
        /// </summary>
        private void GoldenImagePathBrowse_button_Click(object sender, EventArgs e)
        {
            DialogResult result = GoldenImagePath_openFileDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                string innerPath = GoldenImagePath_openFileDialog.FileName;
                try
                {
                    GoldenImagePath_textBox.Text = innerPath;
                    GoldenImagePath = GoldenImagePath_textBox.Text;
                }
                catch(Exception)
                {

                }
            }
        }

        /// <summary>
        /// Uses the same file dialog as the flash browse button, but writes to the MRAM textbox and
        /// the MramGoldenImagePath property.
        /// </summary>
        private void MramGoldenImagePath_button_Click(object sender, EventArgs e)
        {
            DialogResult result = GoldenImagePath_openFileDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                string innerPath = GoldenImagePath_openFileDialog.FileName;
                try
                {
                    MramGoldenImagePath_textBox.Text = innerPath;
                    MramGoldenImagePath = MramGoldenImagePath_textBox.Text;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Shows the full path as a tooltip, since the textbox may be too narrow to display it.
        /// </summary>
        private void GoldenImagePath_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void MramGoldenImagePath_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Re-applies the busy or normal cursor whenever the pointer rests over the settings area.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        /// <summary>
        /// Recolors the labels, group boxes, radio button and browse buttons, switching to the UI
        /// thread when needed.
        /// </summary>
        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate sfcd = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(sfcd, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }
        private delegate void SetFontColorsDelegate(Color color);
        /// <summary>
        /// Combo boxes and textboxes are not in this list, so they keep their ControlDarkDark text
        /// color.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            GroupBank1_groupBox.ForeColor = color;

            Explanation_label.ForeColor = color;
            GoldenImagePath_label.ForeColor = color;
            MramGoldenImagePath_label.ForeColor = color;

            Recovery_groupBox.ForeColor = color;
            RecoveryPort_label.ForeColor = color;
            RecoveryBaudRate_label.ForeColor = color;

            BurningOptions_groupBox.ForeColor = color;
            UART_groupBox.ForeColor = color;
            UART_radioButton.ForeColor = color;
            UartCom_label.ForeColor = color;
            UartBaudRate_label.ForeColor = color;
            UartFlowControl_label.ForeColor = color;

            GoldenImagePathBrowse_button.ForeColor = color;
            MramGoldenImagePathBrowse_button.ForeColor = color;
        }

        /// <summary>
        /// Shows the AppStarting cursor while a burn is in progress and the default cursor
        /// otherwise.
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
        /// Accepts only file drops, shown with the Move effect. Any other dragged data gets no drop
        /// effect.
        /// </summary>
        private void SetDragEnter(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // accept
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                // reject
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Puts a dropped path in the textbox only when exactly one item was dropped and its
        /// attributes are not equal to Directory. Otherwise it shows a warning. GetAttributes
        /// throws if the dropped path no longer exists.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            // check is a file is being dragged and dropped
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // get all dragged files
                string[] fiArr = (string[])e.Data.GetData(DataFormats.FileDrop);

                // verify if only one file was dragged and dropped
                if (fiArr.Length == 1)
                {
                    // check if the dragged object is not a directory
                    FileAttributes attr = System.IO.File.GetAttributes(fiArr[0]);
                    // Compares for equality with Directory, not with a flag test.
                    if (attr != FileAttributes.Directory)
                    {
                        // select the path in the textbox
                        tb.Text = (fiArr[0]);
                    }
                    // directory was selected
                    else
                    {
                        // Shown when the single dropped item is a directory.
                        const string messageBoxText = "This is not a file." + "\n" + "Please select a valid file.";
                        System.Windows.Forms.MessageBox.Show(messageBoxText, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
                // files selection - currently not supported
                else
                {
                    // Shown for a drop of two or more items. Nothing is placed in the textbox.
                    const string messageBoxText = "Multi file selection is not supported." + "\n" + "Please select only one file.";
                    System.Windows.Forms.MessageBox.Show(messageBoxText, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                }
            }
        }

        /// <summary>
        /// Copies the textbox into GoldenImagePath after every drop, so a rejected drop stores the
        /// unchanged text.
        /// </summary>
        private void GoldenImagePath_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
            GoldenImagePath = GoldenImagePath_textBox.Text;
        }

        /// <summary>
        /// Shows the drop effect only when files are being dragged.
        /// </summary>
        private void GoldenImagePath_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        /// <summary>
        /// Copies the textbox into MramGoldenImagePath after each drop, just as the flash handler
        /// does for its property.
        /// </summary>
        private void MramGoldenImagePath_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
            MramGoldenImagePath = MramGoldenImagePath_textBox.Text;
        }

        /// <summary>
        /// Uses the same file-only drop rule as the flash textbox.
        /// </summary>
        private void MramGoldenImagePath_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }
    }
}
