/*
 * Hosts the advanced burning panel for one board layout. Checkboxes pick the images to burn:
 * system header and U-Boot as a linked pair, then Linux, file system, modem firmware, DTB and NVM.
 * Read-only text boxes hold either the "Using Default Image" marker or a path the user browsed to
 * or dropped, and a USB or UART panel describes the burn channel. Code on worker threads reads and
 * sets the controls through public overrides, which marshal onto the UI thread with Invoke when
 * InvokeRequired is true. Verification methods gate the image-list methods, which turn checked
 * boxes into script paths in a list the caller owns.
 */
namespace ImageBurnTool.Forms.Layouts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.IO;
    using System.Drawing;
    using System.Threading;
    using ImageBurnTool.Classes;
    using static ImageBurnTool.Classes.RecoveryManager;
    using static ImageBurnTool.Classes.ApplicationSettings;
    using BoardInfoCreatorTool.Classes;
    using System.Xml.Serialization;
    using static ImageBurnTool.Classes.CommunicationManager;

    public partial class AdvancedBurningLayout_Cinimini : BaseLayout
    {
        /// <summary>
        /// Written by ApplyControlsChangesWhileBurning and read by SetLayoutCursor, so the cursor
        /// shown on hover matches whether a burn is running; false until the first call.
        /// </summary>
        private bool burningProcessInProgress = false;
        #region properties

        /// <summary>
        /// Reset to false in SetUsbFields. VerifyBurningUsbFieldsMethod sets it true only for a
        /// valid custom serial with Set And Burn checked, and the checkbox handler mirrors the box
        /// unless the serial text is "Default"; the USB validation path itself never sets it back
        /// to false.
        /// </summary>
        public bool SetAndBurn { get; set; }
        public bool SerialNumberWasSet { get; set; }
        /// <summary>
        /// Filled in place by ImageBurnToolController.ReadBoardInfoXmlFile when the user confirms
        /// an XML file from the board-info list, and handed out as this same instance by
        /// GetBoardInfoXmlFileInstance. Before any pick it holds a freshly constructed object.
        /// </summary>
        BoardInfoXmlFile boardInfoXmlFile = new BoardInfoXmlFile();
        /// <summary>
        /// Null until the user confirms a file in the board-info XML dialog. A cancelled dialog
        /// leaves the earlier path here while clearing the combo selection, so
        /// GetBoardInfoXmlFilePath can return a path from an earlier pick while
        /// IsUsingBoardInfoXmlFile reports false.
        /// </summary>
        private string selectedBoardInfoXmlFilePath { get; set; }
        #endregion
        #region constructors
        /// <summary>
        /// InitializeComponent has to run first, because AdditionalInitialization fills lists,
        /// checks a radio button and toggles panels on controls that only exist once the designer
        /// code has created them.
        /// </summary>
        public AdvancedBurningLayout_Cinimini()
        {            
            this.InitializeComponent();
            this.AdditionalInitialization();
        }
        #endregion
        #region methods

        /// <summary>
        /// Fills the USB and UART option lists before choosing USB as the channel. Setting
        /// USB_radioButton.Checked raises its CheckedChanged handler, which already calls
        /// ToggleBurningOptions; the explicit call afterwards sets the panel state either way,
        /// whether or not the event fired.
        /// </summary>
        protected override void AdditionalInitialization()
        {
            this.SetBurningOptionsFields();
            this.USB_radioButton.Checked = true;
            this.ToggleBurningOptions();
        }

        /// <summary>
        /// Enables one channel panel and disables the other, based only on USB_radioButton. UART
        /// being active is inferred from USB being unchecked rather than read from
        /// UART_radioButton. Both radio buttons call this from CheckedChanged, so a switch of
        /// channel can run it once for each button whose state changed; each run reads the current
        /// state, so the last run decides.
        /// </summary>
        private void ToggleBurningOptions()
        {
            if (this.USB_radioButton.Checked)
            {
                USB_groupBox.Enabled = true;
                SerialNumber_label.Enabled = true;
                Serial_comboBox.Enabled = true;

                // The UART labels and combos are disabled one by one as well as their group box,
                // so their own Enabled flags stay false even when ApplyControlsChangesWhileBurning
                // later re-enables only the outer groups.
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

                // The COM list is rebuilt every time UART becomes the active channel, so ports
                // attached after the panel was created show up without restarting; the rebuild
                // also clears any earlier port selection.
                this.PopulateComPortsCombobox();
            }
        }

        /// <summary>
        /// Called once, from AdditionalInitialization. Calling it again would append duplicate
        /// entries, because neither the serial list nor the UART type and flow-control lists are
        /// cleared before AddRange; only the baud-rate list is cleared.
        /// </summary>
        private void SetBurningOptionsFields()
        {
            this.SetUsbFields();
            this.SetUartFields();
        }

        /// <summary>
        /// Seeds the serial combo with a single "Default" entry and selects it. The combo keeps the
        /// editable DropDown style, so any other serial number arrives as typed text, which
        /// VerifyBurningUsbFieldsMethod parses later. Selecting index 0 raises
        /// Serial_comboBox_SelectedIndexChanged, which unchecks Set And Burn before the two
        /// properties below are reset.
        /// </summary>
        private void SetUsbFields()
        {           
            List<string> serialNumberList = new List<string>();
            serialNumberList.Add("Default");
            this.Serial_comboBox.Items.AddRange(serialNumberList.Cast<object>().ToArray());
            this.Serial_comboBox.SelectedIndex = 0;
            this.SerialNumberWasSet = false;
            this.SetAndBurn = false;
        }

        private void SetUartFields()
        {
            this.SetBurningUartFields();
        }

        /// <summary>
        /// Resets the filter before each dialog is shown, so every browse button in this layout
        /// accepts any file type.
        /// </summary>
        private void SetOpenFileDialogSettings()
        {
            this.Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        /// <summary>
        /// Shows the shared open-file dialog and copies the chosen path into the given text box; a
        /// cancelled dialog leaves the box unchanged. The image boxes are read-only, so this method
        /// and drag-and-drop are the only ways a custom path gets in. Later code tells custom from
        /// default by comparing the text with the literal "Using Default Image".
        /// </summary>
        private void GetFileFromUser(TextBox textBox)
        {
            this.SetOpenFileDialogSettings();

            DialogResult dialogResult = this.Advanced_openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string filePathName = this.Advanced_openFileDialog.FileName;
                try
                {
                    textBox.Text = filePathName;
                }
                catch (Exception)
                {
                }           
            }
        }

        /// <summary>
        /// Adds each parent's Location while walking up the Parent chain until a Form is reached,
        /// giving the control's position in form coordinates. For example, Linux_textBox at (136,
        /// 24) inside GroupBank1 at (19, 128) inside Settings at (0, 0) gives (155, 152) plus this
        /// layout's own location in its parent. The control must have a Form among its ancestors
        /// for the loop to end.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            // return the position of the control relative to the outer form
            Point pos = ctrl.Location;
            Control parent = ctrl.Parent;
            while (!(parent is Form))
            {
                pos.Offset(parent.Location.X, parent.Location.Y);
                parent = parent.Parent;
            }
            return pos;
        }

        /// <summary>
        /// Shows the full path as a tooltip for 2000 milliseconds, placed 120 pixels above the
        /// box's computed position, since long paths do not fit in the box. Nothing is shown while
        /// the box still holds the default marker. The sender must be a TextBox for the cast to
        /// succeed.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            TextBox textBox = (TextBox)sender;

            if (!string.Equals(textBox.Text, "Using Default Image"))
            {
                // get the location of the control relative to the form
                Point location = this.GetPositionInForm(textBox);

                this.Advanced_toolTip.Show(textBox.Text, this, location.X, location.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Same placement and duration as SetTextBoxTooltip, but with text supplied by the caller;
        /// the Set And Burn hover handler is the caller here.
        /// </summary>
        private void SetCheckBoxTooltip(object sender, string tooltip)
        {
            CheckBox checkBox = (CheckBox)sender;

            // get the location of the control relative to the form
            Point location = this.GetPositionInForm(checkBox);

            this.Advanced_toolTip.Show(tooltip, this, location.X, location.Y - 120, 2000);
        }

        /// <summary>
        /// Passing true hides the Recovery group box and passing false shows it; the designer
        /// starts it hidden. The branches are duplicated so that worker-thread callers go through
        /// Invoke while UI-thread callers set Visible directly.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (this.InvokeRequired)
            {
                if (on)
                {
                    this.Invoke((MethodInvoker)(() => { this.Recovery_groupBox.Visible = false; }));
                }
                else
                {
                    this.Invoke((MethodInvoker)(() => { this.Recovery_groupBox.Visible = true; }));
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
        /// Replaces the board-info entries with the given names and appends the XML-file entry
        /// last, so that entry stays the final item after every refresh. On a worker thread each
        /// step is a separate synchronous Invoke, and they run in the order written, so the clear
        /// always happens before the new items are added.
        /// </summary>
        public override void SetBoardInfoFilesNames(string[] boardInfo)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => { BoardInfo_comboBox.Items.Clear(); }));
                this.Invoke((MethodInvoker)(() => { this.BoardInfo_comboBox.Items.AddRange(boardInfo); }));
                this.Invoke((MethodInvoker)(() => { this.AddBoardInfoFileToList(); }));
            }
            else
            {
                this.BoardInfo_comboBox.Items.Clear();
                this.BoardInfo_comboBox.Items.AddRange(boardInfo);
                this.AddBoardInfoFileToList();
            }             
        }

        private void AddBoardInfoFileToList()
        {
            // This exact text is also compared in IsUsingBoardInfoXmlFile and
            // BoardInfo_comboBox_SelectedIndexChanged, and used as the dialog title; changing it
            // here alone would break both matches.
            string str = "Use Board Info XML File ...";
            this.BoardInfo_comboBox.Items.Add(str);
        }

        /// <summary>
        /// Replaces the recovery port entries. GetRecoveryPortNumber later parses the number that
        /// follows "COM" in the selected entry, so entries are expected to end with that number.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => { Ports_comboBox.Items.Clear(); }));
                this.Invoke((MethodInvoker)(() => { this.Ports_comboBox.Items.AddRange(portsNames); }));
            }
            else
            {
                this.Ports_comboBox.Items.Clear();
                this.Ports_comboBox.Items.AddRange(portsNames);
            }
        }

        /// <summary>
        /// Reloads the DTB list, widens the combo to fit the longest name, puts every image box
        /// back to the default marker, then checks the default U-Boot image for a modem firmware
        /// partition. The list is only refilled when the array has entries and its first entry is
        /// not empty, so an array holding just an empty string leaves the combo empty. Order
        /// matters: ResetFields re-enables the modem firmware controls and VerifyFirmwarePartition,
        /// which runs last, may disable them again.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => { this.DTB_comboBox.Items.Clear(); }));

                if (DTBFilesNames.Length > 0 && (!string.IsNullOrEmpty(DTBFilesNames[0])))
                {
                    int maximumDTBFileNameLength = this.GetDTBMaximumFileNameLength(DTBFilesNames, DTB_comboBox);
                    if (maximumDTBFileNameLength > 0)
                    {
                        // Width example: if the widest name measures 240 pixels and the vertical
                        // scrollbar is 17 pixels wide, the combo becomes 240 + 17 + 5 = 262 pixels
                        // wide. A result of 0 keeps the designer width.
                        this.Invoke((MethodInvoker)(() => { DTB_comboBox.Width = maximumDTBFileNameLength + SystemInformation.VerticalScrollBarWidth + 5; }));
                    }
                    this.Invoke((MethodInvoker)(() => { this.DTB_comboBox.Items.AddRange(DTBFilesNames); }));
                }

                // ResetFields does its own marshalling, so it is called directly here rather than
                // wrapped in Invoke.
                this.ResetFields();
                this.Invoke((MethodInvoker)(() => { this.Linux_textBox.BackColor = this.Linux_textBox.BackColor; }));
                this.Invoke((MethodInvoker)(() => { this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor; }));
                this.Invoke((MethodInvoker)(() => { this.FileSystemFW_textBox.BackColor = this.FileSystemFW_textBox.BackColor; }));
                this.Invoke((MethodInvoker)(() => { this.DTB_comboBox.BackColor = this.DTB_comboBox.BackColor; }));
                this.Invoke((MethodInvoker)(() => { this.NVM_textBox.BackColor = this.NVM_textBox.BackColor; }));
                // Has to follow ResetFields, which re-enables the Modem FW checkbox and button
                // that this step may disable again.
                this.ApplyAdditionalLayoutValues();
            }
            else
            {
                this.DTB_comboBox.Items.Clear();

                if (DTBFilesNames.Length > 0 && (!string.IsNullOrEmpty(DTBFilesNames[0])))
                {
                    int maximumDTBFileNameLength = this.GetDTBMaximumFileNameLength(DTBFilesNames, this.DTB_comboBox);
                    if (maximumDTBFileNameLength > 0)
                    {
                        this.DTB_comboBox.Width = maximumDTBFileNameLength + SystemInformation.VerticalScrollBarWidth + 5;
                    }
                    this.DTB_comboBox.Items.AddRange(DTBFilesNames);
                }

                this.ResetFields();
                this.Linux_textBox.BackColor = this.Linux_textBox.BackColor;
                this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
                this.FileSystemFW_textBox.BackColor = this.FileSystemFW_textBox.BackColor;
                this.DTB_comboBox.BackColor = this.DTB_comboBox.BackColor;
                this.NVM_textBox.BackColor = this.NVM_textBox.BackColor;
                this.ApplyAdditionalLayoutValues();
            }
        }

        /// <summary>
        /// Hook for layout-specific adjustments applied after the default values; in this layout it
        /// only runs the firmware partition check.
        /// </summary>
        private void ApplyAdditionalLayoutValues()
        {
            this.VerifyFirmwarePartition();
        }

        /// <summary>
        /// This function will disable the Modem FW checkbox if FW only
        /// option isn't present in u-boot.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                // The default u-boot.bin in the images directory is inspected; a missing file
                // leaves the Modem FW controls as ResetFields left them.
                string uBootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                if (File.Exists(uBootPath))
                {
                    // The binary image is read as text only so that IndexOf can search it for
                    // ASCII markers.
                    string str = File.ReadAllText(uBootPath);
                    int index = str.IndexOf("mtdparts=alt11xx_sflash:");
                    if (index != -1)
                    {
                        // The 256 characters starting at the partition marker are searched for
                        // "modem_fw". If the marker lies fewer than 256 characters from the end of
                        // the text, Substring throws and the catch below leaves the controls
                        // enabled.
                        str = str.Substring(index);
                        str = str.Substring(0, 256);
                        index = str.IndexOf("modem_fw");

                        // No "modem_fw" in the partition text disables the Modem FW checkbox, text
                        // box and button. GetBankImage reads that disabled checkbox later to add
                        // the flash-write script after the file system image.
                        if (index == -1)
                        {
                            FWOnly_checkBox.Enabled = false;
                            FWOnly_textBox.Enabled = false;
                            FWOnly_button.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the widest rendered width in pixels among the names, measured with the combo's
        /// own font, or 0 for an empty array. For names measuring 180, 240 and 210 pixels it
        /// returns 240.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            int max = 0;
            int temp = 0;
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                temp = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (temp > max)
                {
                    max = temp;
                }
            }
            return max;
        }
   
        /// <summary>
        /// This method will be used to reset the field.
        /// </summary>
        public override void ResetFields()
        {
            // Puts every image box back to the "Using Default Image" marker, clears the DTB
            // selection, and re-enables and unchecks Modem FW, so a new set of defaults starts
            // without the firmware option disabled by the previous U-Boot check. Each assignment
            // is its own Invoke when called from a worker thread.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => { Linux_textBox.Text = "Using Default Image"; }));
                this.Invoke((MethodInvoker)(() => { this.FileSystemFW_textBox.Text = "Using Default Image"; }));
                this.Invoke((MethodInvoker)(() => { this.FWOnly_textBox.Text = "Using Default Image"; }));
                this.Invoke((MethodInvoker)(() => { this.DTB_comboBox.SelectedIndex = -1; }));
                this.Invoke((MethodInvoker)(() => { this.NVM_textBox.Text = "Using Default Image"; }));
                this.Invoke((MethodInvoker)(() => { this.FWOnly_checkBox.Enabled = true; }));
                this.Invoke((MethodInvoker)(() => { this.FWOnly_button.Enabled = true; }));
                this.Invoke((MethodInvoker)(() => { this.FWOnly_checkBox.Checked = false; }));
            }
            else
            {
                Linux_textBox.Text = "Using Default Image";
                this.FileSystemFW_textBox.Text = "Using Default Image";
                this.FWOnly_textBox.Text = "Using Default Image";
                this.DTB_comboBox.SelectedIndex = -1;
                this.NVM_textBox.Text = "Using Default Image";
                this.FWOnly_checkBox.Enabled = true;
                this.FWOnly_button.Enabled = true;
                this.FWOnly_checkBox.Checked = false;
            }
        }

        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                // The delegate lets VerifyAnyFieldSelection run on the UI thread; Invoke returns
                // its bool boxed as an object, which is unboxed here.
                VerifyAnySelectionDelegate verify = new VerifyAnySelectionDelegate(this.VerifyAnyFieldSelection);
                bool result = (bool)this.Invoke(verify);
                if (result == true)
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
        /// This method will call verify if anything is selected for the layout.
        /// </summary>
        /// <returns></returns>
        protected override bool VerifyAnyFieldSelection()
        {
            //SPL 
            if (this.SystemHeader_checkBox.Checked == true)
            {
                // The system header or U-Boot alone is enough to count as a selection; their
                // CheckedChanged handlers keep the two boxes equal, so either test normally
                // implies the other.
                return true;
            }
            //U-Boot
            if (this.Uboot_checkBox.Checked == true)
            {
                return true;
            }
            //Bank images
            return this.VerifySelection();
        }

        /// <summary>
        /// Checks only the bank and NVM boxes and leaves out system header and U-Boot, which
        /// VerifyAnyFieldSelection tests before calling this.
        /// </summary>
        public override bool VerifySelection()
        {
            return this.VerifySelectionMethod();
        }

        /// <summary>
        /// Returns true as soon as any of Linux, file system, modem firmware, DTB or NVM is
        /// checked, and false when none is; the order of the tests does not change the result.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            //Bank1
            //Linux
            if (this.Linux_checkBox.Checked == true)
            {
                return true;
            }
            //FileSystem
            if (this.FileSystemFW_checkBox.Checked == true)
            {
                return true;
            }
            //Modem Fw
            if (this.FWOnly_checkBox.Checked == true)
            {
                return true;
            }

            //DTB
            if (this.DTB_checkBox.Checked == true)
            {
                return true;
            }
            //NVM
            if (this.NVM_checkBox.Checked == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This method will call the internal method to verify
        /// if the needed images are present for the selected fields. 
        /// </summary>
        /// <returns></returns>
        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                // Marshals VerifyImagesMethod onto the UI thread, since it reads controls and may
                // show message boxes.
                VerifyImagesDelegate verify = new VerifyImagesDelegate(this.VerifyImagesMethod);
                return (bool)this.Invoke(verify);
            }
            else
            {
                return this.VerifyImagesMethod();
            }
        }

        /// <summary>
        /// This internal method will be used to verify if the 
        /// needed images are present for the selected fields.
        /// </summary>
        /// <returns></returns>
        protected override bool VerifyImagesMethod()
        {
            //Linux
            if (this.Linux_checkBox.Checked == true)
            {
                // A checked image passes when its box holds the default marker or names an
                // existing file; a missing custom file stops the check with a message and returns
                // false. Unchecked images are not examined at all, and the first failure ends the
                // method, so the user sees at most one missing-file message per call.
                if (!this.Linux_textBox.Text.Equals("Using Default Image") && !File.Exists(this.Linux_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + this.Linux_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
            }
            //FileSystem
            if (this.FileSystemFW_checkBox.Checked == true)
            {
                if (!this.FileSystemFW_textBox.Text.Equals("Using Default Image") && !File.Exists(this.FileSystemFW_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + this.FileSystemFW_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
            }
            //Modem FW
            if (this.FWOnly_checkBox.Checked == true)
            {
                // Modem firmware carries an extra rule: a custom firmware file is expected to sit
                // beside "pmpBoot.bin.alt1160", because GetBankImage burns that file from the same
                // folder. If it is absent the user may still proceed by answering Yes, while No
                // returns false. The default marker skips both the existence check and the
                // companion check.
                if (!this.FWOnly_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(this.FWOnly_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + this.FWOnly_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }

                    // GetParent gives the folder that holds the chosen firmware file. The loop
                    // compares names with string.Equals, which is case-sensitive, so a file whose
                    // name differs only in letter case is reported as missing.
                    string directory = Directory.GetParent(this.FWOnly_textBox.Text).FullName;
                    DirectoryInfo dInfo = new DirectoryInfo(directory);
                    FileInfo[] Files = dInfo.GetFiles();

                    bool fwOnlyWasSelected = false;
                    foreach (FileInfo file in Files)
                    {
                        if (file.Name.Equals("pmpBoot.bin.alt1160"))
                        {
                            fwOnlyWasSelected = true;
                            break;
                        }
                    }

                    if (!fwOnlyWasSelected)
                    {
                        string message = "FW image should be burned along with the PMP image.\n\n";
                        message = message + "Could not find the following image file: \n" + Path.Combine(directory, "pmpBoot.bin.alt1160") + Environment.NewLine;
                        message = message + Environment.NewLine + "Are you sure you want to proceed?";
                        DialogResult dr = MessageBox.Show(message, "Missing Image File", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                        if (dr == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }
            }
            //DTB
            if (this.DTB_checkBox.Checked == true)
            {
                // An empty DTB selection passes here; VerifyDTBSelection is the method that
                // rejects a checked DTB box with no name chosen. A non-empty name must map through
                // GetDTBFilePath to an existing .dtb file, and a name with no match maps to an
                // empty path, which File.Exists reports as missing.
                if (!this.DTB_comboBox.Text.Equals(string.Empty))
                {
                    string dtbPath = this.GetDTBFilePath(this.DTB_comboBox.Text);
                    if (!File.Exists(dtbPath))
                    {
                        string message = "Could not find the following DTB file: \n" + this.DTB_comboBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }
            }
            //NVM
            if (this.NVM_checkBox.Checked == true)
            {
                if (!this.NVM_textBox.Text.Equals("Using Default Image") && !File.Exists(this.NVM_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + this.NVM_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Requires a board-info choice and then a UART type; each failure shows a warning and
        /// returns false. The two branches differ: from the UI thread a recovery port is also
        /// required, while from a worker thread no port is checked and the UART type is only
        /// required when the UART burning panel is enabled.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            string text;
            if (this.InvokeRequired)
            {
                text = string.Empty;
                // The lambda runs on the UI thread and writes the captured local, which the worker
                // thread reads after the synchronous Invoke returns.
                this.Invoke((MethodInvoker)(() => { text = this.BoardInfo_comboBox.Text;}));
                if (!(text == string.Empty))
                {
                    if (UART_groupBox.Enabled)
                    {                        
                        text = string.Empty;
                        this.Invoke((MethodInvoker)(() => { text = this.UartType_comboBox.Text; }));
                        if (text == string.Empty)
                        {
                            string message = "Missing UART Type.\nPlease select one from the dropdown list.";
                            MessageBox.Show(message, "Missing UART Type", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }                    
                }
                else
                {
                    string message = "Board info is missing.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }
            else
            {
                if (!(this.BoardInfo_comboBox.Text == string.Empty))
                {
                    //Communication port number
                    if (this.Ports_comboBox.Text == string.Empty)
                    {
                        string message = "Missing port number.\nPlease select one from the dropdown list.";
                       MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       return false;
                    }
                    //UART TYPE
                    if (UartType_comboBox.Text == string.Empty)
                    {
                        string message = "Missing UART Type.\nPlease select one from the dropdown list.";
                        MessageBox.Show(message, "Missing UART Type", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       return false;
                    }                    
                }
                else
                {
                    string message = "Board info is missing.\nPlease select one from the dropdown list.";
                   MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   return false;
                }

                return true;
            }
        }

        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                // Marshals the UART field check onto the UI thread, since it reads four combos and
                // may show a message box.
                VerifyBurningUartFieldsDelegate verify = new VerifyBurningUartFieldsDelegate(this.VerifyBurningUartFieldsMethod);
                return (bool)this.Invoke(verify);
            }
            else
            {
                return this.VerifyBurningUartFieldsMethod();
            }
        }

        public override bool VerifyBurningUsbFields()
        {
            if (this.InvokeRequired)
            {
                // Marshals the USB serial check onto the UI thread, since it reads the serial
                // combo and may show a message box.
                VerifyBurningUsbFieldsDelegate verify = new VerifyBurningUsbFieldsDelegate(this.VerifyBurningUsbFieldsMethod);
                return (bool)this.Invoke(verify);
            }
            else
            {
                return this.VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// Accepts "Default" outright; otherwise the text must parse as an integer from 0 to 256
        /// inclusive. For example "42" and "256" pass, while "257", "-1" and "abc" fail with a
        /// message, and empty text fails with its own message. A valid custom number with Set And
        /// Burn checked sets SetAndBurn to true.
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
                else
                {
                    int serialNumberValue;
                    bool isValueParsed = int.TryParse(Serial_comboBox.Text, out serialNumberValue);
                    if ((isValueParsed) && (serialNumberValue >= 0) && (serialNumberValue <= 256))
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
                        MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }
            }
            else
            {
                message = "The USB serial number is empty.\n";
                message += "Please enter a valid number (0-255) or select the 'Default' option.";
                MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }            
        }

        /// <summary>
        /// Passes only when the COM port, baud rate, flow control and UART type all have text. Any
        /// one empty fails with a single message that does not say which field is missing.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string message = string.Empty;
            if (!UartCom_comboBox.Text.Equals(string.Empty) && !UartBaudRate_comboBox.Text.Equals(string.Empty) && !UartFlowControl_comboBox.Text.Equals(string.Empty) && !UartType_comboBox.Text.Equals(string.Empty))
            {
                return true;
            }
            else
            {
                message = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
                MessageBox.Show(message, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }            
        }
      
        /// <summary>
        /// Returns the number after the first "COM" in the selected recovery port, or 0 when
        /// nothing is selected or the text has no "COM". For example "COM7" gives Substring(3) =
        /// "7" and so 7. int.Parse throws when other characters follow the digits, so port entries
        /// need to end with the number.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            string portString;

            if (this.InvokeRequired)
            {
                portString = string.Empty;
                this.Invoke((MethodInvoker)(() => { portString = this.Ports_comboBox.Text; }));
                if (!portString.Equals(string.Empty))
                {
                    int com = portString.IndexOf("COM");
                    if (com != -1)
                    {
                        portString = portString.Substring(com + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }
            else
            {
                portString = this.Ports_comboBox.Text;
                if (!portString.Equals(string.Empty))
                {
                    int com = portString.IndexOf("COM");
                    if (com != -1)
                    {
                        portString = portString.Substring(com + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns false only when the DTB box is checked and no DTB name is selected; an unchecked
        /// box passes whatever the combo holds.
        /// </summary>
        public override bool VerifyDTBSelection()
        {
            string text;

            if (this.InvokeRequired)
            {              
                bool dtbChecked = false;
                text = string.Empty;
                // Each control value is read with its own synchronous Invoke into a captured local
                // before the decision is made on the calling thread.
                this.Invoke((MethodInvoker)(() => { dtbChecked = this.DTB_checkBox.Checked; }));
                if (dtbChecked)
                {
                    text = string.Empty;
                    this.Invoke((MethodInvoker)(() => { text = DTB_comboBox.Text; }));
                    if (string.Equals(text, ""))
                    {
                        return false;
                    }
                }                
            }
            else
            {
                if (this.DTB_checkBox.Checked && string.Equals(this.DTB_comboBox.Text, ""))
                {
                    return false;
                }
            }
            return true;
        }

        public override void GetImagesForFirstPhase(ref List<String> images)
        {
            if (this.InvokeRequired)
            {
                // The list goes to Invoke inside an object array. The method only adds to the list
                // it receives, so the caller's list sees the additions even though a reassigned
                // ref argument would not be copied back.
                GetImagesForFirstPhaseDelegate getImages = new GetImagesForFirstPhaseDelegate(this.GetImagesForFirstPhaseMethod);
                this.Invoke(getImages, new object[] { images });
            }
            else
            {
                this.GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Appends the system-header script and then the U-Boot script, in that order, when their
        /// boxes are checked. Choosing the system header also sets
        /// RecoveryManager.UseRecoveryBoardInfo to false and RecoveryManager.UseOneBitEccSpl to 0
        /// as a side effect, which other code reads.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<String> images)
        {
            string scriptPath = string.Empty;
            //SPL 
            if (this.SystemHeader_checkBox.Checked == true)
            {
                scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.SYSTEMHEADER].scriptPath;
                images.Add(scriptPath);
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }

            //U-Boot
            if (this.Uboot_checkBox.Checked == true)
            {
                scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.UBOOT].scriptPath; //should be the second image in the array
                images.Add(scriptPath);
            }
        }

        public override void GetImagesForSecondPhase(ref List<String> images)
        {
            if (this.InvokeRequired)
            {
                // Marshalled the same way as the first phase; the bank images are added to the
                // caller's list on the UI thread.
                GetImagesForSecondPhaseDelegate getImages = new GetImagesForSecondPhaseDelegate(this.GetImagesForSecondPhaseMethod);
                this.Invoke(getImages, new object[] { images });
            }
            else
            {
                this.GetImagesForSecondPhaseMethod(ref images);
            }
        }

        private void GetImagesForSecondPhaseMethod(ref List<String> images)
        {
            // Only the bank reported by ImageBurnToolController.ActiveBank is collected for the
            // second phase.
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }

        /// <summary>
        /// Appends one script per checked image: the stock script when the box shows the default
        /// marker, or a temporary copy pointing at the user's file when that file exists. A custom
        /// path that no longer exists adds nothing and raises no message here. Linux, file system,
        /// modem firmware and DTB only count for Bank1, while NVM is added for any bank, so the
        /// list order is Linux, file system, firmware, DTB, NVM.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<String> images)
        {
            string scriptPath = string.Empty;

            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                //Linux
                if (this.Linux_checkBox.Checked == true)
                {
                    if (this.Linux_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.LINUX].scriptPath; //should be third image in the array
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(this.Linux_textBox.Text))
                    {
                        // AddUserImage copies the stock Linux script to a temporary file and
                        // points its send lines at the user's image, so the stock script itself is
                        // never edited.
                        scriptPath = this.AddUserImage(this.Linux_textBox.Text, ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.LINUX].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                //FileSystem
                if (this.FileSystemFW_checkBox.Checked == true)
                {
                    if (this.FileSystemFW_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.FILESYSTEM].scriptPath;
                        images.Add(scriptPath);
                        // When the firmware partition check disabled Modem FW, the file system is
                        // followed by the flash-write script so the PMP image is burned with it.
                        if (this.FWOnly_checkBox.Enabled == false)
                        {
                            //Used in Cinimini boards to identify that FW only option isn't present in the u-boot image. PMP is used instead.
                            scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.ENABLE_FLASH_WRITE].scriptPath;
                            images.Add(scriptPath);
                        }
                    }
                    else if (File.Exists(this.FileSystemFW_textBox.Text))
                    {
                        scriptPath = this.AddUserImage(this.FileSystemFW_textBox.Text, ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.FILESYSTEM].scriptPath);
                        images.Add(scriptPath);
                        if (this.FWOnly_checkBox.Enabled == false)
                        {
                            // With a custom file system the PMP file is taken from the same folder
                            // as the chosen image; for example an image at folder\rootfs.img makes
                            // the copied script send folder\pmpBoot.bin.alt1160, whether or not
                            // that file exists.
                            string directory = Directory.GetParent(this.FileSystemFW_textBox.Text).FullName;
                            string file = Path.Combine(directory, "pmpBoot.bin.alt1160");
                            scriptPath = this.AddUserImage(file, ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.ENABLE_FLASH_WRITE].scriptPath);
                            images.Add(scriptPath);
                        }
                    }
                }
                //Modem Fw
                if (this.FWOnly_checkBox.Checked == true)
                {
                    // Firmware always travels with the flash-write script. Default firmware adds
                    // the stock firmware and flash-write scripts; a custom file gets a copied
                    // firmware script plus a copied flash-write script that sends
                    // pmpBoot.bin.alt1160 from the firmware's folder, which VerifyImagesMethod
                    // only warned about.
                    if (this.FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.FIRMWARE].scriptPath;
                        images.Add(scriptPath);
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.ENABLE_FLASH_WRITE].scriptPath;
                        images.Add(scriptPath);
                    }
                    else if (File.Exists(this.FWOnly_textBox.Text))
                    {
                        scriptPath = this.AddUserImage(this.FWOnly_textBox.Text, ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.FIRMWARE].scriptPath);
                        images.Add(scriptPath);
                        //Used to identify Cinimini boards with FW only
                        string directory = Directory.GetParent(this.FWOnly_textBox.Text).FullName;
                        string file = Path.Combine(directory, "pmpBoot.bin.alt1160");
                        scriptPath = this.AddUserImage(file, ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.ENABLE_FLASH_WRITE].scriptPath);
                        images.Add(scriptPath);
                    }
                }
                //DTB
                if (this.DTB_checkBox.Checked == true)
                {
                    string selectedDTB = string.Empty;
                    // Invoke runs synchronously even when the caller is already on the UI thread,
                    // so the value is available on the next line either way.
                    this.Invoke((MethodInvoker)(() => { selectedDTB = this.DTB_comboBox.Text; }));
                    if (!string.Equals(selectedDTB, ""))
                    {
                        // The DTB script is the same for every choice; which DTB file is meant
                        // reaches callers separately through GetDTBFileSelection.
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.DEVICE_TREE_LINUX].scriptPath;
                        images.Add(scriptPath);
                    }
                }
            }

            //NVM
            if (this.NVM_checkBox.Checked == true)
            {
                if (this.NVM_textBox.Text.Equals("Using Default Image"))
                {
                    scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.NVM].scriptPath;
                    images.Add(scriptPath);
                }
                else if (File.Exists(this.NVM_textBox.Text))
                {
                    scriptPath = this.AddUserImage(this.NVM_textBox.Text, ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.NVM].scriptPath);
                    images.Add(scriptPath);
                }
            }
        }

        private string AddUserImage(string newImagePath, string scriptPath)
        {
            // Each call creates a new temporary file, returned to the caller as the script to
            // burn; this method does not delete it, so the caller owns its lifetime.
            string makeshiftScriptPath = Path.GetTempFileName();
            try
            {
                string scriptContent = File.ReadAllText(scriptPath);
                File.WriteAllText(makeshiftScriptPath, scriptContent);
                List<string> sendImageStrings = new List<string>();

                // The copy is read to the end and closed before ReplaceLineInFile rewrites it, so
                // no reader holds the file open during the edits.
                using (StreamReader sr = new StreamReader(makeshiftScriptPath))
                {
                    string line = string.Empty;

                    while ((line = sr.ReadLine()) != null)
                    {
                        // Any line containing "send" anywhere is collected and later replaced in
                        // full, so scripts must use that word only on image-send lines. A script
                        // with two send lines ends with both sending the same user image.
                        int index = line.IndexOf("send");
                        if (index != -1)
                        {
                            sendImageStrings.Add(line);
                        }
                    }
                }

                for (int i = 0; i < sendImageStrings.Count; i++)
                {
                    // For example, a script line "send linux.img" becomes "send " followed by the
                    // path the user picked.
                    string newLine = "send " + newImagePath;
                    ImageBurnToolController.ReplaceLineInFile(makeshiftScriptPath, sendImageStrings[i], newLine);
                }
            }
            catch
            {
                // Rethrows with the original stack, so read, write and temp-file errors reach the
                // caller of GetBankImage.
                throw;
            }
            return makeshiftScriptPath;
        }

        /// <summary>
        /// Searches the images directory for a .dtb file whose name without extension equals the
        /// given name exactly and returns its full path. No match, or any exception such as a
        /// missing directory, returns an empty string.
        /// </summary>
        protected override string GetDTBFilePath(string dtbFileName)
        {
            string path = string.Empty;

            try
            {
                string[] dtbFilePaths = new string[25];
                // GetFiles supplies its own array, so the array allocated just above is replaced
                // before use.
                dtbFilePaths = Directory.GetFiles(ApplicationSettings.ImagesDirectory, "*.dtb");
                for (int i = 0; i < dtbFilePaths.Length; i++)
                {
                    string strFilenameWithoutExtension = Path.GetFileNameWithoutExtension(dtbFilePaths[i]);
                    if (string.Equals(strFilenameWithoutExtension, dtbFileName))
                    {
                        path = Path.GetFullPath(dtbFilePaths[i]);
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            return path;
        }

        /// <summary>
        /// True when either system header or U-Boot is checked. On a worker thread each box is read
        /// with its own Invoke before the two values are combined.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            bool sysHeaderChecked;
            bool ubootChecked;
            if (this.InvokeRequired)
            {
                sysHeaderChecked = false;
                ubootChecked = false;
                this.Invoke((MethodInvoker)(() => { sysHeaderChecked = this.SystemHeader_checkBox.Checked; }));
                this.Invoke((MethodInvoker)(() => { ubootChecked = this.Uboot_checkBox.Checked; }));
                if (sysHeaderChecked || ubootChecked)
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
                if (this.SystemHeader_checkBox.Checked || this.Uboot_checkBox.Checked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool IsDTBSelected()
        {
            bool dtbChecked;

            if (this.InvokeRequired)
            {
                dtbChecked = false;
                // Returns the Checked state read on the UI thread through the captured local.
                this.Invoke((MethodInvoker)(() => { dtbChecked = this.DTB_checkBox.Checked; }));
                return dtbChecked;
                
            }
            else
            {
                return this.DTB_checkBox.Checked;
            }
        }

        /// <summary>
        /// Appends the selected DTB name, or empty text when none is chosen, whether or not the DTB
        /// box is checked; GetSelectedDTBName performs its own Invoke, so the combo is passed as a
        /// reference rather than its text.
        /// </summary>
        public override void GetDTBFileSelection(ref List<String> selections)
        {
            bool dtbChecked;
            ComboBox dtbCombobox;
            if (this.InvokeRequired)
            {
                dtbChecked = false;
                dtbCombobox = null;
                this.Invoke((MethodInvoker)(() => { dtbChecked = this.DTB_checkBox.Checked; }));
                this.Invoke((MethodInvoker)(() => { dtbCombobox = this.DTB_comboBox; }));
                selections.Add(this.GetSelectedDTBName(dtbCombobox));
            }
            else
            {
                selections.Add(this.GetSelectedDTBName(this.DTB_comboBox));
            }
        }

        /// <summary>
        /// Reads the combo text through Invoke on every call, so it returns the current text
        /// whichever thread the caller is on.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string dtbName = string.Empty;
            string text = string.Empty;
            this.Invoke((MethodInvoker)(() => { text = comboBox.Text; }));
            dtbName = text;
            return dtbName;
        }

        /// <summary>
        /// Passes when Linux is not being burned, or when the DTB box is checked with a name
        /// chosen. For example Linux on, DTB on, name empty gives false; Linux off gives true
        /// regardless of the DTB controls.
        /// </summary>
        public override bool VerifyDTBselectionOnLinuxBurning()
        {
            bool linuxChecked;
            bool dtbChecked;
            string dtbText;
            if (this.InvokeRequired)
            {
                linuxChecked = false;
                this.Invoke((MethodInvoker)(() => { linuxChecked = this.Linux_checkBox.Checked; }));
                dtbChecked = false;
                this.Invoke((MethodInvoker)(() => { dtbChecked = this.DTB_checkBox.Checked; }));
                dtbText = string.Empty;
                this.Invoke((MethodInvoker)(() => { dtbText = this.DTB_comboBox.Text; }));

                if (!linuxChecked || (dtbChecked && dtbText != string.Empty))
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
                if (!this.Linux_checkBox.Checked || (this.DTB_checkBox.Checked && this.DTB_comboBox.Text != string.Empty))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the board-info combo text as displayed, empty when nothing is selected.
        /// </summary>
        public override string GetSlectedBoardInfoFile()
        {
            string boardInfoFileName;
            if (this.InvokeRequired)
            {
                boardInfoFileName = string.Empty;
                this.Invoke((MethodInvoker)(() => { boardInfoFileName = this.BoardInfo_comboBox.Text; }));
                return boardInfoFileName;
            }
            else
            {
                return this.BoardInfo_comboBox.Text;
            }
        }

        /// <summary>
        /// Checks or unchecks system header and U-Boot together. The first assignment raises the
        /// mirroring handler, which sets the other box to the same value, so the second assignment
        /// finds no change and raises no further event.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate setFields = new SetNecessaryFieldsForRecoveryModeDelegate(this.SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(setFields, new object[] { RecoveryMode });
            }
            else
            {
                this.SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }            
        }

        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            this.Uboot_checkBox.Checked = RecoveryMode;
            this.SystemHeader_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Fills the three UART option lists. Baud rates come from the BaudRate enum values between
        /// 9600 and 2,400,000 inclusive, added as integers so their text parses back in
        /// GetBaudRateForUart; an enum value of 4800 would be dropped and one of 115200 kept. UART
        /// type and flow control come from enum names.
        /// </summary>
        public void SetBurningUartFields()
        {
            //Set COM port combobox
            this.PopulateComPortsCombobox();

            //fill in Baud Rate values
            UartBaudRate_comboBox.Items.Clear();
            object[] barudRateObjectTemplate = Enum.GetValues(typeof(BaudRate))
            .Cast<BaudRate>()
            .Select(
                    b => (int)b
                  )
            .Where(
                   b => (b <= 2400000) && (b >= 9600)
                  )
            .Cast<object>()
            .ToArray();
            UartBaudRate_comboBox.Items.AddRange(barudRateObjectTemplate.ToArray());

            //fill in Uart Type values
            object[] uartType = Enum.GetNames(typeof(UartType)).Select(
                  u => u
                 )
           .ToArray();
            // The UART type list is not cleared here; SetUartTypeNames clears and refills the same
            // combo during recovery setup.
            UartType_comboBox.Items.AddRange(uartType);

            //fill in Flow control values
            object[] controlFlow = Enum.GetNames(typeof(FlowControl)).Select(
                 f => f
                )
          .ToArray();
            UartFlowControl_comboBox.Items.AddRange(controlFlow);
        }

        /// <summary>
        /// Clears and refills the UART COM list from CommunicationManager. Clearing the items also
        /// clears any selection, so the user has to pick a port again after each refresh.
        /// </summary>
        private void PopulateComPortsCombobox()
        {
            UartCom_comboBox.Items.Clear();
            List<string> portsNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref portsNames);
            this.UartCom_comboBox.Items.AddRange(portsNames.ToArray());
        }

        /// <summary>
        /// This method will return the number of COM to be activated
        /// in order to execute the UART burning method.
        /// </summary>
        /// <returns></returns>
        public override string GetComNumberForUart()
        {
            // Returns the selected entry's text as shown, not a parsed port number.
            if (this.InvokeRequired)
            {
                return (string)this.Invoke((Func<string>)(() => { return this.UartCom_comboBox.Text; }));
            }
            else
            {
                return this.UartCom_comboBox.Text;
            }
        }

        /// <summary>
        /// This method will return the selected UART type combobox value 
        /// from the UI. It will return the UART value as a string. For 
        /// example: Uart0, Uart1, etc.
        /// </summary>
        /// <returns></returns>
        public override string GetActiveUart()
        {
            // Drops the first four characters, the length of "Uart", so "Uart1" yields "1". Text
            // shorter than four characters, including an empty selection, makes Substring throw,
            // so a UART type has to be chosen first; VerifyBurningUartFieldsMethod requires one.
            if (this.InvokeRequired)
            {
                return (string)this.Invoke((Func<string>)(() => { return this.UartType_comboBox.Text.Substring("Uart".Length); }));
            }
            else
            {
                return this.UartType_comboBox.Text.Substring("Uart".Length);
            }
        }

        /// <summary>
        /// This method will return the selected UART burning baud rate combobox value 
        /// from the UI.
        /// </summary>
        /// <returns></returns>
        public override int GetBaudRateForUart()
        {
            // On a worker thread an empty baud selection yields 0; on the UI thread the text is
            // parsed directly, so empty text throws a FormatException there.
            if (this.InvokeRequired)
            {
                return (int)this.Invoke((Func<int>)(() => { return this.UartBaudRate_comboBox.Text != string.Empty ? int.Parse(this.UartBaudRate_comboBox.Text) : 0; }));
            }
            else
            {
                return int.Parse(this.UartBaudRate_comboBox.Text);
            }
        }

        /// <summary>
        /// This method will return the selected UART burning control 
        /// flow combobox value from the UI.
        /// </summary>
        /// <returns></returns>
        public override string GetControlFlowForUart()
        {
            // The worker-thread conditional returns the combo text either way, empty when nothing
            // is selected, so both branches give the same result.
            if (this.InvokeRequired)
            {
                return (string)this.Invoke((Func<string>)(() => { return this.UartFlowControl_comboBox.Text != string.Empty ? this.UartFlowControl_comboBox.Text : string.Empty; }));
            }
            else
            {
                return this.UartFlowControl_comboBox.Text;
            }
        }

        /// <summary>
        /// This method will return the number of the UART type
        /// selected in the UI.
        /// </summary>
        /// <returns></returns>
        public int GetUartTypeNumber()
        {
            // Maps "Uart0" to 0 and "Uart1" to 1 by comparing with the enum names. Any other name,
            // or an empty selection, also returns 0, so a result of 0 does not prove Uart0 was
            // chosen.
            if (this.InvokeRequired)
            {
                return (int)this.Invoke((Func<int>)(() =>
                {
                    if (this.UartType_comboBox.Text != string.Empty)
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
                }));
            }
            else
            {
                if (this.UartType_comboBox.Text != string.Empty)
                {
                    if (this.UartType_comboBox.Text != string.Empty)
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
                }
                return 0;
            }
        }

        /// <summary>
        /// Formats the serial number as seven zero-padded digits: "Default" gives "0000000" and
        /// "42" gives "0000042". Text that does not parse also gives "0000000" in both branches,
        /// because a failed TryParse leaves the value at 0.
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke((Func<string>)(() => 
                {
                    if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                    {
                        return "0000000";
                    }
                    else
                    {
                        int valueAsInteger;
                        bool isValueParsed = int.TryParse(Serial_comboBox.Text, out valueAsInteger);
                        return valueAsInteger.ToString("D7");
                    }
                
                }));
            }
            else
            {
                if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
                {
                    return "0000000";
                }
                else
                {
                    int valueAsInteger;
                    bool isValueParsed = int.TryParse(Serial_comboBox.Text, out valueAsInteger);
                    if (isValueParsed)
                    {
                        return valueAsInteger.ToString("D7");
                    }
                    else
                    {
                        return "0000000";
                    }                   
                }
            }
        }

        public override bool IsBurningUartEnabled()
        {
            if (this.InvokeRequired)
            {
                // Reports only the UART radio button; IsBurningUsbEnabled reports the USB button
                // separately.
                return (bool)this.Invoke((Func<bool>)(() => { return this.UART_radioButton.Checked; }));
            }
            else
            {
                return this.UART_radioButton.Checked;
            }
        }

        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke((Func<bool>)(() => { return this.USB_radioButton.Checked; }));
            }
            else
            {
                return this.USB_radioButton.Checked;
            }
        }

        /// <summary>
        /// Refreshes all three recovery lists in order. The UART type combo is shared with the UART
        /// burning panel, so this also clears that panel's type selection.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            this.SetBoardInfoFilesNames(boardInfo);
            this.SetPortsNames(portsNames);
            this.SetUartTypeNames();            
        }

        /// <summary>
        /// Refills UART types with the enum values rather than their names; the combo shows each
        /// value's name, the same text SetBurningUartFields adds, so the name comparisons in
        /// GetUartTypeNumber and GetActiveUart work after either fill.
        /// </summary>
        private void SetUartTypeNames()
        {
            UartType_comboBox.Items.Clear();
            object[] uartType = Enum.GetValues(typeof(UartType))
            .Cast<UartType>().Select(
                  t => t
                 )
           .Cast<object>()
           .ToArray();
            UartType_comboBox.Items.AddRange(uartType);
        }

        /// <summary>
        /// Setting Checked raises SetAndBurn_checkBox_CheckedChanged, which keeps SetAndBurn in
        /// step with the box unless the serial text is "Default".
        /// </summary>
        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => { this.SetAndBurn_checkBox.Checked = check; }));
            }
            else
            {
                this.SetAndBurn_checkBox.Checked = check;
            }
        }

        public bool IsSetAndBurnMode()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke((Func<bool>)(() => { return this.SetAndBurn_checkBox.Checked; }));
            }
            else
            {
                return this.SetAndBurn_checkBox.Checked;
            }
        }

        /// <summary>
        /// True only while the board-info combo text is exactly the XML-file entry.
        /// </summary>
        public override bool IsUsingBoardInfoXmlFile()
        {
            bool useBoardInfoXmlFile;
            if (this.InvokeRequired)
            {
                useBoardInfoXmlFile = false;
                this.Invoke((MethodInvoker)(() => 
                {
                    if (BoardInfo_comboBox.Text.Equals("Use Board Info XML File ..."))
                    {
                        useBoardInfoXmlFile = true;
                    }
                    else
                    {
                        useBoardInfoXmlFile = false;
                    }
                }));
                return useBoardInfoXmlFile;
            }
            else
            {
                if(BoardInfo_comboBox.Text.Equals("Use Board Info XML File ..."))
                   return true;
                else
                   return false;                
            }
        }

        /// <summary>
        /// Loads the chosen XML into the shared boardInfoXmlFile instance before putting the path
        /// into the combo text.
        /// </summary>
        private void ReadBoardInfoXmlFile(string filePath)
        {
            ImageBurnToolController.ReadBoardInfoXmlFile(filePath, ref boardInfoXmlFile);
            this.BoardInfo_comboBox.Text = filePath;
        }

        public override BoardInfoXmlFile GetBoardInfoXmlFileInstance()
        {
            return boardInfoXmlFile;
        }

        public override string GetBoardInfoXmlFilePath()
        {
            // Returns null if no XML file has been confirmed yet.
            return selectedBoardInfoXmlFilePath;
        }

        /// <summary>
        /// Refreshes only the UART COM list; the recovery port list is refilled through
        /// SetPortsNames.
        /// </summary>
        public override void RefreshAvailablePorts()
        {
            this.PopulateComPortsCombobox();            
        }

        /// <summary>
        /// Stores the burn flag first so SetLayoutCursor, called last, picks the matching cursor.
        /// Only the direct children of the Settings group are toggled, so Enabled flags set inside
        /// nested groups, such as a disabled UART panel or a disabled Modem FW checkbox, survive a
        /// disable and re-enable round trip.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            this.burningProcessInProgress = burningInProgress;
            foreach (Control control in Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    // foreach gives each iteration its own control variable, so each lambda
                    // marshalled here targets the control from its own iteration.
                    this.Invoke((MethodInvoker)(() => { control.Enabled = !burningInProgress; }));
                }
                else
                {
                    control.Enabled = !burningInProgress;
                }
            }
            SetLayoutCursor();
        }

        /// <summary>
        /// Copies every control's state into the profile as strings: checkboxes and radio buttons
        /// as "True" or "False", text boxes and combos as their text, including the default marker.
        /// SetLayoutValues reads the flags back with bool.Parse, so they must stay in that form.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            //Must be in the same order as it is in the Layout
            selectedProfile.LayoutUserSettings.Uboot = this.Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = this.SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.Linux = this.Linux_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.LinuxImage = this.Linux_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.FileSystem = this.FileSystemFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FileSystemImage = this.FileSystemFW_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW = this.FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFWImage = this.FWOnly_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.DTB = this.DTB_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.NVM = this.NVM_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.NVMImage = this.NVM_textBox.Text;
            selectedProfile.LayoutUserSettings.UartType = this.UartType_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UsbSelection = this.USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = this.UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = this.UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = this.UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = this.UartFlowControl_comboBox.Text.ToString();
        }

        /// <summary>
        /// Restores a profile written by FillUpUserSettings. Combos use FindStringExact, which
        /// gives -1 and clears the selection when the saved value is not listed now, for example a
        /// COM port that has since disappeared. bool.Parse throws on a missing or non-boolean
        /// value.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            // The U-Boot and system-header handlers mirror each other, so after the next
            // assignment both boxes end with the saved system-header value.
            this.Uboot_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Uboot);
            this.SystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            this.Linux_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Linux);
            this.Linux_textBox.Text = selectedProfile.LayoutUserSettings.LinuxImage;
            this.FileSystemFW_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FileSystem);
            this.FileSystemFW_textBox.Text = selectedProfile.LayoutUserSettings.FileSystemImage;
            this.FWOnly_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemFW);
            this.FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.ModemFWImage;            
            this.DTB_comboBox.SelectedIndex = this.DTB_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.DTB);
            this.NVM_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NVM);
            this.NVM_textBox.Text = selectedProfile.LayoutUserSettings.NVMImage;
            this.UartType_comboBox.SelectedIndex = this.UartType_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartType);
            this.USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            this.UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            this.UartCom_comboBox.SelectedIndex = this.UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            this.UartBaudRate_comboBox.SelectedIndex = this.UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            this.UartFlowControl_comboBox.SelectedIndex = this.UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
        }
        #endregion
        #region delegates
        /// <summary>
        /// These delegate types let the public wrappers hand their UI-thread methods to Invoke; the
        /// ref signatures match the image-list methods they wrap.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        private delegate void SetFontColorsDelegate(Color color);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        private delegate bool VerifyAnySelectionDelegate();
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();
        private delegate bool VerifyImagesDelegate();
        #endregion
        #region events
        private void AdvancedBurningLayout_Cinimini_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// U-boot and System Header go together. For now we can't burn just one of these images.
        /// Because of that, I'll synchronize its behavior.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The reverse handler only fires when the value really changes, so the pair settles
            // after one round instead of looping.
            this.Uboot_checkBox.Checked = this.SystemHeader_checkBox.Checked;
        }

        /// <summary>
        /// U-boot and System Header go together. For now we can't burn just one of these images.
        /// Because of that, I'll synchronize its behavior.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Settles the same way as the system-header handler: the mirrored assignment ends the
            // chain once both boxes agree.
            this.SystemHeader_checkBox.Checked = this.Uboot_checkBox.Checked;
        }

        /// <summary>
        /// Checking NVM starts MainForm.BackupBSPFiles(false) on a new thread and then shows the
        /// warning, so the backup runs while the message box is open and is not waited for.
        /// Unchecking does nothing.
        /// </summary>
        private void NVM_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (NVM_checkBox.Checked)
            {
                // Start the thread
                Thread thread = new Thread(() => { MainForm.BackupBSPFiles(false); });
                thread.Start();

                string message = "This will overwrite the BSP files!";
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This event will open a new dialog so that the user can
        /// select another Linux image. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LinuxBrowse_button_Click(object sender, EventArgs e)
        {
            //setting Bank1 Linux image
            try
            {
                // Any exception from the dialog or the assignment is discarded, leaving the Linux
                // box as it was.
                this.GetFileFromUser(this.Linux_textBox);
            }
            catch (Exception)
            {
            }  
        }

        /// <summary>
        /// This event will open a new dialog so that the user can
        /// select another FileSystem image. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSystemFW_button_Click(object sender, EventArgs e)
        {
            //setting Bank Filesystem image
            try
            {
                // Same pattern as the Linux browse button: the chosen path lands in the file
                // system box, and errors are discarded.
                this.GetFileFromUser(this.FileSystemFW_textBox);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This event will open a new dialog so that the user can
        /// select another FW Only image. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FWOnly_button_Click(object sender, EventArgs e)
        {
            //setting Bank1 FW Only image
            try
            {
                // The chosen firmware path is used by VerifyImagesMethod and GetBankImage to look
                // for pmpBoot.bin.alt1160 in the same folder.
                this.GetFileFromUser(this.FWOnly_textBox);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This event will open a new dialog so that the user can
        /// select another NVM crc file. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NVM_button_Click(object sender, EventArgs e)
        {
            //setting NVM_crc
            try
            {
                // Same pattern as the other browse buttons, targeting the NVM box.
                this.GetFileFromUser(this.NVM_textBox);
            }
            catch (Exception)
            {
            }
        }

        private void Linux_textBox_MouseHover(object sender, EventArgs e)
        {
            // The sender is the hovered text box, which SetTextBoxTooltip casts back to TextBox.
            this.SetTextBoxTooltip(sender);
        }

        private void FileSystemFW_textBox_MouseHover(object sender, EventArgs e)
        {
            this.SetTextBoxTooltip(sender);
        }

        private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
        {
            this.SetTextBoxTooltip(sender);
        }

        private void NVM_textBox_MouseHover(object sender, EventArgs e)
        {
            this.SetTextBoxTooltip(sender);
        }

        private void PMP_textBox_MouseHover(object sender, EventArgs e)
        {
            this.SetTextBoxTooltip(sender);
        }

        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            // A fixed explanation is shown, since the designer sets this checkbox's own tooltip to
            // a single space.
            string tooltip = "Set device's serial number and use it in the burning process";
            this.SetCheckBoxTooltip(sender, tooltip);
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draw the background of the item.
            if (e.Index < 0)
            {
                return;
            }
            
            string portsName = this.Ports_comboBox.GetItemText(this.Ports_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(portsName, e.Font, br, e.Bounds);
            }

            // Show the port description for the highlighted item
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string desc = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                this.Advanced_toolTip.Show(desc, this.Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            // If the ComboBox has focus, draw the focus rectangle.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides any tooltip shown on this combo when its list closes, so it does not linger over
        /// the layout.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            this.Advanced_toolTip.Hide(this.Ports_comboBox);
        }

        /// <summary>
        /// Set And Burn cannot stay checked while the serial text is "Default": the handler
        /// unchecks the box, which raises this handler again with the box unchecked, and the second
        /// run changes nothing. With any other text SetAndBurn follows the box, so typing a number
        /// and then checking the box turns it on.
        /// </summary>
        private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            //verify if default serial number is selected
            if (this.Serial_comboBox.Text.Equals("Default"))
            {
                //set and burn can't be checked
                this.SetAndBurn_checkBox.Checked = false;
            }
            else
            {
                //update 'SetAndBurn' variable value so that the application is aware of the new changes.
                this.SetAndBurn = this.SetAndBurn_checkBox.Checked;
            }
            
        }

        /// <summary>
        /// Fires for list selections, not for typed text, so only choosing "Default" from the list
        /// unchecks Set And Burn here; SetAndBurn_checkBox_CheckedChanged covers a box checked
        /// while the text reads "Default".
        /// </summary>
        private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //verify if default serial number is selected
            if ("Default".Equals(this.Serial_comboBox.SelectedItem))
            {
                //set and burn can't be checked
                this.ToggleSetAndBurnCheckbox(false);
            }
        }

        /// <summary>
        /// Choosing the XML-file entry opens an .xml file dialog. OK stores the path and loads the
        /// file; cancel resets the selection to -1, which raises this handler again with a null
        /// SelectedItem that the null check skips. Any other entry does nothing here.
        /// </summary>
        private void BoardInfo_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            
            if(combobox!=null)
            {
                if(combobox.SelectedItem!=null)
                {
                    if(combobox.SelectedItem.Equals("Use Board Info XML File ..."))
                    {
                        this.SelectBoardInfoXmlFile_openFileDialog.Title = "Use Board Info XML File ...";
                        this.SelectBoardInfoXmlFile_openFileDialog.Filter = "Xml Files (*.xml)|*.xml";

                        DialogResult dialogResult = this.SelectBoardInfoXmlFile_openFileDialog.ShowDialog();
                        if (dialogResult == DialogResult.OK)
                        {
                            selectedBoardInfoXmlFilePath = this.SelectBoardInfoXmlFile_openFileDialog.FileName;
                            this.ReadBoardInfoXmlFile(selectedBoardInfoXmlFilePath);
                        }
                        else
                        {
                            combobox.SelectedIndex = -1;
                        }
                    }
                }
            }
        }

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            // Reapplies the cursor for the current burn state whenever the mouse rests over the
            // settings group.
            this.SetLayoutCursor();
        }

        /// <summary>
        /// Marshals the recolouring onto the UI thread through a delegate when called from a worker
        /// thread.
        /// </summary>
        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate setColors = new SetFontColorsDelegate(this.SetFontColorsMethod);
                this.Invoke(setColors, new object[] { color });
            }
            else
            {
                this.SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Recolours labels, checkboxes, radio buttons, group boxes and browse buttons; the input
        /// combos and text boxes keep the colours the designer gave them.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            this.SystemHeader_checkBox.ForeColor = color;
            this.Uboot_checkBox.ForeColor = color;
            this.GroupBank1_groupBox.ForeColor = color;
            this.Linux_checkBox.ForeColor = color;
            this.FileSystemFW_checkBox.ForeColor = color;
            this.FWOnly_checkBox.ForeColor = color;
            this.DTB_checkBox.ForeColor = color;
            this.NVM_checkBox.ForeColor = color;
            //Recovery form data
            this.Recovery_groupBox.ForeColor = color;
            this.BoardInfo_label.ForeColor = color;
            this.RecoveryPort_label.ForeColor = color;
            this.UartType_label.ForeColor = color;
            //Burning form data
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
            this.LinuxBrowse_button.ForeColor = color;
            this.FileSystemFW_button.ForeColor = color;
            this.FWOnly_button.ForeColor = color;
            this.NVM_button.ForeColor = color;
        }

        /// <summary>
        /// Shows the AppStarting cursor while burningProcessInProgress is true and the default
        /// cursor otherwise.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (this.InvokeRequired)
            {
                if (this.burningProcessInProgress)
                {
                    this.Invoke((MethodInvoker)(() => { this.Cursor = Cursors.AppStarting; })); 
                }
                else
                {
                    this.Invoke((MethodInvoker)(() => { this.Cursor = Cursors.Default; })); 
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
        /// Only file drops are accepted; Move is just the cursor effect shown to the user, and
        /// SetDragDrop reads the paths without moving any file.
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
        /// Takes exactly one dropped path; several files give a warning and leave the box
        /// unchanged. A dropped folder also gives a warning, while a single file's path replaces
        /// the box text without any check that it is a valid image.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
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

        private void Linux_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // The sender is the text box the designer wired to this handler, so the cast yields
            // that box and its text receives the dropped path.
            SetDragDrop(e, tb);
        }
        
        private void Linux_textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Drag-enter for every image box goes through SetDragEnter, so all four accept drops
            // under the same rule.
            SetDragEnter(e);
        }

        private void FileSystemFW_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void FileSystemFW_textBox_DragEnter(object sender, DragEventArgs e)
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

        private void NVM_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;
            SetDragDrop(e, tb);
        }

        private void NVM_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Raised for both the newly checked and the newly unchecked button;
            // ToggleBurningOptions reads the final state each time, so the order of the two events
            // does not matter.
            this.ToggleBurningOptions();
        }

        private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Shares ToggleBurningOptions with the USB button, so switching to UART also refreshes
            // the COM port list.
            this.ToggleBurningOptions();
        }

        private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draw the background of the item.
            if (e.Index < 0)
            {
                return;
            }

            string portsName = this.UartCom_comboBox.GetItemText(this.UartCom_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(portsName, e.Font, br, e.Bounds);
            }

            // Show the port description for the highlighted item
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string desc = CommunicationManager.GetPortsDescription(this.UartCom_comboBox.Items[e.Index].ToString());
                this.Advanced_toolTip.Show(desc, this.UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            // If the ComboBox has focus, draw the focus rectangle.
            e.DrawFocusRectangle();
        }

        private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            this.Advanced_toolTip.Hide(this.UartCom_comboBox);
        }

        #endregion
    }
}
