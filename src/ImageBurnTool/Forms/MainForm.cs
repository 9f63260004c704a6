/*
 * Runs the tool's main window. The constructor builds the controller, CLI manager, layout manager
 * and output writer and reads the configuration; after that the chosen version and mode decide
 * which layout is shown in Layout_panel. The Burn button calls the controller's PreRunning and
 * then starts Main_backgroundWorker. If controller.AllowWaitForDevice is still true, a later USB
 * device-arrival message can start the worker instead. The worker connects to the device, burns up
 * to two phases and closes it, and its updates to the output box, status label and progress bar
 * reach the UI thread through Invoke. In batch mode the window stays hidden, the command-line
 * arguments drive the run, and the process exits when the run ends.
 */
using ImageBurnTool.Classes;
using ImageBurnTool.Forms.Layouts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace ImageBurnTool.Forms
{
    public partial class MainForm : Form
    {
        #region ====== Members ======

        /// <summary>
        /// Set in the constructor. The layout manager holds every layout in ApplicationLayout,
        /// keyed by its Layout enum.
        /// </summary>
        public LayoutManager layoutManager;
        public ImageBurnToolController controller;
        public ProgressOutput progressOutput;
        public CLIManager CliManager;

        /// <summary>
        /// Set by the constructor so that the static BackupBSPFiles can reach the controller's
        /// logger; while it is null, that method logs nothing.
        /// </summary>
        private static MainForm mainFormInstance;
        /// <summary>
        /// True while code sets the version list or the mode buttons itself. The combo and mode
        /// handlers then return at once, so the change made in code neither selects a version nor
        /// rebuilds a layout.
        /// </summary>
        private bool changingLayouts = false;

        /// <summary>
        /// Run state shared as static properties. AdvancedMode follows the Advanced button or a
        /// loaded user layout, SecureRomBoot follows its check box, and the worker writes
        /// FirstPhaseCompleted after the first phase.
        /// </summary>
        public static bool AdvancedMode { get; set; }
        public static bool DefaultRecoveryMode { get; set; }
        public static bool AdvancedRecoveryMode { get; set; }
        public static bool UartRecovery { get; set; }
        public static bool PortFound { get; set; }
        public static bool FirstPhaseCompleted { get; set; }
        public static bool SecureRomBoot { get; set; }
        /// <summary>
        /// Evaluated on each read, so it follows the shown layout, or the command-line options in
        /// batch mode.
        /// </summary>
        public bool UartBurningEnabled => IsBurningUartEnabled();
        public bool PromptHelp { get; set; }

        #endregion

        #region ====== Constructors ======

        /// <summary>
        /// The order matters: the designer controls must exist before ProgressOutput takes the
        /// output box, and the controller needs the CLI manager before AdditionalInitialization
        /// uses both.
        /// </summary>
        public MainForm(string[] args)
        {
            InitializeComponent();

            mainFormInstance = this;
            CliManager = new CLIManager(this);
            controller = new ImageBurnToolController(this, CliManager);
            // The layout manager gets UpdateVersion, so a layout can ask the form to show another
            // chip's layout.
            layoutManager = new LayoutManager(UpdateVersion, this);
            progressOutput = new ProgressOutput(Output_richTextBox);

            AdditionalInitialization(args);
        }

        #endregion

        #region ====== Initialization ======

        /// <summary>
        /// Runs the controller's configuration steps before the version list and the first layout
        /// are built from the application settings. A failed assembly check is only reported in
        /// red, and start-up goes on.
        /// </summary>
        private void AdditionalInitialization(string[] args)
        {
            if (!controller.VerifyAssembliesExists())
            {
                DisplayProgressData("Some of the tool's assemblies are missing: " + string.Join(", ", ApplicationSettings.NecessaryAssemblies) + Environment.NewLine, Color.Red);
            }
            controller.VerifyAndReadConfigurationFile();
            controller.SetDeviceName();
            controller.SetRecoveryBaudrate();
            controller.SetNotificationSounds();
            controller.UpdatePreferencesForm();
            // Changes made later in the Preferences dialog reach this form through this event.
            controller.AppPreferences.PrefChangedObservable.PreferencesValueChanged += Preferences_PreferencesValueChanged;
            controller.UpdateUserNamesFromUserSettingsXML();

            FillVersionsList();
            // Fills ApplicationSettings.AvasVersions from the default BranFlakes02 layout before
            // any layout is shown.
            layoutManager.GetDefaultBranFlakes02Layout().GetAvasVersionNames(ref ApplicationSettings.AvasVersions);
            // The layout already stored as selected is shown with fresh default values, ports and
            // DTB names.
            ShowLayout(ApplicationSettings.SelectedLayout, true);

            if (Program.BatchMode)
            {
                // Queued on the form's message loop, so the batch run starts after construction
                // has finished rather than inside the constructor.
                BeginInvoke(new MethodInvoker(() => RunBatchMode(args)));
            }
        }

        /// <summary>
        /// The window stays hidden in batch mode
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            // A request to show the window becomes a hide while Program.BatchMode is set; a
            // request to hide passes through unchanged.
            base.SetVisibleCore(value && !Program.BatchMode);
        }

        /// <summary>
        /// A USB device arrival starts the burn the controller waits for
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so normal message handling is kept. The burn starts
            // only on a device-arrival notice, only once the controller exists (messages can
            // arrive before the constructor assigns it), and only while the controller still waits
            // for a device.
            base.WndProc(ref m);
            const int WM_DEVICECHANGE = 0x0219, DBT_DEVICEARRIVAL = 0x8000;
            if (m.Msg == WM_DEVICECHANGE && (int)m.WParam == DBT_DEVICEARRIVAL && controller != null && controller.AllowWaitForDevice)
            {
                RunMainBackgroundWorkerAsynchronously();
            }
        }

        #endregion

        #region ====== Batch mode ======

        private void RunBatchMode(string[] args)
        {
            try
            {
                // A true result leaves the process running. In batch mode, RunWorkerCompleted
                // calls EndBatchRun once a worker run ends.
                if (CliManager.RunInBatchMode(args))
                {
                    return;
                }
                // A false result counts as a failed run unless only help was asked for.
                if (!PromptHelp)
                {
                    ImageBurnToolController.ErrorWhileBurning = true;
                }
            }
            catch (Exception ex)
            {
                // An exception is shown and logged, and the run still ends through EndBatchRun.
                ReportBurningError(ex, " ... Aborting!");
            }
            EndBatchRun();
        }

        private void EndBatchRun()
        {
            // ENTER is sent before the exit, so the console gets its prompt back.
            SendEnterKey();
            Program.ExitApplicationWithExitCode();
        }

        /// <summary>
        /// Sends ENTER to the console the batch run was started from, so that its prompt comes back
        /// </summary>
        public void SendEnterKey()
        {
            // Compared with the exact string "true", so "True" or "TRUE" in the settings does not
            // skip the key.
            if (ApplicationSettings.AvoidUsingEnterKey.Equals("true"))
            {
                return;
            }
            try
            {
                // A failure to send the key is logged as a warning and does not stop the exit.
                SendKeys.SendWait("{ENTER}");
            }
            catch (Exception ex)
            {
                controller.AppSettings.Logger.Warning("Could not send ENTER to the console: " + ex.Message);
            }
        }

        #endregion

        #region ====== Versions and layouts ======

        private void Versions_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the index change raised while FillVersionsList or ChangeLayouts rebuilds or
            // sets the list.
            if (changingLayouts)
            {
                return;
            }
            SelectVersion(Versions_comboBox.Text);
            // Passing true maps the new version's family to its layout while keeping the current
            // mode.
            ShowLayout(GetModeLayout(true), true);
        }

        /// <summary>
        /// Fill the Version list in the configuration's sorting order, keeping the selected version
        /// </summary>
        private void FillVersionsList()
        {
            List<string> versionNames = new List<string>();
            controller.AppSettings.GetVersionsNames(ref versionNames);
            string selectedVersion = Versions_comboBox.Text;
            // Clearing the items raises SelectedIndexChanged, which the flag silences. The
            // previous text is then put back as the selection among the new items.
            changingLayouts = true;
            Versions_comboBox.Items.Clear();
            Versions_comboBox.Items.AddRange(versionNames.ToArray());
            Versions_comboBox.SelectedItem = selectedVersion;
            changingLayouts = false;
        }

        private void SelectVersion(string versionName)
        {
            // Looks for a folder named versionName inside each subfolder of the install directory
            // and takes the first one that exists.
            string versionPath = Directory.GetDirectories(ApplicationSettings.PelroliaInstallDirectory).Select(f => Path.Combine(f, versionName)).FirstOrDefault(Directory.Exists);
            // With no match nothing in ApplicationSettings changes, so the previous version stays
            // in use.
            if (versionPath == null)
            {
                controller.AppSettings.Logger.Warning("Version folder not found: " + versionName);
                return;
            }
            ApplicationSettings.SelectedVersionPath = versionPath;
            ApplicationSettings.SelectedVersionName = versionName;
            // The filter is the text before the first underscore, e.g. "RK_03_X" gives "RK"; a
            // name without an underscore is used whole.
            ApplicationSettings.SelectedFilter = versionName.Split('_')[0];
            ApplicationSettings.ImagesDirectory = Path.Combine(versionPath, "Images");
            ApplicationSettings.ScriptsDirectory = Path.Combine(versionPath, "Scripts");
            // ManageScripts runs only after ImagesDirectory and ScriptsDirectory point into the
            // new version's folder.
            controller.AppSettings.ManageScripts();
            controller.AppSettings.Logger.Informaiton("Current Version In Use: " + versionPath);
        }

        /// <summary>
        /// Get the layout of the selected mode: the same chip's layout, or the version family's layout
        /// </summary>
        private BaseLayout GetModeLayout(bool familyLayout)
        {
            // Golden takes priority over the AdvancedMode flag; anything else counts as Default.
            string mode = Golden_radioButton.Checked ? "Golden" : (AdvancedMode ? "Advanced" : "Default");
            // Finds the Layout key of the selected layout. First throws InvalidOperationException
            // if that layout is not among ApplicationLayout's values.
            string current = layoutManager.ApplicationLayout.First(l => l.Value == ApplicationSettings.SelectedLayout).Key.ToString();
            // Strips the mode prefix: 8 characters for "Advanced" and 7 otherwise, so
            // "AdvancedFruitloop" and "DefaultFruitloop" both give "Fruitloop". A Golden key is
            // always re-derived below, because every case of the switch sets family.
            string family = current.Substring(current.StartsWith("Advanced") ? 8 : 7);
            string golden = null;
            string version = ApplicationSettings.SelectedVersionName;

            // The family is re-derived from the version's filter when the caller asks for it, and
            // whenever the current layout or the chosen mode is Golden. Otherwise the current
            // layout's family is kept.
            if (familyLayout || current.StartsWith("Golden") || mode == "Golden")
            {
                switch (ApplicationSettings.SelectedFilter)
                {
                    case "CM":
                    case "NQ":
                        family = golden = "Cinimini";
                        break;
                    case "FL":
                        family = "Fruitloop";
                        break;
                    case "RK":
                        // RK versions split three ways. A name containing "RK_03" gives
                        // RicekrispiesC_03_D0_TG with the Ricekrispies_C_03 golden, "RK_02" gives
                        // RicekrispiesC, and any other gives Ricekrispies; the last two use the
                        // Ricekrispies golden.
                        family = version.Contains("RK_03") ? "RicekrispiesC_03_D0_TG" : (version.Contains("RK_02") ? "RicekrispiesC" : "Ricekrispies");
                        golden = version.Contains("RK_03") ? "Ricekrispies_C_03" : "Ricekrispies";
                        break;
                    case "HB":
                        family = "HubbaBubba";
                        golden = "Ricekrispies_C_03";
                        break;
                    case "CP":
                        family = "CocoPops_E0_SB";
                        golden = "CocoPops";
                        break;
                    case "BF":
                        // BF chooses by the selected version path, not by the name: a path
                        // containing "BF_CORE_02" gives BranFlakes_02.
                        family = ApplicationSettings.SelectedVersionPath.Contains("BF_CORE_02") ? "BranFlakes_02" : "BranFlakes";
                        golden = "BranFlakes";
                        break;
                    // Any other filter falls back to Honeynut with no golden layout.
                    default:
                        family = "Honeynut";
                        break;
                }
            }

            LayoutManager.Layout layout;
            // Golden mode first tries "Golden" plus the golden name. With no golden name, or no
            // such enum member, it falls back to "Default" plus the family. E.g. filter "BF", a
            // path containing BF_CORE_02 and Advanced mode give AdvancedBranFlakes_02, while
            // filter "FL" in Golden mode gives DefaultFruitloop. The parse is case-sensitive.
            if ((mode == "Golden" && golden != null && Enum.TryParse("Golden" + golden, out layout)) ||
                Enum.TryParse((mode == "Advanced" ? "Advanced" : "Default") + family, out layout))
            {
                return layoutManager.ApplicationLayout[layout];
            }
            // When no enum member matches, the current layout is kept.
            return ApplicationSettings.SelectedLayout;
        }

        /// <summary>
        /// Show the layout in the window and make it the selected one
        /// </summary>
        private void ShowLayout(BaseLayout layout, bool setDefaultValues)
        {
            // Defaults are filled from the current ports and the DTB file names (names only) in
            // the images folder, or from an empty list if that folder does not exist.
            // ChangeLayouts passes false to keep a saved layout's values.
            if (setDefaultValues)
            {
                List<string> ports = new List<string>();
                CommunicationManager.GetCommunicationPortsNames(ref ports);
                string[] dtbFiles = Directory.Exists(ApplicationSettings.ImagesDirectory) ?
                    Directory.GetFiles(ApplicationSettings.ImagesDirectory, "*.dtb").Select(Path.GetFileName).ToArray() : new string[0];
                layout.SetDefaultValues(dtbFiles);
                layout.SetRecoveryDefaultValues(controller.GetBoardInfoFileNames(), ports.ToArray());
                layout.RefreshAvailablePorts();
            }
            // The panel holds only the selected layout: the previous one is removed before this
            // one is added.
            ApplicationSettings.SelectedLayout = layout;
            Layout_panel.Controls.Clear();
            Layout_panel.Controls.Add(layout);
        }

        /// <summary>
        /// Layouts switch to another chip's layout through this delegate
        /// </summary>
        private void UpdateVersion(UserControl selectedLayout)
        {
            ShowLayout((BaseLayout)selectedLayout, true);
        }

        /// <summary>
        /// Show a user's saved layout with its version and modes
        /// </summary>
        public void ChangeLayouts(UserControl layout, string versionName, bool defaultMode, bool secureBoot, bool isGolden)
        {
            // While the flag is set, the combo and radio changes below do not run their handlers,
            // so the saved layout is not replaced by a newly derived one.
            changingLayouts = true;
            Versions_comboBox.SelectedItem = versionName;
            SelectVersion(versionName);
            // A golden layout checks only the Golden button; otherwise defaultMode picks Default
            // or Advanced. Either way, AdvancedMode is set to !defaultMode.
            Golden_radioButton.Checked = isGolden;
            Advanced_radioButton.Checked = !defaultMode && !isGolden;
            Default_radioButton.Checked = defaultMode && !isGolden;
            AdvancedMode = !defaultMode;
            changingLayouts = false;
            // Set after the flag is cleared. Its handler does not check the flag and passes the
            // secure boot state to every layout.
            SecureRomBoot_checkBox.Checked = secureBoot;
            ShowLayout((BaseLayout)layout, false);
        }

        private void Mode_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each mode switch raises CheckedChanged on both the old and the new button. Only the
            // newly checked one goes on, and changes made in code are skipped.
            if (changingLayouts || !((RadioButton)sender).Checked)
            {
                return;
            }
            AdvancedMode = Advanced_radioButton.Checked;
            // False keeps the current layout's family unless Golden is involved.
            ShowLayout(GetModeLayout(false), true);
        }

        private void Recovery_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The layout manager applies recovery mode to the layouts; the check box's state is
            // not read here.
            layoutManager.SetLayoutsRecoveryMode();
        }

        private void SecureRomBoot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SecureRomBoot = SecureRomBoot_checkBox.Checked;
            // Every layout, shown or not, gets the new state, so switching layouts later keeps it.
            foreach (BaseLayout layout in layoutManager.ApplicationLayout.Values)
            {
                layout.ToggleSecureRomBoot(SecureRomBoot);
            }
        }

        /// <summary>
        /// Refreshes the port names of the shown layout only.
        /// </summary>
        public void RefreshAvailablePorts()
        {
            List<string> ports = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref ports);
            ApplicationSettings.SelectedLayout.SetPortsNames(ports.ToArray());
            ApplicationSettings.SelectedLayout.RefreshAvailablePorts();
        }

        public UserControl GetCurrentLayoutInUse() => layoutManager.GetCurrentLayoutInUse();
        public BurningLayout_Golden GetCiniminiGoldenLayout() => layoutManager.GetCiniminiGoldenLayout();
        public GoldenBurningLayout_Ricekrispies GetRicekrispiesGoldenLayout() => layoutManager.GetRicekrispiesGoldenLayout();
        public GoldenBurningLayout_Ricekrispies_C_03 GetRicekrispiesGoldenLayout_C_03() => layoutManager.GetRicekrispiesGoldenLayout_C_03();
        public GoldenBurningLayout_CocoPops GetCocoPopsGoldenLayout() => layoutManager.GetCocoPopsGoldenLayout();
        public GoldenBurningLayout_BranFlakes GetBranFlakesGoldenLayout() => layoutManager.GetBranFlakesGoldenLayout();

        /// <summary>
        /// Counts as needed when the script file at the McuRomColdBootLoader index exists; only the
        /// cold loader's file is checked.
        /// </summary>
        public bool IsCoreMcuColdWarmBootNeeded() => File.Exists(ApplicationSettings.scriptsForBranFlakes02[(int)BranFlakes_02_scriptsIndexes.McuRomColdBootLoader].scriptPath);
        public bool IsAvasMcuColdWarmBootNeeded() => File.Exists(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomColdBootLoader].scriptPath);

        #endregion

        #region ====== Menus ======

        private void Exit_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Preferences_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The preferences form is refreshed from the current settings before it is shown
            // modally.
            controller.UpdatePreferencesForm();
            controller.AppPreferences.ShowDialog(this);
        }

        public void UpdateUserNamesForSaving(ref List<string> userNames)
        {
            // The new user's name box stays the last item: only the user items are removed and inserted before it
            while (SaveSettings_toolStripMenuItem.DropDownItems.Count > 1)
            {
                SaveSettings_toolStripMenuItem.DropDownItems.RemoveAt(0);
            }
            // Each new item's text is the user name that SaveSettings_Click passes on; e.g. users
            // A and B give the items A, B and then the name box.
            foreach (string userName in userNames)
            {
                SaveSettings_toolStripMenuItem.DropDownItems.Insert(SaveSettings_toolStripMenuItem.DropDownItems.Count - 1, new ToolStripMenuItem(userName, null, SaveSettings_Click));
            }
        }

        public void UpdateUserNamesForLoading(ref List<string> userNames)
        {
            // The load menu holds only user items, so it is simply rebuilt.
            LoadSettings_toolStripMenuItem.DropDownItems.Clear();
            foreach (string userName in userNames)
            {
                LoadSettings_toolStripMenuItem.DropDownItems.Add(userName, null, LoadSettings_Click);
            }
        }

        private void SaveSettings_Click(object sender, EventArgs e)
        {
            // Saves under the clicked item's text, together with the selected version's path.
            controller.UserSettingsManager.SaveCurrentLayout(((ToolStripItem)sender).Text, ApplicationSettings.SelectedVersionPath);
        }

        private void LoadSettings_Click(object sender, EventArgs e)
        {
            controller.UserSettingsManager.LoadUserLayout(((ToolStripItem)sender).Text);
        }

        /// <summary>
        /// Enter in the new user's name box (under Mono it arrives as a key up only) adds the user and saves the current layout for him
        /// </summary>
        private void NewUserName_toolStripTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // The name is trimmed; blank input, or any key other than Enter, does nothing.
            string userName = NewUserName_toolStripTextBox.Text.Trim();
            if (e.KeyCode != Keys.Enter || userName.Length == 0)
            {
                return;
            }
            // The box is cleared before the user is added, and the new name is passed as both
            // arguments.
            NewUserName_toolStripTextBox.Text = string.Empty;
            controller.UserSettingsManager.AddNewUserSettingsToXMLFile(userName, userName);
            controller.UserSettingsManager.SaveCurrentLayout(userName, ApplicationSettings.SelectedVersionPath);
        }

        #endregion

        #region ====== Burning ======

        public bool IsBurningUartEnabled()
        {
            // In batch mode the command-line options decide; otherwise the shown layout decides.
            return Program.BatchMode ? CliManager.IsBurningUartEnabled() : ApplicationSettings.SelectedLayout.IsBurningUartEnabled();
        }

        public bool IsBurningFirstPhaseNeeded()
        {
            List<string> images = new List<string>();
            // Batch mode asks the CLI manager. Otherwise the phase is needed when the layout lists
            // at least one image for it.
            if (Program.BatchMode)
            {
                return CliManager.FirstPhaseBurningNeeded();
            }
            ApplicationSettings.SelectedLayout.GetImagesForFirstPhase(ref images);
            return images.Count > 0;
        }

        public bool IsBurningSecondPhaseNeeded()
        {
            List<string> images = new List<string>();
            if (Program.BatchMode)
            {
                return CliManager.IsBurningSecondPhaseNeeded();
            }
            ApplicationSettings.SelectedLayout.GetImagesForSecondPhase(ref images);
            return images.Count > 0;
        }

        private void Burn_button_Click(object sender, EventArgs e)
        {
            // Each click starts from a clean state: no error, no UART recovery, no pending wait
            // for a device and an empty output box.
            ImageBurnToolController.ErrorWhileBurning = false;
            UartRecovery = false;
            controller.AllowWaitForDevice = false;
            Output_richTextBox.Clear();

            try
            {
                // Any exception from PreRunning ends the click here. The error is shown, the
                // controls are enabled again, the bar is hidden and the status reads "Burning
                // failed".
                controller.PreRunning();
            }
            catch (Exception ex)
            {
                controller.AllowWaitForDevice = false;
                ReportBurningError(ex, string.Empty);
                ApplyControlsChangesWhileBurning(false);
                ProgressBarVisible(false);
                UpdateStatusStripLabel("Burning failed");
                return;
            }

            // The worker starts here only if AllowWaitForDevice is true after PreRunning and UART
            // burning is enabled. Otherwise, while AllowWaitForDevice stays true, a device-arrival
            // message starts it through WndProc.
            if (controller.AllowWaitForDevice && IsBurningUartEnabled())
            {
                RunMainBackgroundWorkerAsynchronously();
            }
        }

        private void Cancel_button_Click(object sender, EventArgs e)
        {
            // Stops the wait for a device arrival and flags cancellation. CancelAsync only sets
            // CancellationPending, which takes effect only where CheckCancellationPendingRequest
            // is polled.
            controller.AllowWaitForDevice = false;
            Main_backgroundWorker.CancelAsync();
        }

        public void RunMainBackgroundWorkerAsynchronously()
        {
            // IsBusy prevents a second start, since RunWorkerAsync throws while the worker is
            // running. Clearing AllowWaitForDevice keeps later device arrivals from restarting it.
            if (!Main_backgroundWorker.IsBusy)
            {
                controller.AllowWaitForDevice = false;
                ImageBurnToolController.ErrorWhileBurning = false;
                ApplyControlsChangesWhileBurning(true);
                ProgressBarVisible(true);
                Main_backgroundWorker.RunWorkerAsync();
            }
        }

        public bool CheckCancellationPendingRequest()
        {
            // DoWork here never reads this flag; it reaches the burn only through callers of this
            // method.
            return Main_backgroundWorker.CancellationPending;
        }

        /// <summary>
        /// Connect to the device and burn the first and second phases
        /// </summary>
        private void Main_backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int portNumber = 0;
            FirstPhaseCompleted = false;

            // Each step runs only if every earlier step succeeded. A phase that is not needed
            // leaves burned as it was, so with both phases skipped, a successful connection counts
            // as success.
            bool burned = controller.TryToConnectToDevice(ApplicationSettings.DeviceName.ToString(), ref portNumber, false);
            if (burned && IsBurningFirstPhaseNeeded())
            {
                burned = controller.StartBurningPhase(portNumber, true);
            }
            // True after a successful connection, even when no first phase was needed.
            FirstPhaseCompleted = burned;
            if (burned && IsBurningSecondPhaseNeeded())
            {
                burned = controller.StartBurningPhase(portNumber, false);
            }
            // The reset happens only on success, and only when the setting is exactly "true".
            if (burned && ApplicationSettings.ResetDeviceUponCompletion.Equals("true"))
            {
                controller.ResetDevice();
            }
            // The device is closed after every run that reaches this point, failed or not.
            controller.ComManger.CloseDevice();

            // A failure while the controller again waits for a device is not counted as an error,
            // since the run starts again on arrival.
            if (!burned && !controller.AllowWaitForDevice)
            {
                ImageBurnToolController.ErrorWhileBurning = true;
            }
        }

        private void Main_backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error and is reported.
            if (e.Error != null)
            {
                ReportBurningError(e.Error, string.Empty);
            }
            ApplyControlsChangesWhileBurning(false);
            ProgressBarVisible(false);
            // Returns before the status, the sound and the batch exit, so a waiting run leaves the
            // status label unchanged.
            if (controller.AllowWaitForDevice)
            {
                // The device isn't there yet: its arrival starts the burn again
                return;
            }
            UpdateStatusStripLabel(ImageBurnToolController.ErrorWhileBurning ? "Burning failed" : "Burning completed");
            if (!ImageBurnToolController.ErrorWhileBurning)
            {
                controller.InvokeSound(ApplicationSettings.Sounds.Success);
            }

            // A batch run ends and the process exits once the worker finishes.
            if (Program.BatchMode)
            {
                EndBatchRun();
            }
        }

        /// <summary>
        /// An exception stops the run: show it, log it and count the run as failed
        /// </summary>
        private void ReportBurningError(Exception ex, string ending)
        {
            // Logged with the full exception, while only its message is shown in red, followed by
            // the given ending.
            ImageBurnToolController.ErrorWhileBurning = true;
            controller.AppSettings.Logger.Error("Burning stopped", ex);
            DisplayProgressData(Environment.NewLine + ex.Message + ending + Environment.NewLine, Color.Red);
        }

        #endregion

        #region ====== Progress ======

        public void DisplayProgressData(string message, Color color)
        {
            if (InvokeRequired)
            {
                // Also called from the worker thread. Invoke runs the update on the UI thread and
                // blocks the caller until it is done.
                Invoke(new MethodInvoker(() => progressOutput.UpdateProgressStatus(message, color)));
                return;
            }
            progressOutput.UpdateProgressStatus(message, color);
        }

        public void UpdateStatusStripLabel(string message)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => UpdateStatusStripLabel(message)));
                return;
            }
            Status_toolStripStatusLabel.Text = message;
        }

        public void UpdateProgressBar(int value)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => UpdateProgressBar(value)));
                return;
            }
            // Clamped to the bar's range of 0 to 100, e.g. 130 shows as 100 and -5 as 0.
            Burning_progressBar.Value = Math.Max(0, Math.Min(value, 100));
        }

        /// <summary>
        /// Count a burning step's overhead in the progress percentage
        /// </summary>
        public void UpdatePrecentageProgressBar(int overhead)
        {
            // The overhead is added to the burned total even when the total size is zero. The bar
            // is updated only when the total is positive, and UpdateProgressBar clamps the result.
            controller.TotalImageSizeBurned += overhead;
            if (controller.TotalImageSize > 0)
            {
                UpdateProgressBar((int)(controller.TotalImageSizeBurned / controller.TotalImageSize * 100));
            }
        }

        public void ProgressBarVisible(bool visible)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => ProgressBarVisible(visible)));
                return;
            }
            // The value is reset to 0 both on show and on hide, so each run starts with an empty
            // bar.
            Burning_progressBar.Value = 0;
            Burning_progressBar.Visible = visible;
        }

        public void DisplayHourglass(bool show)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => DisplayHourglass(show)));
                return;
            }
            Cursor = show ? Cursors.WaitCursor : Cursors.Default;
        }

        public void ApplyControlsChangesWhileBurning(bool burning)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => ApplyControlsChangesWhileBurning(burning)));
                return;
            }
            // While burning, the menu, the version and mode controls and the Burn button are
            // disabled and Cancel is enabled; the shown layout then applies its own changes.
            Main_menuStrip.Enabled = Top_panel.Enabled = Burn_button.Enabled = !burning;
            Cancel_button.Enabled = burning;
            ApplicationSettings.SelectedLayout.ApplyControlsChangesWhileBurning(burning);
        }

        #endregion

        #region ====== BSP files ======

        /// <summary>
        /// Copy the board's BSP files (the files its file server holds) into the Backups folder,
        /// or with restore copy the backed up files back to the board
        /// </summary>
        public static void BackupBSPFiles(bool restore)
        {
            // The configured backup directory is used first; an empty one falls back to the
            // application setting.
            string backupsPath = String.IsNullOrEmpty(ConfigurationFile.BackupDirectory) ? ApplicationSettings.BackupDirectory : ConfigurationFile.BackupDirectory;
            string boardUri = (ConfigurationFile.FileProtocol ?? "FTP").ToLower() + "://" + ConfigurationFile.HostName + ":" + ConfigurationFile.PortNumber + "/";
            int retries;
            // A value that does not parse leaves retries at 0.
            Int32.TryParse(ConfigurationFile.RetriesNumber, out retries);
            try
            {
                Directory.CreateDirectory(backupsPath);
                // For a restore, the list is the files already in the backups folder. For a backup
                // it is replaced below by the names the server lists, one per line.
                string[] files = Directory.GetFiles(backupsPath).Select(Path.GetFileName).ToArray();
                if (!restore)
                {
                    WebRequest listRequest = WebRequest.Create(boardUri);
                    listRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                    using (StreamReader reader = new StreamReader(listRequest.GetResponse().GetResponseStream()))
                    {
                        files = reader.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    }
                }
                foreach (string file in files)
                {
                    // Retries each file until it succeeds, but a WebException is swallowed only
                    // while attempt is below retries. E.g. with retries at 3, attempts 1 and 2
                    // retry and a third failure escapes; with 0 or 1, the first failure escapes.
                    // An escaped exception reaches the outer catch and skips the remaining files.
                    for (int attempt = 1; ; attempt++)
                    {
                        try
                        {
                            WebRequest request = WebRequest.Create(boardUri + file);
                            request.Method = restore ? WebRequestMethods.Ftp.UploadFile : WebRequestMethods.Ftp.DownloadFile;
                            if (restore)
                            {
                                // The upload writes the whole local file into the request stream
                                // before asking for the response.
                                byte[] content = File.ReadAllBytes(Path.Combine(backupsPath, file));
                                using (Stream requestStream = request.GetRequestStream())
                                {
                                    requestStream.Write(content, 0, content.Length);
                                }
                            }
                            using (WebResponse response = request.GetResponse())
                            {
                                if (!restore)
                                {
                                    // The download overwrites any local file of the same name.
                                    using (FileStream fileStream = File.Create(Path.Combine(backupsPath, file)))
                                    {
                                        response.GetResponseStream().CopyTo(fileStream);
                                    }
                                }
                            }
                            break;
                        }
                        catch (WebException) when (attempt < retries)
                        {
                        }
                    }
                }
                // The count is the number of file names handled, and it is logged only when every
                // file succeeded.
                mainFormInstance?.controller.AppSettings.Logger.Informaiton((restore ? "Restored " : "Backed up ") + files.Length + " BSP files (" + backupsPath + ")");
            }
            catch (Exception ex)
            {
                // Any failure, whether in the listing or in a file, is logged rather than passed
                // to the caller.
                mainFormInstance?.controller.AppSettings.Logger.Error("Could not " + (restore ? "restore" : "back up") + " the BSP files over " + boardUri, ex);
            }
        }

        #endregion
    }
}
