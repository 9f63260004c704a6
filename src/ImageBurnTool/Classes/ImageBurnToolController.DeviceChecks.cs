/*
 * Checks a connected device before and during burning and parses what it reports. The chip-type
 * check sends a "chipinfo" console command and matches the reply against the selected burning
 * layout; on a mismatch it either aborts (batch mode) or asks the user. UART preparation sets the
 * active UART, baud rate (switching clocks first for 6000000) and flow control, then saves the
 * environment. The U-Boot state probe retries by closing and reopening the port at 115200. The
 * mtdparts text is parsed into MtdParts, and partition sizes are checked through a
 * per-configuration dispatcher. All parts share ComManger,
 * ApplicationSettings.SelectedFilter/SelectedLayout, mainForm and ErrorWhileBurning.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ImageBurnTool.Classes
{
    public partial class ImageBurnToolController
    {
        #region Chip Type

        /// <summary>
        /// This method will check the type of the connected device
        /// </summary>
        private bool VerifyChipInfo()
        {

            // Only the layout families accepted by SupportsChipinfoUbootCommand are checked at
            // all; any other layout skips this whole block and reaches the final return true, so
            // the device is never queried for it.
            if (SupportsChipinfoUbootCommand())
            {
                // Verify burning layout correlates to the type of the connected device
                string response = string.Empty;
                // logMessage starts here and is extended further down into the text of the
                // interactive warning dialog.
                string logMessage = "Verifying Chip Info:" + Environment.NewLine;
                AppSettings.Logger.Informaiton(logMessage);
                this.mainForm.DisplayProgressData(logMessage, Color.GreenYellow);

                // Verify ChipInfo == RicekrispiesC03Layout
                if (IsRicekrispiesC03Layout())
                {
                    // The command ends with a carriage return and the reply is read with a 500
                    // timeout into response. This variable is shared by every family block below
                    // and also feeds the mismatch message.
                    this.ComManger.WriteToDevice("chipinfo" + "\r", 0);
                    // When the read fails, none of the marker tests run and control falls through
                    // to the mismatch handling with response still holding whatever it had,
                    // initially empty.
                    if (this.ComManger.ReadDevice(ref response, 500))
                    {
                        this.AppSettings.Logger.Informaiton("Verifying correlation between burning layout and board type:");
                        this.AppSettings.Logger.Informaiton("Device's response: " + response);
                        // IndexOf matches the marker anywhere in the reply, so surrounding text
                        // such as an echoed command does not matter. These tests are chained with
                        // else-if, so only the first marker found, in this order, is tried; if
                        // that branch's layout test fails, the later markers are not tested and
                        // the method falls through to the mismatch path.
                        if (response.IndexOf("ALT1250-TG-D0") != -1)
                        {
                            // A match needs one of three things: the default layout variant for
                            // this chip, the advanced variant, or the golden C-03 layout whose
                            // chip/product type string contains the same marker. Example: a reply
                            // containing "ALT1250-TG-D0" passes with the advanced D0 TG layout. It
                            // fails here if the selected layout is the default D0 BZ one.
                            if (this.mainForm.layoutManager.IsDefaultRicekrispiesC03D0TGLayout() ||
                                this.mainForm.layoutManager.IsAdvancedRicekrispiesC03D0TGLayout() ||
                                (this.mainForm.layoutManager.IsGoldenRicekrispiesC03Layout() &&
                                this.mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().GetChipTypeProductType().IndexOf("ALT1250-TG-D0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1250-TG-D0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                // Returning true here skips the remaining family blocks and the
                                // mismatch dialog entirely.
                                return true; 
                            }
                        } else
                        if (response.IndexOf("ALT1250-BZ-D0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultRicekrispiesC03D0BZLayout() ||
                                this.mainForm.layoutManager.IsAdvancedRicekrispiesC03D0BZLayout() ||
                                (this.mainForm.layoutManager.IsGoldenRicekrispiesC03Layout() &&
                                this.mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().GetChipTypeProductType().IndexOf("ALT1250-BZ-D0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1250-BZ-D0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        } else
                        if (response.IndexOf("ALT1250-TG-E0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultRicekrispiesC03E0TGLayout() ||
                                this.mainForm.layoutManager.IsAdvancedRicekrispiesC03E0TGLayout() ||
                                (this.mainForm.layoutManager.IsGoldenRicekrispiesC03Layout() &&
                                this.mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().GetChipTypeProductType().IndexOf("ALT1250-TG-E0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1250-TG-E0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true; 
                            }
                        } else
                        if (response.IndexOf("ALT1250-BZ-E0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultRicekrispiesC03E0BZLayout() ||
                                this.mainForm.layoutManager.IsAdvancedRicekrispiesC03E0BZLayout() ||
                                (this.mainForm.layoutManager.IsGoldenRicekrispiesC03Layout() &&
                                this.mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().GetChipTypeProductType().IndexOf("ALT1250-BZ-E0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1250-BZ-E0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true; 
                            }
                        } else
                        if (response.IndexOf("ALT1250-SB-E0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultRicekrispiesC03E0SBLayout() ||
                                this.mainForm.layoutManager.IsAdvancedRicekrispiesC03E0SBLayout() ||
                                (this.mainForm.layoutManager.IsGoldenRicekrispiesC03Layout() &&
                                this.mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().GetChipTypeProductType().IndexOf("ALT1250-SB-E0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1250-SB-E0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true; 
                            }
                        } else 
                        if (response.IndexOf("ALT1250-ST-E0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultRicekrispiesC03E0STLayout() ||
                                this.mainForm.layoutManager.IsAdvancedRicekrispiesC03E0STLayout() ||
                                (this.mainForm.layoutManager.IsGoldenRicekrispiesC03Layout() &&
                                this.mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().GetChipTypeProductType().IndexOf("ALT1250-ST-E0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1250-ST-E0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true; 
                            }
                        } else
                        if (response.IndexOf("ALT1250-C0") != -1) 
                        {
                            // A reply containing "ALT1250-C0" is accepted only for the default or
                            // advanced D0 TG layouts; no golden layout is accepted in this branch.
                            if (this.mainForm.layoutManager.IsDefaultRicekrispiesC03D0TGLayout() ||
                            this.mainForm.layoutManager.IsAdvancedRicekrispiesC03D0TGLayout())
                            {
                                string successfulMessage = "Chip type (" + "ALT1250-TG-D0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                    }
                }

                // Verify ChipInfo == HubbaBubbaLayout
                if (IsHubbaBubbaLayout())
                {
                    // Each family block sends its own "chipinfo" command and overwrites the shared
                    // response with its own reply.
                    this.ComManger.WriteToDevice("chipinfo" + "\r", 0);
                    if (this.ComManger.ReadDevice(ref response, 500))
                    {
                        this.AppSettings.Logger.Informaiton("Verifying correlation between burning layout and board type:");
                        this.AppSettings.Logger.Informaiton("Device's response: " + response);
                        if (response.IndexOf("ALT1250-SB-E0") != -1)
                        {
                            // For HubbaBubba layouts the SB-E0 marker is the only one tested. The
                            // golden alternative is looked up through the RiceKrispies C-03 golden
                            // layout and its product type.
                            if (this.mainForm.layoutManager.IsDefaultHubbaBubbaLayout() ||
                                this.mainForm.layoutManager.IsAdvancedHubbaBubbaLayout() || 
                                (this.mainForm.layoutManager.IsGoldenRicekrispiesC03Layout() && 
                                this.mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().GetChipTypeProductType().IndexOf("ALT1250-SB-E0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1250-SB-E0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                    }
                }

                // Verify ChipInfo == CocoPopsLayout
                if (IsCocoPopsLayout())
                {
                    this.ComManger.WriteToDevice("chipinfo" + "\r", 0);
                    if (this.ComManger.ReadDevice(ref response, 500))
                    {
                        this.AppSettings.Logger.Informaiton("Verifying correlation between burning layout and board type:");
                        this.AppSettings.Logger.Informaiton("Device's response: " + response);
                        // Unlike the RiceKrispies chain, these marker tests are separate ifs. A
                        // reply whose first matching marker fails its layout test is still tried
                        // against each following marker.
                        if (response.IndexOf("ALT1255-TG-A0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultCocoPopsE0TGLayout() ||
                                this.mainForm.layoutManager.IsAdvancedCocoPopsE0TGLayout() ||
                                (this.mainForm.layoutManager.IsGoldenCocoPopsLayout() &&
                                this.mainForm.layoutManager.GetCocoPopsGoldenLayout().GetChipTypeProductType().IndexOf("ALT1255-TG-A0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1255-TG-A0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                        if (response.IndexOf("ALT1255-BZ-A0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultCocoPopsE0BZLayout() ||
                                this.mainForm.layoutManager.IsAdvancedCocoPopsE0BZLayout() ||
                                (this.mainForm.layoutManager.IsGoldenCocoPopsLayout() &&
                                this.mainForm.layoutManager.GetCocoPopsGoldenLayout().GetChipTypeProductType().IndexOf("ALT1255-BZ-A0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1255-BZ-A0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                        if (response.IndexOf("ALT1255-ST-A0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultCocoPopsE0STLayout() ||
                                this.mainForm.layoutManager.IsAdvancedCocoPopsE0STLayout() ||
                                (this.mainForm.layoutManager.IsGoldenCocoPopsLayout() &&
                                this.mainForm.layoutManager.GetCocoPopsGoldenLayout().GetChipTypeProductType().IndexOf("ALT1255-ST-A0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1255-ST-A0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                        if (response.IndexOf("ALT1255-SB-A0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultCocoPopsE0SBLayout() ||
                                this.mainForm.layoutManager.IsAdvancedCocoPopsE0SBLayout() ||
                                (this.mainForm.layoutManager.IsGoldenCocoPopsLayout() &&
                                this.mainForm.layoutManager.GetCocoPopsGoldenLayout().GetChipTypeProductType().IndexOf("ALT1255-SB-A0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1255-SB-A0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                        // Replies with the S1 and S2 markers are tested against the SB layout
                        // predicates and the SB marker in the golden product type. Only the
                        // success message names S1 or S2.
                        if (response.IndexOf("ALT1255-S1-A0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultCocoPopsE0SBLayout() ||
                                this.mainForm.layoutManager.IsAdvancedCocoPopsE0SBLayout() ||
                                (this.mainForm.layoutManager.IsGoldenCocoPopsLayout() &&
                                this.mainForm.layoutManager.GetCocoPopsGoldenLayout().GetChipTypeProductType().IndexOf("ALT1255-SB-A0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1255-S1-A0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                        if (response.IndexOf("ALT1255-S2-A0") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultCocoPopsE0SBLayout() ||
                                this.mainForm.layoutManager.IsAdvancedCocoPopsE0SBLayout() ||
                                (this.mainForm.layoutManager.IsGoldenCocoPopsLayout() &&
                                this.mainForm.layoutManager.GetCocoPopsGoldenLayout().GetChipTypeProductType().IndexOf("ALT1255-SB-A0") != -1))
                            {
                                string successfulMessage = "Chip type (" + "ALT1255-S2-A0" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                    }
                }

                // Verify ChipInfo == BranFlakesLayout
                if (IsBranFlakesLayout())
                {
                    this.ComManger.WriteToDevice("chipinfo" + "\r", 0);
                    if (this.ComManger.ReadDevice(ref response, 500))
                    {
                        this.AppSettings.Logger.Informaiton("Verifying correlation between burning layout and board type:");
                        this.AppSettings.Logger.Informaiton("Device's response: " + response);
                        // Both branches look for the same "ALT1350" marker. The first accepts the
                        // BranFlakes02 default or advanced layout, the second the plain BranFlakes
                        // default or advanced layout. Either one accepts the golden BranFlakes
                        // layout without looking at its product type.
                        if (response.IndexOf("ALT1350") != -1)
                        {
                            if ( this.mainForm.layoutManager.IsDefaultBranFlakes02Layout() ||
                                this.mainForm.layoutManager.IsAdvancedBranFlakes02Layout() ||
                                this.mainForm.layoutManager.IsGoldenBranFlakesLayout())
                            {
                                string successfulMessage = "Chip type (" + "ALT1350" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                        if (response.IndexOf("ALT1350") != -1)
                        {
                            if (this.mainForm.layoutManager.IsDefaultBranFlakesLayout() ||
                                this.mainForm.layoutManager.IsAdvancedBranFlakesLayout() ||
                                this.mainForm.layoutManager.IsGoldenBranFlakesLayout())
                            {
                                string successfulMessage = "Chip type (" + "ALT1350" + ") correlates to burning layout" + Environment.NewLine + Environment.NewLine;
                                this.mainForm.controller.AppSettings.Logger.Informaiton(successfulMessage);
                                this.mainForm.DisplayProgressData(successfulMessage, Color.White);
                                return true;
                            }
                        }
                    }
                }

                // Clean chip info from UART
                StringBuilder chipInfo = new StringBuilder(response);
                // The echoed "chipinfo" text, CR-LF pairs and '#' characters are stripped from the
                // last reply, so the message shows what the board reported. If no read succeeded,
                // the board type shown is blank.
                chipInfo = chipInfo.Replace("chipinfo", "");
                chipInfo = chipInfo.Replace("\r\n", "");
                chipInfo = chipInfo.Replace("#", "");

                // Set error string
                string errorMsg = "The board's type doesn't correlates to the current burning layout:" + Environment.NewLine + Environment.NewLine;
                errorMsg += "Board's actual type    - " + chipInfo.ToString() + Environment.NewLine;
                // The user's layout name comes from ApplicationSettings.SelectedLayout, the same
                // selection the checks above compared against.
                errorMsg += "User layout selection - " + ApplicationSettings.SelectedLayout.Name + Environment.NewLine + Environment.NewLine;

                // Is this is a batch mode process?
                if (Program.BatchMode)
                {
                    logMessage = logMessage + "Aborting burning process!" + Environment.NewLine;
                    // Batch mode shows no dialog. The mismatch is final: the error is printed in
                    // red, ErrorWhileBurning is set and false is returned.
                    this.mainForm.DisplayProgressData(errorMsg, Color.Red);
                    ErrorWhileBurning = true;
                    return false;
                }

                // Ask from the user how to proceed
                logMessage = logMessage + "Please proceed with caution." + Environment.NewLine;
                logMessage = logMessage + Environment.NewLine + "Cancel - Abort burning process!";
                logMessage = logMessage + Environment.NewLine + "OK       - Continue the burning process.";
                this.mainForm.controller.AppSettings.Logger.Warning(logMessage);

                // OK leaves this block and reaches the final return true, so burning goes on
                // despite the mismatch. Cancel, which a WinForms OKCancel box also returns when
                // the dialog is closed, marks the error and returns false.
                DialogResult dialogResult = MessageBox.Show(logMessage, "Incorrect Burning Layout", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Cancel)
                {
                    ErrorWhileBurning = true;
                    return false;
                }
            }
            // Reached for layouts outside the supported families, or after the user chose OK on
            // the mismatch warning.
            return true;
        }

        /// <summary>
        /// This predicate must agree with the family blocks in VerifyChipInfo. A family listed here
        /// without its own block always ends in the mismatch path. A family with a block but not
        /// listed here is never checked.
        /// </summary>
        private bool SupportsChipinfoUbootCommand() => 
            IsRicekrispiesC03Layout() ||
            IsHubbaBubbaLayout() ||
            IsCocoPopsLayout() ||
            IsBranFlakesLayout();
        #endregion

        /// <summary>
        /// This method will force the setenv skip_erase_all variable 
        /// as requested by the configuration file
        /// </summary>
        private void HandleSkipErase()
        {
            // The IsNullOrEmpty guard keeps Equals from being called on a null setting. Equals is
            // case-sensitive, so only the exact text "true" enables this, not "True".
            if (!string.IsNullOrEmpty(ApplicationSettings.SkipEraseAll) &&
                ApplicationSettings.SkipEraseAll.Equals("true"))
            {
                // No reply is read after the setenv command, so whether the device accepted the
                // variable is not confirmed here.
                this.ComManger.WriteToDevice("setenv skip_erase_all y " + "\r", 0);
                this.AppSettings.Logger.Informaiton("SkipEraseAll is equals to true ");
            }
        }

        /// <summary>
        /// This method excutes verious commands and requests from the user 
        /// to enable an uninterapted burning process.
        /// </summary>
        public bool AdditionalSettingsForUartBurning()
        {
            int baudrate = 0;
            string portName = string.Empty;
            string flowControl = string.Empty;
            string activeUart = string.Empty;

            // Port name, baud rate, flow control and active UART are filled by reference from the
            // burning settings.
            this.mainForm.controller.GetFieldsForUartBurning(ref portName, ref baudrate, ref flowControl, ref activeUart);
            this.mainForm.UpdatePrecentageProgressBar(100000);
            this.mainForm.UpdatePrecentageProgressBar(6500);
            this.mainForm.UpdatePrecentageProgressBar(100000);

            // Set Acvtive UART
            this.SetActiveUart(activeUart, false);

            // At 115200 only a progress message is shown and the device rate is left as is. Any
            // other rate is applied through SetUartBaudrate. Examples: 6000000 with the 1350 FTDI
            // flag set switches clocks first, then sets the rate. 6000000 without the flag stops
            // with an error. 921600 goes straight to SetUartBaudrate.
            if (baudrate != 115200)
            {
                // Set clocks for 6M
                if (baudrate == 6000000)
                {
                    if (this.IsUsing1350FTDI)
                    {
                        // The clocks are switched before the baud rate changes. On failure
                        // SetUbootClocks has already shown and logged the error, so this method
                        // only returns false.
                        if (!SetUbootClocks())
                        {
                            return false;
                        }
                    }
                    else
                    {
                        string failReadDeviceMsg = "ERROR: Baudrate " + baudrate + " bps not supported (supported only in FTDI device)" + Environment.NewLine;
                        this.mainForm.DisplayProgressData(failReadDeviceMsg, Color.Red);
                        AppSettings.Logger.Warning(failReadDeviceMsg);
                        return false;
                    }
                }

                // Set baudrate
                if (!SetUartBaudrate(baudrate, false))
                {
                    // A failed rate change returns false before flow control is touched and before
                    // the environment is saved.
                    return false;
                }
            }
            else
            {
                this.mainForm.DisplayProgressData("Setting baudrate to 115200" + Environment.NewLine, Color.GreenYellow);
            }
            this.mainForm.UpdatePrecentageProgressBar(15000);

            // Set flow control
            if (!SetflowControl(flowControl, false))
            {
                // Any failing step returns early, so SaveEnvironmentVariables only runs after the
                // baud rate and flow control steps both succeed.
                return false;
            }
            this.mainForm.UpdatePrecentageProgressBar(27000);

            // Save environment variables
            this.SaveEnvironmentVariables(false); 
            // True means the baud rate and flow control steps passed; no result is taken from
            // SetActiveUart or SaveEnvironmentVariables.
            return true;
        }

        /// <summary>
        /// The clock command is sent followed by two carriage returns. Any reply read within 500
        /// that does not contain "Unknown" counts as accepted. A failed read or an "Unknown" reply
        /// is shown in red, logged and returned as false.
        /// </summary>
        private bool SetUbootClocks()
        {
            // "clocks shr dpll0.3"
            this.ComManger.WriteToDevice("clocks shr dpll0.3" + "\r" + "\r", 0);
            string response = string.Empty;
            if (this.ComManger.ReadDevice(ref response, 500) && response.IndexOf("Unknown") == -1)
            {
                return true;
            }
            else
            {
                string failReadDevicString = "ERROR: Can not set clocks for 6M baudrate" + Environment.NewLine;
                this.mainForm.DisplayProgressData(failReadDevicString, Color.Red);
                AppSettings.Logger.Warning(failReadDevicString);
                return false;
            }
        }
        /// <summary>
        /// Switches the clock setting back using the same acceptance test as SetUbootClocks. A
        /// failure is only displayed and logged, because this method returns nothing to its caller.
        /// </summary>
        public void RestoreUbootClocks()
        {
            // "clocks shr rcclk"
            ComManger.WriteToDevice("clocks shr rcclk" + "\r" + "\r", 0);
            string response = string.Empty;
            if (this.ComManger.ReadDevice(ref response, 500) && response.IndexOf("Unknown") == -1)
            {
                return;
            }
            else
            {
                string failReadDevicString = "Can not restore uboot clocks" + Environment.NewLine;
                this.mainForm.DisplayProgressData(failReadDevicString, Color.Red);
                AppSettings.Logger.Warning(failReadDevicString);
            }
        }

        /// <summary>
        /// This method will verify that the device is in UBoot state
        /// </summary>
        /// <returns>if TRUE, the device is in Uboot state.
        /// else, the device is not in Uboot state
        /// </returns>
        private bool VerifyUbootState(int retries = 3)
        {
            // The try covers the whole probe. Any exception is swallowed and the method falls to
            // the final return true, the same result as for filters outside the four listed.
            try
            {
                // Only the RK, HB, CP and BF filters are probed; every other filter is assumed to
                // be in U-Boot.
                if (ApplicationSettings.SelectedFilter == "RK" ||
                ApplicationSettings.SelectedFilter == "HB" ||
                ApplicationSettings.SelectedFilter == "CP" ||
                ApplicationSettings.SelectedFilter == "BF")
                {
                    // response is seeded with "U-Boot" before each read. The checks also require a
                    // non-empty reply before its contents count.
                    string response = "U-Boot";
                    string errorLog = "Can't verify Uboot state" + Environment.NewLine;
                    while (retries > 0)
                    {
                        // The leading carriage return is sent ahead of "printenv ver" on the same
                        // write.
                        this.ComManger.WriteToDevice("\r" + "printenv ver" + "\r", 0);
                        if (this.ComManger.ReadDevice(ref response, 1000) && response != string.Empty)
                        {
                            // A '>' in the reply stops the loop at once with no further retries.
                            // The extra "not in Uboot state" line is added to the failure message.
                            if (response.Contains(">"))
                            {
                                errorLog += "The device is not in Uboot state" + Environment.NewLine;
                                break;
                            }
                            else if (response.Contains("U-Boot"))
                            {
                                return true;
                            }
                            else
                            {
                                response = "U-Boot"; // Init a value to check against
                                // If the printenv reply shows neither '>' nor "U-Boot", "version"
                                // is sent as a second probe. Its read result is ignored and only
                                // the contents of response are tested.
                                this.ComManger.WriteToDevice("\r" + "version" + "\r", 0);
                                this.ComManger.ReadDevice(ref response, 1000);
                                if (response.Contains("U-Boot") && response != string.Empty)
                                {
                                    return true;
                                }
                            }
                        }
                        // After a failed round the port is closed and reopened at 115200 before
                        // the next try. The reopen happens even after the last round. With the
                        // default of 3, up to three probe rounds run before the failure message.
                        retries--;
                        this.ComManger.CloseDevice();
                        response = "U-Boot"; // Init a value to check against
                        ReopenDeviceInDefaultBaudrate();
                    }
                    // errorLog holds only the generic line unless a '>' reply was seen.
                    this.mainForm.DisplayProgressData(errorLog, Color.Red);
                    AppSettings.Logger.Warning(errorLog);
                    return false;
                }
            }
            catch (Exception) { }
            return true;
        }

        /// <summary>
        /// Reopens the port at 115200 whatever baud rate is configured; only the port name and flow
        /// control are taken from the settings. The UART-specific open is used when UART burning is
        /// enabled. CatchDevice(10) is called only when the open succeeds.
        /// </summary>
        private void ReopenDeviceInDefaultBaudrate()
        {
            int baudrate = 0;
            string portName = string.Empty;
            string flowControl = string.Empty;
            string activeUart = string.Empty;

            this.GetFieldsForUartBurning(ref portName, ref baudrate, ref flowControl, ref activeUart);
            if (mainForm.IsBurningUartEnabled())
            {
                if (this.ComManger.OpenDevice_Uart(portName, (int)CommunicationManager.BaudRate.BaudRate115200, flowControl))
                {
                    this.CatchDevice(10);
                }
            }
            else
            {
                if (this.ComManger.OpenDevice(portName, CommunicationManager.BaudRate.BaudRate115200, false, true))
                {
                    this.CatchDevice(10);
                }
            }
        }


        public bool IsPartitionExists(string partitionName)
        {
            // Keys are partition names without parentheses, as stored by SaveMtdParts, so the
            // lookup needs the bare name, such as "boot".
            return this.MtdParts.ContainsKey(partitionName);
        }

        public bool IsPartitionsInitialized()
        {
            // Non-zero only after SaveMtdParts has stored at least one entry. An input without the
            // chip prefix leaves the collection empty, because it is cleared first.
            return MtdParts.Count() != 0;
        }

        /// <summary>
        /// Parses an mtdparts string into MtdParts as name to size-text pairs. Example: for the RK
        /// filter, "x alt12xx_sflash:512k(boot),1m(env)" gives "boot" mapped to "512k" and "env"
        /// mapped to "1m". Null or empty input leaves the existing entries untouched.
        /// </summary>
        private void SaveMtdParts(string input)
        {
            if (!string.IsNullOrEmpty(input))
            {
                try
                {
                    // Clearing happens before parsing, so a missing prefix gives an empty
                    // collection. An exception mid-parse keeps only the entries added before it.
                    this.MtdParts.Clear();

                    int commaIndex = -1;
                    int chipStringLegth = 0;
                    // The prefix depends on SelectedFilter. For filters GetChipStringLength does
                    // not list, commaIndex stays -1 and nothing is parsed.
                    GetChipStringLength(input, ref commaIndex, ref chipStringLegth);

                    if (commaIndex != -1)
                    {
                        // Drops everything up to and including the chip prefix, leaving only the
                        // comma-separated partition entries.
                        input = input.Substring(commaIndex + chipStringLegth);
                        string[] substrings = input.Split(',').ToArray();
                        foreach (string ss in substrings)
                        {
                            string buffer = ss;
                            // commaIndex is reused for the '(' and ')' positions. Entries without
                            // '(' are skipped.
                            commaIndex = ss.IndexOf('(');
                            if (commaIndex != -1)
                            {
                                string partitionSizeStr = buffer.Substring(0, commaIndex);
                                // Skips the single character at the '(' position, leaving "name)"
                                // plus anything after it. For example "512k(boot)" leaves "boot)".
                                buffer = buffer.Substring(commaIndex + "'".Length);
                                // LastIndexOf cuts at the final ')', so any text after it in the
                                // entry is dropped. Entries lacking ')' are not stored.
                                commaIndex = buffer.LastIndexOf(')');
                                if (commaIndex != -1)
                                {
                                    buffer = buffer.Substring(0, commaIndex);
                                    this.MtdParts.Add(buffer, partitionSizeStr);
                                }
                            }
                        }
                    }
                }
                catch (Exception excp)
                {
                    string errMessage = "There was a problem saving MTD parts." + Environment.NewLine;
                    this.AppSettings.Logger.Error(errMessage, excp);
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// Sets the position of the chip prefix in input and its length. For filters not listed,
        /// both ref values keep whatever the caller passed in.
        /// </summary>
        private void GetChipStringLength(string input, ref int index, ref int chipStringLength)
        {
            switch (ApplicationSettings.SelectedFilter)
            {
                case "BF":
                    index = input.IndexOf("alt13xx_sflash:");
                    chipStringLength = "alt13xx_sflash:".Length;
                    break;
                case "CM":
                    index = input.IndexOf("alt11xx_sflash:");
                    chipStringLength = "alt11xx_sflash:".Length;
                    break;
                case "FL":
                    index = input.IndexOf("alt4x00_nfc:");
                    chipStringLength = "alt4x00_nfc:".Length;
                    break;
                case "FXN":
                case "HN":
                    // For FXN and HN serial-flash layouts, sflash0 is searched first and sflash1
                    // only when sflash0 is absent. If neither is found, index ends as -1 and the
                    // length is left unchanged.
                    if (this.AppSettings.IsHoneynutSflashLayout())
                    {
                        index = input.IndexOf("alt3800_sflash0:");
                        if (index != -1)
                        {
                            chipStringLength = "alt3800_sflash0:".Length;
                            break;
                        }
                        if ((index = input.IndexOf("alt3800_sflash1:")) != -1)
                        {
                            chipStringLength = "alt3800_sflash1:".Length;
                            break;
                        }
                        break;
                    }
                    else
                    {
                        // Non-sflash FXN or HN layouts use the nfc prefix.
                        index = input.IndexOf("alt3800_nfc:");
                        chipStringLength = "alt3800_nfc:".Length;
                        break;
                    }
                case "RK":
                case "HB":
                case "CP":
                    // RK, HB and CP share the 12xx prefix, matching the prefix the 12xx partition
                    // verifiers search for.
                    index = input.IndexOf("alt12xx_sflash:");
                    chipStringLength = "alt12xx_sflash:".Length;
                    break;
            }
        }

        /// <summary>
        /// This method will verify that the selected version matches the 
        /// provided device. If there is no match, it will return false.
        /// </summary>
        private bool VerifyDeviceCompatibileToVersion(ApplicationSettings.Configurations deviceConfig)
        {
            // Starts true, so configurations with no case below, such as NoValue, pass without a
            // message.
            bool retValue = true;
            string errorMsg = "The selected version is not compatible with the device in use.\n";
            errorMsg += "Please select a proper version for the burning process.\n";
            errorMsg += "\n Aborting process!";

            // Allowed filters per configuration: Nfc accepts HN or FXN, 11xx accepts CM or NQ,
            // 12xx accepts RK, HB or CP, 13xx accepts BF, 4x00 accepts FL, and Sflash accepts HN.
            // A mismatch shows a modal warning and returns false.
            switch (deviceConfig)
            {
                case ApplicationSettings.Configurations.PelroliaNfc:
                    if (!ApplicationSettings.SelectedFilter.Equals("HN") && 
                        !ApplicationSettings.SelectedFilter.Equals("FXN"))
                    {
                        MessageBox.Show(errorMsg, "Incompatible version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        retValue = false;
                    }
                    break;
                case ApplicationSettings.Configurations.Pelrolia_11xx_Sflash:
                    if (!ApplicationSettings.SelectedFilter.Equals("CM") && 
                        !ApplicationSettings.SelectedFilter.Equals("NQ"))
                    {
                        MessageBox.Show(errorMsg, "Incompatible version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        retValue = false;
                    }
                    break;
                case ApplicationSettings.Configurations.Pelrolia_12xx:
                    if (!ApplicationSettings.SelectedFilter.Equals("RK") && 
                        !ApplicationSettings.SelectedFilter.Equals("HB") &&
                        !ApplicationSettings.SelectedFilter.Equals("CP"))
                    {
                        MessageBox.Show(errorMsg, "Incompatible version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        retValue = false;
                    }
                    break;
                case ApplicationSettings.Configurations.Pelrolia_13xx:
                    if (!ApplicationSettings.SelectedFilter.Equals("BF")) 
                    {
                        MessageBox.Show(errorMsg, "Incompatible version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        retValue = false;
                    }
                    break;
                case ApplicationSettings.Configurations.Pelrolia_4x00:
                    if (!ApplicationSettings.SelectedFilter.Equals("FL"))
                    {
                        MessageBox.Show(errorMsg, "Incompatible version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        retValue = false;
                    }
                    break;
                case ApplicationSettings.Configurations.PelroliaSflash:
                    if (!ApplicationSettings.SelectedFilter.Equals("HN"))
                    {
                        MessageBox.Show(errorMsg, "Incompatible version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        retValue = false;
                    }
                    break;
            }
            return retValue;
        }

        private bool VerifyDevicePartionsSize(ApplicationSettings.Configurations deviceConfig, string mtdparts)
        {
            // Chooses the partition verifier by configuration. Unlike the compatibility check,
            // NoValue and any unlisted configuration return false here.
            switch (deviceConfig)
            {
                case ApplicationSettings.Configurations.PelroliaNfc:
                       return VerifyHoneynutPartitions(mtdparts);
                case ApplicationSettings.Configurations.PelroliaSflash:
                    return VerifyHoneynutSflashPartitions(mtdparts);
                case ApplicationSettings.Configurations.Pelrolia_12xx:
                    // Within 12xx the filter picks the verifier; any filter other than CP or HB
                    // falls back to the RiceKrispies check.
                    if (ApplicationSettings.SelectedFilter == "CP")
                    {
                        return VerifyCocoPopsPartitions(mtdparts);
                    }
                    else if (ApplicationSettings.SelectedFilter == "HB")
                    {
                        return VerifyHubbaBubbaPartitions(mtdparts);
                    }
                    return VerifyRiceKrispiesPartitions(mtdparts);
                case ApplicationSettings.Configurations.Pelrolia_11xx_Sflash:
                    return VerifyCiniminiPartitions(mtdparts);
                case ApplicationSettings.Configurations.Pelrolia_4x00:
                    return VerifyFruitloopPartitions(mtdparts);
                case ApplicationSettings.Configurations.Pelrolia_13xx:
                    return VerifyBranFlakesPartitions(mtdparts);
                case ApplicationSettings.Configurations.NoValue:
                default:
                    return false;
            }
        }
        

        /// <summary>
        /// Checks each "size(name)" entry after the 11xx prefix. The first entry whose size fails
        /// ExaminePartitionSize_Cinimini ends the loop, and the user's answer from
        /// PromptMismatchPartitionSizeNotification becomes the result. A missing prefix returns
        /// false with no message.
        /// </summary>
        private bool VerifyCiniminiPartitions(string mtdparts)
        {
            // The test covers every golden layout, not only this family's, and skips all size
            // checks when one is selected.
            if (IsGoldenImageLayoutSelected())
            {
                return true;
            }
            try
            {
                int index = -1;
                index = mtdparts.IndexOf("alt11xx_sflash:");
                if (index != -1)
                {
                    mtdparts = mtdparts.Substring(index + "alt11xx_sflash:".Length);
                    string[] substrings = mtdparts.Split(',').ToArray();
                    foreach (string ss in substrings)
                    {
                        index = ss.IndexOf('(');
                        if (index != -1) 
                        {
                            string partitionSizeStr = ss.Substring(0, index);
                            // The name keeps its parentheses and any trailing text. For example
                            // "512k(boot)" gives size "512k" and name "(boot)", unlike the bare
                            // names SaveMtdParts stores.
                            string partitionNameStr = ss.Substring(index);
                            if (!ExaminePartitionSize_Cinimini(partitionNameStr, partitionSizeStr))
                            {
                                return PromptMismatchPartitionSizeNotification(partitionNameStr);
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception excp)
            {
                string errLog = "There was a problem while verifying partition's size" + Environment.NewLine;
                this.mainForm.DisplayProgressData(errLog, Color.Red);
                AppSettings.Logger.Error(errLog, excp);
                return false;
            }
        }

        public bool IsGoldenImageLayoutSelected()
        {
            // Compares the current selection with each of the five golden layouts returned by
            // mainForm. A match with any one of them counts.
            return ApplicationSettings.SelectedLayout == this.mainForm.GetCiniminiGoldenLayout() ||
                ApplicationSettings.SelectedLayout == this.mainForm.GetRicekrispiesGoldenLayout() ||
                ApplicationSettings.SelectedLayout == this.mainForm.GetRicekrispiesGoldenLayout_C_03() ||
                ApplicationSettings.SelectedLayout == this.mainForm.GetCocoPopsGoldenLayout() ||
                ApplicationSettings.SelectedLayout == this.mainForm.GetBranFlakesGoldenLayout();
        }

        public bool IsAdvancedCiniminiLayout()
        {
            // Delegates to the form's layout manager so controller callers need not reach into
            // mainForm.
            return mainForm.layoutManager.IsAdvancedCiniminiLayout();
        }

        /// <summary>
        /// Same parse-and-examine flow as the Cinimini check, using the 12xx prefix and
        /// ExaminePartitionSize_RiceKrispies. It returns true for golden layouts and false when the
        /// prefix is missing.
        /// </summary>
        private bool VerifyRiceKrispiesPartitions(string mtdparts)
        {
            if (IsGoldenImageLayoutSelected())
            {
                return true;
            }
            try
            {
                int index = -1;
                index = mtdparts.IndexOf("alt12xx_sflash:");
                if (index != -1)
                {
                    mtdparts = mtdparts.Substring(index + "alt12xx_sflash:".Length);
                    string[] substrings = mtdparts.Split(',').ToArray();
                    foreach (string ss in substrings)
                    {
                        index = ss.IndexOf('(');
                        if (index != -1) 
                        {
                            string partitionSizeStr = ss.Substring(0, index);
                            string partitionNameStr = ss.Substring(index);
                            // Only the first failing entry is reported; the prompt's answer
                            // replaces the normal result, and later entries are not examined.
                            if (!ExaminePartitionSize_RiceKrispies(partitionNameStr, partitionSizeStr))
                            {
                                return PromptMismatchPartitionSizeNotification(partitionNameStr);
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception excp)
            {
                string errLog = "There was a problem while verifying partition's size" + Environment.NewLine;
                this.mainForm.DisplayProgressData(errLog, Color.Red);
                AppSettings.Logger.Error(errLog, excp);
                return false;
            }
        }

        /// <summary>
        /// Same flow over the 12xx prefix, with sizes judged by ExaminePartitionSize_HubbaBubba.
        /// Reached from the dispatcher only when the filter is HB.
        /// </summary>
        private bool VerifyHubbaBubbaPartitions(string mtdparts)
        {
            if (IsGoldenImageLayoutSelected())
            {
                return true;
            }
            try
            {
                int index = -1;
                index = mtdparts.IndexOf("alt12xx_sflash:");
                if (index != -1)
                {
                    mtdparts = mtdparts.Substring(index + "alt12xx_sflash:".Length);
                    string[] substrings = mtdparts.Split(',').ToArray();
                    foreach (string ss in substrings)
                    {
                        index = ss.IndexOf('(');
                        if (index != -1) 
                        {
                            string partitionSizeStr = ss.Substring(0, index);
                            string partitionNameStr = ss.Substring(index);
                            // The name passed still includes its parentheses, for example "(env)".
                            if (!ExaminePartitionSize_HubbaBubba(partitionNameStr, partitionSizeStr))
                            {
                                return PromptMismatchPartitionSizeNotification(partitionNameStr);
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception excp)
            {
                string errLog = "There was a problem while verifying partition's size" + Environment.NewLine;
                this.mainForm.DisplayProgressData(errLog, Color.Red);
                AppSettings.Logger.Error(errLog, excp);
                return false;
            }
        }

        /// <summary>
        /// Same flow over the 12xx prefix, with sizes judged by ExaminePartitionSize_CocoPops.
        /// Reached from the dispatcher only when the filter is CP.
        /// </summary>
        private bool VerifyCocoPopsPartitions(string mtdparts)
        {
            if (IsGoldenImageLayoutSelected())
            {
                return true;
            }
            try
            {
                int index = -1;
                index = mtdparts.IndexOf("alt12xx_sflash:");
                if (index != -1)
                {
                    mtdparts = mtdparts.Substring(index + "alt12xx_sflash:".Length);
                    string[] substrings = mtdparts.Split(',').ToArray();
                    foreach (string ss in substrings)
                    {
                        index = ss.IndexOf('(');
                        if (index != -1) 
                        {
                            string partitionSizeStr = ss.Substring(0, index);
                            string partitionNameStr = ss.Substring(index);
                            // A failed size check hands control to the mismatch prompt, whose
                            // answer is returned in place of the normal result.
                            if (!ExaminePartitionSize_CocoPops(partitionNameStr, partitionSizeStr))
                            {
                                return PromptMismatchPartitionSizeNotification(partitionNameStr);
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception excp)
            {
                string errLog = "There was a problem while verifying partition's size" + Environment.NewLine;
                this.mainForm.DisplayProgressData(errLog, Color.Red);
                AppSettings.Logger.Error(errLog, excp);
                return false;
            }
        }
    }
}
