/*
 * Keeps the user's choice of boot images, bank images, DTB and NVM, checks it, and turns it into
 * ordered lists of script paths for a burn. The two GetImages methods read the checkboxes and
 * radio buttons: the first list holds the SPL and U-Boot scripts, and the second holds per-bank
 * scripts picked through GetBankImage. The text "Using Default Image" is shared state: ResetFields
 * writes it, VerifyImagesMethod skips the file check while a box shows it, and GetBankImage adds a
 * script only when it is present. Almost every public method checks InvokeRequired and runs its
 * control reads and writes on the UI thread through Invoke, so worker threads can call it.
 * ApplyControlsChangesWhileBurning stores a burning flag that SetLayoutCursor reads to choose the
 * cursor.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

using ImageBurnTool.Classes;


namespace ImageBurnTool.Forms.Layouts
{
    public partial class DefaultBurningLayout_Fruitloop : BaseLayout
    {
        #region Threads Synchronization Delegates
        /// <summary>
        /// Typed delegates let the worker-thread branches pass the private worker methods to
        /// Control.Invoke, which needs a Delegate and an object[] of arguments that match its
        /// signature.
        /// </summary>
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        private delegate void SetFontColorsDelegate(Color color);
        private delegate bool VerifyImagesDelegate();
        private delegate bool VerifyAnySelectionDelegate();
        /// <summary>
        /// Through Invoke the list travels in the object[] argument array, so the caller sees the
        /// items the method adds to the same List instance, but not a new list assigned to the
        /// parameter.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        #endregion

        #region Fields
        /// <summary>
        /// Written by ApplyControlsChangesWhileBurning and read by SetLayoutCursor: true shows the
        /// AppStarting cursor over the layout, false shows the default cursor.
        /// </summary>
        private bool burningProcessInProgress = false;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first so every designer control exists before any later
        /// setup or handler uses it.
        /// </summary>
        public DefaultBurningLayout_Fruitloop()
        {
            InitializeComponent();
            AdditionalInitialization();
        }
        #endregion

        protected override void AdditionalInitialization()
	    {
	    }

        #region GUI

        #region Public

        /// <summary>
        /// Toggle recovery group box
        /// </summary>
        /// <param name="on"></param>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            // Called from another thread, the visibility change is marshalled to the UI thread. In
            // both branches true hides the Recovery group box and false shows it.
            if (this.InvokeRequired)
            {
                if (on)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Recovery_groupBox.Visible = false;
                    }));
                }
                else
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Recovery_groupBox.Visible = true;
                    }));
            }
            else
            {
                if (on)
                {
                    this.Recovery_groupBox.Visible = false;
                }
                else
                    this.Recovery_groupBox.Visible = true;
            }
        }

        /// <summary>
        /// Set board info file names
        /// </summary>
        /// <param name="boardInfo"></param>
        public override void SetBoardInfoFilesNames(string[] boardInfo)
        {
            // Clear runs before AddRange so a second call replaces the list and does not append to
            // it. Duplicate names in the array become separate items.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.BoardInfo_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.BoardInfo_comboBox.Items.AddRange(boardInfo);
                }));
            }
            else
            {
                this.BoardInfo_comboBox.Items.Clear();
                this.BoardInfo_comboBox.Items.AddRange(boardInfo);
            }
        }

        /// <summary>
        /// Set ports names
        /// </summary>
        /// <param name="portsNames"></param>
        public override void SetPortsNames(string[] portsNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Ports_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(() =>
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
        /// Set default string values for all controls
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            // Worker-thread branch: each control change is its own synchronous Invoke, so the
            // steps run in order on the UI thread. The method fills both DTB lists, sizes them to
            // the widest name, then calls ResetFields.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.DTB_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.DTB2_comboBox.Items.Clear();
                }));
                // The lists stay empty when the array is empty or its first entry is null or
                // empty. In that case the widths are left as they are and only the reset runs.
                if(DTBFilesNames.Length > 0 && (!String.IsNullOrEmpty(DTBFilesNames[0])))
			    {
			    	// The width is measured with DTB_comboBox's font and applied to both combos.
			    	// Both use the same Segoe UI 9pt font in the designer.
			    	int maximumLen = GetDTBMaximumFileNameLength(DTBFilesNames, this.DTB_comboBox);
                    if (maximumLen > 0)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            // Example: the widest name measures 200 px and the system vertical
                            // scroll bar is 17 px wide, so each combo becomes 200 + 17 + 5 = 222
                            // px. This gives room for the text plus the drop-down scroll bar and a
                            // small margin.
                            this.DTB_comboBox.Width = maximumLen + SystemInformation.VerticalScrollBarWidth + 5;
                        }));
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.DTB2_comboBox.Width = maximumLen + SystemInformation.VerticalScrollBarWidth + 5;
                        }));
                    }
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.DTB_comboBox.Items.AddRange(DTBFilesNames);
                    }));
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.DTB2_comboBox.Items.AddRange(DTBFilesNames);
                    }));
			    }
                // ResetFields does its own marshalling, so it is called directly here rather than
                // inside Invoke.
                this.ResetFields();
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Linux_textBox.BackColor = this.Linux_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.FileSystemFW_textBox.BackColor = this.FileSystemFW_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.DTB_comboBox.BackColor = this.DTB_comboBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.NVM_textBox.BackColor = this.NVM_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Linux2_textBox.BackColor = this.Linux2_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.FWOnly2_textBox.BackColor = this.FWOnly2_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.FileSystemFW2_textBox.BackColor = this.FileSystemFW2_textBox.BackColor;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    this.DTB2_comboBox.BackColor = this.DTB2_comboBox.BackColor;
                }));
            }
            else
            {
                this.DTB_comboBox.Items.Clear();
                this.DTB2_comboBox.Items.Clear();
                if (DTBFilesNames.Length > 0 && (!String.IsNullOrEmpty(DTBFilesNames[0])))
                {
                    // Same sequence as the worker-thread branch, run directly because this call is
                    // already on the UI thread.
                    int maximumLen = GetDTBMaximumFileNameLength(DTBFilesNames, this.DTB_comboBox);
                    if (maximumLen > 0)
                    {
                        this.DTB_comboBox.Width = maximumLen + SystemInformation.VerticalScrollBarWidth + 5;
                        this.DTB2_comboBox.Width = maximumLen + SystemInformation.VerticalScrollBarWidth + 5;
                    }
                    this.DTB_comboBox.Items.AddRange(DTBFilesNames);
                    this.DTB2_comboBox.Items.AddRange(DTBFilesNames);
                }
                this.ResetFields();
                this.Linux_textBox.BackColor = this.Linux_textBox.BackColor;

                this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;

                this.FileSystemFW_textBox.BackColor = this.FileSystemFW_textBox.BackColor;

                this.DTB_comboBox.BackColor = this.DTB_comboBox.BackColor;

                this.NVM_textBox.BackColor = this.NVM_textBox.BackColor;

                this.Linux2_textBox.BackColor = this.Linux2_textBox.BackColor;

                this.FWOnly2_textBox.BackColor = this.FWOnly2_textBox.BackColor;

                this.FileSystemFW2_textBox.BackColor = this.FileSystemFW2_textBox.BackColor;

                this.DTB2_comboBox.BackColor = this.DTB2_comboBox.BackColor;
            }
        }

        /// <summary>
        /// Returns the pixel width of the widest name as TextRenderer draws it in the given combo's
        /// font, not its character count. An empty array returns 0, and the caller then leaves the
        /// widths unchanged.
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            int maximumLen = 0;
            int currentLen = 0;
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                // Example: for names measuring 140, 212 and 180 px, maximumLen goes 0 → 140 → 212
                // and stays 212.
                currentLen = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (currentLen > maximumLen)
                {
                    maximumLen = currentLen;
                }
            }
            return maximumLen;
        }
        /// <summary>
        /// Reset all textboxes fields
        /// </summary>
        public override void ResetFields()
        {
			// Every image box gets the text "Using Default Image", which the verify and image
			// methods treat as the sign that no custom file was chosen.
			if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Linux_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    this.FileSystemFW_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    this.FWOnly_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    // SelectedIndex -1 clears the choice. A DropDownList combo then reports empty
                    // Text, which VerifyDTBSelection and the DTB checks treat as "no DTB chosen".
                    this.DTB_comboBox.SelectedIndex = -1;
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    this.NVM_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    this.Linux2_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    this.FWOnly2_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    this.FileSystemFW2_textBox.Text = "Using Default Image";
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    this.DTB2_comboBox.SelectedIndex = -1;
                }));
            }
            else
            {
                this.Linux_textBox.Text = "Using Default Image";

                this.FileSystemFW_textBox.Text = "Using Default Image";

                this.FWOnly_textBox.Text = "Using Default Image";

                this.DTB_comboBox.SelectedIndex = -1;

                this.NVM_textBox.Text = "Using Default Image";

                this.Linux2_textBox.Text = "Using Default Image";

                this.FWOnly2_textBox.Text = "Using Default Image";

                this.FileSystemFW2_textBox.Text = "Using Default Image";

                this.DTB2_comboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Verify that selection for download and burn is available
        /// </summary>
        /// <returns></returns>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                // The whole check runs on the UI thread in one Invoke, and the boxed object result
                // is cast back to bool.
                VerifyAnySelectionDelegate verifyAnSelectionDelegate = new VerifyAnySelectionDelegate(this.VerifyAnyFieldSelection);
                if ((bool)this.Invoke(verifyAnSelectionDelegate))
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return VerifyAnyFieldSelection();
        }
        /// <summary>
        /// An SPL or U-Boot tick counts as a selection on its own. Otherwise the bank-level boxes
        /// decide through VerifySelection.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            if (SPL_checkBox.Checked)
            {
                return true;
            }
            if (Uboot_checkBox.Checked)
            {
                return true;
            }
            return VerifySelection();
        }
        /// <summary>
        /// Verify that selection for download and burn is available
        /// </summary>
        /// <returns></returns>
        public override bool VerifySelection()
        {
            // This path does not marshal, so it reads the controls on whichever thread calls it.
            // VerifyAnySelection reaches it on the UI thread.
            return VerifySelectionMethod();
        }



        /// <summary>
        /// Returns true at the first ticked bank box. The Bank 2 boxes count only in Split mode,
        /// because in other modes their group box is hidden and GetBankImage never reads them.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            if (Linux_checkBox.Checked)
            {
                return true;
            }
            if (FileSystemFW_checkBox.Checked)
            {
                return true;
            }
            if (FWOnly_checkBox.Checked)
            {
                return true;
            }
            if (DTB_checkBox.Checked)
            {
                return true;
            }
            if (NVM_checkBox.Checked)
            {
                return true;
            }
            if (Split_radioButton.Checked)
            {
                if (Linux2_checkBox.Checked)
                {
                    return true;
                }
                if (FWOnly2_checkBox.Checked)
                {
                    return true;
                }
                if (FileSystemFW2_checkBox.Checked)
                {
                    return true;
                }
                if (DTB2_checkBox.Checked)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Verify that images paths valid (for not default images)
        /// </summary>
        /// <returns></returns>
        public override bool VerifyImages()
        {
            // Marshals the check so that its MessageBox appears from the UI thread, owned by the
            // thread that holds the controls.
            if (this.InvokeRequired)
            {
                VerifyImagesDelegate verifyImagesDelegate = new VerifyImagesDelegate(this.VerifyImagesMethod);
                return (bool)this.Invoke(verifyImagesDelegate);
            }
            else
                return VerifyImagesMethod();
        }



        /// <summary>
        /// Checks the ticked images in a fixed order: Bank 1 Linux, file system, modem FW, DTB,
        /// NVM, then the Bank 2 set in Split mode. The first failure shows an error and returns
        /// false, so at most one message appears per call.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            // A path is tested only when the box is ticked and its text differs from "Using
            // Default Image". A ticked box still on the default text always passes.
            if (Linux_checkBox.Checked && !Linux_textBox.Text.Equals("Using Default Image") && !File.Exists(this.Linux_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + this.Linux_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (FileSystemFW_checkBox.Checked && !FileSystemFW_textBox.Text.Equals("Using Default Image") && !File.Exists(this.FileSystemFW_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + this.FileSystemFW_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (FWOnly_checkBox.Checked && !FWOnly_textBox.Text.Equals("Using Default Image") && !File.Exists(this.FWOnly_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + this.FWOnly_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // An empty DTB choice is not flagged here; VerifyDTBSelection reports that case. A
            // chosen name is looked up as a .dtb file, and GetDTBFilePath returns an empty path
            // when there is no match or an error, which File.Exists reports as missing.
            if (DTB_checkBox.Checked && (!DTB_comboBox.Text.Equals(String.Empty)))
            {
                string DTBFilePath = GetDTBFilePath(this.DTB_comboBox.Text);
                if (!File.Exists(DTBFilePath))
                {
                    string message = "Could not find the following DTB file: \n" + this.DTB_comboBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (NVM_checkBox.Checked && !NVM_textBox.Text.Equals("Using Default Image") && !File.Exists(this.NVM_textBox.Text))
            {
                string message = "Could not find the following image file: \n" + this.NVM_textBox.Text;
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The Bank 2 controls are checked only in Split mode, matching when GetBankImage reads
            // them.
            if (Split_radioButton.Checked)
            {
                if (Linux2_checkBox.Checked && !Linux2_textBox.Text.Equals("Using Default Image") && !File.Exists(this.Linux2_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + this.Linux2_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (FileSystemFW2_checkBox.Checked && !FileSystemFW2_textBox.Text.Equals("Using Default Image") && !File.Exists(this.FileSystemFW2_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + this.FileSystemFW2_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (FWOnly2_checkBox.Checked && !FWOnly2_textBox.Text.Equals("Using Default Image") && !File.Exists(this.FWOnly2_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + this.FWOnly2_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (DTB2_checkBox.Checked && (!DTB2_comboBox.Text.Equals(String.Empty)))
                {
                    string DTBFilePath = GetDTBFilePath(this.DTB2_comboBox.Text);
                    if (!File.Exists(DTBFilePath))
                    {
                        string message = "Could not find the following DTB file: \n" + this.DTB2_comboBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Verify recovery fields values
        /// </summary>
        /// <returns></returns>
        public override bool VerifyRecoveryFields()
        {
            // Both combo texts are read in one Invoke, then checked off the UI thread. Board info
            // is checked first, so when both are empty only the board-info warning appears.
            if (this.InvokeRequired)
            {
                string boardInfoItem = String.Empty;
                string portItem = String.Empty;
                this.Invoke(new MethodInvoker(() =>
                {
                    boardInfoItem = this.BoardInfo_comboBox.Text;
                    portItem = this.Ports_comboBox.Text;
                }));
                if (boardInfoItem == String.Empty)
                {
                    string message = "Board info is missing.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (portItem == String.Empty)
                {
                    string message = "Missing port number.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // The UI-thread branch nests the same two checks in the same order: board info
                // first, then port.
                if (this.BoardInfo_comboBox.Text != String.Empty)
                {
                    if (this.Ports_comboBox.Text == String.Empty)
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
        /// Get UART port number
        /// </summary>
        /// <returns></returns>
        public override int GetRecoveryPortNumber()
        {
            // Takes the number after the first "COM" in the port text. Example: "COM12" gives
            // index 0, substring "12", result 12. Empty text or text without "COM" returns 0.
            if (this.InvokeRequired)
            {
                string portString = String.Empty;
                this.Invoke(new MethodInvoker(() =>
                {
                    portString = this.Ports_comboBox.Text;
                }));
                if (!portString.Equals(String.Empty))
                {
                    int comIndex = portString.IndexOf("COM");
                    if (comIndex != -1)
                    {
                        portString = portString.Substring(comIndex + "COM".Length);

                        // int.Parse throws FormatException when the text after "COM" is not a
                        // plain integer, for example a trailing description.
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
            else
            {
                string portString = this.Ports_comboBox.Text;
                if (!portString.Equals(String.Empty))
                {
                    int comIndex = portString.IndexOf("COM");
                    if (comIndex != -1)
                    {
                        portString = portString.Substring(comIndex + "COM".Length);

                        return int.Parse(portString);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Verify that DTB checkbox is Checked + valid DTB file selected
        /// </summary>
        /// <returns></returns>
        public override bool VerifyDTBSelection()
        {
            // Returns false only when a ticked DTB box has an empty combo. Bank 2 counts only in
            // Split mode, and with no DTB box ticked the result is true.
            if (this.InvokeRequired)
            {
                bool isChecked = false;
                string comboString = string.Empty;

                this.Invoke(new MethodInvoker(() =>
                {
                    isChecked = this.DTB_checkBox.Checked;
                }));
                
                // The combo text is read only when the box is ticked, which saves one Invoke when
                // DTB is not in use.
                if (isChecked)
                {
                    comboString = string.Empty;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        comboString = this.DTB_comboBox.Text;
                    }));

                    if (string.Equals(comboString, ""))
                    {
                        return false;
                    }
                }
                isChecked = false;
                this.Invoke(new MethodInvoker(() =>
                {
                    isChecked = this.Split_radioButton.Checked;
                }));
                if (isChecked)
                {
                    isChecked = false;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        isChecked = this.DTB2_checkBox.Checked;
                    }));
                    if (isChecked)
                    {
                        comboString = string.Empty;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            comboString = this.DTB2_comboBox.Text;
                        }));
                        if (string.Equals(comboString, ""))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                if (DTB_checkBox.Checked && string.Equals(DTB_comboBox.Text, ""))
                {
                    return false;
                }
                // The same rule as the worker-thread branch, as one expression: Bank 2 fails only
                // if Split is chosen, DTB2 is ticked and no name is chosen.
                if (Split_radioButton.Checked && DTB2_checkBox.Checked && string.Equals(DTB2_comboBox.Text, ""))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Get SPL images and other necessary images to burn first phase
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            // Marshals the list building to the UI thread. The list passes inside the argument
            // array, and the worker method adds to that same instance.
            if (this.InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate getImagesDelegate = new GetImagesForFirstPhaseDelegate(this.GetImagesForFirstPhaseMethod);
                this.Invoke(getImagesDelegate, new object[] { images });
            }
            else
                GetImagesForFirstPhaseMethod(ref images);
        }

        /// <summary>
        /// Adds SPL and then U-Boot, so when both are ticked the list order is SPL first. With
        /// neither ticked the list is left unchanged.
        /// </summary>
        void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string imgPath = string.Empty;
            if (SPL_checkBox.Checked)
            {
                // When RecoveryManager.UseOneBitEccSpl is 1 the one-bit SPL script is used,
                // otherwise the standard SPL script.
                if (RecoveryManager.UseOneBitEccSpl == 1)
                    imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.BootStrapOneBit].scriptPath;
                else
                    imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.BootStrap].scriptPath;
                images.Add(imgPath);
                // Both recovery flags are reset after the SPL path is chosen, so the one-bit
                // choice affects only this call. A later call uses the standard script unless the
                // flag is set again.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;
            }
            if (Uboot_checkBox.Checked)
            {
                imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.uBoot].scriptPath;
                images.Add(imgPath);
            }
        }

        /// <summary>
        /// Get images paths for second burn phase
        /// </summary>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            // Marshals to the UI thread in the same way as the first phase, because GetBankImage
            // reads checkbox and textbox state directly.
            if (this.InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate getImagesDelegate = new GetImagesForSecondPhaseDelegate(this.GetImagesForSecondPhaseMethod);
                this.Invoke(getImagesDelegate, new object[] { images });
            }
            else
                GetImagesForSecondPhaseMethod(ref images);
        }

        /// <summary>
        /// Bank choice follows the radio buttons: Active Bank uses
        /// ImageBurnToolController.ActiveBank, Both Banks uses the combined Bank12 scripts, and
        /// Split runs Bank 1 and then Bank 2. With no radio button checked nothing is added.
        /// </summary>
        void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            if (ActiveBank_radioButton.Checked)
                GetBankImage(ImageBurnToolController.ActiveBank, ref images);
            else if (BothBanks_radioButton.Checked)
                GetBankImage(ApplicationSettings.FlashBanks.Bank12, ref images);
            else if (Split_radioButton.Checked)
            {
                // In Split mode GetBankImage runs twice. With NVM ticked, its trailing NVM step
                // adds the NVM script after each bank's entries, so the list holds it twice.
                GetBankImage(ApplicationSettings.FlashBanks.Bank1, ref images);
                GetBankImage(ApplicationSettings.FlashBanks.Bank2, ref images);
            }
        }

        /// <summary>
        /// For the given bank, appends scripts in a fixed order: Linux, file system, modem FW, DTB,
        /// then NVM for any bank. An image is added only when its box is ticked and still shows
        /// "Using Default Image"; a box holding a custom path adds nothing here.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            string imgPath = string.Empty;
            switch (bank)
            {
                case ApplicationSettings.FlashBanks.Bank1:

                    // Example: with Linux and modem FW ticked on default text, Bank1 appends the
                    // Bank1Linux and then the Bank1FWOnly script paths.
                    if (Linux_checkBox.Checked && Linux_textBox.Text.Equals("Using Default Image"))
                    {
                        imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank1Linux].scriptPath;
                        images.Add(imgPath);

                    }
                    if (FileSystemFW_checkBox.Checked && FileSystemFW_textBox.Text.Equals("Using Default Image"))
                    {
                        // Uses the FS_PROT script when that file exists on disk and falls back to
                        // the plain file-system script when it does not. The existence check runs
                        // every time the list is built.
                        if(File.Exists(ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank1FS_PROT].scriptPath))
                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank1FS_PROT].scriptPath;
                        else
                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank1FileSystemFW].scriptPath;
                        images.Add(imgPath);

                    }

                    if (FWOnly_checkBox.Checked && FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank1FWOnly].scriptPath;
                        images.Add(imgPath);
                    }

                    // The DTB script is added when any DTB name is chosen. Which DTB file to use
                    // comes separately from GetDTBFileSelection.
                    if (DTB_checkBox.Checked)
                    {
                        string comboString = string.Empty;
                        // Invoke here also works when the call is already on the UI thread,
                        // because Control.Invoke then runs the delegate at once on the same
                        // thread.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            comboString = this.DTB_comboBox.Text;
                        }));

                        if (!string.Equals(comboString, ""))
                        {
                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank1DTB].scriptPath;
                            images.Add(imgPath);
                        }
                    }
                    break;

                case ApplicationSettings.FlashBanks.Bank2:
                    // In Split mode Bank 2 uses its own controls. Otherwise, for example when the
                    // active bank is Bank 2, the Bank 1 group's controls select the Bank 2
                    // scripts.
                    if (Split_radioButton.Checked)
                    {
                        if (Linux2_checkBox.Checked && Linux2_textBox.Text.Equals("Using Default Image"))
                        {
                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2Linux].scriptPath;
                            images.Add(imgPath);
                        }
                        if (FileSystemFW2_checkBox.Checked && FileSystemFW2_textBox.Text.Equals("Using Default Image"))
                        {
                            if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2FS_PROT].scriptPath))
                                imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2FS_PROT].scriptPath;
                            else
                                imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2FileSystemFW].scriptPath;
                            images.Add(imgPath);
                        }
                        if (FWOnly2_checkBox.Checked && FWOnly2_textBox.Text.Equals("Using Default Image"))
                        {
                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2FWOnly].scriptPath;
                            images.Add(imgPath);
                        }

                        if (DTB2_checkBox.Checked)
                        {
                            string comboString = string.Empty;
                            this.Invoke(new MethodInvoker(() =>
                            {
                                comboString = this.DTB2_comboBox.Text;
                            }));

                            if (!string.Equals(comboString, ""))
                            {
                                imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2DTB].scriptPath;
                                images.Add(imgPath);
                            }
                        }
                    }
                    else
                    {
                        // Non-split Bank 2: the single visible group box drives the Bank 2 script
                        // set, so the user's ticks apply to whichever bank is active.
                        if (Linux_checkBox.Checked && Linux_textBox.Text.Equals("Using Default Image"))
                        {
                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2Linux].scriptPath;
                            images.Add(imgPath);
                        }

                        if (FileSystemFW_checkBox.Checked && FileSystemFW_textBox.Text.Equals("Using Default Image"))
                        {
                            if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2FS_PROT].scriptPath))
                                imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2FS_PROT].scriptPath;
                            else
                                imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2FileSystemFW].scriptPath;
                            images.Add(imgPath);
                        }

                        if (FWOnly_checkBox.Checked && FWOnly_textBox.Text.Equals("Using Default Image"))
                        {
                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2FWOnly].scriptPath;
                            images.Add(imgPath);
                        }
                        if (DTB_checkBox.Checked)
                        {
                            string comboString = string.Empty;
                            this.Invoke(new MethodInvoker(() =>
                            {
                                comboString = this.DTB_comboBox.Text;
                            }));

                            if (!string.Equals(comboString, ""))
                            {
                                imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank2DTB].scriptPath;
                                images.Add(imgPath);
                            }
                        }
                    }
                    break;

                case ApplicationSettings.FlashBanks.Bank12:

                    if (Linux_checkBox.Checked && Linux_textBox.Text.Equals("Using Default Image"))
                    {
                        imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank12Linux].scriptPath;
                        images.Add(imgPath);
                    }

                    if (FileSystemFW_checkBox.Checked && FileSystemFW_textBox.Text.Equals("Using Default Image"))
                    {
                        // The combined Bank12 file-system choice checks for the Bank1 FS_PROT
                        // script and uses it when present, otherwise the Bank12 file-system
                        // script.
                        if (File.Exists(ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank1FS_PROT].scriptPath))
                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank1FS_PROT].scriptPath;
                        else
                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank12FileSystemFW].scriptPath;
                        images.Add(imgPath);
                    }

                    if (FWOnly_checkBox.Checked && FWOnly_textBox.Text.Equals("Using Default Image"))
                    {
                        imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank12FWOnly].scriptPath;
                        images.Add(imgPath);
                    }
                    if (DTB_checkBox.Checked)
                    {
                        string comboString = string.Empty;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            comboString = this.DTB_comboBox.Text;
                        }));

                        if (!string.Equals(comboString, ""))
                        {

                            imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank12DTB].scriptPath;
                            images.Add(imgPath);
                        }
                    }
                    break;
            }
            // Runs after the switch for every bank value, so each GetBankImage call ends with the
            // NVM script when NVM is ticked.
            if (NVM_checkBox.Checked)
            {
                imgPath = ApplicationSettings.scriptsForFruitloop[(int)Scripts.Bank12NVM].scriptPath;
                images.Add(imgPath);
            }
        }

        /// <summary>
        /// Finds the .dtb file in the images directory whose name without extension equals
        /// dtbFileName exactly, with an ordinal, case-sensitive compare, and returns its full path.
        /// The first match wins. No match, or any exception while listing the directory, returns an
        /// empty string.
        /// </summary>
        protected override string GetDTBFilePath(string dtbFileName)
        {
            string dtbFilePath = String.Empty;
            try
            {
                string[] dtbFileList = new string[25];
                // GetFiles returns a new array, so the array made on the line above is replaced.
                dtbFileList = Directory.GetFiles(ApplicationSettings.ImagesDirectory, "*.dtb");
                for (int i = 0; i < dtbFileList.Length; i++)
                {
                    string fileName = Path.GetFileNameWithoutExtension(dtbFileList[i]);
                    if (string.Equals(fileName, dtbFileName))
                    {
                        dtbFilePath = Path.GetFullPath(dtbFileList[i]);
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            return dtbFilePath;
        }

        /// <summary>
        /// Verify is SPL or U-Boot or Env selected
        /// </summary>
        /// <returns></returns>
        public override bool AreSplUbootSelected()
        {
            // True when SPL or U-Boot is ticked, which covers both first-phase images. The two
            // checkbox reads are marshalled one at a time.
            if (this.InvokeRequired)
            {
                bool splChecked = false;
                bool ubootChecked = false;

                this.Invoke(new MethodInvoker(() =>
                {
                    splChecked = this.SPL_checkBox.Checked;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    ubootChecked = this.Uboot_checkBox.Checked;
                }));

                if (splChecked || ubootChecked)
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                if (SPL_checkBox.Checked || Uboot_checkBox.Checked)
                {
                    return true;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// Verify is Active Bank radio button in checked state
        /// </summary>
        /// <returns></returns>
        public bool IsActiveBankSelected()
        {
            // Reads the radio state on the UI thread and hands the captured bool back to the
            // calling thread.
            if (this.InvokeRequired)
            {
                bool selected = false;

                this.Invoke(new MethodInvoker(() =>
                {
                    selected = this.ActiveBank_radioButton.Checked;
                }));

                return selected;
            }
            else
                return this.ActiveBank_radioButton.Checked;
        }

        /// <summary>
        /// Verify is any DTB selected
        /// </summary>
        /// <returns></returns>
        public override bool IsDTBSelected()
        {
            // In Split mode either bank's DTB box counts. In other modes only the Bank 1 box is
            // looked at, because the Bank 2 group is hidden.
            if (this.InvokeRequired)
            {
                bool splitChecked = false;
                bool dtbChecked = false;
                bool dtb2Checked = false;

                this.Invoke(new MethodInvoker(() =>
                {
                    splitChecked = this.Split_radioButton.Checked;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    dtbChecked = this.DTB_checkBox.Checked;
                }));
                if (splitChecked)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        dtb2Checked = this.DTB2_checkBox.Checked;
                    }));
                    return (dtbChecked | dtb2Checked);
                }

                return dtbChecked;
            }
            else
            {
                if (Split_radioButton.Checked)
                    return (DTB_checkBox.Checked | DTB2_checkBox.Checked);
                else
                    return DTB_checkBox.Checked;
            }
        }
        /// <summary>
        /// Get the selected DTB file names
        /// </summary>
        public override void GetDTBFileSelection(ref List<string> selections)
        {
            // Adds the chosen DTB names to the list. In Split mode each ticked bank adds its own
            // combo text, Bank 1 first. Otherwise, with Both Banks or Active Bank chosen, Bank 1's
            // combo text is added whether or not its DTB box is ticked.
            if (this.InvokeRequired)
            {
                bool splitChecked = false;
                bool dtbChecked = false;
                bool dtb2Checked = false;
                ComboBox dtbCombobox = null;
                ComboBox dtb2Combobox = null;
                bool bothBanksChecked = false;
                bool activeBankChecked = false;
                this.Invoke(new MethodInvoker(() =>
                {
                    splitChecked = this.Split_radioButton.Checked;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    dtbChecked = this.DTB_checkBox.Checked;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    dtb2Checked = this.DTB2_checkBox.Checked;
                }));
                // Only the combo references are captured here. Their Text is read later by
                // GetSelectedDTBName, which does its own Invoke.
                this.Invoke(new MethodInvoker(() =>
                {
                    dtbCombobox = this.DTB_comboBox;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    dtb2Combobox = this.DTB2_comboBox;
                }));
                if (splitChecked)
                {
                    if (dtbChecked)
                    {
                        selections.Add(GetSelectedDTBName(dtbCombobox));
                    }
                    if (dtb2Checked)
                    {
                        selections.Add(GetSelectedDTBName(dtb2Combobox));
                    }
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        bothBanksChecked = this.BothBanks_radioButton.Checked;
                    }));
                    this.Invoke(new MethodInvoker(() =>
                    {
                        activeBankChecked = this.ActiveBank_radioButton.Checked;
                    }));
                    // Neither Both Banks nor Active Bank checked, for example before the Load
                    // handler has run, means no name is added.
                    if (bothBanksChecked | activeBankChecked)
                    {
                        selections.Add(GetSelectedDTBName(dtbCombobox));
                    }
                }
            }
            else
            {
                if (Split_radioButton.Checked)
                {
                    if (DTB_checkBox.Checked)
                    {
                        selections.Add(GetSelectedDTBName(this.DTB_comboBox));
                    }
                    if (DTB2_checkBox.Checked)
                    {
                        selections.Add(GetSelectedDTBName(this.DTB2_comboBox));
                    }
                }
                else if (BothBanks_radioButton.Checked | ActiveBank_radioButton.Checked)
                {
                    selections.Add(GetSelectedDTBName(this.DTB_comboBox));
                }
            }
        }

        /// <summary>
        /// Returns the combo's current Text read on the UI thread. The result is empty when nothing
        /// is selected, so callers may receive empty entries.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string dtbName = string.Empty;
            string tempComboText = string.Empty;
            this.Invoke(new MethodInvoker(() =>
            {
                tempComboText = comboBox.Text;
            }));
            dtbName = tempComboText;

            return dtbName;
        }

        /// <summary>
        /// A ticked Linux image requires a ticked DTB with a chosen name on the same bank. Example
        /// in Split mode: Linux ticked with DTB ticked but no name chosen returns false. Bank 1
        /// passing then checks Linux2 against DTB2 in the same way.
        /// </summary>
        public override bool VerifyDTBselectionOnLinuxBurning()
        {
            if (this.InvokeRequired)
            {
                bool splitChecked = false;

                this.Invoke(new MethodInvoker(() =>
                {
                    splitChecked = this.Split_radioButton.Checked;
                }));
                bool linuxChecked = false;

                this.Invoke(new MethodInvoker(() =>
                {
                    linuxChecked = this.Linux_checkBox.Checked;
                }));
                bool dtbChecked = false;

                this.Invoke(new MethodInvoker(() =>
                {
                    dtbChecked = this.DTB_checkBox.Checked;
                }));
                string dtbText = string.Empty;
                this.Invoke(new MethodInvoker(() =>
                {
                    dtbText = DTB_comboBox.Text;
                }));

                // In Split mode a failing Bank 1 returns false at once. Otherwise the result
                // depends on Bank 2, and true is returned when Linux2 is not ticked.
                if (splitChecked)
                {
                    if (linuxChecked && !(dtbChecked && (dtbText != "")))
                    {
                        return false;
                    }
                    else
                    {
                        bool linux2Checked = false;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            linux2Checked = this.Linux2_checkBox.Checked;
                        }));
                        if (linux2Checked)
                        {
                            bool dtb2Checked = false;
                            this.Invoke(new MethodInvoker(() =>
                            {
                                dtb2Checked = this.DTB2_checkBox.Checked;
                            }));
                            string dtb2Text = string.Empty;
                            this.Invoke(new MethodInvoker(() =>
                            {
                                dtb2Text = DTB2_comboBox.Text;
                            }));
                            return dtb2Checked && (dtb2Text != "");
                        }
                    }
                }
                else if (linuxChecked)
                {
                    return dtbChecked && (dtbText != "");
                }
                return true;
            }
            else
            {
                if (Split_radioButton.Checked)
                {
                    // The UI-thread branch applies the same rules directly to the controls.
                    if (Linux_checkBox.Checked && !(DTB_checkBox.Checked && (DTB_comboBox.Text != "")))
                    {
                        return false;
                    }
                    else if (Linux2_checkBox.Checked)
                    {
                        return DTB2_checkBox.Checked && (DTB2_comboBox.Text != "");
                    }
                }
                else if (Linux_checkBox.Checked)
                {
                    return DTB_checkBox.Checked && (DTB_comboBox.Text != "");
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the board-info combo text, or an empty string when nothing is chosen.
        /// </summary>
        public override string GetSlectedBoardInfoFile()
        {
            if (this.InvokeRequired)
            {
                string boardInfoFileName = string.Empty;
                this.Invoke(new MethodInvoker(() =>
                {
                    boardInfoFileName = BoardInfo_comboBox.Text;
                }));
                return boardInfoFileName;
            }
            else
                return BoardInfo_comboBox.Text;
        }

        /// <summary>
        /// Verify and set all the necessary fields that need to be checked
        /// in order to put device in Recovery Mode
        /// </summary>
        /// <param name="RecoveryMode"></param>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            // Marshals the checkbox changes so that their CheckedChanged processing runs on the UI
            // thread.
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate setNecessaryFieldsDelegate = new SetNecessaryFieldsForRecoveryModeDelegate(this.SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(setNecessaryFieldsDelegate, new object[] { RecoveryMode });
            }
            else
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);

        }

        /// <summary>
        /// Recovery mode ticks both SPL and U-Boot so that the first phase has both boot images.
        /// Leaving recovery mode unticks both, which also discards any choice the user made by
        /// hand.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            if (RecoveryMode)
            {
                Uboot_checkBox.Checked = true;
                SPL_checkBox.Checked = true;
            }
            else
            {
                Uboot_checkBox.Checked = false;
                SPL_checkBox.Checked = false;
            }
        }

        /// <summary>
        /// Set necessary controls with values will be used for burning
        /// </summary>
        /// <param name="boardInfo"></param>
        /// <param name="portsNames"></param>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            // Each helper marshals on its own, so this method can be called from any thread.
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
        }

        #endregion

        #region Private
		/// <summary>
		/// Both Banks is the starting mode. Checking it raises its CheckedChanged handler, which
		/// titles the Bank 1 group "Both Banks".
		/// </summary>
		private void DefaultBurningLayout_Load(object sender, EventArgs e)
        {
            BothBanks_radioButton.Checked = true;
        }

        /// <summary>
        /// The warning appears only when the box becomes ticked, not when it is cleared.
        /// </summary>
        private void NVM_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (NVM_checkBox.Checked)
                MessageBox.Show("This will overwrite the BSP files!",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The handler runs both when Split becomes checked and when it is unchecked. Split shows
        /// the Bank 2 group and renames Bank 1; leaving Split hides Bank 2 and sets the title to
        /// "Active Bank".
        /// </summary>
        private void Split_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton split_rBtn = ((RadioButton)sender);
            if (split_rBtn.Checked)
            {
                this.GroupBank2_groupBox.Visible = true;
                this.GroupBank1_groupBox.Text = "Bank 1";
            }
            else
            {
                this.GroupBank2_groupBox.Visible = false;
                this.GroupBank1_groupBox.Text = "Active Bank";
            }
        }

        /// <summary>
        /// Sets the title on every change of this button, whether it was checked or unchecked.
        /// </summary>
        private void BothBanks_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.GroupBank1_groupBox.Text = "Both Banks";
        }

        private void ActiveBank_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.GroupBank1_groupBox.Text = "Active Bank";
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A negative index means there is no item to draw, for example an empty selection, so
            // nothing is drawn.
            if (e.Index < 0) return;

            string text = this.Ports_comboBox.GetItemText(this.Ports_comboBox.Items[e.Index]);

            // Draw the background of the item.
            e.DrawBackground();

            // Draw the current item text
            using (SolidBrush sb = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, sb, e.Bounds);
            }
            // While an item is highlighted its port description from CommunicationManager is shown
            // as a tooltip at the item's lower-right corner.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) // if we are hovering over the current item
            {
                string toolTipText = CommunicationManager.GetPortsDescription(this.Ports_comboBox.Items[e.Index].ToString());
                this.Default_toolTip.Show(toolTipText, this.Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            // If the ComboBox has focus, draw a focus rectangle around the selected item.
            e.DrawFocusRectangle();

        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the drop-down removes any port tooltip still showing over the combo.
            Default_toolTip.Hide(Ports_comboBox);
        }

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            // Updates the cursor on hover, so it reflects the burning flag set by
            // ApplyControlsChangesWhileBurning.
            SetLayoutCursor();
        }

        #endregion        

        #region Public
        public override void SetFontColors(System.Drawing.Color color)
        {
            // Marshals the colour change to the UI thread through the typed delegate, passing the
            // colour in the argument array.
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate setFontColorsDelegate = new SetFontColorsDelegate(this.SetFontColorsMethod);
                this.Invoke(setFontColorsDelegate, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Recolours every checkbox, both bank group boxes, the Recovery group and its two labels.
        /// The radio buttons, textboxes and combos keep the colours set in the designer.
        /// </summary>
        private void SetFontColorsMethod(System.Drawing.Color color)
        {
            this.SPL_checkBox.ForeColor = color;
            this.Uboot_checkBox.ForeColor = color;
            this.GroupBank1_groupBox.ForeColor = color;
            this.Linux_checkBox.ForeColor = color;
            this.FileSystemFW_checkBox.ForeColor = color;
            this.FWOnly_checkBox.ForeColor = color;
            this.DTB_checkBox.ForeColor = color;
            this.NVM_checkBox.ForeColor = color;
            this.GroupBank2_groupBox.ForeColor = color;
            this.Linux2_checkBox.ForeColor = color;
            this.FileSystemFW2_checkBox.ForeColor = color;
            this.FWOnly2_checkBox.ForeColor = color;
            this.DTB2_checkBox.ForeColor = color;
            this.Recovery_groupBox.ForeColor = color;
            this.BoardInfo_label.ForeColor = color;
            this.StartFromUart_label.ForeColor = color;
        }

        /// <summary>
        /// AppStarting while a burn is in progress, Default otherwise. Called from a worker thread,
        /// it sets the cursor through Invoke.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (this.InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Cursor = Cursors.AppStarting;
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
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
                    this.Cursor = Cursors.Default;
            }
        }

        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            // The flag is stored before the controls change so that the SetLayoutCursor call at
            // the end sees the new state.
            burningProcessInProgress = burningInProgress;
            // Only direct children of Settings_groupBox are toggled. Disabling a nested group box
            // also disables the controls inside it, because WinForms child controls follow their
            // parent's Enabled state.
            foreach (Control c in this.Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Each Invoke finishes before the loop moves on, so the control captured
                        // for this pass is the one changed.
                        c.Enabled = !burningInProgress;
                    }));
                }
                else
                {
                    c.Enabled = !burningInProgress;
                }
            }
            SetLayoutCursor();
        }

        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
        }
        #endregion
        #endregion
    }
}
