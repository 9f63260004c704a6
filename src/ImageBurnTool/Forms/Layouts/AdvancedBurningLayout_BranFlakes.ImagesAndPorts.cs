/*
 * Builds the ordered list of flash script paths for a burn from the layout's checkboxes and path
 * text boxes. It also exposes the layout's UART, USB and set-and-burn settings to code that may
 * run off the UI thread. GetBankImage goes through the image rows in a fixed order. For each
 * checked row it takes either the stock script or, when the text box names an existing file, a
 * temporary copy rewritten by AddUserImage to send that file. Stock Avas scripts instead go
 * through RefineBranflakesAvasScript, which points their send lines at the selected Avas version's
 * Images folder. Most getters marshal control reads onto the UI thread with Invoke, and
 * FillUpUserSettings copies control states into a UserSettings profile as strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
	public partial class AdvancedBurningLayout_BranFlakes : BaseLayout
	{
		#region Burn type

		/// <summary>
		/// Appends script paths to images in the order of the checks below, so the list order
		/// follows the code, not the order the user ticked boxes. Rows inside the Bank1 test are
		/// added only for Bank1. The three FS rows, the uboot script and the Avas rows are added
		/// for any bank. A checked row whose text is neither the sentinel nor an existing file adds
		/// nothing and raises no error.
		/// </summary>
		protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref System.Collections.Generic.List<string> images)
		{
			// Holds the path about to be appended; every row overwrites it, so no value carries
			// from one row to the next.
			string currentImagePath = string.Empty;

			if (bank == ApplicationSettings.FlashBanks.Bank1)
			{
				if (IoPar_checkBox.Checked)
				{
					// An exact, case-sensitive match on "Using Default Image" selects the stock
					// script at entry 18 of scriptsForBranFlakes; any other text is treated as a
					// path to the user's own image.
					if (IoPar_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[18].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(IoPar_textBox.Text))
					{
						// For a user file, the appended path is the temp script returned by
						// AddUserImage, not the stock script path.
						currentImagePath = AddUserImage(IoPar_textBox.Text,
						                                ApplicationSettings.scriptsForBranFlakes[18].scriptPath);
						images.Add(currentImagePath);
					}
				}
				// Every row repeats the same three-way choice; the index ties the row to its stock
				// script (MCU uses entry 16), so changing an index makes that row send a different
				// script.
				if (MCU_checkBox.Checked)
				{
					if (MCU_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[16].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(MCU_textBox.Text))
					{
						currentImagePath = AddUserImage(MCU_textBox.Text,
						                                ApplicationSettings.scriptsForBranFlakes[16].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (ApplicationFW_checkBox.Checked)
				{
					if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[3].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(ApplicationFW_textbox.Text))
					{
						currentImagePath = AddUserImage(ApplicationFW_textbox.Text,
						                                ApplicationSettings.scriptsForBranFlakes[3].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (SRM_checkBox.Checked)
				{
					if (SRM_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[12].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(SRM_textBox.Text))
					{
						currentImagePath = AddUserImage(SRM_textBox.Text, ApplicationSettings.scriptsForBranFlakes[12].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (FWOnly_checkBox.Checked)
				{
					if (FWOnly_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[4].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(FWOnly_textBox.Text))
					{
						currentImagePath = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForBranFlakes[4].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (CatmPhy_checkBox.Checked)
				{
					if (CatmPhy_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[19].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(CatmPhy_textBox.Text))
					{
						currentImagePath = AddUserImage(CatmPhy_textBox.Text, ApplicationSettings.scriptsForBranFlakes[19].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (NbIotPhy_checkBox.Checked)
				{
					if (NbIotPhy_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[20].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(NbIotPhy_textBox.Text))
					{
						currentImagePath = AddUserImage(NbIotPhy_textBox.Text, ApplicationSettings.scriptsForBranFlakes[20].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (RFManager_checkBox.Checked)
				{
					if (RFManager_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[23].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(RFManager_textBox.Text))
					{
						currentImagePath = AddUserImage(RFManager_textBox.Text, ApplicationSettings.scriptsForBranFlakes[23].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (GNSS_checkBox.Checked)
				{
					if (GNSS_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[21].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(GNSS_textBox.Text))
					{
						currentImagePath = AddUserImage(GNSS_textBox.Text, ApplicationSettings.scriptsForBranFlakes[21].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (WiFI_checkBox.Checked)
				{
					if (WiFI_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[22].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(WiFI_textBox.Text))
					{
						currentImagePath = AddUserImage(WiFI_textBox.Text, ApplicationSettings.scriptsForBranFlakes[22].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (RadiosSystemHeader_checkBox.Checked)
				{
					if (RadiosSystemHeader_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[10].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(RadiosSystemHeader_textBox.Text))
					{
						currentImagePath = AddUserImage(RadiosSystemHeader_textBox.Text, ApplicationSettings.scriptsForBranFlakes[10].scriptPath);
						images.Add(currentImagePath);
					}
				}
				if (SfpPuk_checkBox.Checked)
				{
					if (SfpPuk_textBox.Text.Equals("Using Default Image"))
					{
						currentImagePath = ApplicationSettings.scriptsForBranFlakes[25].scriptPath;
						images.Add(currentImagePath);
					}
					else if (File.Exists(SfpPuk_textBox.Text))
					{
						currentImagePath = AddUserImage(SfpPuk_textBox.Text, ApplicationSettings.scriptsForBranFlakes[25].scriptPath);
						images.Add(currentImagePath);
					}
				}
			    if (ShubPuk4_checkBox.Checked)
			    {
			        if (ShubPuk4_textBox.Text.Equals("Using Default Image"))
			        {
			            currentImagePath = ApplicationSettings.scriptsForBranFlakes[13].scriptPath;
			            images.Add(currentImagePath);
			        }
			        else if (File.Exists(ShubPuk4_textBox.Text))
			        {
			            currentImagePath = AddUserImage(ShubPuk4_textBox.Text, ApplicationSettings.scriptsForBranFlakes[13].scriptPath);
			            images.Add(currentImagePath);
			        }
			    }
				// The generic partition has no default option: the text must be non-empty and name
				// an existing file, and it always goes through AddUserImage with entry 5.
				if (GenericPartition_checkBox.Checked && !GenericPartition_textBox.Text.Equals(string.Empty) && File.Exists(GenericPartition_textBox.Text))
				{
					currentImagePath = AddUserImage(GenericPartition_textBox.Text,
					                                ApplicationSettings.scriptsForBranFlakes[5].scriptPath);
					images.Add(currentImagePath);
				}
			}

			// These filesystem rows sit outside the Bank1 test, so they are collected whatever
			// bank is passed.
			if (ConfigurationFS_checkBox.Checked)
			{
				if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
				{
					currentImagePath = ApplicationSettings.scriptsForBranFlakes[6].scriptPath;
					images.Add(currentImagePath);
				}
				else if (File.Exists(ConfigurationFS_textBox.Text))
				{
					currentImagePath = AddUserImage(ConfigurationFS_textBox.Text,
					                                ApplicationSettings.scriptsForBranFlakes[6].scriptPath);
					images.Add(currentImagePath);
				}
			}
			if (FactoryFS_checkBox.Checked)
			{
				if (FactoryFS_textBox.Text.Equals("Using Default Image"))
				{
					currentImagePath = ApplicationSettings.scriptsForBranFlakes[26].scriptPath;
					images.Add(currentImagePath);
				}
				else if (File.Exists(FactoryFS_textBox.Text))
				{
					currentImagePath = AddUserImage(FactoryFS_textBox.Text,
					                                ApplicationSettings.scriptsForBranFlakes[26].scriptPath);
					images.Add(currentImagePath);
				}
			}
			if (PersistFS_checkBox.Checked)
			{
				if (PersistFS_textBox.Text.Equals("Using Default Image"))
				{
					currentImagePath = ApplicationSettings.scriptsForBranFlakes[27].scriptPath;
					images.Add(currentImagePath);
				}
				else if (File.Exists(PersistFS_textBox.Text))
				{
					currentImagePath = AddUserImage(PersistFS_textBox.Text,
					                                ApplicationSettings.scriptsForBranFlakes[27].scriptPath);
					images.Add(currentImagePath);
				}
			}


			// The uboot script is appended once, after all rows above, when any of these boxes is
			// checked and the script file exists. Example: on Bank1 with only MCU checked, images
			// ends up as the MCU script followed by the FLASH_4_UBOOT script.
			if (Uboot_checkBox.Checked ||
			    MCU_checkBox.Checked ||
			    ApplicationFW_checkBox.Checked ||
			    SRM_checkBox.Checked ||
			    FWOnly_checkBox.Checked ||
			    RFManager_checkBox.Checked ||
			    CatmPhy_checkBox.Checked ||
			    NbIotPhy_checkBox.Checked)
			{
				if (File.Exists(ApplicationSettings.scriptsForBranFlakes[(int)BranFlakesScripts.FLASH_4_UBOOT].scriptPath))
				{
					images.Add(ApplicationSettings.scriptsForBranFlakes[(int)BranFlakesScripts.FLASH_4_UBOOT].scriptPath);
				}
			}
		    // One shared Avas script, entry 4 of scriptsForBranFlakesAvas, is appended once,
		    // before any per-row Avas script, whichever of the three Avas boxes are checked. It is
		    // rewritten so its send lines point at the selected Avas version.
		    if (McuAvas_checkBox.Checked || SrdPhyAvas_checkBox.Checked || WiFiAvas_checkBox.Checked)
		    {
		        if (File.Exists(ApplicationSettings.scriptsForBranFlakesAvas[4].scriptPath))
		        {
		            currentImagePath = RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakesAvas[4].scriptPath);
		            images.Add(currentImagePath);
		        }
		    }
		   
            if (McuAvas_checkBox.Checked)
            
            {
		        // A default Avas image is rewritten into the selected Avas version's Images
		        // folder, while a user file goes through AddUserImage like the other rows.
		        if (McuAvas_textBox.Text.Equals("Using Default Image"))
		        {
		            currentImagePath = RefineBranflakesAvasScript(ApplicationSettings.scriptsForBranFlakesAvas[0].scriptPath);
		            images.Add(currentImagePath);
		        }
		        else if (File.Exists(McuAvas_textBox.Text))
		        {
		            currentImagePath = AddUserImage(McuAvas_textBox.Text, ApplicationSettings.scriptsForBranFlakesAvas[0].scriptPath);
		            images.Add(currentImagePath);
		        }
		    }
		    if (SrdPhyAvas_checkBox.Checked)
		    {
		        if (SrdPhyAvas_textBox.Text.Equals("Using Default Image"))
		        {
		            currentImagePath = RefineBranflakesAvasScript( ApplicationSettings.scriptsForBranFlakesAvas[1].scriptPath);
		            images.Add(currentImagePath);
		        }
		        else if (File.Exists(SrdPhyAvas_textBox.Text))
		        {
		            currentImagePath = AddUserImage(SrdPhyAvas_textBox.Text, ApplicationSettings.scriptsForBranFlakesAvas[1].scriptPath);
		            images.Add(currentImagePath);
		        }
		    }
		    // A checked WiFiAvas box adds no script of its own here; its only effect in this
		    // method is on the shared Avas script test above.
		    if (WiFiAvas_checkBox.Checked)
		    {
                //This WiFi Avas not included in the old branflakes layout
		    }
            
		}

		/// <summary>
		/// Returns the path of a temp copy of scriptPath in which every line containing "send" is
		/// replaced with "send " plus a path under SelectedAvasVersionPath\Images. Example: "send
		/// C:\img\mcu.bin" with version path D:\avas becomes "send D:\avas\Images\mcu.bin".
		/// </summary>
		private string RefineBranflakesAvasScript(string scriptPath)
		{
			string imageName = string.Empty;
			string newPath = string.Empty;

			// GetTempFileName creates an empty file and returns its path; the script is copied
			// there so the stock script itself is never edited.
			string tempScript = Path.GetTempFileName();

			try
			{
				string scriptContent = File.ReadAllText(scriptPath);
				File.WriteAllText(tempScript, scriptContent);

				List<string> currentLines = new List<string>();
				using (StreamReader sr = new StreamReader(tempScript))
				{
					string line = string.Empty;
					while ((line = sr.ReadLine()) != null)
					{
						// The match is case-sensitive and can fall anywhere in the line, not only
						// at its start.
						if (line.IndexOf("send") != -1)
						{
							// The file name is the text after the last backslash. With no
							// backslash, LastIndexOf gives -1 and the +1 makes the substring start
							// at 0, so the whole line is taken as the name.
							imageName = line.Substring(line.LastIndexOf("\\") + "\\".Length);
							newPath = Path.Combine(ApplicationSettings.SelectedAvasVersionPath, "Images", imageName);
							currentLines.Add(line);
						}
					}
				}

				//update the current paths
				for (int i = 0; i < currentLines.Count; i++)
				{
					//update send path
					string newLine = "send " + newPath;
					// newPath holds the value from the last matching line read, so if a script has
					// several send lines, each is rewritten with that same path. Replacements run
					// after the reader's using block has closed the temp file.
					ImageBurnToolController.ReplaceLineInFile(tempScript, currentLines[i], newLine);
				}
			}
			catch
			{
				// Any exception from reading, copying or rewriting reaches the caller with its
				// stack unchanged.
				throw;
			}

			return tempScript;
		}

		/// <summary>
		/// Performs the same copy-and-rewrite as the Avas helper, but every line containing "send"
		/// becomes "send " plus newImagePath exactly as given, with no folder change. Returns the
		/// temp script path.
		/// </summary>
		private String AddUserImage(string newImagePath, string scriptPath)
		{
			string tempScript = Path.GetTempFileName();
			
			try
			{
				string scriptContent = File.ReadAllText(scriptPath);
				File.WriteAllText(tempScript, scriptContent);

				List<string> currentLines = new List<string>();
				using (StreamReader sr = new StreamReader(tempScript))
				{
					string line = string.Empty;
					while ((line = sr.ReadLine()) != null)
					{
						if (line.IndexOf("send") != -1)
						{
							currentLines.Add(line);
						}
					}
				}

				//update the current paths
				for (int i = 0; i < currentLines.Count; i++)
				{
					//update send path
					string newLine = "send " + newImagePath;
					ImageBurnToolController.ReplaceLineInFile(tempScript, currentLines[i], newLine);
				}
			}
			catch
			{
				throw;
			}

			return tempScript;
		}

		/// <summary>
		/// Rewrites the three system-header send targets separately. A line naming the D0 image
		/// gets SystemHeaderD0ImagePath, the backup image gets SystemHeaderBackupImagePath, and the
		/// main image gets SystemHeaderImagePath; lines naming none of them are left unchanged.
		/// </summary>
		private string AddSystemHeaderUserImage(string SystemHeaderImagePath,
		                                        string SystemHeaderBackupImagePath,
		                                        string SystemHeaderD0ImagePath,
		                                        string scriptPath)
		{
			string tempScript = Path.GetTempFileName();

			try
			{
				string scriptContent = File.ReadAllText(scriptPath);
				File.WriteAllText(tempScript, scriptContent);

				List<string> currentLines = new List<string>();
				using (StreamReader sr = new StreamReader(tempScript))
				{
					string line = string.Empty;
					while ((line = sr.ReadLine()) != null)
					{
						// The D0 name is tested first, so a line that also contains another header
						// name is still collected.
						if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
						{
							currentLines.Add(line);
						}
						else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
						{
							currentLines.Add(line);
						}
						else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
						{
							currentLines.Add(line);
						}
					}
				}

				//update the current paths
				for (int i = 0; i < currentLines.Count; i++)
				{
					// D0 is tested before backup, and backup before main. A line containing both
					// the backup and main names is therefore rewritten with the backup path.
					if (currentLines[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
					{
						//update send path
						string newLine = "send " + SystemHeaderD0ImagePath;
						ImageBurnToolController.ReplaceLineInFile(tempScript, currentLines[i], newLine);
					}
					else if (currentLines[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
					{
						//update send path
						string newLine = "send " + SystemHeaderBackupImagePath;
						ImageBurnToolController.ReplaceLineInFile(tempScript, currentLines[i], newLine);
					}
					else if (currentLines[i].IndexOf(DefaultSystemHeaderImageName) != -1)
					{
						//update send path
						string newLine = "send " + SystemHeaderImagePath;
						ImageBurnToolController.ReplaceLineInFile(tempScript, currentLines[i], newLine);
					}
				}
			}
			catch
			{
				throw;
			}

			return tempScript;
		}

		#endregion

		#region LayoutImplementation

		/// <summary>
		/// Returns true when any of the system header, uboot, flexible partition map or
		/// configuration records boxes is checked.
		/// </summary>
		public override bool AreSplUbootSelected()
		{
			if (InvokeRequired)
			{
				bool sysHeaderChecked = false;
				bool ubootChecked = false;
				bool flexiblePartitionMapChecked = false;
				bool configurationRecordsChecked = false;

				// Each Invoke blocks until the UI thread has run the read, so all four locals are
				// set before the test below.
				Invoke(new MethodInvoker(() => { sysHeaderChecked = SystemHeader_checkBox.Checked; }));
				Invoke(new MethodInvoker(() => { ubootChecked = Uboot_checkBox.Checked; }));
				Invoke(new MethodInvoker(() => { flexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked; }));
				Invoke(new MethodInvoker(() => { configurationRecordsChecked = ConfigurationRecords_checkBox.Checked; }));

				if (sysHeaderChecked ||
				    ubootChecked ||
				    flexiblePartitionMapChecked ||
					configurationRecordsChecked)
				{
					return true;
				}

				return false;
			}

			if (SystemHeader_checkBox.Checked ||
				Uboot_checkBox.Checked ||
				FlexiblePartitionMap_checkBox.Checked ||
				ConfigurationRecords_checkBox.Checked)
			{
				return true;
			}

			return false;
		}
        
		protected override string GetSelectedDTBName(ComboBox comboBox)
		{
			string result = string.Empty;

			string text = string.Empty;
			// Invoke is called with no InvokeRequired check; on the owning thread Control.Invoke
			// runs the delegate directly, so this works from either thread.
			Invoke(new MethodInvoker(() => { text = comboBox.Text; }));
			result = text;

			return result;
		}

		

		/// <summary>
		/// Checks or unchecks both the uboot and system header boxes to match RecoveryMode,
		/// marshalling to the UI thread when needed.
		/// </summary>
		public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
		{
			if (InvokeRequired)
			{
				SetNecessaryFieldsForRecoveryModeDelegate d = SetNecessaryFieldsForRecoveryModeMethod;
				Invoke(d, new object[] { RecoveryMode });
				return;
			}

			SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
		}

		private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
		{
			Uboot_checkBox.Checked = RecoveryMode;
			SystemHeader_checkBox.Checked = RecoveryMode;
		}
		public void SetBurningUartFields()
		{
			PopulateComPortsCombobox();

			UartBaudRate_comboBox.Items.Clear();
			// Baud items are the integer values of the BaudRate enum, so the box shows numbers
			// that GetBaudRateForUart can parse; the flow-control items below are enum names
			// instead.
			object[] bauderatesItems = Enum.GetValues(typeof (CommunicationManager.BaudRate)).Cast<CommunicationManager.BaudRate>
				().Select(b => (int) b).Cast<object>().ToArray();
			UartBaudRate_comboBox.Items.AddRange(bauderatesItems.ToArray());

			SetUartTypeNames();

			object[] flowControlsItems = Enum.GetNames(typeof (CommunicationManager.FlowControl)).ToArray();
			UartFlowControl_comboBox.Items.AddRange(flowControlsItems.ToArray());
		}

		private void PopulateComPortsCombobox()
		{
			UartCom_comboBox.Items.Clear();
			List<string> ports = new List<string>();
			// The ref list is filled by CommunicationManager, and the combobox shows its entries
			// in the order returned, after the old items are cleared.
			CommunicationManager.GetCommunicationPortsNames(ref ports);
			{
				UartCom_comboBox.Items.AddRange(ports.ToArray());
			}
		}

		public override string GetComNumberForUart()
		{
			if (InvokeRequired)
			{
				return (string) Invoke(new Func<string>(() => { return UartCom_comboBox.Text; }));
			}

			return UartCom_comboBox.Text;
		}

		public override string GetActiveUart()
		{
			// Returns an empty string on every call and reads no control.
			return string.Empty;
		}

		/// <summary>
		/// Empty text gives 0; other text goes through int.Parse, so non-numeric text throws
		/// FormatException. Example: "115200" returns 115200.
		/// </summary>
		public override int GetBaudRateForUart()
		{
			if (InvokeRequired)
			{
				return (int) Invoke(new Func<int>(() => {
					return (UartBaudRate_comboBox.Text != string.Empty) ? int.Parse(UartBaudRate_comboBox.Text) : 0;
				}));
			}

			return (UartBaudRate_comboBox.Text != string.Empty) ? int.Parse(UartBaudRate_comboBox.Text) : 0;
		}

		public override string GetControlFlowForUart()
		{
			if (InvokeRequired)
			{
				// Both branches of the conditional return the combobox text, so empty text stays
				// empty, as in the direct path below.
				return (string) Invoke(new Func<string>(() => { return (UartFlowControl_comboBox.Text != string.Empty) ? UartFlowControl_comboBox.Text : string.Empty; }));
			}

			return UartFlowControl_comboBox.Text;
		}

		public int GetUartTypeNumber()
		{
			// Returns 0 on every call and reads no control.
			return 0;
		}

		/// <summary>
		/// Returns the serial as a seven-digit, zero-padded string. "Default" gives "0000000" and
		/// "42" gives "0000042". Unparsable text leaves TryParse's 0, which also gives "0000000",
		/// and -5 gives "-0000005".
		/// </summary>
		public string GetSerialNumberForUsb()
		{
			if (InvokeRequired)
			{
				return (string) Invoke(new Func<string>(() =>
				{
					if ((Serial_comboBox.Text != string.Empty) && (Serial_comboBox.Text.Equals("Default")))
					{
						return "0000000";
					}

					int serialNumber = 0;
					bool flag = int.TryParse(Serial_comboBox.Text, out serialNumber);

					return serialNumber.ToString("D7");
				}));
			}
			else
			{
				if ((Serial_comboBox.Text != string.Empty) && (Serial_comboBox.Text.Equals("Default")))
				{
					return "0000000";
				}

				int serialNumber = 0;
				bool flag = int.TryParse(Serial_comboBox.Text, out serialNumber);

				return (flag) ? serialNumber.ToString("D7") : "0000000";
			}
		}

		public override bool IsBurningUartEnabled()
		{
			if (InvokeRequired)
			{
				return (bool) Invoke(new Func<bool>(() => { return UART_radioButton.Checked; }));
			}

			return UART_radioButton.Checked;
		}

		public bool IsBurningUsbEnabled()
		{
			if (InvokeRequired)
			{
				return (bool)Invoke(new Func<bool>(() => { return USB_radioButton.Checked; }));
			}

			return USB_radioButton.Checked;
		}

		public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
		{
			// The list-filling steps run before the SetDefault steps, so defaults are set once the
			// board info, ports and baud rates are in place.
			SetBoardInfoFilesNames(boardInfo);
			SetPortsNames(portsNames);
			SetRecoveryBaudrates();
			SetUartTypeNames();
			SetDefaultRecoveryBaudrate();
			SetDefaultComForBurning();
		}

		public override void RefreshAvailablePorts()
		{
			PopulateComPortsCombobox();
		}


		/// <summary>
		/// The body is empty, so the calls to it from SetBurningUartFields and
		/// SetRecoveryDefaultValues have no effect in this class.
		/// </summary>
		private void SetUartTypeNames()
		{
		}

		public void ToggleSetAndBurnCheckbox(bool check)
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(() => { SetAndBurn_checkBox.Checked = check; }));
				return;
			}

			SetAndBurn_checkBox.Checked = check;
		}

		public bool IsSetAndBurnMode()
		{
			if (InvokeRequired)
			{
				return (bool) Invoke(new Func<bool>(() => { return SetAndBurn_checkBox.Checked; }));
			}

			return SetAndBurn_checkBox.Checked;
		}

		/// <summary>
		/// Stores the burning state in burningProcessInProgress, then disables or re-enables each
		/// direct child of Settings_groupBox except those whose name contains "IUICCMode_groupBox".
		/// Nested controls follow their parent's Enabled state. Each change is marshalled with its
		/// own Invoke when off the UI thread.
		/// </summary>
		public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
		{
			burningProcessInProgress = burningInProgress;

			foreach (Control control in Settings_groupBox.Controls)
			{
				if (control.Name.IndexOf("IUICCMode_groupBox") == -1)
				{
					if (InvokeRequired)
					{
						Invoke(new MethodInvoker(() => { control.Enabled = !burningInProgress; }));
					}
					else
					{
						control.Enabled = !burningInProgress;
					}
				}
			}

			SetLayoutCursor();
		}

		#endregion


		/// <summary>
		/// Copies control states into the profile as strings: checkboxes as "True" or "False", and
		/// text boxes and comboboxes as their text, including the "Using Default Image" sentinel.
		/// Controls are read directly, with no InvokeRequired check. No Avas, set-and-burn or
		/// serial state is written here.
		/// </summary>
		internal override void FillUpUserSettings(ref UserSettings selectedProfile)
		{
			selectedProfile.LayoutUserSettings.Uboot = this.Uboot_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.SystemHeader = this.SystemHeader_checkBox.Checked.ToString();

			selectedProfile.LayoutUserSettings.FlexiblePartitionMap = this.FlexiblePartitionMap_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ApplicationFW = this.ApplicationFW_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ApplicationFWImage = this.ApplicationFW_textbox.Text.ToString();
			selectedProfile.LayoutUserSettings.ConfigurationRecords = this.ConfigurationRecords_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ConfigurationRecordsImage = this.ConfigurationRecords_TextBox.Text.ToString();
			selectedProfile.LayoutUserSettings.FWOnly = this.FWOnly_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.FWOnlyImage = this.FWOnly_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.IoPar = this.IoPar_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.IoParImage = this.IoPar_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.SfpPublicKey = this.SfpPuk_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.SfpPublicKeyImage = this.SfpPuk_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.ConfigurationFS = this.ConfigurationFS_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ConfigurationFSImage = this.ConfigurationFS_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.UsbSelection = this.USB_radioButton.Checked.ToString();
			selectedProfile.LayoutUserSettings.UartSelection = this.UART_radioButton.Checked.ToString();
			selectedProfile.LayoutUserSettings.UartCOM = this.UartCom_comboBox.Text.ToString();
			selectedProfile.LayoutUserSettings.UartBaudrate = this.UartBaudRate_comboBox.Text.ToString();
			selectedProfile.LayoutUserSettings.UartFlowControl = this.UartFlowControl_comboBox.Text.ToString();
			
			selectedProfile.LayoutUserSettings.MCU = this.MCU_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.MCUImage = this.MCU_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.SRM = this.SRM_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.SRMImage = this.SRM_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.CatmPhy = this.CatmPhy_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.CatmPhyImage = this.CatmPhy_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.NBIotPhy = this.NbIotPhy_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.NBIotPhyImage = this.NbIotPhy_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.RFManager = this.RFManager_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.RFManagerImage = this.RFManager_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.GNSS = this.GNSS_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.GNSSImage = this.GNSS_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.WiFi = this.WiFI_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.WiFiImage = this.WiFI_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.RadiosSystemHeader = this.RadiosSystemHeader_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.RadiosSystemHeaderImage = this.RadiosSystemHeader_textBox.Text.ToString();
		    selectedProfile.LayoutUserSettings.ShubPuk4 = this.ShubPuk4_checkBox.Checked.ToString();
		    selectedProfile.LayoutUserSettings.ShubPuk4Image = this.ShubPuk4_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.FactoryFS = this.FactoryFS_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.FactoryFSImage = this.FactoryFS_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.PersistFS = this.PersistFS_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.PersistFSImage = this.PersistFS_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.GenericPartition = this.GenericPartition_checkBox.Checked.ToString();
            // The generic partition name comes from the editable text box, while its image path
            // comes from GenericPartition_textBox.
            selectedProfile.LayoutUserSettings.GenericPartitionName = this.GenericPartitionEditable_textBox.Text.ToString();
			selectedProfile.LayoutUserSettings.GenericPartitionImage = this.GenericPartition_textBox.Text.ToString();
		}
	}
}
