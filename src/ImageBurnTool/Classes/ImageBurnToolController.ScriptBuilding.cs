/*
 * Prepares and starts a burn session over the serial link to a device that answers U-Boot style
 * console commands. It reads UART settings from the batch command line or the selected layout,
 * sends setenv, hwflow and printenv commands, and checks the replies. Before burning it validates
 * the device: MTD parts, chip info, platform id and rollback vector. StartBurningPhase drives the
 * flow. It picks the flash bank, runs the checks chosen by fast mode and phase, and builds a temp
 * script by appending each phase script file. It then rewrites relative 'send' paths and 'loadb
 * generic' lines, checks every sent image exists and sums a progress weight before
 * StartBurnSession. Controller fields such as JoinedScript, TotalImageSize, ErrorWhileBurning, the
 * bank fields and the firstGoldenImage/firstDTB toggles carry results between these steps, so the
 * order of the steps matters.
 */
using ImageBurnTool.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace ImageBurnTool.Classes
{
    public partial class ImageBurnToolController
    {
        /// <summary>
        /// Fills the four ref arguments from the batch command line when Program.BatchMode is set,
        /// otherwise from the selected layout's getters. A failure is shown and logged, not thrown,
        /// for example when int.Parse gets a non-numeric batch baud rate. Fields assigned before
        /// the failure keep their new values, and the rest keep what the caller passed in.
        /// </summary>
        public void GetFieldsForUartBurning(ref string portName,ref int baudRate,ref string flowControl,ref string activeUart)
        {
            try
            {
                if (Program.BatchMode)
                {
                    portName = "COM" + CliManager.BatchPortNumber;
                    activeUart = CliManager.BatchUartType;
                    baudRate = int.Parse(CliManager.BatchBaudRate);
                    // Only "0" (None) and "1" (RTS_CTS) are mapped. Any other batch value leaves
                    // the caller's flowControl unchanged.
                    switch (CliManager.BatchFlowControl)
                    {
                        case "0":
                            flowControl = CommunicationManager.FlowControl.None.ToString();
                            break;
                        case "1":
                            flowControl = CommunicationManager.FlowControl.RTS_CTS.ToString();
                            break;
                    }
                    return;
                }
                portName = ApplicationSettings.SelectedLayout.GetComNumberForUart();
                activeUart = ApplicationSettings.SelectedLayout.GetActiveUart();
                baudRate = ApplicationSettings.SelectedLayout.GetBaudRateForUart();
                flowControl = ApplicationSettings.SelectedLayout.GetControlFlowForUart();
            }
            catch (Exception ex)
            {
                string currentMessage = "Could not retrieve Uart's burning parameters" + Environment.NewLine;
                this.mainForm.DisplayProgressData(currentMessage, Color.Red);
                AppSettings.Logger.Error(currentMessage, ex);
            }
        }

        /// <summary>
        /// SetActiveUart and SaveEnvironmentVariables both act only when IsCiniminiLayout() is
        /// true, so on other layouts this sends nothing to the device. Port errors are shown and
        /// logged rather than passed to the caller.
        /// </summary>
        public void RestoreValuesForUartBurning(string activeUart)
        {
            try
            {
                SetActiveUart(activeUart, true);

                SaveEnvironmentVariables();
            }
            catch (Exception ex)
            {
                string currentMessage = "Could not write Uart's burning values" + Environment.NewLine;
                this.mainForm.DisplayProgressData(currentMessage, Color.Red);
                AppSettings.Logger.Error(currentMessage, ex);
            }
        }

        /// <summary>
        /// Sends 'saveenv' when the Cinimini layout check passes or the caller forces it with save
        /// = true. The 200 ms pause comes before any later command is written.
        /// </summary>
        public void SaveEnvironmentVariables(bool save = false)
        {
            if (IsCiniminiLayout() || save)
            {
                ComManger.WriteToDevice("saveenv " + "\r");
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Writes 'setenv active_uart &lt;value&gt;' only for the Cinimini layout.
        /// resetEnvironmentVariable changes only the wording of the progress message ('Restoring'
        /// vs 'Setting'); the command sent is the same.
        /// </summary>
        private void SetActiveUart(string activeUart, bool resetEnvironmentVariable)
        {
            if (IsCiniminiLayout())
            {
                string setActiveUart = "setenv active_uart ";
                 setActiveUart += activeUart + " " + "\r";
                ComManger.WriteToDevice(setActiveUart);
                string outputText = string.Empty;
                if (resetEnvironmentVariable)
                    outputText = "Restoring active uart to " + activeUart + Environment.NewLine;
                else outputText = "Setting active uart to " + activeUart + Environment.NewLine;
                this.mainForm.DisplayProgressData(outputText, Color.GreenYellow);
                AppSettings.Logger.Informaiton(outputText);
            }
        }

        /// <summary>
        /// Asks the device to change its console baud rate, then changes the local port to match.
        /// Returns true only when the reply contains 'bps' and CommunicationManager.SetComBaudrate
        /// succeeds. devResp is seeded with 'bps' before the read and holds the reply afterwards. A
        /// failed read, or a failed local change, returns false with no message from this method.
        /// </summary>
        public bool SetUartBaudrate(int baudRate, bool restoring)
        {
            string setBaudRate = "setenv baudrate ";
            setBaudRate += baudRate.ToString() + "\r" + "\r";
            ComManger.WriteToDevice(setBaudRate);
            string outputText = "Setting baudrate to ";
            if (restoring) outputText = "Restoring baudrate to ";
            outputText += baudRate.ToString() + Environment.NewLine;
            this.mainForm.DisplayProgressData(outputText, Color.GreenYellow);
            AppSettings.Logger.Informaiton(outputText);
            
            string errMsg = "There was a problem with setting the baudrate" + Environment.NewLine;
            string devResp = "bps";
            // 'not supported' is tested before 'bps', so a reply that contains both counts as an
            // unsupported rate. Any other reply is shown as a generic error, and the raw reply is
            // added to the log entry only.
            if (ComManger.ReadDevice(ref devResp, 1500))
            {
                if (devResp.IndexOf("not supported") != -1)
                {
                    errMsg = "ERROR: Baudrate " + baudRate.ToString() + " bps not supported"+Environment.NewLine;
                    mainForm.DisplayProgressData(errMsg, Color.Red);
                    AppSettings.Logger.Warning(errMsg);
                }
                else if (devResp.Contains("bps"))
                {
                    if (CommunicationManager.SetComBaudrate(baudRate))
                    {
                        return true;
                    }
                }
                else
                {
                    mainForm.DisplayProgressData(errMsg, Color.Red);
                    errMsg += "The response from the device is: " + devResp;
                    AppSettings.Logger.Warning(errMsg);
                }
            }
            return false;
        }

        /// <summary>
        /// Sends 'hwflow on' only when flowControl equals the RTS_CTS name, otherwise 'hwflow off',
        /// with carriage returns around it. The local port's flow control is changed before the
        /// reply is read. If that local change fails, false is returned at once, with no message
        /// and no read.
        /// </summary>
        public bool SetflowControl(string flowControl, bool restoring)
        {
            string flowProccessing = "hwflow off \r";
            string onoffcontrol = "off";
            if (flowControl.Equals(CommunicationManager.FlowControl.RTS_CTS.ToString()))
            {
                flowProccessing = "hwflow on \r";
                onoffcontrol = "on";
            }
            ComManger.WriteToDevice("\r" + flowProccessing + "\r");
            // With IsUsing1350FTDI set, a 50 ms pause separates the write to the device from the
            // local port change.
            if (IsUsing1350FTDI)
            {
                Thread.Sleep(50);
            }
            if (!CommunicationManager.SetComFlowControl(flowControl)) return false;
            string devResp = "RTS";
            // Success is judged only by whether devResp contains 'RTS' after the read; the boolean
            // returned by ReadDevice is not checked.
            ComManger.ReadDevice(ref devResp, 1500);
            
            if (!devResp.Contains("RTS"))
            {
                string errMsg = "There was a problem with setting the flow control" + Environment.NewLine;
                this.mainForm.DisplayProgressData(errMsg, Color.Red);
                AppSettings.Logger.Error(errMsg + "The response from the device is: " + devResp);
                return false;
            }
            string outPutText = "Setting flow control ";
            if (restoring) outPutText = "Restoring flow control ";
            outPutText += onoffcontrol + Environment.NewLine + Environment.NewLine;
            this.mainForm.DisplayProgressData(outPutText, Color.GreenYellow);
            AppSettings.Logger.Informaiton(outPutText);
            return true;
        }

        /// <summary>
        /// Runs one burn phase and returns false as soon as any step fails. The steps are: set up
        /// the bank and skip-erase state, run the device checks, build the phase script into
        /// JoinedScript, verify its images, and start the session.
        /// </summary>
        public bool StartBurningPhase(int portNumber, bool firstPhase)
        {
            AppSettings.Logger.Informaiton("Starting burning phase");
            this.mainForm.UpdateStatusStripLabel("Starting burning phase ...");
            this.mainForm.UpdatePrecentageProgressBar(15000);
            this.mainForm.UpdatePrecentageProgressBar(6500);

            ManageSelectedBank();
            HandleSkipErase();

            // In fast mode (FastBurningMode equal to 'true' in any case) the MTD part check is
            // skipped. The first phase checks chip info, platform id and rollback. The second
            // phase checks only chip info, and only when no first phase is needed. Outside fast
            // mode, a second phase that follows a needed first phase reruns only HandleMtdParts;
            // every other case runs the full PreBurnValidateAndProcess chain.
            if (ApplicationSettings.FastBurningMode.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                if (firstPhase)
                {
                    if (!VerifyChipInfo()) return false;
                    if (!VerifyPlatformId()) return false;
                    if (!VerifyRollback()) return false;
                }
                else
                {
                    if (!mainForm.IsBurningFirstPhaseNeeded())
                    {
                        if (!VerifyChipInfo()) return false;
                    }
                }
            }
            else
            {
                if (!firstPhase && mainForm.IsBurningFirstPhaseNeeded())
                {
                    if (!HandleMtdParts()) return false;
                }
                else
                {
                    if (!PreBurnValidateAndProcess()) return false;
                }
            }
            if (firstPhase)
            {
                AppSettings.Logger.Informaiton("Building scripts for first phase ...");
                JoinedScript = this.BuildScriptForFirstPhase();
            }
            else
            {
                AppSettings.Logger.Informaiton("Building scripts for second phase ...");
                // In batch mode with an ISE1 product folder set, AddScriptForISE1 must succeed
                // before the second-phase script is built.
                if (Program.BatchMode && !string.IsNullOrEmpty(CliManager.ProductFolderISE1) && !CliManager.AddScriptForISE1()) return false;
                JoinedScript = this.BuildScriptForSecondPhase();
            }

            AppSettings.Logger.Informaiton("Verifying images existence ...");
            // Sizes are summed only while TotalImageSize is still 0, so a total already set by an
            // earlier phase is kept and not added to again.
            if (!VerifyImagesExistence(JoinedScript, TotalImageSize == 0)) return false;
            return StartBurnSession();
        }

        /// <summary>
        /// Scans the built script line by line. In any line containing 'send', the trimmed text
        /// after it is taken as an image path that must exist. The first missing image is reported
        /// (progress output in batch mode, message box otherwise), sets ErrorWhileBurning and
        /// returns false. When toSum is true, each found image adds its byte length, and every
        /// other line adds the weight from GetCommandSizeForProgressBar. So bytes and millisecond
        /// weights share one total.
        /// </summary>
        private bool VerifyImagesExistence(string JoinedScript, bool toSum)
        {
            int sendIndex = -1;
            string line = string.Empty;
            string[] scripts = File.ReadAllLines(JoinedScript);
            string cliCommand = "send";
            foreach (string currentLine in scripts)
            {
                // IndexOf matches 'send' anywhere in the line, not only as its first word.
                sendIndex = currentLine.IndexOf(cliCommand);
                if (sendIndex != -1)
                {
                    line = currentLine.Substring(sendIndex + cliCommand.Length);
                    line = line.Trim();
                    if (!File.Exists(line))
                    {
                        string message = "Could not find the following image file: \n" + line;
                        if (Program.BatchMode)
                            this.mainForm.progressOutput.UpdateProgressStatus(message, Color.Red);
                        else
                            MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        AppSettings.Logger.Error(message);
                        ErrorWhileBurning = true;
                        return false;
                    }
                    if (toSum)
                    {
                        double imageSize = new FileInfo(line).Length;
                        TotalImageSize += imageSize;
                        // The indexer keeps one entry per path, so an image sent twice is stored
                        // once in ImageSizeDict but is added twice to TotalImageSize.
                        ImageSizeDict[line] = imageSize;
                    }
                }
                else if(toSum)
                {
                    TotalImageSize += GetCommandSizeForProgressBar(currentLine);
                }
            }
			return true;
		}
		/// <summary>
		/// Calculate the equivalence of every uboot command in seconds*1000 format
		/// </summary>
		/// <param name="line"></param>
		/// <returns></returns>
		public int GetCommandSizeForProgressBar(string line)
		{
			// Tests run in order and the first match wins. For example, 'lineout protect off all'
			// gives 2000 because 'lineout' is tested first. 'input 3 \fpattern(Un-Protect Flash)'
			// gives 180000 because it contains 'Flash'. Any other input/output line gives 1500,
			// and a line with none of the keywords gives 0.
			if (line.Contains("lineout"))
				return 2 * 1000;
			else if (line.Contains("input") || line.Contains("output"))
			{
				if (line.Contains("Flash"))
					return 180 * 1000;
				else if (line.Contains("Start"))
					return 3 * 1000;
				else if (line.Contains("fpattern(*#)"))
					return 3 * 1000;
				else
					return 1500;
			}
			return 0;
		}
		/// <summary>
		/// Sets the global variables 'ActiveBank' and 'SelectedBank'
		/// </summary>
		private void ManageSelectedBank()
		{
			AppSettings.Logger.Informaiton("Verifying selected bank ...");
			string currentFilter = ApplicationSettings.SelectedFilter;
			// HN, FXN and FL read the active bank from the device only when the layout's
			// active-bank option is set, and then set ActiveBank and SelectedBank to the same
			// value. CM, NQ, RK, HB, CP and BF always set SelectedBank to Bank1 and leave
			// ActiveBank as it was. Any other filter changes neither field.
			switch (currentFilter)
			{
				case "HN":
				case "FXN":
					{
						if (IsActiveBankSelected())
						{
							ApplicationSettings.FlashBanks bank = GetActiveBankFromUboot();
							if (bank == ApplicationSettings.FlashBanks.Bank1)
							{
								ActiveBank = ApplicationSettings.FlashBanks.Bank1;
								SelectedBank = ApplicationSettings.FlashBanks.Bank1;
							}
							else if (bank == ApplicationSettings.FlashBanks.Bank2)
							{
								ActiveBank = ApplicationSettings.FlashBanks.Bank2;
								SelectedBank = ApplicationSettings.FlashBanks.Bank2;
							}
							else if (bank == ApplicationSettings.FlashBanks.BankNa)
							{
								ActiveBank = ApplicationSettings.FlashBanks.BankNa;
								SelectedBank = ApplicationSettings.FlashBanks.BankNa;
							}
						}
						break;
					}
				case "CM":
				case "NQ":
				case "RK":
				case "HB":
				case "CP":
				case "BF":
						SelectedBank = ApplicationSettings.FlashBanks.Bank1;

					break;
				case "FL":
					{
						if (IsActiveBankSelected())
						{
							ApplicationSettings.FlashBanks bank = GetActiveBankFromUboot();
							if (bank == ApplicationSettings.FlashBanks.Bank1)
							{
								ActiveBank = ApplicationSettings.FlashBanks.Bank1;
								SelectedBank = ApplicationSettings.FlashBanks.Bank1;
							}
							else if (bank == ApplicationSettings.FlashBanks.Bank2)
							{
								ActiveBank = ApplicationSettings.FlashBanks.Bank2;
								SelectedBank = ApplicationSettings.FlashBanks.Bank2;
							}
							else if (bank == ApplicationSettings.FlashBanks.BankNa)
							{
								ActiveBank = ApplicationSettings.FlashBanks.BankNa;
								SelectedBank = ApplicationSettings.FlashBanks.BankNa;
							}
						}
						break;
					}
				default:
					break;
			}
		}
		/// <summary>
		/// The option is always read from a Honeynut layout, advanced or default depending on
		/// MainForm.AdvancedMode, whichever filter is selected.
		/// </summary>
		private bool IsActiveBankSelected()
		{
			if (MainForm.AdvancedMode)
				return this.mainForm.layoutManager.GetAdvancedHoneynutLayout().IsActiveBankSelected();
			else
				return this.mainForm.layoutManager.GetDefaultHoneynutLayout().IsActiveBankSelected();
		}
		/// <summary>
		/// Makes up to retries attempts to wake the device and read back two UbootDetectionChar
		/// characters separated by a space. Returns true on the first match. Any failure sets
		/// ErrorWhileBurning, shows the message and returns false.
		/// </summary>
		public bool CatchDevice(int retries = 10)
		{
			string uboutState = this.UbootDetectionChar + " " + this.UbootDetectionChar;
			string deviceResponse = uboutState;
			AppSettings.Logger.Informaiton("Catching device ...");
			string errMsg = "Can't verify Uboot state" + Environment.NewLine;
			// With retries at 0 or below the loop never runs, and the method fails at once.
			while (retries > 0)
			{
				if (ComManger.WakeDevice())
				{
					if (ComManger.ReadDevice(ref deviceResponse, 200))
					{
						// A reply containing '\r\n>\r\n>' stops retrying immediately, because the
						// device answered but is not at the expected prompt.
						if (deviceResponse.Contains(uboutState))
							return true;
						else if (deviceResponse.Contains("\r\n>\r\n>"))
						{
							errMsg += "The device is not in Uboot state" + Environment.NewLine;
							break;
						}
					}
				}
				// The expected prompt is written back into deviceResponse before each retry,
				// because the read replaced it with the reply.
				deviceResponse = uboutState;
				retries--;
			}
			mainForm.DisplayProgressData(errMsg, Color.Red);
			AppSettings.Logger.Warning(errMsg);
			ErrorWhileBurning = true;
			return false;
		}

		/// <summary>
		/// Uses the same retry pattern as CatchDevice, 20 attempts by default, waiting for
		/// 'Boot&gt;'. Unlike CatchDevice it does not set ErrorWhileBurning and shows its message
		/// in white.
		/// </summary>
		public bool CatchDeviceBootRom(int retries = 20)
		{
			string DevResponse = "Boot>";
			while (retries > 0)
			{
				if (ComManger.WakeDevice())
				{
					if (ComManger.ReadDevice(ref DevResponse, 200))
					{
						if (DevResponse.Contains("Boot>"))
							return true;
					}
				}
				DevResponse = "Boot>";
				retries--;
			}
			string errMsg = Environment.NewLine + "Not in BOOT state .... Aborting" + Environment.NewLine;
			this.mainForm.DisplayProgressData(errMsg, Color.White);
			AppSettings.Logger.Error(errMsg);
			return false;
		}

		/// <summary>
		/// Gets the first-phase script file paths from CliManager in batch mode, or from the SPL
		/// path step and the selected layout otherwise. Appends each file's content to fileName in
		/// list order.
		/// </summary>
		private void AggregateScriptsForFirstPhase(string fileName)
		{
			List<string> tempList = new List<string>();
			if (Program.BatchMode)
				CliManager.AggregateBatchScriptsForFirstPhase(ref tempList);
			else GetImagesForFirstPhase(ref tempList);

            // For the RK_03_00_00_00_20761_001 version the 'protect off all' block is written
            // before any phase script, so it runs first.
            if (ApplicationSettings.SelectedVersionName.Equals(ApplicationSettings.VersionNames.RK_03_00_00_00_20761_001.ToString()))
                WriteProtectOffAllToScript(fileName);
			for (int index = 0; index < tempList.Count; index++)
			{
				AddScriptToTempFile(fileName, tempList[index]);
				AppSettings.Logger.Informaiton("Script added: " + tempList[index]);
			}
			// SessionFilePath points at the temp file even when some scripts could not be
			// appended.
			ApplicationSettings.SessionFilePath = fileName;
		}
		/// <summary>
		/// Same as the first phase, but without the protect block and without the SPL path step.
		/// </summary>
		private void AggregateScriptsForSecondPhase(string fileName)
		{
			List<string> tempList = new List<string>();
			if (Program.BatchMode)
				CliManager.AggregateScriptsForSecondPhase(ref tempList);
			else GetImagesForSecondPhase(ref tempList);

			for (int index = 0; index < tempList.Count; index++)
			{
				AddScriptToTempFile(fileName, tempList[index]);
				AppSettings.Logger.Informaiton("Script added: " + tempList[index]);
			}
			ApplicationSettings.SessionFilePath = fileName;
		}
		private void GetImagesForFirstPhase(ref List<string> images)
		{
			AppRecoveryManager.RetrieveSPLPath();
			GetProductImagesForFirstPhase(ref images);
		}
		private void GetProductImagesForFirstPhase(ref List<string> images)
		{
			ApplicationSettings.SelectedLayout.GetImagesForFirstPhase(ref images);
		}
        /// <summary>
        /// Appends three lines: a lineout of 'protect off all', an input with the 'Un-Protect
        /// Flash' pattern, and an 'if fail exit 1' line. Write errors are shown and logged; the
        /// script is then built without these lines.
        /// </summary>
        private void WriteProtectOffAllToScript(string filePath)
        {
            try
            {
                StreamWriter sw = File.AppendText(filePath);
                sw.WriteLine("lineout protect off all");
                sw.WriteLine("input 3 \\fpattern(Un-Protect Flash)");
                sw.WriteLine("if fail exit 1 \"Failed to execute protect off all\"");
                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                string errMsg = "Could not add 'protect off all' to temp file" + Environment.NewLine;
                this.mainForm.DisplayProgressData(errMsg, Color.Red);
                AppSettings.Logger.Error(errMsg, ex);
            }
        }

		private void GetImagesForSecondPhase(ref List<string> images)
		{
			    GetProductImagesForSecondPhase(ref images);
		}

		private void GetProductImagesForSecondPhase(ref List<string> images)
		{
			ApplicationSettings.SelectedLayout.GetImagesForSecondPhase(ref images);
		}

		/// <summary>
		/// Appends the whole text of one script file to the temp script, followed by a newline; an
		/// empty file adds nothing. For batch BF_AVAS scripts the path is first swapped for a
		/// rewritten copy. A read or write failure skips that script and building goes on.
		/// </summary>
		private void AddScriptToTempFile(string filePath, string scriptFilePath)
		{
			try
			{
				HandleBranflakesAvasScripts(ref scriptFilePath);
				using (StreamReader sr = new StreamReader(scriptFilePath))
				{
					string content = sr.ReadToEnd();
					if (!string.IsNullOrEmpty(content))
					{
						try
						{
							StreamWriter sw = File.AppendText(filePath);
							sw.WriteLine(content);
							sw.Flush();
							sw.Close();
						}
						catch(Exception ex)
						{
							string errMsg = "Script file \"" + content + "\" is null/empty" + Environment.NewLine;
							this.mainForm.DisplayProgressData(errMsg, Color.Red);
							AppSettings.Logger.Error(errMsg,ex);
						}
					}

				}
			}
			catch (Exception e)
			{
				string errMsg = "Could not add script \"" + scriptFilePath + "\" to temp file" + Environment.NewLine;
				this.mainForm.DisplayProgressData(errMsg, Color.Red);
				AppSettings.Logger.Error(errMsg,e);
			}
		}

		/// <summary>
		/// Acts only in batch mode, with filter 'BF', on a path containing 'BF_AVAS'. It copies the
		/// script to a new temp file. For each 'send' line it keeps the name after the last
		/// backslash, joins it to SelectedAvasVersionPath\Images, lets CliManager adjust the line,
		/// and replaces it in the copy. For example, 'send C:\x\a.bin' becomes 'send
		/// &lt;AvasPath&gt;\Images\a.bin' before adjustment.
		/// </summary>
		private void HandleBranflakesAvasScripts(ref string scriptFilePath)
		{
			if (string.IsNullOrEmpty(scriptFilePath))
				return;
			if (ApplicationSettings.SelectedFilter.Equals("BF") && scriptFilePath.IndexOf("BF_AVAS") != -1 && Program.BatchMode)
			{
				string imageFileName = string.Empty;
				string imageFilePath = string.Empty;
				string tempFilePath = Path.GetTempFileName();
				try
				{
					string text = File.ReadAllText(scriptFilePath);
					File.WriteAllText(tempFilePath, text);
					List<string> sendCommandsList = new List<string>();
					using (StreamReader sr = new StreamReader(tempFilePath))
					{
						string line = string.Empty;
						while ((line = sr.ReadLine()) != null)
						{
							if (line.IndexOf("send") != -1)
							{
								sendCommandsList.Add(line);
							}
						}
					}
					for (int ind = 0; ind < sendCommandsList.Count; ind++)
					{
						imageFileName = sendCommandsList[ind].Substring(sendCommandsList[ind].LastIndexOf("\\") + "\\".Length);
						imageFilePath = Path.Combine(ApplicationSettings.SelectedAvasVersionPath, "Images", imageFileName);
						string newLine = "send " + imageFilePath;
						CliManager.GetRequiredImagePathForBatchMode_BF_AVAS(ref newLine);
						ReplaceLineInFile(tempFilePath, sendCommandsList[ind], newLine);
					}
					// The path is switched only after every line is rewritten. Any exception
					// leaves scriptFilePath unchanged, so the original script is used.
					scriptFilePath = tempFilePath;
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Second pass over the built script. It first collects every 'send' line whose path is not
		/// rooted, and every line containing 'loadb generic'. Then each relative send line is
		/// replaced by the line GetRequiredImagePath returns for the name after its last backslash.
		/// Each 'loadb generic' becomes 'loadb ' plus the required partition name. An empty lookup
		/// leaves the line as it was.
		/// </summary>
		public void WriteImagesFullPathToFile(string filePath)
		{
			string loadSendCmd = "send";
			string committToPartCmd = "loadb generic";


			List<string> imagesToReplace = new List<string>();
			List<string> committToPartLines = new List<string>();
			using (StreamReader sr = new StreamReader(filePath))
			{
				string line = string.Empty;
				while ((line = sr.ReadLine()) != null)

				{
					// For example, 'send images\kernel.bin' is relative and is looked up as
					// 'kernel.bin', while 'send C:\img\kernel.bin' is rooted and is kept as is.
					if (line.IndexOf(loadSendCmd) != -1 && IsRelativePath(line, loadSendCmd))
						imagesToReplace.Add(line);
					if (line.IndexOf(committToPartCmd) != -1)
						committToPartLines.Add(line);
				}
			}
			// Lookups run in file order. This matters because golden-image and DTB lookups flip
			// controller toggles on each call, so the first and second matching lines get
			// different images.
			for (int index = 0; index < imagesToReplace.Count; index++)
			{
				int lastSlashIndex = -1;
				lastSlashIndex = imagesToReplace[index].LastIndexOf("\\");
				string temp = imagesToReplace[index].Substring(lastSlashIndex + "\\".Length);
				string newPath = GetRequiredImagePath(temp);
				if (!newPath.Equals(string.Empty))
					ReplaceLineInFile(filePath, imagesToReplace[index], newPath);
			}
			for (int index = 0; index < committToPartLines.Count; index++)
			{
				int cmdIndex = -1;
				cmdIndex = committToPartLines[index].IndexOf(committToPartCmd);
				string temp = GetRequiredGenericPartitionName(committToPartCmd);
				if (!temp.Equals(string.Empty))
				{
					temp = "loadb " + temp;
					string newCommandLine = committToPartLines[index].Replace(committToPartCmd, temp);
					// Each ReplaceLineInFile call rereads and rewrites the whole file and changes
					// only the first line that starts with the given text.
					ReplaceLineInFile(filePath, committToPartLines[index], newCommandLine);
				}
			}
		}
		/// <summary>
		/// Returns the batch or layout generic partition name. An exception gives an empty string,
		/// and the caller then leaves the line alone.
		/// </summary>
		private string GetRequiredGenericPartitionName(string genericPartitionName)
		{
			string result = string.Empty;
			try
			{
				if (Program.BatchMode)
					result = GetRequiredPartitionNameForBatchMode(genericPartitionName);
				else result = GetRequiredPartitionNameForGuiMode(genericPartitionName);
			}
			catch (Exception)
			{
			}
			return result;
		}
		private string GetRequiredPartitionNameForBatchMode(string genericPartitionName)
		{
			return this.CliManager.BatchGenericPartitionName;
		}
		private string GetRequiredPartitionNameForGuiMode(string genericPartitionName)
		{
			return ApplicationSettings.SelectedLayout.GetGenericPartitionName();
		}

		/// <summary>
		/// Looks at the trimmed text after the command and reports whether it is not a rooted path.
		/// A line without the command counts as relative. If the check throws, the problem is shown
		/// and the line is still treated as relative.
		/// </summary>
		private bool IsRelativePath(string line, string ignoreCommand)
		{
			try
			{
				int commmandLocation = line.IndexOf(ignoreCommand);
				if (commmandLocation != -1)
				{
					string temp = line.Substring(commmandLocation + ignoreCommand.Length);
					temp = temp.Trim();
					return !Path.IsPathRooted(temp);
				}
			}
			catch(Exception ex)
			{
				string errMsg = "There was a problem to determine whether it's a relative path" + Environment.NewLine;
				this.mainForm.DisplayProgressData(errMsg, Color.White);
				AppSettings.Logger.Error(errMsg,ex);
			}
			return true;
		}
		/// <summary>
		/// Returns a complete 'send ...' line for the image name. If the lookup throws, it returns
		/// an empty string, and the caller skips the replacement.
		/// </summary>
		public string GetRequiredImagePath(string imageFileName)
		{
			string result = string.Empty;
			try
			{
				if (Program.BatchMode)
					result = GetRequiredImagePathForBatchMode(imageFileName);
				else result = GetRequiredImagePathForGuiMode(imageFileName);
			}
			catch (Exception)
			{
			}
			return result;
		}
		/// <summary>
		/// Passes the current firstGoldenImage to CliManager and then flips it, so successive batch
		/// send lines alternate: true, false, true.
		/// </summary>
		private string GetRequiredImagePathForBatchMode(string imageFileName)
		{
			string toReturn = this.CliManager.GetRequiredImagePathForBatchMode(imageFileName, firstGoldenImage);
			if (firstGoldenImage)
			{
				firstGoldenImage = false;
			}
			else
			{
				firstGoldenImage = true;
			}
			return toReturn;
		}
		/// <summary>
		/// Names containing '.dtb' use the DTB selection. The first call takes DTBs[0] and, when a
		/// second DTB exists, clears firstDTB, so the next DTB line takes DTBs[1] and sets the flag
		/// again. If the selection check fails or the needed entry is missing, the result is the
		/// bare 'send '.
		/// </summary>
		private string GetRequiredImagePathForGuiMode(string imageFileName)
		{
			List<string> goldenList = new List<string>();
			string loadSend = "send ";
			StringBuilder toSend = new StringBuilder(loadSend);
			int indexOfDTB = imageFileName.IndexOf(".dtb");
			if (indexOfDTB != -1)
			{
				List<string> DTBs = new List<string>();
				if (VerifyDTBSelection())
				{
					SetDTBFileFullPath(imageFileName, ref DTBs);
					if (firstDTB)
					{
						if (DTBs.Count > 0)
						{
							toSend.Append(DTBs[0]);
							if (DTBs.Count > 1)
								firstDTB = false;
						}
					}
					else
					{
						if (DTBs.Count > 1)
						{
							toSend.Append(DTBs[1]);
							firstDTB = true;
						}
					}
				}
				return toSend.ToString();
			}
			// Without a golden-image layout the name is joined to ImagesDirectory. With one, the
			// single golden path found replaces the name.
			if (IsGoldenImageLayoutSelected())
				GetGoldenImage(ref goldenList);
			else return "send " + Path.Combine(ApplicationSettings.ImagesDirectory, imageFileName);
			// A golden layout that yields no path (count not 1) also returns the bare 'send '.
			if (goldenList.Count == 1)
			{
				toSend.Length = 0;
				toSend.Append("send " + goldenList[0]);
			}
			return toSend.ToString();
		}

		/// <summary>
		/// This function returns the required golden image according to the chosen layout
		/// </summary>
		/// <param name="filesList"></param>
		private void GetGoldenImage(ref List<string> filesList)
		{
			// CM alternates between GoldenImagePath and GoldenImage2Path using firstGoldenImage,
			// so two consecutive calls return both images. RK picks the C_03 layout or the regular
			// layout. CP and BF add a path only when their layout check passes. Other filters add
			// nothing.
			if (ApplicationSettings.SelectedFilter.Equals("CM"))
			{
                    if (firstGoldenImage)
                    {
                        filesList.Add(this.mainForm.GetCiniminiGoldenLayout().GoldenImagePath);
                        firstGoldenImage = false;
                        AppSettings.Logger.Informaiton("Using golden image 1: " + this.mainForm.GetCiniminiGoldenLayout().GoldenImagePath);
                    }
                    else
                    {
                        filesList.Add(this.mainForm.GetCiniminiGoldenLayout().GoldenImage2Path);
                        firstGoldenImage = true;
                        AppSettings.Logger.Informaiton("Using golden image 2: " + this.mainForm.GetCiniminiGoldenLayout().GoldenImage2Path);
                    }
			}
			else if (ApplicationSettings.SelectedFilter.Equals("RK"))
			{
                if(IsRicekrispiesC03Layout())
                {
                    filesList.Add(this.mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().GoldenImagePath);
                    AppSettings.Logger.Informaiton("Using golden image: " + this.mainForm.layoutManager.GetRicekrispiesGoldenLayout_C_03().GoldenImagePath);
                }
                else
                {
                    filesList.Add(this.mainForm.layoutManager.GetRicekrispiesGoldenLayout().GoldenImagePath);
                    AppSettings.Logger.Informaiton("Using golden image: " + this.mainForm.layoutManager.GetRicekrispiesGoldenLayout().GoldenImagePath);
                } 
			}
			else if (ApplicationSettings.SelectedFilter.Equals("CP"))
			{
                if (IsCocoPopsLayout())
                {
                    filesList.Add(this.mainForm.layoutManager.GetCocoPopsGoldenLayout().GoldenImagePath);
                    AppSettings.Logger.Informaiton("Using golden image: " + this.mainForm.layoutManager.GetCocoPopsGoldenLayout().GoldenImagePath);
                }
			}
			else if (ApplicationSettings.SelectedFilter.Equals("BF"))
			{
                if (IsBranFlakesLayout())
                {
                    filesList.Add(this.mainForm.layoutManager.GetBranFlakesGoldenLayout().GoldenImagePath);
				AppSettings.Logger.Informaiton("Using golden image: " + this.mainForm.layoutManager.GetBranFlakesGoldenLayout().GoldenImagePath);
                }
			}

		}
		/// <summary>
		/// GetFiles treats imageFileName as a search pattern. The exact-name filter drops wildcard
		/// matches, so at most one full path from the top of ImagesDirectory replaces filesList.
		/// </summary>
		private void GetImagesFullPathForFastUart(string imageFileName, ref List<string> filesList)
		{
			DirectoryInfo directory = new DirectoryInfo(ApplicationSettings.ImagesDirectory);
			filesList = (from file
						 in directory.GetFiles(imageFileName)
						 where file.Name.Equals(imageFileName)
						 select file.FullName).ToList();
		}
		/// <summary>
		/// Splits on '\n' only, so any '\r' stays at the end of each line. Changes only the first
		/// line that starts with oldLine; later matching lines are left untouched. Any exception,
		/// including a missing file, is swallowed.
		/// </summary>
		public static void ReplaceLineInFile(string filePath, string oldLine, string newLine)
		{
			try
			{
				string text = File.ReadAllText(filePath);
				string[] lines = text.Split(new string[] { "\n" }, StringSplitOptions.None).ToArray();
				for (int index = 0; index < lines.Length; index++)
				{
					if (lines[index].StartsWith(oldLine))
					{
						// Replace changes every occurrence of oldLine inside that line, and a
						// trailing '\r' after the matched prefix is kept.
						lines[index] = lines[index].Replace(oldLine, newLine);
						break;
					}
				}
				string newFileText = string.Join("\n", lines);
				File.WriteAllText(filePath, newFileText);
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Reads 'printenv  boot_number' and uses the last 'boot_number=' in the reply. Only the
		/// single character after '=' is parsed. For example, 'boot_number=2' gives 2, which is
		/// compared with the integer values of Bank1 and Bank2. A missing variable or any other
		/// number gives BankNa. A non-digit character makes int.Parse throw to the caller.
		/// </summary>
		public ApplicationSettings.FlashBanks GetActiveBankFromUboot()
		{
			ApplicationSettings.FlashBanks result = ApplicationSettings.FlashBanks.BankNa;
			string deviceResponse = string.Empty;
			ComManger.WriteToDevice("printenv  boot_number\r");
			ComManger.ReadDevice(ref deviceResponse, 500);
			int bootNumberIndex = deviceResponse.LastIndexOf("boot_number=");
			if (bootNumberIndex != -1)
			{
				string commandOutputPart = deviceResponse.Substring(bootNumberIndex + "boot_number=".Length);
				string bankNumber = commandOutputPart.Substring(0, 1);
				int bankNumberToInt = int.Parse(bankNumber);
				if (bankNumberToInt == (int)ApplicationSettings.FlashBanks.Bank1)
					result = ApplicationSettings.FlashBanks.Bank1;
				else if (bankNumberToInt == (int)ApplicationSettings.FlashBanks.Bank2)
					result = ApplicationSettings.FlashBanks.Bank2;
			}
			return result;
		}
		private bool CheckBankConfigurations()
		{
			return false;
		}
		/// <summary>
		/// Creates a new empty temp file, appends the phase scripts, rewrites image paths and
		/// generic loads, and returns the path that StartBurningPhase stores in JoinedScript.
		/// </summary>
		public string BuildScriptForSecondPhase()
		{
			string result = string.Empty;
			result = Path.GetTempFileName();
			if (!string.IsNullOrEmpty(result))
			{
				AggregateScriptsForSecondPhase(result);
				WriteImagesFullPathToFile(result);
			}
			AppSettings.Logger.Informaiton("Script for second phase: " + result);
			return result;
		}
		public string BuildScriptForFirstPhase()
		{
			string result = Path.GetTempFileName();
			if (!string.IsNullOrEmpty(result))
			{
				AggregateScriptsForFirstPhase(result);
				WriteImagesFullPathToFile(result);
				// The recovery script is added after the rewrite, so WriteImagesFullPathToFile
				// does not touch its lines. Clearing UartRecovery means only one build gets it.
				if (MainForm.UartRecovery)
				{
					AppRecoveryManager.AddScriptForRecoveryMode(result);
					MainForm.UartRecovery = false;
				}
			}
			AppSettings.Logger.Informaiton("Script for first phase: " + result);
			return result;
		}

		
		/// <summary>
		/// Reads 'printenv mtdparts' and saves the reply. It then maps the first matching partition
		/// tag to a configuration and requires version compatibility and correct partition sizes.
		/// Tags are tested in a fixed order, so a reply with several tags gets the first one
		/// tested. An unknown reply sets ErrorWhileBurning; a failed read only reports and returns
		/// false.
		/// </summary>
		private bool HandleMtdParts()
		{
			string msg = string.Empty;
			string deviceResponse = string.Empty;
			ApplicationSettings.Configurations deviceType = ApplicationSettings.Configurations.NoValue;
			ComManger.WriteToDevice("printenv mtdparts" + "\r");
			AppSettings.Logger.Informaiton("Verifying device type ...");
			deviceResponse = "flash";
			if (ComManger.ReadDevice(ref deviceResponse, 1500))
			{
				AppSettings.Logger.Informaiton(deviceResponse);
				SaveMtdParts(deviceResponse);

				if (deviceResponse.IndexOf("alt3800_nfc:") != -1)
				{
					deviceType = ApplicationSettings.Configurations.PelroliaNfc;
					AppSettings.Logger.Informaiton("device type in use: alt3800_nfc");
				}
				else if (deviceResponse.IndexOf("alt11xx_sflash:") != -1)
				{
					deviceType = ApplicationSettings.Configurations.Pelrolia_11xx_Sflash;
					AppSettings.Logger.Informaiton("device type in use: alt11xx_sflash");
				}
				else if (deviceResponse.IndexOf("alt3800_sflash") != -1)
				{
					deviceType = ApplicationSettings.Configurations.PelroliaSflash;
					AppSettings.Logger.Informaiton("device type in use: alt3800_sflash");
				}

				else if (deviceResponse.IndexOf("alt4x00_nfc:")!=-1)
				{
					deviceType = ApplicationSettings.Configurations.Pelrolia_4x00;
					AppSettings.Logger.Informaiton("device type in use: alt4x00_nfc");
				}
				else if (deviceResponse.IndexOf("alt12xx_sflash:")!=-1)
				{
					deviceType = ApplicationSettings.Configurations.Pelrolia_12xx;
					AppSettings.Logger.Informaiton("device type in use: alt12xx_sflash");
				}
				else if(deviceResponse.IndexOf("04000000.spi-flash.0:")!=-1)
				{
					deviceType = ApplicationSettings.Configurations.Pelrolia_13xx;
					AppSettings.Logger.Informaiton("device type in use: alt13xx_sflash");
				}
				if (deviceType == ApplicationSettings.Configurations.NoValue)
				{
					msg = Environment.NewLine + Environment.NewLine + "ERROR: Cannot get response from device. Please verify port's availability\n" + "Aborting burning process" + " !" + Environment.NewLine + Environment.NewLine;
					ErrorWhileBurning = true;
					this.mainForm.DisplayProgressData(msg, Color.Red);
					AppSettings.Logger.Informaiton(msg);
					return false;
				}
				AppSettings.Logger.Informaiton("Verifying device compatibility to selected version ...");
				if (!VerifyDeviceCompatibileToVersion(deviceType))
				{
					msg = Environment.NewLine + Environment.NewLine + "Burn process was aborted ..." + Environment.NewLine + Environment.NewLine;
					AppSettings.Logger.Informaiton(msg);
					this.mainForm.DisplayProgressData(msg, Color.Red);
					return false;
				}

				AppSettings.Logger.Informaiton("Verifying device partitions size ...");
				if (!VerifyDevicePartionsSize(deviceType, deviceResponse))
				{
					AppSettings.Logger.Informaiton("Issues with partitions size were detected ...");
					return false;
				}
			}
			else
			{
				msg = Environment.NewLine + Environment.NewLine + "Error: Failed to identify device type (S-Flash / NAND)." + Environment.NewLine + "Aborting burn process...";
				this.mainForm.DisplayProgressData(msg, Color.White);
				AppSettings.Logger.Informaiton(msg);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Full check chain used outside fast mode. MTD parts, chip info, platform id and rollback
		/// each stop the burn on failure, while VerifyFlashType only warns. The progress bar
		/// advances between steps.
		/// </summary>
		public bool PreBurnValidateAndProcess()
		{
			if (!HandleMtdParts())
				return false;
			this.mainForm.UpdatePrecentageProgressBar(50000);
			if (!VerifyChipInfo())
				return false;
            this.mainForm.UpdatePrecentageProgressBar(20000);
            if (!VerifyPlatformId())
				return false;
			if (!VerifyRollback())
				return false;
			VerifyFlashType();
            this.mainForm.UpdatePrecentageProgressBar(19000);
			return true;
		}
		/// <summary>
		/// This method will verify that the IUICC platform id selected for a CocoPops IUICC layout
		/// matches the platform id the device holds
		/// </summary>
		private bool VerifyPlatformId()
		{
			// Passes when there is no selection or the selection is 'None', when the device has no
			// platform_id, or when both values match ignoring case. Only a real mismatch reaches
			// ProceedUponFailedVerification.
			if (!IsCocoPopsWithIUICCModeLayout() || IsRecoveryMode())
				return true;

			string selection = AppRecoveryManager.GetPlatformIdSelection();
			string devicePlatformId = ReadDeviceVariable("platform_id");
			if (string.IsNullOrEmpty(selection) || selection.Equals(ApplicationSettings.PlatformID.None.ToString()) ||
				devicePlatformId.Length == 0 || devicePlatformId.Equals(selection, StringComparison.OrdinalIgnoreCase))
				return true;

			string errorMsg = "The device's platform id (" + devicePlatformId + ") doesn't match the IUICC selection (" + selection + ")" + Environment.NewLine + Environment.NewLine;
			return ProceedUponFailedVerification(errorMsg, "Incorrect Platform ID");
		}

		/// <summary>
		/// This method will verify that the version's rollback vector (in its U-Boot's environment) isn't lower
		/// than the device's: a secured device refuses an older system header
		/// </summary>
		private bool VerifyRollback()
		{
			// Passes whenever either value can't be obtained: the layout is unsupported, no system
			// header is selected, u-boot.bin is missing from ImagesDirectory, or a number fails to
			// parse. The version's value is searched for in the raw u-boot.bin text. For example,
			// device 5 with version 4 fails, while version 5 or 6 passes. Short-circuiting means
			// the device is queried only after the local checks pass.
			string ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
			if (!IsRollbackVectorLayoutSupported() || !IsSystemHeaderSelected() || !File.Exists(ubootPath) ||
				!int.TryParse(ReadDeviceVariable("rollback_vector"), out int deviceRollback) ||
				!int.TryParse(GetVariableValue(File.ReadAllText(ubootPath), "rollback_vector="), out int versionRollback) ||
				versionRollback >= deviceRollback)
				return true;

			string errorMsg = "The version's rollback vector (" + versionRollback + ") is lower than the device's (" + deviceRollback + "): the device will refuse it" + Environment.NewLine + Environment.NewLine;
			return ProceedUponFailedVerification(errorMsg, "Rollback Vector");
		}

		/// <summary>
		/// This method will warn when the device's flash type differs from the flash type of the version's MTD parts
		/// </summary>
		private void VerifyFlashType()
		{
			if (string.IsNullOrEmpty(AppSettings.VersionMtdParts))
				return;

			// For 'mtdparts=alt3800_nfc:...' the flash type is 'alt3800_nfc', and the device's
			// mtdparts must then contain 'alt3800_nfc:'. An empty device reply skips the warning.
			string versionFlashType = AppSettings.VersionMtdParts.Substring("mtdparts=".Length).Split(':')[0];
			string deviceMtdParts = ReadDeviceVariable("mtdparts");
			if (deviceMtdParts.Length != 0 && deviceMtdParts.IndexOf(versionFlashType + ":") == -1)
			{
				string msg = "Warning: the device's flash type differs from the version's (" + versionFlashType + ")" + Environment.NewLine + Environment.NewLine;
				mainForm.DisplayProgressData(msg, Color.Red);
				AppSettings.Logger.Warning(msg);
			}
		}

		/// <summary>
		/// Returns the value of a U-Boot environment variable of the device, empty when it isn't defined
		/// </summary>
		private string ReadDeviceVariable(string variable)
		{
			// The raw reply is logged. A device that does not print 'variable=' yields an empty
			// string.
			string response = string.Empty;
			ComManger.WriteToDevice("printenv " + variable + "\r", 0);
			ComManger.ReadDevice(ref response, 1500);
			AppSettings.Logger.Informaiton(response);
			return GetVariableValue(response, variable + "=");
		}

		/// <summary>
		/// Returns the text after the first occurrence of variable, up to the first CR, LF or NUL,
		/// trimmed. For example, 'printenv platform_id\r\nplatform_id=abc \r\n' with 'platform_id='
		/// gives 'abc'. The echoed command is skipped because it lacks the '='. A missing key gives
		/// an empty string.
		/// </summary>
		private static string GetVariableValue(string text, string variable)
		{
			int index = text.IndexOf(variable);
			return index == -1 ? string.Empty : text.Substring(index + variable.Length).Split('\r', '\n', '\0')[0].Trim();
		}

		/// <summary>
		/// Reports a failed verification: aborts in batch mode, asks the user how to proceed otherwise
		/// </summary>
		private bool ProceedUponFailedVerification(string errorMsg, string caption)
		{
			mainForm.DisplayProgressData(errorMsg, Color.Red);
			AppSettings.Logger.Warning(errorMsg);
			// In batch mode the dialog is never shown and the burn aborts. In GUI mode only Cancel
			// aborts; OK returns true and the burn continues.
			if (Program.BatchMode || MessageBox.Show(errorMsg + "Cancel - Abort burning process!" + Environment.NewLine + "OK       - Continue the burning process.", caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
			{
				ErrorWhileBurning = true;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reads the system-header choice from the selected layout in GUI mode, or from CliManager
		/// in batch mode.
		/// </summary>
		private bool IsSystemHeaderSelected()
		{
			if (!Program.BatchMode)
				return ApplicationSettings.SelectedLayout.IsSystemHeaderSelected();
			else return this.CliManager.IsSystemHeaderSelected;
		}

	}
}
