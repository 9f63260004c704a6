/*
 * Drives an advanced burning panel. The user picks which images to burn: system header, U-Boot,
 * application firmware, modem firmware and configuration filesystem. For each image the user can
 * supply a replacement file by dialog or drag-and-drop, and can choose a UART or USB link and a
 * recovery port and baud rate. On construction the combo boxes are filled, UART is selected, and a
 * background probe looks for a serial port that answers with a prompt so it can be preselected.
 * The public overrides can be called from any thread; each one moves control access onto the UI
 * thread with Invoke when InvokeRequired. Custom files are injected by copying a stock script to a
 * temp file and rewriting its send lines. The text "Using Default Image" is the shared marker that
 * means no custom file was chosen.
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
using static ImageBurnTool.Classes.ApplicationSettings;
using static ImageBurnTool.Classes.CommunicationManager;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_Ricekrispies : BaseLayout
    {
        /* ------------------------------------------ Private Members ----------------------------------------- */

        private bool burningProcessInProgress;


        /* ------------------------------------------ Public Properties ----------------------------------------- */

        public bool SetAndBurn
        {
            // VerifyBurningUsbFieldsMethod sets this to true when a numeric serial passes and Set
            // And Burn is ticked. The checkbox handler mirrors the checkbox into it unless the
            // serial is "Default". SetUsbFields resets it to false.
            get;
            set;
        }

        /// <summary>
        /// In this class it is only ever reset to false, by SetUsbFields; nothing here sets it to
        /// true.
        /// </summary>
        public bool SerialNumberWasSet
        {
            get;
            set;
        }

        /* ------------------------------------------ Constructor  ----------------------------------------- */

        public AdvancedBurningLayout_Ricekrispies()
        {
            // Must run first, because AdditionalInitialization writes to the control fields that
            // InitializeComponent creates; until then they are null.
            InitializeComponent();
            AdditionalInitialization();
        }

        /* ------------------------------------------ Public Methods ----------------------------------------- */

        protected override void AdditionalInitialization()
        {
            // The combo boxes are filled before any defaults are chosen, because
            // SetDefaultValuesForBurning selects entries by text with FindStringExact and would
            // find nothing in empty lists.
            SetBurningOptionsFields();

            // Start the layout with these fields Checked by default.
            UART_radioButton.Checked = true;
            // Setting UART_radioButton.Checked to true above already raised CheckedChanged and ran
            // ToggleBurningOptions through the handler. This call runs it again, so the enabled
            // state and the COM list are certain to match the UART choice.
            ToggleBurningOptions();

            // Runs last, so the baud, type and flow-control lists exist and the COM auto-detection
            // sees the final port list.
            SetDefaultValuesForBurning();
        }

        private void ToggleBurningOptions()
        {
            // Chooses between the two mutually exclusive link modes. Any state other than USB
            // checked takes the UART branch. The designer creates USB_radioButton disabled, so the
            // UART branch is what the panel starts in.
            if (USB_radioButton.Checked)
            {
                USB_groupBox.Enabled = true;
                SerialNumber_label.Enabled = true;
                Serial_comboBox.Enabled = true;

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
                SerialNumber_label.Enabled = false;
                Serial_comboBox.Enabled = false;

                UART_groupBox.Enabled = true;
                UartCom_label.Enabled = true;
                UartCom_comboBox.Enabled = true;
                UartBaudRate_label.Enabled = true;
                UartBaudRate_comboBox.Enabled = true;
                UartFlowControl_label.Enabled = true;
                UartFlowControl_comboBox.Enabled = true;

                // The UART branch rebuilds the COM list each time it is chosen. Clearing the list
                // also drops any COM selection made earlier.
                PopulateComPortsCombobox();
            }
        }

        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
        }

        private void SetDefaultValuesForBurning()
        {
            // In batch mode no defaults are chosen, and the serial-port probing below is skipped
            // entirely.
            if (Program.BatchMode)
            {
                return;
            }

            // Port probing opens and writes to every COM port with short timeouts, so it runs on a
            // pool thread; the UI keeps going while it searches.
            Task.Run(() => { SetDefaultComForBurning(); });

            // Casting BaudRate921600 to int and formatting it with "D" gives "921600". That is the
            // text the baud combos show for their boxed int items, so FindStringExact can match
            // it. A miss returns -1, which clears the selection.
            string stringBaud = ((int)BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(stringBaud);
            // Index 0 exists because SetUartTypeNames has already filled this combo through
            // SetBurningOptionsFields.
            UartType_comboBox.SelectedIndex = 0;
            // The flow-control combo holds the enum names, so the name of None is the exact text
            // to look for.
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());
            // The recovery baud combo is still empty during construction. Its later list from
            // SetRecoveryBaudrates stops at 460800. So this lookup yields -1, and
            // SetDefaultRecoveryBaudrate later picks 115200.
            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(stringBaud);
        }

        /// <summary>
        /// Probes each COM port in turn and selects the first one that answers like a shell or boot
        /// prompt in both the UART and recovery port combos. Any exception ends the search silently
        /// and leaves the selections as they were. It is started with Task.Run at construction and
        /// called directly from SetRecoveryDefaultValues.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            // Once a port matches, this flag makes the loop skip every later port without opening
            // it.
            bool portFound = false;
            try
            {
                if (Program.BatchMode)
                {
                    return;
                }

                List<string> availablePorts = new List<string>();
                // GetCommunicationPortsNames fills the list through its ref parameter; an empty
                // list means nothing is probed.
                GetCommunicationPortsNames(ref availablePorts);

                // check if at least one port was found
                if (availablePorts.Count > 0)
                {
                    // set COM
                    foreach (string portName in availablePorts)
                    {
                        if (!portFound)
                        {
                            SerialPort serialPort = new SerialPort(portName);
                            serialPort.ReadTimeout = 50;
                            // Each port is probed at a fixed 115200 baud, whatever the UART baud
                            // combo shows. The 50 ms read timeout keeps a silent port from holding
                            // up the search.
                            serialPort.BaudRate = (int)BaudRate.BaudRate115200;

                            // don't let a port that won't open hang the search
                            var cancellationTokenSource = new System.Threading.CancellationTokenSource();
                            var token = cancellationTokenSource.Token;
                            cancellationTokenSource.CancelAfter(200);

                            // OpenComOnDifferentThread discards open failures, so this task
                            // completes normally either way; IsOpen below is the only test of
                            // success.
                            await Task.Run(() =>
                            {
                                this.OpenComOnDifferentThread(serialPort);
                            }, token);

                            // Ports that failed to open, such as busy or missing ones, are skipped
                            // and need no closing.
                            if (serialPort.IsOpen)
                            {
                                var isThisCorrectPortTask = Task.Run(() =>
                                {
                                    return this.IsDesignatedPort(serialPort);
                                });
                                // The prompt check writes, sleeps and reads, so it also runs on a
                                // pool thread and is awaited.
                                bool res = await isThisCorrectPortTask;

                                if (res)
                                {
                                    // After an await the method can resume off the UI thread, so
                                    // the combo selection is moved onto the UI thread with Invoke
                                    // when needed.
                                    if (InvokeRequired)
                                    {
                                        Invoke(new MethodInvoker(delegate ()
                                        {
                                            // Each combo is searched on its own. Ports_comboBox
                                            // holds the names set by SetPortsNames, so a port
                                            // missing from that list gets index -1 there while the
                                            // UART combo still selects it.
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
                                // Every port that opened is closed again, matched or not, so the
                                // burning code can open the chosen port later.
                                CloseSerialPort(serialPort);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // no port was found
            }
        }

        /// <summary>
        /// Takes an object and casts it with as. Any exception from Open, for example a port
        /// already in use, is discarded, and the caller reads IsOpen instead.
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

        public void CloseSerialPort(SerialPort com)
        {
            // Close runs on a separate thread, so a slow or hanging close does not hold up the
            // caller; its exceptions are discarded.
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
        /// Decides whether a device prompt sits behind the port. It sends a line break and inspects
        /// whatever text comes back shortly after. Any write timeout or I/O error counts as "not
        /// this port".
        /// </summary>
        private bool IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                // A 20 ms write timeout makes a stuck port fail fast into the catch instead of
                // blocking the probe.
                serialPort.WriteTimeout = 20;
                // WriteLine appends the port's NewLine after the given "\r\n", so the device sees
                // an empty command line.
                serialPort.WriteLine("\r\n");
                // The 20 ms pause gives the device time to echo a prompt. ReadExisting then
                // returns only what is already buffered and never waits.
                System.Threading.Thread.Sleep(20);
                string res = serialPort.ReadExisting();
                // Any reply containing ">" or "#" matches, which covers prompts such as "U-Boot> "
                // or ":/>". An "Unknown command" reply also counts. An empty reply returns false.
                if (res.IndexOf(":/>") != -1 || res.IndexOf("Boot>") != -1 ||
                    res.IndexOf(">") != -1 || res.IndexOf("#") != -1 || res.IndexOf("Unknown command") != -1)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // not the correct port
            }
            return false;
        }

        /// <summary>
        /// Fills the serial-number combo with the single entry "Default" and resets both Set And
        /// Burn flags. A user can still type a number, because the combo keeps the editable
        /// DropDown style.
        /// </summary>
        private void SetUsbFields()
        {
            List<string> serialNumberList = new List<string>();
            serialNumberList.Add("Default");
            Serial_comboBox.Items.AddRange(serialNumberList.Cast<Object>().ToArray());

            // Selecting index 0 raises SelectedIndexChanged. Because the item is "Default", the
            // handler unticks Set And Burn.
            Serial_comboBox.SelectedIndex = 0;

            // Reset burning values
            SerialNumberWasSet = false;
            SetAndBurn = false;
        }

        private void SetUartFields()
        {
            SetBurningUartFields();
        }

        private void SetOpenFileDialogSettings()
        {
            // No type filtering is applied, so any file can be chosen; the scripts take the path
            // as given.
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        private void GetFileFromUser(TextBox textBox)
        {
            // Set the right filter
            SetOpenFileDialogSettings();

            // Opens a modal dialog. Cancel or close leaves the target text box unchanged.
            DialogResult result = Advanced_openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string fileUrl = Advanced_openFileDialog.FileName;
                try
                {
                    // The chosen path replaces the "Using Default Image" marker. From then on
                    // VerifyImagesMethod and GetBankImage treat this entry as a custom file.
                    textBox.Text = fileUrl;
                }
                catch (Exception ex)
                {
                }
            }
        }

        public Point GetPositionInForm(Control ctrl)
        {
            // Converts a control's location into coordinates relative to its Form. The walk up the
            // parent chain expects a Form ancestor to exist.
            Point pos = ctrl.Location;  // Get control's position in its parent

            // Get the parent control (recursively if need be) and offset the position
            Control ctrlParent = ctrl.Parent;
            while (!(ctrlParent is Form))
            {
                // Each parent's Location is relative to its own parent, so the offsets add up. For
                // example, ApplicationFW_textbox at (136,28) inside GroupBank1 at (19,128) inside
                // Settings at (0,0) gives (155,156), plus this layout's own location in the form.
                pos.Offset(ctrlParent.Location.X, ctrlParent.Location.Y);
                ctrlParent = ctrlParent.Parent;
            }

            return pos;
        }

        private void SetTextBoxTooltip(object sender)
        {
            TextBox tb = (TextBox)sender;
            // The default marker gets no tooltip. Only a real path, which may be wider than the
            // box, is shown in full.
            if (!String.Equals(tb.Text, "Using Default Image"))
            {
                Point location = GetPositionInForm(tb);
                // The tooltip is drawn 120 px above the computed point and disappears after 2000
                // ms.
                Advanced_toolTip.Show(tb.Text, this, location.X, location.Y - 120, 2000);
            }
        }

        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            CheckBox tb = (CheckBox)sender;
            Point location = GetPositionInForm(tb);
            // Same placement and timing as the text-box tooltip, but with caller-supplied text
            // instead of the control's content.
            Advanced_toolTip.Show(tooltip, this, location.X, location.Y - 120, 2000);
        }

        public override void ToggleRecoveryGroupBox(bool on)
        {
            // The flag is inverted: on == true hides the Recovery group box, and false shows it.
            if (InvokeRequired)
            {
                if (on)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        Recovery_groupBox.Visible = false;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate ()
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
        /// Part of the base layout contract; this layout keeps no board-info list, so the call does
        /// nothing.
        /// </summary>
        public override void SetBoardInfoFilesNames(string[] boardInfo)
        {
            // this functionality won't be used in Ricekrispies
            return;
        }

        public override void SetPortsNames(string[] portsNames)
        {
            // Replacing the list also clears any selected recovery port. Clear and AddRange are
            // two separate UI-thread calls.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    Ports_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(delegate ()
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
            // Keeps only the enum values from 115200 to 460800 inclusive, so 921600 never appears
            // in the recovery list. The items are boxed ints, and their text is the plain number.
            var baudrates =
                Enum
                .GetValues(typeof(BaudRate))
                .Cast<BaudRate>()
                .Select(b => (int)b)
                .Where(b => b <= (int)BaudRate.BaudRate460800 && b >= (int)BaudRate.BaudRate115200)
                .Cast<Object>()
                .ToArray();

            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RecoveryBaudRate_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(delegate ()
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

        public void SetDefaultRecoveryBaudrate()
        {
            // Formats the enum value as plain digits, "115200", to match the text of the int items
            // that SetRecoveryBaudrates added.
            string strBaudrate = ((int)BaudRate.BaudRate115200).ToString("D");
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(strBaudrate);
                }));
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(strBaudrate);
            }
        }

        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            // The DTB name list is ignored here. The method resets the image entries to the
            // default marker and reassigns each text box's BackColor as the refresh step.
            if (InvokeRequired)
            {
                // Called directly even off the UI thread, because ResetFields does its own Invoke
                // marshalling.
                ResetFields();

                // Refresh the layout
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate ()
                {
                    FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
                }));

                ApplyAdditionalLayoutValues();
            }
            else
            {
                ResetFields();

                // Refresh the layout
                ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
                FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;

                ApplyAdditionalLayoutValues();
            }
        }

        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Looks inside u-boot.bin in the images directory for the flash partition string. If no
        /// modem_fw entry is found there, it disables the modem firmware checkbox, text box and
        /// button. A missing file leaves them untouched, and any error is discarded.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                string UbootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(UbootPath))
                {
                    // The binary is read as text only so IndexOf can search it for ASCII markers.
                    string UbootStr = File.ReadAllText(UbootPath);

                    int idx = UbootStr.IndexOf("mtdparts=alt12xx_sflash:");

                    if (idx != -1)
                    {
                        UbootStr = UbootStr.Substring(idx);
                        // Takes the 256 characters starting at the match, so modem_fw must appear
                        // within that window. If fewer than 256 characters follow the match,
                        // Substring throws, the catch ends the method, and nothing is disabled.
                        UbootStr = UbootStr.Substring(0, 256);
                        idx = UbootStr.IndexOf("modem_fw");

                        if (idx == -1)
                        {
                            FWOnly_checkBox.Enabled = false;
                            FWOnly_textBox.Enabled = false;
                            FWOnly_button.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Returns the pixel width of the widest name when drawn in the combo's font; an empty
        /// array gives 0. For example, names measuring 80, 142 and 95 px give 142.
        /// </summary>
        protected override Int32 GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            Int32 maxFileNameLength = 0;
            Int32 currentFileNameLength = 0;

            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                currentFileNameLength = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (currentFileNameLength > maxFileNameLength)
                {
                    maxFileNameLength = currentFileNameLength;
                }
            }

            return maxFileNameLength;
        }

        /// <summary>
        /// Puts all three image entries back to the default marker and makes modem firmware
        /// selectable again but unticked. This undoes any disabling done by
        /// VerifyFirmwarePartition.
        /// </summary>
        public override void ResetFields()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // "Using Default Image" is the marker that VerifyImagesMethod, GetBankImage
                    // and SetTextBoxTooltip compare against. Changing it here means changing it in
                    // all of them.
                    ApplicationFW_textbox.Text = "Using Default Image";
                }));
                this.Invoke(new MethodInvoker(delegate ()
                {
                    FWOnly_textBox.Text = "Using Default Image";
                }));
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ConfigurationFS_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(delegate ()
                {
                    FWOnly_checkBox.Enabled = true;
                }));
                this.Invoke(new MethodInvoker(delegate ()
                {
                    FWOnly_button.Enabled = true;
                }));
                this.Invoke(new MethodInvoker(delegate ()
                {
                    FWOnly_checkBox.Checked = false;
                }));
            }
            else
            {
                ApplicationFW_textbox.Text = "Using Default Image";
                FWOnly_textBox.Text = "Using Default Image";
                ConfigurationFS_textBox.Text = "Using Default Image";
                FWOnly_checkBox.Enabled = true;
                FWOnly_button.Enabled = true;
                FWOnly_checkBox.Checked = false;
            }
        }

        public override bool VerifyAnySelection()
        {
            if (InvokeRequired)
            {
                VerifyAnySelectionDelegate verifyAnyDelegate = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);

                // Invoke returns the delegate's result as an object, so it is unboxed back to
                // bool.
                bool anySelectionMade = (bool)(this.Invoke(verifyAnyDelegate));
                if (anySelectionMade)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return VerifyAnyFieldSelection();
            }
        }

        /// <summary>
        /// True if any of the five image checkboxes is ticked. The header and U-Boot boxes are
        /// tested here, and the three file-backed entries through VerifySelection.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            if (SystemHeader_checkBox.Checked)
            {
                return true;
            }
            else if (Uboot_checkBox.Checked)
            {
                return true;
            }
            else if (VerifySelection())
            {
                return true;
            }
            return false;
        }

        public override bool VerifySelection()
        {
            return VerifySelectionMethod();
        }

        /// <summary>
        /// Covers only the three entries that can carry a custom file: application firmware, modem
        /// firmware and configuration filesystem.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            if (ApplicationFW_checkBox.Checked)
            {
                return true;
            }
            else if (FWOnly_checkBox.Checked)
            {
                return true;
            }
            else if (ConfigurationFS_checkBox.Checked)
            {
                return true;
            }
            return false;
        }

        public override bool VerifyImages()
        {
            if (InvokeRequired)
            {
                VerifyImagesDelegate verifyImages = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)(this.Invoke(verifyImages));
            }
            else
            {
                return VerifyImagesMethod();
            }
        }

        /// <summary>
        /// Checks each ticked entry that holds a custom path and stops at the first file that does
        /// not exist, showing its path. Unticked entries and entries still on the default marker
        /// are never checked on disk.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            // Example: Application FW ticked with a path to a deleted file shows the error and
            // returns false, and the modem firmware and configuration checks do not run.
            if (ApplicationFW_checkBox.Checked && !ApplicationFW_textbox.Text.Equals("Using Default Image") && !File.Exists(ApplicationFW_textbox.Text))
            {
                string error = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (FWOnly_checkBox.Checked && !FWOnly_textBox.Text.Equals("Using Default Image") && !File.Exists(FWOnly_textBox.Text))
            {
                string error = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ConfigurationFS_checkBox.Checked && !ConfigurationFS_textBox.Text.Equals("Using Default Image") && !File.Exists(ConfigurationFS_textBox.Text))
            {
                string error = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
                MessageBox.Show(error, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the port first, then the baud rate. Only the first missing field is reported.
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

        private bool VerifyRecoveryPortField()
        {
            if (InvokeRequired)
            {
                string port = string.Empty;
                port = string.Empty;

                this.Invoke(new MethodInvoker(delegate ()
                {
                    // Only the read of the combo text is moved to the UI thread; the warning box
                    // is shown from the calling thread.
                    port = Ports_comboBox.Text;
                }));

                // An empty text means nothing was selected, since the recovery combos use the
                // DropDownList style.
                if (port == string.Empty)
                {
                    string error = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(error, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    string error = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(error, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
        }

        private bool VerifyRevoceryBaudrateField()
        {
            if (InvokeRequired)
            {
                string baudrate = string.Empty;
                baudrate = string.Empty;

                this.Invoke(new MethodInvoker(delegate ()
                {
                    baudrate = RecoveryBaudRate_comboBox.Text;
                }));

                if (baudrate == string.Empty)
                {
                    string error = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(error, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string error = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(error, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
        }

        public override bool VerifyBurningUartFields()
        {
            if (InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate verifyBurningUartFields = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)(this.Invoke(verifyBurningUartFields));
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }

        public override bool VerifyBurningUsbFields()
        {
            if (InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate verifyBurningUsbFields = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)(this.Invoke(verifyBurningUsbFields));
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// "Default" always passes. Otherwise the typed text must parse as an integer from 0 to 256
        /// inclusive; so "256" passes while "300", "-1" and "abc" fail with an error box. Empty
        /// text gets its own message.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string error = string.Empty;
            if (!Serial_comboBox.Text.Equals(String.Empty))
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }
                else
                {
                    int serial = 0;
                    bool parsed = int.TryParse(Serial_comboBox.Text, out serial);

                    if (parsed && (serial >= 0 && serial <= 256))
                    {
                        // Set And Burn mode is latched only for a numeric serial that passes; the
                        // "Default" path returns before this point.
                        if (SetAndBurn_checkBox.Checked)
                        {
                            SetAndBurn = true;
                        }
                        return true;
                    }

                    error = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                    error += "Please enter a valid number or select the 'Default' option.";
                    MessageBox.Show(error, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                error = "The USB serial number is empty.\n";
                error += "Please enter a valid number (0-255) or select the 'Default' option.";
                MessageBox.Show(error, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool VerifyBurningUartFieldsMethod()
        {
            string error = string.Empty;
            // All four UART combos must show text. UartType_comboBox is hidden but is still
            // checked; SetUartTypeNames always gives it a selection.
            if (!UartCom_comboBox.Text.Equals(String.Empty) &&
               !UartBaudRate_comboBox.Text.Equals(String.Empty) &&
               !UartFlowControl_comboBox.Text.Equals(String.Empty) &&
               !UartType_comboBox.Text.Equals(String.Empty))
            {
                return true;
            }

            error = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
            MessageBox.Show(error, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Extracts the number after "COM" in the recovery port name. For example, "COM7" gives 7
        /// and "COM12" gives 12. An empty name, or one without "COM", gives 0.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (InvokeRequired)
            {
                string portString = string.Empty;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    portString = Ports_comboBox.Text;
                }));

                if (!portString.Equals(string.Empty))
                {
                    // Parse only digits
                    int idx = portString.IndexOf("COM");
                    if (idx != -1)
                    {
                        portString = portString.Substring(idx + "COM".Length);
                        // Everything after "COM" goes to int.Parse, so the port name must end in
                        // plain digits.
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
                    // Parse only digits
                    int idx = portString.IndexOf("COM");
                    if (idx != -1)
                    {
                        portString = portString.Substring(idx + "COM".Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
        }

        public override int GetRecoveryBaudrate()
        {
            if (InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                }));

                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    // The recovery baud items are the int values' text, so "115200" parses to
                    // 115200; an empty selection gives 0.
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

        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate getImagesForFirsDelegat = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                // Control.Invoke passes the arguments in an object array, so the method cannot
                // replace the list. It only adds to the list, and those additions reach the
                // caller's list.
                this.Invoke(getImagesForFirsDelegat, images);
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Appends first-phase scripts from the fixed scriptsForRicekrispies table: entry 0 for the
        /// system header and entry 1 for U-Boot. The header comes first when both are ticked.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string imageName = string.Empty;
            if (SystemHeader_checkBox.Checked)
            {
                imageName = scriptsForRicekrispies[0].scriptPath;
                images.Add(imageName);

                // Choosing the header also resets two RecoveryManager settings, turning off the
                // recovery board info and setting the SPL ECC option back to 0.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;  // default
            }

            if (Uboot_checkBox.Checked)
            {
                imageName = scriptsForRicekrispies[1].scriptPath;
                images.Add(imageName);
            }
        }

        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate getImagesForSecondDelegate = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(getImagesForSecondDelegate, images);
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // Which images are collected depends on the controller's active bank, read when the
            // second phase is gathered.
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }

        /// <summary>
        /// Adds second-phase scripts. Application firmware (entry 2) and modem firmware (entry 3)
        /// are added only for Bank1; configuration filesystem (entry 4) is added for any bank. Each
        /// entry uses the stock script when on the default marker, or a rewritten temp script when
        /// it names a file that exists.
        /// </summary>
        protected override void GetBankImage(FlashBanks bank, ref List<string> images)
        {
            string imageName = string.Empty;
            if (bank == FlashBanks.Bank1)
            {
                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        imageName = scriptsForRicekrispies[2].scriptPath;
                        images.Add(imageName);
                    }
                    else
                    {
                        // A custom path that no longer exists adds nothing, so the entry is
                        // dropped from the list rather than failing here; VerifyImagesMethod is
                        // what reports it.
                        if (File.Exists(ApplicationFW_textbox.Text))
                        {
                            imageName = AddUserImage(ApplicationFW_textbox.Text, scriptsForRicekrispies[2].scriptPath);
                            images.Add(imageName);
                        }
                    }
                }

                if (FWOnly_checkBox.Checked)
                {
                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        imageName = scriptsForRicekrispies[3].scriptPath;
                        images.Add(imageName);
                    }
                    else
                    {
                        if (File.Exists(FWOnly_textBox.Text))
                        {
                            imageName = AddUserImage(FWOnly_textBox.Text, scriptsForRicekrispies[3].scriptPath);
                            images.Add(imageName);
                        }
                    }
                }
            }

            // This block sits outside the Bank1 test, so the configuration filesystem is collected
            // for either bank.
            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    imageName = scriptsForRicekrispies[4].scriptPath;
                    images.Add(imageName);
                }
                else
                {
                    if (File.Exists(ConfigurationFS_textBox.Text))
                    {
                        imageName = AddUserImage(ConfigurationFS_textBox.Text, scriptsForRicekrispies[4].scriptPath);
                        images.Add(imageName);
                    }
                }
            }
        }

        /// <summary>
        /// Makes a private copy of a burn script whose send commands point at the user's file. The
        /// stock script is left unchanged, and the caller receives the temp file's path.
        /// </summary>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // GetTempFileName creates an empty, uniquely named file on disk, which the copied
            // script then fills; this method does not delete it.
            string tempScript = Path.GetTempFileName();

            try
            {
                string script = File.ReadAllText(scriptPath);
                File.WriteAllText(tempScript, script);

                List<string> sendLines = new List<string>();
                using (var sr = new StreamReader(tempScript))
                {
                    var line = string.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Any line containing "send" anywhere is collected, not only lines that
                        // start with it.
                        if (line.IndexOf("send") != -1)
                        {
                            sendLines.Add(line);
                        }
                    }
                }

                for (int i = 0; i < sendLines.Count; i++)
                {
                    // Each collected line is replaced in the temp file with "send " and the new
                    // path. For example, "send app.bin" becomes "send C:\work\my_app.bin".
                    string newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempScript, sendLines[i], newLine);
                }
            }
            catch
            {
                // Rethrows the original exception unchanged, so a missing script or a write
                // failure reaches the caller.
                throw;
            }
            return tempScript;
        }

        /// <summary>
        /// Reports whether the first phase has work, meaning the header or U-Boot is ticked. The
        /// two checkbox reads are moved to the UI thread one at a time.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            if (InvokeRequired)
            {
                bool sysHeaderChecked = false;
                bool ubootChecked = false;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    sysHeaderChecked = SystemHeader_checkBox.Checked;
                }));
                this.Invoke(new MethodInvoker(delegate ()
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

        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate necessaryFields = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(necessaryFields, RecoveryMode);
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            // Ticks or clears both boxes together. Each assignment also raises the other box's
            // mirror handler, which finds the value already set.
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Fills the UART combos: the current COM ports, every BaudRate value as a boxed int, the
        /// filtered UART types, and every FlowControl name.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();

            UartBaudRate_comboBox.Items.Clear();
            // Unlike the recovery list, this keeps every enum value, so 921600 is present for
            // SetDefaultValuesForBurning to select.
            object[] baudrates =
                Enum
                .GetValues(typeof(BaudRate))
                .Cast<BaudRate>()
                .Select(b => (int)b)
                .Cast<Object>()
                .ToArray();
            UartBaudRate_comboBox.Items.AddRange(Enumerable.ToArray(baudrates));

            SetUartTypeNames();

            object[] controlFlows = Enum.GetNames(typeof(CommunicationManager.FlowControl)).Select(s => s).ToArray();
            UartFlowControl_comboBox.Items.AddRange(controlFlows.AsEnumerable().ToArray());
        }

        private void PopulateComPortsCombobox()
        {
            // Clearing Items also drops the current selection, so after a refresh a port must be
            // chosen again.
            UartCom_comboBox.Items.Clear();
            List<string> ports = new List<string>();
            GetCommunicationPortsNames(ref ports);
            UartCom_comboBox.Items.AddRange(ports.ToArray());
        }

        public override string GetComNumberForUart()
        {
            if (InvokeRequired)
            {
                // Invoke with a Func returns the text from the UI thread as an object, which is
                // then cast back to string.
                return (string)(this.Invoke(new Func<string>(() => UartCom_comboBox.Text)));
            }
            else
            {
                return UartCom_comboBox.Text;
            }

        }

        public override string GetActiveUart()
        {
            if (InvokeRequired)
            {
                return (string)(this.Invoke(new Func<string>(() => UartType_comboBox.Text.Substring("Uart".Length))));
            }
            else
            {
                // Removes the "Uart" prefix from the type name, so "Uart0" gives "0"; the type
                // combo always holds such a name after SetUartTypeNames.
                return UartType_comboBox.Text.Substring("Uart".Length);
            }
        }

        public override int GetBaudRateForUart()
        {
            if (InvokeRequired)
            {

                // Off the UI thread an empty baud selection gives 0; on the UI thread the text
                // goes straight to int.Parse.
                return (int)(this.Invoke(new Func<int>(() => UartBaudRate_comboBox.Text != String.Empty ? int.Parse(UartBaudRate_comboBox.Text) : 0)));
            }
            else
            {
                return int.Parse(UartBaudRate_comboBox.Text);
            }
        }

        public override string GetControlFlowForUart()
        {
            if (InvokeRequired)
            {
                return (string)(this.Invoke(new Func<string>(() => UartFlowControl_comboBox.Text != String.Empty ? UartFlowControl_comboBox.Text : string.Empty)));
            }
            else
            {
                return UartFlowControl_comboBox.Text;
            }
        }

        /// <summary>
        /// Turns the type name into a number: "Uart0" gives 0, "Uart1" gives 1, and an empty or
        /// other name also gives 0.
        /// </summary>
        public int GetUartTypeNumber()
        {
            if (InvokeRequired)
            {
                return (int)(this.Invoke(new Func<int>(() =>
                {
                    if (UartType_comboBox.Text != String.Empty)
                    {
                        if (UartType_comboBox.Text.Equals(CommunicationManager.UartType.Uart0.ToString()))
                        {
                            return 0;
                        }
                        else if (UartType_comboBox.Text.Equals(CommunicationManager.UartType.Uart1.ToString()))
                        {
                            return 1;
                        }
                    }
                    return 0;
                })));
            }
            else
            {
                if (UartType_comboBox.Text != String.Empty)
                {
                    if (UartType_comboBox.Text.Equals(CommunicationManager.UartType.Uart0.ToString()))
                    {
                        return 0;
                    }
                    else if (UartType_comboBox.Text.Equals(CommunicationManager.UartType.Uart1.ToString()))
                    {
                        return 1;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns the serial as seven zero-padded digits. "Default" gives "0000000", "42" gives
        /// "0000042", and text that does not parse also gives "0000000" because TryParse leaves 0.
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (InvokeRequired)
            {
                return (string)(this.Invoke(new Func<string>(() =>
                {
                    if (Serial_comboBox.Text != String.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                    else
                    {
                        int serial = 0;
                        bool parsed = int.TryParse(Serial_comboBox.Text, out serial);
                        return serial.ToString("D7");
                    }
                })));
            }
            else
            {
                if (Serial_comboBox.Text != String.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }
                else
                {
                    int serial = 0;
                    bool parsed = int.TryParse(Serial_comboBox.Text, out serial);
                    if (parsed)
                    {
                        return serial.ToString("D7");
                    }
                }

                return "0000000";
            }
        }

        public override bool IsBurningUartEnabled()
        {
            if (InvokeRequired)
            {
                return (bool)(this.Invoke(new Func<bool>(() => UART_radioButton.Checked)));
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
                return (bool)(this.Invoke(new Func<bool>(() => USB_radioButton.Checked)));
            }
            else
            {
                return USB_radioButton.Checked;
            }
        }

        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            // The order matters. Ports and baud lists are filled before the defaults are picked,
            // and the port probe runs last so FindStringExact can match against the new recovery
            // port list.
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
            SetRecoveryBaudrates();
            SetUartTypeNames();
            SetDefaultRecoveryBaudrate();
            // Called directly, not through Task.Run, so it runs on the caller's thread until its
            // first await, and then continues as the awaited tasks complete.
            SetDefaultComForBurning();
        }

        public override void RefreshAvailablePorts()
        {
            // Rebuilds only the UART COM list; the recovery port list is replaced through
            // SetPortsNames.
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {
            this.UartType_comboBox.Items.Clear();

            // Enum.GetValues returns the UartType values sorted by their numeric value, boxed as
            // objects so they can go into Items.
            object[] uartTypes =
                Enum
                .GetValues(typeof(UartType))
                .Cast<UartType>()
                .Select(t => t)
                .Cast<object>()
                .ToArray();

            //Add only UART0 for Ricekrispies
            uartTypes =
                uartTypes
                .Where(s => s.ToString().Contains("0"))
                .ToArray();

            // After the filter above only names containing "0" remain, such as Uart0, and index 0
            // is selected so the hidden type combo never stays empty.
            this.UartType_comboBox.Items.AddRange(uartTypes);
            this.UartType_comboBox.SelectedIndex = 0;
        }

        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // Setting Checked raises SetAndBurn_checkBox_CheckedChanged, which updates the
                    // SetAndBurn property or forces the box back off for "Default".
                    this.SetAndBurn_checkBox.Checked = check;
                }));
            }
            else
            {
                this.SetAndBurn_checkBox.Checked = check;
            }
        }

        public bool IsSetAndBurnMode()
        {
            if (InvokeRequired)
            {
                return (bool)(this.Invoke(new Func<bool>(() => this.SetAndBurn_checkBox.Checked)));
            }
            else
            {
                return this.SetAndBurn_checkBox.Checked;
            }
        }

        /// <summary>
        /// Locks or unlocks the whole panel while burning runs. The flag is stored first, because
        /// SetLayoutCursor and the group-box hover handler read it.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;

            // Only the direct children of Settings_groupBox are toggled. Nested controls, such as
            // those in the UART or USB boxes, follow because their parent group box is disabled.
            foreach (Control control in Settings_groupBox.Controls)
            {
                if (InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        control.Enabled = (!burningInProgress);
                    }));
                }
                else
                {
                    control.Enabled = (!burningInProgress);
                }
            }
            // Switches to the busy cursor while burning and back to the default cursor afterwards.
            SetLayoutCursor();
        }

        /* ------------------------------------------ Delegates ----------------------------------------- */

        private delegate bool VerifyAnySelectionDelegate();

        /// <summary>
        /// These delegates give Control.Invoke a typed target for methods that return a value or
        /// take a ref list, which MethodInvoker cannot express.
        /// </summary>
        private delegate bool VerifyImagesDelegate();

        public delegate bool VerifyBurningUartFieldsDelegate();

        public delegate bool VerifyBurningUsbFieldsDelegate();

        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);

        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);

        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);

        private delegate void SetFontColorsDelegate(Color color);

        /* ------------------------------------------ Layout Events ----------------------------------------- */

        private void AdvancedBurningLayout_Ricekrispies_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The header and U-Boot boxes mirror each other. Ticking one sets the other, whose handler
        /// writes back a value that is already set; CheckedChanged does not fire again, so this
        /// stops after one step.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            Uboot_checkBox.Checked = SystemHeader_checkBox.Checked;
        }

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SystemHeader_checkBox.Checked = Uboot_checkBox.Checked;
        }

        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking the box reacts; unticking it does nothing.
            if (ConfigurationFS_checkBox.Checked)
            {
                Thread task = new Thread(() =>
                {
                    // MainForm.BackupBSPFiles(false) runs on its own thread, so the warning below
                    // appears while the backup is still running.
                    MainForm.BackupBSPFiles(false);
                });
                task.Start();

                string warning = "This will overwrite the BSP files!";
                MessageBox.Show(warning, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ApplicationFW_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the dialog or the assignment is discarded, so the text box
                // keeps its previous value.
                GetFileFromUser(ApplicationFW_textbox);
            }
            catch (Exception exc)
            {
            }
        }

        private void FWOnly_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(FWOnly_textBox);
            }
            catch (Exception exc)
            {
            }
        }

        private void ConfigurationFS_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ConfigurationFS_textBox);
            }
            catch (Exception exc)
            {
            }
        }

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
            // The checkbox's designer tooltip is a single space, so this hover handler supplies
            // the real text.
            SetCheckBoxTooltip(sender, tooltip);
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws the item text itself and, for the highlighted item, shows the port description as
        /// a tooltip at the item's bottom-right corner. It returns early for index -1, which occurs
        /// when there is no item to draw.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) { return; }

            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            { e.Graphics.DrawString(text, e.Font, br, e.Bounds); }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // GetPortsDescription is looked up from the item's text, so the description
                // follows the port name shown.
                string tooltip = GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(tooltip, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the list hides any port tooltip that DrawItem left on screen.
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// While the serial is "Default", Set And Burn cannot stay ticked. Forcing it off raises
        /// this handler again, and that second run finds the box already false, so nothing more
        /// changes.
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

        private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Comparing with "Default".Equals only matches when the selected item is that exact
            // string; a typed number leaves Set And Burn as it is.
            if ("Default".Equals(Serial_comboBox.SelectedItem))
            {
                ToggleSetAndBurnCheckbox(false);
            }
        }

        private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            // Reapplies the busy or default cursor whenever the mouse hovers over the panel,
            // matching the current burning flag.
            SetLayoutCursor();
        }

        public override void SetFontColors(Color color)
        {
            if (InvokeRequired)
            {
                SetFontColorsDelegate fontColorsDelegate = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(fontColorsDelegate, color);
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Recolours labels, checkboxes, radio buttons, group boxes and buttons. Text boxes and
        /// combo boxes keep the system colours set in the designer.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            // set the labels, check boxes and group box fonts color
            SystemHeader_checkBox.ForeColor = color;
            Uboot_checkBox.ForeColor = color;

            GroupBank1_groupBox.ForeColor = color;
            ApplicationFW_checkBox.ForeColor = color;
            FWOnly_checkBox.ForeColor = color;
            ConfigurationFS_checkBox.ForeColor = color;

            Recovery_groupBox.ForeColor = color;
            RecoveryPort_label.ForeColor = color;
            RecoveryBaudRate_label.ForeColor = color;
            UartType_label.ForeColor = color;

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

            // set the buttons font
            ApplicationFW_button.ForeColor = color;
            FWOnly_button.ForeColor = color;
            ConfigurationFS_button.ForeColor = color;
        }

        private void SetLayoutCursor()
        {
            // The burning flag is read on the calling thread; only the cursor assignment is moved
            // onto the UI thread.
            if (InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        this.Cursor = Cursors.AppStarting;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        this.Cursor = Cursors.Default;
                    }));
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

        private void SetDragEnter(DragEventArgs e)
        {
            // Only file drops are accepted and shown with the Move effect; any other data shows
            // the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Exactly one dropped item is accepted. More than one shows a warning and leaves
                // the text box unchanged.
                if (files.Length == 1)
                {
                    // The dropped path is taken unless its attributes equal
                    // FileAttributes.Directory; in that case the text box keeps its old text.
                    FileAttributes fa = File.GetAttributes(files[0]);
                    if (fa != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        string error = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    string error = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // The sender is the text box that received the drop, so the shared helper writes the
            // path into that box.
            TextBox tb = (sender as TextBox);
            SetDragDrop(e, tb);
        }

        private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = (sender as TextBox);
            SetDragDrop(e, tb);
        }

        private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = (sender as TextBox);
            SetDragDrop(e, tb);
        }

        private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Switching links raises CheckedChanged on both radio buttons, so ToggleBurningOptions
            // runs twice; each run leaves the same result.
            ToggleBurningOptions();
        }

        private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ToggleBurningOptions();
        }

        /// <summary>
        /// Same owner-draw logic as the recovery port combo. It shows the port description for the
        /// highlighted COM entry and returns early for index -1.
        /// </summary>
        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) { return; }

            string text = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            { e.Graphics.DrawString(text, e.Font, br, e.Bounds); }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string tooltip = GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(tooltip, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }

        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Hides the description tooltip that DrawItem attached to this combo once the list
            // closes.
            Advanced_toolTip.Hide(UartCom_comboBox);
        }
    }
}
