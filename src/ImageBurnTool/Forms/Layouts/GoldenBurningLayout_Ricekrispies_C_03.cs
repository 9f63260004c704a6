/*
 * Builds the settings panel for burning a single golden image, with UART or USB transport, chip
 * and product type, and an optional recovery port. The constructor fills the transport lists,
 * defaults to UART, and probes serial ports on a background task to preselect a responsive COM
 * port. Callers on worker threads reach the controls through InvokeRequired/Invoke wrappers, each
 * with a twin that runs directly on the UI thread. The chip and product radio buttons together
 * pick the product string and system-header file name. Those choices, the image path and the UART
 * settings can be saved to and restored from a user profile.
 */
using System;
using System.Collections.Generic;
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
    public partial class GoldenBurningLayout_Ricekrispies_C_03 : BaseLayout
    {
        /// <summary>
        /// Static file name with a settable default; it is not read anywhere in this class.
        /// </summary>
        public static string SystemHeaderRecoveryALT1250 { get; set; } = "system_header_recovery_alt1250.bin";
        /// <summary>
        /// Set by ApplyControlsChangesWhileBurning and read by SetLayoutCursor, which shows the
        /// busy cursor while it is true.
        /// </summary>
        private bool burningProcessInProgress;
        /// <summary>
        /// This pair of texts and the pair below are swapped in by SetGoldenImageLayout, depending
        /// on how many golden images the full-image script sends.
        /// </summary>
        private const string DefaultExplanation = "Specify the 'Golden' image to be burned";
        private const string DefaultGoldenImageLabel = "Golden Image";

        private const string MultipleImagesExplanation = "Specify the 'Golden' images to be burned";
        private const string MultipleGoldenImageLabel = "Golden Image 1";

        /// <summary>
        /// Delegate types for marshalling calls onto the UI thread through Control.Invoke; each one
        /// matches the signature of the private worker method it wraps.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void SetFontColorsDelegate(Color color);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        private delegate bool VerifyAnySelectionDelegate();
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();
        private delegate bool VerifyImagesDelegate();

        /// <summary>
        /// Flipped by SetRecoveryMode, which also shows or hides the recovery group box to match.
        /// </summary>
        public bool RecoveryMode { get; set; }
        /// <summary>
        /// Kept in step with the text box by the Browse handler and the drag-drop handler;
        /// ResetFields clears only the text box, not this property.
        /// </summary>
        public string GoldenImagePath { get; set; }

        /// <summary>
        /// Set to true by VerifyBurningUsbFieldsMethod when the Set And Burn box is checked; only
        /// SetUsbFields sets it back to false.
        /// </summary>
        public bool SetAndBurn { get; set; }
        public bool SerialNumberWasSet { get; set; }
        
        public GoldenBurningLayout_Ricekrispies_C_03()
        {
            // InitializeComponent must run first, because AdditionalInitialization reads and fills
            // the designer-created controls.
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// Fills the transport lists, selects UART and enables its controls, then starts the slow
        /// port probing and default selection on a background task, so the constructor returns
        /// without waiting for it.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            RecoveryMode = false;
            ParentChanged += OnParentChanged;

            // The lists must be filled before any default selection, since the defaults are found
            // with FindStringExact against these items.
            SetBurningOptionsFields();

            // UART is the starting transport; ToggleBurningOptions is called by hand because
            // setting Checked here does not enable or disable the group boxes.
            UART_radioButton.Checked = true;
            ToggleBurningOptions();

            // Do those in the background to enhance performance
            Task.Run(() =>
            {
                // Runs off the UI thread; SetDefaultValuesForBurning uses Invoke for the combo
                // boxes it changes.
                SetDefaultValuesForBurning();
            });
        }

        /// <summary>
        /// Enables/Disables UI components according to selected Burning Option
        /// </summary>
        private void ToggleBurningOptions()
        {
            // The two transports are exclusive: the chosen side's group box and fields are
            // enabled, the other side's are disabled. Choosing UART also reloads the COM list,
            // which clears any current COM selection.
            if (USB_radioButton.Checked)
            {
                // USB
                USB_groupBox.Enabled = true;

                UART_groupBox.Enabled = false;

                // Disable the Uart controls
                UartCom_label.Enabled = false;
                UartCom_comboBox.Enabled = false;

                UartBaudRate_label.Enabled = false;
                UartBaudRate_comboBox.Enabled = false;

                UartFlowControl_label.Enabled = false;
                UartFlowControl_comboBox.Enabled = false;
            }
            else
            {
                // UART

                // Disable the USB controls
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
                // Refreshes the port names each time UART is chosen, so ports attached since the
                // last fill appear.
                PopulateComPortsCombobox();
            }
        }

        private void SetBurningOptionsFields()
        {
            // Only fills the lists; selecting defaults is left to SetDefaultValuesForBurning.
            SetUsbFields();
            SetUartFields();
        }

        private void SetDefaultValuesForBurning()
        {
            // In batch mode no defaults are selected, which also skips the serial-port probing.
            if (Program.BatchMode)
            {
                return;
            }

            // SetDefaultComForBurning is async void, so it runs synchronously only until its first
            // await and then returns; the baud and flow defaults below may be applied before the
            // COM probe has finished.
            SetDefaultComForBurning();

            // The "D" format gives the plain integer text, such as "921600", matching how
            // SetBurningUartFields adds the baud values as boxed ints.
            var defaultBaudRateString = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");

            // When a text is missing from a list, FindStringExact returns -1 and setting
            // SelectedIndex to -1 leaves that combo with no selection.
            MethodInvoker setDefaults = () =>
            {
                UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudRateString);

                // Flow-control items are enum names, so the None member is matched by its name
                // text.
                UartFlowControl_comboBox.SelectedIndex =
                    UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());

                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRateString);
            };

            // Normally reached from the background task started in AdditionalInitialization, hence
            // the Invoke path.
            if (InvokeRequired)
            {
                Invoke(setDefaults);
            }
            else
            {
                setDefaults();
            }
        }

        /// <summary>
        /// Tries each known COM port at 115200 baud and, on the first port whose reply marks it as
        /// the target device, selects that name in both the UART COM combo and the recovery port
        /// combo. Every error is swallowed, so a failed probe leaves the current selections
        /// unchanged.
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

                List<string> portList = new List<string>();
                CommunicationManager.GetCommunicationPortsNames(ref portList);

                if (portList.Count > 0)
                {
                    foreach (var portName in portList)
                    {
                        // Once a port has matched, the rest of the list is still looped over but
                        // no further ports are opened.
                        if (!portFound)
                        {
                            SerialPort serialPort = new SerialPort(portName);
                            // Short read timeout so a silent port does not hold up the probe.
                            serialPort.ReadTimeout = 50;
                            serialPort.BaudRate = (int)CommunicationManager.BaudRate.BaudRate115200;

                            // Opening happens on its own thread so the wait can be capped by the
                            // Join below; a port that does not open within 200 ms is skipped.
                            var openSerialPort = new Thread(OpenComOnDifferentThread);
                            openSerialPort.Start(serialPort);

                            if (openSerialPort.Join(TimeSpan.FromMilliseconds(200)))
                            {
                                // OpenComOnDifferentThread swallows open failures, so IsOpen is
                                // the only sign that the open worked.
                                if (serialPort.IsOpen)
                                {
                                    // The probe sleeps between writes and reads, so it runs on a
                                    // pool thread and is awaited, keeping the calling thread free.
                                    var isDesignatedPort = await Task.Run(() => IsDesignatedPort(serialPort));

                                    if (isDesignatedPort)
                                    {
                                        if (InvokeRequired)
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                // Selection by exact name; if the port is not in a
                                                // combo's items, that combo ends up with no
                                                // selection.
                                                UartCom_comboBox.SelectedIndex =
                                                    UartCom_comboBox.FindStringExact(portName);

                                                Ports_comboBox.SelectedIndex =
                                                    Ports_comboBox.FindStringExact(portName);
                                            }));
                                        }
                                        else
                                        {
                                            UartCom_comboBox.SelectedIndex =
                                                UartCom_comboBox.FindStringExact(portName);

                                            Ports_comboBox.SelectedIndex =
                                                Ports_comboBox.FindStringExact(portName);
                                        }

                                        portFound = true;
                                    }
                                }

                                // Closed whether or not the port matched, once its open finished
                                // within the time limit.
                                CloseSerialPort(serialPort);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // ignored
            }
        }

        /// <summary>
        /// Thread entry point; takes object because Thread.Start passes its argument that way.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                var port = serialPort as SerialPort;
                port.Open();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Closes the port on a new thread so the caller does not block while Close runs; errors
        /// are swallowed.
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
                    // ignored
                }
            }).Start();
        }

        /// <summary>
        /// Sends a blank line and, after 20 ms, reads whatever has arrived. A reply holding the
        /// first marker counts as a match at once. A reply that looks like some other shell prompt
        /// leads to a second command, and the port matches only if that reply holds the second
        /// marker. Any other reply, a timeout or an I/O error gives false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                serialPort.WriteLine("\r\n");
                // Fixed 20 ms pause instead of a blocking read; a device slower than that is
                // treated as silent.
                Thread.Sleep(20);
                string response = serialPort.ReadExisting();

                if (response.IndexOf("Boot>") != -1)
                {
                    // Oreo Recovery shell
                    return true;
                }

                // A single ">" is enough to pass this test, so most prompts lead to the follow-up
                // query.
                if (response.IndexOf(":/>") != -1 || response.IndexOf(">") != -1 || response.IndexOf("#") != -1 ||
                    response.IndexOf("Unknown command") != -1)
                {
                    // Oreo shell 
                    string chipInfo = string.Empty;

                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    chipInfo = serialPort.ReadExisting();

                    if (chipInfo.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                // ignored
            }

            return false;
        }

        /// <summary>
        /// Offers "Default" as the only listed serial choice and selects it; the combo is not a
        /// drop-down list, so other values can still be typed.
        /// </summary>
        private void SetUsbFields()
        {
            List<string> serialList = new List<string>();
            serialList.Add("Default");

            Serial_comboBox.Items.AddRange(serialList.Cast<object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;

            // Both flags start false; VerifyBurningUsbFieldsMethod can later set SetAndBurn.
            SerialNumberWasSet = false;
            SetAndBurn = false;
        }

        /// <summary>
        /// Sets UI fields selections to default
        /// </summary>
        private void SetUartFields()
        {
            SetBurningUartFields();
        }

        /// <summary>
        /// Reloads the COM list, rebuilds the baud list from every BaudRate enum member as its
        /// integer value, and appends the flow-control enum names. Items are boxed ints, so the
        /// combo text reads like "921600", which GetBaudRateForUart parses back.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();
            object[] bauds = Enum.GetValues(typeof(CommunicationManager.BaudRate))
                .Cast<CommunicationManager.BaudRate>()
                .Select(b => (int)b)
                .Cast<object>()
                .ToArray();

            UartBaudRate_comboBox.Items.AddRange(bauds.ToArray());

            // Uart's Flow control
            object[] controlFlowNames = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray();

            // The flow-control list is not cleared before adding.
            UartFlowControl_comboBox.Items.AddRange(controlFlowNames.ToArray());
        }

        /// <summary>
        /// Clears and refills the COM list from CommunicationManager; clearing also drops the
        /// current selection.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> portList = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref portList);
            UartCom_comboBox.Items.AddRange(portList.ToArray());
        }

        /// <summary>
        /// Returns the combo text, a port name such as "COM3", or empty when nothing is selected.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (InvokeRequired)
            {
                return (string)Invoke(new Func<string>(() => UartCom_comboBox.Text));
            }

            return UartCom_comboBox.Text;
        }

        /// <summary>
        /// Off the UI thread an empty selection yields 0; on the UI thread the text is parsed
        /// directly and must hold a number.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (InvokeRequired)
            {
                return (int)Invoke(new Func<int>(() => (UartBaudRate_comboBox.Text == string.Empty)
                    ? 0
                    : int.Parse(UartBaudRate_comboBox.Text)));
            }
            return int.Parse(UartBaudRate_comboBox.Text);
        }

        /// <summary>
        /// Returns the selected flow-control name; both branches give the same text, with empty for
        /// no selection.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if (InvokeRequired)
            {
                return (string)Invoke(new Func<string>(() => ((UartFlowControl_comboBox.Text == string.Empty)
                    ? string.Empty
                    : UartFlowControl_comboBox.Text)));
            }
            return UartFlowControl_comboBox.Text;
        }

        /// <summary>
        /// Gives the USB serial as a seven-digit zero-padded string. "Default", empty or
        /// non-numeric text give "0000000"; "42" gives "0000042"; "-5" gives "-0000005", since D7
        /// pads the digits after the sign.
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (InvokeRequired)
            {
                return (string)Invoke(new Func<string>(() =>
                {
                    if (Serial_comboBox.Text != string.Empty)
                    {
                        if (Serial_comboBox.Text.Equals("Default"))
                        {
                            return "0000000";
                        }
                    }

                    var serialNumber = 0;
                    var ok = int.TryParse(Serial_comboBox.Text, out serialNumber);
                    if (ok)
                    {
                        return serialNumber.ToString("D7");
                    }

                    return "0000000";
                }));
            }
            else
            {
                if (Serial_comboBox.Text != string.Empty)
                {
                    if (Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                }

                var serialNumber = 0;
                var ok = int.TryParse(Serial_comboBox.Text, out serialNumber);
                if (ok)
                {
                    return serialNumber.ToString("D7");
                }

                return "0000000";
            }
        }

        /// <summary>
        /// Reads the UART radio button, marshalling to the UI thread when needed.
        /// </summary>
        public override bool IsBurningUartEnabled()
        {
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<bool>(() => UART_radioButton.Checked));
            }

            return UART_radioButton.Checked;
        }


        public bool IsBurningUsbEnabled()
        {
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<bool>(() => USB_radioButton.Checked));
            }

            return USB_radioButton.Checked;
        }

        /// <summary>
        /// The order matters: the port and baud lists must be filled before their defaults are
        /// selected by exact text. SetDefaultComForBurning then probes for the device and selects
        /// its port in both COM combos, returning before the probe finishes.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
            // Fills the recovery baud list, then SetDefaultRecoveryBaudrate selects 115200 in it.
            SetRecoveryBaudrates();
            SetDefaultRecoveryBaudrate();
            SetDefaultComForBurning();
        }

        /// <summary>
        /// Only the UART COM list is refreshed; the recovery port list is set through
        /// SetPortsNames.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        /// <summary>
        /// Sets the Set And Burn checkbox from any thread.
        /// </summary>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    SetAndBurn_checkBox.Checked = check;
                }));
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
                // Reads the checkbox live, unlike the SetAndBurn property, which only changes
                // during USB field checks.
                return (bool) Invoke(new Func<bool>(() => SetAndBurn_checkBox.Checked));
            }

            return SetAndBurn_checkBox.Checked;
        }

        /// <summary>
        /// Sets the open file dialog window settings for choosing the files locations
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            // Any file type may be chosen.
            GoldenImagePath_openFileDialog.Filter = @"All files (*.*)|*.*";
        }

        /// <summary>
        /// Opens a dialog window for choosing a file location and adds it to the relevant text box
        /// </summary>
        /// <param name="textBox">text box to set with the file location</param>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();

            DialogResult diaRes = GoldenImagePath_openFileDialog.ShowDialog();

            if (diaRes == DialogResult.OK)
            {
                string filePath = GoldenImagePath_openFileDialog.FileName;

                try
                {
                    textBox.Text = filePath;
                }
                catch (Exception e)
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Shows a tooltip box of the text box text at the correct position
        /// </summary>
        /// <param name="sender"></param>
        private void SetTextBoxTooltip(object sender)
        {
            // The tooltip is skipped for the placeholder text; it is drawn 120 pixels above the
            // box's computed position and shown for two seconds.
            TextBox tb = sender as TextBox;
            if (!string.Equals(tb.Text, "Using Default Image"))
            {
                Point p = GetPositionInForm(tb);
                BurningLayout_Golden_toolTip.Show(tb.Text, this, p.X, p.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Shows or hides the recovery group box, marshalling to the UI thread when needed.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (InvokeRequired)
            {
                if (on == false)
                {
                    Invoke(new MethodInvoker(() => { Recovery_groupBox.Visible = false; }));
                }
                else
                {
                    Invoke(new MethodInvoker(() => { Recovery_groupBox.Visible = true; }));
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
        /// Replaces the recovery port list; clearing and adding run as two separate UI-thread
        /// calls.
        /// </summary>
        public void SetPortsNames(string[] portsNames)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { Ports_comboBox.Items.Clear(); }));
                Invoke(new MethodInvoker(() => { Ports_comboBox.Items.AddRange(portsNames); }));
            }
            else
            {
                Ports_comboBox.Items.Clear();
                Ports_comboBox.Items.AddRange(portsNames);
            }
        }

        public void SetRecoveryBaudrates()
        {
            // Keeps only enum values from 115200 through 460800 inclusive, so faster and slower
            // rates never reach the recovery list.
            var baudrates= Enum.GetValues(typeof(CommunicationManager.BaudRate))
                .Cast<CommunicationManager.BaudRate>()
                .Select(b => (int)b)
                .Where(b => b <= (int)CommunicationManager.BaudRate.BaudRate460800 && b >= (int)CommunicationManager.BaudRate.BaudRate115200)
                .Cast<object>()
                .ToArray();

            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => {RecoveryBaudRate_comboBox.Items.Clear(); }));
                Invoke(new MethodInvoker(() => {
                    RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
                }));
            }
            else
            {
                RecoveryBaudRate_comboBox.Items.Clear();
                RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
            }
        }

        public void SetDefaultRecoveryBaudrate()
        {
            // Recovery defaults to 115200; a list from SetRecoveryBaudrates always holds it, since
            // it is the lower bound of the filter.
            var defaultBaudRateString = ((int) CommunicationManager.BaudRate.BaudRate115200).ToString("D");
            
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    RecoveryBaudRate_comboBox.SelectedIndex =
                        RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRateString);
                }));
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex =
                    RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRateString);
            }
        }

        /// <summary>
        /// Clears only the image path text box; GoldenImagePath and the other fields keep their
        /// values.
        /// </summary>
        public override void ResetFields()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    GoldenImagePath_textBox.Text = string.Empty;
                }));
            }
            else
            {
                GoldenImagePath_textBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// The selection check marshals to the UI thread when needed; the result is the same true
        /// or false either way.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (InvokeRequired)
            {
                VerifyAnySelectionDelegate del = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                var res = (bool)Invoke(del);
                if (res)
                {
                    return res;
                }

                return false;
            }
            return VerifyAnyFieldSelection();
        }

        /// <summary>
        /// True only when a path is entered and the file exists on disk; no message is shown.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            if (!string.IsNullOrEmpty(GoldenImagePath_textBox.Text) && File.Exists(GoldenImagePath_textBox.Text))
            {
                return true;
            }

            return false;
        }

        public override bool VerifyImages()
        {
            if (InvokeRequired)
            {
                VerifyImagesDelegate del = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool) Invoke(del);
            }

            return VerifyImagesMethod();
        }

        /// <summary>
        /// Unlike VerifyAnyFieldSelection, an empty path passes; only a non-empty path to a missing
        /// file fails, after an error box names it.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                if (!File.Exists(GoldenImagePath_textBox.Text))
                {
                    var message = "Could not find the following image file: \n" + GoldenImagePath_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Invoke passes the list in its argument array; the worker adds to that same list object,
        /// so callers see the new entry even on the marshalled path.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate del = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                Invoke(del, images);
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            // Adds the script path held at index 8 of the layout's script table; the list must
            // have at least nine entries.
            images.Add(ApplicationSettings.scriptsForRicekrispiesC03[8].scriptPath);
        }

        /// <summary>
        /// Checks the port first, then the baud rate; the first empty field shows its warning and
        /// stops the check.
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
        /// Off the UI thread the text is fetched through Invoke and the warning box is shown from
        /// the calling thread.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            if (InvokeRequired)
            {
                var comboBoxText = string.Empty;

                comboBoxText= string.Empty;

                Invoke(new MethodInvoker(() => 
                {
                    comboBoxText = Ports_comboBox.Text;
                }));

                if (comboBoxText == string.Empty)
                {
                    var message = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    var message = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same pattern as the port check, applied to the recovery baud combo.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            if (InvokeRequired)
            {
                var comboBoxText = string.Empty;

                comboBoxText = string.Empty;

                Invoke(new MethodInvoker(() =>
                {
                    comboBoxText = RecoveryBaudRate_comboBox.Text;
                }));

                if (comboBoxText == string.Empty)
                {
                    var message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    var message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Wraps the UART check so it can be called from a worker thread.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if (InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate del = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool) Invoke(del);
            }

            return VerifyBurningUartFieldsMethod();
        }

        /// <summary>
        /// Wraps the USB check so it can be called from a worker thread.
        /// </summary>
        public override bool VerifyBurningUsbFields()
        {
            if (InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate del = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool) Invoke(del);
            }

            return VerifyBurningUsbFieldsMethod();
        }

        /// <summary>
        /// "Default" passes at once. Otherwise the text must parse as an integer from 0 to 256
        /// inclusive, so "256" passes and "257" or "abc" shows an error. On a pass with Set And
        /// Burn checked, SetAndBurn becomes true. Empty text shows its own error.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            var message = string.Empty;

            if (!Serial_comboBox.Text.Equals(string.Empty))
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }
                
                int serialNumber = 0;
                var ok = int.TryParse(Serial_comboBox.Text, out serialNumber);

                if (ok && (serialNumber >= 0 && serialNumber <= 256))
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
        /// All three UART combos must have text; otherwise one error box covers every missing
        /// field.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            var message = string.Empty;

            if (!UartCom_comboBox.Text.Equals(string.Empty) && !UartBaudRate_comboBox.Text.Equals(string.Empty) &&
                !UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                return true;
            }
            
            message = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
            MessageBox.Show(message, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        
        /// <summary>
        /// Takes the text after the first "COM" and parses it, so "COM12" gives 12. Empty text, or
        /// text without "COM", gives 0; the text after "COM" must be digits.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (InvokeRequired)
            {
                var portString = string.Empty;

                portString = string.Empty;

                Invoke(new MethodInvoker(() =>
                {
                    portString = Ports_comboBox.Text;
                }));

                if (!portString.Equals(string.Empty))
                {
                    var indexOf = portString.IndexOf("COM");
                    if (indexOf != -1)
                    {
                        portString = portString.Substring(indexOf + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }
            else
            {
                var portString = Ports_comboBox.Text;

                if (!portString.Equals(string.Empty))
                {
                    var indexOf = portString.IndexOf("COM");
                    if (indexOf != -1)
                    {
                        portString = portString.Substring(indexOf + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Parses the recovery baud combo, giving 0 when it is empty.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            if (InvokeRequired)
            {
                var recoveryBaudrateString = string.Empty;

                recoveryBaudrateString = string.Empty;

                Invoke(new MethodInvoker(() =>
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                }));

                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
            }
            else
            {
                var recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;

                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return int.Parse(recoveryBaudrateString);
                }
            }

            return 0;
        }

        /// <summary>
        /// Changes the recovery mode boolean variable
        /// </summary>
        public void SetRecoveryMode()
        {
            // Toggles the mode and applies the new value to the fields and the recovery group
            // box's visibility.
            RecoveryMode = !RecoveryMode;
            SetNecessaryFieldsForRecoveryMode(RecoveryMode);
            ToggleRecoveryGroupBox(RecoveryMode);
        }

        /// <summary>
        /// Marshals to the UI thread when needed before handing the flag on.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate del = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                Invoke(del, RecoveryMode);
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        private void SetNecessaryFieldsForRecoveryModeMethod(bool recoveryMode)
        {
        }

        /// <summary>
        /// True when the image path text box is not empty; the file is not checked for existence.
        /// </summary>
        private bool RetrieveGoldenFilesPaths()
        {
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                return true;
            }

            return false;
        }

        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            // Stored first because SetLayoutCursor, called at the end, reads it.
            burningProcessInProgress = burningInProgress;
            // Only the direct children of the settings group box are switched; in WinForms a
            // disabled container also disables the controls inside it, so nested fields follow.
            foreach (Control control in Settings_groupBox.Controls)
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() => { control.Enabled = !burningInProgress; }));
                }
                else
                {
                    control.Enabled = !burningInProgress;
                }
            }

            SetLayoutCursor();
        }

        /// <summary>
        /// Sets the Bootloader image file layout to Golden format
        /// </summary>
        private void SetGoldenImageLayout()
        {
            // Any failure, such as a missing script file, is swallowed and leaves the current
            // label texts.
            try
            {
                bool areThereTwoGoldenImages = false;

                int numberOfGoldenImages = GetNumberOfGoldenImages();

                // Exactly two sends switch to the multi-image texts; any other count, zero
                // included, uses the single-image texts.
                if (numberOfGoldenImages == 2)
                {
                    areThereTwoGoldenImages = true;

                    // It will toggle the label and explanation to the Multi Goldens version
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
        /// Counts the whole-word "send" tokens in the full-image script, line by line, splitting on
        /// single spaces. A line "send a send b" adds 2; "sendx" or "send," do not count. A missing
        /// file throws from the StreamReader constructor.
        /// </summary>
        private int GetNumberOfGoldenImages()
        {
            string fullImageScriptPath = Path.Combine(ApplicationSettings.ScriptsDirectory, "full-img.altscr");

            int count = 0;

            using (StreamReader streamReader = new StreamReader(fullImageScriptPath))
            {
                while (!streamReader.EndOfStream)
                {
                    // GroupBy yields at most one group per word, so SingleOrDefault below finds
                    // one "send" group or none.
                    var query = streamReader.ReadLine().Split(' ')
                        .GroupBy(s => s)
                        .Select(g => new
                        {
                            Word = g.Key,
                            Count = g.Count()
                        });

                    // Get the Send count
                    var queryWithSends = query.Where(c => c.Word == "send").SingleOrDefault();
                    count = count + (queryWithSends == null ? 0 : queryWithSends.Count);
                }
            }

            return count;
        }

        private void OnParentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Secured burning means product type ST or SB is chosen, which the chip handlers allow
        /// only with E0.
        /// </summary>
        internal bool IsSecuredBurning()
        {
            if (InvokeRequired)
            {
                return (bool) Invoke(new Func<bool>(() => ST_radioButton.Checked || SB_radioButton.Checked));
            }

            return ST_radioButton.Checked || SB_radioButton.Checked;
        }

        #region Management of a specific profile

        /// <summary>
        /// Saves the image path, the transport choices as "True"/"False" text, the UART combo texts
        /// and the chip/product code.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.GoldenImage = GoldenImagePath_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UsbSelection = USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = UartFlowControl_comboBox.Text.ToString();
            // Substring(8) removes the fixed eight-character prefix of the product string, leaving
            // codes like "TG-D0" that SetLayoutValues switches on.
            selectedProfile.LayoutUserSettings.GoldenLayout = GetChipTypeProductType().Substring(8); // TG-D0, TG-E0 etc
              
        }

        /// <summary>
        /// Restores a profile saved by FillUpUserSettings. The selection fields must hold "True" or
        /// "False" for bool.Parse; a combo text not in its list leaves no selection, and an unknown
        /// layout code leaves the radio buttons unchanged.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            GoldenImagePath_textBox.Text = selectedProfile.LayoutUserSettings.GoldenImage;
            // USB and UART share one group box, so checking one unchecks the other.
            USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex =
                UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex =
                UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
            var goldenLayout = selectedProfile.LayoutUserSettings.GoldenLayout;

            // Setting Checked here fires the chip handlers: checking D0 disables ST and SB, and
            // checking E0 re-enables them before ST or SB is checked in the E0 cases.
            switch (goldenLayout)
            {
                case "TG-D0":
                {
                    D0_radioButton.Checked = true;
                    TG_radioButton.Checked = true;
                    SB_radioButton.Checked = false;
                    E0_radioButton.Checked = false;
                    ST_radioButton.Checked = false;
                    BZ_radioButton.Checked = false;
                    break;
                }
                case "BZ-D0":
                {
                    D0_radioButton.Checked = true;
                    TG_radioButton.Checked = false;
                    SB_radioButton.Checked = false;
                    E0_radioButton.Checked = false;
                    ST_radioButton.Checked = false;
                    BZ_radioButton.Checked = true;
                    break;
                }
                case "TG-E0":
                {
                    D0_radioButton.Checked = false;
                    TG_radioButton.Checked = true;
                    SB_radioButton.Checked = false;
                    E0_radioButton.Checked = true;
                    ST_radioButton.Checked = false;
                    BZ_radioButton.Checked = false;
                    break;
                }
                case "BZ-E0":
                {
                    D0_radioButton.Checked = false;
                    TG_radioButton.Checked = false;
                    SB_radioButton.Checked = false;
                    E0_radioButton.Checked = true;
                    ST_radioButton.Checked = false;
                    BZ_radioButton.Checked = true;
                    break;
                }
                case "ST-E0":
                {
                    D0_radioButton.Checked = false;
                    TG_radioButton.Checked = false;
                    SB_radioButton.Checked = false;
                    E0_radioButton.Checked = true;
                    ST_radioButton.Checked = true;
                    BZ_radioButton.Checked = false;
                    break;
                }
                case "SB-E0":
                {
                    D0_radioButton.Checked = false;
                    TG_radioButton.Checked = false;
                    SB_radioButton.Checked = true;
                    E0_radioButton.Checked = true;
                    ST_radioButton.Checked = false;
                    BZ_radioButton.Checked = false;
                    break;
                }

            }
        }





        #endregion

        #region UI Related Code and Changes

        private void BurningLayout_Golden_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Draws each dropdown item by hand and, for the highlighted one, shows the port
        /// description as a tooltip at the item's bottom-right corner.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Custom draw the combo box, in order to pop up 
            // the tool tip

            if (e.Index < 0)
            {
                // Index is negative when there is no item to draw, such as an empty list.
                return;
            }

            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);

            // First draw the normal item background and text
            e.DrawBackground();
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }

            // If the mouse is over the current item, show its description
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string description = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                BurningLayout_Golden_toolTip.Show(description, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Hides the port description tooltip once the list closes.
            BurningLayout_Golden_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// Shows the dialog with its current settings and, on OK, writes the path both into the
        /// read-only text box and into GoldenImagePath.
        /// </summary>
        private void GoldenImagePathBrowse_button_Click(object sender, EventArgs e)
        {
            DialogResult diaRes = GoldenImagePath_openFileDialog.ShowDialog();

            if (diaRes == DialogResult.OK)
            {
                string filePath = GoldenImagePath_openFileDialog.FileName;

                try
                {
                    GoldenImagePath_textBox.Text = filePath;
                    GoldenImagePath = GoldenImagePath_textBox.Text;
                }
                catch (Exception exception)
                {
                    // ignored
                }
            }
        }

        private void GoldenImagePath_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        /// <summary>
        /// Refreshes the cursor, so it matches the burning state whenever the pointer hovers over
        /// the panel.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        #endregion

        /// <summary>
        /// D0 works only with TG or BZ: if ST or SB was chosen, TG is checked instead, which clears
        /// the other product in the same group, and ST and SB are then disabled.
        /// </summary>
        private void D0_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (D0_radioButton.Checked)
            {
                if (ST_radioButton.Checked || SB_radioButton.Checked)
                {
                    TG_radioButton.Checked = true;
                }

                ST_radioButton.Enabled = false;
                SB_radioButton.Enabled = false;
            }
        }

        /// <summary>
        /// Only E0 re-enables ST and SB; unchecking E0 on its own changes nothing.
        /// </summary>
        private void E0_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (E0_radioButton.Checked)
            {
                ST_radioButton.Enabled = true;
                SB_radioButton.Enabled = true;
            }
        }

        /// <summary>
        /// Marshals the color change to the UI thread when needed.
        /// </summary>
        public override void SetFontColors(Color color)
        {
            if (InvokeRequired)
            {
                SetFontColorsDelegate del = new SetFontColorsDelegate(SetFontColorsMethod);
                Invoke(del, color);
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Applies the color to the group boxes, labels, listed radio buttons, the checkbox and the
        /// browse button.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            GroupBank1_groupBox.ForeColor = color;
            GoldenImagePath_label.ForeColor = color;
            Explanation_label.ForeColor = color;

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


            GoldenImagePathBrowse_button.ForeColor = color;
        }

        /// <summary>
        /// AppStarting while a burn runs, Default otherwise, set on the UI thread.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    Invoke(new MethodInvoker(() => { Cursor = Cursors.AppStarting; }));
                }
                else
                {
                    Invoke(new MethodInvoker(() => { Cursor = Cursors.Default; }));
                }
            }
            else
            {
                if (burningProcessInProgress)
                {
                    Cursor = Cursors.AppStarting;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Checks chip and product pairs in a fixed order and returns the first match; when none
        /// matches, the TG-D0 string is the fallback. FillUpUserSettings relies on every result
        /// starting with the same eight-character prefix.
        /// </summary>
        internal string GetChipTypeProductType()
        {
            if (D0_radioButton.Checked && TG_radioButton.Checked)
            {
                return ("ALT1250-TG-D0");
            }

            if (D0_radioButton.Checked && BZ_radioButton.Checked)
            {
                return ("ALT1250-BZ-D0");
            }

            if (E0_radioButton.Checked && TG_radioButton.Checked)
            {
                return ("ALT1250-TG-E0");
            }

            if (E0_radioButton.Checked && BZ_radioButton.Checked)
            {
                return ("ALT1250-BZ-E0");
            }

            if (E0_radioButton.Checked && ST_radioButton.Checked)
            {
                return ("ALT1250-ST-E0");
            }

            if (E0_radioButton.Checked && SB_radioButton.Checked)
            {
                return ("ALT1250-SB-E0");
            }
            return ("ALT1250-TG-D0");
        }
        /// <summary>
        /// Takes the system-header name from the matching layout class for the four TG/BZ pairs; ST
        /// or SB with E0, or no match, gives an empty string.
        /// </summary>
        internal override string GetSystemheaderFileName()
        {
            if (D0_radioButton.Checked && TG_radioButton.Checked)
            {
                return (AdvancedBurningLayout_Ricekrispies_C_03_D0_TG.SystemHeaderImageName);
            }

            if (D0_radioButton.Checked && BZ_radioButton.Checked)
            {
                return (AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ.SystemHeaderImageName);
            }

            if (E0_radioButton.Checked && TG_radioButton.Checked)
            {
                return (AdvancedBurningLayout_Ricekrispies_C_03_E0_TG.SystemHeaderImageName);
            }

            if (E0_radioButton.Checked && BZ_radioButton.Checked)
            {
                return (AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ.SystemHeaderImageName);
            }

            return (string.Empty);
        }

        #region Drag and Drop

        /// <summary>
        /// Allows the drop only for file-drop data, shown with the Move effect; anything else gets
        /// None, so DragDrop is not raised for it.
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
        /// Accepts exactly one dropped path and writes it when its attributes are not equal to
        /// Directory; otherwise a warning box is shown and the text box is unchanged.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length == 1)
                {
                    System.IO.FileAttributes attr = System.IO.File.GetAttributes(files[0]);

                    if (attr != System.IO.FileAttributes.Directory)
                    {
                        tb.Text =  files[0];
                    }
                    else
                    {
                        string message = "This is not a file.\nPlease select a valid file.";
                        System.Windows.Forms.MessageBox.Show(message, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    string message = "Multi file selection is not supported.\nPlease select only one file.";
                    System.Windows.Forms.MessageBox.Show(message, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }

        #endregion

        /// <summary>
        /// After the drop, GoldenImagePath is copied from the text box, so it matches whether or
        /// not the drop was accepted.
        /// </summary>
        private void GoldenImagePath_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox text_box = sender as TextBox;
            SetDragDrop(e, text_box);
            GoldenImagePath = GoldenImagePath_textBox.Text;
        }

        private void GoldenImagePath_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

    }
}
