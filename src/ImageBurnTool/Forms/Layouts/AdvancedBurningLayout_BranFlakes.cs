/*
 * Drives the advanced burning page of one device layout: designer-created controls choose
 * per-partition image files, a USB or UART transport, and the COM port, baud rate and flow control
 * used for burning and recovery. The constructor stores the layout manager, builds the controls
 * and then runs AdditionalInitialization, which fills the transport fields, selects UART and
 * applies defaults. Outside batch mode, a background task probes each COM port at 115200 baud and
 * selects the first one whose reply matches the target's boot or shell prompt. Public setters may
 * run on worker threads and pass control updates through Invoke. The Avas group box is enabled
 * only when the application settings list at least one Avas version.
 */
namespace ImageBurnTool.Forms.Layouts
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Design.Serialization;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Management;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using ImageBurnTool.Classes;

    #endregion using

    /// <summary>
    /// Class responsible for displaying the layout's form.
    /// </summary>
    public partial class AdvancedBurningLayout_BranFlakes : BaseLayout
    {
        #region Fields

        /// <summary>
        /// Specifies if a burning process is in progress.
        /// </summary>
        private bool burningProcessInProgress;

        /// <summary>
        /// The layout's manager.
        /// </summary>
        private LayoutManager layoutManager;

        /// <summary>
        /// Designer-created container and controls. The public check boxes and text boxes can be
        /// read and set from outside this class; the private ones change only through this class's
        /// methods and handlers.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private PictureBox RefreshPorts_pictureBox;
        public CheckBox IoPar_checkBox;
        private TextBox IoPar_textBox;
        private Button IoPar_button;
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
        private Button WiFI_button;
        public CheckBox WiFI_checkBox;
        private TextBox WiFI_textBox;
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
        private Button ConfigurationRecords_button;
        public TextBox ConfigurationRecords_TextBox;
        public CheckBox ConfigurationRecords_checkBox;
        public TextBox SelectedVersion_textBox;
        private Button BrowseVersion_button;
        private Label OR_label;
        private ComboBox AvasVersions_comboBox;
        private Label AvasVersions_label;
        private GroupBox Avas_groupBox;
        private Panel panel1;
        public CheckBox WiFiAvas_checkBox;
        private TextBox WiFiAvas_textBox;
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
        private Button WiFiAvas_button;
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
        private Button RadiosSystemHeader_button;
        public CheckBox RadiosSystemHeader_checkBox;
        private TextBox RadiosSystemHeader_textBox;
        private Button ShubPuk4_button;
        public CheckBox ShubPuk4_checkBox;
        private TextBox ShubPuk4_textBox;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the SetAndBurn flag.
        /// </summary>
        public bool SetAndBurn { get; set; }

        /// <summary>
        /// Gets or sets whether the serial number was set.
        /// </summary>
        public bool SerialNumberWasSet { get; set; } = false;

        /// <summary>
        /// Gets or sets the default system header image name.
        /// </summary>
        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1350";

        /// <summary>
        /// Gets or sets the default system header backup image name.
        /// </summary>
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1350";

        /// <summary>
        /// Gets or sets the default system header D0 image name.
        /// </summary>
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1350.dh0.bin";

        /// <summary>
        /// Gets or sets the default configuration records image name.
        /// </summary>
        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";

        #endregion Properties

        #region Contructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedBurningLayout_BranFlakes"/> class.
        /// </summary>
        /// <param name="layoutManager">The layout's manager.</param>
        public AdvancedBurningLayout_BranFlakes(LayoutManager layoutManager)
        {
            // The manager is stored before InitializeComponent, so it is already set if any code
            // run during component creation reads it.
            this.layoutManager = layoutManager;
            // This must run before AdditionalInitialization, because that method reads and changes
            // controls that only exist once InitializeComponent has created them.
            this.InitializeComponent();

            // Applies this layout's transport fields and default selections to the controls just
            // created.
            this.AdditionalInitialization();
        }

        #endregion Contructors

        #region Methods

        /// <summary>
        /// Does additional initialization per layout.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            // Filling the USB and UART fields first lets the default selections below find their
            // items. Checking UART before toggling means the UART branch runs, which disables the
            // USB controls and fills the COM port list. Defaults are applied last so they can
            // select from the filled lists.
            this.SetBurningOptionsFields();
            this.UART_radioButton.Checked = true;
            this.ToggleBurningOptions();
            this.SetDefaultValuesForBurning();
        }

        /// <summary>
        /// Enables the Avas groupbox.
        /// </summary>
        public void EnableAvasGroupBox()
        {
            // Disabling the group box also disables every control inside it, so one flag gates all
            // Avas selections.
            this.Avas_groupBox.Enabled = true;
        }

        /// <summary>
        /// Disables the Avas groupbox.
        /// </summary>
        public void DisableAvasGroupBox()
        {
            this.Avas_groupBox.Enabled = false;
        }

        /// <summary>
        /// Sets the Avas groupbox.
        /// </summary>
        /// <param name="anyAvas">Specifies whether any avas versions were found.</param>
        public void SetAvasGroupBox(bool anyAvas)
        {
            // Callers pass whether any Avas version exists, so the group box is usable exactly
            // when there is something to choose.
            if (anyAvas)
            {
                EnableAvasGroupBox();
            }
            else
            {
                DisableAvasGroupBox();
            }
        }

        /// <summary>
        /// Populates the Avas versions list from the application settings.
        /// </summary>
        public void PopulateAvasVersionsList()
        {
            // Stays false on an empty settings list, so the group box is disabled and the combo
            // box is left empty with no selection.
            bool anyAvasFolder = false;

            // Clearing first means repeated calls replace the list rather than appending
            // duplicates.
            this.AvasVersions_comboBox.Items.Clear();
            if (ApplicationSettings.AvasVersions.Count != 0)
            {
                var avasVersions = ApplicationSettings.AvasVersions.ToArray();
                this.AvasVersions_comboBox.Items.AddRange(avasVersions);
                // The first entry in settings order becomes the default choice whenever the list
                // is not empty.
                this.AvasVersions_comboBox.SelectedIndex = 0;
                anyAvasFolder = true;
            }

            SetAvasGroupBox(anyAvasFolder);
        }

        /// <summary>
        /// Gets the names of the Avas versions.
        /// </summary>
        /// <param name="avasVersionNames">The list to be filled with the Avas versions names.</param>
        public void GetAvasVersionNames(ref List<string> avasVersionNames)
        {
            // Appends to the caller's list without clearing it, and adds nothing when the install
            // directory setting is null or empty, the directory is missing, or it has no
            // BranFlakes subfolder.
            if (!string.IsNullOrEmpty(ApplicationSettings.PelroliaInstallDirectory))
            {
                List<DirectoryInfo> directoriesOfVersions = new List<DirectoryInfo>();
                if (Directory.Exists(ApplicationSettings.PelroliaInstallDirectory))
                {
                    var branFlakesAvasVersionsDirectory = Path.Combine(ApplicationSettings.PelroliaInstallDirectory, "BranFlakes");
                    if (Directory.Exists(branFlakesAvasVersionsDirectory))
                    {
                        DirectoryInfo d = new DirectoryInfo(branFlakesAvasVersionsDirectory);
                        // Keeps only subdirectories whose name contains "BF_AVAS". The plain
                        // IndexOf(string) overload is culture-sensitive and case-sensitive, so a
                        // folder named "bf_avas_1" is skipped.
                        var avasDirectories = d.GetDirectories().Where(dir => dir.Name.IndexOf("BF_AVAS") > -1).ToArray();
                        foreach (var avasDirectory in avasDirectories)
                        {
                            directoriesOfVersions.Add(avasDirectory);
                        }
                    }

                    // Newest folder first by creation time. For example, folders created on days
                    // 3, 1 and 2 are added in the order 3, 2, 1.
                    var sortedVersionsDirectories = from d in directoriesOfVersions orderby d.CreationTime descending select d;
                    foreach (var versionDirectory in sortedVersionsDirectories)
                    {
                        avasVersionNames.Add(versionDirectory.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the burning options fields according to the selection.
        /// </summary>
        private void ToggleBurningOptions()
        {
            // Both branches set every UART label and combo box explicitly, so the result does not
            // depend on the previous state. Only the UART branch disables the serial-number and
            // set-and-burn controls and refreshes the COM port list.
            if (this.USB_radioButton.Checked)
            {
                this.USB_groupBox.Enabled = true;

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
                this.Serial_comboBox.Enabled = false;
                this.SerialNumber_label.Enabled = false;
                this.SetAndBurn_checkBox.Enabled = false;

                this.UART_groupBox.Enabled = true;

                this.UartCom_label.Enabled = true;
                this.UartCom_comboBox.Enabled = true;

                this.UartBaudRate_label.Enabled = true;
                this.UartBaudRate_comboBox.Enabled = true;

                this.UartFlowControl_label.Enabled = true;
                this.UartFlowControl_comboBox.Enabled = true;

                // The port list is refreshed each time UART is chosen, so ports attached since the
                // last toggle show up.
                this.PopulateComPortsCombobox();
            }
        }

        /// <summary>
        /// Sets the fields whose data needed for burning.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            // USB fields are filled before UART fields; both only populate controls and do not
            // depend on which transport is selected.
            this.SetUsbFields();
            this.SetUartFields();
        }

        /// <summary>
        /// Sets the default values for the burning options fields.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            // Batch executes need to get the user selections, so no default selections should occur.
            if (Program.BatchMode)
            {
                return;
            }

            // Port probing can take a while per port, so it runs off the UI thread while the baud
            // rate and flow control defaults below apply at once.
            Task.Run(() => { this.SetDefaultComForBurning(); });
            // Casting the enum member to int and formatting with "D" gives plain digits such as
            // "921600", which is the form FindStringExact compares against the combo box item
            // text.
            string b921600 = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            // FindStringExact returns -1 when no item matches, and setting SelectedIndex to -1
            // leaves the combo box with no selection.
            this.UartBaudRate_comboBox.SelectedIndex = this.UartBaudRate_comboBox.FindStringExact(b921600);

            // The enum member's name, e.g. "RTS_CTS", is matched against the flow control item
            // text.
            this.UartFlowControl_comboBox.SelectedIndex = this.UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.RTS_CTS.ToString());

            this.RecoveryBaudRate_comboBox.SelectedIndex = this.RecoveryBaudRate_comboBox.FindStringExact(b921600);
        }

        /// <summary>
        /// Sets the default com port for burning.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            // Any value other than "true", compared case-insensitively and including null, turns
            // automatic port detection off.
            if (!string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // A port the user or earlier code has already chosen is kept, so detection only fills
            // an empty selection.
            if (!this.UartCom_comboBox.Text.Equals(string.Empty))
            {
                return;
            }

            // The probe loop runs as its own awaited task, and the surrounding catch swallows any
            // exception, so a failure ends detection quietly and leaves the port selection empty.
            await Task.Run(async delegate
            {
                bool portFound = false;
                try
                {
                    // Checked again inside the task because detection can also be reached on paths
                    // other than SetDefaultValuesForBurning.
                    if (Program.BatchMode)
                    {
                        return;
                    }

                    List<string> communicationPortsNames = new List<string>();
                    // The list is filled by CommunicationManager. An empty list skips probing
                    // entirely.
                    CommunicationManager.GetCommunicationPortsNames(ref communicationPortsNames);
                    if (communicationPortsNames.Count > 0)
                    {
                        foreach (var portName in communicationPortsNames)
                        {
                            // The portFound flag makes every port after the first match go
                            // unprobed; the loop keeps iterating without opening anything.
                            if (!portFound)
                            {
                                // Each candidate gets its own SerialPort instance, configured
                                // before opening.
                                SerialPort serialPort = new SerialPort(portName);

                                // The 50 ms read timeout keeps a silent device from holding the
                                // probe for long, and 115200 is the rate at which the prompt is
                                // expected.
                                serialPort.ReadTimeout = 50;
                                serialPort.BaudRate = (int)CommunicationManager.BaudRate.BaudRate115200;

                                CancellationTokenSource source = new CancellationTokenSource();
                                CancellationToken token = source.Token;

                                // Opening happens in OpenComOnDifferentThread, which swallows any
                                // exception, so a busy or missing port simply stays closed and
                                // fails the IsOpen check below.
                                source.CancelAfter(200);
                                await Task.Run(() =>
                                {
                                    this.OpenComOnDifferentThread(serialPort);
                                }, token);

                                // A short pause after the open attempt before checking the port
                                // state.
                                Thread.Sleep(20);

                                // Only ports that actually opened are probed and later closed;
                                // ports that failed to open are not touched again.
                                if (serialPort.IsOpen)
                                {
                                    if (IsDesignatedPort(serialPort))
                                    {
                                        // The probe runs on a worker thread, so the combo box
                                        // updates go through Invoke when required. Both combo
                                        // boxes get the same port so the burning and recovery
                                        // selections agree.
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke((MethodInvoker)(() =>
                                            {
                                                this.UartCom_comboBox.SelectedIndex = this.UartCom_comboBox.FindStringExact(portName);

                                                // Update the first tab's com port as well.
                                                this.Ports_comboBox.SelectedIndex = this.Ports_comboBox.FindStringExact(portName);
                                            }));
                                        }
                                        else
                                        {
                                            this.UartCom_comboBox.SelectedIndex = this.UartCom_comboBox.FindStringExact(portName);

                                            // Update the first tab's com port as well.
                                            this.Ports_comboBox.SelectedIndex = this.Ports_comboBox.FindStringExact(portName);
                                        }

                                        // Set only after a confirmed prompt, which stops probing
                                        // the remaining ports.
                                        portFound = true;
                                    }

                                    // Every opened port is closed whether or not it matched, so
                                    // the burning code can reopen the selected one later.
                                    this.CloseSerialPort(serialPort);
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
        /// Opens the serial port on a different thread using multi-threading.
        /// </summary>
        /// <param name="serialPort">The serial port.</param>
        private void OpenComOnDifferentThread(object serialPort)
        {
            try
            {
                // The parameter is typed object and cast here; a non-SerialPort argument throws
                // and, like an open failure, is swallowed.
                SerialPort sp = (SerialPort)serialPort;
                sp.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the serial port with multi-threading to avoid its freezing.
        /// </summary>
        /// <param name="com">The serial port to close.</param>
        public void CloseSerialPort(SerialPort com)
        {
            // Close runs on a new thread with its exceptions swallowed, so a slow or failing close
            // does not hold up the caller. The caller does not wait for it to finish.
            Thread close_comThread = new Thread(() => { try { com.Close(); } catch { } });
            close_comThread.Start();
        }

        /// <summary>
        /// Checks if the given port is the designated one by sending commands and comparing the answer.
        /// </summary>
        /// <param name="serialPort">The serial port to check.</param>
        /// <returns>True if the port is the designated one, False otherwise.</returns>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                // Sends an empty line and waits 20 ms so the device can print its prompt;
                // ReadExisting then returns whatever has arrived without blocking.
                serialPort.WriteTimeout = 20;
                serialPort.WriteLine("\r\n");
                Thread.Sleep(20);

                string readData = serialPort.ReadExisting();
                // A "Boot>" prompt is accepted at once without further commands.
                if (readData.IndexOf("Boot>") != -1)
                {
                    return true;
                }
                else if (readData.IndexOf(":/>") != -1 || readData.IndexOf(">") != -1 || readData.IndexOf("#") != -1 || readData.IndexOf("Unknown command") != -1)
                {
                    // Any other prompt-like reply (":/>", ">", "#" or "Unknown command") is
                    // confirmed by sending "chipinfo" and accepting the port only if the answer
                    // contains "ALT".
                    string findMagic = string.Empty;
                    serialPort.WriteLine("chipinfo\r");
                    Thread.Sleep(20);
                    findMagic = serialPort.ReadExisting();
                    if (findMagic.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached when neither reply matched or when a write timeout or I/O error was
            // swallowed above, so errors count as "not the designated port".
            return false;
        }

        /// <summary>
        /// Sets the USB fields.
        /// </summary>
        private void SetUsbFields()
        {
            // Appends a single "Default" item and selects it; the items are added rather than
            // replaced, so this relies on being called once per form.
            List<string> serial_comboboxList = new List<string>();
            serial_comboboxList.Add("Default");

            this.Serial_comboBox.Items.AddRange(serial_comboboxList.Cast<object>().ToArray());
            this.Serial_comboBox.SelectedIndex = 0;
            // Both flags start false, so nothing is set or burned with a serial number until the
            // user changes them.
            this.SerialNumberWasSet = false;
            this.SetAndBurn = false;
        }

        /// <summary>
        /// Sets the UART fields.
        /// </summary>
        private void SetUartFields()
        {
            // UART field setup goes through SetBurningUartFields.
            this.SetBurningUartFields();
        }

        /// <summary>
        /// Sets the open file dialog settings.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            // Reset before every dialog so any file type can be chosen for any partition box.
            this.Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Gets the file from user.
        /// </summary>
        /// <param name="textBox">The text box.</param>
        private void GetFileFromUser(TextBox textBox)
        {
            // Only an OK result writes the chosen path; cancelling leaves the text box unchanged.
            this.SetOpenFileDialogSettings();
            var result = this.Advanced_openFileDialog.ShowDialog();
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
        /// Gets the control's position according to the form.
        /// </summary>
        /// <param name="ctrl">The control</param>
        /// <returns>The point with the control's position according to the form.</returns>
        public System.Drawing.Point GetPositionInForm(Control ctrl)
        {
            // Adds each ancestor's Location to the control's own until the containing Form is
            // reached. For example, a text box at (10, 5) in a group box at (100, 40) in a panel
            // at (0, 20) gives (110, 65) in form coordinates.
            System.Drawing.Point position = ctrl.Location;
            Control parent = ctrl.Parent;
            while (!(parent is System.Windows.Forms.Form))
            {
                position.Offset(parent.Location.X, parent.Location.Y);
                parent = parent.Parent;
            }

            return position;
        }

        /// <summary>
        /// Sets the text box tootlip.
        /// </summary>
        /// <param name="sender">The textbox's object sender.</param>
        private void SetTextBoxTooltip(object sender)
        {
            // The placeholder text "Using Default Image" shows no tooltip; any other text,
            // normally a file path, is shown 120 pixels above the box for 2000 ms.
            TextBox tb = (TextBox)sender;
            if (!tb.Text.Equals("Using Default Image"))
            {
                System.Drawing.Point pnt = this.GetPositionInForm(tb);
                Advanced_toolTip.Show(tb.Text, this, pnt.X, pnt.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Sets a check box's tootlip.
        /// </summary>
        /// <param name="sender">The checkbox's object sender.</param>
        /// <param name="tooltip">The checkbox's tooltip's content.</param>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            // Uses the same position rule as the text box tooltip: 120 pixels above the control,
            // for 2000 ms.
            CheckBox cb = (CheckBox)sender;
            System.Drawing.Point pnt = this.GetPositionInForm(cb);
            Advanced_toolTip.Show(tooltip, this, pnt.X, pnt.Y - 120, 2000);
        }

        /// <summary>
        /// Toggles the recovery group box from the visible state to be invisible and vice-versa.
        /// </summary>
        /// <param name="on">The state of the group box.</param>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            // Passing true hides the recovery group box and false shows it. The InvokeRequired
            // branch only decides whether the same assignment is made through Invoke.
            if (this.InvokeRequired)
            {
                if (on)
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        this.Recovery_groupBox.Visible = false;
                    }));
                }
                else
                {
                    this.Invoke((MethodInvoker)(() =>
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
        /// Sets the COM ports names.
        /// </summary>
        /// <param name="portsNames">The ports' names.</param>
        public override void SetPortsNames(string[] portsNames)
        {
            // Invoke is synchronous, so the clear finishes before the add runs and the list ends
            // up holding exactly the given names.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    this.Ports_comboBox.Items.Clear();
                }));

                this.Invoke((MethodInvoker)(() =>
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
            // Keeps only the enum values from 115200 to 460800 inclusive, boxed as ints. With
            // members 115200, 230400, 460800 and 921600, for example, the first three are kept.
            // Their display text is the plain number, so FindStringExact can match strings built
            // with ToString("D").
            object[] baudrates = Enum
                  .GetValues(typeof(CommunicationManager.BaudRate)).
                  Cast<int>().Where(b => b <= (int)CommunicationManager.BaudRate.BaudRate460800 && b >= (int)CommunicationManager.BaudRate.BaudRate115200).
                  Cast<object>().
                  ToArray();

            // Clearing before adding replaces the list instead of accumulating duplicates on
            // repeated calls.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    this.RecoveryBaudRate_comboBox.Items.Clear();
                }));

                this.Invoke((MethodInvoker)(() =>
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
        /// Sets the recovery default baudrate.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            // Selection goes by item text, so it works only after the list contains "115200"; if
            // it does not, FindStringExact gives -1 and the selection is cleared.
            string b115200 = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    this.RecoveryBaudRate_comboBox.SelectedIndex =
                    this.RecoveryBaudRate_comboBox.FindStringExact(b115200);
                }));
            }
            else
            {
                this.RecoveryBaudRate_comboBox.SelectedIndex = this.RecoveryBaudRate_comboBox.FindStringExact(b115200);
            }
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        /// <param name="DTBFilesNames">The names of the DTB files.</param>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            // The Avas list is refreshed before ResetFields, and both run in one Invoke so they
            // happen together on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    this.PopulateAvasVersionsList();
                    this.ResetFields();
                }));
                this.Invoke((MethodInvoker)(() =>
                {
                    this.ApplicationFW_textbox.BackColor = this.ApplicationFW_textbox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.IoPar_textBox.BackColor = this.IoPar_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.RadiosSystemHeader_textBox.BackColor = this.RadiosSystemHeader_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.ShubPuk4_textBox.BackColor = this.ShubPuk4_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.SfpPuk_textBox.BackColor = this.SfpPuk_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.SRM_textBox.BackColor = this.SRM_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.MCU_textBox.BackColor = this.MCU_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.CatmPhy_textBox.BackColor = this.CatmPhy_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.ConfigurationFS_textBox.BackColor = this.ConfigurationFS_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.FactoryFS_textBox.BackColor = this.FactoryFS_textBox.BackColor;
                }));

                this.Invoke((MethodInvoker)(() =>
                {
                    this.PersistFS_textBox.BackColor = this.PersistFS_textBox.BackColor;
                }));

                // Called on the caller's thread after all the Invoke calls above have finished.
                this.ApplyAdditionalLayoutValues();
            }
            else
            {
                // Same order as the worker-thread branch, run directly on the UI thread.
                this.PopulateAvasVersionsList();
                this.ResetFields();

                this.ApplicationFW_textbox.BackColor = this.ApplicationFW_textbox.BackColor;

                this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;

                this.IoPar_textBox.BackColor = this.IoPar_textBox.BackColor;

                this.RadiosSystemHeader_textBox.BackColor = this.RadiosSystemHeader_textBox.BackColor;

                this.SfpPuk_textBox.BackColor = this.SfpPuk_textBox.BackColor;

                this.ShubPuk4_textBox.BackColor = this.ShubPuk4_textBox.BackColor;

                this.SRM_textBox.BackColor = this.SRM_textBox.BackColor;

                this.MCU_textBox.BackColor = this.MCU_textBox.BackColor;

                this.CatmPhy_textBox.BackColor = this.CatmPhy_textBox.BackColor;

                this.ConfigurationFS_textBox.BackColor = this.ConfigurationFS_textBox.BackColor;

                this.FactoryFS_textBox.BackColor = this.FactoryFS_textBox.BackColor;

                this.PersistFS_textBox.BackColor = this.PersistFS_textBox.BackColor;

                this.ApplyAdditionalLayoutValues();
            }
        }

        /// <summary>
        /// Applies the additional layout values.
        /// </summary>
        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Verifies the firmware partition is available in the u-boot file.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                string fileBuffer = string.Empty;
                // Looks for u-boot.bin in the configured images directory; if the file is missing
                // nothing changes.
                string uBootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");

                if (File.Exists(uBootPath))
                {
                    // The binary image is read as text only so the environment string can be
                    // located with IndexOf.
                    fileBuffer = File.ReadAllText(uBootPath);

                    // The search starts at the "mtdparts=alt12xx_sflash:" marker; without it the
                    // controls are left as they are.
                    int index = fileBuffer.IndexOf("mtdparts=alt12xx_sflash:");
                    if (index != -1)
                    {
                        fileBuffer = fileBuffer.Substring(index);

                        // Search only in the first 256 bytes of the environment.
                        fileBuffer = fileBuffer.Substring(0, 256);

                        // When "modem_fw" is absent from the 256-character window, the
                        // firmware-only check box and text box are disabled. A match leaves them
                        // as they are and does not re-enable them. Any exception is swallowed with
                        // the controls unchanged.
                        index = fileBuffer.IndexOf("modem_fw");
                        if (index == -1)
                        {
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
        /// Gets the maximum length of all DTB files names.
        /// </summary>
        /// <param name="DTBFilesNames">The names of the DTB files.</param>
        /// <param name="combobox">The combobox ui reference.</param>
        /// <returns>The maximum length of all the DTB files names.</returns>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            // Measures each name's rendered width in pixels with the combo box font and keeps the
            // largest. For example, widths 80, 132 and 95 give 132. An empty array returns 0.
            int maxLength = 0;
            int tempLength = 0;
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                tempLength = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (tempLength > maxLength)
                {
                    maxLength = tempLength;
                }
            }

            return maxLength;
        }
    }
    #endregion Methods
}
