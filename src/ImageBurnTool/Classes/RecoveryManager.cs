using BoardInfoCreatorTool.Classes;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace ImageBurnTool.Classes
{
    /// <summary>
    /// This class is responsible for the recovery burning: it brings a board with no working U-Boot
    /// up from its boot ROM over UART, then the normal burning takes over
    /// </summary>
    public class RecoveryManager
    {
        /// <summary>
        /// 1 when the board info selected for recovery calls for the one-bit ECC SPL
        /// </summary>
        public static int UseOneBitEccSpl { get; set; } = 0;

        /// <summary>
        /// True while a board info from board_info.txt is selected for the recovery
        /// </summary>
        public static bool UseRecoveryBoardInfo { get; set; } = false;

        private ImageBurnToolController controller;

        // The board info values of the board_info.txt entry selected for recovery
        private string recoveryBoardInfo = string.Empty;

        public RecoveryManager(ImageBurnToolController controller)
        {
            this.controller = controller;
        }

        /// <summary>
        /// This method is responsible to bring the device from its boot ROM ("Boot>") up to U-Boot
        /// </summary>
        public bool PreBurningRecoveryMode()
        {
            string portString = "COM" + (Program.BatchMode ? controller.CliManager.BatchRecoveryPortNumber : ApplicationSettings.SelectedLayout.GetRecoveryPortNumber().ToString());
            Display("Recovery mode: connecting to the device's boot ROM on " + portString + " ..." + Environment.NewLine, Color.GreenYellow);

            if (!controller.OpenPortWithCustomizedRecoveryBaudrate(portString) &&
                !controller.ComManger.OpenDevice(portString, ApplicationSettings.RecoveryBaudrate, true, true))
            {
                return Fail("Could not open the recovery port " + portString);
            }
            if (!controller.VerifyBootState())
            {
                return Fail("The device is not in boot state (no 'Boot>' prompt)");
            }

            string image = GetRecoveryImage();
            Display(Environment.NewLine + "Sending " + Path.GetFileName(image) + " to the boot ROM ..." + Environment.NewLine, Color.White);
            if (!controller.ComManger.SendFileToDevice(image, ApplicationSettings.DeviceName.ToString()))
            {
                return Fail("Sending " + image + " has failed");
            }

            if (controller.CliManager.ShortRecoveryFlag)
            {
                return true;
            }

            // Run the loaded U-Boot, which talks at its default baud rate
            controller.ComManger.WriteToDevice("g" + "\r", 0);
            CommunicationManager.SetComBaudrate((int)CommunicationManager.BaudRate.BaudRate115200);
            if (!controller.CatchDevice())
            {
                return Fail("The device didn't come up in U-Boot");
            }
            controller.ComManger.CloseDevice();
            Display(Environment.NewLine + "Device is up in U-Boot, recovery completed" + Environment.NewLine + Environment.NewLine, Color.GreenYellow);
            return true;
        }

        /// <summary>
        /// The image the boot ROM loads (as HandleProgressBarRecoveryMode counts it): the chip-id show image
        /// for a short recovery, the recovery system header in secure mode, the U-Boot image otherwise
        /// </summary>
        private string GetRecoveryImage()
        {
            if (controller.CliManager.ShortRecoveryFlag)
            {
                return !controller.IsSecuredLayout() ? Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-spl.bin") :
                    ApplicationSettings.SelectedFilter.Equals("CP") ? Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_chipid_show_alt1255_SB.bin") :
                    controller.CliManager.GetShortRecoverySecuredImageForRK();
            }
            if (!controller.IsSecuredLayout())
            {
                return Path.Combine(ApplicationSettings.ImagesDirectory, ApplicationSettings.SelectedFilter.Equals("BF") ? "u-boot-swap.bin" : "u-boot.bin");
            }
            switch (ApplicationSettings.SelectedFilter)
            {
                case "CP":
                    return GetSecureRecoveryImageCP();
                case "BF":
                    return GetSecureRecoveryImageBF();
                case "HB":
                    return Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU.SystemHeaderRecoveryALT1250);
                default:
                    return GetSecureRecoveryImageRK03();
            }
        }

        /// <summary>
        /// True when the device boots securely: the Secure ROM Boot choice of the main window,
        /// in batch mode the secure (ST / SB) chip and product types
        /// </summary>
        public bool IsSecureMode()
        {
            if (!Program.BatchMode)
            {
                return MainForm.SecureRomBoot;
            }
            string chipType = controller.CliManager.CurrentChipTypeProductType;
            return chipType.EndsWith("ST") || chipType.EndsWith("SB");
        }

        public string GetSecureRecoveryImageRK03()
        {
            return Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_Ricekrispies_C_03_E0_SB.SystemHeaderRecoveryALT1250);
        }

        /// <summary>
        /// The CocoPops recovery system header, for the IUICC platform id selected on IUICC layouts
        /// </summary>
        public string GetSecureRecoveryImageCP()
        {
            string image = DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderRecoveryALT1255;
            if (controller.IsCocoPopsWithIUICCModeLayout())
            {
                switch (GetPlatformIdSelection())
                {
                    case nameof(ApplicationSettings.PlatformID.Neutral):
                        image = DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderRecoveryALT1255Neutral;
                        break;
                    case nameof(ApplicationSettings.PlatformID.Enabled):
                        image = DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderRecoveryALT1255Enabled;
                        break;
                    case nameof(ApplicationSettings.PlatformID.Disabled):
                        image = DefaultBurningLayout_CocoPops_E0_SB.SystemHeaderRecoveryALT1255Disabled;
                        break;
                }
            }
            return Path.Combine(ApplicationSettings.ImagesDirectory, image);
        }

        public string GetSecureRecoveryImageBF()
        {
            return Path.Combine(ApplicationSettings.ImagesDirectory, DefaultBurningLayout_BranFlakes_02.SystemHeaderRecoveryALT1350);
        }

        /// <summary>
        /// The IUICC platform id selected (-c in batch mode, the layout's IUICC buttons otherwise)
        /// </summary>
        internal string GetPlatformIdSelection()
        {
            if (Program.BatchMode)
            {
                return controller.CliManager.IUICCState;
            }
            ApplicationSettings.PlatformID platformId = ApplicationSettings.PlatformID.None;
            if (ApplicationSettings.SelectedLayout is DefaultBurningLayout_CocoPops_E0_SB defaultLayout) platformId = defaultLayout.GetUserIUICCSelection();
            else if (ApplicationSettings.SelectedLayout is AdvancedBurningLayout_CocoPops_E0_SB advancedLayout) platformId = advancedLayout.GetUserIUICCSelection();
            else if (ApplicationSettings.SelectedLayout is GoldenBurningLayout_CocoPops goldenLayout) platformId = goldenLayout.GetUserIUICCSelection();
            return platformId.ToString();
        }

        /// <summary>
        /// This method is responsible to find the board_info.txt entry selected for the recovery,
        /// which tells the SPL to burn (one-bit ECC or not) and holds the board info values
        /// </summary>
        public void RetrieveSPLPath()
        {
            UseRecoveryBoardInfo = false;
            UseOneBitEccSpl = 0;
            if (!controller.IsRecoveryMode())
            {
                return;
            }

            string boardInfoName = Program.BatchMode ? controller.CliManager.BatchRecoveryBoardInfoFileName : ApplicationSettings.SelectedLayout.GetSlectedBoardInfoFile();
            string boardInfoPath = Path.Combine(ApplicationSettings.ScriptsDirectory, "board_info.txt");
            if (string.IsNullOrEmpty(boardInfoName) || !File.Exists(boardInfoPath))
            {
                return;
            }

            string line = File.ReadAllLines(boardInfoPath).FirstOrDefault(l => l.StartsWith(boardInfoName + ":"));
            if (line != null)
            {
                recoveryBoardInfo = line.Substring(boardInfoName.Length + 1).Trim();
                UseRecoveryBoardInfo = true;
                UseOneBitEccSpl = line.IndexOf("1bit", StringComparison.OrdinalIgnoreCase) != -1 ? 1 : 0;
                controller.AppSettings.Logger.Informaiton("Recovery board info: " + line);
            }
        }

        /// <summary>
        /// This method is responsible to add to the first phase's script the writing of the board info
        /// (a board-info XML file, or the board_info.txt entry) into the device's board info area
        /// </summary>
        public void AddScriptForRecoveryMode(string scriptPath)
        {
            BoardInfoXmlFile boardInfo = GetBoardInfoXmlFile();
            if (boardInfo == null)
            {
                return;
            }

            string[] addresses = { BoardInfoManager.MagicCodeAddress_Cinimini, BoardInfoManager.VersionAddress_Cinimini, BoardInfoManager.DDRTypeAddress_Cinimini,
                BoardInfoManager.HWConfigurationAddress_Cinimini, BoardInfoManager.PowerOnDetectionParametersAddress_Cinimini,
                BoardInfoManager.ModuleMakerIOConfigurationAddress_Cinimini, BoardInfoManager.ProductMakerIOConfigurationAddress_Cinimini };
            string[] values = { boardInfo.MagicCode, boardInfo.Version, boardInfo.DDRType, boardInfo.HWConfiguration,
                boardInfo.PowerOnDetectionParameters, boardInfo.ModuleMakerIOConfiguration, boardInfo.ProductMakerIOConfiguration };

            using (StreamWriter writer = File.AppendText(scriptPath))
            {
                for (int i = 0; i < addresses.Length; i++)
                {
                    if (!string.IsNullOrEmpty(values[i]))
                    {
                        writer.WriteLine("lineout mw.l " + addresses[i] + " " + values[i]);
                        writer.WriteLine("input 5 \\fpattern(#)");
                    }
                }
            }
            controller.AppSettings.Logger.Informaiton("Board info added to script: " + scriptPath);
        }

        private BoardInfoXmlFile GetBoardInfoXmlFile()
        {
            if (Program.BatchMode && !string.IsNullOrEmpty(controller.CliManager.BatchBoardInfoXmlFilePath))
            {
                return controller.CliManager.BatchBoardInfoXmlFile;
            }
            if (!Program.BatchMode && ApplicationSettings.SelectedLayout.IsUsingBoardInfoXmlFile())
            {
                return ApplicationSettings.SelectedLayout.GetBoardInfoXmlFileInstance();
            }
            if (!UseRecoveryBoardInfo)
            {
                return null;
            }

            // board_info.txt entry: "<name>: <magic code> <version> <DDR type> <HW configuration> ..."
            string[] values = recoveryBoardInfo.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries).Concat(new string[7]).ToArray();
            return new BoardInfoXmlFile { MagicCode = values[0], Version = values[1], DDRType = values[2], HWConfiguration = values[3],
                PowerOnDetectionParameters = values[4], ModuleMakerIOConfiguration = values[5], ProductMakerIOConfiguration = values[6] };
        }

        /// <summary>
        /// This method is responsible to clear the recovery's board info selection once a burn is completed
        /// </summary>
        public void HandleAdvanceBoardInfoSelection(bool burningCompleted)
        {
            if (burningCompleted)
            {
                UseRecoveryBoardInfo = false;
                UseOneBitEccSpl = 0;
                recoveryBoardInfo = string.Empty;
            }
        }

        private void Display(string message, Color color)
        {
            controller.mainForm.DisplayProgressData(message, color);
            controller.AppSettings.Logger.Informaiton(message);
        }

        private bool Fail(string message)
        {
            controller.mainForm.DisplayProgressData(Environment.NewLine + message + " ... Aborting!" + Environment.NewLine, Color.Red);
            controller.AppSettings.Logger.Error(message);
            controller.ComManger.CloseDevice();
            ImageBurnToolController.ErrorWhileBurning = true;
            return false;
        }
    }
}
