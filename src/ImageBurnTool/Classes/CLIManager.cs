/*
 * Holds the settings for a command-line batch run (image paths kept per product and per phase,
 * UART and recovery options, board info) and starts that run for the main form it is given.
 * RunInBatchMode runs its stages in a fixed order and stops at the first stage that returns false.
 * It then either starts the main form's background worker or asks the device to reset over a
 * serial port. That port is found by matching the COM ports against the configured physical USB
 * address.
 */
using BoardInfoCreatorTool.Classes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Management;
using ImageBurnTool;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Compression;

namespace ImageBurnTool.Classes
{
    public partial class CLIManager
    {
        /// <summary>
        /// These paths start as empty strings rather than null, so string methods called on them do
        /// not throw before they are assigned.
        /// </summary>
        public string BatchGoldenScriptPath = string.Empty;
        public string BatchGoldenImagePath = string.Empty;
        public string BatchGoldenImage2Path = string.Empty;
        public string BatchFlashGoldenImagePath { get; set; } = string.Empty;
        public string BatchMramGoldenImagePath { get; set; } = string.Empty;

        public string BatchModeFirmware2G { get; set; } = string.Empty;

        public string BatchModeFirmwareNTN { get; set; } = string.Empty;

        /// <summary>
        /// The form whose controller, background worker and progress output a batch run drives; it
        /// is set only by the constructor.
        /// </summary>
        private ImageBurnTool.Forms.MainForm mainForm;

        public string BatchUartType { get; set; }
        public string BatchPortNumber { get; set; }
        public string BatchBaudRate { get; set; }
        public string BatchFlowControl { get; set; }

        /// <summary>
        /// Each product has a pair of image lists, one for the first phase and one for the second;
        /// all start empty.
        /// </summary>
        public List<string> HoneynutBatchImagesForFirstPhase = new List<string>();
        public List<string> HoneynutBatchImagesForSecondPhase = new List<string>();

        public List<string> CiniminiBatchImagesForFirstPhase = new List<string>();
        public List<string> CiniminiBatchImagesForSecondPhase = new List<string>();

        public List<string> FruitloopBatchImagesForFirstPhase = new List<string>();
        public List<string> FruitloopBatchImagesForSecondPhase = new List<string>();

        public List<string> RicekrispiesBatchImagesForFirstPhase = new List<string>();
        public List<string> RicekrispiesBatchImagesForSecondPhase = new List<string>();

        public List<string> RicekrispiesCBatchImagesForFirstPhase = new List<string>();
        public List<string> RicekrispiesCBatchImagesForSecondPhase = new List<string>();

        public List<string> RicekrispiesC03BatchImagesForFirstPhase = new List<string>();
        public List<string> RicekrispiesC03BatchImagesForSecondPhase = new List<string>();

        public List<string> HubbaBubbaBatchImagesForFirstPhase = new List<string>();
        public List<string> HubbaBubbaBatchImagesForSecondPhase = new List<string>();

        public List<string> CocoPopsBatchImagesForFirstPhase = new List<string>();
        public List<string> CocoPopsBatchImagesForSecondPhase = new List<string>();

        public List<string> BranFlakesBatchImagesForFirstPhase = new List<string>();
        public List<string> BranFlakesBatchImagesForSecondPhase = new List<string>();

        public string BatchRecoveryPortNumber { get; set; }
        public string BatchRecoveryBoardInfoFileName { get; set; }
        public string BatchRicekrispiesRecoveryBaudrate { get; set; }
        public string BatchHubbaBubbaRecoveryBaudrate { get; set; }
        public string BatchCocoPopsRecoveryBaudrate { get; set; }
        public string BatchBranFlakesRecoveryBaudrate { get; set; }

        public string BatchModeLinuxPath { get; set; }
        public string BatchModeFileSystemPath { get; set; }
        public string BatchModeApplicationFWPath { get; set; }
        public string BatchModeFirmwarePath { get; set; }
        public string BatchModeFirmware2Path { get; set; }
        public string BatchModeDTBPath { get; set; }
        public string BatchModeNVMPath { get; set; }
        public string BatchModeConfigFSPath { get; set; }
        public string BatchModeIOParPath { get; set; }
        public string BatchModeSystemHeaderPath { get; set; }
        public string BatchModeConfigRecordsPath { get; set; }
        public string BatchModePUK1Path { get; set; }
        public string BatchModeSrmConfigurationPath { get; set; }
        public string BatchModeModemSystemHeaderPath { get; set; }
        public string BatchModeModemSystemHeaderD0Path { get; set; }

        public string BatchIse1ImagePath { get; set; }
        public string BatchIse2ImagePath { get; set; }

        public string BatchModeLinuxBank1Path { get; set; }
        public string BatchModeLinuxBank2Path { get; set; }
        public string BatchModeFileSystemBank1Path { get; set; }
        public string BatchModeFileSystemBank2Path { get; set; }
        public string BatchModeFirmwareBank1Path { get; set; }
        public string BatchModeFirmwareBank2Path { get; set; }
        public string BatchModeDTBBank1Path { get; set; }
        public string BatchModeDTBBank2Path { get; set; }
        public string BatchModeDTBFilePath { get; set; }
        // While a second phase's script is built, a bank 1 (or both banks') image goes to the first send line of its kind only when a later bank's image is given too
        private bool linuxBank1Sent, fileSystemBank1Sent, firmwareBank1Sent, dtbFileSent, dtbBank1Sent;
        public string BatchModePMPPath { get; set; }

        public string BatchModeMCUSystemHeaderPath { get; set; }
        public string BatchModeMCUPath { get; set; }
        public string BatchModeMcuLoaderPath { get; set; }
        public string BatchModeMCUPublicKeyPath { get; set; }
        public string BatchModeROMPublicKeyPath { get; set; }
        public string BatchModeModemPublicKeyPath { get; set; }
        public string BatchSfotaPublicKeyPath { get; set; }
        public string BatchModeAISEPath { get; set; }
        public string BatchModeShubFwPath { get; set; }

        public string BatchModeRadiosSystemHeaderPath { get; set; }
        public string BatchModeSrmPath { get; set; }
        public string BatchModeRadiosPUK2Path { get; set; }
        public string BatchModeShubPUK4Path { get; set; }
        public string BatchModeCatmPhyPath { get; set; }
        public string BatchModeNbPhyPath { get; set; }
        public string BatchModeGnssPath { get; set; }
        public string BatchModeWiFiPath { get; set; }
        public string BatchModeRfmPath { get; set; }
        public string BatchModeSrdPath { get; set; }
        public string BatchModeSfpPUKPath { get; set; }
        public string ProductFolderISE1 { get; set; } = string.Empty;

        public string BatchModeFactoryFSPath { get; set; }
        public string BatchModePersistFSPath { get; set; }

        public string BatchModePukSblPath { get; set; }
        public string BatchModePukSocPath { get; set; }
        public string BatchModeAvasMcuPath { get; set; }
        public string BatchModeAvasSrdPhyPath { get; set; }
        public string BatchModeAvasWifiPath { get; set; }
        public string BatchModeAvasGnssPath { get; set; }
        public string BatchModeAvasPukMcuPath { get; set; }

        public string BatchGenericPartitionName { get; set; }
        public string BatchGenericPartitionImagePath { get; set; }

        public string BatchUserLogFilePath { get; set; }

        /// <summary>
        /// When true, RunInBatchMode calls WrapupShortRecovery after the controller's preparations
        /// and before the device wait is enabled.
        /// </summary>
        public bool ShortRecoveryFlag { get; set; }

        public bool IsSystemHeaderSelected { get; set; }

        public string BatchBoardInfoXmlFilePath { get; set; }

        public BoardInfoXmlFile BatchBoardInfoXmlFile = new BoardInfoXmlFile();

        public string CurrentChipTypeProductType { get; set; } = string.Empty;

        public string IUICCState { get; set; } = string.Empty;

        /// <summary>
        /// Held as text, not bool, with "true" as the default, so any reader must compare strings.
        /// </summary>
        public string RunVerificationsWhileBurning { get; set; } = "true";

        //------------------------------------------------------------------------------------------------
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool AttachConsole(int processId);

        /// <summary>
        /// Win32 console calls: AttachConsole joins the console of the given process id, and
        /// FreeConsole detaches this process from its console.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool FreeConsole();

        /// <summary>
        /// Only the form is stored; every batch property stays at its default until set.
        /// </summary>
        public CLIManager(ImageBurnTool.Forms.MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        //------------------------------------------------------------------------------------------------
        public static void WriteToConsole(string message)
        {
            // Uses Write, not WriteLine, so callers must add their own line breaks.
            Console.Write(message);
        }

        //------------------------------------------------------------------------------------------------
        public void WriteKermitProgressToConsole(string message)
        {
            // The leading carriage return moves the cursor to the start of the line, so each
            // update overwrites the last one. The trailing spaces blank out what is left of a
            // longer earlier message: after "Sent 12345 bytes" (16 chars), writing "Sent 99 bytes"
            // (13 chars) plus five spaces covers the 3 leftover characters.
            Console.Write("\r" + message + "     ");
        }
        /// <summary>
        /// Runs the stages in order: arguments, log file, scripts, pre-run rules, then
        /// preparations. Each stage gates the next, and the first false is returned at once. A true
        /// result means the run was launched, not that burning finished: on the UART path the
        /// worker runs asynchronously after this returns.
        /// </summary>
        public bool RunInBatchMode(string[] args)
        {
            if (!ManageCommandlineArguments(args))
            {
                return false;
            }

            if (!ManageCustomizeLogFile())
            {
                return false;
            }

            if (!VerfiyScriptsForBatchMode())
                return false;

            if (!mainForm.controller.RunPreRunningRulesTest())
            {
                return false;
            }

            if (!mainForm.controller.PreBurningPreparationsForBatchMode())
            {
                return false;
            }

            // Short recovery is wrapped up only after preparations have succeeded.
            if (ShortRecoveryFlag)
            {
                WrapupShortRecovery();
            }

            // This is set before either branch, so it is already in place when the worker starts
            // or the device comes back after a reset.
            mainForm.controller.AllowWaitForDevice = true;

            // Call this only for UART type
            if (mainForm.IsBurningUartEnabled())
            {
                mainForm.RunMainBackgroundWorkerAsynchronously();
            }
            else
            {
                // When UART burning is not enabled, no worker is started here; the only step taken
                // is asking for a device reset.
                ResetDeviceRequest();
            }
            return true;
        }

        //------------------------------------------------------------------------------------------------
        private void ResetDeviceRequest()
        {
            try
            {
                // The setting is compared as exact, case-sensitive text, so "True" takes the else
                // branch and only shows the manual reset prompt.
                if (ApplicationSettings.ResetDeviceAutomatically.Equals("true"))
                {
                    if (!string.IsNullOrEmpty(ApplicationSettings.PhysicalUSBAddress))
                    {
                        List<string> commPortsNamesList = new List<string>();
                        // The helper appends at most one name, so the list ends with zero or one
                        // entries.
                        GetDeviceCommunicationPortsNames(ref commPortsNamesList);

                        // A count of zero means no port was found at the configured USB address,
                        // and nothing is sent.
                        if (commPortsNamesList.Count == 1) // Only if one COM port found
                        {
                            // The baud rate is fixed at 115200 here, whatever BatchBaudRate holds.
                            SerialPort currentInstanceSerialPort = new SerialPort(commPortsNamesList[0], 115200);
                            currentInstanceSerialPort.Open();
                            if (currentInstanceSerialPort.IsOpen)
                            {
                                // A space and carriage returns are sent to reach a fresh prompt
                                // before the command goes out.
                                currentInstanceSerialPort.Write(" \r" + '\r' + '\r');
                                // The 3-second sleep before reset lets this side close the port
                                // before the device restarts.
                                currentInstanceSerialPort.Write("sleep 3;reset" + '\r');
                                currentInstanceSerialPort.Close();
                            }
                        }
                    }
                    else
                    {
                        string progressMsg = Environment.NewLine + Environment.NewLine + "Missing 'Physical USB Address, cannot reset device automatically ....'" + Environment.NewLine + Environment.NewLine;
                    }

                }
                else
                {
                    // Without automatic reset, the user is asked in the progress output to reset
                    // the device by hand.
                    string progressMsg2 = Environment.NewLine + Environment.NewLine + "Please reset your device ... " + Environment.NewLine + Environment.NewLine;
                    mainForm.progressOutput.UpdateProgressStatus(progressMsg2, Color.GreenYellow);
                }
            }
            catch
            {
                
            }
        }

        //------------------------------------------------------------------------------------------------
        public static void GetDeviceCommunicationPortsNames(ref List<string> commPortsNamesList)
        {
            // Scans all COM ports and appends the name of the first one whose pathLocation equals
            // the configured physical USB address exactly and whose name is not empty. The list
            // passed in is appended to, not cleared.
            List<Win32DeviceManagement.DeviceInfo> portList = Win32DeviceManagement.GetAllCOMPorts();

            foreach (Win32DeviceManagement.DeviceInfo port in portList)
            {
                if (port.pathLocation.Equals(ApplicationSettings.PhysicalUSBAddress) && !string.IsNullOrEmpty(port.name))
                {
                    commPortsNamesList.Add(port.name);
                    // Returning here stops at the first match, so a second port at the same
                    // address is never added.
                    return;
                }
            }
        }
    }
}
