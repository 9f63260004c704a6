/*
 * A WinForms layout that gathers what is needed to burn one golden image: the image file, a USB or
 * UART transport with its serial number, COM port, baud rate and flow control, and an optional
 * recovery port and baud rate. Construction fills the combo boxes, selects UART, then on a
 * background task probes each serial port with a short write and read to preselect one that
 * answers with a prompt. Nearly every public getter, setter and verifier checks InvokeRequired and
 * marshals to the UI thread, so burning code can call them from worker threads. Profiles are saved
 * and restored as strings through UserSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.IO.Ports;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    public class GoldenBurningLayout_Ricekrispies : BaseLayout
    {
        #region Fields
        /// <summary>
        /// Written only by ApplyControlsChangesWhileBurning and read by SetLayoutCursor, so the
        /// cursor can be recomputed later on hover without being passed the state again.
        /// </summary>
        private bool burningProcessInProgress;
        /// <summary>
        /// Explanation and label texts for the single-image case; SetGoldenImageLayout switches
        /// between these and the multiple-image pair below according to the number of "send" words
        /// counted in the golden script.
        /// </summary>
        private const string DefaultExplanation = "Specify the 'Golden' image to be burned";
        private const string DefaultGoldenImageLabel = "Golden Image";

        private const string MultipleImagesExplanation = "Specify the 'Golden' images to be burned";
        private const string MultipleGoldenImageLabel = "Golden Image 1";
        #endregion                      //End of Fields

        #region Properties
        /// <summary>
        /// Starts false in AdditionalInitialization and is flipped by each call to SetRecoveryMode,
        /// which also shows or hides the recovery group box to match.
        /// </summary>
        public bool RecoveryMode
        {
            get;
            set;
        }
        /// <summary>
        /// Mirrors the text box after a browse or a drag-drop; it is not updated when
        /// SetLayoutValues or ResetFields change the text box directly.
        /// </summary>
        public string GoldenImagePath
        {
            get;
            set;
        }
        /// <summary>
        /// Set to true by the USB verification when the serial number is valid and the Set-And-Burn
        /// box is checked; reset to false only in SetUsbFields.
        /// </summary>
        public bool SetAndBurn
        {
            get;
            set;
        }
        /// <summary>
        /// Initialised to false in SetUsbFields; nothing shown here sets it to true.
        /// </summary>
        public bool SerialNumberWasSet
        {
            get;
            set;
        }
        #endregion                      //End of Properties

        #region Ctor
        /// <summary>
        /// InitializeComponent must run first, because AdditionalInitialization reads and fills the
        /// designer-created controls and would hit null fields otherwise.
        /// </summary>
        public GoldenBurningLayout_Ricekrispies()
        {
            InitializeComponent();
            AdditionalInitialization();
        }
        #endregion                      //End of Ctor

        #region BaseLayout Implementation
        /// <summary>
        /// Order matters: the combo boxes are filled before UART is selected and before the
        /// background defaults run, because the default selections use FindStringExact, which
        /// returns -1 and clears the selection when the list does not yet hold the text. The
        /// defaults run on a thread-pool task so the serial port probing does not block the UI
        /// thread during construction.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            RecoveryMode = false;
            ParentChanged += OnParentChanged;
            SetBurningOptionsFields();
            UART_radioButton.Checked = true;
            ToggleBurningOptions();
            Task.Run(() => { SetDefaultValuesForBurning(); });
        }

        /// <summary>
        /// Enables the group for the chosen transport and disables the other. The UART branch also
        /// rebuilds the COM list, which clears its items and so drops any current COM selection
        /// until the probe or the user sets one again. In the USB branch only the group box is
        /// enabled; the serial combo, its label and the Set-And-Burn box, disabled individually by
        /// the UART branch, keep their own Enabled value.
        /// </summary>
        private void ToggleBurningOptions()
        {
            if(USB_radioButton.Checked)//Enable USB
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
            else//Enable UART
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
        /// Fills both transport sections once at construction; the USB part also resets the two
        /// serial-number flags.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }

        /// <summary>
        /// Runs on the task started in AdditionalInitialization. In batch mode it does nothing, so
        /// no port is probed and no default is selected. SetDefaultComForBurning is async void and
        /// is not awaited, so this method goes on to the baud and flow defaults as soon as the
        /// probe reaches its first await.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode)
            {
                return;
            }
            SetDefaultComForBurning();
            // The enum value converted with "D" gives plain digits such as "921600", matching the
            // text of the boxed int items added by SetBurningUartFields, which is what
            // FindStringExact compares against.
            string defaultBaudrate = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
       
            // All combo box changes are gathered in one delegate so they happen in a single Invoke
            // on the UI thread rather than one cross-thread call per box.
            MethodInvoker setDefaults = () =>
            {
                UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudrate);
                // Flow control items are enum names, so the default is matched by the name text of
                // FlowControl.None.
                UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());

                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate);
            };
            if (InvokeRequired)
            {
                Invoke(setDefaults);
            }
            else
            {
                setDefaults();
            }
        }//SetDefaultValues

        /// <summary>
        /// Tries each port name in turn until one answers like a device prompt, then selects that
        /// name in both the UART COM box and the recovery port box. A port name that does not
        /// appear in a box gives index -1 there, which clears that box's selection. Each port is
        /// opened at 115200 baud just for the probe, whatever baud the user later chooses.
        /// Exceptions anywhere are swallowed, so an empty or failing port list just leaves the
        /// selections as they were.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            bool portFound = false;
            try
            {
                if (Program.BatchMode)
                {
                    return;
                }
                List<string> portsNames = new List<string>();
                CommunicationManager.GetCommunicationPortsNames(ref portsNames);
                if (portsNames.Count > 0)
                {
                    foreach(var portName in portsNames)
                    {
                        // Once a port matches, the remaining names are still iterated but skipped,
                        // so the first responding port in list order wins.
                        if(portFound == false)
                        {
                            // ReadTimeout of 50 ms bounds reads on the port; the probe itself uses
                            // ReadExisting, which returns what is already buffered without
                            // waiting.
                            SerialPort serialPort = new SerialPort(portName);
                            serialPort.ReadTimeout = 50;
                            serialPort.BaudRate = (int)CommunicationManager.BaudRate.BaudRate115200;

                            // Open runs on its own thread and is given 200 ms via Join, so a
                            // driver that hangs in Open cannot stall the probe; a port whose Open
                            // has not returned by then is skipped without being closed here.
                            Thread t = new Thread(OpenComOnDifferentThread);
                            t.Start(serialPort);
                            if (t.Join(TimeSpan.FromMilliseconds(200)))
                            {
                                // Open failures are swallowed inside OpenComOnDifferentThread, so
                                // IsOpen is the only sign of whether the open succeeded.
                                if (serialPort.IsOpen)
                                {
                                    // The write, sleep and read run on the thread pool; after this
                                    // await the method continues in the captured context, so the
                                    // InvokeRequired check below decides how the combo boxes are
                                    // touched.
                                    bool isDesignatedPort = await Task.Run(() => IsDesignatedPort(serialPort));

                                    if (isDesignatedPort)
                                    {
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
                                    // The port is closed whether or not it matched, so the burning
                                    // code can open the chosen port afresh.
                                    CloseSerialPort(serialPort);
                                }//if(serialCom.IsOpen)
                            }//if(t.Join())
                        }//if(portFound == false)
                    }//foreach(var port in portNames)
                }//if (portsNames.Count > 0)
            }
            catch (Exception)
            { }
        }//SetDefaultComForBurning

        /// <summary>
        /// Takes object so it can be passed to the Thread constructor as a parameterized start; any
        /// exception from Open is swallowed and reported only through the port's IsOpen state.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                SerialPort port = serialPort as SerialPort;
                port.Open();
            }
            catch { }
        }//OpenComOnDifferentThread

        /// <summary>
        /// Closes the Serial COM so a new one may be opened.
        /// </summary>
        public void CloseSerialPort(SerialPort com)
        {
            // Close runs on a separate, unjoined thread, so the caller never waits for it; errors
            // from Close are swallowed.
            Thread thr = new Thread(() =>
            {
                try
                {
                    com.Close();
                }
                catch
                { }
            });
            thr.Start();
        }//CloseSerialPort

        /// <summary>
        /// Sends a line break, waits 20 ms, and reads whatever has arrived. A reply containing
        /// "&gt;" or "#" anywhere, or the text "Unknown command", counts as a prompt, so for
        /// example a reply of "Boot&gt; " returns true. No reply, a write timeout after 20 ms or
        /// any other exception returns false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                // WriteLine appends the port's NewLine after the given text, so more than the two
                // characters shown are sent.
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);
                string returnMessage = serialPort.ReadExisting();

                if(returnMessage.IndexOf(":/>") != -1 ||
                   returnMessage.IndexOf("Boot>") != -1 ||
                   returnMessage.IndexOf(">") != -1 ||
                   returnMessage.IndexOf("#") != -1 ||
                   returnMessage.IndexOf("Unknown command") != -1)
                {
                    return true;
                }
            }
            catch (Exception)
            { }
            return false;
        }//IsDesignatedPort

        /// <summary>
        /// Sets the combo box fields for the USB.
        /// </summary>
        private void SetUsbFields()
        {
            // Serial_comboBox is editable in the designer, so "Default" is only the preselected
            // item; the user may type a number instead, which the USB getter and verifier then
            // parse.
            var listWithDefaultValue = new List<string>();
            listWithDefaultValue.Add("Default");
            this.Serial_comboBox.Items.AddRange((from object item in listWithDefaultValue select item).ToArray());
            this.Serial_comboBox.SelectedIndex = 0;

            SerialNumberWasSet = false;
            SetAndBurn = false;
        }//SetUsbFields

        /// <summary>
        /// Sets the combo box fields for the UART.
        /// </summary>
        private void SetUartFields()
        {
            SetBurningUartFields();
        }//SetUartFields
        
        /// <summary>
        /// Sets communication fields for the Burning - Port, BaudRate & Flow control.
        /// </summary>
        public void SetBurningUartFields()
        {
            // Rebuilds the COM list, then refills the baud list from every BaudRate enum value as
            // boxed ints, so the displayed text is the number, for example 115200 shows as
            // "115200".
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();
            // The enum values are cast to int here so that the items display as numbers rather
            // than member names, which the baud getters rely on when they parse the text with
            // Int32.Parse.
            var listWithBaudrates = (from object item in Enum.GetValues(typeof(CommunicationManager.BaudRate)) select (int)item).ToArray();
            object[] baudrates = (from object item in listWithBaudrates select item).ToArray();
            UartBaudRate_comboBox.Items.AddRange((from object item in baudrates select item).ToArray());

            // Flow control items are the enum member names as strings; GetControlFlowForUart
            // returns the selected name unchanged.
            var listWithFlowControls = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray();
            object[] flowControls = (from object item in listWithFlowControls select item).ToArray();
            UartFlowControl_comboBox.Items.AddRange((from object item in flowControls select item).ToArray());        
        }//SetUartFields

        /// <summary>
        /// Populates the ComPorts Combobox by acquiring all the current Com Port names and
        /// adding them to the combobox.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            // Clearing first keeps the list equal to the ports present right now; any earlier
            // selection is dropped along with the old items.
            UartCom_comboBox.Items.Clear();
            List<string> portNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref portNames);
            this.UartCom_comboBox.Items.AddRange(portNames.ToArray());
        }//PopulateComPortsCombobox

        /// <summary>
        /// Returns the Com Number for the UART's Burning option.
        /// <returns>STRING - Burning Com Number</returns>
        /// </summary>
        public override string GetComNumberForUart()
        {
            // Invoke runs the read on the UI thread and returns its value to the calling thread.
            // An empty string is returned when no COM port is selected.
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() => UartCom_comboBox.Text));
            }
            return UartCom_comboBox.Text;
        }//GetComNumberForUart

        /// <summary>
        /// Returns the baud rate number for the UART's Burning option.
        /// <returns>INT - Burning Baudrate</returns>
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                // On the invoked path an empty baud box yields 0; otherwise the text, for example
                // "921600", is parsed into 921600.
                return (int)this.Invoke(new Func<int>(() => UartBaudRate_comboBox.Text != string.Empty ? Int32.Parse(UartBaudRate_comboBox.Text) : 0 ));
            }
            return Int32.Parse(UartBaudRate_comboBox.Text);
        }//GetBaudRateForUart

        /// <summary>
        /// Returns the Control Flow prefernece for the UART's Burning option.
        /// <returns>STRING - Control Flow for Uart Burning</returns>
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if(this.InvokeRequired)
            {
                // Returns the selected flow-control name, or an empty string when nothing is
                // selected; VerifyBurningUartFields rejects that empty case before burning.
                return (string)this.Invoke(new Func<string>(() => UartFlowControl_comboBox.Text != string.Empty ? UartFlowControl_comboBox.Text : string.Empty));
            }
            return UartFlowControl_comboBox.Text;
        }//GetControlFlowForUart

        /// <summary>
        /// Returns the user's desired USB Serial Number (0 if default)
        /// <returns>STRING - USB Serial Number</returns>
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if(this.InvokeRequired)
            {
                // Same rules as the direct path below: TryParse leaves 0 when parsing fails, so an
                // unparsable entry also comes out as "0000000".
                return (string)this.Invoke(new Func<string>(() => {
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                  return "0000000";
                }
                int serialNumber = 0;
                bool isIntValue = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
                return serialNumber.ToString("D7");}));
            }
            else
            {
                // "Default" maps to seven zeros. A number is padded to seven digits, so "42"
                // becomes "0000042"; text that is not an integer also yields "0000000". Range is
                // not checked here; VerifyBurningUsbFields does that.
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }
                int serialNumber = 0;
                bool isIntValue = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
                if (isIntValue)
                {
                    return serialNumber.ToString("D7");
                }
                else
                {
                    return "0000000";
                }
            }
        }//GetSerialNumberForUsb
        
        /// <summary>
        /// Returns if the UART option is enabled.
        /// <returns>BOOL - True or False</returns>
        /// </summary>
        public override bool IsBurningUartEnabled()
        {
            if(this.InvokeRequired)
            {
                // Reads the radio button on the UI thread; because the two transport radio buttons
                // share a group box, UART being unchecked implies USB is chosen.
                return (bool)this.Invoke(new Func<bool>(() => UART_radioButton.Checked));
            }
            return UART_radioButton.Checked;
        }//IsBurningUartEnabled

        /// <summary>
        /// Returns if the USB option is enabled.
        /// <returns>BOOL - True or False</returns>
        /// </summary>
        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => USB_radioButton.Checked));
            }
            return USB_radioButton.Checked;
        }

        /// <summary>
        /// Sets the recovery fields with the given ports & board information
        /// </summary>
        public override void SetRecoveryDefaultValues(String[] boardInfo, String[] portsNames)
        {
            // Fills the recovery controls in order: board files (handled by the base layout), the
            // port list, the allowed baud list, then the 115200 default. The final port probe runs
            // after the list is filled, so a responding port can be selected in it; since the
            // probe is async void and not awaited, this method may return before that selection
            // happens.
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
            SetRecoveryBaudrates();
            SetDefaultRecoveryBaudrate();

            SetDefaultComForBurning();
        }//SetRecoveryDefaultValues

        /// <summary>
        /// Refreshes the available ports
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            // Re-reads the system port names into the UART COM box only; the recovery port list is
            // changed only through SetPortsNames.
            PopulateComPortsCombobox();
        }//RefreshAvailablePorts

        /// <summary>
        /// Toggles the Set-And-Burn checkbox enabled/disabled
        /// <param name="check">Boolean - </param>
        /// </summary>
        public void ToggleSetAndBurnCheckbox(Boolean check)
        {
            // Sets the checkbox's checked state, not its enabled state, on the UI thread.
            if(this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => SetAndBurn_checkBox.Checked = check));
            }
            else
            {
                SetAndBurn_checkBox.Checked = check;
            }
        }//ToggleSetAndBurnCheckbox

        /// <summary>
        /// Retrieves if set-and-burn is checked or not
        /// <returns>Boolean - Set-And-Burn</returns>
        /// </summary>
        public bool IsSetAndBurnMode()
        {
            if(this.InvokeRequired)
            {
                return (bool)(this.Invoke(new Func<bool>(() => SetAndBurn_checkBox.Checked)));
            }
            return SetAndBurn_checkBox.Checked;
        }//IsSetAndBurnMode
        #endregion

        /// <summary>
        /// This function performs additional preparations for the file search dialog.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            // Accepts any file extension, so the dialog does not restrict which image files can be
            // picked.
            GoldenImagePath_openFileDialog.Filter = "All files (*.*)|*.*";
        }//SetOpenFileDialogSettings

        /// <summary>
        /// This function performs the filing retrieval by the user
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            // Writes the chosen file into whichever text box is passed in; a cancelled dialog
            // leaves that text box unchanged.
            SetOpenFileDialogSettings();
            DialogResult result = GoldenImagePath_openFileDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = GoldenImagePath_openFileDialog.FileName;
                try
                {
                    textBox.Text = fileName;
                }
                catch (Exception)
                { }
            }
        }//GetFileFromUser

        /// <summary>
        /// Sets the relevant textbox's tooltip.
        /// <param name="sender">Object - Textbox control that initiated the call</param>
        /// </summary>
        private void SetTextBoxTooltip(Object sender)
        {
            // The sender must be a TextBox; the full path is shown because the text box may be too
            // narrow to display it.
            TextBox textBox = (TextBox)sender;

            if (!(string.Equals(textBox.Text, "Using Default Image")))
            {
                // The tooltip is drawn 120 pixels above the text box's position in the form and
                // hides after 2000 ms; nothing is shown when the text is exactly "Using Default
                // Image".
                Point positionInForm = GetPositionInForm(textBox);

                //Show tooltip
                this.BurningLayout_Golden_toolTip.Show(textBox.Text, this, positionInForm.X, positionInForm.Y - 120, 2000);
            }
        }//SetTextBoxTooltip

        /// <summary>
        /// Toggles the Recovery groupbox
        /// <param name="on">Boolean - True: Show Groupbox, False: Hide Groupbox.</param>
        /// </summary>
        public override void ToggleRecoveryGroupBox(Boolean on)
        {
            // Both branches set Visible to the value of on; the InvokeRequired branch only moves
            // the assignment onto the UI thread.
            if (this.InvokeRequired)
            {
                if (!on)
                {
                    this.Invoke((MethodInvoker)(() => Recovery_groupBox.Visible = false));
                }
                else
                {
                    this.Invoke((MethodInvoker)(() => Recovery_groupBox.Visible = true));
                }
            }
            else
            {
                if (!on)
                {
                    Recovery_groupBox.Visible = false;
                }
                else
                {
                    Recovery_groupBox.Visible = true;
                }
            }
        }//ToggleRecoveryGroupBox

        /// <summary>
        /// Sets the portsNames combobox with the given portsNames
        /// <param name="portsNames">STRING[] - a string array of the available Com Port Numbers</param>
        /// </summary>
        public void SetPortsNames(string[] portsNames)
        {
            // Two separate Invoke calls clear and then refill; they run in that order, but the UI
            // thread may handle other messages between them.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => Ports_comboBox.Items.Clear()));
                this.Invoke((MethodInvoker)(() => Ports_comboBox.Items.AddRange(portsNames)));
            }
            else
            {
                Ports_comboBox.Items.Clear();
                Ports_comboBox.Items.AddRange(portsNames);
            }
        }//SetPortsNames

        /// <summary>
        /// Sets the baud rate combobox with the available rates
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            // Keeps only the enum values from 115200 to 460800 inclusive, so the recovery list is
            // a narrower range than the burning baud list.
            var baudRates = (from object item in Enum.GetValues(typeof(CommunicationManager.BaudRate))
                             select (int)item).Select(b => b).Where(b => (b <= (int)CommunicationManager.BaudRate.BaudRate460800) && b >= (int)CommunicationManager.BaudRate.BaudRate115200).ToArray();
            // The ints are boxed to objects because Items.AddRange takes an object array; the
            // display text stays the plain number.
            object[] rates = (from object item in baudRates
                              select item).Cast<object>().ToArray();

            if(InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => RecoveryBaudRate_comboBox.Items.Clear()));
                this.Invoke((MethodInvoker)(() => RecoveryBaudRate_comboBox.Items.AddRange(rates)));
            }
            else
            {
                RecoveryBaudRate_comboBox.Items.Clear();
                RecoveryBaudRate_comboBox.Items.AddRange(rates);
            }
        }//SetRecoveryBaudrates

        /// <summary>
        /// Sets the default recovery baudrate in the combobox
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            // Selects 115200 by its digit text; it only takes effect once SetRecoveryBaudrates has
            // filled the list, otherwise FindStringExact gives -1 and the box is left without a
            // selection.
            string defaultBaudrate = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");

            if(InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate)));
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate);
            }
        }//SetDefaultRecoveryBaudrate

        /// <summary>
        /// Resets all of the Layout's fields to be empty
        /// </summary>
        public override void ResetFields()
        {
            // Only the image path is cleared; the transport and recovery selections, and the
            // GoldenImagePath property, keep their values.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => GoldenImagePath_textBox.Text = string.Empty));
            }
            else
            {
                GoldenImagePath_textBox.Text = string.Empty;
            }
        }//ResetFields

        /// <summary>
        /// Verifies that at least on image was selected in the layout.
        /// </summary>
        /// <returns>Bool - True or False</returns>
        public override bool VerifyAnySelection()
        {
            if(this.InvokeRequired)
            {
                // The check runs on the UI thread through a typed delegate, and Invoke's object
                // result is cast back to bool.
                VerifyAnySelectionDelegate del = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                if((bool)this.Invoke(del))
                {
                    return true;
                }
                return false;
            }
            else
            {
                return VerifyAnyFieldSelection();
            }
        }//VerifyAnySelection

        /// <summary>
        /// Verifies that at least on image was selected in the layout.
        /// </summary>
        /// <returns>Bool - True or False</returns>
        protected override bool VerifyAnyFieldSelection()
        {
            // True only when the path text names a file that exists right now; an empty path or a
            // path that points to a folder gives false.
            if (GoldenImagePath_textBox.Text != null && File.Exists(GoldenImagePath_textBox.Text))
            {
                return true;
            }
            return false;
        }//VerifyAnyFieldSelection

        /// <summary>
        /// Verifies that all fields are valid with images to burn exist.
        /// </summary>
        /// <returns>Bool - True or False</returns>
        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                VerifyImagesDelegate del = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)this.Invoke(del);
            }
            else
            {
                return VerifyImagesMethod();
            }
        }//VerifyImages

        /// <summary>
        /// An empty path passes this check and returns true; only a non-empty path that does not
        /// point to an existing file shows the error box and returns false. Use VerifyAnySelection
        /// to require that an image is chosen.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                if (!File.Exists(GoldenImagePath_textBox.Text))
                {
                    String missingImageMessage = "Could not find the following image file: \n" + GoldenImagePath_textBox.Text;
                    MessageBox.Show(missingImageMessage, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }//VerifyImagesForBurningProcedure

        /// <summary>
        /// Adds the images to burn for the first phase to the referenced list
        /// </summary>
        /// <param name="images">LIST OF STRING - a list to add the image complete paths to burn</param>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            // Invoke receives the list in an object array, so the method adds to the same list
            // instance the caller holds and the caller sees the new entry even on the invoked
            // path.
            if (this.InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate del = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(del, new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }//GetImagesForFirstPhase

        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            // Adds the script path stored at index 8 of the Ricekrispies script settings, not the
            // path typed in the golden image text box.
            images.Add(ApplicationSettings.scriptsForRicekrispiesC[8].scriptPath);
        }

        /// <summary>
        /// Verifies that all fields were properly filled with the correct values for Recovery operation
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            // Port is checked before baud rate and the first failure returns at once, so the user
            // sees at most one message box per call.
            if (!VerifyRecoveryPortField())
            {
                return false;
            }
            if (!VerifyRevoceryBaudrateField())
            {
                return false;
            }

            return true;
        }//VerifyRecoveryFields

        /// <summary>
        /// Verifies that the port filed is filled with a value
        /// <returns>Boolean - True if field has a value, False if not</returns>
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            // On the invoked path only the text read is marshalled to the UI thread; the message
            // box is shown from the calling thread.
            if(InvokeRequired)
            {
                string portString = string.Empty;
                portString = string.Empty;
                this.Invoke((MethodInvoker)(() => portString = Ports_comboBox.Text));
                if (portString == string.Empty)
                {
                    string message = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            if (Ports_comboBox.Text == string.Empty)
            {
                string message = "Missing recovery port.\nPlease select one from the dropdown list.";
                MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }//VerifyRecoveryPortField

        /// <summary>
        /// Verifies that the baudrate filed is filled with a value
        /// <returns>Boolean - True if field has a value, False if not</returns>
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            // Mirrors the port check: reads the recovery baud text on the UI thread and rejects
            // only an empty selection, without parsing the value.
            if (InvokeRequired)
            {
                string recoveryBaudString = string.Empty;
                recoveryBaudString = string.Empty;
                this.Invoke((MethodInvoker)(() => recoveryBaudString = RecoveryBaudRate_comboBox.Text));
                if (recoveryBaudString == string.Empty)
                {
                    string message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            if (RecoveryBaudRate_comboBox.Text == string.Empty)
            {
                string message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }//VerifyRevoceryBaudrateField

        /// <summary>
        /// Verifies that all uart fields were properly filled with the correct values
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            // Marshals the UART field check to the UI thread; the check shows its own error box
            // when a field is empty.
            if (this.InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate del = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)this.Invoke(del);
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }//VerifyBurningUartFields

        /// <summary>
        /// Verifies that all USB fields were properly filled with the correct values
        /// </summary>
        public override bool VerifyBurningUsbFields()
        {
            // Marshals the USB field check to the UI thread; that check may also set SetAndBurn as
            // a side effect.
            if (this.InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate del = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)this.Invoke(del);
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// "Default" passes at once. Otherwise the text must parse as an integer from 0 to 256
        /// inclusive; for example "300" fails and "12" passes. When it passes and the Set-And-Burn
        /// box is checked, SetAndBurn becomes true; it is never set back to false here. An empty
        /// text shows its own message.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string message = string.Empty;
            if (!Serial_comboBox.Text.Equals(string.Empty))
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                  return true;
                }
                int serialNumber = 0;
                bool isIntValue = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
                if (isIntValue && (serialNumber >= 0 && serialNumber <= 256))
                {
                    if (SetAndBurn_checkBox.Checked)
                    {
                        SetAndBurn = true;
                    }
                    return true;
                }

                message = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                message += "Please enter a valid number or select the 'Default' option.";
                MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            
            message = "The USB serial number is empty.\n";
            message += "Please enter a valid number (0-255) or select the 'Default' option.";
            MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }

        /// <summary>
        /// All three UART boxes must have text; any single empty one produces the same message and
        /// a false result.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string message = string.Empty;
            if(!UartCom_comboBox.Text.Equals(string.Empty) && !UartBaudRate_comboBox.Text.Equals(string.Empty) && !UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                return true;
            } 
          
            message = "One or more Uart burning field is empty.\n";
            message += "Please enter a valid value for every field in the UART options.";
            MessageBox.Show(message, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }//VerifyUartField

        /// <summary>
        /// Retrieves the port selected for recovery.
        /// <returns>INT - port number</returns>
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            // Takes the number after "COM" in the selected text, for example "COM7" gives 7. An
            // empty selection or text without "COM" gives 0; text after "COM" that is not an
            // integer makes Int32.Parse throw.
            string portString;
            if (this.InvokeRequired)
            {
                portString = string.Empty;
                this.Invoke((MethodInvoker)(() => portString = Ports_comboBox.Text));
                if (!portString.Equals(string.Empty))
                {
                    int comIndex = portString.IndexOf("COM");

                    if (comIndex != -1)
                    {
                        portString = portString.Substring(comIndex + ("COM").Length);
                        return Int32.Parse(portString);
                    }
                }
                return 0;
            }

            portString = Ports_comboBox.Text;
            if (!portString.Equals(string.Empty))
            {
                int comIndex = portString.IndexOf("COM");

                if (comIndex != -1)
                {
                    portString = portString.Substring(comIndex + ("COM").Length);
                    return Int32.Parse(portString);
                }
            }

            return 0;
        }//GetRecoveryPortNumber

        /// <summary>
        /// Retrieves the recovery's baudrate
        /// <returns>INT - baudrate nunber</returns>
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            // Parses the selected recovery baud text, for example "460800" to 460800; an empty
            // selection returns 0.
            string recoveryBaudrateString;
            if (this.InvokeRequired)
            {
                recoveryBaudrateString = string.Empty;
                this.Invoke((MethodInvoker)(() => recoveryBaudrateString = RecoveryBaudRate_comboBox.Text));
                if (!recoveryBaudrateString.Equals(string.Empty))
                {

                    return Int32.Parse(recoveryBaudrateString);

                }
                return 0;
            }

            recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
            if (!recoveryBaudrateString.Equals(string.Empty))
            {

                return Int32.Parse(recoveryBaudrateString);

            }
            return 0;
        }//GetRecoveryBaudrate

        /// <summary>
        /// Sets the application in recovery mode by toggling the
        /// recovery mode on/off.
        /// </summary>
        public void SetRecoveryMode()
        {
            // Each call flips the mode, so two calls restore the starting state; the group box is
            // shown exactly when the new mode is true.
            RecoveryMode = !RecoveryMode;
            SetNecessaryFieldsForRecoveryMode(RecoveryMode);
            ToggleRecoveryGroupBox(RecoveryMode);
        }//SetRecoveryMode
        
        /// <summary>
        /// Sets the necessary fields in the form for Recovery mode
        /// <param name="RecoveryMode">BOOL - True if recovery mode, false otherwise</param>
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            // Passes the new mode to the worker method on the UI thread when called from another
            // thread.
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate del = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(del, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }//SetNecessaryFieldsForRecoveryMode

        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
        }//SetNecessaryFieldsForRecoveryModeMethod

        /// <summary>
        /// Retrieves the golden images' path from the Golden Image textbox's text to the appropriate fields
        /// </summary>
        private Boolean RetrieveGoldenFilesPaths()
        {
            // Reports only whether the path text is non-empty; it does not check that the file
            // exists.
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                return true;
            }
            return false;
        }//RetrieveGoldenFilesPaths

        /// <summary>
        /// Applies preventive measures in form when processes are in progress.
        /// </summary>
        /// <param name="burningInProgress">Boolean - True if a burning progress is in progress, False if not.</param>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            // The flag is stored before the loop so SetLayoutCursor, called at the end, sees the
            // new state. Only the direct children of the settings group box are toggled; disabling
            // a group box disables the controls inside it, so the whole form is locked while
            // burning. Each control gets its own Invoke when called off the UI thread.
            burningProcessInProgress = burningInProgress;
            foreach (Control control in Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)(() => control.Enabled = !burningInProgress));
                }
                else
                {
                    control.Enabled = !burningInProgress;
                }
            }
            SetLayoutCursor();
        }//ApplyControlsChangesWhileBurning

        /// <summary>
        /// Two "send" words in the golden script switch the labels to the multiple-image texts; any
        /// other count, including zero, keeps the default texts. Any exception, such as a missing
        /// script file, is swallowed and leaves the labels as they were.
        /// </summary>
        private void SetGoldenImageLayout()
        {
            try
            {
                bool multipleImagesLayout = false;
                int numberOfPhases = GetNumberOfGoldenImages();
                if(numberOfPhases == 2)
                {
                    multipleImagesLayout = true;
                    GoldenImagePath_label.Text = MultipleGoldenImageLabel;
                    Explanation_label.Text     = MultipleImagesExplanation;
             
                }
                else
                {
                    
                    GoldenImagePath_label.Text = DefaultGoldenImageLabel;
                    Explanation_label.Text     = DefaultExplanation;
             
              }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens full-img.altscr in the scripts directory and, for every line, counts how many
        /// space-separated words are exactly "send". For example, a line "send a send b" adds 2,
        /// and a file with one "send" on each of two lines gives 2. Words joined by tabs or
        /// punctuation are not counted, and a missing file throws to the caller.
        /// </summary>
        private int GetNumberOfGoldenImages()
        {
            int numberOfPhases = 0;
            string scriptPath = Path.Combine(ApplicationSettings.ScriptsDirectory, "full-img.altscr");

            using (StreamReader sr = new StreamReader(scriptPath))
            {
                while (!sr.EndOfStream)
                {
                    //Find the number of burning phases by finding the number of "send" commands in the golden script
                    var strArr = from s in sr.ReadLine().Split(' ') group s by s into g select new { Word = g.Key, Count = g.Count() };

                    // Grouping by word makes each key unique, so SingleOrDefault finds at most one
                    // "send" group and returns null when the line has none.
                    var sendCommand = strArr.SingleOrDefault(c => c.Word == "send");

                    numberOfPhases += (sendCommand == null ? 0 : sendCommand.Count);
                }
            }
            return numberOfPhases;
        }

        private void OnParentChanged(object sender, EventArgs e)
        {
        }//OnParentChanged

        /// <summary>
        /// Part of the Layout's override
        /// Fills up the Layout's settings in the user info object of the profile
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            // Booleans are stored as "True" or "False" and the combo boxes by their display text,
            // which is the form SetLayoutValues expects when reading them back.
            selectedProfile.LayoutUserSettings.GoldenImage = GoldenImagePath_textBox.Text.ToString();
           

            selectedProfile.LayoutUserSettings.UsbSelection = USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = UartFlowControl_comboBox.Text.ToString();
        }//FillUpUserSettings

        /// <summary>
        /// Part of the Layout's override
        /// Sets the layout's field's values with the information from the user info object in the profile
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {

            // The image path is restored directly into the text box; the GoldenImagePath property
            // is not updated here.
            GoldenImagePath_textBox.Text = selectedProfile.LayoutUserSettings.GoldenImage;

            GoldenImagePath_textBox.Text = selectedProfile.LayoutUserSettings.GoldenImage;
        

            // Boolean.Parse throws on text other than "True" or "False" (in any case), so a
            // profile missing these values fails here. The two radio buttons share a group box, so
            // checking one unchecks the other.
            USB_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            // Selections are matched by exact text; a saved COM port that is not currently listed
            // gives index -1, which leaves that box with no selection.
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
        }//SetLayoutValues

        internal override string GetSystemheaderFileName()
        {
            // A fixed system header file name, returned whatever the current field values are.
            return "sysHeader.bin.alt1250";
        }

        #region Events
        private void BurningLayout_Golden_Load(object sender, EventArgs e)
        {
        }//BurningLayout_Golden_Load

        /// <summary>
        /// Index is negative when there is no item to paint, so nothing is drawn. Each item is
        /// painted as its text; when the item being drawn is the highlighted one, a tooltip with
        /// the port's description is shown at its lower-right corner.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }

            string text = this.Ports_comboBox.GetItemText(this.Ports_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, br, (RectangleF)e.Bounds);
            }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string itemText = CommunicationManager.GetPortsDescription(this.Ports_comboBox.Items[e.Index].ToString());

                this.BurningLayout_Golden_toolTip.Show(itemText, this.Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            } 
            e.DrawFocusRectangle();
        }//Ports_comboBox_DrawItem

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Hides the port description tooltip when the list closes, so it does not linger over
            // the form.
            this.BurningLayout_Golden_toolTip.Hide(this.Ports_comboBox);
        }//Ports_comboBox_DropDownClosed

        /// <Summary>
        /// The "Browse" button allows the user to locate the file needed from
        /// a small popup window.
        /// </Summary>
        private void GoldenImagePathBrowse_button_Click(object sender, EventArgs e)
        {
            // Unlike GetFileFromUser this does not reset the dialog filter first; on OK it copies
            // the chosen path into both the read-only text box and the GoldenImagePath property.
            DialogResult result = GoldenImagePath_openFileDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = GoldenImagePath_openFileDialog.FileName;
                try
                {
                    GoldenImagePath_textBox.Text = fileName;
                    GoldenImagePath = GoldenImagePath_textBox.Text;
                }
                catch (Exception)
                { }
            }
        }//GoldenImagePathBrowse_button_Click

        private void GoldenImagePath_textBox_MouseHover(object sender, EventArgs e)
        { 
            SetTextBoxTooltip(sender);
        }//GoldenImagePath_textBox_MouseHover

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            // Reapplies the cursor on hover so it reflects the current burning state even if it
            // was changed elsewhere.
            SetLayoutCursor();
        }//Settings_groupBox_MouseHover

        /// <summary>
        /// Sets the layout font's color with the delegated color
        /// </summary>
        /// <param name="color">COLOR - requested color</param>
        public override void SetFontColors(Color color)
        {
            // Marshals the colour change to the UI thread through a typed delegate when called
            // from another thread.
            if(this.InvokeRequired)
            {
                SetFontColorsDelegate del = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(del, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }//SetFontColors

        /// <summary>
        /// Recolours the labels, group boxes, radio buttons, checkbox and browse button; combo
        /// boxes and the text box keep the fore colour set in the designer.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            GroupBank1_groupBox.ForeColor = color;
            Explanation_label.ForeColor = color;
            GoldenImagePath_label.ForeColor = color;

            Recovery_groupBox.ForeColor = color;
            RecoveryPort_label.ForeColor = color;
            RecoveryBaudRate_label.ForeColor = color;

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

            GoldenImagePathBrowse_button.ForeColor = color;
        }//SetFontColorsMethod

        /// <summary>
        /// Sets the layout cursor based on if system is in process or not.
        /// </summary>
        private void SetLayoutCursor()
        {
            // The burning flag is read on the calling thread and only the cursor assignment is
            // marshalled to the UI thread.
            if (this.InvokeRequired)
            {
                if(burningProcessInProgress)
                { 
                    this.Invoke((MethodInvoker)(() => Cursor = System.Windows.Forms.Cursors.AppStarting));
                }
                else
                {
                    this.Invoke((MethodInvoker)(() => Cursor = System.Windows.Forms.Cursors.Default));
                }
            }
            else
            {
                if (burningProcessInProgress)
                { 
                    Cursor = System.Windows.Forms.Cursors.AppStarting;
                }
                else
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }//SetLayoutCursor

        private void SetDragEnter(DragEventArgs e)
        {
            // File drops get the Move effect so the drop is accepted; any other data shows the
            // no-drop effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }//SetDragEnter

        /// <summary>
        /// Accepts exactly one dropped path that is not a directory; several paths or a directory
        /// show a warning and leave the text box unchanged.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (paths.Length == 1)
                {
                    FileAttributes attributes = File.GetAttributes(paths[0]);
                    if ((attributes & FileAttributes.Directory) != FileAttributes.Directory)
                    {
                        tb.Text = paths[0];
                    }
                    else
                    {
                        string message = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
                else
                {
                    string message = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }//SetDragDrop

        private void GoldenImagePath_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
            // The property is copied from the text box after the drop, so a rejected drop leaves
            // it equal to the text box's previous path.
            GoldenImagePath = GoldenImagePath_textBox.Text;
        }//GoldenImagePath_textBox_DragDrop

        private void GoldenImagePath_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }//GoldenImagePath_textBox_DragEnter
        #endregion                      //End of Events

        #region Delegates
        /// <summary>
        /// Typed delegates let Control.Invoke call the matching worker methods and return their
        /// results to the calling thread; the ref list delegate receives its list through Invoke's
        /// argument array.
        /// </summary>
        public delegate Boolean VerifyBurningUartFieldsDelegate();
        public delegate Boolean VerifyBurningUsbFieldsDelegate();
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(Boolean RecoveryMode);
        private delegate bool VerifyAnySelectionDelegate();
        private delegate bool VerifyImagesDelegate();
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void SetFontColorsDelegate(Color color);
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal; the container owns the
            // tooltip created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//Dispose
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Holds components that need disposal with this layout, such as the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox Settings_groupBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        private System.Windows.Forms.CheckBox checkBox3;
        /// <summary>
        /// Read-only in the designer, so its text changes only through the browse button,
        /// drag-drop, a loaded profile or ResetFields.
        /// </summary>
        public System.Windows.Forms.TextBox GoldenImagePath_textBox;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button GoldenImagePathBrowse_button;
        private System.Windows.Forms.OpenFileDialog GoldenImagePath_openFileDialog;
        private System.Windows.Forms.ToolTip BurningLayout_Golden_toolTip;
        private System.Windows.Forms.Label GoldenImagePath_label;
        private System.Windows.Forms.Label Explanation_label;
        private System.Windows.Forms.GroupBox BurningOptions_groupBox;
        private System.Windows.Forms.GroupBox USB_groupBox;
        public System.Windows.Forms.CheckBox SetAndBurn_checkBox;
        private System.Windows.Forms.Label SerialNumber_label;
        /// <summary>
        /// Left editable in the designer, unlike the drop-down-list combos, so a serial number can
        /// be typed alongside the "Default" item.
        /// </summary>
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
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.ComboBox RecoveryBaudRate_comboBox;
        private System.Windows.Forms.Label RecoveryBaudRate_label;
        private System.Windows.Forms.Label RecoveryPort_label;
        /// <summary>
        /// Recovery port list, filled by SetPortsNames and preselected by the serial port probe;
        /// GetRecoveryPortNumber parses its selected text.
        /// </summary>
        private System.Windows.Forms.ComboBox Ports_comboBox;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.RecoveryBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RecoveryBaudRate_label = new System.Windows.Forms.Label();
            this.RecoveryPort_label = new System.Windows.Forms.Label();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.BurningOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.USB_groupBox = new System.Windows.Forms.GroupBox();
            this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
            this.SerialNumber_label = new System.Windows.Forms.Label();
            this.Serial_comboBox = new System.Windows.Forms.ComboBox();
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
            this.Explanation_label = new System.Windows.Forms.Label();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.GoldenImagePath_label = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.GoldenImagePath_textBox = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.GoldenImagePathBrowse_button = new System.Windows.Forms.Button();
            this.GoldenImagePath_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.BurningLayout_Golden_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Settings_groupBox.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
            this.Settings_groupBox.Controls.Add(this.BurningOptions_groupBox);
            this.Settings_groupBox.Controls.Add(this.Explanation_label);
            this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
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
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_comboBox);
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_label);
            this.Recovery_groupBox.Controls.Add(this.RecoveryPort_label);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(329, 24);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(306, 95);
            this.Recovery_groupBox.TabIndex = 38;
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
            this.RecoveryBaudRate_comboBox.Location = new System.Drawing.Point(203, 58);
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
            this.Ports_comboBox.Location = new System.Drawing.Point(203, 21);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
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
            this.BurningOptions_groupBox.Location = new System.Drawing.Point(19, 442);
            this.BurningOptions_groupBox.Name = "BurningOptions_groupBox";
            this.BurningOptions_groupBox.Size = new System.Drawing.Size(616, 143);
            this.BurningOptions_groupBox.TabIndex = 37;
            this.BurningOptions_groupBox.TabStop = false;
            this.BurningOptions_groupBox.Text = "Burning Options";
            // 
            // USB_groupBox
            // 
            this.USB_groupBox.Controls.Add(this.SetAndBurn_checkBox);
            this.USB_groupBox.Controls.Add(this.SerialNumber_label);
            this.USB_groupBox.Controls.Add(this.Serial_comboBox);
            this.USB_groupBox.Location = new System.Drawing.Point(62, 24);
            this.USB_groupBox.Name = "USB_groupBox";
            this.USB_groupBox.Size = new System.Drawing.Size(237, 111);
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
            this.SetAndBurn_checkBox.UseVisualStyleBackColor = true;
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
            // 
            // UART_groupBox
            // 
            this.UART_groupBox.Controls.Add(this.UartFlowControl_comboBox);
            this.UART_groupBox.Controls.Add(this.UartFlowControl_label);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_comboBox);
            this.UART_groupBox.Controls.Add(this.UartCom_comboBox);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_label);
            this.UART_groupBox.Controls.Add(this.UartCom_label);
            this.UART_groupBox.Location = new System.Drawing.Point(372, 24);
            this.UART_groupBox.Name = "UART_groupBox";
            this.UART_groupBox.Size = new System.Drawing.Size(237, 111);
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
            this.UART_radioButton.Location = new System.Drawing.Point(305, 39);
            this.UART_radioButton.Name = "UART_radioButton";
            this.UART_radioButton.Size = new System.Drawing.Size(55, 19);
            this.UART_radioButton.TabIndex = 15;
            this.UART_radioButton.TabStop = true;
            this.UART_radioButton.Text = "UART";
            this.UART_radioButton.UseVisualStyleBackColor = true;
            // 
            // USB_radioButton
            // 
            this.USB_radioButton.AutoSize = true;
            this.USB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.USB_radioButton.Location = new System.Drawing.Point(9, 39);
            this.USB_radioButton.Name = "USB_radioButton";
            this.USB_radioButton.Size = new System.Drawing.Size(47, 19);
            this.USB_radioButton.TabIndex = 14;
            this.USB_radioButton.TabStop = true;
            this.USB_radioButton.Text = "USB";
            this.USB_radioButton.UseVisualStyleBackColor = true;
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
            // Explanation_label
            // 
            this.Explanation_label.AutoSize = true;
            this.Explanation_label.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.Explanation_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Explanation_label.Location = new System.Drawing.Point(24, 24);
            this.Explanation_label.Name = "Explanation_label";
            this.Explanation_label.Size = new System.Drawing.Size(261, 19);
            this.Explanation_label.TabIndex = 32;
            this.Explanation_label.Text = DefaultExplanation;
            // 
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImagePath_label);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImagePath_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImagePathBrowse_button);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 128);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 61);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "All Banks";
            // 
            // GoldenImagePath_label
            // 
            this.GoldenImagePath_label.AutoSize = true;
            this.GoldenImagePath_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoldenImagePath_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GoldenImagePath_label.Location = new System.Drawing.Point(6, 30);
            this.GoldenImagePath_label.Name = "GoldenImagePath_label";
            this.GoldenImagePath_label.Size = new System.Drawing.Size(82, 15);
            this.GoldenImagePath_label.TabIndex = 22;
            this.GoldenImagePath_label.Text = DefaultGoldenImageLabel;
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
            // GoldenImagePath_textBox
            // 
            this.GoldenImagePath_textBox.AllowDrop = true;
            this.GoldenImagePath_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GoldenImagePath_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoldenImagePath_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.GoldenImagePath_textBox.Location = new System.Drawing.Point(136, 23);
            this.GoldenImagePath_textBox.Name = "GoldenImagePath_textBox";
            this.GoldenImagePath_textBox.ReadOnly = true;
            this.GoldenImagePath_textBox.Size = new System.Drawing.Size(379, 23);
            this.GoldenImagePath_textBox.TabIndex = 10;
            this.GoldenImagePath_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.GoldenImagePath_textBox_DragDrop);
            this.GoldenImagePath_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.GoldenImagePath_textBox_DragEnter);
            this.GoldenImagePath_textBox.MouseHover += new System.EventHandler(this.GoldenImagePath_textBox_MouseHover);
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
            // GoldenImagePathBrowse_button
            // 
            this.GoldenImagePathBrowse_button.AutoEllipsis = true;
            this.GoldenImagePathBrowse_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.GoldenImagePathBrowse_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoldenImagePathBrowse_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GoldenImagePathBrowse_button.Location = new System.Drawing.Point(520, 19);
            this.GoldenImagePathBrowse_button.Name = "GoldenImagePathBrowse_button";
            this.GoldenImagePathBrowse_button.Size = new System.Drawing.Size(89, 29);
            this.GoldenImagePathBrowse_button.TabIndex = 8;
            this.GoldenImagePathBrowse_button.Text = "Browse";
            this.GoldenImagePathBrowse_button.UseVisualStyleBackColor = true;
            this.GoldenImagePathBrowse_button.Click += new System.EventHandler(this.GoldenImagePathBrowse_button_Click);
            // 
            // GoldenBurningLayout_Ricekrispies
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "GoldenBurningLayout_Ricekrispies";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.BurningLayout_Golden_Load);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.BurningOptions_groupBox.ResumeLayout(false);
            this.BurningOptions_groupBox.PerformLayout();
            this.USB_groupBox.ResumeLayout(false);
            this.USB_groupBox.PerformLayout();
            this.UART_groupBox.ResumeLayout(false);
            this.UART_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
