using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ImageBurnTool.Classes {
	
	public partial class ImageBurnToolController 
	{
		#region Public Methods for Controller Class

		/// <summary>
		/// This method is responsible to check whether the selected layout is CocoPops with Secure Boot feature
		/// </summary>
		/// <returns> True/false depending on the layout selected </returns>
		public bool IsCocoPopsWithSecureBootLayout()
		{
			// Any Default or Advanced CocoPops E0TG, E0BZ, E0ST or E0SB layout counts as secure
			// boot.
			return (mainForm.layoutManager.IsDefaultCocoPopsE0TGLayout()
				 || mainForm.layoutManager.IsAdvancedCocoPopsE0TGLayout()
				 || mainForm.layoutManager.IsDefaultCocoPopsE0BZLayout()
				 || mainForm.layoutManager.IsAdvancedCocoPopsE0BZLayout()
				 || mainForm.layoutManager.IsDefaultCocoPopsE0STLayout()
				 || mainForm.layoutManager.IsAdvancedCocoPopsE0STLayout()
				 || mainForm.layoutManager.IsDefaultCocoPopsE0SBLayout()
				 || mainForm.layoutManager.IsAdvancedCocoPopsE0SBLayout());
		}

		/// <summary>
		/// This method is responsible to check whether the selected layout is CocoPops secured
		/// </summary>
		/// <returns> True/false depending on the layout selected </returns>
		public bool IsCocoPopsSecuredLayout()
		{
			// Only the E0SB layouts count as secured, a subset of the secure-boot set above.
			return (mainForm.layoutManager.IsDefaultCocoPopsE0SBLayout()
				  || mainForm.layoutManager.IsAdvancedCocoPopsE0SBLayout());
		}

		/// <summary>
		/// This method is responsible to check whether the selected layout is CocoPops with IUICC feature
		/// </summary>
		/// <returns> True/false depending on the layout selected </returns>
		public bool IsCocoPopsWithIUICCModeLayout()
		{
			// The Golden CocoPops layout is included here, unlike in the secure-boot check.
			return (mainForm.layoutManager.IsDefaultCocoPopsE0SBLayout()
				 || mainForm.layoutManager.IsAdvancedCocoPopsE0SBLayout()
				 || mainForm.layoutManager.IsGoldenCocoPopsLayout());
		}

		/// <summary>
		/// This method is responsible to check whether the selected layout is HubbaBubba
		/// </summary>
		/// <returns> True/false depending on the layout selected </returns>
		public bool IsHubbaBubbaLayout()
		{
			return (mainForm.layoutManager.IsDefaultHubbaBubbaLayout()
				  || mainForm.layoutManager.IsAdvancedHubbaBubbaLayout());
		}

		/// <summary>
		/// This method is responsible to check whether the selected layout is HubbaBubba with Secure Boot feature
		/// </summary>
		/// <returns> True/false depending on the layout selected </returns>
		public bool IsHubbaBubbaWithSecureBootLayout()
		{
			// The checks are the same as in IsHubbaBubbaLayout, so both methods always agree.
			return (mainForm.layoutManager.IsDefaultHubbaBubbaLayout()
				 	|| mainForm.layoutManager.IsAdvancedHubbaBubbaLayout());
		}

		/// <summary>
		/// This method is responsible to check whether the selected layout is RiceKrispies C03
		/// </summary>
		/// <returns> True/false depending on the layout selected </returns>      
		public bool IsRicekrispiesC03Layout()
		{
			return (mainForm.layoutManager.IsAdvancedRicekrispiesC03SecureLayout()
				 || mainForm.layoutManager.IsDefaultRicekrispiesC03D0TGLayout()
				 || mainForm.layoutManager.IsAdvancedRicekrispiesC03D0TGLayout()
				 || mainForm.layoutManager.IsDefaultRicekrispiesC03D0BZLayout()
				 || mainForm.layoutManager.IsAdvancedRicekrispiesC03D0BZLayout()
				 || mainForm.layoutManager.IsDefaultRicekrispiesC03E0TGLayout()
				 || mainForm.layoutManager.IsAdvancedRicekrispiesC03E0TGLayout()
				 || mainForm.layoutManager.IsDefaultRicekrispiesC03E0BZLayout()
				 || mainForm.layoutManager.IsAdvancedRicekrispiesC03E0BZLayout()
				 || mainForm.layoutManager.IsDefaultRicekrispiesC03E0STLayout()
				 || mainForm.layoutManager.IsAdvancedRicekrispiesC03E0STLayout()
				 || mainForm.layoutManager.IsDefaultRicekrispiesC03E0SBLayout()
				 || mainForm.layoutManager.IsAdvancedRicekrispiesC03E0SBLayout()
				 || mainForm.layoutManager.IsGoldenRicekrispiesC03Layout());
		}

		/// <summary>
		/// This method is responsible to check whether the selected layout is Cinimini
		/// </summary>
		/// <returns> True/false depending on the layout selected </returns>
		public bool IsCiniminiLayout()
		{
			return (mainForm.layoutManager.IsDefaultCiniminiLayout()
				 || mainForm.layoutManager.IsAdvancedCiniminiLayout());
		}

		/// <summary>
		/// This method is responsible to check whether the selected layout is BranFlakes
		/// </summary>
		/// <returns> True/false depending on the layout selected </returns>
		public bool IsBranFlakesLayout()
		{
			return (mainForm.layoutManager.IsDefaultBranFlakesLayout()
				 || mainForm.layoutManager.IsAdvancedBranFlakesLayout()
				 || mainForm.layoutManager.IsDefaultBranFlakes02Layout()
				 || mainForm.layoutManager.IsAdvancedBranFlakes02Layout()
				 || mainForm.layoutManager.IsGoldenBranFlakesLayout());
		}

		/// <summary>
		/// This method is responsible to check whether the selected layout is Honeynut (HN), Fruitloop (FL) or
		/// RiceKrispies (RK), HubbaBubba (HB), CocoPops (CP) or BranFlakes (BF)
		/// </summary>
		/// <returns> True/false depending on the layout selected </returns>
		public bool AllowVariousRecoveryBaudrates()
		{
			// A non-empty batch recovery baudrate from the command line allows the option even
			// when the selected layout does not match.
			return (AppSettings.IsHoneynutSflashLayout() ||
					IsRicekrispiesLayout() || IsRicekrispiesCLayout() || !string.IsNullOrEmpty(CliManager.BatchRicekrispiesRecoveryBaudrate) ||
					IsHubbaBubbaLayout() || !string.IsNullOrEmpty(CliManager.BatchHubbaBubbaRecoveryBaudrate) ||
					IsCocoPopsLayout() || !string.IsNullOrEmpty(CliManager.BatchCocoPopsRecoveryBaudrate) ||
					IsBranFlakesLayout() || !string.IsNullOrEmpty(CliManager.BatchBranFlakesRecoveryBaudrate));
		}

		/// <summary>
		/// This method is responsible to return the full path of ISIM image from the predefined command that is being used for the iSIM image
		/// </summary>
		/// <returns>full path of ISIM blob image</returns>
		public string GetAndValidateImageOfISIM(string configurePath)
		{
			// get ISIM blob full path from device
			string response = string.Empty;
			ComManger.WriteToDevice("dump_production_ids \r", 0);

			// An empty return value from this method means failure at any step: read, parse,
			// search or order-id check.
			bool success = ComManger.ReadDevice(ref response, 500); //expected output example: "lotid", "0xWfrId", ICID and "#"
			if (!success)
			{
				AppSettings.Logger.Informaiton("Can't read from device dump prodection ids command for iSIM(ISE1) image" + Environment.NewLine);
				return string.Empty;
			}

			// parse response to the following parameters
			string lotId = string.Empty;
			string waferId = string.Empty;
			string chipId = string.Empty;

			// get lotId, waferId and chipId
			bool parseSuccess = ParseIdsFromDumpProductionResponse(ref lotId, ref waferId, ref chipId, response);
			if (!parseSuccess)
			{
				return string.Empty;
			}

			// create ISIM image name according to values
			string blobName = lotId + "_" + waferId + "_" + chipId;

			//search ISIM image in PRODUCT integration folder
			string blobFullPath = SearchBlobInProductFolder(lotId, waferId, blobName, configurePath); //path example: "Configure/ORDER_ID/"+ LOTID_ECID /ISIM_WAFERID_CHIPID_ORDER_ID_ICCID.blob"
			if (string.IsNullOrEmpty(blobFullPath))
			{
				return string.Empty;
			}

			// verify order-id from blob name and foldler hierarchy

			bool verifyOrderId = VerifyOrderIdBlob(blobFullPath);
			if (!verifyOrderId)
			{
				return string.Empty;
			}

			return blobFullPath;
		}

		/// <summary>
		/// This method is responsible to verify that the order-id from XXXX_XXX_XXXX_<ORDER-ID>_XXX.blob is the same as the 
		/// one we get in the folder hierarchy
		/// </summary>
		/// <returns>true or false</returns>
		private bool VerifyOrderIdBlob(string blobFullPath)
		{
			// string of folder name
			string dir = Path.GetDirectoryName(blobFullPath);

			try
			{
				// separate parts of folder name for orderId
				string[] folderHierarchy = dir.Split(new char[] { Path.DirectorySeparatorChar });
				string[] blobPath = blobFullPath.Split(new char[] { Path.DirectorySeparatorChar });

				// separate blob name to get order-id and verify it is as the required excpectation
				string fullBlobName = blobPath.Last();
				string[] parts = fullBlobName.Split(new char[] { '_' });

				// get order-id from folder name
				string orderIdFolder = folderHierarchy[folderHierarchy.Length - 3];

				// get order-id from blob name 
				string orderIdBlob = parts[parts.Length - 2];

				// Both order ids must be 4 to 20 characters long before they are compared.
				if (orderIdFolder.Length < 4 || orderIdFolder.Length > 20 || orderIdBlob.Length < 4 || orderIdBlob.Length > 20)
				{
					string msg = "Verification range of order id failed.";
					msg += Environment.NewLine + "Check that both order id from folder name and order id from blob name are in range of 4 - 20.";
					msg += Environment.NewLine + "Folder name: " + dir;
					msg += Environment.NewLine + "Blob_full_path: " + blobFullPath;

					AppSettings.Logger.Error(msg);
					return false;
				}

				if (orderIdBlob != orderIdFolder)
				{
					string msg = "Verification of order id from blob name against order id from folder name failed.";
					msg += Environment.NewLine + "Make sure both folder hierarchy and blob name have the same order id.";
					msg += Environment.NewLine + "Folder name: " + dir;
					msg += Environment.NewLine + "Blob_full_path: " + blobFullPath;

					AppSettings.Logger.Error(msg);
					return false;
				}

				return true;
			}
			catch (Exception )
			{
				string msg = "Problem when trying to verify order id from blob name against order id from folder name. ";
				msg += Environment.NewLine + "Make sure the folder hierarchy and blob are according to the predefined format.";
				msg += Environment.NewLine + "Folder name: " + dir;
				msg += Environment.NewLine + "Blob_full_path: " + blobFullPath;
				AppSettings.Logger.Error(msg);
				return false;
			}
		}

		/// <summary>
		/// This method is responsible to search the ISIM file in the PRODUCT Integration folder
		/// the folder name is0' ORDER_ID', and then folder of lotId and waferId, that is where 
		/// the ISIM file is expected to be there-
		/// file format: ISIM_WAFERID_CHIPID_ORDER_ID_ICCID.blob; WAFERID is 2 chars long. example 0Y.
		/// </summary>
		/// <returns>the file path of ISIM file in PRODUCT integration folder: "Configure/ORDER_ID/"+ LOTID_ECID /ISIM_WAFERID_CHIPID_ORDER_ID_ICCID.blob"
		/// </returns>
		private string SearchBlobInProductFolder(string lotId, string waferId, string blobName, string configurePath)
		{
			try
			{
				List<string> files = new List<string>();

				// list of all sub-directories within the configure directory
				string[] subdirEntries = Directory.GetDirectories(configurePath);

				foreach (string subdir in subdirEntries)
				{
					// Every direct subfolder of the configure path is treated as a possible
					// ORDER_ID folder, and only <lot>/<wafer> beneath it is searched.
					string lotPath = Path.Combine(subdir, lotId, waferId);
					if (Directory.Exists(lotPath))
					{
						string[] blobs = Directory.GetFiles(lotPath, blobName + "*");
						if (blobs.Count() != 0)
						{
							files.AddRange(blobs);
						}
					}
				}

				string msg;
				// Exactly one match is accepted. No match, or one blob under several order
				// folders, is logged and returns an empty path.
				if (files.Count < 1)
				{
					msg = "Unable to find the following blob in the product folder:";
					msg += Environment.NewLine + "Path searched (searched in all ORDER_ID folders): ";
					msg += Path.Combine(configurePath, "ORDER_ID", lotId, waferId, blobName + "_<ORDER_ID>_<ICCID>.*");
				}
				else if (files.Count > 1)
				{
					msg = "Multiple blobs with the same chip id:";
					msg += Environment.NewLine + "Files found are: ";
					msg += String.Join(", ", files);
				}
				else
				{
					return files[0];
				}

				AppSettings.Logger.Error(msg);
				return string.Empty;

			}
			catch (Exception ex)
			{
				AppSettings.Logger.Error(ex.ToString());
				return string.Empty;
			}
		}

		/// <summary>
		/// This method is responsible to parse the dump_production_ids command response to lotid, waferid, and chipid
		/// </summary>
		/// <param name="lotId"> lot of chip from response </param>
		/// <param name="waferId"> waferId of chip from response </param>
		/// <param name="chipId"> chipId from response </param>
		/// <param name="response"> response to parse </param>
		/// <returns>returns if succeeded or not</returns>
		private bool ParseIdsFromDumpProductionResponse(ref string lotId, ref string waferId, ref string chipId, string response)
		{
			try
			{
				// filter lot id from response, get it and save 
				response = response.Substring(response.IndexOf("Lot ID:   ") + "Lot ID:   ".Length);
				// Quotes are removed and spaces become underscores so the lot id can serve as a
				// folder name. Each field is read from just after its label up to the next CR, and
				// the response is cut forward each time, so the labels must appear in this order.
				lotId = response.Substring(0, response.IndexOf("\r")).Replace("\"", "").Replace(' ', '_').Trim();

				// filter waferId from response, get it and save 
				response = response.Substring(response.IndexOf("Wafer ID: ") + "Wafer ID: ".Length);
				waferId = response.Substring(0, response.IndexOf("\r")).Trim();

				// filter ICID from response, get it and save 
				response = response.Substring(response.IndexOf("IC ID:") + "IC ID:".Length);
				// The chip id is everything after "IC ID:", with "#", "0x", CR, LF and spaces
				// removed.
				chipId = response.Replace("#", "").Replace("0x", "").Replace("\r", "").Replace("\n", "").Replace(" ", "").Trim();

				// The wafer id arrives in hex and is turned into a decimal string padded to two
				// digits, e.g. "0x5" gives "05" and "0x1C" gives "28"; values of 100 or more stay
				// three digits. This is the form used in the folder path and blob name.
				int hexValue = Convert.ToInt32(waferId, 16);
				waferId = hexValue.ToString();
				if (waferId.Length == 1)
				{
					waferId = "0" + waferId;
				}

				AppSettings.Logger.Informaiton("IDs for iSIM(ISE1):" + Environment.NewLine + response);
				return true;
			}
			catch (Exception ex)
			{
				AppSettings.Logger.Error("Can't parse device responce for iSIM(ISE1) image", ex);
				return false;
			}
		}

		/// <summary>
		/// This method is responsible to Verify the Boot State before starting the image burning procedure
		/// </summary>
		public bool VerifyBootState()
		{
			AppSettings.Logger.Informaiton("Verifying boot state ...");
			mainForm.DisplayProgressData("Verifying boot state ...", System.Drawing.Color.White);
			// Three carriage returns are sent to wake the console, and the "Boot>" prompt is
			// expected in reply.
			return ComManger.WriteReadPort("\r\r\r", "Boot>", false);
		}

		/// <summary>
		/// This method is responsible to start the flashing process until the flashing is done
		/// </summary>
		public bool StartBurnSession()
		{
			string script = string.Empty;

			//Read the session file
			ReadSessionFile(ref script);

			// Proccess the script file
			if (!ExecuteScript(script))
			{
				return false;
			}

			// This runs only after every script line succeeded.
			AppRecoveryManager.HandleAdvanceBoardInfoSelection(true);

			PrintBurningCompletionMessage();

			return true;
		}

		/// <summary>
		/// This method is responsible to print burning completion message
		/// </summary>
		private void PrintBurningCompletionMessage()
		{
			string message = Environment.NewLine + Environment.NewLine + Environment.NewLine;
			// This only reports which phase ended; FirstPhaseCompleted is not changed here.
			if (!Forms.MainForm.FirstPhaseCompleted)
			{
				message += "--- First phase completed ---";
				AppSettings.Logger.Informaiton("--- First phase completed ---");
			}
			else
			{
				message += "--- Second phase completed ---";
				AppSettings.Logger.Informaiton("--- Second phase completed ---");
			}
			message += Environment.NewLine + Environment.NewLine + Environment.NewLine;
			mainForm.DisplayProgressData(message, System.Drawing.Color.GreenYellow);
		}

		/// <summary>
		/// This method is responsible to read the session file
		/// </summary>
		private void ReadSessionFile(ref string script)
		{
			string message = string.Empty;

			try
			{
				using (var reader = new StreamReader(ApplicationSettings.SessionFilePath))
				{
					script = reader.ReadToEnd();
				}
			}
			catch (Exception exp)
			{
				message = "There was a problem while reading the session file" + Environment.NewLine;
				mainForm.DisplayProgressData(message, System.Drawing.Color.White);
				AppSettings.Logger.Error(message, exp);
			}

		}

		/// <summary>
		/// This method is responsible to execute the Script file
		/// </summary>
		private bool ExecuteScript(string script)
		{
			// Flashing Result
			bool burnFlashingResult = false;
			string message = string.Empty;

			//Execute the script
			if (!string.IsNullOrEmpty(script))
			{
				AppSettings.Logger.Informaiton("Starting burning ...");
				// Reading the script file message to log
				message = "Reading Session File: " + ApplicationSettings.SessionFilePath;
				mainForm.DisplayProgressData(message, System.Drawing.Color.GreenYellow);
				AppSettings.Logger.Informaiton(message);

				AppSettings.Logger.Informaiton("Processing burning script ...");

				// 1. Split the script into lines
				string[] lines = script.Split("\n".ToCharArray());

				//2. Go over the lines of the script file and execute the commands
				for (int iLine = 0; iLine < lines.Length; iLine++)
				{
					// Cancellation is checked before each line. It returns false without setting
					// ErrorWhileBurning.
					if (mainForm.CheckCancellationPendingRequest())
					{
						return false;// If User cancel during the Clean option, the process will close 
					}
					burnFlashingResult = ProcessScriptLine(lines[iLine]);
					if (!burnFlashingResult)
					{
						ErrorWhileBurning = true;
						break;
					}
				}
			}
			// An empty script, including one left empty by a failed session-file read, returns
			// false. Otherwise the result is that of the last line processed.
			return burnFlashingResult;
		}

		/// <summary>
		/// This method is responsible to parse a single line of the script and process it
		/// </summary>
		private bool ProcessScriptLine(string line)
		{
			// Empty line
			if (line.Equals(string.Empty))
			{
				return true;
			}

			// Used to store the extracted message
			string message = string.Empty;
			// Used to store the messages to be publish
			string reponseMessage = string.Empty;
			// Used to store the result of reading and writing to the port
			bool result = true;

			// Used to store ready timeout
			int timeout = 0;
			// Used to store the type of sentence
			ApplicationSettings.CommandType commandType = ApplicationSettings.CommandType.NONE;

			GetCommand(line, ref commandType, ref message, ref timeout);

			switch (commandType)
			{
				case ApplicationSettings.CommandType.WRITE:
					result = WriteCommand(message);
					break;
				case ApplicationSettings.CommandType.READ:
					result = ReadCommand(line, message, timeout);
					break;
				case ApplicationSettings.CommandType.SEND:
					result = SendCommand(message);
					break;
				// Condition lines never fail the script; at most they log a warning.
				case ApplicationSettings.CommandType.CONDITION:
					ConditionCommand(message);
					return true;
				case ApplicationSettings.CommandType.NONE:
					return true;
			}

			if (result)
			{
				if (commandType == ApplicationSettings.CommandType.WRITE ||
					commandType == ApplicationSettings.CommandType.SEND)
				{
					// Get the image size
					TotalImageSizeBurned += GetCommandSizeForProgressBar(line);

					// Calculate the image percentage               
					double ProgressToPublish = ((TotalImageSizeBurned) / TotalImageSize) * 100;
					ProgressToPublish = Math.Truncate(ProgressToPublish);

					mainForm.UpdateProgressBar(Convert.ToInt32(ProgressToPublish));
				}

				reponseMessage = " Done.";
				mainForm.DisplayProgressData(reponseMessage, System.Drawing.Color.GreenYellow);

				return true;
			}
			else
			{
				if (commandType == ApplicationSettings.CommandType.SEND)
				{
					// The SkipEraseAll setting is compared case-sensitively with "true".
					if (ApplicationSettings.SkipEraseAll.Equals("true"))
					{
						mainForm.DisplayProgressData("Error packet was sent from U-boot, can not use 'Skip Erase' on non-erased flash" + Environment.NewLine, Color.Red);
					}
					else
					{
						mainForm.DisplayProgressData("Error packet was sent from U-boot" + Environment.NewLine, Color.Red);
					}
				}
				InvokeSound(ApplicationSettings.Sounds.Failure);
				reponseMessage = " FAILED!" + Environment.NewLine;
				mainForm.DisplayProgressData(reponseMessage, System.Drawing.Color.Red);
				return false;
			}
		}

		/// <summary>
		/// This method is responsible to process Send command
		/// </summary>
		/// <param name="message"> message to send to the device </param>
		/// <returns> true/false depending on the success of the method </returns>
		private bool SendCommand(string message)
		{
			// Used to store the message with LFs and CRs
			string messageToSend = message;
			mainForm.DisplayHourglass(true);

			// Write a statement to the GUI
			string statement = "\n\n Send: " + messageToSend + "\nSending file ...\n";
			mainForm.DisplayProgressData(statement, System.Drawing.Color.White);
			statement = "This might take a while .... please wait\n";
			mainForm.DisplayProgressData(statement, System.Drawing.Color.GreenYellow);
			// ImageFilePath is kept so a later "Start Addr" read can verify this file's checksum.
			ImageFilePath = messageToSend;
			mainForm.UpdateStatusStripLabel("Writing image \"" + Path.GetFileName(messageToSend) + "\" to device ...");

			bool isSendSuccessful = ComManger.SendFileToDevice(message, ApplicationSettings.DeviceName.ToString());
			// In batch mode the sent file's size is not added here.
			if (!Program.BatchMode)
			{
				TotalImageSizeBurned += ImageSizeDict[ImageFilePath];
			}

			mainForm.DisplayHourglass(false);

			return isSendSuccessful;
		}

		private void HandleChecksumVerification(string imageFilePath)
		{
			string message = string.Empty;

			string message1 = Environment.NewLine + Environment.NewLine + "Running checksum on " + Path.GetFileName(imageFilePath + " ...") + Environment.NewLine;
			mainForm.DisplayProgressData(message1, System.Drawing.Color.GreenYellow);

			string startAddress = string.Empty;
			string fileSize = string.Empty;

			GetValuesForChecksum(imageFilePath, LastOutputForScriptCondition, ref startAddress, ref fileSize);

			bool isVerificationSuccessfull = VerifyImageChecksum(imageFilePath, startAddress, fileSize);
			if (!isVerificationSuccessfull)
			{
				message = "Checksum verification failed" + Environment.NewLine;
				mainForm.DisplayProgressData(message, System.Drawing.Color.Red);
				ErrorWhileBurning = true;
			}
			else
			{
				message = "Checksum verification completed successfully" + Environment.NewLine;
				mainForm.DisplayProgressData(message, System.Drawing.Color.GreenYellow);
			}

			message += " for image - " + imageFilePath;
			AppSettings.Logger.Informaiton(message);
		}

		private void GetValuesForChecksum(string imageFilePath, string response, ref string startAddress, ref string fileSize)
		{
			// The device output is split on "##", and the first piece holding each label is used.
			// The labels must match exactly, including the runs of spaces.
			string[] responseLines = response.Split(new string[] { "##" }, StringSplitOptions.None).ToArray();

			// Get Start Address
			startAddress = responseLines.FirstOrDefault(line => line.Contains("Start Addr      =")) ?? string.Empty;
			int idx = startAddress.IndexOf("Start Addr      =");
			if (idx != -1)
			{
				startAddress = startAddress.Substring(idx + "Start Addr      =".Length);
				startAddress = startAddress.Replace("#", "").Replace("\r\n", "").Replace(" ", "");
			}

			// Get File Size
			fileSize = responseLines.FirstOrDefault(line => line.Contains("Total Size      = ")) ?? string.Empty;
			idx = fileSize.IndexOf("Total Size      =");
			if (idx != -1)
			{
				// The size is the text between "Total Size =" and the next "=", e.g. "Total Size
				// = 0x1000 = 4096 Bytes" gives "0x1000".
				fileSize = fileSize.Substring(idx + "Total Size      =".Length);

				// Get Size
				idx = fileSize.IndexOf("=");
				if (idx != -1)
				{
					fileSize = fileSize.Substring(0, idx);
					fileSize = fileSize.Replace("#", "").Replace("\r\n", "").Replace(" ", "");
				}
			}
		}

		private bool VerifyImageChecksum(string filePath, string startAddress, string imageSize)
		{
			try
			{
				string response = string.Empty;
				string md5 = CreateMD5(filePath);

				string message = "md5sum " + startAddress + " " + imageSize + "\r";
				ComManger.WriteToDevice(message, 0);

				bool result = ComManger.ReadDevice(ref response, 8000, 500);
				if (!result)
				{
					return false;
				}

				int idx = response.IndexOf("=>");
				if (idx != -1)
				{
					response = response.Substring(idx + "=>".Length);
					response = response.Replace("#", "").Replace("\r\n", "").Replace(" ", "");
				}

				// The local hash is lowercase hex without dashes, and the comparison is
				// case-sensitive, so the device text after "=>" must be lowercase too.
				if (md5.Equals(response))
				{
					return true;
				}

				return false;

			}
			catch (Exception ex)
			{
				string message = "Checksum verification threw an exception for image  - " + filePath + Environment.NewLine;
				message += "Exception - " + ex.ToString() + Environment.NewLine;
				AppSettings.Logger.Informaiton(message);
				return false;
			}
		}

		public string CreateMD5(string filePath)
		{
			string fileChecksum = string.Empty;

			string message = string.Empty;
			try
			{
				// Calculate checksum of the current image file
				using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
				{
					using (FileStream fileStream = File.OpenRead(filePath))
					{
						byte[] md5Hash = md5.ComputeHash(fileStream);
						// This gives 32 lowercase hex characters. On any error the method logs it
						// and returns an empty string.
						fileChecksum = BitConverter.ToString(md5Hash).Replace("-", "").ToLowerInvariant();
					}
				}
			}
			catch (IOException e)
			{
				AppSettings.Logger.Informaiton("Error reading the file: " + e.Message);
			}
			catch (UnauthorizedAccessException e)
			{
				AppSettings.Logger.Informaiton("Error accessing the file: " + e.Message);
			}
			catch (Exception e)
			{
				AppSettings.Logger.Informaiton("An error occurred: " + e.Message);
			}

			return fileChecksum;
		}

		/// <summary>
		/// This method is responsible to process Read command
		/// </summary>
		/// <param name="line"> The line to be read </param>
		/// <param name="message"> message to read </param>
		/// <param name="timeout"> message timeout </param>
		/// <returns> true/false depending on the success of the method</returns>
		private bool ReadCommand(string line, string message, int timeout)
		{
			// Script timeouts are given in seconds, e.g. 5 becomes 5000.
			timeout = timeout * 1000;
			// Write a statement to the GUI
			string statement = "\n\n Read: " + message + " with timeout " + timeout.ToString() + "\n ...";
			mainForm.DisplayProgressData(statement, System.Drawing.Color.White);
			mainForm.UpdateStatusStripLabel("Reading from device ...");

			// Extract the pattern in case the read contains fpattern
			int idx = message.IndexOf("fpattern(");
			// A pattern such as fpattern(Start Addr*) is reduced to "Start Addr": the text after
			// "fpattern(" up to the first "*", or up to ")" when there is no "*".
			if (idx != -1)
			{
				message = message.Substring(idx + "fpattern(".Length);
				idx = message.IndexOf("*");
				if (idx != -1)
				{
					message = message.Substring(0, idx);
				}
				else
				{
					idx = message.IndexOf(")");
					if (idx != -1)
					{
						message = message.Substring(0, idx);
					}
				}
			}

			ReadFromDeviceAndInitializeVariablesForConditionCommand(message, timeout);

			// Handle the Checksum stuff
			if (line.IndexOf("Start Addr") != -1 &&
				ApplicationSettings.VerifyImageChecksum.Equals("true"))
			{
				HandleChecksumVerification(ImageFilePath);
			}

			// Reads always succeed. A missing pattern only produces a warning at the next
			// condition line, and a checksum failure only sets ErrorWhileBurning.
			return true;
		}

		/// <summary>
		/// This method is responsible to read from the device and initialize the parameters of the script condition function
		/// </summary>
		private void ReadFromDeviceAndInitializeVariablesForConditionCommand(string pattern, int timeout)
		{
			bool iseBurningCompleted = false;
			if (IseBurningFlag)
			{
				// After a write containing "loadiseimage", the next read whose pattern holds
				// "Start" or "loadiseimage: Done" clears the ISE flag. A "Start" pattern is
				// replaced by the final ISE message for BF or by "Reset" for other filters, and
				// its timeout is forced to 20000 regardless of the script value.
				if (pattern.Contains("Start") || pattern.Contains("loadiseimage: Done"))
				{
					IseBurningFlag = false;
					if (pattern.Contains("Start"))
					{
						if (ApplicationSettings.SelectedFilter == "BF")
						{
							pattern = "loadiseimage: Done. End Loading Status from ISE2 is SUCCESS!";
						}
						else
                        {
							pattern = "Reset";
						}
						timeout = 20000;
                    }
					iseBurningCompleted = true;
				}
			}

			// patternOutput goes in holding the pattern and comes back holding the device output.
			// The pattern is saved first so a following "if" line and the checksum step can check
			// this read.
			string patternOutput = pattern;
			LastPatternForScriptCondition = pattern;
			ComManger.ReadDevice(ref patternOutput, timeout);
			LastOutputForScriptCondition = patternOutput;
			if (iseBurningCompleted)
			{
				AppSettings.Logger.Informaiton("Output from the device after blob transfer:" + patternOutput);
			}
		}

		/// <summary>
		/// This method is responsible to process Write command
		/// </summary>
		/// <param name="message"> message to write </param>
		/// <returns> true/false depending on the success of the method </returns>
		private bool WriteCommand(string message)
		{
			// Used to store the message with LFs and CRs
			string messageToSend = message;

			// The ISE flag must be set before the write, so the read that follows it sees the
			// flag.
			VerifyIseBurning(message);

			// Write to the device
			bool result = ComManger.WriteToDevice(message, 0);
			if (!result)
			{
				return false;
			}

			// Write a statement to the GUI
			string statement = "\n\n Write: " + messageToSend + "\n ...";
			mainForm.DisplayProgressData(statement, System.Drawing.Color.White);
			mainForm.UpdateStatusStripLabel("Writing to device ...");

			return true;
		}

		/// <summary>
		/// This method is responsible to sleep is needed
		/// </summary>
		/// <param name="message"> message to check </param>
		private void SleepIfNeeded(string message)
		{
			// The delays only apply when burning over UART is enabled.
			if (mainForm.IsBurningUartEnabled())
			{
				try
				{
					int idx = message.IndexOf("erase");
					if (idx != -1)
					{
						idx = message.IndexOf("\"+");
						if (idx != -1)
						{
							string substring = message.Substring(idx + "\"+".Length);

							idx = substring.IndexOf("\"");
							if (idx != -1)
							{
								substring = substring.Substring(0, idx);
								double SingleSize = 0;
								Boolean isANumber = Double.TryParse(substring, out SingleSize);

								if (isANumber)
								{
									// The erase size is the text between "+ and the next quote,
									// divided by 10000 and taken as seconds, e.g. "+20000" gives 2
									// s, which is 2000 ms of sleep. Text that does not parse as a
									// number gives no sleep.
									SingleSize /= 10000;
									int Sleep = (int)(SingleSize * 1000);

									Thread.Sleep(Sleep);
								}
							}
						}
					}

					idx = message.IndexOf("cp.b");
					if (idx != -1)
					{
						// Any command containing "cp.b" waits a fixed 30 s. Any exception in this
						// block is ignored, so a malformed command never stops the burn here.
						Thread.Sleep(30000);
					}
				}
				catch (Exception )
				{ }
			}
		}

		/// <summary>
		/// This method is responsible to verify that the partition exists
		/// </summary>
		/// <param name="message"> The message to verify </param>
		/// <returns> true or false depending if the partition exists </returns>
		private bool VerifySpecialCases(string message)
		{
			// Only HN, FXN and FL check partitions; every other filter passes.
			if (ApplicationSettings.SelectedFilter.Equals("HN") ||
				ApplicationSettings.SelectedFilter.Equals("FXN"))
			{
				if (!VerifyPartitionsExistenceBeforeDeletion_Honeynut(message))
				{
					return false;
				}
			}
			else if (ApplicationSettings.SelectedFilter.Equals("FL"))
			{
				if (!VerifyPartitionsExistenceBeforeDeletion_Fruitloop(message))
				{
					return false;
				}
			}
			return true;
		}

		private void VerifyIseBurning(string message)
		{
			if (message.Contains("loadiseimage"))
			{
				IseBurningFlag = true;
			}
		}

		/// <summary>
		/// This method is responsible to verify that the partition exists
		/// </summary>
		/// <param name="message"> The message to verify </param>
		/// <returns> true or false depending if the partition exists </returns>
		private bool VerifyPartitionsExistenceBeforeDeletion_Honeynut(string message)
		{
			string ubootMessage = string.Empty;
			string partition = string.Empty;

			// Split the incoming message
			int idx = message.IndexOf("nand erase.part");
			if (idx != -1)
			{
				partition = message.Substring(idx + "nand erase.part".Length);
				partition = partition.Trim();

				// Verify the partition exists
				if (!MtdParts.ContainsKey(partition))
				{          // if partition doesn't exit return false
					AppSettings.Logger.Error("Could not erase partition '" + partition + "'");
					return false;
				}
			}

			return true;
		}
		private bool ConditionCommand(string message)
		{
			if (!LastOutputForScriptCondition.Contains(LastPatternForScriptCondition))
			{
				string ErrorMessage = "Could not detect the expected pattern: '" + LastPatternForScriptCondition + "' in the device output." + Environment.NewLine;
				ErrorMessage += "The detected device output is: '" + LastOutputForScriptCondition + "'";

				AppSettings.Logger.Warning(message + Environment.NewLine + ErrorMessage);
			}
			return true;
		}

		/// <summary>
		/// This method is responsible to verify that the partition exists
		/// </summary>
		/// <param name="message"> The message to verify </param>
		/// <returns> true or false depending if the partition exists </returns>
		private bool VerifyPartitionsExistenceBeforeDeletion_Fruitloop(string message)
		{
			string ubootMessage = string.Empty;
			string partition = string.Empty;

			// Split the incoming message
			int idx = message.IndexOf("nand erase.part");
			if (idx != -1)
			{
				partition = message.Substring(idx + "nand erase.part".Length);
				partition = partition.Trim();

				// Verify the partition exists
				if (!MtdParts.ContainsKey(partition))
				{
					// if partition doesn't exit return false
					AppSettings.Logger.Error("Could not erase partition '" + partition + "'");
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// This method is responsible to get the command
		/// </summary>
		/// <param name="line"> the line to be parsed </param>
		/// <param name="command"> the return command type </param>
		/// <param name="message"> the message </param>
		/// <param name="timeout"> the timeout </param>
		private void GetCommand(string line, ref ApplicationSettings.CommandType command, ref string message, ref int timeout)
		{
			// Some script files contains additional empty lines
			if (line.StartsWith("\r"))
			{
				return;
			}
			string LineForWriteOrReadCommands = line;
			int idx = -1;

			// Output Command
			if (LineForWriteOrReadCommands.IndexOf("output ") != -1)
			{
				message = line.Substring(idx + "output ".Length);
				message = message.Trim();
				command = ApplicationSettings.CommandType.WRITE;
				timeout = 0;
			}
			// Lineout Command
			else if (LineForWriteOrReadCommands.IndexOf("lineout ") != -1)
			{
				message = line.Substring(idx + "lineout ".Length);
				message = message.Trim();
				message += "\r";
				command = ApplicationSettings.CommandType.WRITE;
				timeout = 0;
			}
			// Input Command
			else if (LineForWriteOrReadCommands.IndexOf("input ") != -1)
			{
				message = line.Substring(idx + "input ".Length);
				message = message.Trim();
				command = ApplicationSettings.CommandType.READ;
				// The first space-separated token of an input line is the timeout in seconds.
				// int.Parse throws on a non-number, and that exception is not caught here.
				idx = message.IndexOf(" ");
				if (idx != -1)
				{
					string tempString = message.Substring(0, idx);
					timeout = int.Parse(tempString);
				}
			}
			// Send Command
			else if (LineForWriteOrReadCommands.IndexOf("send ") != -1)
			{
				message = line.Substring(idx + "send ".Length);
				message = message.Trim();
				command = ApplicationSettings.CommandType.SEND;
				timeout = 0;
			}
			// If command 
			else if (LineForWriteOrReadCommands.IndexOf("if ") != -1)
			{
				// A condition's message is the text between the first two double quotes on the
				// line.
				message = line.Substring((line.IndexOf('"') + 1));
				message = message.Substring(0, (message.IndexOf('"')));
				command = ApplicationSettings.CommandType.CONDITION;
				timeout = 0;
			}
			// None    
			else
			{
				message = line.Length > idx + "send ".Length ? line.Substring(idx + "send ".Length) : string.Empty;
				message = message.Trim();
				command = ApplicationSettings.CommandType.NONE;
				timeout = 0;
			}

			// A literal \\13 in the script ends the message there and is replaced by a carriage
			// return, e.g. "bootm\\13" becomes "bootm\r".
			idx = message.IndexOf("\\\\13");
			if (idx != -1)
			{
				// Message
				message = message.Substring(0, idx);
				message = message + "\r";
			}
		}

		/// <summary>
		/// This method is responsible to add the full paths of the selected DTB files to the given list
		/// </summary>
		/// <param name="message"> The message </param>
		/// <param name="dtbSelectionList"> The list to fill with the DTB file paths </param>
		private void SetDTBFileFullPath(string message, ref List<String> dtbSelectionList)
		{
			List<String> selectedItem = new List<String>();
			ApplicationSettings.SelectedLayout.GetDTBFileSelection(ref selectedItem);

			// Adding dtb extension for files
			for (int i = 0; i < selectedItem.Count; i++)
			{
				// The ".dtb" extension is added before the name is joined to the images directory.
				// The caller's list is appended to, not cleared.
				selectedItem[i] += ".dtb";
				dtbSelectionList.Add(Path.Combine(ApplicationSettings.ImagesDirectory, selectedItem[i]));
			}
		}

		/// <summary>
		/// This method is responsible to verify the DTB selection of the selected layout
		/// </summary>
		/// <returns> true or false depending if the DTB input is proper </returns>
		private bool VerifyDTBSelection()
		{
			return ApplicationSettings.SelectedLayout.VerifyDTBSelection();
		}

		/// <summary>
		/// This method is responsible to remove the LF and CR from the messages
		/// </summary>
		/// <param name="message"> The message to search for LF and CR </param>
		private void RemoveLFCR(ref string message)
		{
			// The message is cut at the first CRLF, else the first CR, else the first LF. Without
			// a line break it is left unchanged.
			int idx = message.IndexOf("\r\n");
			if (idx != -1)
			{
				message = message.Substring(0, idx);
				return;
			}

			idx = message.IndexOf("\r");
			if (idx != -1)
			{
				message = message.Substring(0, idx);
				return;
			}

			idx = message.IndexOf("\n");
			if (idx != -1)
			{
				message = message.Substring(0, idx);
				return;
			}
		}

		/// <summary>
		/// This method is responsible to extract MTD partitions and the version from the U-boot file
		/// </summary>
		public bool ExtractVersionMtdParts()
		{
			// No images directory means nothing to extract, and this counts as success.
			if (string.IsNullOrEmpty(ApplicationSettings.ImagesDirectory))
			{
				return true;
			}

			string ubootPath = string.Empty;

			switch (ApplicationSettings.SelectedFilter)
			{
				case "HN":
				case "FXN":
					ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
					break;
				case "CM":
				case "NQ":
					ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
					break;
				case "FL":
					ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
					break;
				case "RK":
					ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
					break;
				case "HB":
					ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
					break;
                case "CP":
                    ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
                    break;
                case "BF":
					// BF prefers u-boot-cln.bin and falls back to u-boot.bin only when the clean
					// image is missing.
					ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-cln.bin");
					if (!System.IO.File.Exists(ubootPath))
					{
						ubootPath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
					}
					break;
			}

			if (GetVersionMtdParts(ubootPath))
			{
				return true;
			}
			else
			{
				string erroMessage = "The u-boot image could not be located in the default installation path: \n" + ApplicationSettings.ImagesDirectory;
				mainForm.DisplayProgressData(erroMessage, System.Drawing.Color.White);
				if (!Program.BatchMode)
				{
					// In batch mode the error goes only to the progress output, so no dialog
					// blocks the run.
					MessageBox.Show(erroMessage, "Missing UBoot Image", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return false;
			}
		}

		private bool GetVersionMtdParts(string ubootPath)
		{
			int startIndex = -1;
			if (!File.Exists(ubootPath))
			{
				return false;
			}
			string ubootText;
			// The binary u-boot image is read as text only so IndexOf can find the mtdparts
			// marker.
			using (StreamReader ubootReader = new StreamReader(ubootPath))
			{
				ubootText = ubootReader.ReadToEnd();
			}

			switch (ApplicationSettings.SelectedFilter)
			{
				case "HN":
				case "FXN":

					startIndex = ubootText.IndexOf("mtdparts=alt3800_");
					break;

				case "CM":
				case "NQ":

					startIndex = ubootText.IndexOf("mtdparts=alt11xx_sflash");
					break;

				case "FL":

					startIndex = ubootText.IndexOf("mtdparts=alt4x00");
					break;

				case "RK":

					startIndex = ubootText.IndexOf("mtdparts=alt12xx_sflash");
					if (startIndex == -1)
					{
						// RK, HB and CP retry in u-boot-cln.bin when u-boot.bin lacks the marker.
						// BF does the reverse.
						using (StreamReader ubootReader2 = new StreamReader(Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-cln.bin")))
						{
							ubootText = ubootReader2.ReadToEnd();
							startIndex = ubootText.IndexOf("mtdparts=alt12xx_sflash");
						}
					}
					break;

				case "HB":

					startIndex = ubootText.IndexOf("mtdparts=alt12xx_sflash");
					if (startIndex == -1)
					{
						using (StreamReader ubootReader2 = new StreamReader(Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-cln.bin")))
						{
							ubootText = ubootReader2.ReadToEnd();
							startIndex = ubootText.IndexOf("mtdparts=alt12xx_sflash");
						}
					}
					break;

				case "CP":

					startIndex = ubootText.IndexOf("mtdparts=alt12xx_sflash");
					if (startIndex == -1)
					{
						using (StreamReader ubootReader2 = new StreamReader(Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-cln.bin")))
						{
							ubootText = ubootReader2.ReadToEnd();
							startIndex = ubootText.IndexOf("mtdparts=alt12xx_sflash");
						}
					}
					break;

				case "BF":

					startIndex = ubootText.IndexOf("mtdparts=04000000.spi-flash.0");
					if (startIndex == -1)
					{
						using (StreamReader ubootReader2 = new StreamReader(Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin")))
						{
							ubootText = ubootReader2.ReadToEnd();
							startIndex = ubootText.IndexOf("mtdparts=04000000.spi-flash.0");
						}
					}
					break;
			}

			if (startIndex != -1)
			{
				// Up to 1024 characters are taken from the mtdparts marker, and the string ends at
				// the first NUL. If no NUL falls inside that window, nothing is stored and the
				// method returns false.
				String versionMtdPartsString = ubootText.Substring(startIndex, 1024);

				int endIndex = versionMtdPartsString.IndexOf("\0");

				if (endIndex != -1)
				{
					AppSettings.VersionMtdParts = versionMtdPartsString.Substring(0, endIndex);
					return true;
				}

			}

			return false;
		}

		public bool VerifyScriptsExistence()
		{
			// Golden layouts other than BF skip the per-filter checks, and the golden check always
			// returns true.
			if (IsGoldenImageLayoutSelected() && ApplicationSettings.SelectedFilter != "BF")
			{
				return VerifyGoldenScriptsExistence();
			}

			switch (ApplicationSettings.SelectedFilter)
			{
				case "HN":
				case "FXN":
					return VerifyHoneynutScriptsExistence();
				case "CM":
				case "NQ":
					return VerifyCiniminiScriptsExistence();
				case "FL":
					return VerifyFruitloopScriptsExistence();
				case "RK":
					return VerifyRicekrispiesScriptsExistence();
				case "HB":
					return VerifyHubbaBubbaScriptsExistence();
				case "CP":
					return VerifyCocoPopsScriptsExistence();
				case "BF":
					VerifyBranFlakesAvasScriptsExistence();
					return VerifyBranFlakesScriptsExistence();
				// An unknown filter counts as missing scripts.
				default:
					return false;
			}
		}

		private bool VerifyGoldenScriptsExistence()
		{
			return true;
		}

		#endregion
	}
}
