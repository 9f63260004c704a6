/*
 * Builds the advanced burning panel for one board layout. It fills the USB and UART option
 * controls, switches between the two, lists AVAS version folders, and offers file pickers,
 * tooltips and recovery-port settings. The constructor runs InitializeComponent and then
 * AdditionalInitialization. That method fills the fields, selects UART, and starts a background
 * task that sets the default baud rate and flow control. When auto-detection is allowed, the same
 * task probes each COM port at 115200 baud for a boot or shell prompt. ToggleRecoveryGroupBox,
 * SetPortsNames, SetRecoveryBaudrates, SetDefaultRecoveryBaudrate and SetDefaultValues check
 * InvokeRequired and route their control updates through Invoke.
 */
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

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_BranFlakes_02 : BaseLayout
    {
        #region Members

        /// <summary>
        /// SetUsbFields resets both flags to false during initialization.
        /// </summary>
        public bool SetAndBurn { get; set; }
        public bool SerialNumberWasSet { get; set; }

        /// <summary>
        /// Default image file names, stored as private string properties with initial values, so
        /// only this class can change them.
        /// </summary>
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1350";

        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1350";

        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1350.dh0.bin";

        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";

        #endregion
        #region Timers

        private bool burningProcessInProgress = false;
        /// <summary>
        /// Layout manager passed to the constructor and kept for the life of this layout.
        /// </summary>
        private LayoutManager layoutManager;

        #endregion
        #region Controls

        /// <summary>
        /// Controls and components created by InitializeComponent; the public ones, mostly
        /// checkboxes and a few text boxes, can be read and set by other classes.
        /// </summary>
        private IContainer components;
        private OpenFileDialog Advanced_openFileDialog;
        private ToolTip Advanced_toolTip;
        private Button PMP_button;
        public CheckBox SystemHeader_checkBox;
        public CheckBox Uboot_checkBox;
        private GroupBox GroupBank1_groupBox;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private GroupBox Recovery_groupBox;
        private ComboBox RecoveryBaudRate_comboBox;
        private Label RecoveryBaudRate_label;
        private Label RecoveryPort_label;
        private ComboBox Ports_comboBox;
        public CheckBox ConfigurationFS_checkBox;
        private TextBox ConfigurationFS_textBox;
        private GroupBox BurningOptions_groupBox;
        private GroupBox UART_groupBox;
        private ComboBox UartFlowControl_comboBox;
        private Label UartFlowControl_label;
        private ComboBox UartBaudRate_comboBox;
        private ComboBox UartCom_comboBox;
        private Label UartBaudRate_label;
        private Label UartCom_label;
        private RadioButton UART_radioButton;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        public CheckBox FlexiblePartitionMap_checkBox;
        private GroupBox Settings_groupBox;
        public CheckBox SrmConfiguration_checkBox;
        private TextBox SrmConfiguration_TextBox;
        private Button SrmConfiguration_button;
        private Panel PhaseTwo_panel;
        private Button RFManager_button;
        public CheckBox RFManager_checkBox;
        private TextBox RFManager_textBox;
        private Button NbIotPhy_button;
        public CheckBox NbIotPhy_checkBox;
        private TextBox NbIotPhy_textBox;
        private Button CatmPhy_button;
        public CheckBox CatmPhy_checkBox;
        private TextBox CatmPhy_textBox;
        private Button FWOnly_button;
        private Button SRM_button;
        public CheckBox SRM_checkBox;
        private TextBox SRM_textBox;
        private Button ApplicationFW_button;
        private Button MCU_button;
        public CheckBox MCU_checkBox;
        private TextBox MCU_textBox;
        public CheckBox FWOnly_checkBox;
        private TextBox FWOnly_textBox;
        public TextBox ApplicationFW_textbox;
        public CheckBox ApplicationFW_checkBox;
        private TextBox GenericPartitionEditable_textBox;
        private Button GenericPartition_button;
        public CheckBox GenericPartition_checkBox;
        public TextBox GenericPartition_textBox;
        private Button ConfigurationFS_button;
        private Button FactoryFS_button;
        private TextBox FactoryFS_textBox;
        public CheckBox FactoryFS_checkBox;
        private Button PersistFS_button;
        private TextBox PersistFS_textBox;
        public CheckBox PersistFS_checkBox;
        private GroupBox USB_groupBox;
        public CheckBox SetAndBurn_checkBox;
        private Label SerialNumber_label;
        private ComboBox Serial_comboBox;
        private RadioButton USB_radioButton;
        public TextBox SelectedVersion_textBox;
        private Button BrowseVersion_button;
        private Label OR_label;
        private ComboBox AvasVersions_comboBox;
        private Label AvasVersions_label;
        private GroupBox Avas_groupBox;
        private Panel panel1;
        public CheckBox SrdPhyAvas_checkBox;
        private TextBox SrdPhyAvas_textBox;
        public TextBox McuAvas_textBox;
        public CheckBox McuAvas_checkBox;
        public CheckBox checkBox12;
        private TextBox textBox9;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private RadioButton radioButton9;
        private CheckBox checkBox18;
        private CheckBox checkBox19;
        private Button SrdPhyAvas_button;
        private Button McuAvas_button;
        private FolderBrowserDialog Version_folderBrowserDialog;
        private ToolTip Layout_toolTip;
        private Button GNSS_button;
        public CheckBox GNSS_checkBox;
        private TextBox GNSS_textBox;
        private Button SfpPuk_button;
        public CheckBox SfpPuk_checkBox;
        private TextBox SfpPuk_textBox;
        private Button ISE2_button;
        public CheckBox ISE2_checkBox;
        private TextBox ISE2_textBox;
        private PictureBox RefreshPorts_pictureBox;
        private Button ShubFW_button;
        public CheckBox ShubFW_checkBox;
        private TextBox ShubFW_textBox;
        private Button PukSoc_button;
        public CheckBox PukSoc_checkBox;
        private TextBox PukSoc_textBox;
        private Button PukSbl_button;
        public CheckBox PukSbl_checkBox;
        private TextBox PukSbl_textBox;
        private Button PukMcu_button;
        public CheckBox PukMcu_checkBox;
        private TextBox PukMcu_textBox;
        private Button PukShub_button;
        private TextBox PukShub_textBox;
        public CheckBox PukShub_checkBox;

        #endregion

        #region Constructor

        /// <summary>
        /// layoutManager is stored before InitializeComponent, and AdditionalInitialization runs
        /// only after it, because that method reads and writes controls that InitializeComponent
        /// creates.
        /// </summary>
        public AdvancedBurningLayout_BranFlakes_02(LayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
            InitializeComponent();
            this.AdditionalInitialization();
        }

        #endregion
        #region Auxilary Methods

        /// <summary>
        /// Order matters: the USB and UART fields are filled first, then UART is checked and
        /// ToggleBurningOptions is called directly so the group boxes' enabled state matches that
        /// choice before the background defaults are applied.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            this.SetBurningOptionsFields();
            this.UART_radioButton.Checked = true;
            this.ToggleBurningOptions();

            //Default fields should be set on a background thread
            Task.Run(() => { this.SetDefaultValuesForBurning(); });
        }


        public void EnableAvasGroupBox()
        {
            this.Avas_groupBox.Enabled = true;
        }

        public void DisableAvasGroupBox()
        {
            this.Avas_groupBox.Enabled = false;
        }

        /// <summary>
        /// Enables the AVAS group box when anyAvas is true and disables it otherwise.
        /// </summary>
        public void SetAvasGroupBox(bool anyAvas)
        {
            if (anyAvas)
            {
                this.EnableAvasGroupBox();
            }
            else
            {
                this.DisableAvasGroupBox();
            }
        }

        /// <summary>
        /// Clears the combo box first so repeated calls do not duplicate entries, then copies
        /// ApplicationSettings.AvasVersions in order and selects the first item. With an empty list
        /// nothing is selected and the AVAS group box is disabled.
        /// </summary>
        public void PopulateAvasVersionsList()
        {
            bool anyAvas = false;

            AvasVersions_comboBox.Items.Clear(); //make sure it is empty before populating it

            if (ApplicationSettings.AvasVersions.Count != 0)
            {
                this.AvasVersions_comboBox.Items.AddRange(ApplicationSettings.AvasVersions.ToArray());
                AvasVersions_comboBox.SelectedIndex = 0;
                anyAvas = true;
            }

            this.SetAvasGroupBox(anyAvas);
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, so existing entries stay first. It
        /// looks only in the BranFlakes folder under PelroliaInstallDirectory and takes subfolders
        /// whose names contain BF_AVAS; nothing is added when the setting is empty or either folder
        /// is missing.
        /// </summary>
        public void GetAvasVersionNames(ref List<string> avasVersionNames)
        {
            if (!string.IsNullOrEmpty(ApplicationSettings.PelroliaInstallDirectory))
            {
                var availableAvasVersionsDirectories = new List<DirectoryInfo>();
                if (Directory.Exists(ApplicationSettings.PelroliaInstallDirectory))
                {
                    // add branflakes
                    string branflakesDir = Path.Combine(ApplicationSettings.PelroliaInstallDirectory, "BranFlakes");
                    if (Directory.Exists(branflakesDir))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(branflakesDir);
                        // IndexOf with a string argument is case-sensitive, so a folder named
                        // bf_avas_1 would not match.
                        var dirs = dirInfo.GetDirectories().Where(dir => dir.Name.IndexOf("BF_AVAS") != -1).ToArray();

                        foreach (DirectoryInfo d in dirs)
                        {
                            availableAvasVersionsDirectories.Add(d);
                        }
                    }

                    // Newest creation time first: of two folders created on different days, the
                    // later one is added to the list first.
                    var availableAvasVersions = availableAvasVersionsDirectories.OrderByDescending(d => d.CreationTime).Select(d => d).ToList();
                    foreach (DirectoryInfo d in availableAvasVersions)
                    {
                        avasVersionNames.Add(d.Name);
                    }
                }
            }
        }
        #endregion

        #region Interface Methods
        /// <summary>
        /// Toggle between USB and UART settings
        /// User can only use one at the same time.
        /// </summary>
        private void ToggleBurningOptions()
        {
            // Only USB_radioButton is read, so any state other than USB checked is treated as
            // UART.
            if (USB_radioButton.Checked)
            {
                //USB
                USB_groupBox.Enabled = true;
                UART_groupBox.Enabled = false;

                // The UART labels and combo boxes are disabled one by one as well as through their
                // group box.
                UartCom_label.Enabled = false;
                UartCom_comboBox.Enabled = false;
                UartBaudRate_label.Enabled = false;
                UartBaudRate_comboBox.Enabled = false;
                UartFlowControl_label.Enabled = false;
                UartFlowControl_comboBox.Enabled = false;
            }
            else
            {
                //UART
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
                // The COM port list is refilled each time the UART branch runs.
                this.PopulateComPortsCombobox();

            }
        }

        private void SetBurningOptionsFields()
        {
            // USB fields are filled before UART fields; both run before UART is selected in
            // AdditionalInitialization.
            this.SetUsbFields();
            this.SetUartFields();
        }

        private void SetDefaultValuesForBurning()
        {
            // In batch mode no defaults are applied, so the combo boxes keep whatever selection
            // they already have.
            if (Program.BatchMode) return;
            // SetDefaultComForBurning is async void, so this call returns at its first await; the
            // baud rate and flow control below are set while port detection may still be running.
            this.SetDefaultComForBurning();

            // Formatting the enum with D gives its numeric value as text, which is what
            // FindStringExact compares against. If no item matches exactly, FindStringExact
            // returns -1 and setting that index clears the selection.
            string baudrateStr = CommunicationManager.BaudRate.BaudRate921600.ToString("D");
            this.UartBaudRate_comboBox.SelectedIndex = this.UartBaudRate_comboBox.FindStringExact(baudrateStr); //921600
            // Flow control is matched by the enum member name as text, not by its number.
            this.UartFlowControl_comboBox.SelectedIndex = this.UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.RTS_CTS.ToString());


            // The recovery list is matched against the same numeric text; if it does not contain
            // that value, the index becomes -1 and nothing is selected.
            this.RecoveryBaudRate_comboBox.SelectedIndex = this.RecoveryBaudRate_comboBox.FindStringExact(baudrateStr); //921600
        }

        /// <summary>
        /// Probes COM ports only when the AllowPortAutoDetection setting equals true, ignoring
        /// case, and only while the UART port combo box shows no text.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            if (!(String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase)))
                return;

            if (!string.Equals(this.UartCom_comboBox.Text, string.Empty))
                return;

            // The probe runs on a thread-pool task, and any exception escaping the loop is
            // swallowed by the empty catch below, which ends the whole probe without a message.
            await Task.Run(async () =>
            {
                bool portFound = false;
                try
                {
                    if (Program.BatchMode) return;

                    var portNames = new List<string>();
                    CommunicationManager.GetCommunicationPortsNames(ref portNames);
                    if (portNames.Count > 0)
                    {
                        foreach (string portName in portNames)
                        {
                            // Once a port has matched, the remaining names are skipped rather than
                            // opened.
                            if (portFound) continue;

                            SerialPort serialPort = new SerialPort(portName);
                            // Each candidate is opened at 115200 baud, whatever default is chosen
                            // for burning.
                            serialPort.ReadTimeout = 50;
                            serialPort.BaudRate = (int)CommunicationManager.BaudRate.BaudRate115200;

                            // The 200 ms token is passed to Task.Run, which only prevents the open
                            // from starting if cancellation comes first. Once Open has started,
                            // the await waits for it to finish; a start that was cancelled raises
                            // an exception that the outer catch swallows.
                            var tokenSource = new CancellationTokenSource();

                            CancellationToken ct = tokenSource.Token;
                            tokenSource.CancelAfter(200);

                            await Task.Run(() => OpenComOnDifferentThread(serialPort), ct);
                            // A short pause before checking IsOpen. OpenComOnDifferentThread
                            // swallows open errors, so a port that failed to open is simply
                            // skipped.
                            Thread.Sleep(20);

                            if (serialPort.IsOpen)
                            {
                                bool isDesignatedPort = IsDesignatedPort(serialPort);
                                if(isDesignatedPort)
                                {
                                    // Both combo boxes are set on the UI thread from the same port
                                    // name; a name missing from either one gives that box index
                                    // -1.
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke((MethodInvoker)delegate {
                                            UartCom_comboBox.SelectedIndex = this.UartCom_comboBox.FindStringExact(portName);
                                            Ports_comboBox.SelectedIndex = this.Ports_comboBox.FindStringExact(portName);
                                        });
                                    }
                                    else
                                    {
                                        UartCom_comboBox.SelectedIndex = this.UartCom_comboBox.FindStringExact(portName);
                                        Ports_comboBox.SelectedIndex = this.Ports_comboBox.FindStringExact(portName);
                                    }
                                    portFound = true;
                                }

                                // Every port that opened is closed, whether it matched or not, and
                                // each close runs on its own thread.
                                CloseSerialPort(serialPort);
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
        /// Opens the given port and swallows any exception, so callers check IsOpen to learn
        /// whether it worked. An argument that is not a SerialPort leaves ComPort null, and the
        /// resulting exception is swallowed too.
        /// </summary>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                SerialPort ComPort = serialPort as SerialPort;
                ComPort.Open();
            }
            catch
            {
            }
        }

        public void CloseSerialPort(SerialPort com)
        {
            // Starts a new thread for each close and returns at once, so the port may still be
            // open when this method returns; errors from Close are swallowed.
            new Thread(delegate ()
            {
                try
                {
                    com.Close();
                }
                catch { }
            }).Start();
        }

        private bool IsDesignatedPort(SerialPort serialPort)
        {
            // Returns true when the device answers a blank line with a Boot> prompt, or shows a
            // prompt-like reply and then answers chipinfo with text containing ALT. Timeouts and
            // I/O errors fall through to false.
            try
            {
                serialPort.WriteTimeout = 20;

                //flush the boot menu
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);
                // ReadExisting returns only what arrived during the 20 ms pause and does not wait,
                // so a slower reply reads as empty and the port is not recognized.
                string response = serialPort.ReadExisting();
                if (response.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                else
                {
                    // Any reply containing >, #, :/> or Unknown command counts as a prompt worth a
                    // second probe.
                    if (response.IndexOf(":/>") != -1 || response.IndexOf(">")!=-1 || response.IndexOf("#") != -1|| response.IndexOf("Unknown command" ) !=-1)
                    {
                        string response1 = string.Empty;
                        // WriteLine appends the port's NewLine string after the carriage return.
                        serialPort.WriteLine("chipinfo\r"); //send command "chipinfo" indicating alt1350
                        Thread.Sleep(20);
                        response1 = serialPort.ReadExisting();
                        if (response1.IndexOf("ALT") != -1)
                        {

                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Set the values inside the USB fields
        /// </summary>
        private void SetUsbFields()
        {
            // The list holds only Default, so index 0 always selects it.
            var serialList = new List<string>();
            serialList.Add("Default"); //first default is the tool default

            this.Serial_comboBox.Items.AddRange(serialList
                .Cast<object>()
                .ToArray());


            this.Serial_comboBox.SelectedIndex = 0;
            // With Default selected, no serial number is set and set-and-burn is off.
            this.SerialNumberWasSet = false;
            this.SetAndBurn = false;
        }

        /// <summary>
        /// Set the values iniside the Uart fields
        /// </summary>
        private void SetUartFields()
        {
            this.SetBurningUartFields();
        }


        private void SetOpenFileDialogSettings()
        {
            // The filter is reset before every dialog, so any file type can be chosen.
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        private void GetFileFromUser(TextBox textBox)
        {
            // Shows the shared open-file dialog modally and copies the chosen path into the given
            // text box; on Cancel the text box keeps its old text.
            this.SetOpenFileDialogSettings();
            DialogResult result = Advanced_openFileDialog.ShowDialog(); // Show the dialog.
            if (result == DialogResult.OK) // Test result.
            {
                var fileName = Advanced_openFileDialog.FileName;
                try
                {
                    textBox.Text = fileName;

                }
                catch (Exception exception)
                {

                }
            }
        }

        /// <summary>
        /// Adds each ancestor's Location to the control's own until the first Form is reached; the
        /// form's own location is not added. A text box at (10, 20) inside a group box at (100, 50)
        /// on the form gives (110, 70). The control must have a Form among its ancestors.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point res = ctrl.Location;
            for (Control c = ctrl.Parent; !(c is Form); c = c.Parent)
                res.Offset(c.Location.X, c.Location.Y);
            return res;
        }

        /// <summary>
        /// The sender must be a TextBox or the cast throws. The tooltip shows the box's full text
        /// 120 pixels above it for 2000 ms, and is skipped when the box reads Using Default Image.
        /// </summary>
        private void SetTextBoxTooltip(Object sender)
        {
            TextBox textBox = (TextBox)sender;

            if (String.Equals(textBox.Text, "Using Default Image"))
            {
                return;
            }

            Point tempPoint = this.GetPositionInForm(textBox);

            this.Advanced_toolTip.Show(textBox.Text, this, tempPoint.X, tempPoint.Y - 120, 2000);
        }

        /// <summary>
        /// Uses the same placement and 2000 ms duration as the text box tooltip, with the message
        /// passed in; the sender must be a CheckBox.
        /// </summary>
        private void SetCheckBoxTooltip(Object sender, String tooltip)
        {
            CheckBox checkBox = (CheckBox)sender;

            Point tempPoint = this.GetPositionInForm(checkBox);

            this.Advanced_toolTip.Show(tooltip, this, tempPoint.X, tempPoint.Y - 120, 2000);
        }

        /// <summary>
        /// Note the inversion: on set to true hides the recovery group box, and false shows it.
        /// From a worker thread the change is made synchronously through Invoke, and the method
        /// then returns.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (this.InvokeRequired)
            {
                if (on)
                {
                    this.Invoke((MethodInvoker)delegate { this.Recovery_groupBox.Visible = false; });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate { this.Recovery_groupBox.Visible = true; });
                }
                return;
            }

            if (on)
            {
                this.Recovery_groupBox.Visible = false;
            }
            else
            {
                this.Recovery_groupBox.Visible = true;
            }
        }

        /// <summary>
        /// From another thread, the clear and the add are two separate Invoke calls run in that
        /// order; either way the list is replaced, not merged.
        /// </summary>
        public override void SetPortsNames(String[] portsNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate {this.Ports_comboBox.Items.Clear();});
                this.Invoke((MethodInvoker)delegate {this.Ports_comboBox.Items.AddRange(portsNames); });
                return;
            }
            this.Ports_comboBox.Items.Clear();
            this.Ports_comboBox.Items.AddRange(portsNames);
        }

        public void SetRecoveryBaudrates()
        {
            // Enum.GetValues returns members in ascending value order. Only values from 115200 to
            // 460800 inclusive are kept, so a 921600 member is excluded; the boxed numbers display
            // as their digits.
            var baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate))
                .Cast<int>().Where(b => b <= (int)CommunicationManager.BaudRate.BaudRate460800 && b >= (int)CommunicationManager.BaudRate.BaudRate115200).Cast<object>().ToArray();

            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { this.RecoveryBaudRate_comboBox.Items.Clear(); });
                this.Invoke((MethodInvoker)delegate { this.RecoveryBaudRate_comboBox.Items.AddRange(baudrates); });
                return;
            }

            this.RecoveryBaudRate_comboBox.Items.Clear();
            this.RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
        }

        public void SetDefaultRecoveryBaudrate()
        {
            // Selects 115200 in the recovery list by its numeric text; the index is -1 if the list
            // lacks it.
            string baudrateStr = CommunicationManager.BaudRate.BaudRate115200.ToString("D");
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { this.RecoveryBaudRate_comboBox.SelectedIndex = this.RecoveryBaudRate_comboBox.FindStringExact(baudrateStr); }); //115200
                return;
            }

            this.RecoveryBaudRate_comboBox.SelectedIndex = this.RecoveryBaudRate_comboBox.FindStringExact(baudrateStr); //115200
        }

        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            // From a worker thread each step is its own Invoke, run in order: repopulate the AVAS
            // versions, call ResetFields, then assign each path text box's BackColor its current
            // value. ApplyAdditionalLayoutValues is then called on the calling thread.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { this.PopulateAvasVersionsList(); });
                this.Invoke((MethodInvoker)delegate { this.ResetFields(); });
                this.Invoke((MethodInvoker)delegate {ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor; });
                this.Invoke((MethodInvoker)delegate { FWOnly_textBox.BackColor = FWOnly_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate {SrmConfiguration_TextBox.BackColor = SrmConfiguration_TextBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { SfpPuk_textBox.BackColor = SfpPuk_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { SRM_textBox.BackColor = SRM_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { MCU_textBox.BackColor = MCU_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { CatmPhy_textBox.BackColor = CatmPhy_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { FactoryFS_textBox.BackColor = FactoryFS_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { PersistFS_textBox.BackColor = PersistFS_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { ISE2_textBox.BackColor = ISE2_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { ShubFW_textBox.BackColor = ShubFW_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { PukSbl_textBox.BackColor = PukSbl_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { PukSoc_textBox.BackColor = PukSoc_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { PukMcu_textBox.BackColor = PukMcu_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate { PukShub_textBox.BackColor = PukShub_textBox.BackColor; });
                this.ApplyAdditionalLayoutValues();

                return;
            }

            this.PopulateAvasVersionsList();
            this.ResetFields();
            ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
            FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
            SrmConfiguration_TextBox.BackColor = SrmConfiguration_TextBox.BackColor;
            SfpPuk_textBox.BackColor = SfpPuk_textBox.BackColor;
            SRM_textBox.BackColor = SRM_textBox.BackColor;
            MCU_textBox.BackColor = MCU_textBox.BackColor;
            CatmPhy_textBox.BackColor = CatmPhy_textBox.BackColor;
            ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
            FactoryFS_textBox.BackColor = FactoryFS_textBox.BackColor;
            PersistFS_textBox.BackColor = PersistFS_textBox.BackColor;
            ISE2_textBox.BackColor = ISE2_textBox.BackColor;
            ShubFW_textBox.BackColor = ShubFW_textBox.BackColor;
            PukSbl_textBox.BackColor = PukSbl_textBox.BackColor;
            PukSoc_textBox.BackColor = PukSoc_textBox.BackColor;
            PukMcu_textBox.BackColor = PukMcu_textBox.BackColor;
            PukShub_textBox.BackColor = PukShub_textBox.BackColor;
            this.ApplyAdditionalLayoutValues();
        }

        /// <summary>
        /// SetDefaultValues calls this last on both paths; its body holds only the notice below and
        /// changes no control.
        /// </summary>
        private void ApplyAdditionalLayoutValues()
        {
            //!!!Notice: You should not turn off UART and USB burn if the paths are not valid as done before!!!
            //It is important that the states of these checkbox stay

        }


        private void VerifyFirmwarePartition()
        {
            try
            {
                // Reads u-boot.bin from the images directory as text. If the
                // mtdparts=alt12xx_sflash: marker is found, it searches the 256 characters
                // starting there for modem_fw, and disables the FW-only checkbox and text box when
                // that name is absent. Nothing here re-enables them, and a missing file or marker
                // leaves them unchanged.
                string uBootFilePath = Path.Combine(ApplicationSettings.ImagesDirectory,"u-boot.bin");
                if (System.IO.File.Exists(uBootFilePath))
                {
                    string uBootContent = System.IO.File.ReadAllText(uBootFilePath);
                    int index = uBootContent.IndexOf("mtdparts=alt12xx_sflash:");
                    if (index != -1)
                    {
                        uBootContent = uBootContent.Substring(index);
                        // If fewer than 256 characters follow the marker, Substring throws and the
                        // catch below leaves the controls as they are.
                        uBootContent = uBootContent.Substring(0, 256);

                        index = uBootContent.IndexOf("modem_fw");
                        if (index == -1)
                        {
                            this.FWOnly_checkBox.Enabled = false;
                            this.FWOnly_textBox.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            // Returns the widest name in pixels as TextRenderer measures it with the combo box's
            // font; names measuring 80 and 120 give 120, and an empty array gives 0. The combo box
            // is used only for its font.
            int maxWidth = 0;
            int Width = 0;
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                Width = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (Width > maxWidth)
                {
                    maxWidth = Width;
                }
            }

            return maxWidth;
        }
        #endregion
    }
}
