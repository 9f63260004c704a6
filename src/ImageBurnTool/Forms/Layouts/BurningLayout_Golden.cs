/*
 * A WinForms layout control that collects one or two 'Golden' image file paths and optional
 * recovery settings (a board info name and a serial port), and answers the burning flow's queries
 * about them. Most public members check InvokeRequired and run their work on the UI thread through
 * Control.Invoke, either with an inline MethodInvoker or by calling a private twin method through
 * one of the private delegate types. Each time the control's parent changes, the Golden script is
 * scanned for send commands, and a count of exactly two shows the second image row. The visibility
 * of that row's label then decides whether a second path is required and checked. Paths come from
 * Browse dialogs or from file drops into the read-only text boxes, and the handlers copy them into
 * the GoldenImagePath properties. ApplyControlsChangesWhileBurning stores the burning flag that
 * SetLayoutCursor reads to choose the cursor.
 */
using ImageBurnTool.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Derives from BaseLayout and overrides its query and setup hooks, so the burning flow can
    /// treat this Golden layout like the others.
    /// </summary>
    public class BurningLayout_Golden : BaseLayout
    {
        /// <summary>
        /// These typed delegates let Control.Invoke call the private twin methods with their
        /// parameters and results; Invoke returns object, so callers cast results back.
        /// </summary>
        private delegate bool VerifyAnySelectionDelegate();
        private delegate bool VerifyImagesDelegate();
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void SetFontColorsDelegate(Color color);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        /// <summary>
        /// Written by ApplyControlsChangesWhileBurning and read by SetLayoutCursor to pick the
        /// cursor; it starts false.
        /// </summary>
        private bool burningProcessInProgress;
        /// <summary>
        /// The single-image texts are the designer defaults, and SetGoldenImageLayout restores them
        /// unless the script holds exactly two send commands, in which case the Multiple pair
        /// replaces them.
        /// </summary>
        private const string DefaultExplanation = "Specify the 'Golden' image to be burned";
        private const string DefaultGoldenImageLabel = "Golden Image";
        private const string MultipleImagesExplanation = "Specify the 'Golden' images to be burned";
        private const string MultipleGoldenImageLabel = "Golden Image 1";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox Settings_groupBox;
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.Label BoardInfo_label;
        private System.Windows.Forms.ComboBox BoardInfo_comboBox;
        private System.Windows.Forms.ComboBox Ports_comboBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        private System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.TextBox GoldenImagePath_textBox;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button GoldenImagePathBrowse_button;
        private System.Windows.Forms.OpenFileDialog GoldenImagePath_openFileDialog;
        private System.Windows.Forms.ToolTip BurningLayout_Golden_toolTip;
        private System.Windows.Forms.Label StartFromUart_label;
        private System.Windows.Forms.Label GoldenImagePath_label;
        private System.Windows.Forms.Label Explanation_label;
        private System.Windows.Forms.Label GoldenImage2Path_label;
        public System.Windows.Forms.TextBox GoldenImage2Path_textBox;
        private System.Windows.Forms.Button GoldenImage2PathBrowse_button;

        /// <summary>
        /// Starts false in AdditionalInitialization; within this class only SetRecoveryMode flips
        /// it.
        /// </summary>
        public bool RecoveryMode { get; set; }
        /// <summary>
        /// Copies of the text box contents, written after each Browse or drop; the verification
        /// methods read the text boxes, not these properties.
        /// </summary>
        public string GoldenImagePath { get; set; }
        public string GoldenImage2Path { get; set; }

        public BurningLayout_Golden()
        {
            // Designer setup must run first so that the controls exist before
            // AdditionalInitialization subscribes to events.
            InitializeComponent();
            AdditionalInitialization();
        }

        protected override void AdditionalInitialization()
        {
            RecoveryMode = false;

            // ParentChanged fires both when the layout is added to a container and when it is
            // removed; each time, the Golden script is rescanned to choose the one- or two-image
            // layout.
            ParentChanged += new EventHandler(OnParentChanged);//Subscribe to event
        }

        private void SetOpenFileDialogSettings()
        {
            // Accepts any file type; of the shown methods, only GetFileFromUser applies this
            // filter before opening the dialog.
            GoldenImagePath_openFileDialog.Filter = "All files (*.*)|*.*";
        }

        #region access to other layouts

        #region FORM Inherited functions

        #region PUBLIC

        /// <summary>
        /// Retrieves a file location and name from the user.
        /// </summary>
        /// <param name="textBox">A reference to the textbox related to the openFileDialog_panel.</param>
        private void GetFileFromUser(TextBox textBox)
        {
            // Fills whichever text box is passed in, but unlike the Browse handlers it does not
            // update the GoldenImagePath properties.
            SetOpenFileDialogSettings();

            DialogResult result = GoldenImagePath_openFileDialog.ShowDialog();	//Opens user's file explorer to select File

            if (result == DialogResult.OK)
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
        /// Shows the full path of a hovered text box for 2000 ms, 120 pixels above the point
        /// GetPositionInForm returns. The placeholder text 'Using Default Image' gets no tooltip,
        /// and the sender must be a TextBox for the cast to succeed.
        /// </summary>
        private void SetTextBoxTooltip(object sender)
        {
            TextBox textBox = (TextBox)sender;

            if (!string.Equals(textBox.Text, "Using Default Image"))
            {
                Point location = GetPositionInForm(textBox);
                BurningLayout_Golden_toolTip.Show(textBox.Text, this, location.X, location.Y - 120, 2000);
            }
        }

        /// <summary>
        /// Toggle the recovery form on /off
        /// </summary>
        /// <param name="on">Turn it on/off</param>
        public override void ToggleRecoveryGroupBox(bool on)
        {
            // Off the UI thread each visibility change is marshalled; on both paths the result is
            // the same: Visible ends up equal to on.
            if (this.InvokeRequired)
            {
                if (!on)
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
                if (!on)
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
        /// Displays the board info files names in their relevant dropdown box.
        /// </summary>
        /// <param name="boardInfo">array containing the names of the board info files</param>
        public override void SetBoardInfoFilesNames(string[] boardInfo)
        {
            // Clears before adding, so a repeated call replaces the list instead of appending to
            // it; off the UI thread the two steps run as two separate Invoke calls in the same
            // order.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    BoardInfo_comboBox.Items.Clear();
                }));
                this.Invoke(new MethodInvoker(delegate ()
                {
                    BoardInfo_comboBox.Items.AddRange(boardInfo);
                }));
            }
            else
            {
                BoardInfo_comboBox.Items.Clear();
                BoardInfo_comboBox.Items.AddRange(boardInfo);
            }
        }

        /// <summary>
        /// Set ports numbers to combobox
        /// </summary>
        /// <param name="portsNames">port number in string</param>
        public void SetPortsNames(string[] portsNames)
        {
            // Same replace-not-append rule as for board info: the old port list is cleared, then
            // the new names are added.
            if (this.InvokeRequired)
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

        /// <summary>
        /// Reset fields in recovery mode
        /// </summary>
        public override void ResetFields()
        {
            // Empties both path boxes, so VerifyAnyFieldSelection returns false until a new path
            // is chosen.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    GoldenImagePath_textBox.Text = string.Empty;
                }));
                this.Invoke(new MethodInvoker(delegate ()
                {
                    GoldenImage2Path_textBox.Text = string.Empty;
                }));
            }
            else
            {
                GoldenImagePath_textBox.Text = string.Empty;
                GoldenImage2Path_textBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Verifies that a 'Golden' image was selected
        /// </summary>
        /// <returns>true- a 'Golden' image was selected, false- there's no selection</returns>
        public override bool VerifyAnySelection()
        {
            // Runs VerifyAnyFieldSelection on the UI thread and unboxes its bool result from the
            // object that Invoke returns.
            if (this.InvokeRequired)
            {
                VerifyAnySelectionDelegate VerifyAnyFieldSelection_del = new VerifyAnySelectionDelegate(this.VerifyAnyFieldSelection);
                bool boolResult = (bool)(this.Invoke(VerifyAnyFieldSelection_del));
                if (boolResult)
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
        /// Verifies that a 'Golden' image was selected
        /// </summary>
        /// <returns>true- a 'Golden' image was selected, false- there's no selection</returns>
        protected override bool VerifyAnyFieldSelection()
        {
            // True only when the first path names an existing file; File.Exists returns false for
            // an empty string, so a cleared box counts as no selection. The second path is not
            // considered here.
            if (GoldenImagePath_textBox.Text != null && File.Exists(GoldenImagePath_textBox.Text))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
		/// Makes sure the image file exist
		/// </summary>
		/// <returns>true- all image files exist, false- image file or no selection was made</returns>
		public override bool VerifyImages()
        {
            // Marshals VerifyImagesMethod, which may show a message box, onto the UI thread and
            // returns its bool.
            if (InvokeRequired)
            {
                VerifyImagesDelegate verifyImagesDelegate = new VerifyImagesDelegate(this.VerifyImagesMethod);
                return (bool)this.Invoke(verifyImagesDelegate);
            }
            else
            {
                return VerifyImagesMethod();
            }
        }

        /// <summary>
        /// Checks the files at call time and shows an error box for the first missing one. An empty
        /// first path passes this check. The second path is checked whenever its row is visible, so
        /// an empty second box fails, because File.Exists returns false for it.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                if (!File.Exists(GoldenImagePath_textBox.Text))
                {
                    string message = "Could not find the following image file: " + "\n" + GoldenImagePath_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The label's visibility, set by SetGoldenImageLayout, serves as the two-image flag.
            if (GoldenImage2Path_label.Visible == true)
            {
                if (!File.Exists(GoldenImage2Path_textBox.Text))
                {
                    string message = "Could not find the following image file: " + "\n" + GoldenImage2Path_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// gets a list of images to be burned on first phase in the case of dual bootstrap and bad cpu id
        /// </summary>
        /// <param name="images">will be fulfilled with the images to burn</param>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            // List is a reference type, so the Add performed on the UI thread reaches the caller's
            // list even though Invoke passes the argument inside an object array.
            if (InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate _del = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                Invoke(_del, images);
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Adds exactly one entry: the script path of the Golden entry in
        /// ApplicationSettings.scriptsForCinimini, not the user's image path. Items already in the
        /// list are kept.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            //In the case of Golden Usb there is always one image to burn
            images.Add(ApplicationSettings.scriptsForCinimini[(int)ApplicationSettings.CiniminiScripts.Golden].scriptPath);
        }

        #endregion

        #region RECOVERY

        /// <summary>
        /// Verify recovery mode needed information is filled
        /// </summary>
        /// <returns>true- no problem found, false- a field is not filled</returns>
        public override bool VerifyRecoveryFields()
        {
            // Both combo texts are read in one Invoke into locals and then checked on the calling
            // thread. The rule matches the UI-thread branch: board info is checked first, then the
            // port, and only the first missing value is reported.
            if (InvokeRequired)
            {
                string boardInfoFileName = string.Empty;
                string portNumber = string.Empty;

                this.Invoke(new MethodInvoker(delegate ()
                {
                    boardInfoFileName = BoardInfo_comboBox.Text;
                    portNumber = Ports_comboBox.Text;
                }));

                //Verify Board Info
                if (boardInfoFileName == string.Empty)
                {
                    string message = "Board info is missing." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                //Verify port number
                if (portNumber == string.Empty)
                {
                    string message = "Missing port number." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                //Verify Board Info
                if (BoardInfo_comboBox.Text != string.Empty)
                {
                    //Verify port number
                    if (Ports_comboBox.Text == string.Empty)
                    {
                        string message = "Missing port number." + "\n" + "Please select one from the dropdown list.";
                        MessageBox.Show(message, "Missing Port Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    string message = "Board info is missing." + "\n" + "Please select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Board Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Get the recovery port number
        /// </summary>
        /// <returns>port name in string</returns>
        public string GetPortName()
        {
            // Unlike the neighbouring getters, this reads the combo box directly without
            // marshalling, so it must be called on the UI thread.
            return Ports_comboBox.Text;
        }

        /// <summary>
        /// Return recovery port number
        /// </summary>
        /// <returns>port number</returns>
        public override int GetRecoveryPortNumber()
        {
            // Stays 0 when nothing is selected or when the text does not contain 'COM'.
            int result = 0;

            if (InvokeRequired)
            {
                string portNumber = string.Empty;

                this.Invoke(new MethodInvoker(delegate ()
                {
                    portNumber = Ports_comboBox.Text;
                }));

                //The port number might be null if there is no valid port number
                if (!portNumber.Equals(string.Empty))
                {
                    // Example: for 'COM12', IndexOf gives 0, the substring after the three letters
                    // is '12', and the result is 12. Int32.Parse throws FormatException if the
                    // remainder is not a plain integer.
                    int portTextPosition = portNumber.IndexOf("COM");
                    if (portTextPosition != -1)//Just making sure the port number contains "COM"
                    {
                        portNumber = portNumber.Substring(portTextPosition + "COM".Length); //only number should remain
                        result = Int32.Parse(portNumber);
                    }
                }
            }
            else
            {
                // Same parsing as the marshalled branch, done directly on the UI thread.
                string portNumber = Ports_comboBox.Text;

                //The port number might be null if there is no valid port number
                if (!portNumber.Equals(string.Empty))
                {
                    int portTextPosition = portNumber.IndexOf("COM");
                    if (portTextPosition != -1)//Just making sure the port number contains "COM"
                    {
                        portNumber = portNumber.Substring(portTextPosition + "COM".Length); //only number should remain
                        result = Int32.Parse(portNumber);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Get the Board info file name for the recovery mode
        /// </summary>
        /// <returns></returns>
        public override string GetSlectedBoardInfoFile()
        {
            // Returns the displayed text, which is empty while nothing is selected in the
            // drop-down list.
            if (InvokeRequired)
            {
                string boardInfoFileName = string.Empty;

                this.Invoke(new MethodInvoker(delegate ()
                {
                    boardInfoFileName = BoardInfo_comboBox.Text;
                }));

                return boardInfoFileName;
            }
            else
            {
                return BoardInfo_comboBox.Text;
            }
        }

        /// <summary>
        /// Sets necessary fields for the recovery mode
        /// </summary>
        /// <param name="RecoveryMode">if recovery mode is on or off</param>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            // Passes the flag to SetNecessaryFieldsForRecoveryModeMethod on the UI thread; Invoke
            // carries it as an object argument.
            if (InvokeRequired)
            {
                SetNecessaryFieldsForRecoveryModeDelegate SetNecessaryFieldsForRecoveryMode_del = new SetNecessaryFieldsForRecoveryModeDelegate(this.SetNecessaryFieldsForRecoveryModeMethod);
                this.Invoke(SetNecessaryFieldsForRecoveryMode_del, RecoveryMode);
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
        /// Gets and arranges the bord info files names
        /// </summary>
        /// <returns>bord info files names, first element empty</returns>
        public string[] GetBoardInfoFileNames()
        {
            // Builds the name list from board_info.txt in the scripts directory. An unset
            // directory or a missing file yields a single empty string, while an existing file
            // with no colon lines yields an empty array.
            string boardInfoFilePath = string.Empty;
            List<string> boardInfoFileNames = new List<string>();


            //Add board info file names if there any
            if (!string.IsNullOrEmpty(ApplicationSettings.ScriptsDirectory))
            {
                boardInfoFilePath = Path.Combine(ApplicationSettings.ScriptsDirectory, "board_info.txt");

                if (File.Exists(boardInfoFilePath))//Make sure the file exists
                {
                    string[] tempArray;
                    string boardInfoFile = File.ReadAllText(boardInfoFilePath);
                    // Splits on '\n' only, so Windows line ends leave '\r' at the end of each
                    // line; this does not affect the names, because each name is taken from before
                    // the colon.
                    tempArray = boardInfoFile.Split('\n');
                    int descriptionPosition = -1;

                    //Extract the names from the file
                    for (int i = 0; i < tempArray.Length; i++)
                    {
                        // Takes the text before the first colon: for a line 'evb1:Eval board' the
                        // name is 'evb1'. Lines without a colon, such as blank lines, are skipped,
                        // and duplicate names are kept.
                        descriptionPosition = tempArray[i].IndexOf(":");//If this index is -1 means the line has no board info name, so we need to check it out

                        if (descriptionPosition != -1)
                        {
                            boardInfoFileNames.Add(tempArray[i].Substring(0, descriptionPosition));
                        }
                    }
                }
                else
                {
                    boardInfoFileNames.Add("");//Default with no file names
                }
            }
            else
            {
                boardInfoFileNames.Add("");//Default with no file names
            }

            return boardInfoFileNames.ToArray();
        }

        /// <summary>
        /// Toggle the recovery application mode
        /// </summary>
        public void SetRecoveryMode()
        {
            // The flag flips first so that both later calls receive the new value; the fields are
            // set up before the Recovery group box is shown or hidden.
            RecoveryMode = !RecoveryMode;
            SetNecessaryFieldsForRecoveryMode(RecoveryMode);
            ToggleRecoveryGroupBox(RecoveryMode);
        }

        /// <summary>
        /// True when the first path is non-empty and, if the second row is visible, the second path
        /// is non-empty too; only the text is checked, not whether the files exist. Example: first
        /// set and second row hidden gives true; first set with the second row visible and empty
        /// gives false.
        /// </summary>
        private bool RetrieveGoldenFilesPaths()
        {
            if (!GoldenImagePath_textBox.Text.Equals(string.Empty))
            {
                if (GoldenImage2Path_label.Visible)
                {
                    if (!GoldenImage2Path_textBox.Text.Equals(string.Empty))
                    {
                        // Both have values 
                        return true;
                    }
                }
                else
                {
                    // Only 1 input needed 
                    return true;
                }
            }

            return false; //no paths found
        }

        #endregion
        #endregion FORM Inherited functions
        #endregion access to other layouts

        /// <summary>
        /// Presets additional params beside the image burn tool columns parameters.
        /// </summary>
        /// <param name="boardInfo">Board info file names</param>
        /// <param name="portsNames">several ports names</param>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            // Fills board info before ports; each call replaces the previous items.
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
        }

        /// <summary>
        /// Applies controls changes while burning in process.
        /// E.g. disable controls so nothing will be changed while burning in progress and etc.
        /// </summary>
        /// <param name="burningInProgress">if burning is in progress or not</param>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            // Stored before the loop because SetLayoutCursor, called at the end, reads it to pick
            // the cursor.
            burningProcessInProgress = burningInProgress;
            // Only the direct children are toggled: the explanation label and the two group boxes.
            // Disabling a group box also disables every control inside it. Off the UI thread each
            // child takes its own Invoke.
            foreach (Control control in Settings_groupBox.Controls)
            {
                if (InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        control.Enabled = !burningInProgress;
                    }));
                }
                else
                {
                    control.Enabled = !burningInProgress;
                }
            }
            // The cursor follows the flag just stored: AppStarting while burning, Default after.
            SetLayoutCursor();
        }

        /// <summary>
        /// Any exception, such as an unreadable or missing script, is swallowed, and the labels and
        /// the second row keep their current state.
        /// </summary>
        private void SetGoldenImageLayout()
        {
            try
            {
                // Display two options if there are two images for the golden script 
                bool display = false;

                int numberOfImages = GetNumberOfGoldenImages();

                // Only exactly two send commands select the two-image layout; zero, one or three
                // keep the single-image texts and hide the second row.
                if (numberOfImages == 2)
                {
                    display = true;

                    GoldenImagePath_label.Text = MultipleGoldenImageLabel;
                    Explanation_label.Text = MultipleImagesExplanation;
                }
                else
                {
                    GoldenImagePath_label.Text = DefaultGoldenImageLabel;
                    Explanation_label.Text = DefaultExplanation;
                }

                // These three Visible values are what VerifyImagesMethod and
                // RetrieveGoldenFilesPaths use to decide whether a second path is required.
                GoldenImage2Path_label.Visible = display;
                GoldenImage2Path_textBox.Visible = display;
                GoldenImage2PathBrowse_button.Visible = display;
            }
            catch
            { }
        }

        private int GetNumberOfGoldenImages()
        {
            // Reads full-img.altscr from the scripts directory; StreamReader throws if the file is
            // absent, and SetGoldenImageLayout catches that.
            string scriptPath = Path.Combine(ApplicationSettings.ScriptsDirectory, "full-img.altscr");
            int count = 0;
            // Each line is split on single spaces and grouped by word, so every distinct word
            // appears once with its count; consecutive spaces produce empty words that form a
            // group of their own.
            using (StreamReader sr = new StreamReader(scriptPath))
            {
                // Read the stream
                while (!sr.EndOfStream)
                {
                    // Read the commands in the line 
                    var commands = from command in sr.ReadLine().Split(' ')
                                   group command by command into cmdGroup
                                   select new { Word = cmdGroup.Key, Count = cmdGroup.Count() };

                    // Check if need to send files 
                    var sendCommand = commands.SingleOrDefault(c => c.Word == "send");
                    // Group keys are distinct, so SingleOrDefault finds at most one 'send' group.
                    // Example: 'send a.img send b.img' adds 2, and a line without 'send' adds 0.
                    // Matching is exact and case sensitive, so 'Send' is not counted.
                    count += (sendCommand == null ? 0 : sendCommand.Count);
                }
            }

            return count;
        }

        #region Event Handlers

        private void OnParentChanged(object sender, EventArgs e)
        {
            SetGoldenImageLayout();
        }

        private void BurningLayout_Golden_Load(object sender, EventArgs e)
        {
        }

        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A negative index arrives when the box is drawn with no item, so there is nothing to
            // render.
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

            // While an item is highlighted in the open list, its port description from
            // CommunicationManager is shown at the item's lower-right corner, and it stays until
            // the drop-down closes.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                string interfaceDescription = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                BurningLayout_Golden_toolTip.Show(interfaceDescription, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Removes the description that the DrawItem handler showed.
            BurningLayout_Golden_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// Opens the dialog without reapplying the filter, writes the chosen path into the
        /// read-only text box, then copies it into GoldenImagePath; cancelling leaves both
        /// unchanged.
        /// </summary>
        private void GoldenImagePathBrowse_button_Click(object sender, EventArgs e)
        {
            DialogResult result = GoldenImagePath_openFileDialog.ShowDialog();  //Opens user's file explorer to select File

            if (result == DialogResult.OK)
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
        /// Same flow for the second row and GoldenImage2Path, using the same dialog instance.
        /// </summary>
        private void GoldenImage2PathBrowse_button_Click(object sender, EventArgs e)
        {
            DialogResult result = GoldenImagePath_openFileDialog.ShowDialog();  //Opens user's file explorer to select File

            if (result == DialogResult.OK)
            {
                string fileName = GoldenImagePath_openFileDialog.FileName;
                try
                {
                    GoldenImage2Path_textBox.Text = fileName;
                    GoldenImage2Path = GoldenImage2Path_textBox.Text;
                }
                catch (Exception)
                {

                }
            }
        }

        private void GoldenImagePath_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void GoldenImage2Path_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            // Reapplies the cursor on hover, so the group box shows the AppStarting cursor while
            // burning.
            SetLayoutCursor();
        }

        public override void SetFontColors(Color color)
        {
            if (InvokeRequired)
            {
                SetFontColorsDelegate setFontColorsDel = new SetFontColorsDelegate(this.SetFontColorsMethod);
                Invoke(setFontColorsDel, color);
            }
            else
            {
                SetFontColorsMethod(color);
            }
        }

        /// <summary>
        /// Recolours the group titles, labels and buttons only; the text boxes and combo boxes keep
        /// their designer colours.
        /// </summary>
        private void SetFontColorsMethod(Color color)
        {
            GroupBank1_groupBox.ForeColor = color;
            Explanation_label.ForeColor = color;
            GoldenImagePath_label.ForeColor = color;
            GoldenImage2Path_label.ForeColor = color;
            Recovery_groupBox.ForeColor = color;
            BoardInfo_label.ForeColor = color;
            StartFromUart_label.ForeColor = color;

            GoldenImagePathBrowse_button.ForeColor = color;
            GoldenImage2PathBrowse_button.ForeColor = color;
        }
        /// <summary>
        /// Uses AppStarting while burningProcessInProgress is set and Default otherwise, so the
        /// flag must be updated before this is called.
        /// </summary>
        private void SetLayoutCursor()
        {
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
            // Accepting only file drops here is what allows DragDrop to fire; any other data gets
            // the None effect and is refused.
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
        /// Accepts exactly one dropped path that is not a directory. A multi-file drop or a folder
        /// gets a warning and leaves the box text unchanged. File.GetAttributes throws if the path
        /// no longer exists.
        /// </summary>
        private void SetDragDrop(DragEventArgs e, TextBox tb)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = ((string[])e.Data.GetData(DataFormats.FileDrop));

                if (files.Length == 1)
                {
                    FileAttributes fa = File.GetAttributes(files[0]);

                    if ((fa & FileAttributes.Directory) != FileAttributes.Directory)
                    {
                        tb.Text = files[0];
                    }
                    else
                    {
                        string message = "This is not a file." + "\n" + "Please select a valid file.";
                        MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else
                {
                    string message = "Multi file selection is not supported." + "\n" + "Please select only one file.";
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void GoldenImagePath_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;

            SetDragDrop(e, tb); //set the drag and drop
            // Copied after SetDragDrop, so after a rejected drop the property receives the
            // previous text again.
            GoldenImagePath = GoldenImagePath_textBox.Text;
        }

        private void GoldenImagePath_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }

        private void GoldenImage2Path_textBox_DragDrop(object sender, DragEventArgs e)
        {
            TextBox tb = sender as TextBox;

            SetDragDrop(e, tb); //set the drag and drop
            // Same copy for the second row; a rejected drop leaves GoldenImage2Path equal to the
            // unchanged text.
            GoldenImage2Path = GoldenImage2Path_textBox.Text;
        }

        private void GoldenImage2Path_textBox_DragEnter(object sender, DragEventArgs e)
        {
            SetDragEnter(e);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base class cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.Explanation_label = new System.Windows.Forms.Label();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.StartFromUart_label = new System.Windows.Forms.Label();
            this.BoardInfo_label = new System.Windows.Forms.Label();
            this.BoardInfo_comboBox = new System.Windows.Forms.ComboBox();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.GoldenImage2Path_label = new System.Windows.Forms.Label();
            this.GoldenImage2Path_textBox = new System.Windows.Forms.TextBox();
            this.GoldenImage2PathBrowse_button = new System.Windows.Forms.Button();
            this.GoldenImagePath_label = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.GoldenImagePath_textBox = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.GoldenImagePathBrowse_button = new System.Windows.Forms.Button();
            this.GoldenImagePath_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.BurningLayout_Golden_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Settings_groupBox.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.Explanation_label);
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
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
            // Explanation_label
            // 
            this.Explanation_label.AutoSize = true;
            this.Explanation_label.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.Explanation_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Explanation_label.Location = new System.Drawing.Point(24, 24);
            this.Explanation_label.Name = "Explanation_label";
            this.Explanation_label.Size = new System.Drawing.Size(261, 19);
            this.Explanation_label.TabIndex = 32;
            this.Explanation_label.Text = BurningLayout_Golden.DefaultExplanation;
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
            this.Recovery_groupBox.TabIndex = 31;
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
            this.StartFromUart_label.TabIndex = 22;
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
            this.BoardInfo_comboBox.TabIndex = 19;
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
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImage2Path_label);
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImage2Path_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImage2PathBrowse_button);
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImagePath_label);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImagePath_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImagePathBrowse_button);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 128);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 96);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Active Bank";
            // 
            // GoldenImage2Path_label
            // 
            this.GoldenImage2Path_label.AutoSize = true;
            this.GoldenImage2Path_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoldenImage2Path_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GoldenImage2Path_label.Location = new System.Drawing.Point(6, 68);
            this.GoldenImage2Path_label.Name = "GoldenImage2Path_label";
            this.GoldenImage2Path_label.Size = new System.Drawing.Size(92, 15);
            this.GoldenImage2Path_label.TabIndex = 25;
            this.GoldenImage2Path_label.Text = "Golden Image 2";
            // 
            // GoldenImage2Path_textBox
            // 
            this.GoldenImage2Path_textBox.AllowDrop = true;
            this.GoldenImage2Path_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GoldenImage2Path_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoldenImage2Path_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.GoldenImage2Path_textBox.Location = new System.Drawing.Point(136, 61);
            this.GoldenImage2Path_textBox.Name = "GoldenImage2Path_textBox";
            this.GoldenImage2Path_textBox.ReadOnly = true;
            this.GoldenImage2Path_textBox.Size = new System.Drawing.Size(379, 23);
            this.GoldenImage2Path_textBox.TabIndex = 24;
            this.GoldenImage2Path_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.GoldenImage2Path_textBox_DragDrop);
            this.GoldenImage2Path_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.GoldenImage2Path_textBox_DragEnter);
            this.GoldenImage2Path_textBox.MouseHover += new System.EventHandler(this.GoldenImage2Path_textBox_MouseHover);
            // 
            // GoldenImage2PathBrowse_button
            // 
            this.GoldenImage2PathBrowse_button.AutoEllipsis = true;
            this.GoldenImage2PathBrowse_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.GoldenImage2PathBrowse_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoldenImage2PathBrowse_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GoldenImage2PathBrowse_button.Location = new System.Drawing.Point(520, 57);
            this.GoldenImage2PathBrowse_button.Name = "GoldenImage2PathBrowse_button";
            this.GoldenImage2PathBrowse_button.Size = new System.Drawing.Size(89, 29);
            this.GoldenImage2PathBrowse_button.TabIndex = 23;
            this.GoldenImage2PathBrowse_button.Text = "Browse";
            this.GoldenImage2PathBrowse_button.UseVisualStyleBackColor = true;
            this.GoldenImage2PathBrowse_button.Click += new System.EventHandler(this.GoldenImage2PathBrowse_button_Click);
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
            this.GoldenImagePath_label.Text = BurningLayout_Golden.DefaultGoldenImageLabel;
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
            // BurningLayout_Golden
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "BurningLayout_Golden";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.BurningLayout_Golden_Load);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
