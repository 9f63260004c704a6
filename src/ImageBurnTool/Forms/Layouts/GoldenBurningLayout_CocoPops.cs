/*
 * Holds the settings for burning a golden image: the image path, USB or UART transport, recovery
 * port and baud rate, IUICC mode and product type. Construction fills the combo boxes and selects
 * UART. It then starts a background task that opens each serial port, probes it for a boot or
 * shell prompt, and preselects the first port that answers. Nearly every reader, verifier and
 * setter checks InvokeRequired and marshals through Control.Invoke, so worker threads can query
 * and change the controls. A profile is written by FillUpUserSettings and read back by
 * SetLayoutValues; the burn flag set by ApplyControlsChangesWhileBurning also decides the cursor.
 */
using ImageBurnTool.Classes;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using static ImageBurnTool.Classes.CommunicationManager;
using static ImageBurnTool.Classes.UserSettings;
using System.Threading;
using static ImageBurnTool.Classes.ApplicationSettings;
using System.Threading.Tasks;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// The controls are the state; the properties and fields below only mirror or cache a few of
    /// them, and each mirror is updated only by the handlers that write it.
    /// </summary>
    public class GoldenBurningLayout_CocoPops : BaseLayout
    {
        /// <summary>
        /// Starts false in AdditionalInitialization and flips on each SetRecoveryMode call, so an
        /// odd number of calls leaves recovery mode on.
        /// </summary>
        public bool RecoveryMode { get; set; }
        /// <summary>
        /// Updated only by the Browse button and the drag-drop handler, so text written to
        /// GoldenImagePath_textBox by ResetFields, SetLayoutValues or outside callers is not
        /// mirrored here.
        /// </summary>
        public string GoldenImagePath { get; set; }
        /// <summary>
        /// Cleared by SetUsbFields and set to true by VerifyBurningUsbFieldsMethod when the serial
        /// number validates and the Set And Burn box is checked; that method never sets it back to
        /// false.
        /// </summary>
        public bool SetAndBurn { get; set; }
        /// <summary>
        /// The only write in this class is the reset to false in SetUsbFields.
        /// </summary>
        public bool SerialNumberWasSet { get; set; }

        /// <summary>
        /// Static and settable, so one value is shared by every instance;
        /// GetSystemHeaderRecoveryALT1255 returns only the Neutral, Enabled and Disabled variants
        /// below, never this plain name.
        /// </summary>
        public static string SystemHeaderRecoveryALT1255 { get; set; } = "system_header_recovery_alt1255.bin";
        public static string SystemHeaderRecoveryALT1255Neutral { get; set; } = "system_header_recovery_alt1255_Neutral.bin";
        public static string SystemHeaderRecoveryALT1255Enabled { get; set; } = "system_header_recovery_alt1255_IUICC_Enabled.bin";
        public static string SystemHeaderRecoveryALT1255Disabled { get; set; } = "system_header_recovery_alt1255_IUICC_Disabled.bin";
        /// <summary>
        /// Written by ApplyControlsChangesWhileBurning before it calls SetLayoutCursor, which reads
        /// it to pick the AppStarting or the Default cursor.
        /// </summary>
        private bool burningProcessInProgress;
        /// <summary>
        /// Control.Invoke needs a concrete delegate type to call a private *Method on the UI
        /// thread. Invoke passes arguments through an object array, so this ref parameter cannot be
        /// reassigned back to the caller, but entries added to the same List object stay visible to
        /// the caller.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void SetFontColorsDelegate(Color color);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        private delegate bool VerifyAnySelectionDelegate();
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();
        private delegate bool VerifyImagesDelegate();

        #region Constants

        #region Current golden image layouts

        /// <summary>
        /// SetGoldenImageLayout chooses between these label texts: the Multiple pair when the
        /// script counts exactly two "send" tokens, the Default pair otherwise.
        /// </summary>
        private const string DefaultExplanation = "Specify the 'Golden' image to be burned";
        private const string DefaultGoldenImageLabel = "Golden Image";
        private const string MultipleImagesExplanation = "Specify the 'Golden' images to be burned";
        private const string MultipleGoldenImageLabel = "Golden Image 1";
        #endregion

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because AdditionalInitialization reads and fills
        /// controls that it creates.
        /// </summary>
        public GoldenBurningLayout_CocoPops()
        {
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// The combo boxes are filled before UART is checked and ToggleBurningOptions runs, because
        /// the toggle repopulates the COM list and enables the UART inputs.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            RecoveryMode = false;
            this.ParentChanged += OnParentChanged;
            SetBurningOptionsFields();
            UART_radioButton.Checked = true;
            ToggleBurningOptions();
            // Probing ports can take up to 200 ms per port plus serial sleeps, so defaults are
            // chosen on a pool thread, and the UI writes in SetDefaultValuesForBurning go through
            // Invoke.
            Task.Run(() =>
            {
                SetDefaultValuesForBurning();
            });
        }
        /// <summary>
        /// Enables one transport group and disables the other together with its inputs; in this
        /// file it runs once, from AdditionalInitialization, with UART already checked.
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
            else //UART_radioButton is checked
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

                // PopulateComPortsCombobox clears the list first, so any COM port already chosen
                // here is dropped and must be selected again.
                PopulateComPortsCombobox();
            }
        }
        /// <summary>
        /// USB first, then UART; each fills only its own combo boxes.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }
        /// <summary>
        /// Does nothing in batch mode. Otherwise it starts the port probe and selects 921600 baud
        /// and the "None" flow control in the UART combos, plus 921600 in the recovery combo.
        /// FindStringExact returns -1 when no item matches, which leaves that combo with no
        /// selection.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode)
            {
                return;
            }
            // SetDefaultComForBurning is async void, so this call returns at its first await; the
            // baud and flow defaults below can be applied before any port has been chosen.
            SetDefaultComForBurning();//Task that handles the setting of COM port
            // The baud combos hold enum values boxed as plain ints, so their display text is the
            // decimal number, such as "921600", and this string matches it exactly.
            string defaultBaudRate = ((int)BaudRate.BaudRate921600).ToString();
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudRate);
                    UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRate);
                });
            }
            else
            {
                UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudRate);
                UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudRate);
            }
        }
        /// <summary>
        /// Opens each listed port at 115200 baud and asks IsDesignatedPort whether a device
        /// answers. The first port that passes is selected in both the UART COM combo and the
        /// recovery Ports combo. After a match, the loop still walks the remaining names but skips
        /// them. Any exception ends the probe silently and leaves the selections as they were.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            try
            {
                if (Program.BatchMode)
                {
                    return;
                }
                List<string> portsNames = new List<string>();
                CommunicationManager.GetCommunicationPortsNames(ref portsNames);//populate a list with all the ports
                if (portsNames.Count > 0)
                {
                    bool portFound = false;
                    foreach (string portName in portsNames)
                    {
                        if (!portFound)
                        {
                            // The 50 ms read timeout and 115200 baud apply only to this probe
                            // connection and are not copied to the UART settings.
                            SerialPort com = new SerialPort(portName);
                            com.ReadTimeout = 50;
                            com.BaudRate = (int)BaudRate.BaudRate115200;
                            // Open runs on its own thread so that a port that hangs while opening
                            // can be given up after the 200 ms Join. A port whose Open has not
                            // returned by then is skipped and is never closed by this method.
                            Thread thread = new Thread(new ParameterizedThreadStart(OpenComOnDifferentThread));
                            thread.Start(com);
                            if (thread.Join(TimeSpan.FromMilliseconds(200)))
                            {
                                // IsOpen stays false when Open threw, because
                                // OpenComOnDifferentThread swallows the exception, so a busy or
                                // missing port is skipped here.
                                if (com.IsOpen)
                                {
                                    // The probe's 20 ms sleeps run on a pool thread. The code
                                    // after the await may resume on another thread, which is why
                                    // the selection below checks InvokeRequired again.
                                    bool isDesignatedPort = await Task.Run(() => IsDesignatedPort(com));
                                    if (isDesignatedPort)
                                    {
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
                                        portFound = true;
                                    }
                                    // Reached for every port that opened, matched or not, so each
                                    // probe connection is handed to CloseSerialPort.
                                    CloseSerialPort(com);
                                }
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
        /// Thread entry for ParameterizedThreadStart. Any failure from Open ends the thread
        /// quietly, and the caller learns the result only from SerialPort.IsOpen.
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
                return;
            }
        }

        /// <summary>
        /// Closes on a new thread and returns at once without joining, so the port may still be
        /// open when this method returns; exceptions from Close end that thread quietly.
        /// </summary>
        public void CloseSerialPort(SerialPort com)
        {
            Thread closingThread = new Thread(() =>
            {
                try
                {
                    com.Close();
                }
                catch
                {
                    return;
                }
            });
            closingThread.Start();
        }
        /// <summary>
        /// Sends a bare newline and reads whatever arrived within 20 ms. "Boot&gt;" counts as a
        /// match straight away. Otherwise, if the reply holds a shell-like marker (":/&gt;",
        /// "&gt;", "#" or "Unknown command"), it sends "chipinfo" and matches when that reply
        /// contains "ALT". A write timeout or any other exception gives false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;

                // WriteLine also appends the port's NewLine setting after this "\r\n".
                serialPort.WriteLine("\r\n");
                // ReadExisting returns only bytes already buffered and does not wait, so a device
                // that takes 30 ms to answer yields an empty string here and the port is rejected.
                Thread.Sleep(20);
                string text = serialPort.ReadExisting();
                if (text.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                // For example, a reply of "root#" skips the "Boot>" test but has "#", so chipinfo
                // is sent, and a reply containing "ALT" then makes the port a match.
                if (text.IndexOf(":/>") != -1 || text.IndexOf(">") != -1 || text.IndexOf("#") != -1 || text.IndexOf("Unknown command") != -1)
                {
                    string checkResult = string.Empty;
                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    checkResult = serialPort.ReadExisting();
                    if (checkResult.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            };
            return false;
        }
        /// <summary>
        /// Adds a "Default" entry and selects it; GetSerialNumberForUsb and
        /// VerifyBurningUsbFieldsMethod treat that exact text specially. Both serial flags are
        /// reset here.
        /// </summary>
        private void SetUsbFields()
        {
            List<string> defaultList = new List<string>() { "Default" };
            Serial_comboBox.Items.AddRange(defaultList.Cast<object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;

            SerialNumberWasSet = false;
            SetAndBurn = false;
        }
        private void SetUartFields()
        {
            SetBurningUartFields();
        }
        /// <summary>
        /// Lists every BaudRate value. Cast&lt;int&gt; turns each enum member into its number, and
        /// Cast&lt;object&gt; boxes it, so the combo shows text such as "115200" rather than the
        /// member name. Flow control lists the enum names, so "None" can be found by name.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();
            UartBaudRate_comboBox.Items.Clear();
            var baudrates = Enum.GetValues(typeof(BaudRate)).Cast<int>().Select(b => b).Cast<object>().ToArray();
            UartBaudRate_comboBox.Items.AddRange(baudrates.ToArray());
            string[] flowControl = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray();
            UartFlowControl_comboBox.Items.AddRange(flowControl);
        }
        /// <summary>
        /// Refills the UART COM list from the system port names; the clear resets its selection and
        /// text.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> commPortsNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref commPortsNames);
            UartCom_comboBox.Items.AddRange(commPortsNames.ToArray());
        }
        /// <summary>
        /// Returns the display text as is, such as "COM3", or an empty string when nothing is
        /// selected.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke((Func<string>)delegate
                {
                    return UartCom_comboBox.Text;
                });
            }
            else
            {
                return UartCom_comboBox.Text;
            }
        }

        /// <summary>
        /// Off the UI thread, an empty selection gives 0. On the UI thread, the text goes straight
        /// to int.Parse, so an empty baud combo throws FormatException;
        /// VerifyBurningUartFieldsMethod confirms the field is filled.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke((Func<int>)delegate
                {
                    return UartBaudRate_comboBox.Text != string.Empty ? int.Parse(UartBaudRate_comboBox.Text) : 0;
                });
            }
            else
            {
                return int.Parse(UartBaudRate_comboBox.Text);
            }
        }

        /// <summary>
        /// Returns the FlowControl enum name shown, such as "None", or an empty string when nothing
        /// is selected.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke((Func<string>)delegate
                {
                    return UartFlowControl_comboBox.Text != string.Empty ? UartFlowControl_comboBox.Text : string.Empty;
                });
            }
            else
            {
                return UartFlowControl_comboBox.Text;
            }
        }
        /// <summary>
        /// "Default" maps to "0000000"; a number is padded to seven digits, so "42" becomes
        /// "0000042". Text that does not parse also gives "0000000", because int.TryParse sets its
        /// out value to 0 on failure.
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke((Func<string>)delegate
                {
                    int serialNumber;
                    if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                    else
                    {
                        bool result = int.TryParse(Serial_comboBox.Text, out serialNumber);
                        return serialNumber.ToString("D7");
                    }
                });
            }
            else
            {
                int serialNumber;
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }
                else
                {
                    bool result = int.TryParse(Serial_comboBox.Text, out serialNumber);
                    if (result)
                    {
                        return serialNumber.ToString("D7");
                    }
                }
            }
            return "0000000";
        }
        #region Verify Methods & fields
        /// <summary>
        /// Reads the UART radio button on the UI thread; USB and UART are siblings in one group
        /// box, so checking one unchecks the other.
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
            return UART_radioButton.Checked;
        }
        /// <summary>
        /// Counterpart of IsBurningUartEnabled for the USB radio button.
        /// </summary>
        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke((Func<bool>)delegate
                {
                    return USB_radioButton.Checked;
                });
            }
            return USB_radioButton.Checked;
        }
        /// <summary>
        /// Set values to the recovery GroupBox
        /// </summary>
        /// <param name="boardInfo"></param>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            // Order matters: SetPortsNames must fill Ports_comboBox before SetDefaultComForBurning
            // tries to select the probed port there, and SetRecoveryBaudrates must fill the list
            // before the default 115200 is looked up.
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
            SetRecoveryBaudrates();
            SetDefaultRecoveryBaudrate();
            SetDefaultComForBurning();
        }
        /// <summary>
        /// Refreshes only the UART COM list; the recovery Ports combo keeps the names last given to
        /// SetPortsNames.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }
        /// <summary>
        /// Changes only the check box; the SetAndBurn property follows it only when
        /// VerifyBurningUsbFieldsMethod next runs.
        /// </summary>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (this.InvokeRequired)//Because it's sometimes called from a thread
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
        /// <summary>
        /// Reads the check box itself, so the result can differ from the SetAndBurn property until
        /// verification runs.
        /// </summary>
        public bool IsSetAndBurnMode()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke((Func<bool>)delegate
                {
                    return SetAndBurn_checkBox.Checked;
                });
            }
            return SetAndBurn_checkBox.Checked;
        }
        #endregion


        /// <summary>
        /// Sets a filter that lets the dialog show every file type.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            GoldenImagePath_openFileDialog.Filter = "All files (*.*)|*.*";
        }
        /// <summary>
        /// Shows the file dialog with that filter and writes the chosen path into the given text
        /// box; Cancel leaves the box unchanged.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();
            DialogResult userResponse = GoldenImagePath_openFileDialog.ShowDialog();
            if (userResponse == DialogResult.OK)
            {
                string fileName = GoldenImagePath_openFileDialog.FileName;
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
        /// Shows the full path as a tooltip 120 pixels above the text box position for 2000 ms. The
        /// exact text "Using Default Image" gets no tooltip.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            TextBox textBox = (TextBox)sender;
            if (!string.Equals(textBox.Text, "Using Default Image"))
            {
                Point point = GetPositionInForm(textBox);
                BurningLayout_Golden_toolTip.Show(textBox.Text, this, point.X, point.Y - 120, 2000);
            }
        }
        #region Public Access to form's componenets
        /// <summary>
        /// Showing the box also enables the IUICC group and selects NEUTRAL; hiding it disables the
        /// group and clears all three IUICC buttons. Across threads, each assignment is its own
        /// Invoke, in the same order as the direct path, which also repaints the recovery box.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (this.InvokeRequired)
            {
                if (on == false)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        Recovery_groupBox.Visible = false;
                    });
                    this.Invoke((MethodInvoker)delegate
                    {
                        IUICCMode_groupBox.Enabled = false;
                    });
                    this.Invoke((MethodInvoker)delegate
                    {
                        IUICCNeutral_radioButton.Checked = false;
                    });
                    this.Invoke((MethodInvoker)delegate
                    {
                        IUICCEnable_radioButton.Checked = false;
                    });
                    this.Invoke((MethodInvoker)delegate
                    {
                        IUICCDisable_radioButton.Checked = false;
                    });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        Recovery_groupBox.Visible = true;
                    });
                    this.Invoke((MethodInvoker)delegate
                    {
                        IUICCMode_groupBox.Enabled = true;
                    });
                    this.Invoke((MethodInvoker)delegate
                    {
                        IUICCNeutral_radioButton.Checked = true;
                    });
                    this.Invoke((MethodInvoker)delegate
                    {
                        IUICCEnable_radioButton.Checked = false;
                    });
                    this.Invoke((MethodInvoker)delegate
                    {
                        IUICCDisable_radioButton.Checked = false;
                    });
                }
            }
            else
            {
                if (on == false)
                {
                    Recovery_groupBox.Visible = false;
                    IUICCMode_groupBox.Enabled = false;
                    IUICCNeutral_radioButton.Checked = false;
                    IUICCEnable_radioButton.Checked = false;
                    IUICCDisable_radioButton.Checked = false;
                    Recovery_groupBox.Refresh();
                }
                else
                {
                    Recovery_groupBox.Visible = true;
                    IUICCMode_groupBox.Enabled = true;
                    IUICCNeutral_radioButton.Checked = true;
                    IUICCEnable_radioButton.Checked = false;
                    IUICCDisable_radioButton.Checked = false;
                    Recovery_groupBox.Refresh();
                }
            }
        }
        /// <summary>
        /// Reads the buttons in priority order Neutral, Enable, Disable, and returns
        /// PlatformID.None when none is checked. Unlike most readers here, it does not marshal
        /// through Invoke.
        /// </summary>
        public ApplicationSettings.PlatformID GetUserIUICCSelection()
        {
            if (IUICCNeutral_radioButton.Checked)
            {
                return ApplicationSettings.PlatformID.Neutral;
            }
            else if (IUICCEnable_radioButton.Checked)
            {
                return ApplicationSettings.PlatformID.Enabled;
            }
            else if (IUICCDisable_radioButton.Checked)
            {
                return ApplicationSettings.PlatformID.Disabled;
            }
            return ApplicationSettings.PlatformID.None;
        }
        /// <summary>
        /// Each case enables the IUICC group, sets the buttons, then disables the group again, so
        /// the chosen mode is shown but cannot be changed by the user. None clears all three; the
        /// other cases check one button, and radio buttons in the same group box uncheck the
        /// others.
        /// </summary>
        public void SetIUICCSelection(ApplicationSettings.PlatformID platformID = ApplicationSettings.PlatformID.None)
        {
            switch (platformID)
            {
                case ApplicationSettings.PlatformID.None:
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCMode_groupBox.Enabled = true;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCNeutral_radioButton.Checked = false;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCEnable_radioButton.Checked = false;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCDisable_radioButton.Checked = false;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCMode_groupBox.Enabled = false;
                        });
                    }
                    else
                    {
                        IUICCMode_groupBox.Enabled = true;
                        IUICCNeutral_radioButton.Checked = false;
                        IUICCEnable_radioButton.Checked = false;
                        IUICCDisable_radioButton.Checked = false;
                        IUICCMode_groupBox.Enabled = false;
                    }
                    break;
                case ApplicationSettings.PlatformID.Neutral:
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCMode_groupBox.Enabled = true;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCNeutral_radioButton.Checked = true;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCMode_groupBox.Enabled = false;
                        });
                    }
                    else
                    {
                        IUICCMode_groupBox.Enabled = true;
                        IUICCNeutral_radioButton.Checked = true;
                        IUICCMode_groupBox.Enabled = false;
                    }
                    break;
                case ApplicationSettings.PlatformID.Enabled:
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCMode_groupBox.Enabled = true;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCEnable_radioButton.Checked = true;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCMode_groupBox.Enabled = false;
                        });
                    }
                    else
                    {
                        IUICCMode_groupBox.Enabled = true;
                        IUICCEnable_radioButton.Checked = true;
                        IUICCMode_groupBox.Enabled = false;
                    }
                    break;
                case ApplicationSettings.PlatformID.Disabled:
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCMode_groupBox.Enabled = true;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCDisable_radioButton.Checked = true;
                        });
                        this.Invoke((MethodInvoker)delegate
                        {
                            IUICCMode_groupBox.Enabled = false;
                        });
                    }
                    else
                    {
                        IUICCMode_groupBox.Enabled = true;
                        IUICCDisable_radioButton.Checked = true;
                        IUICCMode_groupBox.Enabled = false;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sets only the group's Enabled flag; the buttons inside keep their checked state.
        /// </summary>
        public void EnableCocopopsIUICCSelection(bool enableIUICCSelection)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    IUICCMode_groupBox.Enabled = enableIUICCSelection;
                });
            }
            else
            {
                IUICCMode_groupBox.Enabled = enableIUICCSelection;
            }
        }
        /// <summary>
        /// Replaces the recovery port list, which also drops any current selection; callers choose
        /// a port afterwards, as SetRecoveryDefaultValues does.
        /// </summary>
        public void SetPortsNames(string[] portsNames)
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
        /// Keeps only BaudRate values from 115200 to 460800 inclusive, so 921600 is not offered for
        /// recovery.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            var baudrates = Enum.GetValues(typeof(BaudRate)).Cast<int>().Select(b => b).Cast<object>().Where(b => (int)b <= (int)BaudRate.BaudRate460800 && (int)b >= (int)BaudRate.BaudRate115200).ToArray();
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
                RecoveryBaudRate_comboBox.Items.AddRange(baudrates.ToArray());
            }
        }
        /// <summary>
        /// Selects 115200; as with any FindStringExact lookup, a missing item gives -1 and leaves
        /// the combo with no selection.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            string defaultRecoveryBaudrate = ((int)BaudRate.BaudRate115200).ToString();
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultRecoveryBaudrate);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultRecoveryBaudrate);
            }
        }
        #endregion
        /// <summary>
        /// Clears only the image path text box; the transport, recovery and IUICC controls keep
        /// their values.
        /// </summary>
        public override void ResetFields()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    GoldenImagePath_textBox.Text = string.Empty;
                });
            }
            else
            {
                GoldenImagePath_textBox.Text = string.Empty;
            }
        }
        /// <summary>
        /// Returns true only when the path is not empty and names an existing file; it shows no
        /// message.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                VerifyAnySelectionDelegate verifyAnySelectionDelegate = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                if ((bool)this.Invoke(verifyAnySelectionDelegate))
                {
                    return true;
                }
                return false;
            }
            return VerifyAnyFieldSelection();
        }
        protected override bool VerifyAnyFieldSelection()
        {
            if (!String.IsNullOrEmpty(GoldenImagePath_textBox.Text) && File.Exists(GoldenImagePath_textBox.Text))
            {
                return true;
            }
            return false;
        }
        #region Verify Images
        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                VerifyImagesDelegate verifyImagesDelegate = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)this.Invoke(verifyImagesDelegate);
            }
            else
            {
                return VerifyImagesMethod();
            }
        }
        /// <summary>
        /// An empty path passes this check. Only a non-empty path whose file is missing fails, with
        /// an error box. VerifyAnyFieldSelection is the check that rejects an empty path.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty) && !File.Exists(GoldenImagePath_textBox.Text))
            {

                string message = "Could not find the following image file: \n" + GoldenImagePath_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Fills the caller's list on the UI thread when needed; the list object is shared, so the
        /// caller sees the added entry.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate getImagesForFirstPhaseDelegate = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(getImagesForFirstPhaseDelegate, images);
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Appends one entry, the scriptPath of element 7 of scriptsForCocoPops, and does not use
        /// the golden image text box.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            images.Add(scriptsForCocoPops[7].scriptPath);
        }
        #region Verify Fields
        /// <summary>
        /// Checks the port first and stops at the first failure, so the user sees at most one
        /// warning per call.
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
        /// Off the UI thread, only the combo text is read through Invoke; the warning box is then
        /// shown from the calling thread.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            if (this.InvokeRequired)
            {
                string text = string.Empty;
                text = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    text = Ports_comboBox.Text;
                });
                if (text == string.Empty)
                {
                    string missingRecoveryPortMessage = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(missingRecoveryPortMessage, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    string missingRecoveryPortMessage = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(missingRecoveryPortMessage, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Same pattern as VerifyRecoveryPortField, applied to the recovery baud combo.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            if (this.InvokeRequired)
            {
                string text = string.Empty;
                text = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    text = RecoveryBaudRate_comboBox.Text;
                });
                if (text == string.Empty)
                {
                    string missingRecoveryBaudrateMessage = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(missingRecoveryBaudrateMessage, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string missingRecoveryBaudrateMessage = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(missingRecoveryBaudrateMessage, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Runs VerifyBurningUartFieldsMethod on the UI thread so that its control reads and
        /// message box happen there.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate verifyBurningUartFieldsDelegate = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)this.Invoke(verifyBurningUartFieldsDelegate);
            }
            return VerifyBurningUartFieldsMethod();
        }
        /// <summary>
        /// Runs VerifyBurningUsbFieldsMethod on the UI thread so that it can read the combo and
        /// update SetAndBurn.
        /// </summary>
        public override bool VerifyBurningUsbFields()
        {
            if (this.InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate verifyBurningUsbFieldsDelegate = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)this.Invoke(verifyBurningUsbFieldsDelegate);
            }
            return VerifyBurningUsbFieldsMethod();
        }
        /// <summary>
        /// The serial combo accepts typed text. Empty text fails with a message. "Default" passes
        /// without touching SetAndBurn. Otherwise the text must parse to an integer from 0 to 256
        /// inclusive, so "12" passes and "300" or "abc" fails. A passing number sets SetAndBurn
        /// when the check box is ticked.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string message = string.Empty;
            if (!Serial_comboBox.Text.Equals(string.Empty))
            {
                int serialNumber;
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }
                bool result = int.TryParse(Serial_comboBox.Text, out serialNumber);
                if (result && serialNumber >= 0 && serialNumber <= 256)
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
        /// All three UART combos are drop-down lists, so a non-empty text means an item was chosen;
        /// a single empty field fails them all with one message.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string message = string.Empty;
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
        #endregion
        #region Getters for recovery values
        /// <summary>
        /// Takes the digits after "COM", so "COM12" gives 12. Text without "COM", or an empty
        /// selection, gives 0. Whatever follows "COM" goes to int.Parse, so it has to be only
        /// digits.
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
                    int index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        portString = portString.Substring(index + "COM".Length);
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
                    int index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        portString = portString.Substring(index + "COM".Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Parses the selected recovery baud, so "115200" gives 115200; an empty selection gives 0.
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
        #endregion
        /// <summary>
        /// Flips the flag before using it, so the first call turns recovery on, shows the recovery
        /// box and selects NEUTRAL, and the next call hides it again.
        /// </summary>
        public void SetRecoveryMode()
        {
            RecoveryMode = !RecoveryMode;
            SetNecessaryFieldsForRecoveryMode(RecoveryMode);
            ToggleRecoveryGroupBox(RecoveryMode);
        }
        /// <summary>
        /// Marshals to SetNecessaryFieldsForRecoveryModeMethod on the UI thread with the given
        /// flag.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate setNecessaryFieldsForRecoveryMode = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(setNecessaryFieldsForRecoveryMode, RecoveryMode);
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
        }

        /// <summary>
        /// True whenever the path text is non-empty; it does not check that the file exists.
        /// </summary>
        private bool RetrieveGoldenFilesPaths()
        {
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                return true;
            }
            return false;
        }
        #region UI Control
        /// <summary>
        /// Stores the flag first so that SetLayoutCursor sees the new value, then switches every
        /// direct child of Settings_groupBox on or off. IUICCMode_groupBox is the first child
        /// added, and the hidden-recovery check repeats on every pass. Later passes therefore turn
        /// it back off, so with the recovery box hidden it ends disabled even when
        /// burningInProgress is false.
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
        #endregion
        #region Golden images layout handling
        /// <summary>
        /// Exactly two "send" tokens picks the plural texts; any other count, including 0, picks
        /// the default texts. Any exception, such as a missing script file, leaves both labels as
        /// they were.
        /// </summary>
        private void SetGoldenImageLayout()
        {
            try
            {
                bool multipleImagesLayout = false;
                int goldenImages = GetNumberOfGoldenImages();
                if (goldenImages == 2)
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
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Reads full-img.altscr from the scripts directory line by line and splits each line on
        /// single spaces. Words are grouped so that each distinct word appears once with its count,
        /// and the "send" counts are summed. For example, "send a send b" adds 2, while "Send" or
        /// "send," adds nothing. A missing file makes StreamReader throw.
        /// </summary>
        private int GetNumberOfGoldenImages()
        {
            string fullPath = Path.Combine(ApplicationSettings.ScriptsDirectory, "full-img.altscr");

            int goldenImagesCount = 0;
            using (StreamReader reader = new StreamReader(fullPath))
            {
                while (!reader.EndOfStream)
                {
                    var query = from w in reader.ReadLine().Split(' ')
                                group w by w into g
                                select new { Word = g.Key, Count = g.Count() };

                    var keywordCount = query.SingleOrDefault(c => c.Word == "send");
                    goldenImagesCount += keywordCount == null ? 0 : keywordCount.Count;
                }
            }
            return goldenImagesCount;
        }
        #endregion
        #region Events
        private void OnParentChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns whether SB_radioButton is checked, read on the UI thread.
        /// </summary>
        internal bool IsSecuredBurning()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke((Func<bool>)delegate
                {
                    return SB_radioButton.Checked;
                });
            }
            return SB_radioButton.Checked;
        }
        /// <summary>
        /// With no IUICC button checked, the Neutral file name is returned, matching the NEUTRAL
        /// default that ToggleRecoveryGroupBox selects.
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
            else
            {
                return SystemHeaderRecoveryALT1255Neutral;
            }
        }
        private void BurningLayout_Golden_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws each item's text with the item's foreground colour. For the selected (hot-tracked)
        /// item, it also shows a tooltip next to the item's bottom-right corner, with the
        /// description GetPortsDescription returns for that port name.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) { return; }    // if this line is omitted, errors show up when scrolling through items with keyboard
            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)  // draw the hot-tracked item
            {
                string COMTooltip = GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                BurningLayout_Golden_toolTip.Show(COMTooltip, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the port tooltip when the list closes, so it does not stay on screen.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            BurningLayout_Golden_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// Writes the chosen path to both the text box and GoldenImagePath. The dialog keeps
        /// whatever Filter it already has, because SetOpenFileDialogSettings is not called here.
        /// </summary>
        private void GoldenImagePathBrowse_button_Click(object sender, EventArgs e)
        {
            DialogResult userResponse = GoldenImagePath_openFileDialog.ShowDialog();
            if (userResponse == DialogResult.OK)
            {
                string fileName = GoldenImagePath_openFileDialog.FileName;
                try
                {
                    GoldenImagePath_textBox.Text = fileName;
                    GoldenImagePath = GoldenImagePath_textBox.Text;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Shows the full path as a tooltip, since a long path may not fit in the read-only box.
        /// </summary>
        private void GoldenImagePath_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }
        /// <summary>
        /// Reapplies the cursor that matches the current burn state.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }
        #endregion
        #region OEL- Layout handling
        /// <summary>
        /// Recolours the listed labels and group boxes on the UI thread.
        /// </summary>
        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate setFontColorsDelegate = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(setFontColorsDelegate, color);
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// The combo boxes, the text box and the IUICC controls are not in this list and keep their
        /// own colours.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            GroupBank1_groupBox.ForeColor = color;
            Explanation_label.ForeColor = color;
            GoldenImagePath_label.ForeColor = color;
            Recovery_groupBox.ForeColor = color;
            RecoveryPort_label.ForeColor = color;
            RecoveryBaudRate_label.ForeColor = color;
            ProductType_groupBox.ForeColor = color;
            TG_radioButton.ForeColor = color;
            SB_radioButton.ForeColor = color;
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
        /// AppStarting while a burn is in progress, Default otherwise, based on the last value
        /// stored by ApplyControlsChangesWhileBurning.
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
        #endregion

        /// <summary>
        /// TG gives "ALT1255-TG-A0" and SB gives "ALT1255-SB-A0"; with neither checked, the TG
        /// string is returned.
        /// </summary>
        internal string GetChipTypeProductType()
        {
            if (TG_radioButton.Checked)
            {
                return "ALT1255-TG-A0";
            }
            else if (SB_radioButton.Checked)
            {
                return "ALT1255-SB-A0";
            }
            else
            {
                return "ALT1255-TG-A0";
            }
        }

        /// <summary>
        /// Batch mode's product type (TG or SB) selects the layout's radio button
        /// </summary>
        internal void SetChipTypeProductType(string productType)
        {
            // Only the exact, case-sensitive "TG" selects TG; any other string, including "tg",
            // selects SB, and a null string throws NullReferenceException.
            TG_radioButton.Checked = productType.Equals("TG");
            SB_radioButton.Checked = !TG_radioButton.Checked;
        }

        /// <summary>
        /// Booleans are stored as "True" or "False". The product type loses its "ALT1255-" prefix,
        /// so "ALT1255-SB-A0" is saved as "SB-A0", which is the form SetLayoutValues switches on.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.GoldenImage = GoldenImagePath_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UsbSelection = USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = UartFlowControl_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.GoldenLayout = GetChipTypeProductType().Substring("ALT1255-".Length);
        }

        /// <summary>
        /// Boolean.Parse accepts only "True" or "False", ignoring case, and throws on anything
        /// else, including null. Combo values are restored by exact text, so a COM port that no
        /// longer exists leaves that combo with no selection. An unknown GoldenLayout leaves the
        /// product type buttons unchanged.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            GoldenImagePath_textBox.Text = selectedProfile.LayoutUserSettings.GoldenImage;
            USB_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
            switch(selectedProfile.LayoutUserSettings.GoldenLayout)
            {
                case "TG-A0":
                    TG_radioButton.Checked = true;
                    SB_radioButton.Checked = false;
                    break;
                case "SB-A0":
                    TG_radioButton.Checked = false;
                    SB_radioButton.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// With TG checked, returns SystemHeaderImageName from
        /// AdvancedBurningLayout_CocoPops_E0_TG; for SB, returns an empty string.
        /// </summary>
        internal override string GetSystemheaderFileName()
        {
            if (TG_radioButton.Checked)
            {
                return AdvancedBurningLayout_CocoPops_E0_TG.SystemHeaderImageName;
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Shows the Move cursor only when the drag carries file paths; any other data is refused.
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
        /// A single dropped path is written to the text box unless its attributes equal Directory,
        /// in which case a warning is shown. Two or more paths trigger a different warning and
        /// leave the text unchanged.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length == 1)
                {
                    FileAttributes attr = File.GetAttributes(files[0]);
                    if (attr != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        string message = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    string message = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Copies the text box into GoldenImagePath after every drop, so a refused drop still
        /// leaves the property equal to the current text.
        /// </summary>
        private void GoldenImagePath_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
            GoldenImagePath = GoldenImagePath_textBox.Text;
        }

        /// <summary>
        /// Decides whether the text box accepts the drag; the drop itself is handled in
        /// GoldenImagePath_textBox_DragDrop.
        /// </summary>
        private void GoldenImagePath_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        #region Component Designer generated code

        /// <summary>
        /// Owns the tooltip created in InitializeComponent and is disposed with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base class
        /// release the rest.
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
        /// Initial state set here: the recovery box is hidden, the IUICC group is disabled, SB is
        /// checked, and the path box is read-only. A path can therefore come only from Browse, a
        /// drop or code. The recovery and UART combos are drop-down lists, while the serial combo
        /// lets the user type text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.IUICCMode_groupBox = new System.Windows.Forms.GroupBox();
            this.IUICCDisable_radioButton = new System.Windows.Forms.RadioButton();
            this.IUICCEnable_radioButton = new System.Windows.Forms.RadioButton();
            this.IUICCNeutral_radioButton = new System.Windows.Forms.RadioButton();
            this.ST_radioButton = new System.Windows.Forms.RadioButton();
            this.ProductType_groupBox = new System.Windows.Forms.GroupBox();
            this.SB_radioButton = new System.Windows.Forms.RadioButton();
            this.TG_radioButton = new System.Windows.Forms.RadioButton();
            this.BZ_radioButton = new System.Windows.Forms.RadioButton();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.RecoveryBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RecoveryBaudRate_label = new System.Windows.Forms.Label();
            this.RecoveryPort_label = new System.Windows.Forms.Label();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.Explanation_label = new System.Windows.Forms.Label();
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
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.GoldenImagePath_label = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.GoldenImagePath_textBox = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.GoldenImagePathBrowse_button = new System.Windows.Forms.Button();
            this.GoldenImagePath_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.BurningLayout_Golden_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Settings_groupBox.SuspendLayout();
            this.IUICCMode_groupBox.SuspendLayout();
            this.ProductType_groupBox.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.IUICCMode_groupBox);
            this.Settings_groupBox.Controls.Add(this.ST_radioButton);
            this.Settings_groupBox.Controls.Add(this.ProductType_groupBox);
            this.Settings_groupBox.Controls.Add(this.BZ_radioButton);
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
            this.Settings_groupBox.Controls.Add(this.Explanation_label);
            this.Settings_groupBox.Controls.Add(this.BurningOptions_groupBox);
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
            // IUICCMode_groupBox
            // 
            this.IUICCMode_groupBox.Controls.Add(this.IUICCDisable_radioButton);
            this.IUICCMode_groupBox.Controls.Add(this.IUICCEnable_radioButton);
            this.IUICCMode_groupBox.Controls.Add(this.IUICCNeutral_radioButton);
            this.IUICCMode_groupBox.Enabled = false;
            this.IUICCMode_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IUICCMode_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.IUICCMode_groupBox.Location = new System.Drawing.Point(407, 70);
            this.IUICCMode_groupBox.Name = "IUICCMode_groupBox";
            this.IUICCMode_groupBox.Size = new System.Drawing.Size(228, 46);
            this.IUICCMode_groupBox.TabIndex = 96;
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
            this.IUICCNeutral_radioButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IUICCNeutral_radioButton.Location = new System.Drawing.Point(6, 22);
            this.IUICCNeutral_radioButton.Name = "IUICCNeutral_radioButton";
            this.IUICCNeutral_radioButton.Size = new System.Drawing.Size(72, 17);
            this.IUICCNeutral_radioButton.TabIndex = 45;
            this.IUICCNeutral_radioButton.Text = "NEUTRAL";
            this.IUICCNeutral_radioButton.UseVisualStyleBackColor = true;
            // 
            // ST_radioButton
            // 
            this.ST_radioButton.AutoSize = true;
            this.ST_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ST_radioButton.Location = new System.Drawing.Point(458, 21);
            this.ST_radioButton.Name = "ST_radioButton";
            this.ST_radioButton.Size = new System.Drawing.Size(37, 19);
            this.ST_radioButton.TabIndex = 94;
            this.ST_radioButton.Text = "ST";
            this.ST_radioButton.UseVisualStyleBackColor = true;
            this.ST_radioButton.Visible = false;
            // 
            // ProductType_groupBox
            // 
            this.ProductType_groupBox.Controls.Add(this.SB_radioButton);
            this.ProductType_groupBox.Controls.Add(this.TG_radioButton);
            this.ProductType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ProductType_groupBox.Location = new System.Drawing.Point(539, 21);
            this.ProductType_groupBox.Name = "ProductType_groupBox";
            this.ProductType_groupBox.Size = new System.Drawing.Size(96, 46);
            this.ProductType_groupBox.TabIndex = 95;
            this.ProductType_groupBox.TabStop = false;
            this.ProductType_groupBox.Text = "Product Type";
            // 
            // SB_radioButton
            // 
            this.SB_radioButton.AutoSize = true;
            this.SB_radioButton.Checked = true;
            this.SB_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SB_radioButton.Location = new System.Drawing.Point(51, 17);
            this.SB_radioButton.Name = "SB_radioButton";
            this.SB_radioButton.Size = new System.Drawing.Size(38, 19);
            this.SB_radioButton.TabIndex = 48;
            this.SB_radioButton.TabStop = true;
            this.SB_radioButton.Text = "SB";
            this.SB_radioButton.UseVisualStyleBackColor = true;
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
            this.TG_radioButton.UseVisualStyleBackColor = true;
            // 
            // BZ_radioButton
            // 
            this.BZ_radioButton.AutoSize = true;
            this.BZ_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BZ_radioButton.Location = new System.Drawing.Point(458, 45);
            this.BZ_radioButton.Name = "BZ_radioButton";
            this.BZ_radioButton.Size = new System.Drawing.Size(39, 19);
            this.BZ_radioButton.TabIndex = 93;
            this.BZ_radioButton.Text = "BZ";
            this.BZ_radioButton.UseVisualStyleBackColor = true;
            this.BZ_radioButton.Visible = false;
            // 
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_comboBox);
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_label);
            this.Recovery_groupBox.Controls.Add(this.RecoveryPort_label);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(169, 21);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(231, 95);
            this.Recovery_groupBox.TabIndex = 92;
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
            this.RecoveryBaudRate_comboBox.Location = new System.Drawing.Point(129, 57);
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
            this.Ports_comboBox.Location = new System.Drawing.Point(129, 23);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
            // 
            // Explanation_label
            // 
            this.Explanation_label.AutoSize = true;
            this.Explanation_label.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.Explanation_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Explanation_label.Location = new System.Drawing.Point(15, 21);
            this.Explanation_label.Name = "Explanation_label";
            this.Explanation_label.Size = new System.Drawing.Size(139, 38);
            this.Explanation_label.TabIndex = 39;
            this.Explanation_label.Text = "Specify the 'Golden' \r\nimage to be burned";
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
            this.GoldenImagePath_label.Text = "Golden Image";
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
            // GoldenBurningLayout_CocoPops
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "GoldenBurningLayout_CocoPops";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.BurningLayout_Golden_Load);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.IUICCMode_groupBox.ResumeLayout(false);
            this.IUICCMode_groupBox.PerformLayout();
            this.ProductType_groupBox.ResumeLayout(false);
            this.ProductType_groupBox.PerformLayout();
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

        private System.Windows.Forms.GroupBox Settings_groupBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        private System.Windows.Forms.CheckBox checkBox3;
        /// <summary>
        /// Public, so other classes can set the path directly; such writes do not update
        /// GoldenImagePath.
        /// </summary>
        public System.Windows.Forms.TextBox GoldenImagePath_textBox;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button GoldenImagePathBrowse_button;
        private System.Windows.Forms.OpenFileDialog GoldenImagePath_openFileDialog;
        private System.Windows.Forms.ToolTip BurningLayout_Golden_toolTip;
        private System.Windows.Forms.Label GoldenImagePath_label;
        private System.Windows.Forms.GroupBox BurningOptions_groupBox;
        private System.Windows.Forms.GroupBox USB_groupBox;
        /// <summary>
        /// Public, so other classes can tick it directly; the SetAndBurn property follows it only
        /// after USB verification.
        /// </summary>
        public System.Windows.Forms.CheckBox SetAndBurn_checkBox;
        private System.Windows.Forms.Label SerialNumber_label;
        /// <summary>
        /// Not a drop-down list, so the user can type any text; this is why the serial number is
        /// parsed and range-checked before use.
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
        private System.Windows.Forms.Label Explanation_label;
        private System.Windows.Forms.GroupBox IUICCMode_groupBox;
        private System.Windows.Forms.RadioButton IUICCDisable_radioButton;
        private System.Windows.Forms.RadioButton IUICCEnable_radioButton;
        private System.Windows.Forms.RadioButton IUICCNeutral_radioButton;
        /// <summary>
        /// Created hidden, as is BZ_radioButton; neither is read by any method in this class.
        /// </summary>
        private System.Windows.Forms.RadioButton ST_radioButton;
        private System.Windows.Forms.GroupBox ProductType_groupBox;
        private System.Windows.Forms.RadioButton SB_radioButton;
        private System.Windows.Forms.RadioButton TG_radioButton;
        private System.Windows.Forms.RadioButton BZ_radioButton;
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.ComboBox RecoveryBaudRate_comboBox;
        private System.Windows.Forms.Label RecoveryBaudRate_label;
        private System.Windows.Forms.Label RecoveryPort_label;
        /// <summary>
        /// A drop-down list, so its text is either one of the names from SetPortsNames or empty;
        /// the recovery checks therefore test only for empty text.
        /// </summary>
        private System.Windows.Forms.ComboBox Ports_comboBox;

        #endregion
    }
}
