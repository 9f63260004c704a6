/*
 * Drives a WinForms settings panel for burning images to a device: check boxes pick which scripts
 * to run, text boxes hold optional replacement image paths, and USB or UART fields plus recovery
 * port and baud rate lists configure the link. Callers on worker threads query it through methods
 * that marshal to the UI thread with Invoke, then collect script paths in two phases: header,
 * U-Boot and partition-map scripts first, then bank firmware and configuration scripts. A custom
 * image is spliced in by copying a script to a temp file and rewriting its send lines. At startup
 * the serial ports are probed in the background, and the first one that answers with a shell-like
 * prompt is preselected. The burning flag set by ApplyControlsChangesWhileBurning drives both
 * control enabling and the cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using ImageBurnTool.Classes;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class DefaultBurningLayout_Ricekrispies_C : BaseLayout
    {
        /// <summary>
        /// Set by ApplyControlsChangesWhileBurning and read by SetLayoutCursor; it has to be
        /// updated before the cursor is refreshed so the cursor matches the new state.
        /// </summary>
        private bool burningProcessInProgress = false;
        /// <summary>
        /// GetSystemheaderFileName returns this value as it is; nothing in this class reassigns it.
        /// </summary>
        private string SystemHeaderImageName { get; set; } = "sysHeader.bin.alt1250";

        /// <summary>
        /// These delegate types let Invoke run the private worker methods on the UI thread; the
        /// ones with a List parameter pass the caller's list object, so items added on the UI
        /// thread land in that same list.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        private delegate void SetFontColorsDelegate(Color color);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(Boolean RecoveryMode);
        /// <summary>
        /// Delegates with a Boolean result let Invoke hand the worker's answer back to the calling
        /// thread as an object, which the callers cast back to Boolean.
        /// </summary>
        private delegate Boolean VerifyAnySelectionDelegate();
        public delegate Boolean VerifyBurningUartFieldsDelegate();
        public delegate Boolean VerifyBurningUsbFieldsDelegate();
        private delegate Boolean VerifyImagesDelegate();


        /// <summary>
        /// InitializeComponent must run first, because AdditionalInitialization fills and selects
        /// items in the controls it creates.
        /// </summary>
        public DefaultBurningLayout_Ricekrispies_C()
        {
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// Order matters here: the USB and UART lists are filled first, the transport is chosen
        /// next, and defaults are picked last, because FindStringExact returns -1 on an empty list
        /// and setting SelectedIndex to -1 clears the selection.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            SetBurningOptionsFields();
            // Checking the button raises UART_radioButton_CheckedChanged, which calls
            // ToggleBurningOptions; the explicit call below also sets the groups correctly when no
            // change event fires.
            UART_radioButton.Checked = true;
            ToggleBurningOptions();

            SetDefaultValuesForBurning();
        }

        /// <summary>
        /// Enables one transport's group and disables the other's, so after each call exactly one
        /// of the two group boxes is enabled. The inner labels and lists are switched one by one as
        /// well, so each keeps an explicit Enabled value of its own.
        /// </summary>
        private void ToggleBurningOptions()
        {
            // Any state other than USB being checked, including neither button checked, is handled
            // as UART.
            if(USB_radioButton.Checked)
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
                // The COM list is rebuilt every time UART is chosen, so ports attached since the
                // last refresh show up, but Items.Clear also drops the current port selection.
                PopulateComPortsCombobox();
            }
        }

        /// <summary>
        /// Fills the serial number list and the UART port, baud rate and flow control lists; this
        /// has to happen before any default item is selected in them.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            SetUsbFields();
            SetUartFields();
            
        }

        private void SetDefaultValuesForBurning()
        {
            // In batch mode no defaults are chosen and no background port scan is started, so the
            // UART and recovery lists keep no selection.
            if (Program.BatchMode)
            {
                return;
            }

            // The scan runs on a thread-pool task so that opening and probing each port does not
            // block construction; it applies the port it finds later, through Invoke.
            Task.Run(() => { SetDefaultComForBurning(); });

            // Format "D" gives the enum's numeric value as plain digits, which matches the text of
            // the integer items that SetBurningUartFields added to the baud list.
            String defaultBaudrate = ((Int32)CommunicationManager.BaudRate.BaudRate921600).ToString("D");
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(defaultBaudrate);

            // The flow control items were added with Enum.GetNames, so the ToString of the None
            // member matches its item text exactly.
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());

            RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate);
        }

        /// <summary>
        /// Probes each serial port in turn for a device that answers like a shell, and selects the
        /// first match in both the UART port list and the recovery port list. The method is async
        /// void, so callers cannot await it; any exception lands in the empty catch below, which
        /// also ends the scan at the port that failed.
        /// </summary>
        private async void SetDefaultComForBurning()
        {
            Boolean portFound = false;

            try
            {
                // Checked again here because SetRecoveryDefaultValues calls this method directly
                // and bypasses the batch check in SetDefaultValuesForBurning.
                if (Program.BatchMode)
                {
                    return;
                }

                List<string> portsNames = new List<string>();
                CommunicationManager.GetCommunicationPortsNames(ref portsNames);

                if (portsNames.Count > 0)
                {
                    // Once a port matches, portFound stays true and every later port is skipped
                    // without being opened, so at most one port is selected.
                    foreach (var portName in portsNames)
                    {
                        if (portFound == false)
                        {
                            SerialPort serialPort = new SerialPort(portName);
                            // Short timeouts keep a silent port from stalling the scan; the probe
                            // always uses 115200 baud, whatever baud rate is chosen in the lists.
                            serialPort.ReadTimeout = 50;
                            serialPort.BaudRate = 115200;

                            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
                            CancellationToken cancellationToken = cancellationTokenSource.Token;
                            // The token goes only to Task.Run, so it can stop the open task from
                            // starting but cannot abort an Open call already running. If the token
                            // is cancelled before the task starts, the await throws
                            // TaskCanceledException and the catch ends the whole scan.
                            cancellationTokenSource.CancelAfter(200);

                            //
                            // Open the port, for some reason it's failed every now to open.
                            // So executing the open port on different thread.
                            //
                            await Task.Run(() =>
                            {
                                OpenComOnDifferentThread(serialPort);

                            }, cancellationToken);

                            //
                            // If the port was opened.
                            //
                            if (serialPort.IsOpen)
                            {
                                // The probe also runs off the calling thread, because
                                // IsDesignatedPort sleeps and blocks on the port.
                                bool isDesignatedPort = await Task.Run(() =>
                                {
                                    return IsDesignatedPort(serialPort);

                                });

                                if (isDesignatedPort)
                                {
                                    // After an await, the method resumes on a thread-pool thread
                                    // when it was started through Task.Run in
                                    // SetDefaultValuesForBurning, or on the UI thread when it is
                                    // called directly from there, so both paths are needed.
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke((MethodInvoker)delegate
                                        {
                                            // FindStringExact returns -1 when the name is not in a
                                            // list, which clears that list's selection instead of
                                            // failing; Ports_comboBox is filled separately, by
                                            // SetPortsNames.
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

                                //
                                // Close the port in a different thread, I have seen a lot of hang issues there.
                                //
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
        /// Open failures are swallowed, so the caller tells success from failure only through
        /// serialPort.IsOpen. The parameter is cast with as, so any argument that is not a
        /// SerialPort becomes null, and the resulting exception is swallowed as well.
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
        /// The close thread is started but never joined, so this returns before the port is closed
        /// and any close error is discarded; callers cannot count on the port being free right
        /// after the call.
        /// </summary>
        public void CloseSerialPort(SerialPort com)
        {
            Thread t1 = new Thread(() =>
            {
                try
                {
                    com.Close();
                }
                catch
                {

                }
            });

            t1.Start();
        }

        /// <summary>
        /// Sends a line break, waits 20 ms and reads whatever has arrived; the port counts as
        /// designated when the reply holds ":/&gt;", "Boot&gt;", "&gt;", "#" or "Unknown command".
        /// Any exception, a write timeout included, yields false.
        /// </summary>
        private Boolean IsDesignatedPort(SerialPort serialPort)
        {
            try
            {
                serialPort.WriteTimeout = 20;
                // WriteLine appends SerialPort.NewLine, which defaults to "\n", so unless NewLine
                // was changed the bytes sent are a carriage return followed by two line feeds.
                serialPort.WriteLine("\r\n");

                // ReadExisting does not wait for data, so this sleep is the device's only window
                // to reply; a device that answers after more than 20 ms reads as empty and its
                // port is rejected.
                Thread.Sleep(20);

                String outputString = serialPort.ReadExisting();

                // A single ">" or "#" anywhere in the reply is enough, so a reply such as "abc>"
                // qualifies just as "Boot>" does.
                if (outputString.IndexOf(":/>") != -1 || outputString.IndexOf("Boot>") != -1 || outputString.IndexOf(">") != -1 || outputString.IndexOf("#") != -1
                    || outputString.IndexOf("Unknown command") != -1)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Gives the serial list the single item "Default" and selects it, so
        /// VerifyBurningUsbFieldsMethod passes until the user types a number; both Set And Burn
        /// flags start out false.
        /// </summary>
        private void SetUsbFields()
        {
            // Initilaize USB fields
            List<string> serialNumbers = new List<string>();
            serialNumbers.Add("Default");

            Serial_comboBox.Items.AddRange(serialNumbers.Cast<object>().ToArray());
            Serial_comboBox.SelectedIndex = 0;

            // This is the only place in this class that assigns SerialNumberWasSet, and it always
            // sets false.
            SerialNumberWasSet = false;
            SetAndBurn = false;

        }

        private void SetUartFields()
        {
            SetBurningUartFields();
        }

        private void SetOpenFileDialogSettings()
        {
            // Every file type is offered; the dialog applies no extension filter.
            Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Shows the open-file dialog and writes the chosen path into the given text box;
        /// cancelling leaves the text as it was.
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            SetOpenFileDialogSettings();
            DialogResult dialogResult = Advanced_openFileDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                string path = Advanced_openFileDialog.FileName;

                try
                {
                    textBox.Text = path;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Adds the Location of each ancestor to the control's own Location until a Form is
        /// reached, which gives the control's position in that form's client coordinates. The
        /// control must sit inside a Form; otherwise the loop reaches a null parent and throws
        /// NullReferenceException.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point pnt = ctrl.Location;
            // Loop up through the parent chain until the Form is reached.
            for (Control curCtrl = ctrl.Parent; !(curCtrl is Form); curCtrl = curCtrl.Parent)
            {
                // Alter the 'pnt' variable but add on the Location of
                // the 'curCtrl'
                pnt.Offset(curCtrl.Location.X, curCtrl.Location.Y);
            }

            // Example: ApplicationFW_textbox at (136, 28), inside GroupBank1 at (19, 128), inside
            // Settings at (0, 0), sums to (155, 156) before the offsets of this layout and any
            // further containers are added.
            return pnt;
        }


        /// <summary>
        /// Shows the box's full text as a 2-second tooltip placed 120 pixels above its position in
        /// the form; nothing is shown while the box still holds the "Using Default Image"
        /// placeholder. The sender must be a TextBox, or the cast throws.
        /// </summary>
        private void SetTextBoxTooltip(Object sender)
        {
            TextBox textbox = (TextBox)sender;

            if (textbox.Text.Equals("Using Default Image") == false)
            {
                Point pnt = GetPositionInForm(textbox);
                Advanced_toolTip.Show(textbox.Text, this, pnt.X, pnt.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Same placement and 2-second duration as SetTextBoxTooltip, but the caller supplies the
        /// tooltip text; the sender must be a CheckBox.
        /// </summary>
        private void SetCheckBoxTooltip(Object sender, string tooltip)
        {
            CheckBox checkbox = (CheckBox)sender;

            Point pnt = GetPositionInForm(checkbox);
            Advanced_toolTip.Show(tooltip, this, pnt.X, pnt.Y - 120, 2000);
        }

        /// <summary>
        /// Passing true hides the Recovery group and passing false shows it; from a worker thread
        /// the change goes through Invoke, because control properties must be set on the UI thread.
        /// </summary>
        public override void ToggleRecoveryGroupBox(Boolean on)
        {
            if (this.InvokeRequired)
            {
                if (on == true)
                {
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        Recovery_groupBox.Visible = false;
                    });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        Recovery_groupBox.Visible = true;
                    });
                }
            }
            else
            {
                if (on == true)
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
        /// Replaces the recovery port list. Clearing it drops any current selection, which is why
        /// SetRecoveryDefaultValues calls this before the port scan. From a worker thread the clear
        /// and the add are two separate Invoke calls.
        /// </summary>
        public override void SetPortsNames(String[] portsNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate ()
                {
                    Ports_comboBox.Items.Clear();
                });

                this.Invoke((MethodInvoker)delegate ()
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
        /// Offers only the BaudRate enum values from BaudRate115200 through BaudRate460800
        /// inclusive, compared by numeric value; the items are boxed ints, so each item's text is
        /// the plain number.
        /// </summary>
        public void SetRecoveryBaudrates()
        {
            var baudRateValues = from int p in Enum.GetValues(typeof(CommunicationManager.BaudRate))
                              where p <= (Int32)CommunicationManager.BaudRate.BaudRate460800 && p >= (Int32)CommunicationManager.BaudRate.BaudRate115200
                              select p;
            object[] baudrates = baudRateValues.Cast<object>().ToArray();

            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate ()
                {
                    RecoveryBaudRate_comboBox.Items.Clear();
                });

                this.Invoke((MethodInvoker)delegate ()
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
        /// Selects the item whose text is the digits of BaudRate115200; if SetRecoveryBaudrates has
        /// not filled the list first, nothing matches and the selection is cleared.
        /// </summary>
        public void SetDefaultRecoveryBaudrate()
        {
            String defaultBaudrate = ((Int32)CommunicationManager.BaudRate.BaudRate115200).ToString("D");

            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate ()
                {
                    RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate);
                });
            }
            else
            {
                RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(defaultBaudrate);
            }
        }

        public override void SetDefaultValues(String[] DTBFilesNames)
        {
            // Reset all textboxes to their default text
            if (this.InvokeRequired)
            {
                // ResetFields is called outside Invoke because it marshals to the UI thread by
                // itself; the steps after it each use an Invoke call of their own.
                ResetFields();

                this.Invoke((MethodInvoker)delegate ()
                {
                    ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
                });

                this.Invoke((MethodInvoker)delegate ()
                {
                    FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                });

                this.Invoke((MethodInvoker)delegate ()
                {
                    FW2Only_textBox.BackColor = FW2Only_textBox.BackColor;
                });

                this.Invoke((MethodInvoker)delegate ()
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
                FW2Only_textBox.BackColor = FW2Only_textBox.BackColor;
                ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;

                ApplyAdditionalLayoutValues();
            }
        }

        /// <summary>
        /// Has an empty body, so SetDefaultValues does nothing more after it resets the text boxes.
        /// </summary>
        private void ApplyAdditionalLayoutValues()
        {
        }

        /// <summary>
        /// Reads u-boot.bin from the images directory as text and looks at the 256 characters that
        /// start at the "mtdparts=alt12xx_sflash:" marker; if "modem_fw" is not among them, the
        /// Modem FW 1 check box and text box are disabled. A missing file or marker leaves both
        /// controls enabled.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                String ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");

                if (File.Exists(ubootPath))
                {
                    String fileContent = File.ReadAllText(ubootPath);

                    int foundMtdParts = fileContent.IndexOf("mtdparts=alt12xx_sflash:");

                    if(foundMtdParts != -1)
                    {
                        fileContent = fileContent.Substring(foundMtdParts);
                        // Substring throws when fewer than 256 characters follow the marker; the
                        // catch then leaves both controls enabled.
                        fileContent = fileContent.Substring(0, 256);
                        int foundFwPartition = fileContent.IndexOf("modem_fw");

                        if (foundFwPartition == -1)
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
        /// Returns the widest name in pixels, measured in the combo box's font; an empty array
        /// yields 0.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(String[] DTBFilesNames, ComboBox combobox)
        {
            int maxSize = 0;
            int currentSize = 0;

            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                currentSize = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;

                if (currentSize > maxSize)
                {
                    maxSize = currentSize;
                }
            }
            return maxSize;
        }

        /// <summary>
        /// The "Using Default Image" text is what the rest of the class compares with Equals to
        /// mean that no custom file was chosen, so changing it here means changing every one of
        /// those comparisons too.
        /// </summary>
        public override void ResetFields()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate ()
                {
                    ApplicationFW_textbox.Text = "Using Default Image";
                });

                this.Invoke((MethodInvoker)delegate ()
                {
                    FWOnly_textBox.Text = "Using Default Image";
                });

                this.Invoke((MethodInvoker)delegate ()
                {
                    FW2Only_textBox.Text = "Using Default Image";
                });

                this.Invoke((MethodInvoker)delegate ()
                {
                    ConfigurationFS_textBox.Text = "Using Default Image";
                });
            }
            else
            {
                ApplicationFW_textbox.Text = "Using Default Image";
                FWOnly_textBox.Text = "Using Default Image";
                FW2Only_textBox.Text = "Using Default Image";
                ConfigurationFS_textBox.Text = "Using Default Image";
            }
        }
        
        /// <summary>
        /// From a worker thread the check runs on the UI thread through Invoke and the boxed
        /// Boolean is unwrapped; the result is the same on either path.
        /// </summary>
        public override Boolean VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                var d = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                Boolean val = (Boolean)this.Invoke(d);

                if (val == true)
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

        /// <summary>
        /// Returns true as soon as any first-phase box is ticked, and otherwise falls through to
        /// the four image boxes. The handlers keep the three first-phase boxes in step, so any one
        /// of them gives the same answer as all three.
        /// </summary>
        protected override Boolean VerifyAnyFieldSelection()
        {
            if (SystemHeader_checkBox.Checked)
            {
                return true;
            }

            if (Uboot_checkBox.Checked)
            {
                return true;
            }

            if (FlexiblePartitionMap_checkBox.Checked)
            {
                return true;
            }

            return VerifySelection();
        }

        public override Boolean VerifySelection ()
        {
            return VerifySelectionMethod();
        }

        /// <summary>
        /// True if at least one of the four second-phase image boxes is ticked; the paths in their
        /// text boxes are not looked at here.
        /// </summary>
        private Boolean VerifySelectionMethod()
        {
            if (ApplicationFW_checkBox.Checked)
            {
                return true;
            }

            if (FWOnly_checkBox.Checked)
            {
                return true;
            }

            if (FW2Only_checkBox.Checked)
            {
                return true;
            }

            if (ConfigurationFS_checkBox.Checked)
            {
                return true;
            }

            return false;
        }

        public override Boolean VerifyImages()
        {
            if (this.InvokeRequired)
            {
                var d = new VerifyImagesDelegate(VerifyImagesMethod);
                return (Boolean)this.Invoke(d);
            }
            else
            {
                return VerifyImagesMethod();
            }
        }

        /// <summary>
        /// Checks the four images in a fixed order and stops at the first ticked box whose text is
        /// a custom path that does not exist, showing that path in a message box. Unticked boxes,
        /// the placeholder text and existing files all pass.
        /// </summary>
        protected override Boolean VerifyImagesMethod()
        {
            if (ApplicationFW_checkBox.Checked && (ApplicationFW_textbox.Text.Equals("Using Default Image") == false && File.Exists(ApplicationFW_textbox.Text) == false))
            {
                String text = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
                MessageBox.Show(text, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else if (FWOnly_checkBox.Checked && (FWOnly_textBox.Text.Equals("Using Default Image") == false && File.Exists(FWOnly_textBox.Text) == false))
            {
                String text = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                MessageBox.Show(text, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else if (FW2Only_checkBox.Checked && (FW2Only_textBox.Text.Equals("Using Default Image") == false && File.Exists(FW2Only_textBox.Text) == false))
            {
                String text = "Could not find the following image file: \n" + FW2Only_textBox.Text;
                MessageBox.Show(text, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else if (ConfigurationFS_checkBox.Checked && (ConfigurationFS_textBox.Text.Equals("Using Default Image") == false && File.Exists(ConfigurationFS_textBox.Text) == false))
            {
                String text = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
                MessageBox.Show(text, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The port is checked before the baud rate, and the first failure returns at once, so the
        /// user sees at most one message per call.
        /// </summary>
        public override Boolean VerifyRecoveryFields()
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
        /// From a worker thread only the Text read is marshalled; the message box is then shown
        /// from the calling thread. Text is empty when nothing is selected, because the list is
        /// drop-down only.
        /// </summary>
        private Boolean VerifyRecoveryPortField()
        {
            if (this.InvokeRequired)
            {
                String portText = string.Empty;
                
                portText = string.Empty;
                this.Invoke((MethodInvoker)delegate ()
                {
                    portText = Ports_comboBox.Text;
                });

                if (portText == string.Empty)
                {
                    String text = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(text, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    String text = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(text, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Same pattern as VerifyRecoveryPortField, applied to the recovery baud rate list.
        /// </summary>
        private Boolean VerifyRevoceryBaudrateField()
        {
            if (this.InvokeRequired)
            {
                String recoveryBaudrate = string.Empty;

                recoveryBaudrate = string.Empty;
                this.Invoke((MethodInvoker)delegate ()
                {
                    recoveryBaudrate = RecoveryBaudRate_comboBox.Text;
                });

                if (recoveryBaudrate == string.Empty)
                {
                    String text = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(text, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    String text = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(text, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                var d = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (Boolean)this.Invoke(d);
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }

        public override bool VerifyBurningUsbFields()
        {
            if (this.InvokeRequired)
            {
                var d = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (Boolean)this.Invoke(d);
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// Accepts "Default", or text that parses as an integer from 0 to 256 inclusive: "42"
        /// passes, while "300" or "abc" fail with a message. When a number passes and Set And Burn
        /// is ticked, SetAndBurn becomes true; this method never sets it back to false.
        /// </summary>
        private Boolean VerifyBurningUsbFieldsMethod()
        {
            String text = String.Empty;

            if (Serial_comboBox.Text.Equals(string.Empty) == false)
            {
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }

                int serialNumber = 0;
                Boolean parse = Int32.TryParse(Serial_comboBox.Text, out serialNumber);

                if (parse == true && serialNumber >= 0 && serialNumber <= 256)
                {
                    if (SetAndBurn_checkBox.Checked == true)
                    {
                        SetAndBurn = true;
                    }

                    return true;
                }
                else
                {
                    text = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                    text += "Please enter a valid number or select the 'Default' option.";
                    MessageBox.Show(text, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            else
            {
                text = "The USB serial number is empty.\n";
                text += "Please enter a valid number (0-255) or select the 'Default' option.";
                MessageBox.Show(text, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Passes only when port, baud rate and flow control all have text; since these lists are
        /// drop-down only, that means each has a selection. The values themselves are not
        /// range-checked.
        /// </summary>
        private Boolean VerifyBurningUartFieldsMethod()
        {
            String text = String.Empty;

            if (UartCom_comboBox.Text.Equals(string.Empty) == false
                && UartBaudRate_comboBox.Text.Equals(string.Empty) == false
                && UartFlowControl_comboBox.Text.Equals(string.Empty) == false)
            {
                return true;
            }
            else
            {
                text = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
                MessageBox.Show(text, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
           
        }


        /// <summary>
        /// Parses the digits after the first "COM" in the recovery port text, so "COM12" gives 12.
        /// Empty text, or text without "COM", gives 0; text after "COM" that is not a plain integer
        /// makes Int32.Parse throw to the caller.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (this.InvokeRequired)
            {
                string portString = string.Empty;

                this.Invoke((MethodInvoker)delegate ()
                {
                    portString = Ports_comboBox.Text;
                });

                if (portString.Equals(string.Empty) == false)
                {
                    int pos = portString.IndexOf("COM");

                    if (pos != -1)
                    {
                        portString = portString.Substring(pos + "COM".Length);
                        return Int32.Parse(portString);
                    }
                }

                return 0;
            }
            else
            {
                String portString = Ports_comboBox.Text;

                if (portString.Equals(string.Empty) == false)
                {
                    int pos = portString.IndexOf("COM");

                    if (pos != -1)
                    {
                        portString = portString.Substring(pos + "COM".Length);
                        return Int32.Parse(portString);
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// Returns the selected recovery baud rate as an int, or 0 when nothing is selected; the
        /// items come from SetRecoveryBaudrates as ints, so their text parses.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            if (this.InvokeRequired)
            {
                string recoveryBaudrateString = String.Empty;

                this.Invoke((MethodInvoker)delegate ()
                {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                });

                if (recoveryBaudrateString.Equals(string.Empty) == false)
                {
                    return Int32.Parse(recoveryBaudrateString);
                }

                return 0;
            }
            else
            {
                String recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;

                if(recoveryBaudrateString.Equals(string.Empty) == false)
                {
                    return Int32.Parse(recoveryBaudrateString);
                }

                return 0;
            }
        }

        /// <summary>
        /// Invoke receives the list inside an object array. The worker only adds to the list and
        /// never reassigns it, so the items reach the caller's list even though the ref itself is
        /// not copied back.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                var d = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(d, new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// First phase of the burning process, just load the u-boot and the environnement variables before loading all other images
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string scriptPath = String.Empty;

            // Ticking System Header adds script 0 and also sets
            // RecoveryManager.UseRecoveryBoardInfo to false and UseOneBitEccSpl to 0; when it is
            // unticked, those two values are left as they were.
            if (SystemHeader_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForRicekrispiesC[0].scriptPath;
                images.Add(scriptPath);

                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            // The order of the adds decides the order of the scripts in the list: header (index
            // 0), then U-Boot (index 1), then partition map (index 2).
            if (Uboot_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForRicekrispiesC[1].scriptPath;
                images.Add(scriptPath);
            }

            if (FlexiblePartitionMap_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForRicekrispiesC[2].scriptPath;
                images.Add(scriptPath);
            }
        }

        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                var d = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(d, new object[] { images });
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Second phase of the burning process, load all other images
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // Only the bank reported by ImageBurnToolController.ActiveBank is asked for; no other
            // bank is queried in this phase.
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }

        /// <summary>
        /// For Bank1, each ticked firmware box adds script 3, 4 or 5: the stock script while the
        /// placeholder text is shown, or a temp copy aimed at the user's file. A ticked box whose
        /// custom file is missing adds nothing and shows no message. Configuration FS adds script 7
        /// for any bank. Example: Bank1 with Application FW on its default and Configuration FS on
        /// an existing custom file adds script 3, then a temp file.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            String scriptPath = String.Empty;

            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (ApplicationFW_checkBox.Checked)
                {
                    if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC[3].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(ApplicationFW_textbox.Text))
                    {
                        scriptPath = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForRicekrispiesC[3].scriptPath);
                        images.Add(scriptPath);
                    }
                }

                if (FWOnly_checkBox.Checked)
                {
                    if (FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC[4].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(FWOnly_textBox.Text))
                    {
                        scriptPath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC[4].scriptPath);
                        images.Add(scriptPath);
                    }
                }

                if (FW2Only_checkBox.Checked)
                {
                    if (FW2Only_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForRicekrispiesC[5].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(FW2Only_textBox.Text))
                    {
                        scriptPath = AddUserImage(FW2Only_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC[5].scriptPath);
                        images.Add(scriptPath);
                    }
                }
            }

            if (ConfigurationFS_checkBox.Checked)
            {
                if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
                {
                    scriptPath = ApplicationSettings.scriptsForRicekrispiesC[7].scriptPath;
                    images.Add(scriptPath);
                }
                else if (File.Exists(ConfigurationFS_textBox.Text))
                {
                    scriptPath = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC[7].scriptPath);
                    images.Add(scriptPath);
                }
            }
        }

        /// <summary>
        /// Copies the script to a new temp file and rewrites every line that contains "send" as
        /// "send " followed by the new path, so "send modem.bin" becomes "send C:\img\fw.bin". The
        /// temp file's path is returned and used in place of the script; nothing in this class
        /// deletes it.
        /// </summary>
        private String AddUserImage(String newImagePath, string scriptPath)
        {
            String tempFileName = Path.GetTempFileName();

            try
            {
                String scriptData = File.ReadAllText(scriptPath);
                File.WriteAllText(tempFileName, scriptData);

                List<string> lines = new List<string>();

                // The matching lines are collected first, and the using block closes the reader
                // before ReplaceLineInFile edits the same file, so the file is not held open while
                // it is rewritten.
                using (StreamReader reader = new StreamReader(tempFileName))
                {
                    string line = string.Empty;

                    while ((line = reader.ReadLine()) != null)
                    {
                        // IndexOf finds "send" anywhere in a line, so a line such as "resend x" is
                        // replaced as well.
                        if (line.IndexOf("send") != -1)
                        {
                            lines.Add(line);
                        }
                    }
                }

                for (int i = 0; i < lines.Count; i++)
                {
                    String newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(tempFileName, lines[i], newLine);
                }
            }
            catch
            {
                // A bare throw keeps the original stack trace, so any read or write failure
                // reaches the caller of GetBankImage unchanged.
                throw;
            }

            return tempFileName;
        }

        /// <summary>
        /// Reports whether any first-phase script will be added, using the same three boxes that
        /// GetImagesForFirstPhaseMethod reads. From a worker thread, each box is read in an Invoke
        /// call of its own.
        /// </summary>
        public override Boolean AreSplUbootSelected()
        {
            if (this.InvokeRequired)
            {
                Boolean sysHeaderChecked = false;
                Boolean ubootChecked = false;
                Boolean flexiblePartitionMapChecked = false;

                this.Invoke((MethodInvoker)delegate { sysHeaderChecked = this.SystemHeader_checkBox.Checked; });
                this.Invoke((MethodInvoker)delegate { ubootChecked = this.Uboot_checkBox.Checked; });
                this.Invoke((MethodInvoker)delegate { flexiblePartitionMapChecked = this.FlexiblePartitionMap_checkBox.Checked; });

                if (sysHeaderChecked == true || ubootChecked == true || flexiblePartitionMapChecked == true)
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
                if (SystemHeader_checkBox.Checked == true || Uboot_checkBox.Checked == true || FlexiblePartitionMap_checkBox.Checked == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        

        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            String DTBName = String.Empty;

            // This always goes through Invoke, even on the UI thread, where Invoke runs the call
            // directly; the control must already have a window handle.
            String text = (String)this.Invoke((Func<String>)(() => comboBox.Text));
            DTBName = text;

            return DTBName;
        }

        public override void SetNecessaryFieldsForRecoveryMode(Boolean RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                var d = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(d, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        /// <summary>
        /// For slave mode always check first partitions
        /// </summary>
        /// <param name="RecoveryMode"></param>
        private void SetNecessaryFieldsForRecoveryModeMethod(Boolean RecoveryMode)
        {
            // Setting U-Boot fires its handler, which sets System Header and the partition map to
            // the same value, so all three boxes end up equal to RecoveryMode and the next line
            // changes nothing.
            Uboot_checkBox.Checked = RecoveryMode;
            SystemHeader_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Fills the UART port list, every BaudRate enum value as an int, and every FlowControl
        /// name; the port and baud lists are cleared before they are filled.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();
  
            UartBaudRate_comboBox.Items.Clear();
            var baudrates = from CommunicationManager.BaudRate b in Enum.GetValues(typeof(CommunicationManager.BaudRate)) select (int)b;
            object[] baudrates2 = baudrates.Cast<object>().ToArray();
            UartBaudRate_comboBox.Items.AddRange(baudrates2.ToArray());

            SetUartTypeNames();

            var flowControls = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray();
            object[] flowControlNames = flowControls.Cast<object>().ToArray();
            UartFlowControl_comboBox.Items.AddRange(flowControlNames.ToArray());
        }

        /// <summary>
        /// Clearing the items resets SelectedIndex to -1, so the chosen port has to be selected
        /// again afterwards, as SetDefaultComForBurning and SetLayoutValues do.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> portsNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref portsNames);
            UartCom_comboBox.Items.AddRange(portsNames.ToArray());
        }

        /// <summary>
        /// Returns the port text as shown, such as "COM3", or an empty string when nothing is
        /// selected.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (this.InvokeRequired)
            {
                return (String)this.Invoke((Func<String>)delegate ()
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
        /// Always returns an empty string, whatever the controls hold.
        /// </summary>
        public override string GetActiveUart()
        {
            return string.Empty;
        }

        /// <summary>
        /// On the worker-thread path an empty selection yields 0 instead of being parsed; the items
        /// are ints from SetBurningUartFields, so any selected text parses.
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                return (Int32)this.Invoke((Func<Int32>)delegate ()
                {
                    if (UartBaudRate_comboBox.Text == string.Empty)
                    {
                        return 0;
                    }
                    else
                    {
                        return Int32.Parse(UartBaudRate_comboBox.Text);
                    }
                });
            }
            else
            {
                return Int32.Parse(UartBaudRate_comboBox.Text);
            }
        }

        /// <summary>
        /// Returns a FlowControl enum name such as "None", or an empty string when nothing is
        /// selected.
        /// </summary>
        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                return (String)this.Invoke((Func<String>)delegate ()
                {
                    if (UartFlowControl_comboBox.Text == string.Empty)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return UartFlowControl_comboBox.Text;
                    }
                });
            }
            else
            {
                return UartFlowControl_comboBox.Text;
            }
        }

        /// <summary>
        /// Always returns 0, whatever the controls hold.
        /// </summary>
        public Int32 GetUartTypeNumber()
        {
            return 0;
        }

        

        /// <summary>
        /// Formats the serial number as seven zero-padded digits: "Default" gives "0000000", "42"
        /// gives "0000042", and text that does not parse leaves TryParse's 0, which also gives
        /// "0000000".
        /// </summary>
        public String GetSerialNumberForUsb()
        {
            if (this.InvokeRequired)
            {
                return (String)this.Invoke((Func<String>)delegate ()
                {
                    if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }

                    int serialNumber = 0;
                    Boolean parse = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
                    return serialNumber.ToString("D7");
                });
            }
            else
            {
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }

                int serialNumber = 0;
                Boolean parse = Int32.TryParse(Serial_comboBox.Text, out serialNumber);

                if (parse == true)
                {
                    return serialNumber.ToString("D7");
                }
                else
                {
                    return "0000000";
                }
            }
        }

       
        /// <summary>
        /// True when the UART radio button is selected; from another thread the button is read on
        /// the UI thread.
        /// </summary>
        public override Boolean IsBurningUartEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke((Func<bool>)delegate ()
                {
                    return UART_radioButton.Checked;
                });
            }
            else
            {
                return UART_radioButton.Checked;
            }
        }

        public Boolean IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (Boolean)this.Invoke((Func<Boolean>)delegate ()
                {
                    return USB_radioButton.Checked;
                });
            }
            else
            {
                return USB_radioButton.Checked;
            }
        }

        /// <summary>
        /// The lists are filled before defaults are picked: the recovery baud default needs the
        /// list from SetRecoveryBaudrates, and the port scan runs after SetPortsNames so that
        /// refilling the port list cannot wipe the port it selects.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
            SetRecoveryBaudrates();
            SetUartTypeNames();

            SetDefaultRecoveryBaudrate();

            // This async void call returns to here at its first await, so this method finishes
            // before the port scan does.
            SetDefaultComForBurning();
        }

        /// <summary>
        /// Rebuilds only the UART port list; the recovery port list is filled through
        /// SetPortsNames.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {
        }


        /// <summary>
        /// Setting Checked raises SetAndBurn_checkBox_CheckedChanged, which unticks the box again
        /// while the serial list shows "Default".
        /// </summary>
        public void ToggleSetAndBurnCheckbox(Boolean check)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate () { SetAndBurn_checkBox.Checked = check; });
            }
            else
            {
                SetAndBurn_checkBox.Checked = check;
            }
        }

        /// <summary>
        /// Set by the check box handler and by a passing VerifyBurningUsbFieldsMethod; it can
        /// differ from the box itself, which IsSetAndBurnMode reads directly.
        /// </summary>
        public Boolean SetAndBurn { get; set; }

        public Boolean IsSetAndBurnMode()
        {
            if (this.InvokeRequired)
            {
                return (Boolean)this.Invoke((Func<Boolean>)delegate ()
                {
                    return SetAndBurn_checkBox.Checked;
                });
            }
            else
            {
                return SetAndBurn_checkBox.Checked;
            }
        }

        public Boolean SerialNumberWasSet { get; set; }

        /// <summary>
        /// Disabling each direct child of the settings group also disables everything nested inside
        /// it, because a disabled container disables its children. The flag is stored before
        /// SetLayoutCursor runs, since that method reads it to pick the busy or normal cursor.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(Boolean burningInProgress)
        {
            this.burningProcessInProgress = burningInProgress;

            foreach (Control control in Settings_groupBox.Controls)
            {
                // InvokeRequired is checked for each control, and from a worker thread every
                // change is a separate Invoke call.
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate ()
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

        #region User Settings Saver

        /// <summary>
        /// Layout settings
        /// </summary>
        /// <param name="selectedProfile"></param>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            // Check box states are stored as "True" or "False" by Boolean.ToString, which
            // SetLayoutValues reads back with Boolean.Parse; text boxes and lists are stored as
            // their displayed text, the "Using Default Image" placeholder included.
            selectedProfile.LayoutUserSettings.Uboot = Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = FlexiblePartitionMap_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFW= ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = ApplicationFW_textbox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW= FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFWImage = FWOnly_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2 = FW2Only_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2Image = FW2Only_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFS = ConfigurationFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFSImage = ConfigurationFS_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UsbSelection = USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = UartFlowControl_comboBox.Text.ToString();
        }

        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            // The three first-phase boxes are coupled by their handlers, so each of these three
            // lines resets all of them, and all three end up following the saved
            // FlexiblePartitionMap value: saved True, True, False leaves all three unticked.
            // Boolean.Parse throws on null or on any other text, which stops the load at that line
            // with the earlier controls already changed.
            Uboot_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.Uboot);
            SystemHeader_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            FlexiblePartitionMap_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);
            ApplicationFW_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ApplicationFW);
            ApplicationFW_textbox.Text = selectedProfile.LayoutUserSettings.ApplicationFWImage;
            FWOnly_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemFW);
            FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.ModemFWImage;
            FW2Only_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemFW2);
            FW2Only_textBox.Text = selectedProfile.LayoutUserSettings.ModemFW2Image;
            // Setting this to true raises ConfigurationFS_checkBox_CheckedChanged, which starts a
            // BSP backup and shows the warning while the profile is loading.
            ConfigurationFS_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;
            // Setting one radio button to true unchecks the other automatically, and the two saved
            // values are then applied in turn: saved USB True and UART False leaves USB selected.
            USB_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            // A saved port, baud rate or flow control that is not in the current list gives -1
            // from FindStringExact and leaves that list with no selection.
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);

        }

        internal override string GetSystemheaderFileName()
        {
            return SystemHeaderImageName;
        }

        #endregion

        #region Events

        private void DefaultBurningLayout_Ricekrispies_C_Load(object sender, EventArgs e)
        {

        }

        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The three first-phase boxes mirror each other. A chained assignment runs right to
            // left, so the partition map is set first and U-Boot second. Each change fires that
            // box's handler, which writes the same value back to the others; CheckedChanged fires
            // only when the value changes, so the chain stops once all three agree.
            Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = SystemHeader_checkBox.Checked;
        }

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same mirroring as the System Header handler, with U-Boot as the source.
            SystemHeader_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = Uboot_checkBox.Checked;
        }

        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same mirroring as the System Header handler, with the partition map as the source.
            SystemHeader_checkBox.Checked = Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked;
        }

        /// <summary>
        /// Only ticking does anything: MainForm.BackupBSPFiles(false) starts on a new thread and
        /// the warning is shown at once, so the backup runs while the dialog is open. The thread is
        /// not joined, and unticking the box does nothing.
        /// </summary>
        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked)
            {
                Thread t1 = new Thread(() =>
                {
                    MainForm.BackupBSPFiles(false);
                });

                t1.Start();

                String text = "This will overwrite the BSP files!";
                MessageBox.Show(text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
            // The text is fixed here and passed to the shared check box tooltip helper.
            String tooltip = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, tooltip);
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws each port name itself and, for the highlighted entry, shows CommunicationManager's
        /// description of that port as a tooltip at the item's lower-right corner; an Index of -1
        /// means there is no item to draw.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            var text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (var br = new SolidBrush(e.ForeColor))
            { e.Graphics.DrawString(text, e.Font, br, e.Bounds); }

            // Show the port description for the selected item.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                String description = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(description, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Hides the description tooltip that Ports_comboBox_DrawItem left on the list once the
            // drop-down closes.
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// While the serial list shows "Default", the box is forced back to unticked; that raises
        /// this handler once more, which then stops because the state no longer changes, and
        /// SetAndBurn is left as it was. Otherwise SetAndBurn follows the box.
        /// </summary>
        private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if(Serial_comboBox.Text.Equals("Default"))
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
            // String.Equals(object) returns false for a null SelectedItem, so a cleared selection
            // does not untick the box, while picking "Default" does.
            if ("Default".Equals(Serial_comboBox.SelectedItem))
            {
                ToggleSetAndBurnCheckbox(false);
            }
        }

        /// <summary>
        /// Wired to the baud rate list in InitializeComponent; its body is empty, so a new
        /// selection has no side effect here.
        /// </summary>
        private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region Functions

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                var d = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(d, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Recolors the labels, check boxes, radio buttons and group boxes; text boxes and lists
        /// keep their own system colors.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            SystemHeader_checkBox.ForeColor = color;
            Uboot_checkBox.ForeColor = color;
            FlexiblePartitionMap_checkBox.ForeColor = color;

            GroupBank1_groupBox.ForeColor = color;
            ApplicationFW_checkBox.ForeColor = color;
            FWOnly_checkBox.ForeColor = color;
            FW2Only_checkBox.ForeColor = color;
            ConfigurationFS_checkBox.ForeColor = color;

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
        }

        /// <summary>
        /// Shows the AppStarting cursor while burningProcessInProgress is true and the default
        /// cursor otherwise; it also runs on hover over the settings group, so the cursor is set
        /// again whenever the mouse enters that area.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (this.InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        this.Cursor = System.Windows.Forms.Cursors.AppStarting;
                    });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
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
        /// A Move effect is allowed only for file drops; with None the text box refuses the drag
        /// and its DragDrop handler is not raised.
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
        /// Accepts a drop of exactly one path that is not a directory and writes that path into the
        /// text box as given; a directory or a multi-file drop shows a warning and leaves the text
        /// unchanged.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            // handle FileDrop data
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // pass file path(s) to method as array
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

                if (files.Length == 1)
                {
                    FileAttributes attr = File.GetAttributes(files[0]);

                    //detect whether its a directory or file
                    if ((attr & FileAttributes.Directory) != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        String text1 = "This is not a file.\nPlease select a valid file.";
                        MessageBox.Show(text1, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    String text1 = "Multi file selection is not supported.\nPlease select only one file.";
                    MessageBox.Show(text1, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            // Cast with as, so any sender that is not a TextBox becomes null before the shared
            // drop helper runs.
            TextBox tb = sender as TextBox;

            SetDragDrop(e, tb);
        }

        private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;

            SetDragDrop(e, tb);
        }

        private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;

            SetDragDrop(e, tb);
        }

        private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        #endregion

        private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
        {            
            // Switching between the two radio buttons raises CheckedChanged on both, so
            // ToggleBurningOptions runs twice; both runs read the same final state and give the
            // same result.
            ToggleBurningOptions();
        }

        private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ToggleBurningOptions();
        }

        /// <summary>
        /// Same owner-draw and description tooltip behaviour as Ports_comboBox_DrawItem, for the
        /// UART port list.
        /// </summary>
        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            var text = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (var br = new SolidBrush(e.ForeColor))
            { e.Graphics.DrawString(text, e.Font, br, e.Bounds); }

            // Show the port description for the selected item.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                String description = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(description, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Hides the tooltip that UartCom_comboBox_DrawItem left on the UART port list.
            Advanced_toolTip.Hide(UartCom_comboBox);
        }
    }
}
