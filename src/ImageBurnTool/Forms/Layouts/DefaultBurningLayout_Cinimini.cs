/*
 * Adapts a firmware-burning settings panel to the tool's layout contract: the controller fills its
 * lists, reads the user's choices, validates them, and collects burn script paths from it. Every
 * public entry point may be called from a worker thread, so each one checks InvokeRequired and
 * marshals control access to the UI thread, either through Control.Invoke with a typed delegate or
 * through MethodInvoker lambdas that copy values out into locals. Choices flow out in two phases:
 * system header and U-Boot scripts first, then bank images, DTB and NVM scripts. The literal
 * "Using Default Image" in a path box marks a default image, and both image verification and
 * script collection depend on that exact text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ImageBurnTool.Classes;


namespace ImageBurnTool.Forms.Layouts
{
    public partial class DefaultBurningLayout_Cinimini : BaseLayout
    {
        #region delegates

        /// <summary>
        /// Typed delegates let Control.Invoke call the matching private method directly on the UI
        /// thread and hand back its bool result.
        /// </summary>
        private delegate bool VerifyAnySelectionDelegate();

        private delegate bool VerifyImagesDelegate();

        /// <summary>
        /// The image-list delegates take the caller's List; the target methods only call Add on it,
        /// so items added on the UI thread appear in the caller's list.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);

        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);

        /// <summary>
        /// The recovery and font-color delegates pass their single argument through Invoke's object
        /// array to the private method of the same name.
        /// </summary>
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);

        private delegate void SetFontColorsDelegate(Color color);

        #endregion

        #region inner members

        /// <summary>
        /// Set by ApplyControlsChangesWhileBurning and read by SetLayoutCursor, so the cursor stays
        /// as AppStarting for as long as a burn is marked in progress, even after later hovers.
        /// </summary>
        private bool burningProcessInProgress;

        /// <summary>
        /// Filled in place by the controller when the user picks an XML file, and returned as-is by
        /// GetBoardInfoXmlFileInstance; it keeps its last contents until another file is read.
        /// </summary>
        private BoardInfoCreatorTool.Classes.BoardInfoXmlFile boardInfoXmlFile = new BoardInfoCreatorTool.Classes.BoardInfoXmlFile();

        #endregion
        /// <summary>
        /// Null until the user confirms a file in the board-info dialog; a cancelled dialog leaves
        /// the previous path in place.
        /// </summary>
        private string selectedBoardInfoXmlFilePath { get; set; }

        #region constructor

        public DefaultBurningLayout_Cinimini()
        {
            // InitializeComponent must run first, since any later initialization relies on the
            // controls that it creates.
            InitializeComponent();
            AdditionalInitialization();
        }

        #endregion

        #region public methods

        protected override void AdditionalInitialization()
        {
        }

        /// <summary>
        /// The flag works in reverse: passing true hides the Recovery group box and passing false
        /// shows it, on either thread.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (InvokeRequired)
            {
                if (on)
                {
                    Invoke(new MethodInvoker(() => Recovery_groupBox.Visible = false)); return;
                }
                else
                {
                    Invoke(new MethodInvoker(() => Recovery_groupBox.Visible = true)); return;
                }
            }
            else
            {
                if (on)
                    Recovery_groupBox.Visible = false;
                else
                    Recovery_groupBox.Visible = true;
            }
        }

        /// <summary>
        /// Replaces the board-info list and then appends the XML-file entry, so that entry always
        /// comes last; with three names, it sits at index 3.
        /// </summary>
        public override void SetBoardInfoFilesNames(string[] boardInfo)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => BoardInfo_comboBox.Items.Clear()));
                Invoke(new MethodInvoker(() => BoardInfo_comboBox.Items.AddRange(boardInfo)));
                Invoke(new MethodInvoker(() => AddBoardInfoFileToList()));
            }
            else
            {
                BoardInfo_comboBox.Items.Clear();
                BoardInfo_comboBox.Items.AddRange(boardInfo);
                AddBoardInfoFileToList();
            }
        }

        /// <summary>
        /// This text is the marker that IsUsingBoardInfoXmlFile and the selection handler compare
        /// against, so those comparisons must change whenever this text changes.
        /// </summary>
        private void AddBoardInfoFileToList()
        {

            string fileName = "Use Board Info XML File ...";
            BoardInfo_comboBox.Items.Add(fileName);
        }

        /// <summary>
        /// Replaces the port list entirely; an empty array leaves the list empty, and
        /// GetRecoveryPortNumber then returns 0.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => Ports_comboBox.Items.Clear()));
                Invoke(new MethodInvoker(() => Ports_comboBox.Items.AddRange(portsNames)));
            }
            else
            {
                Ports_comboBox.Items.Clear();
                Ports_comboBox.Items.AddRange(portsNames);
            }
        }

        /// <summary>
        /// Rebuilds the DTB list and widens the combo box to fit the longest name, then resets
        /// every field and re-runs firmware partition detection. The list is filled only when the
        /// first name is non-empty, so an empty array or a leading empty string leaves no entries.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => DTB_comboBox.Items.Clear()));
                if (DTBFilesNames.Length > 0 && !String.IsNullOrEmpty(DTBFilesNames[0]))
                {
                    // Width = widest measured name + scroll bar width + 5; a 180 px name with a 17
                    // px scroll bar gives 202 px.
                    int maxDTBWidth = GetDTBMaximumFileNameLength(DTBFilesNames, DTB_comboBox);
                    if (maxDTBWidth > 0)
                    {
                        Invoke(new MethodInvoker(() => DTB_comboBox.Width = maxDTBWidth +
                            SystemInformation.VerticalScrollBarWidth + 5));
                    }
                    Invoke(new MethodInvoker(() => DTB_comboBox.Items.AddRange(DTBFilesNames)));
                }

                // ResetFields re-enables the Modem FW checkbox, so it has to run before
                // ApplyAdditionalLayoutValues, which may disable it again; reversing them would
                // always leave the box enabled.
                ResetFields();
                Invoke(new MethodInvoker(() => Linux_textBox.BackColor = Linux_textBox.BackColor));
                Invoke(new MethodInvoker(() => FWOnly_textBox.BackColor = FWOnly_textBox.BackColor));
                Invoke(new MethodInvoker(() => FileSystemFW_textBox.BackColor = FileSystemFW_textBox.BackColor));
                Invoke(new MethodInvoker(() => DTB_comboBox.BackColor = DTB_comboBox.BackColor));
                Invoke(new MethodInvoker(() => NVM_textBox.BackColor = NVM_textBox.BackColor));

                Invoke(new MethodInvoker(() => ApplyAdditionalLayoutValues()));
            }
            else
            {
                DTB_comboBox.Items.Clear();
                if (DTBFilesNames.Length > 0 && !String.IsNullOrEmpty(DTBFilesNames[0]))
                {
                    int maxDTBWidth = GetDTBMaximumFileNameLength(DTBFilesNames, DTB_comboBox);
                    if (maxDTBWidth > 0)
                    {
                        DTB_comboBox.Width = maxDTBWidth + SystemInformation.VerticalScrollBarWidth + 5;
                    }
                    DTB_comboBox.Items.AddRange(DTBFilesNames);
                }

                ResetFields();
                Linux_textBox.BackColor = Linux_textBox.BackColor;
                FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                FileSystemFW_textBox.BackColor = FileSystemFW_textBox.BackColor;
                DTB_comboBox.BackColor = DTB_comboBox.BackColor;
                NVM_textBox.BackColor = NVM_textBox.BackColor;
                ApplyAdditionalLayoutValues();
            }
        }

        private void ApplyAdditionalLayoutValues()
        {
            VerifyFirmwarePartition();
        }

        /// <summary>
        /// Reads u-boot.bin as text and searches for the partition marker; when the 256 characters
        /// after the marker contain no "modem_fw", the Modem FW checkbox and its text box are
        /// disabled.
        /// </summary>
        private void VerifyFirmwarePartition()
        {
            try
            {
                string filePath = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                // A missing u-boot.bin, or a file without the marker, leaves the checkbox state
                // unchanged, and that state is enabled after ResetFields.
                if (System.IO.File.Exists(filePath))
                {
                    string uboot_bin = System.IO.File.ReadAllText(filePath);
                    int index = uboot_bin.IndexOf("mtdparts=alt11xx_sflash:");
                    if(index != -1)
                    {
                        uboot_bin = uboot_bin.Substring(index);
                        // When fewer than 256 characters remain after the marker, Substring
                        // throws; the empty catch then swallows it and the checkbox stays enabled.
                        uboot_bin = uboot_bin.Substring(0, 256);
                        index = uboot_bin.IndexOf("modem_fw");
                        if(index == -1)
                        {
                            FWOnly_checkBox.Enabled = false;
                            FWOnly_textBox.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reports the result of firmware partition detection; GetBankImage reads the same Enabled
        /// state to decide on an extra flash-write script.
        /// </summary>
        public bool IsFirmwareCheckboxEnabled()
        {
            if (InvokeRequired)
                return (bool)Invoke(new Func<bool>(() => FWOnly_checkBox.Enabled));
            else
                return FWOnly_checkBox.Enabled;
        }

        /// <summary>
        /// Returns the pixel width of the widest name when drawn in the combo box's font, or 0 for
        /// an empty array; SetDefaultValues resizes only when the result is positive.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            int maxDTBWidth = 0;
            int itemWidth = 0;

            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                itemWidth = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (itemWidth > maxDTBWidth)
                {
                    maxDTBWidth = itemWidth;
                }
            }
            return maxDTBWidth;
        }


        /// <summary>
        /// Returns every path box to the default-image marker, clears the DTB selection and
        /// unchecks Modem FW. The image checkboxes keep their state.
        /// </summary>
        public override void ResetFields()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => this.Linux_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => this.FileSystemFW_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => this.FWOnly_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => this.DTB_comboBox.SelectedIndex = -1));
                Invoke(new MethodInvoker(() => NVM_textBox.Text = "Using Default Image"));
                Invoke(new MethodInvoker(() => FWOnly_checkBox.Enabled = true));
                Invoke(new MethodInvoker(() => FWOnly_checkBox.Checked = false));
            }
            else
            {
                this.Linux_textBox.Text = "Using Default Image";
                this.FileSystemFW_textBox.Text = "Using Default Image";
                this.FWOnly_textBox.Text = "Using Default Image";
                this.DTB_comboBox.SelectedIndex = -1;
                NVM_textBox.Text = "Using Default Image";
                FWOnly_checkBox.Enabled = true;
                FWOnly_checkBox.Checked = false;
            }
        }

        /// <summary>
        /// Returns true when any image or script checkbox is ticked; on a worker thread the whole
        /// check runs in a single Invoke.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (InvokeRequired)
            {
                VerifyAnySelectionDelegate del = VerifyAnyFieldSelection;
                if ((bool)Invoke(del))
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
        /// The system header and U-Boot boxes are checked first, since either alone is enough, and
        /// VerifySelection then covers the bank and NVM boxes.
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
            else
            {
                return VerifySelection();
            }
        }

        public override bool VerifySelection()
        {
            return VerifySelectionMethod();
        }

        /// <summary>
        /// Returns true on the first ticked box among Linux, File System, Modem FW, DTB and NVM,
        /// and false if none is ticked; the path boxes are not looked at here.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            if (Linux_checkBox.Checked)
            {
                return true;
            }
            else if (FileSystemFW_checkBox.Checked)
            {
                return true;
            }
            else if (FWOnly_checkBox.Checked)
            {
                return true;
            }
            else if (DTB_checkBox.Checked)
            {
                return true;
            }
            else if (NVM_checkBox.Checked)
            {
                return true;
            }
            return false;
        }

        public override bool VerifyImages()
        {
            if (InvokeRequired)
            {
                VerifyImagesDelegate del = VerifyImagesMethod;
                return (bool)Invoke(del);
            }
            else
            {
                return VerifyImagesMethod();
            }
        }

        /// <summary>
        /// Checks the ticked images in a fixed order (Linux, File System, Modem FW, DTB, NVM),
        /// shows an error for the first missing file and returns false at once, so at most one
        /// message appears per call.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            // A box holding the default-image marker skips the existence check, because the
            // default image is not a user-supplied path.
            if (Linux_checkBox.Checked && (!Linux_textBox.Text.Equals("Using Default Image")))
            {
                if (!System.IO.File.Exists(Linux_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + Linux_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (FileSystemFW_checkBox.Checked && (!FileSystemFW_textBox.Text.Equals("Using Default Image")))
            {
                if (!System.IO.File.Exists(FileSystemFW_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + FileSystemFW_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (FWOnly_checkBox.Checked && (!FWOnly_textBox.Text.Equals("Using Default Image")))
            {
                if (!System.IO.File.Exists(FWOnly_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // An empty DTB choice passes here; VerifyDTBSelection is the check that rejects it.
            if (DTB_checkBox.Checked)
            {
                if (!DTB_comboBox.Text.Equals(string.Empty))
                {
                    // GetDTBFilePath returns an empty string when no file matches, and File.Exists
                    // on that returns false, so an unmatched name is reported as missing.
                    string dtbFilePath = GetDTBFilePath(DTB_comboBox.Text);
                    if (!System.IO.File.Exists(dtbFilePath))
                    {
                        string message = "Could not find the following DTB file: \n" + DTB_comboBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            if (NVM_checkBox.Checked && (!NVM_textBox.Text.Equals("Using Default Image")))
            {
                if (!System.IO.File.Exists(NVM_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + NVM_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Requires a board-info choice first and then a port; a missing board info is reported
        /// even when the port is also empty. The worker-thread branch copies both texts out through
        /// Invoke before testing them.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            if (InvokeRequired)
            {
                string boardInfo = string.Empty;
                Invoke(new MethodInvoker(() => boardInfo = BoardInfo_comboBox.Text));
                string portText = string.Empty;
                Invoke(new MethodInvoker(() => portText = Ports_comboBox.Text));
                if (!boardInfo.Equals(string.Empty))
                {
                    if (portText.Equals(string.Empty))
                    {
                        string message = "Missing port number.\nPlease select one from the dropdown list.";
                        MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    return true;
                }
                else
                {
                    string message = "Board info is missing.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                if (this.BoardInfo_comboBox.Text != string.Empty)
                {
                    if (this.Ports_comboBox.Text == string.Empty)
                    {
                        string message = "Missing port number.\nPlease select one from the dropdown list.";
                        MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    string message = "Board info is missing.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Parses the digits after "COM" in the selected port text: "COM12" finds index 0, takes
        /// the substring from 3, and returns 12. Empty text or text without "COM" returns 0, and
        /// int.Parse throws if anything other than a number follows "COM".
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (InvokeRequired)
            {
                string portString = string.Empty;
                Invoke(new MethodInvoker(() => portString = Ports_comboBox.Text));
                if (!portString.Equals(string.Empty))
                {
                    int index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        portString = portString.Substring(index + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }
            else
            {
                string portString = this.Ports_comboBox.Text;
                if (!portString.Equals(string.Empty))
                {
                    int index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        portString = portString.Substring(index + "COM".Length);
                        return int.Parse(portString);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns false only when the DTB box is ticked and no DTB name is chosen; when the box is
        /// unticked it returns true whatever the combo box holds.
        /// </summary>
        public override bool VerifyDTBSelection()
        {
            if (InvokeRequired)
            {
                bool dtbChecked = false;
                Invoke(new MethodInvoker(() => dtbChecked = this.DTB_checkBox.Checked));
                if (dtbChecked)
                {
                    string dtbText = string.Empty;
                    Invoke(new MethodInvoker(() => dtbText = this.DTB_comboBox.Text));
                    if (string.Equals(dtbText, string.Empty))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                if (this.DTB_checkBox.Checked && string.Equals(this.DTB_comboBox.Text, string.Empty))
                {
                    return false;
                }
                return true;
            }
        }

        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate del = this.GetImagesForFirstPhaseMethod;
                Invoke(del, images);
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// First-phase scripts go in the order system header, then U-Boot. Because the two
        /// checkboxes mirror each other, both are normally added together.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string scriptPath = string.Empty;
            if (SystemHeader_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.SYSTEMHEADER].scriptPath;
                images.Add(scriptPath);
                // Choosing the system header also switches the recovery manager away from
                // board-info recovery and sets its one-bit-ECC option to 0.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }
            if (Uboot_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.UBOOT].scriptPath;
                images.Add(scriptPath);
            }
        }

        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate del = this.GetImagesForSecondPhaseMethod;
                Invoke(del, images);
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // Only the controller's current active bank is collected; the other bank is never
            // asked for here.
            GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }

        /// <summary>
        /// Linux, File System, Modem FW and DTB scripts are added only for Bank1, while NVM is
        /// added for any bank. For the image boxes, a script is added only when the box holds the
        /// default-image marker, so a custom path adds no script for that image.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            string scriptPath = string.Empty;
            if (bank == ApplicationSettings.FlashBanks.Bank1)
            {
                if (Linux_checkBox.Checked)
                {
                    if (this.Linux_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.LINUX].scriptPath;
                        images.Add(scriptPath);
                    }
                }
                if (FileSystemFW_checkBox.Checked)
                {
                    if (this.FileSystemFW_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.FILESYSTEM].scriptPath;
                        images.Add(scriptPath);
                    }

                    // When firmware detection has disabled the Modem FW box, a flash-write script
                    // follows the file-system entry. This happens even if the file-system script
                    // itself was not added because a custom path was chosen.
                    if (this.FWOnly_checkBox.Enabled == false)
                    {
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.ENABLE_FLASH_WRITE].scriptPath;
                        images.Add(scriptPath);
                    }
                }
                if (FWOnly_checkBox.Checked)
                {
                    if (this.FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.FIRMWARE].scriptPath;
                        images.Add(scriptPath);
                    }

                    // With Modem FW ticked, the flash-write script is always added, even when a
                    // custom firmware path meant no firmware script was added.
                    scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.ENABLE_FLASH_WRITE].scriptPath;
                    images.Add(scriptPath);
                }
                if (DTB_checkBox.Checked)
                {

                    string selectedDTB = string.Empty;
                    // This method already runs on the UI thread when reached through
                    // GetImagesForSecondPhase, and Invoke from the owning thread runs the delegate
                    // directly.
                    Invoke(new MethodInvoker(() => selectedDTB = this.DTB_comboBox.Text));
                    // Only the device-tree script path is added here; the chosen DTB name is
                    // handed over separately through GetDTBFileSelection.
                    if (!string.Equals(selectedDTB, string.Empty))
                    {
                        scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.DEVICE_TREE_LINUX].scriptPath;
                        images.Add(scriptPath);
                    }
                }
            }
            if (NVM_checkBox.Checked)
            {
                scriptPath = ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.NVM].scriptPath;

                images.Add(scriptPath);
            }
        }

        /// <summary>
        /// Lists the *.dtb files in the images directory and returns the full path of the first one
        /// whose name, without extension, equals the given name exactly and case-sensitively. It
        /// returns an empty string when none matches or the directory cannot be read.
        /// </summary>
        protected override string GetDTBFilePath(string dtbFileName)
        {
            string dtbFilePath = string.Empty;
            try
            {
                string[] dtbFilesPaths = new string[25];
                dtbFilesPaths = System.IO.Directory.GetFiles(ApplicationSettings.ImagesDirectory, "*.dtb");
                for (int i = 0; i < dtbFilesPaths.Length; i++)
                {
                    string fileName = System.IO.Path.GetFileNameWithoutExtension(dtbFilesPaths[i]);
                    if (string.Equals(fileName, dtbFileName))
                    {
                        dtbFilePath = System.IO.Path.GetFullPath(dtbFilesPaths[i]);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return dtbFilePath;
        }

        /// <summary>
        /// True when either the system header or the U-Boot box is ticked; since they mirror each
        /// other, both are usually equal.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            if (InvokeRequired)
            {
                bool sysHeaderChecked = false;
                bool ubootChecked = false;
                Invoke(new MethodInvoker(() => sysHeaderChecked = this.SystemHeader_checkBox.Checked));
                Invoke(new MethodInvoker(() => ubootChecked = this.Uboot_checkBox.Checked));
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

        public override bool IsDTBSelected()
        {
            if (InvokeRequired)
            {
                bool dtbChecked = false;
                Invoke(new MethodInvoker(() => dtbChecked = this.DTB_checkBox.Checked));
                return dtbChecked;
            }
            else
            {
                return DTB_checkBox.Checked;
            }
        }

        /// <summary>
        /// Appends the current DTB combo text whether or not the DTB box is ticked, so an empty
        /// string is added when nothing is selected.
        /// </summary>
        public override void GetDTBFileSelection(ref List<string> selections)
        {
            if (InvokeRequired)
            {
                bool dtbChecked = false;
                ComboBox dtbCombobox = null;
                Invoke(new MethodInvoker(() => dtbChecked = this.DTB_checkBox.Checked));
                Invoke(new MethodInvoker(() => dtbCombobox = this.DTB_comboBox));
                selections.Add(GetSelectedDTBName(dtbCombobox));
            }
            else
            {
                selections.Add(GetSelectedDTBName(this.DTB_comboBox));
            }
        }

        /// <summary>
        /// Reads the text through Invoke, which runs at once when called on the UI thread, so both
        /// branches of GetDTBFileSelection can use it.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string dtbFileName = string.Empty;
            string dtbText = string.Empty;
            Invoke(new MethodInvoker(() => dtbText = comboBox.Text));
            dtbFileName = dtbText;
            return dtbFileName;
        }

        /// <summary>
        /// Burning Linux requires a chosen DTB: it returns false when Linux is ticked and either
        /// DTB is unticked or no name is chosen. When Linux is unticked it always returns true.
        /// </summary>
        public override bool VerifyDTBselectionOnLinuxBurning()
        {
            if (InvokeRequired)
            {
                bool linuxChecked = false;
                Invoke(new MethodInvoker(() => linuxChecked = this.Linux_checkBox.Checked));
                bool dtbChecked = false;
                Invoke(new MethodInvoker(() => dtbChecked = this.DTB_checkBox.Checked));
                string dtbText = string.Empty;
                Invoke(new MethodInvoker(() => dtbText = this.DTB_comboBox.Text));
                if (linuxChecked && !(dtbChecked && dtbText != ""))
                {
                    return false;
                }
                return true;
            }
            else
            {
                if (this.Linux_checkBox.Checked && !(this.DTB_checkBox.Checked && this.DTB_comboBox.Text != ""))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the board-info text as shown, which can be the XML-file entry text; callers use
        /// IsUsingBoardInfoXmlFile to tell the two apart.
        /// </summary>
        public override string GetSlectedBoardInfoFile()
        {
            if (InvokeRequired)
            {
                string boardInfoFileName = string.Empty;
                Invoke(new MethodInvoker(() => boardInfoFileName = BoardInfo_comboBox.Text));
                return boardInfoFileName;
            }
            else
            {
                return BoardInfo_comboBox.Text;
            }
        }

        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate del = this.SetNecessaryFieldsForRecoveryModeMethod;
                Invoke(del, RecoveryMode);
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        /// <summary>
        /// Ticks or unticks both boxes together; the mirroring handlers see no change on the second
        /// assignment, so no further events are raised.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            this.Uboot_checkBox.Checked = RecoveryMode;
            this.SystemHeader_checkBox.Checked = RecoveryMode;
        }


        /// <summary>
        /// Board-info names are set before ports; both lists are fully replaced.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
        }


        /// <summary>
        /// True only when the XML-file entry itself is selected; the file chosen in the dialog is
        /// read from GetBoardInfoXmlFilePath.
        /// </summary>
        public override bool IsUsingBoardInfoXmlFile()
        {
            if (InvokeRequired)
            {
                bool useBoardInfoXmlFile = false;
                Invoke(new MethodInvoker(() =>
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
                return BoardInfo_comboBox.Text.Equals("Use Board Info XML File ...");
            }
        }

        /// <summary>
        /// The controller fills the shared boardInfoXmlFile field in place through the ref
        /// parameter.
        /// </summary>
        private void ReadBoardInfoXmlFile(string filePath)
        {
            ImageBurnToolController.ReadBoardInfoXmlFile(filePath, ref boardInfoXmlFile);
        }


        public override BoardInfoCreatorTool.Classes.BoardInfoXmlFile GetBoardInfoXmlFileInstance()
        {
            return boardInfoXmlFile;
        }

        public override string GetBoardInfoXmlFilePath()
        {
            return selectedBoardInfoXmlFilePath;
        }

        /// <summary>
        /// Stores the flag before the loop so that SetLayoutCursor, run right after, picks the
        /// matching cursor. Only direct children of the settings group box are toggled, and
        /// disabling the two group boxes also disables the controls inside them.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;

            foreach (Control control in Settings_groupBox.Controls)
            {
                if (InvokeRequired)
                {
                    // Each control is marshalled separately, and the lambda captures the loop
                    // variable, which is fresh per iteration in a C# foreach.
                    Invoke(new MethodInvoker(() => control.Enabled = !burningInProgress));
                }
                else
                {
                    control.Enabled = !burningInProgress;
                }
            }
            SetLayoutCursor();
        }
        /// <summary>
        /// Saves the checkbox states as "True"/"False" strings and the DTB as its display text;
        /// SetLayoutValues reads these back with Boolean.Parse and FindStringExact.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.Uboot = this.Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = this.SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.Linux = this.Linux_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FileSystem = this.FileSystemFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFW = this.FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.DTB = this.DTB_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.NVM = this.NVM_checkBox.Checked.ToString();
            
        }
        /// <summary>
        /// Boolean.Parse throws on any saved value other than true or false, in any letter case. A
        /// DTB name no longer in the list makes FindStringExact return -1, which clears the
        /// selection.
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            // Because U-Boot and system header mirror each other, the system header value set next
            // wins for both: saved Uboot "True" with SystemHeader "False" leaves both unticked.
            Uboot_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.Uboot);
            SystemHeader_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            Linux_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.Linux);
            FileSystemFW_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.FileSystem);
            FWOnly_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemFW);
            DTB_comboBox.SelectedIndex = DTB_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.DTB);
            NVM_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.NVM);
        }

        #endregion

        #region event handlers

        private void DefaultBurningLayout_Cinimini_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The two handlers keep system header and U-Boot in step. The loop stops because setting
        /// Checked to its current value raises no CheckedChanged event.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            Uboot_checkBox.Checked = SystemHeader_checkBox.Checked;
        }

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SystemHeader_checkBox.Checked = Uboot_checkBox.Checked;
        }

        /// <summary>
        /// Ticking NVM starts a background backup of the BSP files before the warning is shown, so
        /// the backup runs while the message box is open; unticking does nothing.
        /// </summary>
        private void NVM_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (NVM_checkBox.Checked)
            {
                System.Threading.Thread thrd = new System.Threading.Thread(delegate () { MainForm.BackupBSPFiles(false); });
                thrd.Start();

                string dialogMessage = "This will overwrite the BSP files!";
                MessageBox.Show(dialogMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ActiveBank_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            GroupBank1_groupBox.Text = "Active Bank";
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }

            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            }

            // if the item is selected, show a tooltip
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string tooltipMsg = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Default_toolTip.Show(tooltipMsg, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Hides the port tooltip when the list closes, so it does not linger over the form.
        /// </summary>
        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Default_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// Selecting the XML-file entry opens a file dialog filtered to *.xml. On OK it stores the
        /// path and reads the file into boardInfoXmlFile; on cancel it clears the selection.
        /// </summary>
        private void BoardInfo_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox boardInfoComboBox = sender as ComboBox;
            if ((boardInfoComboBox != null) && (boardInfoComboBox.SelectedItem != null) && boardInfoComboBox.SelectedItem.Equals("Use Board Info XML File ..."))
            {
                SelectBoardInfoXmlFile_openFileDialog.Title = "Use Board Info XML File ...";
                SelectBoardInfoXmlFile_openFileDialog.Filter = "Xml Files (*.xml)|*.xml";
                var result = SelectBoardInfoXmlFile_openFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    selectedBoardInfoXmlFilePath = SelectBoardInfoXmlFile_openFileDialog.FileName;
                    ReadBoardInfoXmlFile(selectedBoardInfoXmlFilePath);
                }
                else
                {
                    // Clearing the selection raises this event again with SelectedItem null, which
                    // the null check above turns into a no-op.
                    boardInfoComboBox.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Re-applies the cursor on hover, so the busy cursor reappears over the panel for as long
        /// as a burn is marked in progress.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        #endregion

        public override void SetFontColors(Color color)
        {
            if (InvokeRequired)
            {
                SetFontColorsDelegate del = this.SetFontColorsMethod;
                Invoke(del, color);
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Recolors the labels, checkboxes and group boxes only; the text boxes and combo boxes
        /// keep their own colors.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            this.SystemHeader_checkBox.ForeColor = color;
            this.Uboot_checkBox.ForeColor = color;
            GroupBank1_groupBox.ForeColor = color;
            Linux_checkBox.ForeColor = color;
            FileSystemFW_checkBox.ForeColor = color;
            FWOnly_checkBox.ForeColor = color;
            DTB_checkBox.ForeColor = color;
            NVM_checkBox.ForeColor = color;
            Recovery_groupBox.ForeColor = color;
            BoardInfo_label.ForeColor = color;
            StartFromUart_label.ForeColor = color;
        }

        /// <summary>
        /// Shows the AppStarting cursor while the burning flag is set and the default cursor
        /// otherwise, reading the flag on the calling thread before marshalling the assignment.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    Invoke(new MethodInvoker(() => Cursor = Cursors.AppStarting));
                }
                else
                {
                    Invoke(new MethodInvoker(() => Cursor = Cursors.Default));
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
    }
}
