/*
 * A Windows Forms user control that lets the operator pick which flash images to burn and turns
 * those choices into ordered lists of script paths. Other code calls its public overrides, often
 * from a worker thread. Each override checks InvokeRequired and either runs directly or hands the
 * work to the UI thread with Invoke, so control state is read and written on the thread that owns
 * it. The text "Using Default Image" in a path box marks an item that will use the bundled script;
 * verification, first-phase collection (SPL, U-Boot) and second-phase per-bank collection all key
 * off that marker. The bank-mode radio buttons decide whether only the first group of controls or
 * also the second group is consulted, and ApplyControlsChangesWhileBurning stores the burning flag
 * that later drives the cursor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Implements the layout contract inherited from BaseLayout. The public overrides are the entry
    /// points, and the private and protected helpers named after them hold the logic that reads the
    /// controls on the UI thread.
    /// </summary>
    public class DefaultBurningLayout : BaseLayout
    {
        /// <summary>
        /// Owns the tooltip created in InitializeComponent. Dispose releases it only when disposing
        /// is true and the container was created.
        /// </summary>
        private IContainer components;
        public CheckBox NVM_checkBox;
        private RadioButton radioButton3;
        public CheckBox DTB_checkBox;
        private TextBox NVM_textBox;
        private GroupBox Recovery_groupBox;
        private Label BoardInfo_label;
        private ComboBox BoardInfo_comboBox;
        private ComboBox Ports_comboBox;
        /// <summary>
        /// Split, Both Banks and Active Bank share Settings_groupBox as their parent, so checking
        /// one unchecks the other two. These three buttons choose which bank scripts
        /// GetImagesForSecondPhaseMethod queues.
        /// </summary>
        public RadioButton Split_radioButton;
        public RadioButton BothBanks_radioButton;
        public RadioButton ActiveBank_radioButton;
        private ComboBox DTB2_comboBox;
        private GroupBox GroupBank1_groupBox;
        public CheckBox FWOnly_checkBox;
        public CheckBox FileSystemFW_checkBox;
        public CheckBox Linux_checkBox;
        private TextBox FWOnly_textBox;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private TextBox FileSystemFW_textBox;
        private CheckBox checkBox3;
        public TextBox Linux_textBox;
        private CheckBox checkBox2;
        private ComboBox DTB_comboBox;
        private GroupBox Settings_groupBox;
        private GroupBox GroupBank2_groupBox;
        public CheckBox DTB2_checkBox;
        public CheckBox FWOnly2_checkBox;
        private TextBox FWOnly2_textBox;
        public CheckBox Linux2_checkBox;
        private TextBox Linux2_textBox;
        public CheckBox Uboot_checkBox;
        public CheckBox SPL_checkBox;
        private ToolTip Default_toolTip;
        private TextBox FileSystemFW2_textBox;
        public CheckBox FileSystemFW2_checkBox;
        private Label StartFromUart_label;
        /// <summary>
        /// Written by ApplyControlsChangesWhileBurning and read by SetLayoutCursor to choose
        /// between the busy cursor and the normal cursor.
        /// </summary>
        private  bool burningProcessInProgress = false;

        public DefaultBurningLayout()
        {
            // InitializeComponent must run first, because AdditionalInitialization and every other
            // member dereference the controls it creates.
            InitializeComponent();
            AdditionalInitialization();
        }

        /// <summary>
        /// Does nothing in this layout; the constructor calls it right after the controls exist.
        /// </summary>
        protected override void AdditionalInitialization()
        {
        }

        /// <summary>
        /// Runs the visibility change directly on the UI thread, or through a blocking Invoke from
        /// any other thread. Passing true hides the Recovery group and passing false shows it.
        /// </summary>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            if (this.InvokeRequired)
            {
                if (on)
                {
                    this.Invoke((MethodInvoker)delegate () { Recovery_groupBox.Visible = false; });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate () { Recovery_groupBox.Visible = true; });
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
        /// Replaces the board-info list rather than appending to it: existing items are cleared
        /// before the new names are added, so two calls leave only the second set.
        /// </summary>
        public override void SetBoardInfoFilesNames(string[] boardInfo)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate () { BoardInfo_comboBox.Items.Clear(); });
                // Clearing and adding are separate Invoke calls here, but both block until the UI
                // thread has run them, so they complete in order before the method returns.
                this.Invoke((MethodInvoker)delegate ()
                {
                    BoardInfo_comboBox.Items.AddRange(boardInfo);
                });
            }
            else
            {
                BoardInfo_comboBox.Items.Clear();
                BoardInfo_comboBox.Items.AddRange(boardInfo);
            }
        }

        /// <summary>
        /// Replaces the port list in the same way. The item text matters later, because
        /// GetRecoveryPortNumber parses the number that follows "COM" in the selected entry.
        /// </summary>
        public override void SetPortsNames(string[] portsNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate () { Ports_comboBox.Items.Clear(); });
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
        /// Refills both DTB lists with the same names, widens both combos to fit the longest name,
        /// and then resets every path field through ResetFields. The lists are filled only when the
        /// array has entries and its first entry is not empty; otherwise both combos stay cleared
        /// but the reset still happens.
        /// </summary>
        public override void SetDefaultValues(string[] DTBFilesNames)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate () { DTB_comboBox.Items.Clear(); });
                this.Invoke((MethodInvoker)delegate () { DTB2_comboBox.Items.Clear(); });
                if ((DTBFilesNames.Length != 0) && (!string.IsNullOrEmpty(DTBFilesNames[0])))
                {
                    // Width is the widest measured name plus the vertical scroll-bar width plus 5
                    // pixels. For example, a 210-pixel name with a 17-pixel scroll bar gives 232.
                    // Both combos get the same width so the two bank groups line up.
                    int maximumDTBFileNameLength = GetDTBMaximumFileNameLength(DTBFilesNames, DTB_comboBox);
                    if (maximumDTBFileNameLength > 0)
                    {
                        this.Invoke((MethodInvoker)delegate () { DTB_comboBox.Width = maximumDTBFileNameLength + SystemInformation.VerticalScrollBarWidth + 5; });
                        this.Invoke((MethodInvoker)delegate () { DTB2_comboBox.Width = maximumDTBFileNameLength + SystemInformation.VerticalScrollBarWidth + 5; });
                    }
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        DTB_comboBox.Items.AddRange(DTBFilesNames);
                    });
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        DTB2_comboBox.Items.AddRange(DTBFilesNames);
                    });
                }
                // ResetFields checks InvokeRequired itself, so it is called here without an Invoke
                // wrapper.
                ResetFields();
                this.Invoke((MethodInvoker)delegate () { Linux_textBox.BackColor = Linux_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate () { FWOnly_textBox.BackColor = FWOnly_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate () { FileSystemFW_textBox.BackColor = FileSystemFW_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate () { DTB_comboBox.BackColor = DTB_comboBox.BackColor; });
                this.Invoke((MethodInvoker)delegate () { NVM_textBox.BackColor = NVM_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate () { Linux2_textBox.BackColor = Linux2_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate () { FWOnly2_textBox.BackColor = FWOnly2_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate () { FileSystemFW2_textBox.BackColor = FileSystemFW2_textBox.BackColor; });
                this.Invoke((MethodInvoker)delegate () { DTB2_comboBox.BackColor = DTB2_comboBox.BackColor; });
            }
            else
            {
                // The UI-thread branch performs the same steps in the same order as the branch
                // above, without marshalling.
                DTB_comboBox.Items.Clear();
                DTB2_comboBox.Items.Clear();

                if ((DTBFilesNames.Length != 0) && (!string.IsNullOrEmpty(DTBFilesNames[0])))
                {
                    int maximumDTBFileNameLength = GetDTBMaximumFileNameLength(DTBFilesNames, DTB_comboBox);
                    if (maximumDTBFileNameLength > 0)
                    {
                        DTB_comboBox.Width = maximumDTBFileNameLength + SystemInformation.VerticalScrollBarWidth + 5;
                        DTB2_comboBox.Width = maximumDTBFileNameLength + SystemInformation.VerticalScrollBarWidth + 5;
                    }
                    DTB_comboBox.Items.AddRange(DTBFilesNames);
                    DTB2_comboBox.Items.AddRange(DTBFilesNames);
                }
                ResetFields();
                Linux_textBox.BackColor = Linux_textBox.BackColor;
                FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
                FileSystemFW_textBox.BackColor = FileSystemFW_textBox.BackColor;
                DTB_comboBox.BackColor = DTB_comboBox.BackColor;
                NVM_textBox.BackColor = NVM_textBox.BackColor;
                Linux2_textBox.BackColor = Linux2_textBox.BackColor;
                FWOnly2_textBox.BackColor = FWOnly2_textBox.BackColor;
                FileSystemFW2_textBox.BackColor = FileSystemFW2_textBox.BackColor;
                DTB2_comboBox.BackColor = DTB2_comboBox.BackColor;
            }
        }

        /// <summary>
        /// Measures every name with the given combo's font through TextRenderer and keeps the
        /// largest pixel width. For example, widths of 120, 185 and 90 return 185. An empty array
        /// returns 0, which SetDefaultValues treats as "leave the width unchanged".
        /// </summary>
        protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            // Get the widest item in the dropdown items
            int maximumLength = 0;
            int itemSize = 0;
            for (int i = 0; i < DTBFilesNames.Length; i++)
            {
                itemSize = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
                if (itemSize > maximumLength)
                {
                    maximumLength = itemSize;
                }
            }
            return maximumLength;
        }

        /// <summary>
        /// Puts every path box back to the "Using Default Image" marker and clears both DTB
        /// selections with SelectedIndex -1. With the DropDownList style this leaves the combo Text
        /// empty, which the DTB checks elsewhere read as "no DTB chosen". Checkboxes and the bank
        /// mode are left as they are.
        /// </summary>
        public override void ResetFields()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate () { Linux_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate () { FileSystemFW_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate () { FWOnly_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate () { DTB_comboBox.SelectedIndex = -1; });
                this.Invoke((MethodInvoker)delegate () { NVM_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate () { Linux2_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate () { FWOnly2_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate () { FileSystemFW2_textBox.Text = "Using Default Image"; });
                this.Invoke((MethodInvoker)delegate () { DTB2_comboBox.SelectedIndex = -1; });
            }
            else
            {
                Linux_textBox.Text = "Using Default Image";
                FileSystemFW_textBox.Text = "Using Default Image";
                FWOnly_textBox.Text = "Using Default Image";
                DTB_comboBox.SelectedIndex = -1;
                NVM_textBox.Text = "Using Default Image";
                Linux2_textBox.Text = "Using Default Image";
                FWOnly2_textBox.Text = "Using Default Image";
                FileSystemFW2_textBox.Text = "Using Default Image";
                DTB2_comboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Reports whether anything at all is selected for burning. From a worker thread it runs
        /// VerifyAnyFieldSelection on the UI thread and unboxes the object that Invoke returns into
        /// a bool.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                VerifyAnySelectionDelegate anySelectionDelegate = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                bool result = (bool)this.Invoke(anySelectionDelegate);
                if (result)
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
        /// SPL or U-Boot alone is enough to count as a selection; otherwise the bank items decide.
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
        /// Unlike VerifyAnySelection, this ignores SPL and U-Boot and does not marshal, so it reads
        /// the controls on whichever thread calls it.
        /// </summary>
        public override bool VerifySelection()
        {
            return VerifySelectionMethod();
        }

        /// <summary>
        /// Any checked first-group item (Linux, file system, modem FW or DTB) or NVM returns true.
        /// Second-group items are consulted only in Split mode. For example, Both Banks with only
        /// Linux2 checked returns false.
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
        /// Marshals to the UI thread when needed, because VerifyImagesMethod reads control text and
        /// shows message boxes.
        /// </summary>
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
        /// Checks only entries that name a custom file; a checked item whose box still shows the
        /// marker is skipped. The first missing file shows an error box and returns false, so
        /// entries after it are not examined on that call.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (Linux_checkBox.Checked && !Linux_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(Linux_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + Linux_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (FileSystemFW_checkBox.Checked && !FileSystemFW_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(FileSystemFW_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + FileSystemFW_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (FWOnly_checkBox.Checked && !FWOnly_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(FWOnly_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // DTB entries hold a bare name rather than a path. GetDTBFilePath resolves the name in
            // the images directory and returns an empty string when no file matches, which
            // File.Exists reports as missing.
            if (DTB_checkBox.Checked && !DTB_comboBox.Text.Equals(string.Empty))
            {
                string filePath = GetDTBFilePath(DTB_comboBox.Text);
                if (!File.Exists(filePath))
                {
                    string message = "Could not find the following DTB file: \n" + DTB_comboBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (NVM_checkBox.Checked && !NVM_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(NVM_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + NVM_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Second-group files are validated only in Split mode, which matches the rule in
            // VerifySelectionMethod.
            if (Split_radioButton.Checked)
            {
                if (Linux2_checkBox.Checked && !Linux2_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(Linux2_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + Linux2_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                if (FileSystemFW2_checkBox.Checked && !FileSystemFW2_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(FileSystemFW2_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + FileSystemFW2_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                if (FWOnly2_checkBox.Checked && !FWOnly2_textBox.Text.Equals("Using Default Image"))
                {
                    if (!File.Exists(FWOnly2_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + FWOnly2_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                if (DTB2_checkBox.Checked && !DTB2_comboBox.Text.Equals(string.Empty))
                {
                    string filePath = GetDTBFilePath(DTB2_comboBox.Text);
                    if (!File.Exists(filePath))
                    {
                        string message = "Could not find the following DTB file: \n" + DTB2_comboBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Board info is checked before the port, and each missing value gets its own message and a
        /// false result. The worker branch reads each combo's text through Invoke and shows the
        /// message box on the calling thread.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            if (this.InvokeRequired)
            {
                string boardInfoFileText = string.Empty;
                this.Invoke((MethodInvoker)delegate () { boardInfoFileText = BoardInfo_comboBox.Text; });
                // Same test as boardInfoFileText == string.Empty.
                if (!(boardInfoFileText != string.Empty))
                {
                    string message = "Board info is missing.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                string portText = string.Empty;
                this.Invoke((MethodInvoker)delegate () { portText = Ports_comboBox.Text; });
                if (portText == string.Empty)
                {
                    string message = "Missing port number.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            else
            {
                if (BoardInfo_comboBox.Text != string.Empty)
                {
                    if (Ports_comboBox.Text == string.Empty)
                    {
                        string message = "Missing port number.\nPlease select one from the dropdown list.";
                        MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else
                {
                    string message = "Board info is missing.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the number that follows the first "COM" in the selected port text; for example,
        /// "COM12" gives 12. Empty text, or text without "COM", returns 0. Everything after "COM"
        /// must parse as an integer for Int32.Parse to succeed.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (this.InvokeRequired)
            {
                string portString = string.Empty;
                int portNumber;
                this.Invoke((MethodInvoker)delegate () { portString = Ports_comboBox.Text; });
                if (!portString.Equals(string.Empty))
                {
                    int idx = portString.IndexOf("COM");
                    if (idx != -1)
                    {
                        // Starting the substring at idx plus the length of "COM" drops the prefix.
                        // For "COM12", idx is 0, so the substring starts at 3 and gives "12".
                        portString = portString.Substring(idx + "COM".Length);
                        portNumber = Int32.Parse(portString);
                        return portNumber;
                    }
                }
                return 0;
            }
            else
            {
                string portString = Ports_comboBox.Text;
                int portNumber;
                if (!portString.Equals(string.Empty))
                {
                    int idx = portString.IndexOf("COM");
                    if (idx != -1)
                    {
                        portString = portString.Substring(idx + "COM".Length);
                        portNumber = Int32.Parse(portString);
                        return portNumber;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns false only when a DTB item is checked but no name is selected in its combo. The
        /// second DTB item is considered only in Split mode, and an unchecked DTB item passes
        /// whatever its combo shows.
        /// </summary>
        public override bool VerifyDTBSelection()
        {
            if (this.InvokeRequired)
            {
                bool DTBChecked = false;
                string DTBText = string.Empty;
                this.Invoke((MethodInvoker)delegate () { DTBChecked = DTB_checkBox.Checked; });
                if (DTBChecked)
                {
                    DTBText = string.Empty;
                    this.Invoke((MethodInvoker)delegate () { DTBText = DTB_comboBox.Text; });
                    if (string.Equals(DTBText, ""))
                    {
                        return false;
                    }
                }
                DTBChecked = false;
                this.Invoke((MethodInvoker)delegate () { DTBChecked = Split_radioButton.Checked; });
                if (DTBChecked)
                {
                    DTBChecked = false;
                    this.Invoke((MethodInvoker)delegate () { DTBChecked = DTB2_checkBox.Checked; });
                    if (DTBChecked)
                    {
                        DTBText = string.Empty;
                        this.Invoke((MethodInvoker)delegate () { DTBText = DTB2_comboBox.Text; });
                        if (string.Equals(DTBText, ""))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                // If DTB is pressed and the dtb string is empty - return false
                if (DTB_checkBox.Checked)
                {
                    if (string.Equals(DTB_comboBox.Text, ""))
                    {
                        return false;
                    }

                }
                if (Split_radioButton.Checked)
                {
                    if (DTB2_checkBox.Checked)
                    {
                        if (string.Equals(DTB2_comboBox.Text, ""))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// The list is passed to Invoke inside an object array. The caller still sees the paths
        /// afterwards, because the helper adds them to that same List instance.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate getImagesDelegate = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(getImagesDelegate, new object[] { images });
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// SPL is queued before U-Boot, so when both are checked the list holds the SPL script
        /// followed by the U-Boot and environment script.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string imagePath = string.Empty;

            if (SPL_checkBox.Checked)
            {
                // When RecoveryManager.UseOneBitEccSpl is 1, the one-bit-ECC SPL script is queued
                // in place of the normal SPL script.
                if (RecoveryManager.UseOneBitEccSpl == 1)
                {
                    imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.SPL_ECC_1_BIT].scriptPath;
                }
                else
                {
                    imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.SPL].scriptPath;
                }

                images.Add(imagePath);
                // Both recovery flags are cleared as soon as SPL is queued. The one-bit-ECC choice
                // therefore applies to this collection only, and a later call queues the normal
                // SPL unless something sets the flag again.
                RecoveryManager.UseRecoveryBoardInfo = false;
                RecoveryManager.UseOneBitEccSpl = 0;

            }
            if (Uboot_checkBox.Checked)
            {
                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.UBOOT_ENV_BURN_BANK1].scriptPath;
                images.Add(imagePath);
            }
        }



        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate getImagesDelegate = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(getImagesDelegate, new object[] { images });
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Maps the bank mode to GetBankImage calls. Active Bank passes
        /// ImageBurnToolController.ActiveBank and Both Banks passes Bank12. Split calls Bank1 and
        /// then Bank2, so bank-1 scripts come before bank-2 scripts. If no mode is checked, nothing
        /// is added.
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            if (ActiveBank_radioButton.Checked)
            {
                GetBankImage(ImageBurnToolController.ActiveBank, ref images);
            }
            else if (BothBanks_radioButton.Checked)
            {
                GetBankImage(ApplicationSettings.FlashBanks.Bank12, ref images);
            }
            else if (Split_radioButton.Checked)
            {
                GetBankImage(ApplicationSettings.FlashBanks.Bank1, ref images);
                GetBankImage(ApplicationSettings.FlashBanks.Bank2, ref images);
            }
        }

        /// <summary>
        /// Adds the bundled script paths for one bank; items whose box holds a custom path are not
        /// added here. Within a bank the order is Linux, file system, modem FW, then DTB. NVM is
        /// appended after the switch on every call in which its box is checked.
        /// </summary>
        protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
            string imagePath = string.Empty;
            switch (bank)
            {
                case ApplicationSettings.FlashBanks.Bank1:
                    {
                        if (Linux_checkBox.Checked && Linux_textBox.Text.Equals("Using Default Image"))
                        {
                            imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK1].scriptPath;
                            images.Add(imagePath); 
                        }
                        if (FileSystemFW_checkBox.Checked && FileSystemFW_textBox.Text.Equals("Using Default Image"))
                        {
                            // For the file system, the FS_NAF script is used when that file exists
                            // on disk; otherwise the bank's NAND file-system script is used.
                            if (File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF].scriptPath))
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF].scriptPath;

                            }
                            else
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK1_NAND].scriptPath;
                            }
                             images.Add(imagePath);
                        }
                        if (FWOnly_checkBox.Checked && FWOnly_textBox.Text.Equals("Using Default Image"))
                        {
                            imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK1_NAND].scriptPath;
                            images.Add(imagePath); 
                        }
                        // DTB is queued only when a name is selected. The combo text is read
                        // through Invoke, which runs synchronously when the caller is already on
                        // the UI thread.
                        if (DTB_checkBox.Checked)
                        {
                            string value = string.Empty;
                            this.Invoke((MethodInvoker)delegate () { value = DTB_comboBox.Text; });
                            if (!string.Equals(value, ""))
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.DTB_FAT_BANK1_NAND].scriptPath;
                                images.Add(imagePath);
                            }
                        }

                        break;
                    }
                case ApplicationSettings.FlashBanks.Bank2:
                    {
                        // In Split mode, bank 2 is driven by the second group of controls.
                        if (Split_radioButton.Checked)
                        {
                            if (Linux2_checkBox.Checked && Linux2_textBox.Text.Equals("Using Default Image"))
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK2].scriptPath;
                                images.Add(imagePath); 
                            }
                            if (FileSystemFW2_checkBox.Checked && FileSystemFW2_textBox.Text.Equals("Using Default Image"))
                            {
                                if (File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath))
                                {
                                    imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath;

                                }
                                else
                                {
                                    imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK2_NAND].scriptPath;
                                }
                                 images.Add(imagePath); 
                            }
                            if (FWOnly2_checkBox.Checked && FWOnly2_textBox.Text.Equals("Using Default Image"))
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK2_NAND].scriptPath;
                                images.Add(imagePath); 
                            }
                            if (DTB2_checkBox.Checked)
                            {
                                string value = string.Empty;
                                this.Invoke((MethodInvoker)delegate () { value = DTB2_comboBox.Text; });
                                if (!string.Equals(value, ""))
                                {
                                    imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.DTB_FAT_BANK2_NAND].scriptPath;
                                    images.Add(imagePath);
                                }
                            }
                        }
                        else
                        {
                            // Reached outside Split mode, for example Active Bank when the active
                            // bank is bank 2. Here the first group of controls decides which
                            // bank-2 scripts are queued.
                            if (Linux_checkBox.Checked && Linux_textBox.Text.Equals("Using Default Image"))
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK2].scriptPath;
                                images.Add(imagePath); 
                            }
                            if (FileSystemFW_checkBox.Checked && FileSystemFW_textBox.Text.Equals("Using Default Image"))
                            {
                                if (File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath))
                                {
                                    imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK2].scriptPath;

                                }
                                else
                                {
                                    imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK2_NAND].scriptPath;
                                }
                                images.Add(imagePath); 
                            }
                            if (FWOnly_checkBox.Checked && FWOnly_textBox.Text.Equals("Using Default Image"))
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK2_NAND].scriptPath;
                                images.Add(imagePath); 
                            }
                            if (DTB_checkBox.Checked)
                            {
                                string value = string.Empty;
                                this.Invoke((MethodInvoker)delegate () { value = DTB_comboBox.Text; });
                                if (!string.Equals(value, ""))
                                {
                                    imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.DTB_FAT_BANK2_NAND].scriptPath;
                                    images.Add(imagePath);
                                }
                            }
                        }

                        break;
                    }
                // Both Banks reads the first group of controls and queues the scripts that target
                // the two banks together.
                case ApplicationSettings.FlashBanks.Bank12:
                    {
                        if (Linux_checkBox.Checked && Linux_textBox.Text.Equals("Using Default Image"))
                        {
                            imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.LINUX_BANK12].scriptPath;
                           
                            images.Add(imagePath); 
                        }
                        if (FileSystemFW_checkBox.Checked && FileSystemFW_textBox.Text.Equals("Using Default Image"))
                        {
                            if (File.Exists(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK12].scriptPath))
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF_BANK12].scriptPath;

                            }
                            else
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FILE_SYSTEM_FW_BANK12_NAND].scriptPath;
                            }
                            images.Add(imagePath); 
                        }
                        if (FWOnly_checkBox.Checked && FWOnly_textBox.Text.Equals("Using Default Image"))
                        {
                            imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FWO_BANK12_NAND].scriptPath;
                            images.Add(imagePath); 
                        }
                        if (DTB_checkBox.Checked)
                        {
                            string value = string.Empty;
                            this.Invoke((MethodInvoker)delegate () { value = DTB_comboBox.Text; });
                            if (!string.Equals(value, ""))
                            {
                                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.DTB_FAT_BANK12_NAND].scriptPath;
                                images.Add(imagePath);
                            }
                        }
                        break;
                    }
                // Any other bank value adds nothing from the switch, although NVM can still be
                // appended below.
                default:
                    break;
            }
            // NVM does not depend on the bank, and it has no custom-path check at this point.
            if (NVM_checkBox.Checked)
            {
                imagePath = ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.NVM].scriptPath;
                images.Add(imagePath);
            }
        }

        /// <summary>
        /// Searches ApplicationSettings.ImagesDirectory for a .dtb file whose name without
        /// extension equals dtbFileName with an ordinal, case-sensitive comparison, and returns
        /// that file's full path. For example, "boardA" matches "boardA.dtb" but not "BoardA.dtb".
        /// It returns an empty string when nothing matches or when any exception occurs, because
        /// the catch discards it.
        /// </summary>
        protected override string GetDTBFilePath(string dtbFileName)
        {
            string dtbFilePath = string.Empty;
            try
            {
                string[] dtbFiles = new string[25];
                dtbFiles = Directory.GetFiles(ApplicationSettings.ImagesDirectory, "*.dtb");
                for (int i = 0; i < dtbFiles.Length; i++)
                {
                    string fileName = Path.GetFileNameWithoutExtension(dtbFiles[i]);

                    if (string.Equals(fileName, dtbFileName))
                    {
                        dtbFilePath = Path.GetFullPath(dtbFiles[i]);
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
        /// True when either SPL or U-Boot is checked. The worker branch reads each box through its
        /// own Invoke.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            if (this.InvokeRequired)
            {
                bool sPLChecked = false;
                bool uBootChecked = false;
                this.Invoke((MethodInvoker)delegate () { sPLChecked = SPL_checkBox.Checked; });
                this.Invoke((MethodInvoker)delegate () { uBootChecked = Uboot_checkBox.Checked; });
                if (sPLChecked || uBootChecked)
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (SPL_checkBox.Checked || Uboot_checkBox.Checked)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// A public helper rather than an override. It reports whether Active Bank mode is chosen
        /// and reads the button on the UI thread when needed.
        /// </summary>
        public bool IsActiveBankSelected()
        {
            if (this.InvokeRequired)
            {
                bool activeBankChecked = false;
                this.Invoke((MethodInvoker)delegate () { activeBankChecked = ActiveBank_radioButton.Checked; });
                return activeBankChecked;
            }
            else
            {
                return ActiveBank_radioButton.Checked;
            }
        }

        /// <summary>
        /// The second DTB item counts only in Split mode; otherwise only the first DTB checkbox
        /// decides.
        /// </summary>
        public override bool IsDTBSelected()
        {
            if (this.InvokeRequired)
            {
                bool splitChecked = false;
                bool dtbChecked = false;
                bool dtb2Checked = false;
                this.Invoke((MethodInvoker)delegate () { splitChecked = Split_radioButton.Checked; });
                this.Invoke((MethodInvoker)delegate () { dtbChecked = DTB_checkBox.Checked; });
                if (splitChecked)
                {
                    this.Invoke((MethodInvoker)delegate () { dtb2Checked = DTB2_checkBox.Checked; });
                    return (dtbChecked || dtb2Checked);
                }
                else
                {
                    return dtbChecked;
                }
            }
            else
            {
                if (Split_radioButton.Checked)
                {
                    return (DTB_checkBox.Checked || DTB2_checkBox.Checked);
                }
                else
                {
                    return DTB_checkBox.Checked;
                }
            }
        }

        /// <summary>
        /// Collects the selected DTB names in bank order. In Split mode each checked DTB item adds
        /// its combo's text. Otherwise the first combo's text is added when Both Banks or Active
        /// Bank is chosen. The worker branch fetches the combo references through Invoke, and
        /// GetSelectedDTBName then reads their text with its own Invoke.
        /// </summary>
        public override void GetDTBFileSelection(ref List<string> selections)
        {
            if (this.InvokeRequired)
            {
                bool splitChecked = false;
                bool dtbChecked = false;
                bool dtb2Checked = false;
                ComboBox dtbCombobox = null;
                ComboBox dtb2Combobox = null;
                bool bothBanksChecked = false;
                bool activeBankChecked = false;
                this.Invoke((MethodInvoker)delegate () { splitChecked = Split_radioButton.Checked; });
                this.Invoke((MethodInvoker)delegate () { dtbChecked = DTB_checkBox.Checked; });
                this.Invoke((MethodInvoker)delegate () { dtb2Checked = DTB2_checkBox.Checked; });
                this.Invoke((MethodInvoker)delegate () { dtbCombobox = DTB_comboBox; });
                this.Invoke((MethodInvoker)delegate () { dtb2Combobox = DTB2_comboBox; });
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
                    this.Invoke((MethodInvoker)delegate () { bothBanksChecked = BothBanks_radioButton.Checked; });
                    this.Invoke((MethodInvoker)delegate () { activeBankChecked = ActiveBank_radioButton.Checked; });
                    if (bothBanksChecked || activeBankChecked)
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
                        selections.Add(GetSelectedDTBName(DTB_comboBox));
                    }
                    if (DTB2_checkBox.Checked)
                    {
                        selections.Add(GetSelectedDTBName(DTB2_comboBox));
                    }
                }
                else
                {
                    if (BothBanks_radioButton.Checked || ActiveBank_radioButton.Checked)
                    {
                        selections.Add(GetSelectedDTBName(DTB_comboBox));
                    }
                }
            }
        }

        /// <summary>
        /// Reads Text through Invoke so the method can be called from either thread. With the
        /// DropDownList style this is the selected item's text, or empty when nothing is selected.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            string itemValue = string.Empty;
            string value = string.Empty;
            this.Invoke((MethodInvoker)delegate () { value = comboBox.Text; });
            itemValue = value;
            return itemValue;
        }

        /// <summary>
        /// Requires a selected DTB for each Linux image being burned. In Split mode, Linux without
        /// a checked and named DTB fails; if that check passes and Linux2 is checked, the result is
        /// whether DTB2 is checked and named. Outside Split mode, Linux requires the first DTB.
        /// With no Linux item checked the result is true. For example, Split with Linux unchecked,
        /// Linux2 checked and DTB2 unchecked returns false.
        /// </summary>
        public override bool VerifyDTBselectionOnLinuxBurning()
        {

            if (this.InvokeRequired)
            {
                bool splitIsChecked = false;
                this.Invoke((MethodInvoker)delegate () { splitIsChecked = Split_radioButton.Checked; });

                if (splitIsChecked)
                {
                    bool linuxIsChecked = false;
                    this.Invoke((MethodInvoker)delegate () { linuxIsChecked = Linux_checkBox.Checked; });
                    bool dtbIsChecked = false;
                    this.Invoke((MethodInvoker)delegate () { dtbIsChecked = DTB_checkBox.Checked; });
                    string dtbComboBoxText = string.Empty;
                    this.Invoke((MethodInvoker)delegate () { dtbComboBoxText = DTB_comboBox.Text; });

                    if (linuxIsChecked && !(dtbIsChecked && dtbComboBoxText != ""))
                    {
                        return false;
                    }
                    else
                    {

                        bool linux2IsChecked = false;
                        this.Invoke((MethodInvoker)delegate () { linux2IsChecked = Linux2_checkBox.Checked; });
                        if (linux2IsChecked)
                        {
                            bool dtb2IsChecked = false;
                            this.Invoke((MethodInvoker)delegate () { dtb2IsChecked = DTB2_checkBox.Checked; });
                            string dtb2ComboBoxText = string.Empty;
                            this.Invoke((MethodInvoker)delegate () { dtb2ComboBoxText = DTB2_comboBox.Text; });
                            return dtb2IsChecked && dtb2ComboBoxText != "";
                        }
                    }
                }

                else
                {
                    bool linuxIsChecked = false;
                    this.Invoke((MethodInvoker)delegate () { linuxIsChecked = Linux_checkBox.Checked; });

                    if (linuxIsChecked)
                    {
                        bool dtbIsChecked = false;
                        this.Invoke((MethodInvoker)delegate () { dtbIsChecked = DTB_checkBox.Checked; });
                        string dtbComboBoxText = string.Empty;
                        this.Invoke((MethodInvoker)delegate () { dtbComboBoxText = DTB_comboBox.Text; });
                        return dtbIsChecked && dtbComboBoxText != "";
                    }

                }
                return true;
            }
            else
            {
                if (Split_radioButton.Checked)
                {
                    if (Linux_checkBox.Checked && !((DTB_checkBox.Checked) && (DTB_comboBox.Text != "")))
                    {
                        return false;
                    }
                    else if (Linux2_checkBox.Checked)
                    {
                        return ((DTB2_checkBox.Checked) && (DTB2_comboBox.Text != ""));
                    }
                }
                else
                {
                    if (Linux_checkBox.Checked)
                    {

                        return ((DTB_checkBox.Checked) && (DTB_comboBox.Text != ""));
                    }

                }
                return true;
            }

        }

        /// <summary>
        /// Returns the board-info combo's text, which is empty when nothing is selected.
        /// </summary>
        public override string GetSlectedBoardInfoFile()
        {
            if (this.InvokeRequired)
            {
                string boardInfoFileName = string.Empty;
                this.Invoke((MethodInvoker)delegate () { boardInfoFileName = BoardInfo_comboBox.Text; });
                return boardInfoFileName;
            }
            else
            {
                return BoardInfo_comboBox.Text;
            }
        }

        /// <summary>
        /// Sets the SPL and U-Boot checkboxes to match the recovery-mode flag, marshalling to the
        /// UI thread when needed.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate setFieldsDelegate = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(setFieldsDelegate, new object[] { RecoveryMode });
            }
            else
            {
                SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }

        }

        /// <summary>
        /// Both boxes follow the flag: true checks SPL and U-Boot, and false clears them.
        /// </summary>
        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            Uboot_checkBox.Checked = RecoveryMode;
            SPL_checkBox.Checked = RecoveryMode;
        }

        /// <summary>
        /// Fills both recovery lists; each callee marshals to the UI thread by itself.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
        }

        /// <summary>
        /// Stores the flag first so that SetLayoutCursor sees the new value. It then enables or
        /// disables each direct child of Settings_groupBox. A disabled group box also disables the
        /// controls inside it, so the bank groups and the recovery group follow. From a worker
        /// thread this takes one Invoke per child control.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;
            foreach (Control ctrl in Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate () { ctrl.Enabled = !burningInProgress; });
                }
                else
                {
                    ctrl.Enabled = !burningInProgress;
                }
            }
            SetLayoutCursor();
        }

        /// <summary>
        /// Both Banks is the starting mode every time the control loads. Checking it raises its
        /// CheckedChanged event, which sets the first group's title.
        /// </summary>
        private void DefaultBurningLayout_Load(object sender, EventArgs e)
        {
            BothBanks_radioButton.Checked = true;
        }

        /// <summary>
        /// Warns each time NVM becomes checked; unchecking shows nothing.
        /// </summary>
        private void NVM_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (NVM_checkBox.Checked)
            {
                string message = "This will overwrite the BSP files!";
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Choosing Split shows the second group and titles the first group "Bank 1". Leaving Split
        /// hides the second group and titles the first group "Active Bank".
        /// </summary>
        private void Split_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                GroupBank2_groupBox.Visible = true;
                GroupBank1_groupBox.Text = "Bank 1";
            }
            else
            {
                GroupBank2_groupBox.Visible = false;
                GroupBank1_groupBox.Text = "Active Bank";
            }
        }

        /// <summary>
        /// Runs when this button is either checked or unchecked, and sets the title in both cases.
        /// </summary>
        private void BothBanks_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            GroupBank1_groupBox.Text = "Both Banks";
        }

        private void ActiveBank_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            GroupBank1_groupBox.Text = "Active Bank";
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws each port entry itself. It skips index -1, draws the item text, and for the
        /// highlighted entry shows a tooltip with the port's description at the entry's
        /// bottom-right corner. Ports_comboBox_DropDownClosed hides that tooltip.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string description = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Default_toolTip.Show(description, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Default_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// Re-applies the cursor for the current burning state whenever the pointer hovers over the
        /// settings area.
        /// </summary>
        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        /// <summary>
        /// Marshals to the UI thread when needed before recolouring the controls.
        /// </summary>
        public override void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                SetFontColorsDelegate setFontColorDelegate = new SetFontColorsDelegate(SetFontColorsMethod);
                this.Invoke(setFontColorDelegate, new object[] { color });
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Applies one colour to the checkboxes, the group titles and the two labels. Text boxes,
        /// combos and the bank-mode radio buttons keep their own colours.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            SPL_checkBox.ForeColor = color;
            Uboot_checkBox.ForeColor = color;
            GroupBank1_groupBox.ForeColor = color;
            Linux_checkBox.ForeColor = color;
            FileSystemFW_checkBox.ForeColor = color;
            FWOnly_checkBox.ForeColor = color;
            DTB_checkBox.ForeColor = color;
            NVM_checkBox.ForeColor = color;
            GroupBank2_groupBox.ForeColor = color;
            Linux2_checkBox.ForeColor = color;
            FileSystemFW2_checkBox.ForeColor = color;
            FWOnly2_checkBox.ForeColor = color;
            DTB2_checkBox.ForeColor = color;
            Recovery_groupBox.ForeColor = color;
            BoardInfo_label.ForeColor = color;
            StartFromUart_label.ForeColor = color;
        }

        /// <summary>
        /// Shows the AppStarting cursor while a burn is in progress and the default cursor
        /// otherwise, based on burningProcessInProgress.
        /// </summary>
        private void SetLayoutCursor()
        {
            if (this.InvokeRequired)
            {
                if (burningProcessInProgress)
                {
                    this.Invoke((MethodInvoker)delegate () { this.Cursor = Cursors.AppStarting; });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate () { this.Cursor = Cursors.Default; });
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

        /// <summary>
        /// Releases the component container, including the tooltip, when disposing, and then lets
        /// the base class dispose the controls.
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
        /// Creates every control, sets fonts, positions and initial states, and wires up the event
        /// handlers. The Recovery group and the second bank group start hidden. The path boxes are
        /// read-only. The DTB, board-info and port combos use the DropDownList style, so their Text
        /// stays empty until an item is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NVM_checkBox = new System.Windows.Forms.CheckBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.DTB_checkBox = new System.Windows.Forms.CheckBox();
            this.NVM_textBox = new System.Windows.Forms.TextBox();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.StartFromUart_label = new System.Windows.Forms.Label();
            this.BoardInfo_label = new System.Windows.Forms.Label();
            this.BoardInfo_comboBox = new System.Windows.Forms.ComboBox();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.Split_radioButton = new System.Windows.Forms.RadioButton();
            this.BothBanks_radioButton = new System.Windows.Forms.RadioButton();
            this.ActiveBank_radioButton = new System.Windows.Forms.RadioButton();
            this.DTB2_comboBox = new System.Windows.Forms.ComboBox();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.FileSystemFW_checkBox = new System.Windows.Forms.CheckBox();
            this.Linux_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.FileSystemFW_textBox = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.Linux_textBox = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.DTB_comboBox = new System.Windows.Forms.ComboBox();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.GroupBank2_groupBox = new System.Windows.Forms.GroupBox();
            this.FileSystemFW2_textBox = new System.Windows.Forms.TextBox();
            this.FileSystemFW2_checkBox = new System.Windows.Forms.CheckBox();
            this.DTB2_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly2_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly2_textBox = new System.Windows.Forms.TextBox();
            this.Linux2_checkBox = new System.Windows.Forms.CheckBox();
            this.Linux2_textBox = new System.Windows.Forms.TextBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.SPL_checkBox = new System.Windows.Forms.CheckBox();
            this.Default_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.Settings_groupBox.SuspendLayout();
            this.GroupBank2_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // NVM_checkBox
            // 
            this.NVM_checkBox.AutoSize = true;
            this.NVM_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.NVM_checkBox.Location = new System.Drawing.Point(25, 340);
            this.NVM_checkBox.Name = "NVM_checkBox";
            this.NVM_checkBox.Size = new System.Drawing.Size(54, 19);
            this.NVM_checkBox.TabIndex = 0x15;
            this.NVM_checkBox.Text = "NVM";
            this.NVM_checkBox.UseVisualStyleBackColor = true;
            this.NVM_checkBox.CheckedChanged += new System.EventHandler(this.NVM_checkBox_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton3.Location = new System.Drawing.Point(570, -31);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(50, 19);
            this.radioButton3.TabIndex = 13;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Split";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // DTB_checkBox
            // 
            this.DTB_checkBox.AutoSize = true;
            this.DTB_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB_checkBox.Location = new System.Drawing.Point(6, 126);
            this.DTB_checkBox.Name = "DTB_checkBox";
            this.DTB_checkBox.Size = new System.Drawing.Size(49, 19);
            this.DTB_checkBox.TabIndex = 0x14;
            this.DTB_checkBox.Text = "DTB";
            this.DTB_checkBox.UseVisualStyleBackColor = true;
            // 
            // NVM_textBox
            // 
            this.NVM_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.NVM_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NVM_textBox.Location = new System.Drawing.Point(155, 341);
            this.NVM_textBox.Name = "NVM_textBox";
            this.NVM_textBox.ReadOnly = true;
            this.NVM_textBox.Size = new System.Drawing.Size(473, 23);
            this.NVM_textBox.TabIndex = 0x22;
            // 
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.StartFromUart_label);
            this.Recovery_groupBox.Controls.Add(this.BoardInfo_label);
            this.Recovery_groupBox.Controls.Add(this.BoardInfo_comboBox);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(329, 24);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(306, 95);
            this.Recovery_groupBox.TabIndex = 0x1f;
            this.Recovery_groupBox.TabStop = false;
            this.Recovery_groupBox.Text = "Recovery";
            this.Recovery_groupBox.Visible = false;
            // 
            // StartFromUart_label
            // 
            this.StartFromUart_label.AutoSize = true;
            this.StartFromUart_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartFromUart_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.StartFromUart_label.Location = new System.Drawing.Point(6, 66);
            this.StartFromUart_label.Name = "StartFromUart_label";
            this.StartFromUart_label.Size = new System.Drawing.Size(139, 15);
            this.StartFromUart_label.TabIndex = 0x15;
            this.StartFromUart_label.Text = "Start from UART on port ";
            // 
            // BoardInfo_label
            // 
            this.BoardInfo_label.AutoSize = true;
            this.BoardInfo_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoardInfo_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BoardInfo_label.Location = new System.Drawing.Point(6, 29);
            this.BoardInfo_label.Name = "BoardInfo_label";
            this.BoardInfo_label.Size = new System.Drawing.Size(63, 15);
            this.BoardInfo_label.TabIndex = 20;
            this.BoardInfo_label.Text = "Board Info";
            // 
            // BoardInfo_comboBox
            // 
            this.BoardInfo_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BoardInfo_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoardInfo_comboBox.DropDownWidth = 275;
            this.BoardInfo_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BoardInfo_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoardInfo_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BoardInfo_comboBox.FormattingEnabled = true;
            this.BoardInfo_comboBox.Location = new System.Drawing.Point(93, 21);
            this.BoardInfo_comboBox.MaxDropDownItems = 20;
            this.BoardInfo_comboBox.Name = "BoardInfo_comboBox";
            this.BoardInfo_comboBox.Size = new System.Drawing.Size(206, 23);
            this.BoardInfo_comboBox.TabIndex = 0x13;
            // 
            // Ports_comboBox
            // 
            this.Ports_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Ports_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ports_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ports_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ports_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Ports_comboBox.FormattingEnabled = true;
            this.Ports_comboBox.Location = new System.Drawing.Point(203, 60);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
            this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
            // 
            // Split_radioButton
            // 
            this.Split_radioButton.AutoSize = true;
            this.Split_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Split_radioButton.ForeColor = System.Drawing.Color.White;
            this.Split_radioButton.Location = new System.Drawing.Point(248, 86);
            this.Split_radioButton.Name = "Split_radioButton";
            this.Split_radioButton.Size = new System.Drawing.Size(56, 23);
            this.Split_radioButton.TabIndex = 13;
            this.Split_radioButton.TabStop = true;
            this.Split_radioButton.Text = "Split";
            this.Split_radioButton.UseVisualStyleBackColor = true;
            this.Split_radioButton.CheckedChanged += new System.EventHandler(this.Split_radioButton_CheckedChanged);
            // 
            // BothBanks_radioButton
            // 
            this.BothBanks_radioButton.AutoSize = true;
            this.BothBanks_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BothBanks_radioButton.ForeColor = System.Drawing.Color.White;
            this.BothBanks_radioButton.Location = new System.Drawing.Point(134, 86);
            this.BothBanks_radioButton.Name = "BothBanks_radioButton";
            this.BothBanks_radioButton.Size = new System.Drawing.Size(96, 23);
            this.BothBanks_radioButton.TabIndex = 12;
            this.BothBanks_radioButton.TabStop = true;
            this.BothBanks_radioButton.Text = "Both Banks";
            this.BothBanks_radioButton.UseVisualStyleBackColor = true;
            this.BothBanks_radioButton.CheckedChanged += new System.EventHandler(this.BothBanks_radioButton_CheckedChanged);
            // 
            // ActiveBank_radioButton
            // 
            this.ActiveBank_radioButton.AutoSize = true;
            this.ActiveBank_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveBank_radioButton.ForeColor = System.Drawing.Color.White;
            this.ActiveBank_radioButton.Location = new System.Drawing.Point(17, 86);
            this.ActiveBank_radioButton.Name = "ActiveBank_radioButton";
            this.ActiveBank_radioButton.Size = new System.Drawing.Size(100, 23);
            this.ActiveBank_radioButton.TabIndex = 11;
            this.ActiveBank_radioButton.TabStop = true;
            this.ActiveBank_radioButton.Text = "Active Bank";
            this.ActiveBank_radioButton.UseVisualStyleBackColor = true;
            this.ActiveBank_radioButton.CheckedChanged += new System.EventHandler(this.ActiveBank_radioButton_CheckedChanged);
            // 
            // DTB2_comboBox
            // 
            this.DTB2_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DTB2_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTB2_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DTB2_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB2_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DTB2_comboBox.FormattingEnabled = true;
            this.DTB2_comboBox.IntegralHeight = false;
            this.DTB2_comboBox.Location = new System.Drawing.Point(136, 124);
            this.DTB2_comboBox.MaxDropDownItems = 10;
            this.DTB2_comboBox.Name = "DTB2_comboBox";
            this.DTB2_comboBox.Size = new System.Drawing.Size(285, 23);
            this.DTB2_comboBox.TabIndex = 0x11;
            // 
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.DTB_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FileSystemFW_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.Linux_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton3);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton2);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
            this.GroupBank1_groupBox.Controls.Add(this.FileSystemFW_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.Linux_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Controls.Add(this.DTB_comboBox);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 128);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 159);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Active Bank";
            // 
            // FWOnly_checkBox
            // 
            this.FWOnly_checkBox.AutoSize = true;
            this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_checkBox.Location = new System.Drawing.Point(6, 94);
            this.FWOnly_checkBox.Name = "FWOnly_checkBox";
            this.FWOnly_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly_checkBox.TabIndex = 0x13;
            this.FWOnly_checkBox.Text = "Modem FW";
            this.FWOnly_checkBox.UseVisualStyleBackColor = true;
            // 
            // FileSystemFW_checkBox
            // 
            this.FileSystemFW_checkBox.AutoSize = true;
            this.FileSystemFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW_checkBox.Location = new System.Drawing.Point(6, 62);
            this.FileSystemFW_checkBox.Name = "FileSystemFW_checkBox";
            this.FileSystemFW_checkBox.Size = new System.Drawing.Size(86, 19);
            this.FileSystemFW_checkBox.TabIndex = 0x12;
            this.FileSystemFW_checkBox.Text = "File System";
            this.FileSystemFW_checkBox.UseVisualStyleBackColor = true;
            // 
            // Linux_checkBox
            // 
            this.Linux_checkBox.AutoSize = true;
            this.Linux_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux_checkBox.Location = new System.Drawing.Point(6, 30);
            this.Linux_checkBox.Name = "Linux_checkBox";
            this.Linux_checkBox.Size = new System.Drawing.Size(55, 19);
            this.Linux_checkBox.TabIndex = 0x11;
            this.Linux_checkBox.Text = "Linux";
            this.Linux_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly_textBox
            // 
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Enabled = false;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(136, 90);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(473, 23);
            this.FWOnly_textBox.TabIndex = 0x10;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton2.Location = new System.Drawing.Point(461, -31);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(88, 19);
            this.radioButton2.TabIndex = 12;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Both Banks";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton1.Location = new System.Drawing.Point(350, -31);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(92, 19);
            this.radioButton1.TabIndex = 11;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Active Bank";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // FileSystemFW_textBox
            // 
            this.FileSystemFW_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FileSystemFW_textBox.Enabled = false;
            this.FileSystemFW_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FileSystemFW_textBox.Location = new System.Drawing.Point(136, 57);
            this.FileSystemFW_textBox.Name = "FileSystemFW_textBox";
            this.FileSystemFW_textBox.ReadOnly = true;
            this.FileSystemFW_textBox.Size = new System.Drawing.Size(473, 23);
            this.FileSystemFW_textBox.TabIndex = 13;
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
            // Linux_textBox
            // 
            this.Linux_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Linux_textBox.Enabled = false;
            this.Linux_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Linux_textBox.Location = new System.Drawing.Point(136, 24);
            this.Linux_textBox.Name = "Linux_textBox";
            this.Linux_textBox.ReadOnly = true;
            this.Linux_textBox.Size = new System.Drawing.Size(473, 23);
            this.Linux_textBox.TabIndex = 10;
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
            // DTB_comboBox
            // 
            this.DTB_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DTB_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTB_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DTB_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DTB_comboBox.FormattingEnabled = true;
            this.DTB_comboBox.IntegralHeight = false;
            this.DTB_comboBox.Location = new System.Drawing.Point(136, 124);
            this.DTB_comboBox.MaxDropDownItems = 10;
            this.DTB_comboBox.Name = "DTB_comboBox";
            this.DTB_comboBox.Size = new System.Drawing.Size(285, 23);
            this.DTB_comboBox.TabIndex = 0;
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.NVM_checkBox);
            this.Settings_groupBox.Controls.Add(this.NVM_textBox);
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
            this.Settings_groupBox.Controls.Add(this.Split_radioButton);
            this.Settings_groupBox.Controls.Add(this.BothBanks_radioButton);
            this.Settings_groupBox.Controls.Add(this.ActiveBank_radioButton);
            this.Settings_groupBox.Controls.Add(this.GroupBank2_groupBox);
            this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
            this.Settings_groupBox.Controls.Add(this.Uboot_checkBox);
            this.Settings_groupBox.Controls.Add(this.SPL_checkBox);
            this.Settings_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_groupBox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Settings_groupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Settings_groupBox.Location = new System.Drawing.Point(0, 0);
            this.Settings_groupBox.Name = "Settings_groupBox";
            this.Settings_groupBox.Size = new System.Drawing.Size(651, 591);
            this.Settings_groupBox.TabIndex = 3;
            this.Settings_groupBox.TabStop = false;
            this.Settings_groupBox.MouseHover += Settings_groupBox_MouseHover;
            // 
            // GroupBank2_groupBox
            // 
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.DTB2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.DTB2_comboBox);
            this.GroupBank2_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank2_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank2_groupBox.Location = new System.Drawing.Point(19, 425);
            this.GroupBank2_groupBox.Name = "GroupBank2_groupBox";
            this.GroupBank2_groupBox.Size = new System.Drawing.Size(616, 160);
            this.GroupBank2_groupBox.TabIndex = 10;
            this.GroupBank2_groupBox.TabStop = false;
            this.GroupBank2_groupBox.Text = "Bank 2";
            this.GroupBank2_groupBox.Visible = false;
            // 
            // FileSystemFW2_textBox
            // 
            this.FileSystemFW2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FileSystemFW2_textBox.Enabled = false;
            this.FileSystemFW2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FileSystemFW2_textBox.Location = new System.Drawing.Point(136, 59);
            this.FileSystemFW2_textBox.Name = "FileSystemFW2_textBox";
            this.FileSystemFW2_textBox.ReadOnly = true;
            this.FileSystemFW2_textBox.Size = new System.Drawing.Size(473, 23);
            this.FileSystemFW2_textBox.TabIndex = 0x1d;
            // 
            // FileSystemFW2_checkBox
            // 
            this.FileSystemFW2_checkBox.AutoSize = true;
            this.FileSystemFW2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_checkBox.Location = new System.Drawing.Point(6, 62);
            this.FileSystemFW2_checkBox.Name = "FileSystemFW2_checkBox";
            this.FileSystemFW2_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FileSystemFW2_checkBox.TabIndex = 0x1c;
            this.FileSystemFW2_checkBox.Text = "File System ";
            this.FileSystemFW2_checkBox.UseVisualStyleBackColor = true;
            // 
            // DTB2_checkBox
            // 
            this.DTB2_checkBox.AutoSize = true;
            this.DTB2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB2_checkBox.Location = new System.Drawing.Point(6, 125);
            this.DTB2_checkBox.Name = "DTB2_checkBox";
            this.DTB2_checkBox.Size = new System.Drawing.Size(49, 19);
            this.DTB2_checkBox.TabIndex = 0x18;
            this.DTB2_checkBox.Text = "DTB";
            this.DTB2_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly2_checkBox
            // 
            this.FWOnly2_checkBox.AutoSize = true;
            this.FWOnly2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_checkBox.Location = new System.Drawing.Point(6, 94);
            this.FWOnly2_checkBox.Name = "FWOnly2_checkBox";
            this.FWOnly2_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly2_checkBox.TabIndex = 0x16;
            this.FWOnly2_checkBox.Text = "Modem FW";
            this.FWOnly2_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly2_textBox
            // 
            this.FWOnly2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly2_textBox.Enabled = false;
            this.FWOnly2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly2_textBox.Location = new System.Drawing.Point(136, 91);
            this.FWOnly2_textBox.Name = "FWOnly2_textBox";
            this.FWOnly2_textBox.ReadOnly = true;
            this.FWOnly2_textBox.Size = new System.Drawing.Size(473, 23);
            this.FWOnly2_textBox.TabIndex = 0x18;
            // 
            // Linux2_checkBox
            // 
            this.Linux2_checkBox.AutoSize = true;
            this.Linux2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux2_checkBox.Location = new System.Drawing.Point(6, 29);
            this.Linux2_checkBox.Name = "Linux2_checkBox";
            this.Linux2_checkBox.Size = new System.Drawing.Size(55, 19);
            this.Linux2_checkBox.TabIndex = 0x15;
            this.Linux2_checkBox.Text = "Linux";
            this.Linux2_checkBox.UseVisualStyleBackColor = true;
            // 
            // Linux2_textBox
            // 
            this.Linux2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Linux2_textBox.Enabled = false;
            this.Linux2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Linux2_textBox.Location = new System.Drawing.Point(136, 26);
            this.Linux2_textBox.Name = "Linux2_textBox";
            this.Linux2_textBox.ReadOnly = true;
            this.Linux2_textBox.Size = new System.Drawing.Size(473, 23);
            this.Linux2_textBox.TabIndex = 0x15;
            // 
            // Uboot_checkBox
            // 
            this.Uboot_checkBox.AutoSize = true;
            this.Uboot_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Uboot_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Uboot_checkBox.Location = new System.Drawing.Point(19, 53);
            this.Uboot_checkBox.Name = "Uboot_checkBox";
            this.Uboot_checkBox.Size = new System.Drawing.Size(143, 19);
            this.Uboot_checkBox.TabIndex = 8;
            this.Uboot_checkBox.Text = "U-Boot + Env(NAND) ";
            this.Uboot_checkBox.UseVisualStyleBackColor = true;
            // 
            // SPL_checkBox
            // 
            this.SPL_checkBox.AutoSize = true;
            this.SPL_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPL_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SPL_checkBox.Location = new System.Drawing.Point(19, 28);
            this.SPL_checkBox.Name = "SPL_checkBox";
            this.SPL_checkBox.Size = new System.Drawing.Size(87, 19);
            this.SPL_checkBox.TabIndex = 0;
            this.SPL_checkBox.Text = "SPL NAND ";
            this.Default_toolTip.SetToolTip(this.SPL_checkBox, "Make sure to use the correct image!");
            this.SPL_checkBox.UseVisualStyleBackColor = true;
            // 
            // DefaultBurningLayout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "DefaultBurningLayout";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.DefaultBurningLayout_Load);
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.GroupBank2_groupBox.ResumeLayout(false);
            this.GroupBank2_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Typed delegates that let Invoke call the private helpers with matching signatures. The
        /// bool-returning ones come back from Invoke as object and are unboxed by the callers.
        /// </summary>
        private delegate bool VerifyAnySelectionDelegate();
        private delegate bool VerifyImagesDelegate();
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        private delegate void SetFontColorsDelegate(Color color);
    }
}
