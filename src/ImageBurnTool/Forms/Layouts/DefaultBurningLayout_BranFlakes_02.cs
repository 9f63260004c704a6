/*
 * Provides a burning layout where the user picks device images and chooses USB or UART as the
 * connection, plus a recovery port and recovery baud rate. Construction fills the USB and UART
 * fields, selects UART, enables the matching controls and applies default baud rates and flow
 * control. It then starts a background scan that opens each serial port, looks for a boot or shell
 * prompt, and selects the first matching port in both the UART and recovery port lists. Public
 * setters such as SetPortsNames, SetRecoveryBaudrates and SetDefaultValues check InvokeRequired,
 * so they can be called from worker threads. The AVAS version list comes from ApplicationSettings,
 * and the AVAS group box is enabled only when that list is not empty.
 */
using System.Linq;
using ImageBurnTool.Classes;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System;
using System.Threading.Tasks;
using System.IO.Ports;
using System.Threading;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class DefaultBurningLayout_BranFlakes_02 : BaseLayout
    {
        private bool burningProcessInProgress;
        private LayoutManager layoutManager;

        /// <summary>
        /// Controls created by InitializeComponent; the public check boxes and text boxes let other
        /// code read or set which images are selected and their paths.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private OpenFileDialog Advanced_openFileDialog;
        private ToolTip Advanced_toolTip;
        private Button PMP_button;
        public CheckBox SystemHeader_checkBox;
        private GroupBox Recovery_groupBox;
        private ComboBox RecoveryBaudRate_comboBox;
        private Label RecoveryBaudRate_label;
        private Label RecoveryPort_label;
        private ComboBox Ports_comboBox;
        public CheckBox ConfigurationFS_checkBox;
        private TextBox ConfigurationFS_textBox;
        private GroupBox Settings_groupBox;
        private GroupBox GroupBank1_groupBox;
        private Panel PhaseTwo_panel;
        public CheckBox RFManager_checkBox;
        private TextBox RFManager_textBox;
        public CheckBox NbIotPhy_checkBox;
        private TextBox NbIotPhy_textBox;
        public CheckBox CatmPhy_checkBox;
        private TextBox CatmPhy_textBox;
        public CheckBox SRM_checkBox;
        private TextBox SRM_textBox;
        public CheckBox MCU_checkBox;
        private TextBox MCU_textBox;
        public CheckBox FWOnly_checkBox;
        private TextBox FWOnly_textBox;
        public TextBox ApplicationFW_textbox;
        public CheckBox ApplicationFW_checkBox;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private TextBox FactoryFS_textBox;
        public CheckBox FactoryFS_checkBox;
        private TextBox PersistFS_textBox;
        public CheckBox PersistFS_checkBox;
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
        public CheckBox SrmConfiguration_checkBox;
        private TextBox SrmConfiguration_TextBox;
        public CheckBox FlexiblePartitionMap_checkBox;
        public CheckBox Uboot_checkBox;
        private GroupBox BurningOptions_groupBox;
        private GroupBox UART_groupBox;
        private PictureBox RefreshPorts_pictureBox;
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
        private GroupBox USB_groupBox;
        public CheckBox SetAndBurn_checkBox;
        private Label SerialNumber_label;
        private ComboBox Serial_comboBox;
        private RadioButton USB_radioButton;
        private FolderBrowserDialog Version_folderBrowserDialog;
        private ToolTip Layout_toolTip;
        public CheckBox GNSS_checkBox;
        private TextBox GNSS_textBox;
        public CheckBox SfpPuk_checkBox;
        private TextBox SfpPuk_textBox;
        private Button ISE2_button;
        public CheckBox ISE2_checkBox;
        private TextBox ISE2_textBox;
        private Button shubFW_button;
        public CheckBox shubFW_checkBox;
        private TextBox shubFW_textBox;
        private Button PukMcu_button;
        public CheckBox PukMcu_checkBox;
        private TextBox PukMcu_textBox;
        private Button PukSbl_button;
        public CheckBox PukSbl_checkBox;
        private TextBox PukSbl_textBox;
        private Button PukSoc_button;
        public CheckBox PukSoc_checkBox;
        private TextBox PukSoc_textBox;
        private Button PukShub_button;
        private TextBox PukShub_textBox;
        public CheckBox PukShub_checkBox;
        private Button SfpPuk_button;

        /// <summary>
        /// Both flags are reset to false by SetUsbFields during construction.
        /// </summary>
        public bool SetAndBurn { get; set; }
        public bool SerialNumberWasSet { get; set; }

        private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1350";
        private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1350";
        private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1350.dh0.bin";
        private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";

        #region C'tor
        /// <summary>
        /// layoutManager is stored before InitializeComponent, and AdditionalInitialization runs
        /// after it, because every step there touches controls that must already exist.
        /// </summary>
        public DefaultBurningLayout_BranFlakes_02(LayoutManager layoutManager)
        {

            this.layoutManager = layoutManager;
            InitializeComponent();
            AdditionalInitialization();

        }

        /// <summary>
        /// Order matters: the combo boxes are filled first, then UART is selected so
        /// ToggleBurningOptions enables the UART controls and lists COM ports, and only then are
        /// defaults chosen. FindStringExact returns -1 on a combo that is still empty, and that
        /// leaves nothing selected.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningOptionsFields();
            UART_radioButton.Checked = true;
            ToggleBurningOptions();
            SetDefaultValuesForBurning();
        }

        #endregion
        #region Avas
        public void EnableAvasGroupBox()
        {
            Avas_groupBox.Enabled = true;
        }

        public void DisableAvasGroupBox()
        {
            Avas_groupBox.Enabled = false;
        }

        /// <summary>
        /// Enables the AVAS group box when anyAvas is true and disables it otherwise.
        /// </summary>
        public void SetAvasGroupBox(bool anyAvas)
        {
            if (anyAvas == true)
            {
                EnableAvasGroupBox();
            }
            else
            {
                DisableAvasGroupBox();
            }

        }

        /// <summary>
        /// Rebuilds the list from ApplicationSettings.AvasVersions and selects the first entry; an
        /// empty list leaves the combo empty and disables the group box.
        /// </summary>
        public void PopulateAvasVersionsList()
        {
            bool avasExist = false;
            AvasVersions_comboBox.Items.Clear();
            if (ApplicationSettings.AvasVersions.Count != 0)
            {

                AvasVersions_comboBox.Items.AddRange(ApplicationSettings.AvasVersions.ToArray());
                AvasVersions_comboBox.SelectedIndex = 0;
                avasExist = true;
            }
            SetAvasGroupBox(avasExist);
        }

        /// <summary>
        /// Appends to the caller's list without clearing it. Names come from subfolders of the
        /// install directory's "BranFlakes" folder whose names contain "BF_AVAS", with the newest
        /// first. An empty or missing install directory, or a missing "BranFlakes" folder, adds
        /// nothing.
        /// </summary>
        public void GetAvasVersionNames(ref List<string> avasVersionNames)
        {
            if (!string.IsNullOrEmpty(ApplicationSettings.PelroliaInstallDirectory))
            {
                List<DirectoryInfo> avasDirectoriesInfos = new List<DirectoryInfo>();
                if (Directory.Exists(ApplicationSettings.PelroliaInstallDirectory))
                {
                    string avasDirectoryPath = Path.Combine(ApplicationSettings.PelroliaInstallDirectory, "BranFlakes");
                    if (Directory.Exists(avasDirectoryPath))
                    {
                        DirectoryInfo directoryInfo = new DirectoryInfo(avasDirectoryPath);

                        // IndexOf(string) is a case-sensitive, culture-sensitive match, so a
                        // folder named "bf_avas_x" is skipped.
                        var avasDirectories = (from files in directoryInfo.GetDirectories()
                                               where files.Name.IndexOf("BF_AVAS") != -1
                                               select files).ToArray();

                        foreach (var item in avasDirectories)
                        {
                            avasDirectoriesInfos.Add(item);
                        }
                    }


                    // Sorting by CreationTime descending puts a folder created later ahead of one
                    // created earlier, whatever their names.
                    var query =
                        from directories in avasDirectoriesInfos
                        orderby directories.CreationTime descending
                        select directories;

                    var latestDirecories = query.ToList();
                    foreach (var item in latestDirecories)
                    {
                        avasVersionNames.Add(item.Name);
                    }
                }
            }
        }


        #endregion
        #region burning options

        /// <summary>
        /// Enables either the USB or the UART controls based on USB_radioButton. The UART branch
        /// also refreshes the COM port list, so the port list is rebuilt each time UART is chosen.
        /// </summary>
        private void ToggleBurningOptions()
        {
            if (USB_radioButton.Checked == true)
            {
                //Setting USB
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
                //Setting UART
                USB_groupBox.Enabled = false;
                // In UART mode the serial number combo and Set-and-Burn box are disabled along
                // with their group.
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

        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }

        /// <summary>
        /// Batch mode skips all defaults. Otherwise port detection runs on the thread pool while
        /// the baud rate and flow control defaults are set at once on the calling thread.
        /// </summary>
        private void SetDefaultValuesForBurning()
        {
            if (Program.BatchMode)
            {
                return;
            }
            Task.Run(() => { SetDefaultComForBurning(); });
            // The enum member is cast to its numeric value and turned into text, so it can only
            // match a combo item whose text is exactly that number.
            string defualtBaudrate = ((int)CommunicationManager.BaudRate.BaudRate921600).ToString();
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defualtBaudrate);
            // Flow control is matched by the enum member's name text, RTS_CTS.
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.RTS_CTS.ToString());
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defualtBaudrate);
        }

        /// <summary>
        /// Runs only when the AllowPortAutoDetection setting equals "true", ignoring case. It also
        /// stops if a COM port is already shown, so it never overrides a port the user or another
        /// caller has set.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            if (!string.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            if (!UartCom_comboBox.Text.Equals(string.Empty))
            {
                return;
            }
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
                    // Fills portsNames; an empty list ends the scan with nothing selected.
                    CommunicationManager.GetCommunicationPortsNames(ref portsNames);
                    if (portsNames.Count <= 0)
                    {
                        return;
                    }
                    // After portFound is set, the remaining ports are skipped, so the first port
                    // that answers as designated wins.
                    foreach (var portName in portsNames)
                    {
                        if (!portFound)
                        {
                            // Each probe opens the port at 115200 baud with a 50 ms read timeout,
                            // whatever rate is chosen for burning.
                            SerialPort serialPort = new SerialPort(portName);
                            serialPort.ReadTimeout = 50;
                            serialPort.BaudRate = (int)CommunicationManager.BaudRate.BaudRate115200;
                            // The token only keeps the open task from starting if 200 ms pass
                            // before it is scheduled; it does not stop an Open already in
                            // progress. A cancelled start throws when awaited, and the outer catch
                            // then ends the whole scan.
                            var source = new System.Threading.CancellationTokenSource();
                            var token = source.Token;
                            source.CancelAfter(200);

                            await Task.Run(() =>
                            {
                                OpenComOnDifferentThread(serialPort);
                            }, token);
                            // A short pause before IsOpen is checked; a port that failed to open
                            // is simply skipped.
                            Thread.Sleep(20);
                            if (serialPort.IsOpen)
                            {
                                var portIsDesignated = this.IsDesignatedPort(serialPort);
                                if (portIsDesignated)
                                {
                                    // The scan runs on a worker thread, so the selection is
                                    // marshalled to the UI thread when needed.
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(() =>
                                        {
                                            UartCom_comboBox.SelectedIndex =
                                                UartCom_comboBox.FindStringExact(portName);
                                            // The same port is selected in the recovery port list
                                            // so both lists agree.
                                            Ports_comboBox.SelectedIndex =
                                                   Ports_comboBox.FindStringExact(portName);
                                        }));
                                    }
                                    else
                                    {
                                        UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
                                        Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
                                    }

                                    portFound = true;
                                }

                                // Every port that opened is closed, designated or not, before the
                                // next one is tried.
                                CloseSerialPort(serialPort);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    //do nothing
                }
            });
        }

        /// <summary>
        /// Takes an object and casts it to SerialPort; a failed Open is swallowed, so the caller
        /// only sees IsOpen stay false.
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
            }
        }

        /// <summary>
        /// Closes the port on a new thread and returns at once; the caller does not wait for the
        /// close, and errors are ignored.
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
        /// Sends a line break, waits 20 ms, then reads whatever is buffered. "Boot&gt;" in the
        /// reply counts as a match at once. A reply with a shell prompt or "Unknown command"
        /// triggers a "chipinfo" query, and the port matches only if that reply contains "ALT".
        /// Timeouts and other exceptions return false.
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                //Write new line
                serialPort.WriteTimeout = 20;
                // WriteLine adds the port's NewLine after the text, so the device gets "\r\n" plus
                // that terminator.
                serialPort.WriteLine("\r\n");

                //Get what has been received
                Thread.Sleep(20);
                string response = serialPort.ReadExisting();
                if (response.IndexOf("Boot>") != -1)
                {
                    return true;
                }

                // Any one of these markers is enough; a bare ">" or "#" anywhere in the reply
                // triggers the second query. For example, a reply of "Unknown command" leads to
                // "chipinfo" being sent.
                if (response.IndexOf(":/>") != -1 || response.IndexOf(">") != -1 || response.IndexOf("#") != -1 ||
                    response.IndexOf("Unknown command") != -1)
                {
                    string dspInfo = string.Empty;
                    serialPort.WriteLine("chipinfo" + "\r");
                    Thread.Sleep(20);
                    dspInfo = serialPort.ReadExisting();

                    // With only 20 ms to answer, a slow device may leave dspInfo without "ALT",
                    // and the port is then not selected.
                    if (dspInfo.IndexOf("ALT") != -1)
                    {
                        return true;
                    }
                }

            }
            catch (Exception)
            {
                //do nothing
            }
            return false;
        }

        /// <summary>
        /// Adds a single "Default" serial number entry, selects it, and clears both serial-number
        /// flags.
        /// </summary>
        private void SetUsbFields()
        {
            List<string> defaultSerialNumbers = new List<string>();
            defaultSerialNumbers.Add("Default");
            Serial_comboBox.Items.AddRange(defaultSerialNumbers.Cast<object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;
            SerialNumberWasSet = false;
            SetAndBurn = false;
        }

        private void SetUartFields()
        {
            SetBurningUartFields();
        }
        #endregion
        #region Images

        private void SetOpenFileDialogSettings()
        {
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Shows the file dialog with an all-files filter. On OK the chosen path is written into
        /// the given text box; Cancel leaves the box unchanged.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();

            DialogResult result = Advanced_openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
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
        #endregion
        #region ToolTips

        /// <summary>
        /// Adds the offsets of each parent up to, but not including, the containing Form, which
        /// gives a position relative to the form. For example, a control at (10,5) in a group box
        /// at (20,30) placed directly on the form gives (30,35). The control must have a Form among
        /// its ancestors.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point loc = ctrl.Location;
            for (Control c = ctrl.Parent; !(c is Form); c = c.Parent)
            {
                loc.Offset(c.Location.X, c.Location.Y);
            }
            return loc;
        }

        /// <summary>
        /// sender must be a TextBox. Its full text (a file path) is shown for 2000 ms, 120 pixels
        /// above the box, unless the box still holds the placeholder "Using Default Image".
        /// </summary>
        private void SetTextBoxTooltip(

            object sender)
        {
            TextBox tb = (TextBox)sender;
            string DefaultText = "Using Default Image";
            if (!(string.Equals(tb.Text, DefaultText)))
            {
                Point loc = GetPositionInForm(tb);
                Advanced_toolTip.Show(tb.Text, this, loc.X, loc.Y - 120, 2000);
            }
        }

        /// <summary>
        /// sender must be a CheckBox; the given text is shown for 2000 ms, 120 pixels above it.
        /// </summary>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {

            var cb = (CheckBox)sender;
            Point loc = GetPositionInForm(cb);
            Advanced_toolTip.Show(tooltip, this, loc.X, loc.Y - 120, 2000);
        }
        #endregion
        #region Ports and Recovery

        /// <summary>
        /// toggles the Recovery option: hides the recovery group box when on, shows it otherwise
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {

            // Invoke blocks until the UI thread has applied the visibility change, so the caller
            // sees it done on return.
            if (this.InvokeRequired)
            {
                if (on)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        Recovery_groupBox.Visible = false;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        Recovery_groupBox.Visible = true;
                    }));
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
        /// Replaces the recovery port list; any previous selection is lost. Off the UI thread, the
        /// clear and the add are two separate synchronous Invokes that run in that order.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    Ports_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    Ports_comboBox.Items.AddRange(portsNames);
                }));
            }
            else
            {
                Ports_comboBox.Items.Clear();
                Ports_comboBox.Items.AddRange(portsNames);
            }
        }

        public void SetRecoveryBaudrates()
        {
            // Keeps the enum values from 115200 to 460800 inclusive, so 921600 would be dropped.
            // The values are boxed as ints, so item text is the plain number, in the ascending
            // order Enum.GetValues returns. Cast<int> requires the enum's underlying type to be
            // int.
            object[] baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate))
                .Cast<int>()
                .Where(b => b <= 460800 && b >= 115200)
                .Cast<object>()
                .ToArray();
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    RecoveryBaudRate_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
                }));
            }
            else
            {
                RecoveryBaudRate_comboBox.Items.Clear();
                RecoveryBaudRate_comboBox.Items.AddRange(baudrates);

            }
        }

        /// <summary>
        /// Selects the "115200" entry; this relies on SetRecoveryBaudrates having filled the combo
        /// first, or the selection is cleared.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            string baudRate = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString();
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    RecoveryBaudRate_comboBox.SelectedIndex =
                        RecoveryBaudRate_comboBox.FindStringExact(baudRate);
                }));
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudRate);
            }
        }

        #endregion

        #region Default values
        /// <summary>
        /// Refreshes the AVAS list and resets the fields, then assigns each image text box its own
        /// current BackColor, and finally runs ApplyAdditionalLayoutValues. Off the UI thread, each
        /// step is its own synchronous Invoke.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    PopulateAvasVersionsList();
                    ResetFields();
                }));

                this.Invoke(new MethodInvoker(() => { ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { FWOnly_textBox.BackColor = FWOnly_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { SrmConfiguration_TextBox.BackColor = SrmConfiguration_TextBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { SfpPuk_textBox.BackColor = SfpPuk_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { SRM_textBox.BackColor = SRM_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { MCU_textBox.BackColor = MCU_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { CatmPhy_textBox.BackColor = CatmPhy_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { FactoryFS_textBox.BackColor = FactoryFS_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { PersistFS_textBox.BackColor = PersistFS_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { ISE2_textBox.BackColor = ISE2_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { shubFW_textBox.BackColor = shubFW_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { PukSbl_textBox.BackColor = PukSbl_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { PukSoc_textBox.BackColor = PukSoc_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { PukMcu_textBox.BackColor = PukMcu_textBox.BackColor; }));
                this.Invoke(new MethodInvoker(() => { PukShub_textBox.BackColor = PukShub_textBox.BackColor; }));

                ApplyAdditionalLayoutValues();
            }
            else
            {
                PopulateAvasVersionsList();
                ResetFields();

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
                shubFW_textBox.BackColor = shubFW_textBox.BackColor;
                PukSbl_textBox.BackColor = PukSbl_textBox.BackColor;
                PukSoc_textBox.BackColor = PukSoc_textBox.BackColor;
                PukMcu_textBox.BackColor = PukMcu_textBox.BackColor;
                PukShub_textBox.BackColor = PukShub_textBox.BackColor;

                ApplyAdditionalLayoutValues();
            }
        }

        /// <summary>
        /// Has no body in this layout; both branches of SetDefaultValues call it as their last
        /// step.
        /// </summary>
        private void ApplyAdditionalLayoutValues()
        {

        }

        /// <summary>
        /// Reads u-boot.bin from the images directory as text and looks for
        /// "mtdparts=alt12xx_sflash:". If "modem_fw" is not within the 256 characters starting
        /// there, the FW-only controls are disabled. A missing file or marker changes nothing.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                var uBootFilePath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(uBootFilePath) == true)
                {
                    string uBootContent = File.ReadAllText(uBootFilePath);
                    int uBootIndex = uBootContent.IndexOf("mtdparts=alt12xx_sflash:");
                    if (uBootIndex != -1)
                    {
                        uBootContent = uBootContent.Substring(uBootIndex);
                        // Fewer than 256 characters after the marker makes Substring throw; the
                        // catch then leaves the FW-only controls unchanged.
                        uBootContent = uBootContent.Substring(0, 256);

                        uBootIndex = uBootContent.IndexOf("modem_fw");
                        if (uBootIndex == -1)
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
        /// Returns the widest pixel width of the names as drawn in the combo's font, for example
        /// 140 for widths 90 and 140. An empty array returns 0.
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


        #endregion

    }
}
