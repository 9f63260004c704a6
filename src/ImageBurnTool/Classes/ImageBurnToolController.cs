/*
 * Drives one burn session from pre-run checks to opening the device's serial port, using the main
 * form for status, the recovery manager and the communication manager. PreRunning runs the
 * selection checks first, then the rule tests, then the burn preparations, and then an optional
 * check of the recovery fields. Any failing step ends the chain. The preparations reset the
 * progress counters, build and check the burn scripts, and may run recovery before MTD parts are
 * read. The progress bar total (TotalImageSize) gets fixed overheads and scaled image sizes, and
 * RemoveScriptFromProgressBarCalculation can take a script's share back out. Connection goes to a
 * UART port or to a USB port found by device string or physical address.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;

namespace ImageBurnTool.Classes
{
    public partial class ImageBurnToolController
    {
        #region ====== Variables ======

        /// <summary>
        /// Holds the logger and per-instance options; most shared settings are read through static
        /// members of the ApplicationSettings class instead.
        /// </summary>
        public ApplicationSettings AppSettings { get; set; }
        public CommunicationManager ComManger { get; set; }
        public RecoveryManager AppRecoveryManager { get; set; }
        public DeviceNotificationManager DevNotificationManager { get; set; }
        public ConfigurationFile ConfigFile { get; set; }
        public Preferences AppPreferences { get; set; }
        public BoardInfoManager BoardInfoManager { get; set; }
        public UserSettingsManager UserSettingsManager { get; set; }
        public string JoinedScript { get; set; }
        public CLIManager CliManager { get; set; }
        /// <summary>
        /// Running total that the progress bar measures against, made of byte sizes of images plus
        /// fixed per-step overhead units; it is reset only by BurningProgressInitialization.
        /// </summary>
        public double TotalImageSize { get; set; }
        public double TotalImageSizeBurned { get; set; }
        public string ImageFilePath { get; set; }
        /// <summary>
        /// Maps an image path to its size in bytes; RemoveScriptFromProgressBarCalculation deletes
        /// entries by the exact path text found after "send" in a script line.
        /// </summary>
        public Dictionary<string, double> ImageSizeDict { get; set; }
        public Dictionary<int, double> CommandSizeDict { get; set; }
        /// <summary>
        /// Text that marks a u-boot prompt; batch preparation rewrites it with the \r and \n order
        /// reversed between UART and USB burning.
        /// </summary>
        public String UbootDetectionChar { get; set; } = "\r\n#";
        public bool haveNonUbootComponent = false;
        /// <summary>
        /// Set to true only when preparations succeed, or when a USB search by physical address
        /// finds no port.
        /// </summary>
        public bool AllowWaitForDevice = false;
        public bool IseBurningFlag = false;
        /// <summary>
        /// Reset to false at the start of each VerifyFTDI call and set only when the WMI lookup
        /// matches the port.
        /// </summary>
        public bool IsUsing1350FTDI = false;
        public MainForm mainForm;
        /// <summary>
        /// Static, so one error flag is shared by every controller instance; the connect methods
        /// set it on failure.
        /// </summary>
        public static bool ErrorWhileBurning = false;
        /// <summary>
        /// One-shot request flags: VerifyRequiredBaudrateAndFlowControl acts on each flag once and
        /// then clears it.
        /// </summary>
        public bool SetBaudrateToDefault = false;
        public bool SetFlowControlToDefault = false;
        private string LastOutputForScriptCondition { get; set; }
        private string LastPatternForScriptCondition { get; set; }
        /// <summary>
        /// Filled by ExtractVersionMtdParts and cleared at every progress initialization, so MTD
        /// data never carries over between sessions.
        /// </summary>
        private Dictionary<string, string> MtdParts = new Dictionary<string, string>();
        public string DF1PatchString = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
        private bool firstGoldenImage = true;

        #endregion

        #region ====== Constructors ======
        /// <summary>
        /// Stores the form and CLI manager before AdditionalInitialization runs, because the
        /// managers created there take the form or this controller as a constructor argument.
        /// </summary>
        public ImageBurnToolController(MainForm form, CLIManager cli)
        {
            mainForm = form;
            CliManager = cli;
            AdditionalInitialization();
        }
        #endregion

        #region ====== Methods ======

        /// <summary>
        /// Runs the pre-burn chain in order and stops at the first failing step; each step shows
        /// its own message, so this method reports nothing on failure.
        /// </summary>
        public void PreRunning()
        {
            string output = string.Empty;

            mainForm.UpdateStatusStripLabel("Pre running procedures ...");

            // Skipped in recovery mode inside VerifyAnySelection, so recovery can start with no
            // boxes checked.
            if (!VerifyAnySelection())
            {
                return;
            }

            if (!RunPreRunningRulesTest())
            {
                return;
            }

            if (!PreBurningPreparations())
            {
                return;
            }

            // Recovery fields are checked only after PreBurningPreparations has already run the
            // recovery sequence and set MainForm.UartRecovery.
            if (IsRecoveryMode())
            {
                if (!VerifyUartRecoveryFields())
                {
                    return;
                }
            }

            // For USB burning the user must reset the device by hand, so the prompt is printed
            // here; in UART mode the tool reaches the device itself.
            if (!mainForm.IsBurningUartEnabled())
            {
                output = Environment.NewLine + "Please reset your device ..." + Environment.NewLine + Environment.NewLine;
                mainForm.DisplayProgressData(output, Color.White);
                mainForm.UpdateStatusStripLabel("Awaiting device reseting ...");
            }

        }

        /// <summary>
        /// Hands the check to the layout currently selected; the result depends entirely on that
        /// layout's rules.
        /// </summary>
        public bool VerifyUartRecoveryFields()
        { 
            return ApplicationSettings.SelectedLayout.VerifyRecoveryFields();
        }

        /// <summary>
        /// Runs the hardware and selection checks in order. The Kermit DLL step never fails the
        /// chain; it only corrects the selection.
        /// </summary>
        public bool RunPreRunningRulesTest()
        {
            if (!VerifyFTDI())
            {
                return false;
            }

            // Runs after VerifyFTDI, so the burning mode is already known when the DLL choice is
            // matched to it.
            VerfiyProperKermitDLL();

            if (!VerifyDTBselectionOnLinuxBurning())
            {
                return false;
            }

            if (!VerifyPlatformIDSelection())
            {
                return false;
            }

            if (!VerfiyDeviceAvailability())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Keeps the Kermit DLL in line with the burning mode: USB burning is switched to the SPL
        /// module and UART burning to the default module. Any other pairing is left unchanged, and
        /// every change is both shown and logged.
        /// </summary>
        private void VerfiyProperKermitDLL()
        {
            // IsBurningUartEnabled is read again in the else-if, so the form state is queried
            // twice when the first branch does not match.
            if ((mainForm.IsBurningUartEnabled() == false) && (ApplicationSettings.KermitDllInUse == ApplicationSettings.KermitDll.KermitModule))
            {
                string msg = "Selected Kermit DLL in use is the default, USB burning should use SPL" + Environment.NewLine +
                             "Change Kermit selection automatically..." + Environment.NewLine;
                mainForm.DisplayProgressData(msg + Environment.NewLine, Color.White);
                AppSettings.Logger.Informaiton(msg);
                ApplicationSettings.KermitDllInUse = ApplicationSettings.KermitDll.KermitModule_SPL;
            }
            else if ((mainForm.IsBurningUartEnabled() == true) && (ApplicationSettings.KermitDllInUse == ApplicationSettings.KermitDll.KermitModule_SPL))
            {
                string msg = "Selected Kermit DLL in use is SPL, UART burning should use the default" + Environment.NewLine +
                             "Change Kermit selection automatically..." + Environment.NewLine;
                mainForm.DisplayProgressData(msg + Environment.NewLine, Color.White);
                AppSettings.Logger.Informaiton(msg);
                ApplicationSettings.KermitDllInUse = ApplicationSettings.KermitDll.KermitModule;
            }
        }

        /// <summary>
        /// Wraps the single process check so that more availability checks can join the same chain.
        /// </summary>
        private bool VerfiyDeviceAvailability()
        {
            if (!VerfiyEmuxIsClosed())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Used only for the "BF" filter. If either named helper process is running, the tool runs
        /// the helper's executable with "/terminate". Batch mode does this without asking.
        /// Interactive mode asks with OK/Cancel, and Cancel aborts the burn by returning false.
        /// </summary>
        private bool VerfiyEmuxIsClosed()
        {
            // Equals is case-sensitive, so a filter of "bf" skips the check entirely.
            if (ApplicationSettings.SelectedFilter.Equals("BF"))
            {
                //User can burn BF images in single port mode and in two ports mode. if BF boot or burn image from u-boot over USB
                //Then emux should be closed.
                bool isAltManagerRunning = IsProcessRunning("AltManager");
                bool isEmuxRunning = IsProcessRunning("EMuxApp");

                // One terminate call covers both processes, even when only the second one was
                // found running.
                if (isAltManagerRunning || isEmuxRunning)
                {
                    string msg = "'AltManager.exe' should be closed before continuing the burning process." + Environment.NewLine + Environment.NewLine;
                    AppSettings.Logger.Warning(msg);
                    if (Program.BatchMode)
                    {
                        msg = "Closing AltManager automatically...";
                        mainForm.DisplayProgressData(msg + Environment.NewLine, Color.White);
                        AppSettings.Logger.Informaiton(msg);
                    }
                    else
                    {
                        msg += Environment.NewLine + "Do you want ImageBurnTool to close it before starting the burning process?" + Environment.NewLine;
                        // OK falls through to the terminate step below; only Cancel returns early.
                        DialogResult answer = MessageBox.Show(msg, "ImageBurnTool", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                        if (answer == DialogResult.Cancel)
                        {
                            return false;
                        }
                        else
                        {
                            msg = "Closing AltManager ...";
                            AppSettings.Logger.Informaiton(msg);
                            mainForm.UpdateStatusStripLabel(msg);
                        }
                    }
                    // The executable is found relative to ToolsInstallDirectory in an "Internals"
                    // subfolder, so the path depends on that setting being filled.
                    string pathToAltManager = Path.Combine(ApplicationSettings.ToolsInstallDirectory, "Internals", "AltManager");
                    string pathToAltManagerExe = Path.Combine(pathToAltManager, "AltManager.exe");
                    ProcessStartInfo StartInfo1 = new ProcessStartInfo(pathToAltManagerExe);
                    StartInfo1.Arguments = "/terminate";
                    Process process = Process.Start(StartInfo1);
                    // Waits at most 10000 ms (10 seconds). The method then returns true whether or
                    // not the process has exited, because the result of WaitForExit is ignored.
                    process.WaitForExit(10000);
                }
            }
            return true;
        }

        /// <summary>
        /// Applies only when a IUICC-mode layout is selected together with recovery mode. Batch
        /// mode accepts only the exact enum names Neutral, Enabled or Disabled in
        /// CliManager.IUICCState, compared case-sensitively. The GUI hands the check to the layout.
        /// </summary>
        private bool VerifyPlatformIDSelection()
        {
            // When either condition is false, the method returns true without looking at the
            // platform ID.
            if (IsCocoPopsWithIUICCModeLayout() && IsRecoveryMode())
            {
                if (Program.BatchMode)
                {
                    //request neutral or enable or disable IUICC platform id
                    if (CliManager.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID),
                        ApplicationSettings.PlatformID.Neutral)) ||
                        CliManager.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID),
                        ApplicationSettings.PlatformID.Enabled))
                        || CliManager.IUICCState.Equals(Enum.GetName(typeof(ApplicationSettings.PlatformID),
                        ApplicationSettings.PlatformID.Disabled)))
                    {
                        return true;
                    }
                    else
                    {
                        string msg = "User is using IUICC mode (\"-c\" flag) without specifying state (NEUTRAL, ENABLE, DISABLE)";
                        mainForm.DisplayProgressData(msg, Color.Red);
                        AppSettings.Logger.Error(msg);
                        return false;
                    }
                }
                else
                {
                    //request neutral or enable or disable IUICC platform id
                    return ApplicationSettings.SelectedLayout.VerifyIUICCSelection();
                }
            }
            return true;
        }

        /// <summary>
        /// GUI preparation path. It resets progress totals, checks scripts, images and burning-mode
        /// fields, and optionally runs the recovery sequence. It then requires MTD parts to be read
        /// from u-boot unless a golden layout or UART recovery is active. Success enables waiting
        /// for the device.
        /// </summary>
        private bool PreBurningPreparations()
        {
            mainForm.UpdateStatusStripLabel("Pre burning preparations ...");

            // Must come first: it clears the size dictionaries and MTD parts that the following
            // checks and script builds work with.
            BurningProgressInitialization();

            if (!VerifyScriptsExistence())
            {
                return false;
            }

            if (!VerifyImagesExistence())
            {
                return false;
            }

            if (!VerifyBurningModeFields())
            {
                return false;
            }

            // Form controls are locked while recovery runs and unlocked afterwards on both the
            // success and the failure path; only the failure path also hides the progress bar.
            if (IsRecoveryMode())
            {
                mainForm.ApplyControlsChangesWhileBurning(true);
                MainForm.UartRecovery = true;
                HandleProgressBarRecoveryMode();
                mainForm.ProgressBarVisible(true);
                // HandleProgressBarRecoveryMode has already added recovery sizes to TotalImageSize
                // before this call, so the bar has a total while recovery runs.
                bool recoveryModeSucceeded = AppRecoveryManager.PreBurningRecoveryMode();
                if (!recoveryModeSucceeded)
                {
                    mainForm.ApplyControlsChangesWhileBurning(false);
                    mainForm.ProgressBarVisible(false);
                    return false;
                }
                mainForm.ApplyControlsChangesWhileBurning(false);
            }

            // Because of short-circuit evaluation, ExtractVersionMtdParts runs only for non-golden
            // layouts outside UART recovery, and only its failure blocks the burn.
            if (!IsGoldenImageLayoutSelected() && !MainForm.UartRecovery && !ExtractVersionMtdParts())
            {
                string msg = Environment.NewLine + Environment.NewLine + "Warning" + Environment.NewLine;
                msg = msg + "MTD parts extraction from u-boot image has failed!" + Environment.NewLine +
                    "No MTD validation is possible, proceed with caution!!" + Environment.NewLine;
                mainForm.DisplayProgressData(msg, Color.Red);
                MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            AllowWaitForDevice = true;
            return true;
        }

        /// <summary>
        /// Batch counterpart of PreBurningPreparations. It skips the script existence check and the
        /// form control locking, sets the u-boot prompt marker for the burning mode, and shows the
        /// MTD warning dialog only outside batch mode.
        /// </summary>
        public bool PreBurningPreparationsForBatchMode()
        {
            mainForm.UpdateStatusStripLabel("Pre burning preparations ...");

            BurningProgressInitialization();

            if (!VerifyImagesExistence())
            {
                return false;
            }

            if (!VerifyBurningModeFields())
            {
                return false;
            }

            //Change detection char to make sure of a fix in the burning script
            if (CliManager.IsBurningUartEnabled())
            {
                // UART expects "\r\n#" and USB expects "\n\r#"; for example, a USB session's
                // prompt is matched only when \n comes before \r.
                UbootDetectionChar = "\r\n#";
            }
            else
            {
                UbootDetectionChar = "\n\r#";
            }
            
            // MainForm.UartRecovery is set before recovery runs, so the MTD check below is skipped
            // after any recovery attempt that succeeds.
            if (IsRecoveryMode())
            {
                MainForm.UartRecovery = true;
                HandleProgressBarRecoveryMode();
                bool recoveryModeSucceeded = AppRecoveryManager.PreBurningRecoveryMode();
                if (!recoveryModeSucceeded)
                {
                    return false;
                }
            }

            if (!IsGoldenImageLayoutSelected() && !MainForm.UartRecovery && !ExtractVersionMtdParts())
            {
                string msg = Environment.NewLine + Environment.NewLine + "Warning" + Environment.NewLine;
                msg = msg + "MTD parts extraction from u-boot image has failed!" + Environment.NewLine +
                    "No MTD validation is possible, proceed with caution!!" + Environment.NewLine;
                mainForm.DisplayProgressData(msg, Color.Red);
                if (!Program.BatchMode)
                {
                    MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return false;
            }
            AllowWaitForDevice = true;
            return true;
        }

        /// <summary>
        /// Clears all progress state for a new session. Overhead is added only outside batch mode,
        /// so a batch run starts from 0 and its total comes only from what is added later.
        /// </summary>
        private void BurningProgressInitialization()
        {
            TotalImageSize = 0.0;
            TotalImageSizeBurned = 0.0;
            ImageFilePath = string.Empty;
            ImageSizeDict = new Dictionary<string, double>();
            CommandSizeDict = new Dictionary<int, double>();
            MtdParts.Clear();

            if (!Program.BatchMode)
            {
                TotalImageSize += BurningProgressOverheadCalculation();
            }
        }

        /// <summary>
        /// Returns a fixed overhead in progress units for the selected phases. With phase one only,
        /// USB, no fast mode and no extra rollback images, the result is 50000 + 110500 from the
        /// helper = 160500. Fast mode subtracts 89000, giving 71500.
        /// </summary>
        public int BurningProgressOverheadCalculation()
        {
            int calculatedOverhead = 0;
            // Any casing of "true" turns on fast mode; every other value, including an empty one,
            // leaves it off.
            bool isFastBurningMode = ApplicationSettings.FastBurningMode.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (mainForm.IsBurningFirstPhaseNeeded())
            {
                calculatedOverhead += 50000;
                BurningProgressOverheadCalculationHelper(ref calculatedOverhead, false);
                if (isFastBurningMode)
                {
                    calculatedOverhead -= 50000;    // Reset Platform Overhead From Phase1
                    calculatedOverhead -= 20000;    // kernel Overhead From Phase1
                    calculatedOverhead -= 19000;    // Rootfs Overhead From Phase1
                }
                // The second phase adds 40000, removes 89000 and adds 80000, a net of +31000. The
                // helper then runs with secondPhase true, so the 80000 for the extra images is not
                // counted a second time.
                if (mainForm.IsBurningSecondPhaseNeeded())
                {
                    calculatedOverhead += 40000;    // Additional Overhead For Second Phase
                    calculatedOverhead -= 50000;    // Reset Platform Overhead From Phase1
                    calculatedOverhead -= 20000;    // kernel Overhead From Phase1
                    calculatedOverhead -= 19000;    // Rootfs Overhead From Phase1
                    calculatedOverhead += 80000;    // SIT (ALT1250) and BIST images Overhead
                    BurningProgressOverheadCalculationHelper(ref calculatedOverhead, true);
                }
            }
            else
            {
                // With no first phase, the extra images are counted here as a flat 80000. For USB
                // and no fast mode that gives 80000 + 110500 = 190500, or 101500 in fast mode.
                calculatedOverhead += 80000;      // SIT (ALT1250) and BIST images Overhead
                // SecondPhase argument will be true to prevent calculation of BIST and SIT (ALT1250) overhead twice
                BurningProgressOverheadCalculationHelper(ref calculatedOverhead, true);
                if (isFastBurningMode)
                {
                    calculatedOverhead -= 50000;    // Reset Platform Overhead
                    calculatedOverhead -= 20000;    // kernel Overhead
                    calculatedOverhead -= 19000;    // Rootfs Overhead
                }
            }
            return calculatedOverhead;
        }

        /// <summary>
        /// Adds the per-phase base of 15000 + 6500 + 50000 + 20000 + 19000 = 110500. It adds 80000
        /// more only on a non-second phase when rollback vectors and a system header are both in
        /// use. UART burning then adds 33000 for "CM", or 248500 for any other filter.
        /// </summary>
        public void BurningProgressOverheadCalculationHelper(ref int calculatedOverhead, bool secondPhase = false)
        {
            //Unlock nand
            calculatedOverhead += 15000;
            //nand device
            calculatedOverhead += 6500;
            //Platform
            calculatedOverhead += 50000;
            //Kernel
            calculatedOverhead += 20000;
            //Rootfs
            calculatedOverhead += 19000;
            //BIST and SIT
            if (IsRollbackVectorLayoutSupported() && IsSystemHeaderSelected() && !secondPhase)
            {
                calculatedOverhead += 80000;
            }
            // The UART branch covers steps that USB burning does not have, such as device reset
            // and platform ID reads, hence the larger non-"CM" total.
            if (mainForm.IsBurningUartEnabled())
            {
                if (ApplicationSettings.SelectedFilter == "CM")
                {
                    calculatedOverhead += 33000;
                }
                else
                {
                    //Reset Device
                    calculatedOverhead += 100000;
                    calculatedOverhead += 6500;
                    //Peek command - always success
                    calculatedOverhead += 100000;
                    //Platform id read
                    calculatedOverhead += 15000;
                    //NPTC -1
                    calculatedOverhead += 27000;
                }
            }
        }

        /// <summary>
        /// Reads the script at the given path and reverses its contribution to TotalImageSize. Each
        /// "send" line gives back its file's byte length and drops the matching ImageSizeDict
        /// entry; every other line gives back its command cost.
        /// </summary>
        public void RemoveScriptFromProgressBarCalculation(string script)
        {
            int sendIndex = -1;
            string imagePath = string.Empty;
            string[] lines = File.ReadAllLines(script);
            foreach (string line in lines)
            {
                // IndexOf is case-sensitive and finds "send" anywhere in the line, not only at the
                // start.
                sendIndex = line.IndexOf("send");

                if (sendIndex != -1)
                {
                    // Everything after "send", trimmed, is taken as the image path; for example
                    // "send C:\img\a.bin" yields "C:\img\a.bin".
                    imagePath = line.Substring(sendIndex + "send".Length);
                    imagePath = imagePath.Trim();

                    // The file is read again from disk, so the size subtracted is its size now,
                    // which must match what was added for the total to balance.
                    double fileSize = new FileInfo(imagePath).Length;

                    TotalImageSize -= fileSize;
                    ImageSizeDict.Remove(imagePath);
                }
                else //Handle non image commands
                {
                    // Lines that are not "send" lines, including blank ones, go through
                    // GetCommandSizeForProgressBar, so each one gives back whatever cost that
                    // method returns.
                    TotalImageSize -= GetCommandSizeForProgressBar(line);
                }
            }
        }

        /// <summary>
        /// Checks image selections and then builds both phase scripts, requiring the images named
        /// in each to exist. In batch mode the layout image check is replaced by setting an empty
        /// IUICC state to the enum name None.
        /// </summary>
        private bool VerifyImagesExistence()
        {
            if (Program.BatchMode)
            {
                // The IUICC default applies only in batch mode and only when the state is the
                // empty string.
                if (IsCocoPopsWithIUICCModeLayout() && (CliManager.IUICCState.Equals(string.Empty)))
                {
                    CliManager.IUICCState = Enum.GetName(typeof(ApplicationSettings.PlatformID),
                        ApplicationSettings.PlatformID.None);
                }
            }
            else
            {
                if (!ApplicationSettings.SelectedLayout.VerifyImages())
                {
                    return false;
                }
            }

            string first_phase_filename = BuildScriptForFirstPhase();
            string second_phase_filename = BuildScriptForSecondPhase();

            // Both phase scripts are built before either is checked, so building the first script
            // never depends on the second one passing.
            if (!(VerifyImagesExistence(first_phase_filename, true) && VerifyImagesExistence(second_phase_filename, true)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds recovery overhead, then a scaled size for the recovery image: ten times the file
        /// length for secured layouts, or 6.5 times for plain ones. For example, a 200000-byte
        /// u-boot.bin adds 1300000. A short recovery uses its own image and returns early.
        /// </summary>
        private void HandleProgressBarRecoveryMode()
        {
            RecoveryBurningProgressOverheadCalculation();
            // The short-recovery path returns at its end, so the full recovery image sizing below
            // never runs when ShortRecoveryFlag is set.
            if (CliManager.ShortRecoveryFlag)
            {
                string shortImagePath = string.Empty;
                if (IsSecuredLayout())
                {
                    switch (ApplicationSettings.SelectedFilter)
                    {
                        case "RK":
                        case "HB":
                            shortImagePath = CliManager.GetShortRecoverySecuredImageForRK();
                            break;
                        case "CP":
                            shortImagePath =
                            Path.Combine(ApplicationSettings.ImagesDirectory,
                                "system_header_chipid_show_alt1255_SB.bin");
                            break;

                        default:
                            break;
                    }
                    // The file at the chosen path is opened for its length, so the path must point
                    // to a real file here.
                    double shortSecuredImageFileSize = new FileInfo(shortImagePath).Length;
                    TotalImageSize = TotalImageSize + (shortSecuredImageFileSize * 10);
                }
                else
                {
                    // Non-secured short recovery always uses u-boot-spl.bin from the images
                    // directory, whatever the filter.
                    shortImagePath =
                    Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-spl.bin");
                    double shortImageFileSize = new FileInfo(shortImagePath).Length;
                    TotalImageSize = TotalImageSize + (shortImageFileSize * 6.5);
                }

                return;
            }

            // The secured recovery image is chosen per filter: "RK", "CP" and "BF" ask the
            // recovery manager, while "HB" uses a fixed system header file name from its layout
            // class.
            if (IsSecuredLayout())
            {
                string recoveryImage = string.Empty;
                switch (ApplicationSettings.SelectedFilter)
                {
                    case "RK":
                        recoveryImage = AppRecoveryManager.GetSecureRecoveryImageRK03();
                        break;
                    case "CP":
                        recoveryImage = AppRecoveryManager.GetSecureRecoveryImageCP();
                        break;
                    case "HB":
                        recoveryImage =
                            Path.Combine(ApplicationSettings.ImagesDirectory,
                            DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.SystemHeaderRecoveryALT1250);
                        break;
                    case "BF":
                        recoveryImage = AppRecoveryManager.GetSecureRecoveryImageBF();
                        break;
                    default:
                        break;
                }
                double fileSizeSecuredImage = new FileInfo(recoveryImage).Length;
                TotalImageSize = TotalImageSize + (fileSizeSecuredImage * 10);
            }
            else
            {
                string uBootImagePath =
                    Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");

                // The "BF" filter recovers with u-boot-swap.bin in place of u-boot.bin.
                if(ApplicationSettings.SelectedFilter.Equals("BF"))
                {
                    uBootImagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-swap.bin");
                }

                double uBootImageFileSize = new FileInfo(uBootImagePath).Length;
                TotalImageSize = TotalImageSize + (uBootImageFileSize * 6.5);
            }
        }

        /// <summary>
        /// Adds 16000 for any recovery, plus a fixed amount per filter. For example, "RK" with a
        /// secured layout adds 16000 + 10000 = 26000 and without one 64000, while an unknown filter
        /// adds only 16000.
        /// </summary>
        public void RecoveryBurningProgressOverheadCalculation()
        {
            //client recovery mode overhead 
            TotalImageSize += 16000;
            switch (ApplicationSettings.SelectedFilter)
            {
                case "HN":
                case "FXN":
                    TotalImageSize += 5000;
                    break;
                case "NQ":
                case "CM":
                    TotalImageSize += 12000;
                    break;
                case "RK":
                    // "RK" and "CP" use the same amounts: 10000 when secured and 48000 when not.
                    if (IsSecuredLayout())
                    {
                        TotalImageSize += 10000;
                    }
                    else
                    {
                        TotalImageSize += 48000;
                    }
                    break;
                case "CP":
                    if (IsSecuredLayout())
                    {
                        TotalImageSize += 10000;
                    }
                    else
                    {
                        TotalImageSize += 48000;
                    }
                    break;
                case "BF":
                    TotalImageSize += 38000;
                    break;
                case "HB":
                    TotalImageSize += 10000;
                    break;
                case "FL":
                    TotalImageSize += 5000;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Chooses the UART or USB field check for the selected layout. Batch-mode UART skips the
        /// field check entirely.
        /// </summary>
        private bool VerifyBurningModeFields()
        {
            if (mainForm.IsBurningUartEnabled())
            {
                // In batch mode the UART port settings come from the command line, so the layout's
                // UART form fields are not consulted.
                if (Program.BatchMode)
                {
                    return true;
                }
                else
                {
                    return (ApplicationSettings.SelectedLayout.VerifyBurningUartFields());
                }
            }
                
            return (ApplicationSettings.SelectedLayout.VerifyBurningUsbFields());
        }

        /// <summary>
        /// Recovery is on in three cases: the default recovery switch is on outside advanced mode,
        /// the advanced recovery switch is on inside advanced mode, or any of the three golden
        /// layouts has RecoveryMode set. Each check can return true early.
        /// </summary>
        public bool IsRecoveryMode()
        {
            if (MainForm.DefaultRecoveryMode && !MainForm.AdvancedMode)
            {
                return true;
            }
            if (MainForm.AdvancedRecoveryMode && MainForm.AdvancedMode)
            {
                return true;
            }
            // Golden layout recovery counts regardless of advanced mode, so it can turn on
            // recovery even when both mode switches are off.
            if (mainForm.GetCiniminiGoldenLayout().RecoveryMode ||
                    mainForm.GetRicekrispiesGoldenLayout().RecoveryMode ||
                    mainForm.GetCocoPopsGoldenLayout().RecoveryMode)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates the managers in a fixed order and then registers for device notifications on the
        /// form's window handle, which ties the notifications to that window.
        /// </summary>
        private void AdditionalInitialization()
        {
            // Created first because the settings object holds the logger that later methods use
            // through AppSettings.
            AppSettings = new ApplicationSettings(mainForm);
            ConfigFile = new ConfigurationFile();
            ComManger = new CommunicationManager(mainForm);
            DevNotificationManager = new DeviceNotificationManager();
            AppPreferences = new Preferences(this);
            UserSettingsManager = new UserSettingsManager(this);
            AppRecoveryManager = new RecoveryManager(this);
            DevNotificationManager.RegisterDevices(mainForm.Handle);
        }

        /// <summary>
        /// Returns false at the first required assembly missing from the folder of the running
        /// executable. The lookup compares full path strings exactly, so a difference in letter
        /// case counts as missing.
        /// </summary>
        public bool VerifyAssembliesExists()
        {
            string toolExecutablePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Only the folder itself is listed; assemblies in subfolders are not found.
            string[] fileEntries = Directory.GetFiles(toolExecutablePath);

            foreach (string mandatoryAssembly in ApplicationSettings.NecessaryAssemblies)
            {
                string byJoinfileName = Path.Combine(toolExecutablePath, mandatoryAssembly);
                if (!fileEntries.Contains(byJoinfileName))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates a default configuration file only when none exists, then reads values in either
        /// case, so the read always has a file to work on.
        /// </summary>
        public void VerifyAndReadConfigurationFile()
        {
            if (!ConfigFile.VerifyConfigurationFileExistence())
            {
                ConfigFile.CreateDefaultConfigurationFile();
            }

            ConfigFile.ReadConfigurationValues();
        }

        /// <summary>
        /// Fills DeviceName only while it is empty. It uses the configured VID/PID when one is set
        /// and the built-in default otherwise; a name that is already set is left as it is.
        /// </summary>
        public void SetDeviceName()
        {
            if (String.IsNullOrEmpty(ApplicationSettings.DeviceName.ToString()))
            {
                if (String.IsNullOrEmpty(ConfigFile.DeviceVidPid))
                {
                    ApplicationSettings.DeviceName.Append("VID_216f&PID_0051");
                }
                else
                {
                    ApplicationSettings.DeviceName.Append(ConfigFile.DeviceVidPid);
                }
            }
        }

        /// <summary>
        /// An empty setting falls back to 115200. Otherwise the text must be a BaudRate enum member
        /// name or number, or Enum.Parse throws.
        /// </summary>
        public void SetRecoveryBaudrate()
        {
            if (string.IsNullOrEmpty(ConfigFile.RecoveryBaudrate))
            {
                ApplicationSettings.RecoveryBaudrate = CommunicationManager.BaudRate.BaudRate115200;
            }
            else
            {
                string propertyRecoveryBaudrate = ConfigFile.RecoveryBaudrate;
                ApplicationSettings.RecoveryBaudrate = (CommunicationManager.BaudRate)Enum.Parse(typeof(CommunicationManager.BaudRate), propertyRecoveryBaudrate);
            }
        }

        /// <summary>
        /// Only the exact, case-sensitive text "On" turns sounds on; "on" or any other value turns
        /// them off.
        /// </summary>
        public void SetNotificationSounds()
        {
            if (ConfigFile.NotificationSounds.Equals("On"))
            {
                AppSettings.AllowNotificationSounds = true;
            }
            else
            {
                AppSettings.AllowNotificationSounds = false;
            }
        }
        public void UpdatePreferencesForm()
        {
            AppPreferences.UpdatePreferences();
        }

        /// <summary>
        /// Returns the text before the first ':' on each line of board_info.txt, splitting the file
        /// on '\n'. For example, "boardA: details" yields "boardA" and lines with no ':' are
        /// skipped. With no scripts directory or no file, it returns an array holding one empty
        /// string.
        /// </summary>
        public string[] GetBoardInfoFileNames()
        {
            string boardInfoPath = String.Empty;
            int splitterIndex = -1;
            List<string> boardInfoList = new List<string>();

            if (!String.IsNullOrEmpty(ApplicationSettings.ScriptsDirectory))
            {
                boardInfoPath = Path.Combine(ApplicationSettings.ScriptsDirectory, "board_info.txt");
                if (File.Exists(boardInfoPath))
                {
                    string boardInfoContent = File.ReadAllText(boardInfoPath);
                    string[] lines = boardInfoContent.Split('\n');
                    for (int i = 0; i < lines.Length; i++)
                    {
                        splitterIndex = lines[i].IndexOf(":");
                        if (splitterIndex != -1)
                        {
                            boardInfoList.Add(lines[i].Substring(0, splitterIndex));
                        }
                    }
                }
                else
                {
                    boardInfoList.Add(string.Empty);
                }
            }
            else
            {
                boardInfoList.Add(string.Empty);
            }
            return boardInfoList.ToArray();
        }

        /// <summary>
        /// Outside recovery modes it requires at least one checked item and a DTB choice, and warns
        /// with a dialog when either is missing. When either recovery switch is on, both checks are
        /// skipped.
        /// </summary>
        private bool VerifyAnySelection()
        {
            bool checkSelectionResult = false;
            string selectionResultMsg = string.Empty;
            if (!(MainForm.AdvancedRecoveryMode || MainForm.DefaultRecoveryMode))
            {
                checkSelectionResult = ApplicationSettings.SelectedLayout.VerifyAnySelection();

                if (!checkSelectionResult)
                {
                    selectionResultMsg = "Nothing was selected for the burning process.\n";
                    selectionResultMsg += "Please select at least one check box.";

                    MessageBox.Show(selectionResultMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (!VerifyDTBSelection())
                {
                    selectionResultMsg = "A DTB selection is missing." + Environment.NewLine;
                    selectionResultMsg += "Please select one from the drop down list.";
                    MessageBox.Show(selectionResultMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the status text and then defers to ConnectToDevice, returning its result unchanged.
        /// </summary>
        public bool TryToConnectToDevice(string deviceString, ref int portNumber, bool isHosted)
        {
            mainForm.UpdateStatusStripLabel("Connecting to device ...");

            if (!ConnectToDevice(deviceString, ref portNumber, isHosted))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// isHosted is passed only to the USB path; the UART path reads its port settings from the
        /// form or CLI.
        /// </summary>
        private bool ConnectToDevice(string deviceString, ref int portNumber, bool isHosted)
        {
            if (mainForm.IsBurningUartEnabled())
            {
                return ConnectToDeviceInUartMode(ref portNumber);
            }
            else
            {
                return ConnectToDeviceInUsbMode(deviceString, ref portNumber, isHosted);
            }
        }

        /// <summary>
        /// Looks up port names by physical address or device string and opens each name that
        /// contains "COM" at 115200. The first failed open returns false. portNumber ends up
        /// holding the last port opened. An empty list fails, but in physical-address mode it
        /// instead allows waiting for the device.
        /// </summary>
        private bool ConnectToDeviceInUsbMode(string deviceString, ref int portNumber, bool isHosted)
        {
            string msg = string.Empty;
            List<string> commPortsNamesList = new List<string>();
            // Physical-address mode ignores deviceString and lists ports by the configured USB
            // address instead.
            RetrievePortsNames(ref commPortsNamesList, deviceString);
           
            // This is to make sure that the com port path is not empty.
            if (commPortsNamesList.Count > 0)
            {
                for (int i = 0; i < commPortsNamesList.Count; i++)
                {
                    int indexOfComSubString;
                    string portName = commPortsNamesList[i];
                    indexOfComSubString = portName.IndexOf("COM");
                    if (indexOfComSubString != -1)
                    {
                        NotifyUserUponPortSearching(deviceString);
                        // The number is parsed from the text right after "COM"; for example,
                        // "COM12" gives 12. Int32.Parse throws if anything else follows the
                        // digits.
                        string portNumberSubString = portName.Substring(indexOfComSubString + "COM".Length);
                        portNumber = Int32.Parse(portNumberSubString);
                        // A port name without "COM" is skipped, so a list made only of such names
                        // returns true without opening anything.
                        if (!ComManger.OpenDevice(portName, CommunicationManager.BaudRate.BaudRate115200, false, true))
                        {
                            msg = "Could not find or connect to device " + deviceString + Environment.NewLine + " Aborting ... " + Environment.NewLine;
                            mainForm.DisplayProgressData(msg, Color.Red);
                            AppSettings.Logger.Warning(msg);
                            return false;
                        }
                        msg = "Found port number: " + portNumber + Environment.NewLine + Environment.NewLine;
                        mainForm.DisplayProgressData(msg, Color.GreenYellow);
                        MainForm.PortFound = true;
                    }
                }
            }
            else
            {
                // No port found: in physical-address mode this is treated as waiting, with
                // PortFound false and no error flag set, but false is still returned.
                if (!UsePhysicalAddressBurning())
                {
                    msg = "Could not find or connect to device " + deviceString + Environment.NewLine + " Aborting ... " + Environment.NewLine;
                    mainForm.DisplayProgressData(msg, Color.Red);
                    AppSettings.Logger.Warning(msg);
                    ErrorWhileBurning = true;
                    return false;
                }
                else
                {
                    MainForm.PortFound = false;
                    AllowWaitForDevice = true;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Prints which target is being searched for: the physical USB address when one is
        /// configured, otherwise the device string.
        /// </summary>
        private void NotifyUserUponPortSearching(string deviceString)
        {
            string msg = string.Empty;

            if (UsePhysicalAddressBurning())
            {
                msg = "Looking for physical address:" + Environment.NewLine + ApplicationSettings.PhysicalUSBAddress + Environment.NewLine;
            }
            else
            {
                msg = "Looking for: " + deviceString + Environment.NewLine;
            }

            mainForm.DisplayProgressData(msg, Color.White);
        }

        /// <summary>
        /// Chooses the ComManger overload: by physical address when one is set, otherwise filtered
        /// by the given device string.
        /// </summary>
        public void RetrievePortsNames(ref List<string> commPortsNamesList, string deviceString)
        {
            if (UsePhysicalAddressBurning())
            {
                ComManger.GetDeviceCommunicationPortsNames(ref commPortsNamesList);
            }
            else
            {
                ComManger.GetDeviceCommunicationPortsNames(ref commPortsNamesList, deviceString);
            }
        }

        /// <summary>
        /// True whenever a physical USB address is configured; that setting alone decides how USB
        /// ports are searched.
        /// </summary>
        private bool UsePhysicalAddressBurning()
        {
            if (String.IsNullOrEmpty(ApplicationSettings.PhysicalUSBAddress))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when a custom default u-boot baud rate text is set;
        /// ApplyCustomizedDefaultUbootBaudrate adds the phase and recovery conditions.
        /// </summary>
        private bool UseCustomizedDefaultUbootBaudrate()
        {
            if (String.IsNullOrEmpty(ApplicationSettings.CustomizedDefaultUbootBaudrate))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the UART port, baud rate and flow control, applies any pending one-shot reset to
        /// defaults, and then opens the port. PortFound is set to match the result, and a failure
        /// also sets ErrorWhileBurning.
        /// </summary>
        private bool ConnectToDeviceInUartMode(ref int portNumber)
        {
            int uartBaudrate = 0;
            string uartPortName = string.Empty;
            string uartFlowControl = string.Empty;
            string activeUart = string.Empty;
            GetFieldsForUartBurning(ref uartPortName, ref uartBaudrate, ref uartFlowControl, ref activeUart);

            // Must run before OpenDevice_Uart so that a requested reset to the default baud rate
            // or flow control applies to this open.
            VerifyRequiredBaudrateAndFlowControl(ref uartBaudrate, ref uartFlowControl);

            if (!ComManger.OpenDevice_Uart(uartPortName, uartBaudrate, uartFlowControl))
            {
                string msg = "Could not find or connect to device on port: " + uartPortName + Environment.NewLine + " Aborting ... " + Environment.NewLine;
                mainForm.DisplayProgressData(msg, Color.Red);
                MainForm.PortFound = false;
                AppSettings.Logger.Warning(msg);
                ErrorWhileBurning = true;
                return false;
            }
            else
            {
                MainForm.PortFound = true;
                return true;
            }
        }
        
        public bool VerifyFTDI()
        {
            //Is this an FTDI device
            IsUsing1350FTDI = false;
            int uartBaudrate = 0;
            string uartPortName = string.Empty;
            string uartFlowControl = string.Empty;
            string activeUart = string.Empty;
            // Reads the same UART fields used for connecting, since both the port lookup and the
            // baud rate check below need them.
            GetFieldsForUartBurning(ref uartPortName, ref uartBaudrate, ref uartFlowControl, ref activeUart);

            try
            {
                // Escapes backslashes and single quotes so the port name can sit inside a WQL
                // string literal; a null name becomes empty.
                string escapedPortName = (uartPortName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
                // Matches any Plug and Play device whose caption contains the port in parentheses;
                // for example, port COM5 becomes LIKE '%(COM5)%'.
                ManagementObjectSearcher searcher = new
                    ManagementObjectSearcher("root\\CIMV2", string.Format("SELECT * FROM Win32_PnPEntity WHERE Caption LIKE '%({0})%'", escapedPortName));
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // The first device whose manufacturer equals the checked value marks the port
                    // and passes the check; others are ignored.
                    if (queryObj["Manufacturer"].ToString() == "FTDI")
                    {
                        IsUsing1350FTDI = true;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // A failed query is only logged; the method then goes on to the baud rate check as
                // if no match was found.
                AppSettings.Logger.Warning("Could not verify FTDI device" + Environment.NewLine);
            }

            //1350 FTDI, no 6000000 Baud Rate
            if (uartBaudrate == 6000000)
            {
                // When the port did not match, a baud rate of exactly 6000000 is rejected and
                // every other rate passes.
                string msg = "ERROR: Baudrate " + uartBaudrate.ToString() + " bps not supported (supported only in FTDI device)" + Environment.NewLine;
                mainForm.DisplayProgressData(msg, Color.Red);
                AppSettings.Logger.Error(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only for the "RK", "HB", "CP" and "BF" filters. A pending baud rate reset sets the
        /// custom default u-boot rate when it applies and is not already 115200, otherwise 115200.
        /// A pending flow control reset sets None. Each flag is cleared after use.
        /// </summary>
        private void VerifyRequiredBaudrateAndFlowControl(ref int baudRate, ref string flowControl)
        {
            //Use this section only with Ricekrispies, CP and BIFROST layouts
            if ((ApplicationSettings.SelectedFilter == "RK") ||
                (ApplicationSettings.SelectedFilter == "HB") ||
                (ApplicationSettings.SelectedFilter == "CP") ||
                (ApplicationSettings.SelectedFilter == "BF"))
            {
                // When SetBaudrateToDefault is false the caller's baud rate passes through
                // unchanged.
                if (SetBaudrateToDefault)
                {
                    //If applyCustomizedDefaultUbootBaudrate
                    if (ApplyCustomizedDefaultUbootBaudrate())
                    {
                        //Check if defined default wasn't already the default
                        if (!ApplicationSettings.CustomizedDefaultUbootBaudrate.Equals(((int)(CommunicationManager.BaudRate.BaudRate115200)).ToString()))
                        {
                            //Note: Device is already set to configured default
                            CommunicationManager.BaudRate customBaudRate = (CommunicationManager.BaudRate)Enum.Parse(typeof(CommunicationManager.BaudRate),
                                ApplicationSettings.CustomizedDefaultUbootBaudrate);
                            baudRate = (int)customBaudRate;
                        }
                        else
                        {
                            baudRate = ((int)CommunicationManager.BaudRate.BaudRate115200);
                        }
                    }
                    else
                    {
                        baudRate = ((int)CommunicationManager.BaudRate.BaudRate115200);
                    }
                    // Clearing the flag makes the reset apply to one connection only; later opens
                    // use the form or CLI rate again.
                    SetBaudrateToDefault = false;
                }
                // The flow control is passed on as the enum member name text, matching the string
                // form that OpenDevice_Uart takes.
                if (SetFlowControlToDefault)
                {
                    flowControl = Enum.GetName(typeof(CommunicationManager.FlowControl), CommunicationManager.FlowControl.None);
                    SetFlowControlToDefault = false;
                }
            }
        }
        /// <summary>
        /// True only when a custom default baud rate is configured and either the first phase has
        /// completed or recovery mode is off.
        /// </summary>
        private bool ApplyCustomizedDefaultUbootBaudrate()
        {
            //Check setting
            if (UseCustomizedDefaultUbootBaudrate())
            {
                // For example, with a custom rate set, recovery on and the first phase not yet
                // completed, this check fails and the method returns false.
                if (MainForm.FirstPhaseCompleted || !IsRecoveryMode())
                {
                    return true;
                }
                //In UBOOT Stage after recovery mode progress bar should use the custom one
                else if (MainForm.FirstPhaseCompleted && IsRecoveryMode())
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
