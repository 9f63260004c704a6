/*
 * Provides a WinForms user control for one board layout: the user picks which flash images to
 * burn, the control checks those choices, and then turns them into ordered lists of burn-script
 * paths. Each selected row maps to a fixed index in ApplicationSettings.scriptsForRicekrispiesC03.
 * When a non-stock image is needed, the script is copied to a temp file and its send lines are
 * rewritten to point at that image. Image text boxes share one convention: "Using Default Image"
 * means the stock image, empty means nothing chosen, and any other text is a file path. Public
 * getters, setters and checks test InvokeRequired and marshal to the UI thread, so a worker thread
 * can call them. Chip or product type changes ask the LayoutManager to swap in another layout,
 * while files present in the images directory decide which NB/NTN radio buttons appear and so
 * which default images are picked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using ImageBurnTool.Classes;
using System.Drawing;
using System.IO.Ports;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ImageBurnTool.Forms.Layouts
{
	/// <summary>
	/// Layout for the E0 chip with the SB product type. The burn flow reaches it through the
	/// BaseLayout overrides: Verify* methods gate a burn, and GetImagesForFirstPhase and
	/// GetImagesForSecondPhase append script paths for the phases.
	/// </summary>
	public class DefaultBurningLayout_Ricekrispies_C_03_E0_SB : BaseLayout
	{
		/// <summary>
		/// Written by ApplyControlsChangesWhileBurning and read by SetLayoutCursor, so a hover over
		/// the settings group box during a burn keeps the busy cursor instead of resetting it.
		/// </summary>
		private bool burningProcessInProgress = false;
		public static string GenericPartitionString = "Generic Partition";
		/// <summary>
		/// Source of the replacement layouts and of updateVersionDelegate used when chip or product
		/// type changes, and of the main form whose RefreshAvailablePorts the refresh icon calls.
		/// </summary>
		private ImageBurnTool.Classes.LayoutManager layoutManager;

		/// <summary>
		/// File names under ApplicationSettings.ImagesDirectory that AddSystemHeaderUserImage
		/// writes into the system header script. They are static with public setters, so assigning
		/// one changes the file for every instance of this layout.
		/// </summary>
		public static string SystemHeaderImageName { get; set; } = "system_header_alt1250_E0_SB.bin";
		public static string SystemHeaderBackupImageName { get; set; } = "system_header_backup_alt1250_E0_SB.bin";
		public static string SystemHeaderD0ImageName { get; set; } = "system_header_dh0_alt1250_E0_SB.bin";
		public static string ConfigurationRecordsImageName { get; set; } = "config_record_ALT1250_E0_SB.bin";
		public static string SystemHeaderRecoveryALT1250 { get; set; } = "system_header_recovery_alt1250.bin";
		/// <summary>
		/// Partition map variants chosen in GetImagesForFirstPhaseMethod from the NB, NB+2G, NB2
		/// and NTN radio buttons; the default and the plain NB name point at the same file.
		/// </summary>
		public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
		public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
		public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";
		public static string PartitionMapNbNtnImageName { get; set; } = "partmap_ntn.bin";
		public static string PartitionMapNbNtn2gImageName { get; set; } = "partmap_2g_ntn.bin";
		/// <summary>
		/// Modem firmware variants. FwNb2gImageName and Fw2NbNtnImageName also act as presence
		/// markers: the Load and VisibleChanged handlers show the matching radio buttons only when
		/// those files exist in the images directory.
		/// </summary>
		public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
		public static string FwNbImageName { get; set; } = "ue_lte.fw";
		public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";
		public static string Fw2NbNtnImageName { get; set; } = "ue_lte_ntn.fw2";
		/// <summary>
		/// Modem system header variants, picked in GetBankImage with the same radio-button rules as
		/// the partition map; the default and the plain NB names are the same file.
		/// </summary>
		public static string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1250.bin";
		public static string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1250.bin";
		public static string ModemSystemHeaderNbNtn { get; set; } = "system_header_modem_ntn_alt1250.bin";
		public static string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1250.bin";
		public static string ModemSystemHeaderNbNtn2g { get; set; } = "system_header_modem_2g_ntn_alt1250.bin";
		/// <summary>
		/// These four names are searched for inside the stock scripts, and lines that contain them
		/// are rewritten. The D0 name starts with the main system header name, which is why
		/// AddSystemHeaderUserImage tests for D0 before the main name.
		/// </summary>
		private string DefaultSystemHeaderImageName { get; set; } = "sysHeader.bin.alt1250";
		private string DefultSystemHeaderBackupImageName { get; set; } = "sysHeader_backup.bin.alt1250";
		private string DefultSystemHeaderD0ImageName { get; set; } = "sysHeader.bin.alt1250.dh0.bin";
		private string DefaultConfigurationRecordsImageName { get; set; } = "configuration_record.bin";
		/// <summary>
		/// Set to true by VerifyBurningUsbFieldsMethod when a numeric serial is accepted with Set
		/// And Burn ticked, and copied from the checkbox by its CheckedChanged handler;
		/// SetUsbFields clears it.
		/// </summary>
		public bool SetAndBurn { get; set; }
		/// <summary>
		/// Within this class only SetUsbFields writes it, setting it to false.
		/// </summary>
		public bool SerialNumberWasSet { get; set; }

		/// <summary>
		/// InitializeComponent must run first because AdditionalInitialization fills combo boxes
		/// and toggles controls that only exist afterwards.
		/// </summary>
		public DefaultBurningLayout_Ricekrispies_C_03_E0_SB(ImageBurnTool.Classes.LayoutManager layoutManager)
		{
			this.layoutManager = layoutManager;
			InitializeComponent();
			AdditionalInitialization();
		}

		/// <summary>
		/// The combo lists are filled before the defaults are applied, because
		/// SetDefaultValuesForBurning selects items with FindStringExact and an empty list yields
		/// -1. Checking UART_radioButton also fires its CheckedChanged handler, which runs
		/// ToggleBurningOptions as well. The defaults, which may probe serial ports, run on a
		/// thread-pool task so construction returns without waiting for them.
		/// </summary>
		protected override void AdditionalInitialization()
		{
			SetBurningOptionsFields();
			UART_radioButton.Checked = true;
			ToggleBurningOptions();
			Task.Run(() =>
			{
				SetDefaultValuesForBurning();
			});
		}

		/// <summary>
		/// Maps the USB/UART radio choice onto enabled states. The UART branch also reloads the COM
		/// list; PopulateComPortsCombobox clears the items first, so any earlier COM selection is
		/// dropped.
		/// </summary>
		private void ToggleBurningOptions()
		{
			if (USB_radioButton.Checked)
			{
				USB_groupBox.Enabled = true;
				UART_groupBox.Enabled = false;
				UartCom_label.Enabled = false;
				UartCom_comboBox.Enabled = false;
				UartBaudRate_label.Enabled = false;
				UartBaudRate_comboBox.Enabled = false;
				UartFlowControl_label.Enabled = false;
				UartFlowControl_comboBox.Enabled = false;
			}
			else
			{
				USB_groupBox.Enabled = false;
				Serial_comboBox.Enabled = false;
				SerialNumber_label.Enabled = false;
				SetAndBurn_checkBox.Enabled = false;
				UART_groupBox.Enabled = true;
				UartCom_label.Enabled = true;
				UartCom_comboBox.Enabled = true;
				UartBaudRate_label.Enabled = true;
				UartBaudRate_comboBox.Enabled = true;
				UartFlowControl_label.Enabled = true;
				UartFlowControl_comboBox.Enabled = true;
				PopulateComPortsCombobox();
			}
		}

		/// <summary>
		/// Fills the USB serial list and the UART combo lists; it must run before any default
		/// selection is applied.
		/// </summary>
		private void SetBurningOptionsFields()
		{
			SetUsbFields();
			SetUartFields();
		}

		/// <summary>
		/// Skipped in batch mode. Baud rates are matched as decimal text: BaudRate921600 cast to
		/// int and formatted with "D" gives "921600", which matches the int items that
		/// SetBurningUartFields added. If the text is not in a list, FindStringExact returns -1 and
		/// that combo ends with no selection.
		/// </summary>
		private void SetDefaultValuesForBurning()
		{
			if (Program.BatchMode)
				return;
			SetDefaultComForBurning();
			UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D"));
			UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());
			RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(((int)CommunicationManager.BaudRate.BaudRate921600).ToString("D"));
		}

		/// <summary>
		/// An async void method, so its callers (the defaults task, Paint,
		/// SetRecoveryDefaultValues) do not wait for it. It returns at once unless
		/// AllowPortAutoDetection equals "true" ignoring case. It also does nothing once a COM port
		/// is shown, so the repeated calls from Paint only probe while the UART COM box is empty.
		/// Probing runs on a thread-pool task, and every exception inside it is swallowed.
		/// </summary>
		private async void SetDefaultComForBurning()
		{
			if (!String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
			{
				return;
			}

			if (UartCom_comboBox.Text.Equals(string.Empty))
			{
				await Task.Run(async () =>
				{
					bool portFound = false;
					try
					{
						// Batch mode is checked again inside the task, since this method is also
						// reached from Paint and SetRecoveryDefaultValues, which do not check it.
						if (Program.BatchMode)
							return;

						List<string> ports = new List<string>();
						CommunicationManager.GetCommunicationPortsNames(ref ports);
						if (ports.Count > 0)
						{
							// Every port name is visited, but once portFound is true the rest are
							// skipped without being opened.
							foreach (string portName in ports)
							{
								if (portFound == false)
								{
									// Each candidate is opened at 115200 baud with a 50 ms read
									// timeout, so the probe gives up on a silent port quickly.
									SerialPort serialPort = new SerialPort(portName);
									serialPort.ReadTimeout = 50;
									serialPort.BaudRate = 115200;
									// The token goes to Task.Run. Under the task library's rules,
									// cancellation only stops the open if it fires before the
									// delegate starts. A call to Open that is already running is
									// not cut short. If cancellation does win, the await throws
									// and the outer catch ends the scan for all remaining ports.
									CancellationTokenSource source = new CancellationTokenSource();
									System.Threading.CancellationToken token = source.Token;
									source.CancelAfter(200); // Cancel after 200ms

									// Open runs on another task and swallows its own failures. A
									// port that is busy or cannot be opened simply stays closed
									// and fails the IsOpen test below.
									await Task.Run(() => OpenComOnDifferentThread(serialPort), token);

									// A short pause after opening before the port state is
									// checked.
									Thread.Sleep(20);
									if (serialPort.IsOpen == true)
									{
										// Sends a probe and reads the reply; see IsDesignatedPort
										// for what counts as a match.
										bool isDesignatedPort = IsDesignatedPort(serialPort);
										if (isDesignatedPort)
										{
											// This code runs on a pool thread, so the selection is
											// marshalled to the UI thread. The same port is
											// selected in both the UART burning box and the
											// recovery box.
											if (InvokeRequired)
											{
												Invoke(new MethodInvoker(delegate
												{
													UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
													Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
												}));
											}
											else
											{
												UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(portName);
												Ports_comboBox.SelectedIndex = Ports_comboBox.FindStringExact(portName);
											}
											portFound = true;
										}
										// Each port that opened is closed again, whether it
										// matched or not, so the later burn can open it itself.
										CloseSerialPort(serialPort);
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
					}
				});
			}
		}
		/// <summary>
		/// Takes object so it fits a thread-start signature. Any failure, such as the port being in
		/// use, is swallowed and leaves the port closed.
		/// </summary>
		private void OpenComOnDifferentThread(object serialPort)
		{
			try
			{
				SerialPort Com = serialPort as SerialPort;
				Com.Open();
			}
			catch
			{

			}
		}

		/// <summary>
		/// Closes on a new thread so the caller does not wait on Close; errors are ignored.
		/// </summary>
		public void CloseSerialPort(SerialPort com)
		{
			Thread closeSerialPort = new System.Threading.Thread(() =>
			{
				try
				{
					com.Close();
				}
				catch
				{

				}
			});
			closeSerialPort.Start();
		}

		/// <summary>
		/// Writes a CRLF line and, after 20 ms, reads whatever has arrived. A reply containing
		/// "Boot&gt;" counts as a match straight away. A reply that looks like a command prompt or
		/// an error gets a second probe, "chipinfo", and matches if that reply contains "ALT". Any
		/// I/O exception, for example a write timeout after 20 ms, results in false.
		/// </summary>
		private bool IsDesignatedPort(SerialPort serialPort)
		{
			try
			{
				serialPort.WriteTimeout = 20;
				serialPort.WriteLine("\r\n");
				Thread.Sleep(20);
				string response = serialPort.ReadExisting();
				if (response.IndexOf("Boot>") != -1)
				{
					return true;
				}
				else if (response.IndexOf(":/>") != -1 || response.IndexOf(">") != -1 || response.IndexOf("#") != -1 || response.IndexOf("Unknown command") != -1)
				{
					string version = string.Empty;
					serialPort.WriteLine("chipinfo\r");
					Thread.Sleep(20);
					version = serialPort.ReadExisting();
					if (version.IndexOf("ALT") != -1)
					{
						return true;
					}
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Seeds the serial list with one "Default" item and selects it. The designer leaves the
		/// combo editable, so a number can also be typed, and VerifyBurningUsbFieldsMethod checks
		/// it.
		/// </summary>
		private void SetUsbFields()
		{
			List<string> userList = new List<string>();
			userList.Add("Default");
			Serial_comboBox.Items.AddRange(userList.Cast<object>().ToArray());
			Serial_comboBox.SelectedIndex = 0;
			SerialNumberWasSet = false;
			SetAndBurn = false;
		}

		private void SetUartFields()
		{
			SetBurningUartFields();
		}

		/// <summary>
		/// Accepts any file type; the file's content is only checked later by File.Exists in the
		/// Verify and GetImages methods.
		/// </summary>
		private void SetOpenFileDialogSettings()
		{
			Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
		}

		/// <summary>
		/// Writes the chosen path only when the dialog returns OK, so cancelling leaves the current
		/// text, including the "Using Default Image" placeholder, untouched.
		/// </summary>
		private void GetFileFromUser(TextBox textBox)
		{
			SetOpenFileDialogSettings();
			DialogResult result = Advanced_openFileDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				string filePath = Advanced_openFileDialog.FileName;
				try
				{
					textBox.Text = filePath;
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Adds the Location of each ancestor until it reaches the Form. For example, IoPar_textBox
		/// at (249,99) inside PhaseTwo_panel (3,22), GroupBank1_groupBox (19,198) and
		/// Settings_groupBox (0,0) gives (271,319), before this layout's own offset and any further
		/// parents are added. The control must sit inside a Form, because the walk stops only at
		/// one.
		/// </summary>
		public Point GetPositionInForm(Control ctrl)
		{
			Point pos = ctrl.Location;
			for (var parent = ctrl.Parent; !(parent is Form); parent = parent.Parent)
			{
				pos.Offset(parent.Location.X, parent.Location.Y);
			}
			return pos;
		}
		/// <summary>
		/// Shows the full path for 2 seconds, 120 px above the box, since the read-only boxes are
		/// often too narrow to show it. The placeholder text shows no tooltip.
		/// </summary>
		private void SetTextBoxTooltip(object sender)
		{
			TextBox text = (TextBox)sender;
			if (!String.Equals(text.Text, "Using Default Image"))
			{
				Point point = GetPositionInForm(text);
				Advanced_toolTip.Show(text.Text, this, point.X, point.Y - 120, 2000);
			}
		}

		/// <summary>
		/// Same placement and 2-second duration as the text box tooltip, but with fixed text.
		/// </summary>
		private void SetCheckBoxTooltip(object sender, string tooltip)
		{
			CheckBox checkBox = (CheckBox)sender;
			Point point = GetPositionInForm(checkBox);
			Advanced_toolTip.Show(tooltip, this, point.X, point.Y - 120, 2000);
		}

		/// <summary>
		/// The flag is inverted: on=true hides the recovery group and on=false shows it.
		/// </summary>
		public override void ToggleRecoveryGroupBox(bool on)
		{
			if (InvokeRequired)
			{
				if (on == true)
				{
					this.Invoke(new MethodInvoker(delegate
					{
						Recovery_groupBox.Visible = false;
					}));
				}
				else
				{
					this.Invoke(new MethodInvoker(delegate
					{
						Recovery_groupBox.Visible = true;
					}));
				}
			}
			else
			{
				if (on == true)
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
		/// Clears and then refills the recovery port list, which also clears any selection. Off the
		/// UI thread these are two separate Invoke calls.
		/// </summary>
		public override void SetPortsNames(string[] portsNames)
		{
			if (InvokeRequired)
			{
				this.Invoke(new MethodInvoker(delegate
				{
					Ports_comboBox.Items.Clear();
				}));

				this.Invoke(new MethodInvoker(delegate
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
		/// Takes every BaudRate enum value and keeps those from 115200 to 460800 inclusive. For
		/// example, a 921600 member would be left out, while 115200 and 460800 stay.
		/// </summary>
		public void SetRecoveryBaudrates()
		{
			object[] baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<int>().Select(b => (int)b).Where(b => b >= 115200 && b <= 460800).Cast<object>().ToArray();

			if (InvokeRequired)
			{
				this.Invoke(new MethodInvoker(delegate
				{
					RecoveryBaudRate_comboBox.Items.Clear();
				}));

				this.Invoke(new MethodInvoker(delegate
				{
					RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
				}));
			}
			else
			{
				RecoveryBaudRate_comboBox.Items.Clear();
				RecoveryBaudRate_comboBox.Items.AddRange(baudrates);
			}
		}

		/// <summary>
		/// Selects 115200, which lies inside the range SetRecoveryBaudrates keeps. On the UI thread
		/// the text looked up is "115200", from the int cast and "D" format.
		/// </summary>
		public void SetDefaultRecoveryBaudrate()
		{
			string baudrateName = ((int)CommunicationManager.BaudRate.BaudRate115200).ToString("D");
			if (InvokeRequired)
			{
				this.Invoke(new MethodInvoker(delegate
				{
					RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(CommunicationManager.BaudRate.BaudRate115200.ToString());
				}));
			}
			else
			{
				RecoveryBaudRate_comboBox.SelectedIndex = RecoveryBaudRate_comboBox.FindStringExact(baudrateName);
			}
		}

		/// <summary>
		/// ResetFields restores every image box to its placeholder or empty state. Each BackColor
		/// is then set to its current value, which leaves the colours as they are, and the
		/// layout-specific hook runs last.
		/// </summary>
		public override void SetDefaultValues(string[] DTBFilesNames)
		{
			if (InvokeRequired)
			{
				ResetFields();
				this.Invoke(new MethodInvoker(delegate
				{
					ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
				}));

				this.Invoke(new MethodInvoker(delegate
				{
					FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					FW2Only_textBox.BackColor = FW2Only_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					IoPar_textBox.BackColor = IoPar_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					MCU_textBox.BackColor = MCU_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					MCUPublicKey_textBox.BackColor = MCUPublicKey_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ISE1_textBox.BackColor = ISE1_textBox.BackColor;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ISE2_textBox.BackColor = ISE2_textBox.BackColor;
				}));
				ApplyAdditionalLayoutValues();
			}
			else
			{
				ResetFields();

				ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
				FWOnly_textBox.BackColor = FWOnly_textBox.BackColor;
				FW2Only_textBox.BackColor = FW2Only_textBox.BackColor;
				IoPar_textBox.BackColor = IoPar_textBox.BackColor;
				ModemSystemHeader_textBox.BackColor = ModemSystemHeader_textBox.BackColor;
				ModemPublicKey_textBox.BackColor = ModemPublicKey_textBox.BackColor;
				MCUSystemHeader_textBox.BackColor = MCUSystemHeader_textBox.BackColor;
				MCU_textBox.BackColor = MCU_textBox.BackColor;
				MCUPublicKey_textBox.BackColor = MCUPublicKey_textBox.BackColor;
				SfpPublicKey_textBox.BackColor = SfpPublicKey_textBox.BackColor;
				ConfigurationFS_textBox.BackColor = ConfigurationFS_textBox.BackColor;
				ISE1_textBox.BackColor = ISE1_textBox.BackColor;
				ISE2_textBox.BackColor = ISE2_textBox.BackColor;

				ApplyAdditionalLayoutValues();
			}
		}
		/// <summary>
		/// Empty hook called at the end of both SetDefaultValues branches.
		/// </summary>
		private void ApplyAdditionalLayoutValues()
		{
			//just a place to add code
		}

		/// <summary>
		/// Reads u-boot.bin from the images directory as text and finds the
		/// "mtdparts=alt12xx_sflash:" marker. It then looks for "modem_fw" in the 256 characters
		/// starting at the marker. If "modem_fw" is absent there, the Modem FW 1 checkbox and text
		/// box are disabled. Any exception, including a shorter tail than 256 characters, is
		/// swallowed and leaves the controls as they were.
		/// </summary>
		private void VerifyFirmwarePartition()
		{
			try
			{
				string ubootImg = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");
				if (File.Exists(ubootImg))
				{
					string imageData = File.ReadAllText(ubootImg);
					int index = imageData.IndexOf("mtdparts=alt12xx_sflash:");
					if (index != -1)
					{
						imageData = imageData.Substring(index);
						imageData = imageData.Substring(0, 256);
						index = imageData.IndexOf("modem_fw");
						if (index == -1)
						{
							FWOnly_checkBox.Enabled = false;
							FWOnly_textBox.Enabled = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Returns the pixel width of the widest name when drawn in the combo's font, as measured
		/// by TextRenderer. An empty array returns 0.
		/// </summary>
		protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
		{
			int maximumFileNameLength = 0;
			int length = 0;
			for (int i = 0; i < DTBFilesNames.Length; i++)
			{
				length = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
				if (length > maximumFileNameLength)
				{
					maximumFileNameLength = length;
				}
			}
			return maximumFileNameLength;
		}

		/// <summary>
		/// Restores the shared convention. Rows that have a stock script get "Using Default Image",
		/// while ModemPublicKey, the MCU rows, SfpPublicKey and the ISE rows get an empty string,
		/// meaning no file is chosen. The Verify and GetImages methods branch on exactly these two
		/// texts.
		/// </summary>
		public override void ResetFields()
		{
			if (InvokeRequired)
			{
				this.Invoke(new MethodInvoker(delegate
				{
					ConfigurationRecords_TextBox.Text = "Using Default Image";
				}));

				this.Invoke(new MethodInvoker(delegate
				{
					PMP_textBox.Text = "Using Default Image";
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ApplicationFW_textbox.Text = "Using Default Image";
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					FWOnly_textBox.Text = "Using Default Image";
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					FW2Only_textBox.Text = "Using Default Image";
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					IoPar_textBox.Text = "Using Default Image";
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ModemSystemHeader_textBox.Text = "Using Default Image";
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ModemPublicKey_textBox.Text = string.Empty;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					MCUSystemHeader_textBox.Text = string.Empty;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					MCU_textBox.Text = string.Empty;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					MCUPublicKey_textBox.Text = string.Empty;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					SfpPublicKey_textBox.Text = string.Empty;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ConfigurationFS_textBox.Text = "Using Default Image";
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ISE1_textBox.Text = string.Empty;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ISE2_textBox.Text = string.Empty;
				}));
			}
			else
			{
				ConfigurationRecords_TextBox.Text = "Using Default Image";
				PMP_textBox.Text = "Using Default Image";
				ApplicationFW_textbox.Text = "Using Default Image";
				FWOnly_textBox.Text = "Using Default Image";
				FW2Only_textBox.Text = "Using Default Image";
				IoPar_textBox.Text = "Using Default Image";
				ModemSystemHeader_textBox.Text = "Using Default Image";
				ModemPublicKey_textBox.Text = string.Empty;
				MCUSystemHeader_textBox.Text = string.Empty;
				MCU_textBox.Text = string.Empty;
				MCUPublicKey_textBox.Text = string.Empty;
				SfpPublicKey_textBox.Text = string.Empty;
				ConfigurationFS_textBox.Text = "Using Default Image";
				ISE1_textBox.Text = string.Empty;
				ISE2_textBox.Text = string.Empty;
			}
		}

		/// <summary>
		/// Runs VerifyAnyFieldSelection on the UI thread via a delegate when called from a worker;
		/// the result is the same bool either way.
		/// </summary>
		public override bool VerifyAnySelection()
		{
			if (InvokeRequired)
			{
				VerifyAnySelectionDelegate d = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
				if ((bool)this.Invoke(d))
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
		/// True when any first-phase box (system header, U-Boot, partition map, config records) or
		/// any second-phase box is ticked, and false when nothing at all is selected.
		/// </summary>
		protected override bool VerifyAnyFieldSelection()
		{
			if (SystemHeader_checkBox.Checked)
				return true;
			if (Uboot_checkBox.Checked)
				return true;
			if (FlexiblePartitionMap_checkBox.Checked)
				return true;
			if (ConfigurationRecords_checkBox.Checked)
				return true;
			if (VerifySelection())
				return true;

			return false;
		}

		public override bool VerifySelection()
		{
			return VerifySelectionMethod();
		}

		/// <summary>
		/// Checks only the second-phase rows. The bank is not considered, although GetBankImage
		/// adds several of these rows only for Bank1.
		/// </summary>
		private bool VerifySelectionMethod()
		{
			if (PMP_checkBox.Checked)
				return true;
			if (ApplicationFW_checkBox.Checked)
				return true;
			if (FWOnly_checkBox.Checked)
				return true;
			if (FW2Only_checkBox.Checked)
				return true;
			if (IoPar_checkBox.Checked)
				return true;
			if (ModemSystemHeader_checkBox.Checked)
				return true;
			if (ModemPublicKey_checkBox.Checked)
				return true;
			if (MCUSystemHeader_checkBox.Checked)
				return true;
			if (MCU_checkBox.Checked)
				return true;
			if (MCUPublicKey_checkBox.Checked)
				return true;
			if (SfpPublicKey_checkBox.Checked)
				return true;
			if (ConfigurationFS_checkBox.Checked)
				return true;
			if (ISE1_checkBox.Checked)
				return true;
			if (ISE2_checkBox.Checked)
				return true;
			return false;
		}

		/// <summary>
		/// Marshals VerifyImagesMethod to the UI thread when needed, so its message boxes are owned
		/// by that thread.
		/// </summary>
		public override bool VerifyImages()
		{
			if (InvokeRequired)
			{
				VerifyImagesDelegate d = new VerifyImagesDelegate(VerifyImagesMethod);
				return (bool)this.Invoke(d);
			}
			else
				return VerifyImagesMethod();
		}

		/// <summary>
		/// Checks rows top to bottom and stops at the first problem, showing one error box and
		/// returning false. Rows with a stock script pass when they show the placeholder and
		/// otherwise need an existing file. Rows without a stock script (PUK2, MCU system header,
		/// MCU, PUK3, SFOTA key, ISE1, ISE2) need a non-empty path that exists. Unticked rows are
		/// never checked.
		/// </summary>
		protected override bool VerifyImagesMethod()
		{
			if (ConfigurationRecords_checkBox.Checked && !ConfigurationRecords_TextBox.Text.Equals("Using Default Image") && !File.Exists(ConfigurationRecords_TextBox.Text))
			{

				string msg = "Could not find the following image file: \n" + ConfigurationRecords_TextBox.Text;
				MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (PMP_checkBox.Checked && !PMP_textBox.Text.Equals("Using Default Image") && !File.Exists(PMP_textBox.Text))
			{

				string msg = "Could not find the following image file: \n" + PMP_textBox.Text;
				MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (ApplicationFW_checkBox.Checked && !ApplicationFW_textbox.Text.Equals("Using Default Image") && !File.Exists(ApplicationFW_textbox.Text))
			{

				string msg = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
				MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (FWOnly_checkBox.Checked && !FWOnly_textBox.Text.Equals("Using Default Image") && !File.Exists(FWOnly_textBox.Text))
			{

				string msg = "Could not find the following image file: \n" + FWOnly_textBox.Text;
				MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (FW2Only_checkBox.Checked && !FW2Only_textBox.Text.Equals("Using Default Image") && !File.Exists(FW2Only_textBox.Text))
			{

				string msg = "Could not find the following image file: \n" + FW2Only_textBox.Text;
				MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (IoPar_checkBox.Checked && !IoPar_textBox.Text.Equals("Using Default Image") && !File.Exists(IoPar_textBox.Text))
			{

				string msg = "Could not find the following image file: \n" + IoPar_textBox.Text;
				MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (ModemSystemHeader_checkBox.Checked && !ModemSystemHeader_textBox.Text.Equals("Using Default Image") && !File.Exists(ModemSystemHeader_textBox.Text))
			{

				string msg = "Could not find the following image file: \n" + ModemSystemHeader_textBox.Text;
				MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// This row is ticked but has no stock-image placeholder, so an empty path is rejected
			// with a "required" message rather than a missing-file one.
			if (ModemPublicKey_checkBox.Checked)
			{
				if (!ModemPublicKey_textBox.Text.Equals(string.Empty))
				{
					if (!File.Exists(ModemPublicKey_textBox.Text))
					{

						string msg = "Could not find the following image file: \n" + ModemPublicKey_textBox.Text;
						MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{

					string msg = "A 'PUK2' image is required!" + Environment.NewLine;
					msg += "Please specify one and try again." + Environment.NewLine;
					MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			if (MCUSystemHeader_checkBox.Checked)
			{
				if (!MCUSystemHeader_textBox.Text.Equals(string.Empty))
				{
					if (!File.Exists(MCUSystemHeader_textBox.Text))
					{

						string msg = "Could not find the following image file: \n" + MCUSystemHeader_textBox.Text;
						MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{

					string msg = "A 'MCU System Header' image is required!" + Environment.NewLine;
					msg += "Please specify one and try again." + Environment.NewLine;
					MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			if (MCU_checkBox.Checked)
			{
				if (!MCU_textBox.Text.Equals(string.Empty))
				{
					if (!File.Exists(MCU_textBox.Text))
					{

						string msg = "Could not find the following image file: \n" + MCU_textBox.Text;
						MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{

					string msg = "A 'MCU' image is required!" + Environment.NewLine;
					msg += "Please specify one and try again." + Environment.NewLine;
					MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			if (MCUPublicKey_checkBox.Checked)
			{
				if (!MCUPublicKey_textBox.Text.Equals(string.Empty))
				{
					if (!File.Exists(MCUPublicKey_textBox.Text))
					{

						string msg = "Could not find the following image file: \n" + MCUPublicKey_textBox.Text;
						MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{

					string msg = "A 'PUK3' image is required!" + Environment.NewLine;
					msg += "Please specify one and try again." + Environment.NewLine;
					MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			if (SfpPublicKey_checkBox.Checked)
			{
				if (!SfpPublicKey_textBox.Text.Equals(string.Empty))
				{
					if (!File.Exists(SfpPublicKey_textBox.Text))
					{

						string msg = "Could not find the following image file: \n" + SfpPublicKey_textBox.Text;
						MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{

					string msg = "A 'SFOTA Public Key' image is required!" + Environment.NewLine;
					msg += "Please specify one and try again." + Environment.NewLine;
					MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}


			// Configuration FS uses the placeholder rule like the first group, so the stock image
			// is accepted.
			if (ConfigurationFS_checkBox.Checked && !ConfigurationFS_textBox.Text.Equals("Using Default Image") && !File.Exists(ConfigurationFS_textBox.Text))
			{

				string msg = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
				MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// The ISE rows follow the required-path rule, so an empty path stops the burn.
			if (ISE1_checkBox.Checked)
			{
				if (!ISE1_textBox.Text.Equals(string.Empty))
				{
					if (!File.Exists(ISE1_textBox.Text))
					{

						string msg = "Could not find the following image file: \n" + ISE1_textBox.Text;
						MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{

					string msg = "An 'ISE1' image is required!" + Environment.NewLine;
					msg += "Please specify one and try again." + Environment.NewLine;
					MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			if (ISE2_checkBox.Checked)
			{
				if (!ISE2_textBox.Text.Equals(string.Empty))
				{
					if (!File.Exists(ISE2_textBox.Text))
					{

						string msg = "Could not find the following image file: \n" + ISE2_textBox.Text;
						MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{

					string msg = "An 'ISE2' image is required!" + Environment.NewLine;
					msg += "Please specify one and try again." + Environment.NewLine;
					MessageBox.Show(msg, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Checks the port first and then the baud rate; only the first failure shows a warning.
		/// </summary>
		public override bool VerifyRecoveryFields()
		{
			if (!VerifyRecoveryPortField())
			{
				return false;
			}
			if (!VerifyRevoceryBaudrateField())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Off the UI thread it only reads the combo text through Invoke, and the warning box is
		/// then shown from the calling thread.
		/// </summary>
		private bool VerifyRecoveryPortField()
		{
			if (InvokeRequired)
			{
				string portString = string.Empty;
				string text = string.Empty;
				this.Invoke(new MethodInvoker(delegate
				{
					text = Ports_comboBox.Text;
				}));
				if (text == string.Empty)
				{
					string msg = "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
					MessageBox.Show(msg, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				return true;
			}
			else if (Ports_comboBox.Text == string.Empty)
			{
				string msg = "Missing recovery port." + "\n" + "Please select one from the dropdown list.";
				MessageBox.Show(msg, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Same pattern as the port check, applied to the recovery baud-rate combo.
		/// </summary>
		private bool VerifyRevoceryBaudrateField()
		{
			if (InvokeRequired)
			{
				string baudrateString = string.Empty;
				string text = string.Empty;
				this.Invoke(new MethodInvoker(delegate
				{
					text = RecoveryBaudRate_comboBox.Text;
				}));
				if (text == string.Empty)
				{
					string msg = "Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.";
					MessageBox.Show(msg, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				return true;
			}
			else if (RecoveryBaudRate_comboBox.Text == string.Empty)
			{
				string msg = "Missing recovery's baudrate." + "\n" + "Please select one from the dropdown list.";
				MessageBox.Show(msg, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Returns the UART check result, marshalled to the UI thread when needed.
		/// </summary>
		public override bool VerifyBurningUartFields()
		{
			if (InvokeRequired)
			{
				VerifyBurningUartFieldsDelegate d = new VerifyBurningUartFieldsDelegate(
					VerifyBurningUartFieldsMethod);
				return (bool)this.Invoke(d);
			}
			else
				return VerifyBurningUartFieldsMethod();
		}

		/// <summary>
		/// Returns the USB serial check result, marshalled to the UI thread when needed.
		/// </summary>
		public override bool VerifyBurningUsbFields()
		{
			if (InvokeRequired)
			{
				VerifyBurningUsbFieldsDelegate d = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
				return (bool)this.Invoke(d);
			}
			else
				return VerifyBurningUsbFieldsMethod();
		}

		/// <summary>
		/// "Default" passes unchanged. Otherwise the text must parse as an int from 0 to 256
		/// inclusive. For example, "12" passes, and if Set And Burn is ticked it also sets
		/// SetAndBurn to true; "300" or "abc" shows an error and fails. An empty box fails with its
		/// own message.
		/// </summary>
		private bool VerifyBurningUsbFieldsMethod()
		{
			string msg = string.Empty;
			if (!Serial_comboBox.Text.Equals(string.Empty))
			{
				if (Serial_comboBox.Text.Equals("Default"))
				{
					return true;
				}
				else
				{
					Int32 number = 0;
					bool result = Int32.TryParse(Serial_comboBox.Text, out number);
					if (result && number >= 0 && number <= 256)
					{
						if (SetAndBurn_checkBox.Checked)
						{
							SetAndBurn = true;
						}
						return true;
					}
					else
					{
						msg = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
						msg += "Please enter a valid number or select the 'Default' option.";
						MessageBox.Show(msg, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
			}
			else
			{
				msg = "The USB serial number is empty.\n";
				msg += "Please enter a valid number (0-255) or select the 'Default' option.";
				MessageBox.Show(msg, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// All three UART combos must show some text; their values are not checked further here.
		/// </summary>
		private bool VerifyBurningUartFieldsMethod()
		{
			string msg = string.Empty;
			if (!UartCom_comboBox.Text.Equals(string.Empty) && !UartBaudRate_comboBox.Text.Equals(string.Empty) &&
				!UartFlowControl_comboBox.Text.Equals(string.Empty))
			{
				return true;
			}
			else
			{
				msg = "One or more Uart burning field is empty.\n";
				msg += "Please enter a valid value for every field in the UART options.";
				MessageBox.Show(msg, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Extracts the number after "COM". For example, "COM12" gives the substring "12" and
		/// returns 12. An empty box or a name without "COM" returns 0. Any text after "COM" must
		/// parse as an int, or int.Parse throws.
		/// </summary>
		public override int GetRecoveryPortNumber()
		{
			if (InvokeRequired)
			{
				string portString = string.Empty;
				this.Invoke(new MethodInvoker(delegate
				{
					portString = Ports_comboBox.Text;
				}));
				if (!portString.Equals(string.Empty))
				{
					int place = portString.IndexOf("COM");
					if (place != -1)
					{
						portString = portString.Substring(place + "COM".Length); // extract the COM port number
						return (int.Parse(portString));
					}
				}
				return 0;
			}
			else
			{
				string portString = Ports_comboBox.Text;
				if (!portString.Equals(string.Empty))
				{
					int place = portString.IndexOf("COM");
					if (place != -1)
					{
						portString = portString.Substring(place + "COM".Length); // extract the COM port number
						return (int.Parse(portString));
					}
				}
				return 0;
			}
		}

		/// <summary>
		/// Parses the recovery combo text as an int, for example "115200" gives 115200; an empty
		/// selection returns 0.
		/// </summary>
		public override int GetRecoveryBaudrate()
		{
			if (InvokeRequired)
			{
				string recoveryBaudrateString = string.Empty;
				this.Invoke(new MethodInvoker(delegate
				{
					recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
				}));
				if (!recoveryBaudrateString.Equals(string.Empty))
				{
					return (int.Parse(recoveryBaudrateString));
				}
				return 0;
			}
			else
			{
				string recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
				if (!recoveryBaudrateString.Equals(string.Empty))
				{
					return (int.Parse(recoveryBaudrateString));
				}
				return 0;
			}
		}

		/// <summary>
		/// The list travels to the UI thread inside an object array. Because List is a reference
		/// type, items the method adds land in the caller's list even though the ref is not written
		/// back.
		/// </summary>
		public override void GetImagesForFirstPhase(ref List<string> images)
		{
			if (InvokeRequired)
			{
				GetImagesForFirstPhaseDelegate d = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
				this.Invoke(d, new object[] { images });
			}
			else
				GetImagesForFirstPhaseMethod(ref images);
		}

		/// <summary>
		/// Appends scripts in a fixed order: system header (index 0), U-Boot (1), partition map
		/// (2), config records (12). The position in the list is the order in which the scripts are
		/// used. Only the U-Boot script is passed through unchanged; the others are temp copies
		/// with their send lines rewritten.
		/// </summary>
		private void GetImagesForFirstPhaseMethod(ref List<string> images)
		{
			string scriptPath = string.Empty;
			if (SystemHeader_checkBox.Checked)
			{
				scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[0].scriptPath;
				string systemHeaderFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderImageName);
				string systemHeaderBackUpFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderBackupImageName);
				string systemHeaderFileD0 = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, SystemHeaderD0ImageName);
				scriptPath = AddSystemHeaderUserImage(systemHeaderFile, systemHeaderBackUpFile, systemHeaderFileD0, scriptPath);
				images.Add(scriptPath);
				// Choosing a system header also resets two RecoveryManager static flags, so this
				// selection changes shared recovery state before any burn starts.
				RecoveryManager.UseRecoveryBoardInfo = false;
				RecoveryManager.UseOneBitEccSpl = 0;
			}
			if (Uboot_checkBox.Checked)
			{
				scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[1].scriptPath;
				images.Add(scriptPath);
			}

			if (FlexiblePartitionMap_checkBox.Checked)
			{
				scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[2].scriptPath;
				// Starts from the default map and refines it. When the NB2 row is hidden, NB picks
				// partmap.bin and NB+2G picks the 2G map. When NB2 is shown: NTN without 2G picks
				// the NTN map, NTN with 2G picks the NTN 2G map, and NB2 with 2G picks the 2G map.
				// Any other combination keeps the default.
				string partitionMapFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, DefaultPartitionMapImageName);
				// handle PartMap NBIOTNTN
				if (NB2_radioButton.Visible == false)
				{
					if (NB_radioButton.Checked)
					{
						partitionMapFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbImageName);
					}
					else if (NB_2G_radioButton.Checked)
					{
						partitionMapFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
					}
				}
				else if (NB2_NTN_radioButton.Checked && (!NB_2G_radioButton.Checked))
				{
					partitionMapFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtnImageName);
				}
				else if ((NB2_NTN_radioButton.Checked) && (NB_2G_radioButton.Checked))
				{
					partitionMapFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNbNtn2gImageName);
				}
				else if ((NB2_radioButton.Checked) && (NB_2G_radioButton.Checked))
				{
					partitionMapFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, PartitionMapNb2gImageName);
				}
				scriptPath = AddUserImage(partitionMapFile, scriptPath);
				images.Add(scriptPath);
			}
			// The config records script is always pointed at ConfigurationRecordsImageName in the
			// images directory; the text box is not read here.
			if (ConfigurationRecords_checkBox.Checked)
			{
				string configRecordsFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ConfigurationRecordsImageName);
				scriptPath = AddUserImage(configRecordsFile, Classes.ApplicationSettings.scriptsForRicekrispiesC03[12].scriptPath);
				images.Add(scriptPath);
			}
		}

		/// <summary>
		/// Same marshalling as the first phase: the shared list object collects the additions.
		/// </summary>
		public override void GetImagesForSecondPhase(ref List<string> images)
		{
			if (InvokeRequired)
			{
				GetImagesForSecondPhaseDelegate d = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
				this.Invoke(d, new object[] { images });
			}
			else
				GetImagesForSecondPhaseMethod(ref images);
		}

		private void GetImagesForSecondPhaseMethod(ref List<string> images)
		{
			// The bank comes from ImageBurnToolController.ActiveBank rather than from a control on
			// this layout.
			GetBankImage(ImageBurnToolController.ActiveBank, ref images);
		}

		/// <summary>
		/// For Bank1, it adds, in this order, PMP (13), Application FW (3), Modem FW 1 (4), Modem
		/// FW 2 (5), IO Par (19), Modem system header (20), MCU (17), SFOTA key (22) and PUK2 (15).
		/// Configuration FS (7), ISE1 (23), ISE2 (24), MCU system header (16) and PUK3 (18) are
		/// added for any bank. The placeholder uses the stock script as is. An existing user file
		/// gets a rewritten temp copy. A path that no longer exists adds nothing.
		/// </summary>
		protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
		{
			string scriptPath = string.Empty;
			if (bank == ApplicationSettings.FlashBanks.Bank1)
			{
				if (PMP_checkBox.Checked)
				{
					if (PMP_textBox.Text.Equals("Using Default Image"))
					{
						scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath;
						images.Add(scriptPath);
					}
					else if (File.Exists(PMP_textBox.Text))
					{
						scriptPath = AddUserImage(PMP_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath);
						images.Add(scriptPath);
					}
				}

				if (ApplicationFW_checkBox.Checked)
				{
					if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
					{
						scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath;

						images.Add(scriptPath);
					}
					else if (File.Exists(ApplicationFW_textbox.Text))
					{
						scriptPath = AddUserImage(ApplicationFW_textbox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath);
						images.Add(scriptPath);
					}
				}

				// The placeholder still rewrites the script, to the firmware chosen by the NB
				// radio buttons. NB_radioButton is checked by the designer even while hidden, so
				// by default the plain ue_lte.fw is used, which is the same file as
				// DefaultFWImageName.
				if (FWOnly_checkBox.Checked)
				{
					scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath;
					string ue_lteFwFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, DefaultFWImageName);

					if (NB_radioButton.Checked)
					{
						ue_lteFwFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, FwNbImageName);
					}
					else if (NB_2G_radioButton.Checked)
					{
						ue_lteFwFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName);
					}


					if (FWOnly_textBox.Text.Equals("Using Default Image"))
					{
						scriptPath = AddUserImage(ue_lteFwFile, scriptPath);
						images.Add(scriptPath);
					}
					else if (File.Exists(FWOnly_textBox.Text))
					{
						scriptPath = AddUserImage(FWOnly_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath);
						images.Add(scriptPath);
					}
				}

				// The placeholder uses script 5 as is, unless the NB2 row is visible and NTN is
				// picked; in that case the script is rewritten to the NTN fw2 file.
				if (FW2Only_checkBox.Checked)
				{
					if (FW2Only_textBox.Text.Equals("Using Default Image"))
					{
						scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath;
						// handle FW2 NBIOTNTN
						if (NB2_radioButton.Visible && NB2_NTN_radioButton.Checked)
						{
							scriptPath = AddUserImage(System.IO.Path.Combine(Classes.ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName), Classes.ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
						}
						images.Add(scriptPath);
					}
					else if (File.Exists(FW2Only_textBox.Text))
					{
						scriptPath = AddUserImage(FW2Only_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
						images.Add(scriptPath);
					}
				}
				if (IoPar_checkBox.Checked)
				{
					if (IoPar_textBox.Text.Equals("Using Default Image"))
					{
						scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath;
						images.Add(scriptPath);
					}
					else if (File.Exists(IoPar_textBox.Text))
					{
						scriptPath = AddUserImage(IoPar_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath);
						images.Add(scriptPath);
					}
				}

				// The modem system header choice mirrors the partition map rules, with one extra
				// condition: while NB2 is hidden, the NB choice applies only if the NB row itself
				// is visible.
				if (ModemSystemHeader_checkBox.Checked)
				{
					scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath;
					string modemSystemHeaderFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, DefaultModemSystemHeader);

					// handle systemheader NBIOTNTN
					if (NB2_radioButton.Visible == false)
					{
						if (NB_radioButton.Visible)
						{
							if (NB_radioButton.Checked)
							{
								modemSystemHeaderFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb);
							}
							else if (NB_2G_radioButton.Checked)
							{
								modemSystemHeaderFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
							}
						}
					}
					else if (NB2_NTN_radioButton.Checked && (!NB_2G_radioButton.Checked))
					{
						modemSystemHeaderFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn);
					}
					else if ((NB2_NTN_radioButton.Checked) && (NB_2G_radioButton.Checked))
					{
						modemSystemHeaderFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNbNtn2g);
					}
					else if ((NB2_radioButton.Checked) && (NB_2G_radioButton.Checked))
					{
						modemSystemHeaderFile = System.IO.Path.Combine(ApplicationSettings.ImagesDirectory, ModemSystemHeaderNb2g);
					}

					if (ModemSystemHeader_textBox.Text.Equals("Using Default Image"))
					{
						scriptPath = AddUserImage(modemSystemHeaderFile, scriptPath);
						images.Add(scriptPath);
					}
					else if (File.Exists(ModemSystemHeader_textBox.Text))
					{
						scriptPath = AddUserImage(ModemSystemHeader_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath);
						images.Add(scriptPath);
					}
				}
				// MCU and the SFOTA key have no stock image, so they are added only with a
				// non-empty path to an existing file.
				if (MCU_checkBox.Checked && !MCU_textBox.Text.Equals(string.Empty) && File.Exists(MCU_textBox.Text))
				{
					scriptPath = AddUserImage(MCU_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[17].scriptPath);
					images.Add(scriptPath);
				}
				if (SfpPublicKey_checkBox.Checked && !SfpPublicKey_textBox.Text.Equals(string.Empty) && File.Exists(SfpPublicKey_textBox.Text))
				{
					scriptPath = AddUserImage(SfpPublicKey_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[22].scriptPath);
					images.Add(scriptPath);
				}
				// An empty PUK2 path falls back to stock script 15, although VerifyImagesMethod
				// rejects an empty path when this box is ticked.
				if (ModemPublicKey_checkBox.Checked)
				{
					if (ModemPublicKey_textBox.Text.Equals(string.Empty))
					{
						scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath;
						images.Add(scriptPath);
					}
					else if (File.Exists(ModemPublicKey_textBox.Text))
					{
						scriptPath = AddUserImage(ModemPublicKey_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath);
						images.Add(scriptPath);
					}
				}
			}
			// Rows from here on are outside the Bank1 block, so they are added whatever bank is
			// active.
			if (ConfigurationFS_checkBox.Checked)
			{
				if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
				{
					scriptPath = Classes.ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath;
					images.Add(scriptPath);
				}
				else if (File.Exists(ConfigurationFS_textBox.Text))
				{
					scriptPath = AddUserImage(ConfigurationFS_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath);
					images.Add(scriptPath);
				}
			}
			if (ISE1_checkBox.Checked && !ISE1_textBox.Text.Equals(string.Empty) && File.Exists(ISE1_textBox.Text))
			{
				scriptPath = AddUserImage(ISE1_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[23].scriptPath);
				images.Add(scriptPath);
			}
			if (ISE2_checkBox.Checked && !ISE2_textBox.Text.Equals(string.Empty) && File.Exists(ISE2_textBox.Text))
			{
				scriptPath = AddUserImage(ISE2_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[24].scriptPath);
				images.Add(scriptPath);
			}
			if (MCUSystemHeader_checkBox.Checked && !MCUSystemHeader_textBox.Text.Equals(string.Empty) && File.Exists(MCUSystemHeader_textBox.Text))
			{
				scriptPath = AddUserImage(MCUSystemHeader_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[16].scriptPath);
				images.Add(scriptPath);
			}
			if (MCUPublicKey_checkBox.Checked && !MCUPublicKey_textBox.Text.Equals(string.Empty) && File.Exists(MCUPublicKey_textBox.Text))
			{
				scriptPath = AddUserImage(MCUPublicKey_textBox.Text, Classes.ApplicationSettings.scriptsForRicekrispiesC03[18].scriptPath);
				images.Add(scriptPath);
			}
		}

		/// <summary>
		/// Copies the stock script to a new temp file and collects every line containing "send"
		/// anywhere in it. Each such line is then handed, with "send " plus the new path, to
		/// ReplaceLineInFile. For example, a line "send x.bin" becomes "send C:\imgs\y.bin", and
		/// every send line in that script ends up naming the same image. The temp file's path is
		/// returned and is not deleted here. Errors are rethrown.
		/// </summary>
		private string AddUserImage(string newImagePath, string scriptPath)
		{
			string scriptFile = Path.GetTempFileName();
			try
			{
				string content = File.ReadAllText(scriptPath);
				File.WriteAllText(scriptFile, content);
				List<string> fileLines = new List<string>();
				using (StreamReader reader = new StreamReader(scriptFile))
				{
					string line = string.Empty;
					while ((line = reader.ReadLine()) != null)
					{
						if (line.IndexOf("send") != -1)
						{
							fileLines.Add(line);
						}
					}
				}

				for (int i = 0; i < fileLines.Count; i++)
				{
					string newLine = "send " + newImagePath;
					ImageBurnTool.Classes.ImageBurnToolController.ReplaceLineInFile(scriptFile, fileLines[i], newLine);
				}
			}
			catch
			{
				throw;
			}
			return scriptFile;
		}

		/// <summary>
		/// Works like AddUserImage, but routes each send line by the default name it contains, so
		/// one script can carry three different images. The D0 name is tested first because it
		/// contains the main name as a prefix; otherwise its line would be rewritten to the main
		/// header. The backup name, which has "_backup" in it, cannot be mistaken for the main
		/// name.
		/// </summary>
		private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
		{
			string scriptFile = Path.GetTempFileName();
			try
			{
				string content = File.ReadAllText(scriptPath);
				File.WriteAllText(scriptFile, content);
				List<string> fileLines = new List<string>();
				using (StreamReader reader = new StreamReader(scriptFile))
				{
					string line = string.Empty;
					while ((line = reader.ReadLine()) != null)
					{
						if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
						{
							fileLines.Add(line);
						}
						else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
						{
							fileLines.Add(line);
						}
						else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
						{
							fileLines.Add(line);
						}
					}
				}

				for (int i = 0; i < fileLines.Count; i++)
				{
					if (fileLines[i].IndexOf(DefultSystemHeaderD0ImageName) != -1)
					{
						string newLine = "send " + SystemHeaderD0ImagePath;
						ImageBurnTool.Classes.ImageBurnToolController.ReplaceLineInFile(scriptFile, fileLines[i], newLine);
					}
					else if (fileLines[i].IndexOf(DefultSystemHeaderBackupImageName) != -1)
					{
						string newLine = "send " + SystemHeaderBackupImagePath;
						ImageBurnTool.Classes.ImageBurnToolController.ReplaceLineInFile(scriptFile, fileLines[i], newLine);
					}
					else if (fileLines[i].IndexOf(DefaultSystemHeaderImageName) != -1)
					{
						string newLine = "send " + SystemHeaderImagePath;
						ImageBurnTool.Classes.ImageBurnToolController.ReplaceLineInFile(scriptFile, fileLines[i], newLine);
					}
				}
			}
			catch
			{
				throw;
			}
			return scriptFile;
		}

		/// <summary>
		/// True when any first-phase box is ticked. Off the UI thread, each checkbox is read in its
		/// own Invoke before the values are combined.
		/// </summary>
		public override bool AreSplUbootSelected()
		{
			if (InvokeRequired)
			{
				bool sysHeaderChecked = false;
				bool ubootChecked = false;
				bool flexiblePartitionMapChecked = false;
				bool configurationRecordsChecked = false;
				this.Invoke(new MethodInvoker(delegate
				{
					sysHeaderChecked = SystemHeader_checkBox.Checked;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					ubootChecked = Uboot_checkBox.Checked;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					flexiblePartitionMapChecked = FlexiblePartitionMap_checkBox.Checked;
				}));
				this.Invoke(new MethodInvoker(delegate
				{
					configurationRecordsChecked = ConfigurationRecords_checkBox.Checked;
				}));
				if (sysHeaderChecked || ubootChecked || flexiblePartitionMapChecked || configurationRecordsChecked)
				{
					return true;
				}
				return false;
			}
			else
			{
				if (SystemHeader_checkBox.Checked || Uboot_checkBox.Checked ||
					FlexiblePartitionMap_checkBox.Checked || ConfigurationRecords_checkBox.Checked)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Always reads through Invoke; when already on the UI thread, Control.Invoke runs the
		/// delegate directly, so this works from either thread.
		/// </summary>
		protected override string GetSelectedDTBName(ComboBox comboBox)
		{
			string selectedDTBName = string.Empty;
			string text = string.Empty;
			this.Invoke(new MethodInvoker(delegate
			{
				text = comboBox.Text;
			}));

			selectedDTBName = text;
			return selectedDTBName;
		}

		/// <summary>
		/// Marshals the recovery-mode toggle to the UI thread when needed.
		/// </summary>
		public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
		{
			if (InvokeRequired)
			{
				SetNecessaryFieldsForRecoveryModeDelegate d = new SetNecessaryFieldsForRecoveryModeDelegate(SetNecessaryFieldsForRecoveryModeMethod);
				this.Invoke(d, new object[] { RecoveryMode });
			}
			else
				SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
		}

		/// <summary>
		/// Setting U-Boot fires its CheckedChanged handler, which drives the system header,
		/// partition map, config records and IO Par boxes to the same value. The explicit system
		/// header assignment then finds no change.
		/// </summary>
		private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
		{
			Uboot_checkBox.Checked = RecoveryMode;
			SystemHeader_checkBox.Checked = RecoveryMode;
		}

		/// <summary>
		/// Fills COM, baud and flow-control lists. Baud items are the enum's int values and flow
		/// items are the enum's names, matching how SetDefaultValuesForBurning and SetLayoutValues
		/// look them up. Flow items are added without clearing first.
		/// </summary>
		public void SetBurningUartFields()
		{
			PopulateComPortsCombobox();

			UartBaudRate_comboBox.Items.Clear();
			object[] baudrates = Enum.GetValues(typeof(CommunicationManager.BaudRate)).Cast<int>().Select(b => (int)b).Cast<object>().ToArray();
			UartBaudRate_comboBox.Items.AddRange(baudrates.ToArray());

			SetUartTypeNames();

			object[] flowControl = Enum.GetNames(typeof(CommunicationManager.FlowControl)).ToArray();
			UartFlowControl_comboBox.Items.AddRange(flowControl.ToArray());

		}

		/// <summary>
		/// Clears the list and reloads it from CommunicationManager.GetCommunicationPortsNames,
		/// which drops the current selection.
		/// </summary>
		private void PopulateComPortsCombobox()
		{
			UartCom_comboBox.Items.Clear();
			List<string> ports = new List<string>();
			CommunicationManager.GetCommunicationPortsNames(ref ports);
			UartCom_comboBox.Items.AddRange(ports.ToArray());
		}

		/// <summary>
		/// Returns the COM name exactly as shown, for example "COM3", read on the UI thread when
		/// needed.
		/// </summary>
		public override string GetComNumberForUart()
		{
			if (InvokeRequired)
			{
				return (string)this.Invoke((Delegate)new Func<string>(() => { return UartCom_comboBox.Text; }));
			}
			else
			{
				return UartCom_comboBox.Text;
			}
		}

		/// <summary>
		/// Returns an empty string; this layout exposes no active-UART choice.
		/// </summary>
		public override string GetActiveUart()
		{
			return string.Empty;
		}

		/// <summary>
		/// Parses the baud combo text as an int. Off the UI thread, an empty selection yields 0.
		/// </summary>
		public override int GetBaudRateForUart()
		{
			if (InvokeRequired)
			{
				return (int)this.Invoke((Delegate)new Func<int>(() => { return UartBaudRate_comboBox.Text != string.Empty ? Int32.Parse(UartBaudRate_comboBox.Text) : 0; }));
			}
			else
			{
				return Int32.Parse(UartBaudRate_comboBox.Text);
			}
		}

		/// <summary>
		/// Returns the selected flow-control enum name, such as "None", or an empty string.
		/// </summary>
		public override string GetControlFlowForUart()
		{
			if (InvokeRequired)
			{
				return (string)this.Invoke((Delegate)new Func<string>(() => { return UartFlowControl_comboBox.Text != string.Empty ? UartFlowControl_comboBox.Text : string.Empty; }));
			}
			else
			{
				return UartFlowControl_comboBox.Text;
			}
		}
		/// <summary>
		/// Returns 0; this layout has no UART type selection.
		/// </summary>
		public int GetUartTypeNumber()
		{
			return 0;
		}

		/// <summary>
		/// "Default" becomes "0000000". A number is zero-padded to seven digits, so "42" gives
		/// "0000042". Text that does not parse leaves TryParse's result at 0, which also formats as
		/// "0000000".
		/// </summary>
		public string GetSerialNumberForUsb()
		{
			if (InvokeRequired)
			{
				return (string)this.Invoke((Delegate)new Func<string>(() =>
				{
					if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
					{
						return "0000000";
					}
					else
					{
						Int32 number = 0;
						bool result = Int32.TryParse(Serial_comboBox.Text, out number);
						return number.ToString("D7");
					}
				}));
			}
			else
			{
				if (Serial_comboBox.Text != string.Empty && Serial_comboBox.Text.Equals("Default"))
				{
					return "0000000";
				}
				else
				{
					Int32 number = 0;
					bool result = Int32.TryParse(Serial_comboBox.Text, out number);
					if (result)
					{
						return number.ToString("D7");
					}
					else
					{
						return "0000000";
					}
				}
			}
		}

		/// <summary>
		/// True when the UART transport is chosen, read on the UI thread when needed.
		/// </summary>
		public override bool IsBurningUartEnabled()
		{
			if (InvokeRequired)
			{
				return (bool)this.Invoke((Delegate)new Func<bool>(() => { return UART_radioButton.Checked; }));
			}
			else
			{
				return UART_radioButton.Checked;
			}
		}

		/// <summary>
		/// True when the USB transport is chosen, read on the UI thread when needed.
		/// </summary>
		public bool IsBurningUsbEnabled()
		{
			if (InvokeRequired)
			{
				return (bool)this.Invoke((Delegate)new Func<bool>(() => { return USB_radioButton.Checked; }));
			}
			else
			{
				return USB_radioButton.Checked;
			}
		}

		/// <summary>
		/// The baud list is filled before SetDefaultRecoveryBaudrate selects from it; reversing the
		/// two would leave no item to select. Port auto-detection runs last and is not awaited.
		/// </summary>
		public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
		{
			SetBoardInfoFilesNames(boardInfo);
			SetPortsNames(portsNames);
			SetRecoveryBaudrates();
			SetUartTypeNames();
			SetDefaultRecoveryBaudrate();
			SetDefaultComForBurning();
		}

		/// <summary>
		/// Reloads only the UART COM list; the recovery port list is filled through SetPortsNames.
		/// </summary>
		public override void RefreshAvailablePorts()
		{
			PopulateComPortsCombobox();
		}

		/// <summary>
		/// Empty; called from SetBurningUartFields and SetRecoveryDefaultValues.
		/// </summary>
		private void SetUartTypeNames()
		{

		}

		/// <summary>
		/// Sets the checkbox on the UI thread. Its CheckedChanged handler then updates SetAndBurn,
		/// unless the serial is "Default".
		/// </summary>
		public void ToggleSetAndBurnCheckbox(bool check)
		{
			if (InvokeRequired)
			{
				this.Invoke(new MethodInvoker(delegate
				{
					SetAndBurn_checkBox.Checked = check;
				}));
			}
			else
			{
				SetAndBurn_checkBox.Checked = check;
			}
		}

		/// <summary>
		/// Reads the Set And Burn checkbox, on the UI thread when needed.
		/// </summary>
		public bool IsSetAndBurnMode()
		{
			if (InvokeRequired)
			{
				return (bool)this.Invoke((Delegate)new Func<bool>(() => { return SetAndBurn_checkBox.Checked; }));
			}
			else
			{
				return SetAndBurn_checkBox.Checked;
			}
		}

		/// <summary>
		/// Stores the flag for SetLayoutCursor, then enables or disables each direct child of the
		/// settings group box. Nested controls follow their parent's Enabled state. Off the UI
		/// thread this takes one Invoke per child.
		/// </summary>
		public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
		{
			burningProcessInProgress = burningInProgress;
			foreach (Control masterControl in Settings_groupBox.Controls)
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new MethodInvoker(delegate
					{
						masterControl.Enabled = !burningInProgress;
					}));
				}
				else
				{
					masterControl.Enabled = !burningInProgress;
				}
			}
			SetLayoutCursor();
		}

		/// <summary>
		/// Saves each checkbox as bool.ToString(), giving "True" or "False", and each image box's
		/// raw text, placeholder included. SetLayoutValues reads these back with Boolean.Parse,
		/// which accepts exactly these forms.
		/// </summary>
		internal override void FillUpUserSettings(ref UserSettings selectedProfile)
		{
			selectedProfile.LayoutUserSettings.Uboot = Uboot_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.SystemHeader = SystemHeader_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.FlexiblePartitionMap = FlexiblePartitionMap_checkBox.Checked.ToString();

			selectedProfile.LayoutUserSettings.ApplicationFW = ApplicationFW_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ApplicationFWImage = ApplicationFW_textbox.Text.ToString();

			selectedProfile.LayoutUserSettings.ConfigurationRecords = ConfigurationRecords_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ConfigurationRecordsImage = ConfigurationRecords_TextBox.Text.ToString();

			selectedProfile.LayoutUserSettings.PMP = PMP_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.PMPImage = PMP_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.ModemFW = FWOnly_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ModemFWImage = FWOnly_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.NB = NB_radioButton.Checked.ToString();
			selectedProfile.LayoutUserSettings.NB_2G = NB_2G_radioButton.Checked.ToString();

			selectedProfile.LayoutUserSettings.IoPar = IoPar_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.IoParImage = IoPar_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.ModemSystemHeader = ModemSystemHeader_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ModemSystemHeaderImage = ModemSystemHeader_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.ModemFW2 = FW2Only_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ModemFW2Image = FW2Only_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.SfpPublicKey = SfpPublicKey_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.SfpPublicKeyImage = SfpPublicKey_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.ModemPublicKey = ModemPublicKey_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ModemPublicKeyImage = ModemPublicKey_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.ConfigurationFS = ConfigurationFS_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.ConfigurationFSImage = ConfigurationFS_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.UsbSelection = USB_radioButton.Checked.ToString();
			selectedProfile.LayoutUserSettings.UartSelection = UART_radioButton.Checked.ToString();
			selectedProfile.LayoutUserSettings.UartCOM = UartCom_comboBox.Text.ToString();
			selectedProfile.LayoutUserSettings.UartBaudrate = UartBaudRate_comboBox.Text.ToString();
			selectedProfile.LayoutUserSettings.UartFlowControl = UartFlowControl_comboBox.Text.ToString();

			selectedProfile.LayoutUserSettings.MCUSystemHeader = MCUSystemHeader_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.MCUSystemHeaderImage = MCUSystemHeader_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.MCU = MCU_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.MCUImage = MCU_textBox.Text.ToString();

			selectedProfile.LayoutUserSettings.MCUPublicKey = MCUPublicKey_checkBox.Checked.ToString();
			selectedProfile.LayoutUserSettings.MCUPublicKeyImage = MCUPublicKey_textBox.Text.ToString();
		}

		/// <summary>
		/// Restores a profile. Boolean.Parse throws on any stored text other than true or false.
		/// The radio buttons are set before the COM selection because checking UART runs
		/// ToggleBurningOptions, which clears and reloads the COM list. Done the other way round,
		/// the restored port would be lost.
		/// </summary>
		internal override void SetLayoutValues(UserSettings selectedProfile)
		{
			Uboot_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.Uboot);
			SystemHeader_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
			FlexiblePartitionMap_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);

			ConfigurationRecords_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ConfigurationRecords);
			ConfigurationRecords_TextBox.Text = selectedProfile.LayoutUserSettings.ConfigurationRecordsImage;

			PMP_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.PMP);
			PMP_textBox.Text = selectedProfile.LayoutUserSettings.PMPImage;

			ApplicationFW_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ApplicationFW);
			ApplicationFW_textbox.Text = selectedProfile.LayoutUserSettings.ApplicationFWImage;

			FWOnly_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemFW);
			FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.ModemFWImage;

			FW2Only_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemFW2);
			FW2Only_textBox.Text = selectedProfile.LayoutUserSettings.ModemFW2Image;

			NB_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.NB);
			NB_2G_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.NB_2G);

			SfpPublicKey_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.SfpPublicKey);
			SfpPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.SfpPublicKeyImage;

			ModemPublicKey_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemPublicKey);
			ModemPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.ModemPublicKeyImage;

			IoPar_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.IoPar);
			IoPar_textBox.Text = selectedProfile.LayoutUserSettings.IoParImage;

			ModemSystemHeader_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ModemSystemHeader);
			ModemSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.ModemSystemHeaderImage;

			ConfigurationFS_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
			ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;

			USB_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
			UART_radioButton.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.UartSelection);
			UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
			UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
			UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);

			MCUSystemHeader_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.MCUSystemHeader);
			MCUSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.MCUSystemHeaderImage;

			MCU_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.MCU);
			MCU_textBox.Text = selectedProfile.LayoutUserSettings.MCUImage;

			MCUPublicKey_checkBox.Checked = Boolean.Parse(selectedProfile.LayoutUserSettings.MCUPublicKey);
			MCUPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.MCUPublicKeyImage;

		}

		/// <summary>
		/// Reacts to TG, BZ or ST being chosen: it asks the layout manager to swap in the matching
		/// E0 layout, choosing the advanced or default form by MainForm.AdvancedMode. It then
		/// re-checks SB here, so this instance shows SB if it is displayed again. Checking SB
		/// unchecks the other button, whose handler runs again, finds none of the three checked,
		/// and does nothing.
		/// </summary>
		private void UpdateLayout()
		{
			if (TG_radioButton.Checked)
			{
				if (E0_radioButton.Checked)
				{
					if (MainForm.AdvancedMode)
					{
						layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0TGLayout());
					}
					else
					{
						layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0TGLayout());
					}
				}
				SB_radioButton.Checked = true;
			}
			else if (BZ_radioButton.Checked)
			{
				if (E0_radioButton.Checked)
				{
					if (MainForm.AdvancedMode)
					{
						layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0BZLayout());
					}
					else
					{
						layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0BZLayout());
					}
				}
				SB_radioButton.Checked = true;
			}
			else if (ST_radioButton.Checked)
			{
				if (E0_radioButton.Checked)
				{
					if (MainForm.AdvancedMode)
					{
						layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03E0STLayout());
					}
					else
					{
						layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03E0STLayout());
					}
				}
				SB_radioButton.Checked = true;
			}
		}


		/// <summary>
		/// Shows or hides the PUK2 and PUK3 rows. When showing them, it scrolls the second-phase
		/// panel to the bottom, where those rows sit at y 284 and 315, so they come into view.
		/// </summary>
		public override void ToggleSecureRomBoot(bool on)
		{
			ModemPublicKey_checkBox.Visible = on;
			ModemPublicKey_textBox.Visible = on;
			ModemPublicKey_button.Visible = on;
			MCUPublicKey_checkBox.Visible = on;
			MCUPublicKey_textBox.Visible = on;
			MCUPublicKey_button.Visible = on;
			if (on)
			{
				PhaseTwo_panel.VerticalScroll.Value = PhaseTwo_panel.VerticalScroll.Maximum;
				PhaseTwo_panel.PerformLayout();
			}
			Update();
		}

		/// <summary>
		/// Returns the current static system header file name, including any value assigned to the
		/// public setter.
		/// </summary>
		internal override string GetSystemheaderFileName()
		{
			return SystemHeaderImageName;
		}

		/// <summary>
		/// Reads the checkbox directly, with no thread marshalling.
		/// </summary>
		internal override bool IsSystemHeaderSelected()
		{
			return SystemHeader_checkBox.Checked;
		}
		
		#region Events
		/// <summary>
		/// Shows the NB/NB+2G pair only when the 2G firmware exists, and the NB2/NTN pair only when
		/// the NTN fw2 file exists. These Visible flags are what GetImagesForFirstPhaseMethod and
		/// GetBankImage test when picking default images. VisibleChanged repeats the check, so
		/// files added later are picked up.
		/// </summary>
		private void DefaultBurningLayout_Ricekrispies_C_03_E0_SB_Load(object sender, EventArgs e)
		{
			if (File.Exists(Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName)))
			{
				//Combined Image
				NB_radioButton.Visible = true;
				NB_2G_radioButton.Visible = true;
			}
			else
			{
				NB_radioButton.Visible = false;
				NB_2G_radioButton.Visible = false;
			}
			if (File.Exists(Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName)))
			{
				//NB+NTN image
				NB2_radioButton.Visible = true;
				NB2_NTN_radioButton.Visible = true;
			}
			else
			{
				NB2_radioButton.Visible = false;
				NB2_NTN_radioButton.Visible = false;
			}
		}

		/// <summary>
		/// Keeps the five boxes linked: changing one sets the others to the same value. Each
		/// assignment fires the others' handlers, but since they all assign the value already held,
		/// no further change events follow and the chain stops. The U-Boot, partition map and
		/// config records handlers work the same way.
		/// </summary>
		private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			FlexiblePartitionMap_checkBox.Checked = Uboot_checkBox.Checked = ConfigurationRecords_checkBox.Checked = IoPar_checkBox.Checked = SystemHeader_checkBox.Checked;
		}

		private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			SystemHeader_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = ConfigurationRecords_checkBox.Checked = IoPar_checkBox.Checked = Uboot_checkBox.Checked;
		}

		private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			SystemHeader_checkBox.Checked = Uboot_checkBox.Checked = ConfigurationRecords_checkBox.Checked = IoPar_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked;
		}

		private void ConfigurationRecords_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			SystemHeader_checkBox.Checked = Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = IoPar_checkBox.Checked = ConfigurationRecords_checkBox.Checked;
		}

		/// <summary>
		/// Ticking Configuration FS starts MainForm.BackupBSPFiles(false) on a new thread and warns
		/// that BSP files will be overwritten. Unticking does nothing.
		/// </summary>
		private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			if (ConfigurationFS_checkBox.Checked)
			{
				System.Threading.Thread refreshBackups = new System.Threading.Thread(() =>
				{
					MainForm.BackupBSPFiles(false);
				});
				refreshBackups.Start();
				string msg = "This will overwrite the BSP files!";
				MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Each of these hover handlers only forwards the sender, so one handler serves any text
		/// box, whichever one the designer wired it to.
		/// </summary>
		private void ApplicationFW_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void ConfigurationFS_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		/// <summary>
		/// Fixed tooltip text for the Set And Burn checkbox.
		/// </summary>
		private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
		{
			string tooltip = "Set device's serial number and use it in the burning process";
			SetCheckBoxTooltip(sender, tooltip);
		}

		private void MCUSystemHeader_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void MCU_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void MCUPublicKey_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void SfpPublicKey_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void GenericPartition_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		/// <summary>
		/// Empty handler.
		/// </summary>
		private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Owner-draw code that paints each port name and, for the highlighted item, shows
		/// CommunicationManager's description of that port beside it. Negative indices, which are
		/// used for the empty edit area, are ignored.
		/// </summary>
		private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index < 0)
			{
				return;
			}
			string text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);
			e.DrawBackground();
			using (SolidBrush br = new SolidBrush(e.ForeColor))
				e.Graphics.DrawString(text, e.Font, br, e.Bounds);

			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				string description = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
				this.Advanced_toolTip.Show(description, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
			}
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// Hides the port-description tooltip that DrawItem left open.
		/// </summary>
		private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
		{
			this.Advanced_toolTip.Hide(Ports_comboBox);
		}

		/// <summary>
		/// With "Default" shown, the box is forced off. That assignment re-enters this handler,
		/// which sees "Default" again and returns without changing anything further. Otherwise
		/// SetAndBurn follows the checkbox.
		/// </summary>
		private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			if (Serial_comboBox.Text.Equals("Default"))
			{
				SetAndBurn_checkBox.Checked = false;
				return;
			}
			SetAndBurn = SetAndBurn_checkBox.Checked;
		}

		/// <summary>
		/// Picking "Default" from the list unticks Set And Burn; typed text does not go through
		/// this path.
		/// </summary>
		private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ("Default".Equals(Serial_comboBox.SelectedItem))
			{
				ToggleSetAndBurnCheckbox(false);
			}
		}

		/// <summary>
		/// Empty handler wired to the UART baud combo.
		/// </summary>
		private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		}


		/// <summary>
		/// Reapplies the cursor chosen by burningProcessInProgress whenever the pointer rests on
		/// the settings area.
		/// </summary>
		private void Settings_groupBox_MouseHover(object sender, EventArgs e)
		{
			SetLayoutCursor();
		}

		/// <summary>
		/// Choosing D0 swaps in a D0 layout for the current product type, using TG for both TG and
		/// any other product, or BZ; the form follows MainForm.AdvancedMode. This instance then
		/// re-checks E0. That unchecks D0 and re-fires the handler with D0 false, which only sets
		/// E0 again.
		/// </summary>
		private void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (D0_radioButton.Checked)
			{
				if (TG_radioButton.Checked)
				{
					if (MainForm.AdvancedMode)
					{
						layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
					}
					else
					{
						layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
					}

				}
				else if (BZ_radioButton.Checked)
				{
					if (MainForm.AdvancedMode)
					{
						layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0BZLayout());
					}
					else
					{
						layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0BZLayout());
					}
				}
				else
				{
					if (MainForm.AdvancedMode)
					{
						layoutManager.updateVersionDelegate(layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
					}
					else
					{
						layoutManager.updateVersionDelegate(layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
					}
				}
			}
			E0_radioButton.Checked = true;
		}


		/// <summary>
		/// Shared by TG, BZ and ST; it fires for both the button that turns off and the one that
		/// turns on, and UpdateLayout acts on whichever is checked.
		/// </summary>
		private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			UpdateLayout();
		}

		/// <summary>
		/// The file picker only writes a text box, so this catch guards the dialog call; errors are
		/// dropped silently.
		/// </summary>
		private void IoPar_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetFileFromUser(IoPar_textBox);
			}
			catch (Exception ex)
			{
			}
		}

		private void ModemSystemHeader_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetFileFromUser(ModemSystemHeader_textBox);
			}
			catch (Exception ex)
			{
			}
		}
		private void MCUSystemHeader_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetFileFromUser(MCUSystemHeader_textBox);
			}
			catch (Exception ex)
			{
			}
		}

		private void MCU_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetFileFromUser(MCU_textBox);
			}
			catch (Exception ex)
			{
			}
		}

		private void MCUPublicKey_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetFileFromUser(MCUPublicKey_textBox);
			}
			catch (Exception ex)
			{
			}
		}

		private void SfpPublicKey_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetFileFromUser(SfpPublicKey_textBox);
			}
			catch (Exception ex)
			{
			}
		}

		private void ISE1_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetFileFromUser(ISE1_textBox);
			}
			catch (Exception ex)
			{
			}
		}

		private void ISE2_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetFileFromUser(ISE2_textBox);
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// The designer also wires ISE1 and ISE2 to this handler, which is fine because it shows
		/// the sender's own text.
		/// </summary>
		private void IoPar_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void ModemSystemHeader_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		/// <summary>
		/// Refreshing goes through the main form rather than calling this layout's
		/// RefreshAvailablePorts directly.
		/// </summary>
		private void RefreshPorts_pictureBox_Click(object sender, EventArgs e)
		{
			layoutManager.mainForm.RefreshAvailablePorts();
		}

		/// <summary>
		/// Repeats the Load-time file checks each time visibility changes, so the NB and NTN radio
		/// buttons track the images currently in the directory.
		/// </summary>
		private void DefaultBurningLayout_Ricekrispies_C_03_E0_SB_VisibleChanged(object sender, EventArgs e)
		{
			if (File.Exists(Path.Combine(ApplicationSettings.ImagesDirectory, FwNb2gImageName)))
			{
				//Combined Image
				NB_radioButton.Visible = true;
				NB_2G_radioButton.Visible = true;
			}
			else
			{
				NB_radioButton.Visible = false;
				NB_2G_radioButton.Visible = false;
			}
			if (File.Exists(Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName)))
			{
				//NB+NTN image
				NB2_radioButton.Visible = true;
				NB2_NTN_radioButton.Visible = true;
			}
			else
			{
				NB2_radioButton.Visible = false;
				NB2_NTN_radioButton.Visible = false;
			}
		}

		/// <summary>
		/// Paint fires often, so auto-detection relies on SetDefaultComForBurning returning at once
		/// when a COM is already shown.
		/// </summary>
		private void DefaultBurningLayout_Ricekrispies_C_03_E0_SB_Paint(object sender, PaintEventArgs e)
		{
			if (String.Equals(ApplicationSettings.AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
			{
				SetDefaultComForBurning();
			}
		}

		/// <summary>
		/// Delegates used with Control.Invoke so the Verify, GetImages, colour and recovery-mode
		/// calls can run on the UI thread with typed signatures.
		/// </summary>
		public delegate bool VerifyBurningUartFieldsDelegate();

		public delegate bool VerifyBurningUsbFieldsDelegate();

		private delegate bool VerifyAnySelectionDelegate();

		private delegate bool VerifyImagesDelegate();

		private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);

		private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);

		private delegate void SetFontColorsDelegate(Color color);

		private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);

		#endregion Events

		#region Methods

		/// <summary>
		/// Marshals the colour change to the UI thread when needed.
		/// </summary>
		public override void SetFontColors(Color color)
		{

			if (this.InvokeRequired)
			{
				SetFontColorsDelegate d = new SetFontColorsDelegate(SetFontColorsMethod);
				this.Invoke(d, new object[] { color });
			}
			else
				SetFontColorsMethod(color);
		}

		/// <summary>
		/// Applies one fore colour to labels, checkboxes, buttons and group boxes across the
		/// layout; text boxes keep their designer colours.
		/// </summary>
		private void SetFontColorsMethod(Color color)
		{
			SystemHeader_checkBox.ForeColor = color;
			Uboot_checkBox.ForeColor = color;
			FlexiblePartitionMap_checkBox.ForeColor = color;
			ConfigurationRecords_checkBox.ForeColor = color;
			PMP_checkBox.ForeColor = color;

			GroupBank1_groupBox.ForeColor = color;
			ApplicationFW_checkBox.ForeColor = color;
			FWOnly_checkBox.ForeColor = color;
			FW2Only_checkBox.ForeColor = color;
			IoPar_checkBox.ForeColor = color;
			IoPar_button.ForeColor = color;

			ModemSystemHeader_checkBox.ForeColor = color;
			ModemSystemHeader_button.ForeColor = color;
			MCU_checkBox.ForeColor = color;
			MCU_button.ForeColor = color;
			MCUPublicKey_checkBox.ForeColor = color;
			MCUPublicKey_button.ForeColor = color;
			SfpPublicKey_checkBox.ForeColor = color;
			SfpPublicKey_button.ForeColor = color;

			ConfigurationFS_checkBox.ForeColor = color;

			Recovery_groupBox.ForeColor = color;
			RecoveryPort_label.ForeColor = color;
			RecoveryBaudRate_label.ForeColor = color;

			ChipType_groupBox.ForeColor = color;
			ProductType_groupBox.ForeColor = color;
			D0_radioButton.ForeColor = color;
			E0_radioButton.ForeColor = color;
			TG_radioButton.ForeColor = color;
			BZ_radioButton.ForeColor = color;

			BurningOptions_groupBox.ForeColor = color;
			USB_groupBox.ForeColor = color;
			USB_radioButton.ForeColor = color;
			SerialNumber_label.ForeColor = color;
			SetAndBurn_checkBox.ForeColor = color;
			UART_groupBox.ForeColor = color;
			UART_radioButton.ForeColor = color;
			UartCom_label.ForeColor = color;
			UartBaudRate_label.ForeColor = color;
			UartFlowControl_label.ForeColor = color;

			ISE1_checkBox.ForeColor = color;
			ISE2_checkBox.ForeColor = color;
			ISE1_button.ForeColor = color;
			ISE2_button.ForeColor = color;
		}

		/// <summary>
		/// Shows the AppStarting cursor while a burn is in progress and the default cursor
		/// otherwise, setting it on the UI thread.
		/// </summary>
		private void SetLayoutCursor()
		{
			if (InvokeRequired)
			{
				if (burningProcessInProgress)
				{
					this.Invoke(new MethodInvoker(delegate
					{
						this.Cursor = Cursors.AppStarting;
					}));
				}
				else
				{
					this.Invoke(new MethodInvoker(delegate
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

		/// <summary>
		/// Allows a drop only when the data carries files; the effect shown is Move.
		/// </summary>
		private void SetDragEnter(DragEventArgs e)
		{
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
		/// Accepts exactly one dropped path that is not a directory and writes it into the box.
		/// Several files, or a folder, produce a warning and leave the text unchanged. Whether the
		/// file exists is checked later by VerifyImagesMethod.
		/// </summary>
		private void SetDragDrop(DragEventArgs e, TextBox tb)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
				if (fileNames.Length == 1)
				{
					FileAttributes attr = File.GetAttributes(fileNames[0]);
					if ((attr & FileAttributes.Directory) != FileAttributes.Directory)
					{
						tb.Text = fileNames[0];
					}
					else
					{
						string msg = "This is not a file.\n" + "Please select a valid file.";
						MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					string msg = "Multi file selection is not supported.\n" + "Please select only one file.";
					MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Only the Configuration FS box has these drop handlers wired in the designer.
		/// </summary>
		private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
		{
			TextBox tb = sender as TextBox;
			SetDragDrop(e, tb);
		}

		private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
		{
			SetDragEnter(e);
		}

		private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
		{
			TextBox tb = sender as TextBox;
			SetDragDrop(e, tb);
		}

		private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
		{
			SetDragEnter(e);
		}

		private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
		{
			TextBox tb = sender as TextBox;
			SetDragDrop(e, tb);
		}

		private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
		{
			SetDragEnter(e);
		}
		#endregion Methods

		/// <summary>
		/// Both transport radio buttons fire this, once for the one turning off and once for the
		/// one turning on, so ToggleBurningOptions runs twice per switch.
		/// </summary>
		private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			ToggleBurningOptions();
		}

		private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			ToggleBurningOptions();
		}

		/// <summary>
		/// Same owner-draw and description tooltip as the recovery port list, applied to the UART
		/// COM list.
		/// </summary>
		private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index < 0)
				return;
			string text = UartCom_comboBox.GetItemText(UartCom_comboBox.Items[e.Index]);
			e.DrawBackground();
			using (SolidBrush br = new SolidBrush(e.ForeColor))
				e.Graphics.DrawString(text, e.Font, br, e.Bounds);
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				string description = CommunicationManager.GetPortsDescription(UartCom_comboBox.Items[e.Index].ToString());
				this.Advanced_toolTip.Show(description, UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
			}
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// Hides the COM description tooltip when the list closes.
		/// </summary>
		private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
		{
			this.Advanced_toolTip.Hide(UartCom_comboBox);
		}
		private void ROMPublicKey_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void ModemPublicKey_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		/// <summary>
		/// Sets the PUK2 path; an empty path means the stock PUK2 script in GetBankImage.
		/// </summary>
		private void ModemPublicKey_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetFileFromUser(ModemPublicKey_textBox);
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Disposes the designer's component container, which owns the tooltip.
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
		/// Designer layout. The event wiring here is what connects the handlers above. The hidden
		/// NB/NB2 radio buttons start with NB and NB2 checked, and E0 and SB start checked; the
		/// image selection and type-switch logic rely on these starting states.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultBurningLayout_Ricekrispies_C_03_E0_SB));
			this.PMP_button = new System.Windows.Forms.Button();
			this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
			this.Serial_comboBox = new System.Windows.Forms.ComboBox();
			this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
			this.ST_radioButton = new System.Windows.Forms.RadioButton();
			this.SB_radioButton = new System.Windows.Forms.RadioButton();
			this.BZ_radioButton = new System.Windows.Forms.RadioButton();
			this.TG_radioButton = new System.Windows.Forms.RadioButton();
			this.RefreshPorts_pictureBox = new System.Windows.Forms.PictureBox();
			this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
			this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
			this.PhaseTwo_panel = new System.Windows.Forms.Panel();
			this.ISE2_button = new System.Windows.Forms.Button();
			this.ISE2_checkBox = new System.Windows.Forms.CheckBox();
			this.ISE2_textBox = new System.Windows.Forms.TextBox();
			this.ISE1_button = new System.Windows.Forms.Button();
			this.ISE1_checkBox = new System.Windows.Forms.CheckBox();
			this.ISE1_textBox = new System.Windows.Forms.TextBox();
			this.NB_2G_radioButton = new System.Windows.Forms.RadioButton();
			this.NB_radioButton = new System.Windows.Forms.RadioButton();
			this.ModemSystemHeader_button = new System.Windows.Forms.Button();
			this.ModemSystemHeader_checkBox = new System.Windows.Forms.CheckBox();
			this.ModemSystemHeader_textBox = new System.Windows.Forms.TextBox();
			this.IoPar_button = new System.Windows.Forms.Button();
			this.IoPar_checkBox = new System.Windows.Forms.CheckBox();
			this.IoPar_textBox = new System.Windows.Forms.TextBox();
			this.ModemPublicKey_button = new System.Windows.Forms.Button();
			this.ModemPublicKey_checkBox = new System.Windows.Forms.CheckBox();
			this.ModemPublicKey_textBox = new System.Windows.Forms.TextBox();
			this.MCUPublicKey_button = new System.Windows.Forms.Button();
			this.MCUPublicKey_checkBox = new System.Windows.Forms.CheckBox();
			this.MCUPublicKey_textBox = new System.Windows.Forms.TextBox();
			this.MCUSystemHeader_button = new System.Windows.Forms.Button();
			this.MCUSystemHeader_checkBox = new System.Windows.Forms.CheckBox();
			this.MCUSystemHeader_textBox = new System.Windows.Forms.TextBox();
			this.MCU_button = new System.Windows.Forms.Button();
			this.MCU_checkBox = new System.Windows.Forms.CheckBox();
			this.MCU_textBox = new System.Windows.Forms.TextBox();
			this.FW2Only_textBox = new System.Windows.Forms.TextBox();
			this.FWOnly_textBox = new System.Windows.Forms.TextBox();
			this.ApplicationFW_textbox = new System.Windows.Forms.TextBox();
			this.FW2Only_checkBox = new System.Windows.Forms.CheckBox();
			this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
			this.ApplicationFW_checkBox = new System.Windows.Forms.CheckBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.SfpPublicKey_button = new System.Windows.Forms.Button();
			this.SfpPublicKey_textBox = new System.Windows.Forms.TextBox();
			this.SfpPublicKey_checkBox = new System.Windows.Forms.CheckBox();
			this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
			this.RecoveryBaudRate_comboBox = new System.Windows.Forms.ComboBox();
			this.RecoveryBaudRate_label = new System.Windows.Forms.Label();
			this.RecoveryPort_label = new System.Windows.Forms.Label();
			this.Ports_comboBox = new System.Windows.Forms.ComboBox();
			this.ConfigurationFS_checkBox = new System.Windows.Forms.CheckBox();
			this.ConfigurationFS_textBox = new System.Windows.Forms.TextBox();
			this.BurningOptions_groupBox = new System.Windows.Forms.GroupBox();
			this.USB_groupBox = new System.Windows.Forms.GroupBox();
			this.SerialNumber_label = new System.Windows.Forms.Label();
			this.UART_groupBox = new System.Windows.Forms.GroupBox();
			this.UartFlowControl_comboBox = new System.Windows.Forms.ComboBox();
			this.UartFlowControl_label = new System.Windows.Forms.Label();
			this.UartBaudRate_comboBox = new System.Windows.Forms.ComboBox();
			this.UartCom_comboBox = new System.Windows.Forms.ComboBox();
			this.UartBaudRate_label = new System.Windows.Forms.Label();
			this.UartCom_label = new System.Windows.Forms.Label();
			this.UART_radioButton = new System.Windows.Forms.RadioButton();
			this.USB_radioButton = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.FlexiblePartitionMap_checkBox = new System.Windows.Forms.CheckBox();
			this.ConfigurationRecords_checkBox = new System.Windows.Forms.CheckBox();
			this.PMP_checkBox = new System.Windows.Forms.CheckBox();
			this.PMP_textBox = new System.Windows.Forms.TextBox();
			this.ConfigurationRecords_TextBox = new System.Windows.Forms.TextBox();
			this.Settings_groupBox = new System.Windows.Forms.GroupBox();
			this.ProductType_groupBox = new System.Windows.Forms.GroupBox();
			this.ChipType_groupBox = new System.Windows.Forms.GroupBox();
			this.E0_radioButton = new System.Windows.Forms.RadioButton();
			this.D0_radioButton = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.NB2_NTN_radioButton = new System.Windows.Forms.RadioButton();
			this.NB2_radioButton = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).BeginInit();
			this.GroupBank1_groupBox.SuspendLayout();
			this.PhaseTwo_panel.SuspendLayout();
			this.Recovery_groupBox.SuspendLayout();
			this.BurningOptions_groupBox.SuspendLayout();
			this.USB_groupBox.SuspendLayout();
			this.UART_groupBox.SuspendLayout();
			this.Settings_groupBox.SuspendLayout();
			this.ProductType_groupBox.SuspendLayout();
			this.ChipType_groupBox.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PMP_button
			// 
			this.PMP_button.Location = new System.Drawing.Point(0, 0);
			this.PMP_button.Name = "PMP_button";
			this.PMP_button.Size = new System.Drawing.Size(75, 23);
			this.PMP_button.TabIndex = 0;
			// 
			// SystemHeader_checkBox
			// 
			this.SystemHeader_checkBox.AutoSize = true;
			this.SystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.SystemHeader_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.SystemHeader_checkBox.Location = new System.Drawing.Point(19, 28);
			this.SystemHeader_checkBox.Name = "SystemHeader_checkBox";
			this.SystemHeader_checkBox.Size = new System.Drawing.Size(106, 19);
			this.SystemHeader_checkBox.TabIndex = 0;
			this.SystemHeader_checkBox.Text = "System Header";
			this.Advanced_toolTip.SetToolTip(this.SystemHeader_checkBox, "Make sure to use the correct image!");
			this.SystemHeader_checkBox.UseVisualStyleBackColor = true;
			this.SystemHeader_checkBox.CheckedChanged += new System.EventHandler(this.SystemHeader_checkBox_CheckedChanged);
			// 
			// Serial_comboBox
			// 
			this.Serial_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Serial_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Serial_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Serial_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Serial_comboBox.FormattingEnabled = true;
			this.Serial_comboBox.Location = new System.Drawing.Point(115, 16);
			this.Serial_comboBox.Name = "Serial_comboBox";
			this.Serial_comboBox.Size = new System.Drawing.Size(117, 23);
			this.Serial_comboBox.TabIndex = 34;
			this.Advanced_toolTip.SetToolTip(this.Serial_comboBox, "A number between 0-256");
			this.Serial_comboBox.SelectedIndexChanged += new System.EventHandler(this.Serial_comboBox_SelectedIndexChanged);
			// 
			// SetAndBurn_checkBox
			// 
			this.SetAndBurn_checkBox.AutoSize = true;
			this.SetAndBurn_checkBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.SetAndBurn_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.SetAndBurn_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.SetAndBurn_checkBox.Location = new System.Drawing.Point(10, 52);
			this.SetAndBurn_checkBox.Name = "SetAndBurn_checkBox";
			this.SetAndBurn_checkBox.Size = new System.Drawing.Size(96, 19);
			this.SetAndBurn_checkBox.TabIndex = 36;
			this.SetAndBurn_checkBox.Text = "Set And Burn";
			this.Advanced_toolTip.SetToolTip(this.SetAndBurn_checkBox, " ");
			this.SetAndBurn_checkBox.UseVisualStyleBackColor = true;
			this.SetAndBurn_checkBox.CheckedChanged += new System.EventHandler(this.SetAndBurn_checkBox_CheckedChanged);
			this.SetAndBurn_checkBox.MouseHover += new System.EventHandler(this.SetAndBurn_checkBox_MouseHover);
			// 
			// ST_radioButton
			// 
			this.ST_radioButton.AutoSize = true;
			this.ST_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ST_radioButton.Location = new System.Drawing.Point(98, 17);
			this.ST_radioButton.Name = "ST_radioButton";
			this.ST_radioButton.Size = new System.Drawing.Size(37, 19);
			this.ST_radioButton.TabIndex = 47;
			this.ST_radioButton.Text = "ST";
			this.Advanced_toolTip.SetToolTip(this.ST_radioButton, "Modem and IUICC are enabled");
			this.ST_radioButton.UseVisualStyleBackColor = true;
			this.ST_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
			// 
			// SB_radioButton
			// 
			this.SB_radioButton.AutoSize = true;
			this.SB_radioButton.Checked = true;
			this.SB_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.SB_radioButton.Location = new System.Drawing.Point(143, 17);
			this.SB_radioButton.Name = "SB_radioButton";
			this.SB_radioButton.Size = new System.Drawing.Size(38, 19);
			this.SB_radioButton.TabIndex = 48;
			this.SB_radioButton.TabStop = true;
			this.SB_radioButton.Text = "SB";
			this.Advanced_toolTip.SetToolTip(this.SB_radioButton, "Modem,MCU and IUICC are enabled");
			this.SB_radioButton.UseVisualStyleBackColor = true;
			// 
			// BZ_radioButton
			// 
			this.BZ_radioButton.AutoSize = true;
			this.BZ_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BZ_radioButton.Location = new System.Drawing.Point(52, 17);
			this.BZ_radioButton.Name = "BZ_radioButton";
			this.BZ_radioButton.Size = new System.Drawing.Size(39, 19);
			this.BZ_radioButton.TabIndex = 46;
			this.BZ_radioButton.Text = "BZ";
			this.Advanced_toolTip.SetToolTip(this.BZ_radioButton, "Modem and MCU are enabled");
			this.BZ_radioButton.UseVisualStyleBackColor = true;
			this.BZ_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
			// 
			// TG_radioButton
			// 
			this.TG_radioButton.AutoSize = true;
			this.TG_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.TG_radioButton.Location = new System.Drawing.Point(6, 17);
			this.TG_radioButton.Name = "TG_radioButton";
			this.TG_radioButton.Size = new System.Drawing.Size(38, 19);
			this.TG_radioButton.TabIndex = 45;
			this.TG_radioButton.Text = "TG";
			this.Advanced_toolTip.SetToolTip(this.TG_radioButton, "Modem Only");
			this.TG_radioButton.UseVisualStyleBackColor = true;
			this.TG_radioButton.CheckedChanged += new System.EventHandler(this.ProductType_radioButton_CheckedChanged);
			// 
			// RefreshPorts_pictureBox
			// 
			this.RefreshPorts_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("RefreshPorts_pictureBox.Image")));
			this.RefreshPorts_pictureBox.Location = new System.Drawing.Point(90, 19);
			this.RefreshPorts_pictureBox.Name = "RefreshPorts_pictureBox";
			this.RefreshPorts_pictureBox.Size = new System.Drawing.Size(16, 16);
			this.RefreshPorts_pictureBox.TabIndex = 40;
			this.RefreshPorts_pictureBox.TabStop = false;
			this.Advanced_toolTip.SetToolTip(this.RefreshPorts_pictureBox, "Refresh Ports");
			this.RefreshPorts_pictureBox.Click += new System.EventHandler(this.RefreshPorts_pictureBox_Click);
			// 
			// Uboot_checkBox
			// 
			this.Uboot_checkBox.AutoSize = true;
			this.Uboot_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Uboot_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.Uboot_checkBox.Location = new System.Drawing.Point(19, 53);
			this.Uboot_checkBox.Name = "Uboot_checkBox";
			this.Uboot_checkBox.Size = new System.Drawing.Size(97, 19);
			this.Uboot_checkBox.TabIndex = 8;
			this.Uboot_checkBox.Text = "U-Boot + Env";
			this.Uboot_checkBox.UseVisualStyleBackColor = true;
			this.Uboot_checkBox.CheckedChanged += new System.EventHandler(this.Uboot_checkBox_CheckedChanged);
			// 
			// GroupBank1_groupBox
			// 
			this.GroupBank1_groupBox.Controls.Add(this.PhaseTwo_panel);
			this.GroupBank1_groupBox.Controls.Add(this.radioButton3);
			this.GroupBank1_groupBox.Controls.Add(this.radioButton2);
			this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
			this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
			this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
			this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 198);
			this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
			this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 183);
			this.GroupBank1_groupBox.TabIndex = 9;
			this.GroupBank1_groupBox.TabStop = false;
			this.GroupBank1_groupBox.Text = "Flexible Banks";
			// 
			// PhaseTwo_panel
			// 
			this.PhaseTwo_panel.AutoScroll = true;
			this.PhaseTwo_panel.Controls.Add(this.panel1);
			this.PhaseTwo_panel.Controls.Add(this.ISE2_button);
			this.PhaseTwo_panel.Controls.Add(this.ISE2_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.ISE2_textBox);
			this.PhaseTwo_panel.Controls.Add(this.ISE1_button);
			this.PhaseTwo_panel.Controls.Add(this.ISE1_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.ISE1_textBox);
			this.PhaseTwo_panel.Controls.Add(this.NB_2G_radioButton);
			this.PhaseTwo_panel.Controls.Add(this.NB_radioButton);
			this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_button);
			this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_textBox);
			this.PhaseTwo_panel.Controls.Add(this.IoPar_button);
			this.PhaseTwo_panel.Controls.Add(this.IoPar_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.IoPar_textBox);
			this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_button);
			this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_textBox);
			this.PhaseTwo_panel.Controls.Add(this.MCUPublicKey_button);
			this.PhaseTwo_panel.Controls.Add(this.MCUPublicKey_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.MCUPublicKey_textBox);
			this.PhaseTwo_panel.Controls.Add(this.MCUSystemHeader_button);
			this.PhaseTwo_panel.Controls.Add(this.MCUSystemHeader_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.MCUSystemHeader_textBox);
			this.PhaseTwo_panel.Controls.Add(this.MCU_button);
			this.PhaseTwo_panel.Controls.Add(this.MCU_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.MCU_textBox);
			this.PhaseTwo_panel.Controls.Add(this.FW2Only_textBox);
			this.PhaseTwo_panel.Controls.Add(this.FWOnly_textBox);
			this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_textbox);
			this.PhaseTwo_panel.Controls.Add(this.FW2Only_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.FWOnly_checkBox);
			this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_checkBox);
			this.PhaseTwo_panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PhaseTwo_panel.Location = new System.Drawing.Point(3, 22);
			this.PhaseTwo_panel.Name = "PhaseTwo_panel";
			this.PhaseTwo_panel.Size = new System.Drawing.Size(610, 158);
			this.PhaseTwo_panel.TabIndex = 15;
			// 
			// ISE2_button
			// 
			this.ISE2_button.AutoEllipsis = true;
			this.ISE2_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ISE2_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ISE2_button.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ISE2_button.Location = new System.Drawing.Point(495, 250);
			this.ISE2_button.Name = "ISE2_button";
			this.ISE2_button.Size = new System.Drawing.Size(89, 29);
			this.ISE2_button.TabIndex = 141;
			this.ISE2_button.Text = "Browse";
			this.ISE2_button.UseVisualStyleBackColor = true;
			this.ISE2_button.Click += new System.EventHandler(this.ISE2_button_Click);
			// 
			// ISE2_checkBox
			// 
			this.ISE2_checkBox.AutoSize = true;
			this.ISE2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ISE2_checkBox.Location = new System.Drawing.Point(7, 256);
			this.ISE2_checkBox.Name = "ISE2_checkBox";
			this.ISE2_checkBox.Size = new System.Drawing.Size(50, 19);
			this.ISE2_checkBox.TabIndex = 140;
			this.ISE2_checkBox.Text = "ISE2";
			this.ISE2_checkBox.UseVisualStyleBackColor = true;
			// 
			// ISE2_textBox
			// 
			this.ISE2_textBox.AllowDrop = true;
			this.ISE2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ISE2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ISE2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ISE2_textBox.Location = new System.Drawing.Point(249, 253);
			this.ISE2_textBox.Name = "ISE2_textBox";
			this.ISE2_textBox.ReadOnly = true;
			this.ISE2_textBox.Size = new System.Drawing.Size(241, 23);
			this.ISE2_textBox.TabIndex = 139;
			this.ISE2_textBox.MouseHover += new System.EventHandler(this.IoPar_textBox_MouseHover);
			// 
			// ISE1_button
			// 
			this.ISE1_button.AutoEllipsis = true;
			this.ISE1_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ISE1_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ISE1_button.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ISE1_button.Location = new System.Drawing.Point(495, 219);
			this.ISE1_button.Name = "ISE1_button";
			this.ISE1_button.Size = new System.Drawing.Size(89, 29);
			this.ISE1_button.TabIndex = 138;
			this.ISE1_button.Text = "Browse";
			this.ISE1_button.UseVisualStyleBackColor = true;
			this.ISE1_button.Click += new System.EventHandler(this.ISE1_button_Click);
			// 
			// ISE1_checkBox
			// 
			this.ISE1_checkBox.AutoSize = true;
			this.ISE1_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ISE1_checkBox.Location = new System.Drawing.Point(7, 225);
			this.ISE1_checkBox.Name = "ISE1_checkBox";
			this.ISE1_checkBox.Size = new System.Drawing.Size(48, 19);
			this.ISE1_checkBox.TabIndex = 137;
			this.ISE1_checkBox.Text = "ISE1";
			this.ISE1_checkBox.UseVisualStyleBackColor = true;
			// 
			// ISE1_textBox
			// 
			this.ISE1_textBox.AllowDrop = true;
			this.ISE1_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ISE1_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ISE1_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ISE1_textBox.Location = new System.Drawing.Point(249, 222);
			this.ISE1_textBox.Name = "ISE1_textBox";
			this.ISE1_textBox.ReadOnly = true;
			this.ISE1_textBox.Size = new System.Drawing.Size(241, 23);
			this.ISE1_textBox.TabIndex = 136;
			this.ISE1_textBox.MouseHover += new System.EventHandler(this.IoPar_textBox_MouseHover);
			// 
			// NB_2G_radioButton
			// 
			this.NB_2G_radioButton.AutoSize = true;
			this.NB_2G_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
			this.NB_2G_radioButton.Location = new System.Drawing.Point(167, 39);
			this.NB_2G_radioButton.Name = "NB_2G_radioButton";
			this.NB_2G_radioButton.Size = new System.Drawing.Size(76, 17);
			this.NB_2G_radioButton.TabIndex = 135;
			this.NB_2G_radioButton.Text = "CATM+2G";
			this.NB_2G_radioButton.UseVisualStyleBackColor = true;
			this.NB_2G_radioButton.Visible = false;
			// 
			// NB_radioButton
			// 
			this.NB_radioButton.AutoSize = true;
			this.NB_radioButton.Checked = true;
			this.NB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
			this.NB_radioButton.Location = new System.Drawing.Point(107, 39);
			this.NB_radioButton.Name = "NB_radioButton";
			this.NB_radioButton.Size = new System.Drawing.Size(54, 17);
			this.NB_radioButton.TabIndex = 134;
			this.NB_radioButton.TabStop = true;
			this.NB_radioButton.Text = "CATM";
			this.NB_radioButton.UseVisualStyleBackColor = true;
			this.NB_radioButton.Visible = false;
			// 
			// ModemSystemHeader_button
			// 
			this.ModemSystemHeader_button.AutoEllipsis = true;
			this.ModemSystemHeader_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ModemSystemHeader_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ModemSystemHeader_button.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ModemSystemHeader_button.Location = new System.Drawing.Point(495, 126);
			this.ModemSystemHeader_button.Name = "ModemSystemHeader_button";
			this.ModemSystemHeader_button.Size = new System.Drawing.Size(89, 29);
			this.ModemSystemHeader_button.TabIndex = 126;
			this.ModemSystemHeader_button.Text = "Browse";
			this.ModemSystemHeader_button.UseVisualStyleBackColor = true;
			this.ModemSystemHeader_button.Click += new System.EventHandler(this.ModemSystemHeader_button_Click);
			// 
			// ModemSystemHeader_checkBox
			// 
			this.ModemSystemHeader_checkBox.AutoSize = true;
			this.ModemSystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ModemSystemHeader_checkBox.Location = new System.Drawing.Point(7, 132);
			this.ModemSystemHeader_checkBox.Name = "ModemSystemHeader_checkBox";
			this.ModemSystemHeader_checkBox.Size = new System.Drawing.Size(151, 19);
			this.ModemSystemHeader_checkBox.TabIndex = 125;
			this.ModemSystemHeader_checkBox.Text = "Modem System Header";
			this.ModemSystemHeader_checkBox.UseVisualStyleBackColor = true;
			// 
			// ModemSystemHeader_textBox
			// 
			this.ModemSystemHeader_textBox.AllowDrop = true;
			this.ModemSystemHeader_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ModemSystemHeader_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ModemSystemHeader_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ModemSystemHeader_textBox.Location = new System.Drawing.Point(249, 130);
			this.ModemSystemHeader_textBox.Name = "ModemSystemHeader_textBox";
			this.ModemSystemHeader_textBox.ReadOnly = true;
			this.ModemSystemHeader_textBox.Size = new System.Drawing.Size(241, 23);
			this.ModemSystemHeader_textBox.TabIndex = 124;
			this.ModemSystemHeader_textBox.MouseHover += new System.EventHandler(this.ModemSystemHeader_textBox_MouseHover);
			// 
			// IoPar_button
			// 
			this.IoPar_button.AutoEllipsis = true;
			this.IoPar_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.IoPar_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IoPar_button.ForeColor = System.Drawing.Color.MidnightBlue;
			this.IoPar_button.Location = new System.Drawing.Point(495, 95);
			this.IoPar_button.Name = "IoPar_button";
			this.IoPar_button.Size = new System.Drawing.Size(89, 29);
			this.IoPar_button.TabIndex = 123;
			this.IoPar_button.Text = "Browse";
			this.IoPar_button.UseVisualStyleBackColor = true;
			this.IoPar_button.Click += new System.EventHandler(this.IoPar_button_Click);
			// 
			// IoPar_checkBox
			// 
			this.IoPar_checkBox.AutoSize = true;
			this.IoPar_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IoPar_checkBox.Location = new System.Drawing.Point(7, 101);
			this.IoPar_checkBox.Name = "IoPar_checkBox";
			this.IoPar_checkBox.Size = new System.Drawing.Size(59, 19);
			this.IoPar_checkBox.TabIndex = 122;
			this.IoPar_checkBox.Text = "IO Par";
			this.IoPar_checkBox.UseVisualStyleBackColor = true;
			// 
			// IoPar_textBox
			// 
			this.IoPar_textBox.AllowDrop = true;
			this.IoPar_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.IoPar_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.IoPar_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.IoPar_textBox.Location = new System.Drawing.Point(249, 99);
			this.IoPar_textBox.Name = "IoPar_textBox";
			this.IoPar_textBox.ReadOnly = true;
			this.IoPar_textBox.Size = new System.Drawing.Size(241, 23);
			this.IoPar_textBox.TabIndex = 121;
			this.IoPar_textBox.MouseHover += new System.EventHandler(this.IoPar_textBox_MouseHover);
			// 
			// ModemPublicKey_button
			// 
			this.ModemPublicKey_button.AutoEllipsis = true;
			this.ModemPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ModemPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ModemPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ModemPublicKey_button.Location = new System.Drawing.Point(495, 281);
			this.ModemPublicKey_button.Name = "ModemPublicKey_button";
			this.ModemPublicKey_button.Size = new System.Drawing.Size(89, 29);
			this.ModemPublicKey_button.TabIndex = 120;
			this.ModemPublicKey_button.Text = "Browse";
			this.ModemPublicKey_button.UseVisualStyleBackColor = true;
			this.ModemPublicKey_button.Click += new System.EventHandler(this.ModemPublicKey_button_Click);
			// 
			// ModemPublicKey_checkBox
			// 
			this.ModemPublicKey_checkBox.AutoSize = true;
			this.ModemPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ModemPublicKey_checkBox.Location = new System.Drawing.Point(7, 287);
			this.ModemPublicKey_checkBox.Name = "ModemPublicKey_checkBox";
			this.ModemPublicKey_checkBox.Size = new System.Drawing.Size(55, 19);
			this.ModemPublicKey_checkBox.TabIndex = 119;
			this.ModemPublicKey_checkBox.Text = "PUK2";
			this.ModemPublicKey_checkBox.UseVisualStyleBackColor = true;
			// 
			// ModemPublicKey_textBox
			// 
			this.ModemPublicKey_textBox.AllowDrop = true;
			this.ModemPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ModemPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ModemPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ModemPublicKey_textBox.Location = new System.Drawing.Point(249, 284);
			this.ModemPublicKey_textBox.Name = "ModemPublicKey_textBox";
			this.ModemPublicKey_textBox.ReadOnly = true;
			this.ModemPublicKey_textBox.Size = new System.Drawing.Size(241, 23);
			this.ModemPublicKey_textBox.TabIndex = 118;
			// 
			// MCUPublicKey_button
			// 
			this.MCUPublicKey_button.AutoEllipsis = true;
			this.MCUPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.MCUPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.MCUPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
			this.MCUPublicKey_button.Location = new System.Drawing.Point(495, 312);
			this.MCUPublicKey_button.Name = "MCUPublicKey_button";
			this.MCUPublicKey_button.Size = new System.Drawing.Size(89, 29);
			this.MCUPublicKey_button.TabIndex = 114;
			this.MCUPublicKey_button.Text = "Browse";
			this.MCUPublicKey_button.UseVisualStyleBackColor = true;
			this.MCUPublicKey_button.Click += new System.EventHandler(this.MCUPublicKey_button_Click);
			// 
			// MCUPublicKey_checkBox
			// 
			this.MCUPublicKey_checkBox.AutoSize = true;
			this.MCUPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.MCUPublicKey_checkBox.Location = new System.Drawing.Point(7, 318);
			this.MCUPublicKey_checkBox.Name = "MCUPublicKey_checkBox";
			this.MCUPublicKey_checkBox.Size = new System.Drawing.Size(55, 19);
			this.MCUPublicKey_checkBox.TabIndex = 113;
			this.MCUPublicKey_checkBox.Text = "PUK3";
			this.MCUPublicKey_checkBox.UseVisualStyleBackColor = true;
			// 
			// MCUPublicKey_textBox
			// 
			this.MCUPublicKey_textBox.AllowDrop = true;
			this.MCUPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.MCUPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.MCUPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.MCUPublicKey_textBox.Location = new System.Drawing.Point(249, 315);
			this.MCUPublicKey_textBox.Name = "MCUPublicKey_textBox";
			this.MCUPublicKey_textBox.ReadOnly = true;
			this.MCUPublicKey_textBox.Size = new System.Drawing.Size(241, 23);
			this.MCUPublicKey_textBox.TabIndex = 112;
			// 
			// MCUSystemHeader_button
			// 
			this.MCUSystemHeader_button.AutoEllipsis = true;
			this.MCUSystemHeader_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.MCUSystemHeader_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.MCUSystemHeader_button.ForeColor = System.Drawing.Color.MidnightBlue;
			this.MCUSystemHeader_button.Location = new System.Drawing.Point(495, 157);
			this.MCUSystemHeader_button.Name = "MCUSystemHeader_button";
			this.MCUSystemHeader_button.Size = new System.Drawing.Size(89, 29);
			this.MCUSystemHeader_button.TabIndex = 86;
			this.MCUSystemHeader_button.Text = "Browse";
			this.MCUSystemHeader_button.UseVisualStyleBackColor = true;
			this.MCUSystemHeader_button.Click += new System.EventHandler(this.MCUSystemHeader_button_Click);
			// 
			// MCUSystemHeader_checkBox
			// 
			this.MCUSystemHeader_checkBox.AutoSize = true;
			this.MCUSystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.MCUSystemHeader_checkBox.Location = new System.Drawing.Point(7, 163);
			this.MCUSystemHeader_checkBox.Name = "MCUSystemHeader_checkBox";
			this.MCUSystemHeader_checkBox.Size = new System.Drawing.Size(135, 19);
			this.MCUSystemHeader_checkBox.TabIndex = 85;
			this.MCUSystemHeader_checkBox.Text = "MCU System Header";
			this.MCUSystemHeader_checkBox.UseVisualStyleBackColor = true;
			// 
			// MCUSystemHeader_textBox
			// 
			this.MCUSystemHeader_textBox.AllowDrop = true;
			this.MCUSystemHeader_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.MCUSystemHeader_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.MCUSystemHeader_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.MCUSystemHeader_textBox.Location = new System.Drawing.Point(249, 161);
			this.MCUSystemHeader_textBox.Name = "MCUSystemHeader_textBox";
			this.MCUSystemHeader_textBox.ReadOnly = true;
			this.MCUSystemHeader_textBox.Size = new System.Drawing.Size(241, 23);
			this.MCUSystemHeader_textBox.TabIndex = 84;
			this.MCUSystemHeader_textBox.MouseHover += new System.EventHandler(this.MCUSystemHeader_textBox_MouseHover);
			// 
			// MCU_button
			// 
			this.MCU_button.AutoEllipsis = true;
			this.MCU_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.MCU_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.MCU_button.ForeColor = System.Drawing.Color.MidnightBlue;
			this.MCU_button.Location = new System.Drawing.Point(495, 188);
			this.MCU_button.Name = "MCU_button";
			this.MCU_button.Size = new System.Drawing.Size(89, 29);
			this.MCU_button.TabIndex = 83;
			this.MCU_button.Text = "Browse";
			this.MCU_button.UseVisualStyleBackColor = true;
			this.MCU_button.Click += new System.EventHandler(this.MCU_button_Click);
			// 
			// MCU_checkBox
			// 
			this.MCU_checkBox.AutoSize = true;
			this.MCU_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.MCU_checkBox.Location = new System.Drawing.Point(7, 194);
			this.MCU_checkBox.Name = "MCU_checkBox";
			this.MCU_checkBox.Size = new System.Drawing.Size(52, 19);
			this.MCU_checkBox.TabIndex = 82;
			this.MCU_checkBox.Text = "MCU";
			this.MCU_checkBox.UseVisualStyleBackColor = true;
			// 
			// MCU_textBox
			// 
			this.MCU_textBox.AllowDrop = true;
			this.MCU_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.MCU_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.MCU_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.MCU_textBox.Location = new System.Drawing.Point(249, 192);
			this.MCU_textBox.Name = "MCU_textBox";
			this.MCU_textBox.ReadOnly = true;
			this.MCU_textBox.Size = new System.Drawing.Size(241, 23);
			this.MCU_textBox.TabIndex = 81;
			this.MCU_textBox.MouseHover += new System.EventHandler(this.MCU_textBox_MouseHover);
			// 
			// FW2Only_textBox
			// 
			this.FW2Only_textBox.AllowDrop = true;
			this.FW2Only_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.FW2Only_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FW2Only_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.FW2Only_textBox.Location = new System.Drawing.Point(249, 68);
			this.FW2Only_textBox.Name = "FW2Only_textBox";
			this.FW2Only_textBox.ReadOnly = true;
			this.FW2Only_textBox.Size = new System.Drawing.Size(333, 23);
			this.FW2Only_textBox.TabIndex = 73;
			this.FW2Only_textBox.MouseHover += new System.EventHandler(this.MCUPublicKey_textBox_MouseHover);
			// 
			// FWOnly_textBox
			// 
			this.FWOnly_textBox.AllowDrop = true;
			this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.FWOnly_textBox.Location = new System.Drawing.Point(249, 37);
			this.FWOnly_textBox.Name = "FWOnly_textBox";
			this.FWOnly_textBox.ReadOnly = true;
			this.FWOnly_textBox.Size = new System.Drawing.Size(333, 23);
			this.FWOnly_textBox.TabIndex = 72;
			// 
			// ApplicationFW_textbox
			// 
			this.ApplicationFW_textbox.AllowDrop = true;
			this.ApplicationFW_textbox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ApplicationFW_textbox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ApplicationFW_textbox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ApplicationFW_textbox.Location = new System.Drawing.Point(249, 6);
			this.ApplicationFW_textbox.Name = "ApplicationFW_textbox";
			this.ApplicationFW_textbox.ReadOnly = true;
			this.ApplicationFW_textbox.Size = new System.Drawing.Size(333, 23);
			this.ApplicationFW_textbox.TabIndex = 70;
			// 
			// FW2Only_checkBox
			// 
			this.FW2Only_checkBox.AutoSize = true;
			this.FW2Only_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.FW2Only_checkBox.Location = new System.Drawing.Point(7, 70);
			this.FW2Only_checkBox.Name = "FW2Only_checkBox";
			this.FW2Only_checkBox.Size = new System.Drawing.Size(99, 19);
			this.FW2Only_checkBox.TabIndex = 68;
			this.FW2Only_checkBox.Text = "Modem FW 2";
			this.FW2Only_checkBox.UseVisualStyleBackColor = true;
			// 
			// FWOnly_checkBox
			// 
			this.FWOnly_checkBox.AutoSize = true;
			this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.FWOnly_checkBox.Location = new System.Drawing.Point(7, 39);
			this.FWOnly_checkBox.Name = "FWOnly_checkBox";
			this.FWOnly_checkBox.Size = new System.Drawing.Size(97, 19);
			this.FWOnly_checkBox.TabIndex = 67;
			this.FWOnly_checkBox.Text = "Modem FW 1";
			this.FWOnly_checkBox.UseVisualStyleBackColor = true;
			// 
			// ApplicationFW_checkBox
			// 
			this.ApplicationFW_checkBox.AutoSize = true;
			this.ApplicationFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ApplicationFW_checkBox.Location = new System.Drawing.Point(7, 8);
			this.ApplicationFW_checkBox.Name = "ApplicationFW_checkBox";
			this.ApplicationFW_checkBox.Size = new System.Drawing.Size(108, 19);
			this.ApplicationFW_checkBox.TabIndex = 66;
			this.ApplicationFW_checkBox.Text = "Application FW";
			this.ApplicationFW_checkBox.UseVisualStyleBackColor = true;
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.radioButton3.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radioButton3.Location = new System.Drawing.Point(570, -31);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(50, 19);
			this.radioButton3.TabIndex = 13;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "Split";
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
			this.radioButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.radioButton1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radioButton1.Location = new System.Drawing.Point(350, -31);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(92, 19);
			this.radioButton1.TabIndex = 11;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "Active Bank";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBox3.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkBox3.Location = new System.Drawing.Point(11, -46);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(147, 19);
			this.checkBox3.TabIndex = 8;
			this.checkBox3.Text = "U-Boot + Env(NAND) ";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBox2.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkBox2.Location = new System.Drawing.Point(11, -76);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(87, 19);
			this.checkBox2.TabIndex = 0;
			this.checkBox2.Text = "SPL NAND ";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// SfpPublicKey_button
			// 
			this.SfpPublicKey_button.AutoEllipsis = true;
			this.SfpPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.SfpPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.SfpPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
			this.SfpPublicKey_button.Location = new System.Drawing.Point(538, 387);
			this.SfpPublicKey_button.Name = "SfpPublicKey_button";
			this.SfpPublicKey_button.Size = new System.Drawing.Size(89, 29);
			this.SfpPublicKey_button.TabIndex = 138;
			this.SfpPublicKey_button.Text = "Browse";
			this.SfpPublicKey_button.UseVisualStyleBackColor = true;
			this.SfpPublicKey_button.Click += new System.EventHandler(this.SfpPublicKey_button_Click);
			// 
			// SfpPublicKey_textBox
			// 
			this.SfpPublicKey_textBox.AllowDrop = true;
			this.SfpPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.SfpPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.SfpPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.SfpPublicKey_textBox.Location = new System.Drawing.Point(163, 391);
			this.SfpPublicKey_textBox.Name = "SfpPublicKey_textBox";
			this.SfpPublicKey_textBox.ReadOnly = true;
			this.SfpPublicKey_textBox.Size = new System.Drawing.Size(370, 23);
			this.SfpPublicKey_textBox.TabIndex = 137;
			// 
			// SfpPublicKey_checkBox
			// 
			this.SfpPublicKey_checkBox.AutoSize = true;
			this.SfpPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.SfpPublicKey_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.SfpPublicKey_checkBox.Location = new System.Drawing.Point(19, 393);
			this.SfpPublicKey_checkBox.Name = "SfpPublicKey_checkBox";
			this.SfpPublicKey_checkBox.Size = new System.Drawing.Size(119, 19);
			this.SfpPublicKey_checkBox.TabIndex = 136;
			this.SfpPublicKey_checkBox.Text = "SFOTA Public Key";
			this.SfpPublicKey_checkBox.UseVisualStyleBackColor = true;
			// 
			// Recovery_groupBox
			// 
			this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_comboBox);
			this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_label);
			this.Recovery_groupBox.Controls.Add(this.RecoveryPort_label);
			this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
			this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.Recovery_groupBox.Location = new System.Drawing.Point(169, 15);
			this.Recovery_groupBox.Name = "Recovery_groupBox";
			this.Recovery_groupBox.Size = new System.Drawing.Size(267, 95);
			this.Recovery_groupBox.TabIndex = 31;
			this.Recovery_groupBox.TabStop = false;
			this.Recovery_groupBox.Text = "Recovery";
			this.Recovery_groupBox.Visible = false;
			// 
			// RecoveryBaudRate_comboBox
			// 
			this.RecoveryBaudRate_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.RecoveryBaudRate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RecoveryBaudRate_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RecoveryBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.RecoveryBaudRate_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.RecoveryBaudRate_comboBox.FormattingEnabled = true;
			this.RecoveryBaudRate_comboBox.Location = new System.Drawing.Point(165, 58);
			this.RecoveryBaudRate_comboBox.Name = "RecoveryBaudRate_comboBox";
			this.RecoveryBaudRate_comboBox.Size = new System.Drawing.Size(96, 23);
			this.RecoveryBaudRate_comboBox.TabIndex = 39;
			// 
			// RecoveryBaudRate_label
			// 
			this.RecoveryBaudRate_label.AutoSize = true;
			this.RecoveryBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.RecoveryBaudRate_label.ForeColor = System.Drawing.Color.MidnightBlue;
			this.RecoveryBaudRate_label.Location = new System.Drawing.Point(6, 66);
			this.RecoveryBaudRate_label.Name = "RecoveryBaudRate_label";
			this.RecoveryBaudRate_label.Size = new System.Drawing.Size(111, 15);
			this.RecoveryBaudRate_label.TabIndex = 38;
			this.RecoveryBaudRate_label.Text = "Recovery Baud Rate";
			// 
			// RecoveryPort_label
			// 
			this.RecoveryPort_label.AutoSize = true;
			this.RecoveryPort_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.RecoveryPort_label.ForeColor = System.Drawing.Color.MidnightBlue;
			this.RecoveryPort_label.Location = new System.Drawing.Point(6, 29);
			this.RecoveryPort_label.Name = "RecoveryPort_label";
			this.RecoveryPort_label.Size = new System.Drawing.Size(80, 15);
			this.RecoveryPort_label.TabIndex = 22;
			this.RecoveryPort_label.Text = "Recovery Port";
			// 
			// Ports_comboBox
			// 
			this.Ports_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Ports_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Ports_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ports_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Ports_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Ports_comboBox.FormattingEnabled = true;
			this.Ports_comboBox.Location = new System.Drawing.Point(165, 21);
			this.Ports_comboBox.Name = "Ports_comboBox";
			this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
			this.Ports_comboBox.TabIndex = 5;
			this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
			// 
			// ConfigurationFS_checkBox
			// 
			this.ConfigurationFS_checkBox.AutoSize = true;
			this.ConfigurationFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ConfigurationFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ConfigurationFS_checkBox.Location = new System.Drawing.Point(19, 424);
			this.ConfigurationFS_checkBox.Name = "ConfigurationFS_checkBox";
			this.ConfigurationFS_checkBox.Size = new System.Drawing.Size(115, 19);
			this.ConfigurationFS_checkBox.TabIndex = 21;
			this.ConfigurationFS_checkBox.Text = "Configuration FS";
			this.ConfigurationFS_checkBox.UseVisualStyleBackColor = true;
			this.ConfigurationFS_checkBox.CheckedChanged += new System.EventHandler(this.ConfigurationFS_checkBox_CheckedChanged);
			// 
			// ConfigurationFS_textBox
			// 
			this.ConfigurationFS_textBox.AllowDrop = true;
			this.ConfigurationFS_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ConfigurationFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ConfigurationFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ConfigurationFS_textBox.Location = new System.Drawing.Point(163, 422);
			this.ConfigurationFS_textBox.Name = "ConfigurationFS_textBox";
			this.ConfigurationFS_textBox.ReadOnly = true;
			this.ConfigurationFS_textBox.Size = new System.Drawing.Size(464, 23);
			this.ConfigurationFS_textBox.TabIndex = 34;
			this.ConfigurationFS_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragDrop);
			this.ConfigurationFS_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragEnter);
			this.ConfigurationFS_textBox.MouseHover += new System.EventHandler(this.ConfigurationFS_textBox_MouseHover);
			// 
			// BurningOptions_groupBox
			// 
			this.BurningOptions_groupBox.Controls.Add(this.USB_groupBox);
			this.BurningOptions_groupBox.Controls.Add(this.UART_groupBox);
			this.BurningOptions_groupBox.Controls.Add(this.UART_radioButton);
			this.BurningOptions_groupBox.Controls.Add(this.USB_radioButton);
			this.BurningOptions_groupBox.Controls.Add(this.radioButton4);
			this.BurningOptions_groupBox.Controls.Add(this.radioButton5);
			this.BurningOptions_groupBox.Controls.Add(this.radioButton6);
			this.BurningOptions_groupBox.Controls.Add(this.checkBox7);
			this.BurningOptions_groupBox.Controls.Add(this.checkBox8);
			this.BurningOptions_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.BurningOptions_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.BurningOptions_groupBox.Location = new System.Drawing.Point(19, 447);
			this.BurningOptions_groupBox.Name = "BurningOptions_groupBox";
			this.BurningOptions_groupBox.Size = new System.Drawing.Size(616, 138);
			this.BurningOptions_groupBox.TabIndex = 36;
			this.BurningOptions_groupBox.TabStop = false;
			this.BurningOptions_groupBox.Text = "Burning Options";
			// 
			// USB_groupBox
			// 
			this.USB_groupBox.Controls.Add(this.SetAndBurn_checkBox);
			this.USB_groupBox.Controls.Add(this.SerialNumber_label);
			this.USB_groupBox.Controls.Add(this.Serial_comboBox);
			this.USB_groupBox.Location = new System.Drawing.Point(62, 21);
			this.USB_groupBox.Name = "USB_groupBox";
			this.USB_groupBox.Size = new System.Drawing.Size(237, 110);
			this.USB_groupBox.TabIndex = 35;
			this.USB_groupBox.TabStop = false;
			// 
			// SerialNumber_label
			// 
			this.SerialNumber_label.AutoSize = true;
			this.SerialNumber_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.SerialNumber_label.ForeColor = System.Drawing.Color.MidnightBlue;
			this.SerialNumber_label.Location = new System.Drawing.Point(6, 19);
			this.SerialNumber_label.Name = "SerialNumber_label";
			this.SerialNumber_label.Size = new System.Drawing.Size(83, 15);
			this.SerialNumber_label.TabIndex = 32;
			this.SerialNumber_label.Text = "Serial Number";
			// 
			// UART_groupBox
			// 
			this.UART_groupBox.Controls.Add(this.RefreshPorts_pictureBox);
			this.UART_groupBox.Controls.Add(this.UartFlowControl_comboBox);
			this.UART_groupBox.Controls.Add(this.UartFlowControl_label);
			this.UART_groupBox.Controls.Add(this.UartBaudRate_comboBox);
			this.UART_groupBox.Controls.Add(this.UartCom_comboBox);
			this.UART_groupBox.Controls.Add(this.UartBaudRate_label);
			this.UART_groupBox.Controls.Add(this.UartCom_label);
			this.UART_groupBox.Location = new System.Drawing.Point(372, 21);
			this.UART_groupBox.Name = "UART_groupBox";
			this.UART_groupBox.Size = new System.Drawing.Size(237, 110);
			this.UART_groupBox.TabIndex = 36;
			this.UART_groupBox.TabStop = false;
			// 
			// UartFlowControl_comboBox
			// 
			this.UartFlowControl_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.UartFlowControl_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UartFlowControl_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UartFlowControl_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.UartFlowControl_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.UartFlowControl_comboBox.FormattingEnabled = true;
			this.UartFlowControl_comboBox.Location = new System.Drawing.Point(114, 80);
			this.UartFlowControl_comboBox.Name = "UartFlowControl_comboBox";
			this.UartFlowControl_comboBox.Size = new System.Drawing.Size(117, 23);
			this.UartFlowControl_comboBox.TabIndex = 37;
			// 
			// UartFlowControl_label
			// 
			this.UartFlowControl_label.AutoSize = true;
			this.UartFlowControl_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.UartFlowControl_label.ForeColor = System.Drawing.Color.MidnightBlue;
			this.UartFlowControl_label.Location = new System.Drawing.Point(10, 83);
			this.UartFlowControl_label.Name = "UartFlowControl_label";
			this.UartFlowControl_label.Size = new System.Drawing.Size(74, 15);
			this.UartFlowControl_label.TabIndex = 36;
			this.UartFlowControl_label.Text = "Flow Control";
			// 
			// UartBaudRate_comboBox
			// 
			this.UartBaudRate_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.UartBaudRate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UartBaudRate_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UartBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.UartBaudRate_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.UartBaudRate_comboBox.FormattingEnabled = true;
			this.UartBaudRate_comboBox.Location = new System.Drawing.Point(114, 48);
			this.UartBaudRate_comboBox.Name = "UartBaudRate_comboBox";
			this.UartBaudRate_comboBox.Size = new System.Drawing.Size(117, 23);
			this.UartBaudRate_comboBox.TabIndex = 35;
			this.UartBaudRate_comboBox.SelectedIndexChanged += new System.EventHandler(this.UartBaudRate_comboBox_SelectedIndexChanged);
			// 
			// UartCom_comboBox
			// 
			this.UartCom_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.UartCom_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UartCom_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UartCom_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.UartCom_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.UartCom_comboBox.FormattingEnabled = true;
			this.UartCom_comboBox.Location = new System.Drawing.Point(114, 16);
			this.UartCom_comboBox.Name = "UartCom_comboBox";
			this.UartCom_comboBox.Size = new System.Drawing.Size(117, 23);
			this.UartCom_comboBox.TabIndex = 34;
			// 
			// UartBaudRate_label
			// 
			this.UartBaudRate_label.AutoSize = true;
			this.UartBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.UartBaudRate_label.ForeColor = System.Drawing.Color.MidnightBlue;
			this.UartBaudRate_label.Location = new System.Drawing.Point(10, 51);
			this.UartBaudRate_label.Name = "UartBaudRate_label";
			this.UartBaudRate_label.Size = new System.Drawing.Size(60, 15);
			this.UartBaudRate_label.TabIndex = 33;
			this.UartBaudRate_label.Text = "Baud Rate";
			// 
			// UartCom_label
			// 
			this.UartCom_label.AutoSize = true;
			this.UartCom_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.UartCom_label.ForeColor = System.Drawing.Color.MidnightBlue;
			this.UartCom_label.Location = new System.Drawing.Point(10, 19);
			this.UartCom_label.Name = "UartCom_label";
			this.UartCom_label.Size = new System.Drawing.Size(34, 15);
			this.UartCom_label.TabIndex = 32;
			this.UartCom_label.Text = "COM";
			// 
			// UART_radioButton
			// 
			this.UART_radioButton.AutoSize = true;
			this.UART_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
			this.UART_radioButton.Location = new System.Drawing.Point(305, 36);
			this.UART_radioButton.Name = "UART_radioButton";
			this.UART_radioButton.Size = new System.Drawing.Size(55, 19);
			this.UART_radioButton.TabIndex = 15;
			this.UART_radioButton.TabStop = true;
			this.UART_radioButton.Text = "UART";
			this.UART_radioButton.UseVisualStyleBackColor = true;
			this.UART_radioButton.CheckedChanged += new System.EventHandler(this.UART_radioButton_CheckedChanged);
			// 
			// USB_radioButton
			// 
			this.USB_radioButton.AutoSize = true;
			this.USB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
			this.USB_radioButton.Location = new System.Drawing.Point(9, 36);
			this.USB_radioButton.Name = "USB_radioButton";
			this.USB_radioButton.Size = new System.Drawing.Size(47, 19);
			this.USB_radioButton.TabIndex = 14;
			this.USB_radioButton.TabStop = true;
			this.USB_radioButton.Text = "USB";
			this.USB_radioButton.UseVisualStyleBackColor = true;
			this.USB_radioButton.CheckedChanged += new System.EventHandler(this.USB_radioButton_CheckedChanged);
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.radioButton4.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radioButton4.Location = new System.Drawing.Point(570, -31);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(50, 19);
			this.radioButton4.TabIndex = 13;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "Split";
			this.radioButton4.UseVisualStyleBackColor = true;
			// 
			// radioButton5
			// 
			this.radioButton5.AutoSize = true;
			this.radioButton5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.radioButton5.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radioButton5.Location = new System.Drawing.Point(461, -31);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(88, 19);
			this.radioButton5.TabIndex = 12;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "Both Banks";
			this.radioButton5.UseVisualStyleBackColor = true;
			// 
			// radioButton6
			// 
			this.radioButton6.AutoSize = true;
			this.radioButton6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.radioButton6.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radioButton6.Location = new System.Drawing.Point(350, -31);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(92, 19);
			this.radioButton6.TabIndex = 11;
			this.radioButton6.TabStop = true;
			this.radioButton6.Text = "Active Bank";
			this.radioButton6.UseVisualStyleBackColor = true;
			// 
			// checkBox7
			// 
			this.checkBox7.AutoSize = true;
			this.checkBox7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBox7.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkBox7.Location = new System.Drawing.Point(11, -46);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(147, 19);
			this.checkBox7.TabIndex = 8;
			this.checkBox7.Text = "U-Boot + Env(NAND) ";
			this.checkBox7.UseVisualStyleBackColor = true;
			// 
			// checkBox8
			// 
			this.checkBox8.AutoSize = true;
			this.checkBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.checkBox8.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkBox8.Location = new System.Drawing.Point(11, -76);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new System.Drawing.Size(87, 19);
			this.checkBox8.TabIndex = 0;
			this.checkBox8.Text = "SPL NAND ";
			this.checkBox8.UseVisualStyleBackColor = true;
			// 
			// FlexiblePartitionMap_checkBox
			// 
			this.FlexiblePartitionMap_checkBox.AutoSize = true;
			this.FlexiblePartitionMap_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.FlexiblePartitionMap_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.FlexiblePartitionMap_checkBox.Location = new System.Drawing.Point(19, 78);
			this.FlexiblePartitionMap_checkBox.Name = "FlexiblePartitionMap_checkBox";
			this.FlexiblePartitionMap_checkBox.Size = new System.Drawing.Size(141, 19);
			this.FlexiblePartitionMap_checkBox.TabIndex = 39;
			this.FlexiblePartitionMap_checkBox.Text = "Flexible Partition Map";
			this.FlexiblePartitionMap_checkBox.UseVisualStyleBackColor = true;
			this.FlexiblePartitionMap_checkBox.CheckedChanged += new System.EventHandler(this.FlexiblePartitionMap_checkBox_CheckedChanged);
			// 
			// ConfigurationRecords_checkBox
			// 
			this.ConfigurationRecords_checkBox.AutoSize = true;
			this.ConfigurationRecords_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ConfigurationRecords_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ConfigurationRecords_checkBox.Location = new System.Drawing.Point(19, 122);
			this.ConfigurationRecords_checkBox.Name = "ConfigurationRecords_checkBox";
			this.ConfigurationRecords_checkBox.Size = new System.Drawing.Size(106, 19);
			this.ConfigurationRecords_checkBox.TabIndex = 71;
			this.ConfigurationRecords_checkBox.Text = "Config Records";
			this.ConfigurationRecords_checkBox.UseVisualStyleBackColor = true;
			this.ConfigurationRecords_checkBox.CheckedChanged += new System.EventHandler(this.ConfigurationRecords_checkBox_CheckedChanged);
			// 
			// PMP_checkBox
			// 
			this.PMP_checkBox.AutoSize = true;
			this.PMP_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.PMP_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.PMP_checkBox.Location = new System.Drawing.Point(19, 151);
			this.PMP_checkBox.Name = "PMP_checkBox";
			this.PMP_checkBox.Size = new System.Drawing.Size(51, 19);
			this.PMP_checkBox.TabIndex = 74;
			this.PMP_checkBox.Text = "PMP";
			this.PMP_checkBox.UseVisualStyleBackColor = true;
			// 
			// PMP_textBox
			// 
			this.PMP_textBox.AllowDrop = true;
			this.PMP_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.PMP_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.PMP_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.PMP_textBox.Location = new System.Drawing.Point(169, 149);
			this.PMP_textBox.Name = "PMP_textBox";
			this.PMP_textBox.ReadOnly = true;
			this.PMP_textBox.Size = new System.Drawing.Size(453, 23);
			this.PMP_textBox.TabIndex = 78;
			// 
			// ConfigurationRecords_TextBox
			// 
			this.ConfigurationRecords_TextBox.AllowDrop = true;
			this.ConfigurationRecords_TextBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ConfigurationRecords_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ConfigurationRecords_TextBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ConfigurationRecords_TextBox.Location = new System.Drawing.Point(170, 120);
			this.ConfigurationRecords_TextBox.Name = "ConfigurationRecords_TextBox";
			this.ConfigurationRecords_TextBox.ReadOnly = true;
			this.ConfigurationRecords_TextBox.Size = new System.Drawing.Size(452, 23);
			this.ConfigurationRecords_TextBox.TabIndex = 79;
			// 
			// Settings_groupBox
			// 
			this.Settings_groupBox.Controls.Add(this.ConfigurationFS_textBox);
			this.Settings_groupBox.Controls.Add(this.SfpPublicKey_button);
			this.Settings_groupBox.Controls.Add(this.ProductType_groupBox);
			this.Settings_groupBox.Controls.Add(this.SfpPublicKey_textBox);
			this.Settings_groupBox.Controls.Add(this.ChipType_groupBox);
			this.Settings_groupBox.Controls.Add(this.SfpPublicKey_checkBox);
			this.Settings_groupBox.Controls.Add(this.ConfigurationRecords_TextBox);
			this.Settings_groupBox.Controls.Add(this.PMP_textBox);
			this.Settings_groupBox.Controls.Add(this.PMP_checkBox);
			this.Settings_groupBox.Controls.Add(this.ConfigurationRecords_checkBox);
			this.Settings_groupBox.Controls.Add(this.FlexiblePartitionMap_checkBox);
			this.Settings_groupBox.Controls.Add(this.BurningOptions_groupBox);
			this.Settings_groupBox.Controls.Add(this.ConfigurationFS_checkBox);
			this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
			this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
			this.Settings_groupBox.Controls.Add(this.Uboot_checkBox);
			this.Settings_groupBox.Controls.Add(this.SystemHeader_checkBox);
			this.Settings_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Settings_groupBox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.Settings_groupBox.ForeColor = System.Drawing.Color.FromArgb(240, 255, 220);
			this.Settings_groupBox.Location = new System.Drawing.Point(0, 0);
			this.Settings_groupBox.Name = "Settings_groupBox";
			this.Settings_groupBox.Size = new System.Drawing.Size(651, 591);
			this.Settings_groupBox.TabIndex = 2;
			this.Settings_groupBox.TabStop = false;
			this.Settings_groupBox.MouseHover += new System.EventHandler(this.Settings_groupBox_MouseHover);
			// 
			// ProductType_groupBox
			// 
			this.ProductType_groupBox.Controls.Add(this.ST_radioButton);
			this.ProductType_groupBox.Controls.Add(this.SB_radioButton);
			this.ProductType_groupBox.Controls.Add(this.BZ_radioButton);
			this.ProductType_groupBox.Controls.Add(this.TG_radioButton);
			this.ProductType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ProductType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ProductType_groupBox.Location = new System.Drawing.Point(441, 64);
			this.ProductType_groupBox.Name = "ProductType_groupBox";
			this.ProductType_groupBox.Size = new System.Drawing.Size(194, 46);
			this.ProductType_groupBox.TabIndex = 90;
			this.ProductType_groupBox.TabStop = false;
			this.ProductType_groupBox.Text = "Product Type";
			// 
			// ChipType_groupBox
			// 
			this.ChipType_groupBox.Controls.Add(this.E0_radioButton);
			this.ChipType_groupBox.Controls.Add(this.D0_radioButton);
			this.ChipType_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ChipType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ChipType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ChipType_groupBox.Location = new System.Drawing.Point(441, 15);
			this.ChipType_groupBox.Name = "ChipType_groupBox";
			this.ChipType_groupBox.Size = new System.Drawing.Size(96, 46);
			this.ChipType_groupBox.TabIndex = 89;
			this.ChipType_groupBox.TabStop = false;
			this.ChipType_groupBox.Text = "Chip Type";
			// 
			// E0_radioButton
			// 
			this.E0_radioButton.AutoSize = true;
			this.E0_radioButton.Checked = true;
			this.E0_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.E0_radioButton.Location = new System.Drawing.Point(52, 20);
			this.E0_radioButton.Name = "E0_radioButton";
			this.E0_radioButton.Size = new System.Drawing.Size(37, 19);
			this.E0_radioButton.TabIndex = 46;
			this.E0_radioButton.TabStop = true;
			this.E0_radioButton.Text = "E0";
			this.E0_radioButton.UseVisualStyleBackColor = true;
			// 
			// D0_radioButton
			// 
			this.D0_radioButton.AutoSize = true;
			this.D0_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.D0_radioButton.Location = new System.Drawing.Point(6, 20);
			this.D0_radioButton.Name = "D0_radioButton";
			this.D0_radioButton.Size = new System.Drawing.Size(39, 19);
			this.D0_radioButton.TabIndex = 45;
			this.D0_radioButton.Text = "D0";
			this.D0_radioButton.UseVisualStyleBackColor = true;
			this.D0_radioButton.CheckedChanged += new System.EventHandler(this.ChipType_radioButton_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.NB2_NTN_radioButton);
			this.panel1.Controls.Add(this.NB2_radioButton);
			this.panel1.Location = new System.Drawing.Point(101, 67);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(141, 23);
			this.panel1.TabIndex = 142;
			// 
			// NB2_NTN_radioButton
			// 
			this.NB2_NTN_radioButton.AutoSize = true;
			this.NB2_NTN_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
			this.NB2_NTN_radioButton.Location = new System.Drawing.Point(66, 3);
			this.NB2_NTN_radioButton.Name = "NB2_NTN_radioButton";
			this.NB2_NTN_radioButton.Size = new System.Drawing.Size(70, 17);
			this.NB2_NTN_radioButton.TabIndex = 133;
			this.NB2_NTN_radioButton.Text = "NB+NTN";
			this.NB2_NTN_radioButton.UseVisualStyleBackColor = true;
			this.NB2_NTN_radioButton.Visible = false;
			// 
			// NB2_radioButton
			// 
			this.NB2_radioButton.AutoSize = true;
			this.NB2_radioButton.Checked = true;
			this.NB2_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
			this.NB2_radioButton.Location = new System.Drawing.Point(6, 3);
			this.NB2_radioButton.Name = "NB2_radioButton";
			this.NB2_radioButton.Size = new System.Drawing.Size(40, 17);
			this.NB2_radioButton.TabIndex = 132;
			this.NB2_radioButton.TabStop = true;
			this.NB2_radioButton.Text = "NB";
			this.NB2_radioButton.UseVisualStyleBackColor = true;
			this.NB2_radioButton.Visible = false;
			// 
			// DefaultBurningLayout_Ricekrispies_C_03_E0_SB
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.Controls.Add(this.Settings_groupBox);
			this.Name = "DefaultBurningLayout_Ricekrispies_C_03_E0_SB";
			this.Size = new System.Drawing.Size(651, 591);
			this.Load += new System.EventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_E0_SB_Load);
			this.VisibleChanged += new System.EventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_E0_SB_VisibleChanged);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_E0_SB_Paint);
			((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).EndInit();
			this.GroupBank1_groupBox.ResumeLayout(false);
			this.GroupBank1_groupBox.PerformLayout();
			this.PhaseTwo_panel.ResumeLayout(false);
			this.PhaseTwo_panel.PerformLayout();
			this.Recovery_groupBox.ResumeLayout(false);
			this.Recovery_groupBox.PerformLayout();
			this.BurningOptions_groupBox.ResumeLayout(false);
			this.BurningOptions_groupBox.PerformLayout();
			this.USB_groupBox.ResumeLayout(false);
			this.USB_groupBox.PerformLayout();
			this.UART_groupBox.ResumeLayout(false);
			this.UART_groupBox.PerformLayout();
			this.Settings_groupBox.ResumeLayout(false);
			this.Settings_groupBox.PerformLayout();
			this.ProductType_groupBox.ResumeLayout(false);
			this.ProductType_groupBox.PerformLayout();
			this.ChipType_groupBox.ResumeLayout(false);
			this.ChipType_groupBox.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Container holding the tooltip so Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.OpenFileDialog Advanced_openFileDialog;
		/// <summary>
		/// One tooltip instance shared by designer hints, path tooltips and port descriptions;
		/// showing one replaces the last.
		/// </summary>
		private System.Windows.Forms.ToolTip Advanced_toolTip;
		private System.Windows.Forms.Button PMP_button;
		/// <summary>
		/// The checkboxes declared public can be read and set from outside this class; such changes
		/// still fire the linked CheckedChanged cascades defined above.
		/// </summary>
		public System.Windows.Forms.CheckBox SystemHeader_checkBox;
		public System.Windows.Forms.CheckBox Uboot_checkBox;
		private System.Windows.Forms.GroupBox GroupBank1_groupBox;
		private System.Windows.Forms.Panel PhaseTwo_panel;
		private System.Windows.Forms.Button MCUSystemHeader_button;
		public System.Windows.Forms.CheckBox MCUSystemHeader_checkBox;
		private System.Windows.Forms.TextBox MCUSystemHeader_textBox;
		private System.Windows.Forms.Button MCU_button;
		public System.Windows.Forms.CheckBox MCU_checkBox;
		private System.Windows.Forms.TextBox MCU_textBox;
		private System.Windows.Forms.TextBox FW2Only_textBox;
		private System.Windows.Forms.TextBox FWOnly_textBox;
		public System.Windows.Forms.TextBox ApplicationFW_textbox;
		public System.Windows.Forms.CheckBox FW2Only_checkBox;
		public System.Windows.Forms.CheckBox FWOnly_checkBox;
		public System.Windows.Forms.CheckBox ApplicationFW_checkBox;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.GroupBox Recovery_groupBox;
		private System.Windows.Forms.ComboBox RecoveryBaudRate_comboBox;
		private System.Windows.Forms.Label RecoveryBaudRate_label;
		private System.Windows.Forms.Label RecoveryPort_label;
		private System.Windows.Forms.ComboBox Ports_comboBox;
		public System.Windows.Forms.CheckBox ConfigurationFS_checkBox;
		private System.Windows.Forms.TextBox ConfigurationFS_textBox;
		private System.Windows.Forms.GroupBox BurningOptions_groupBox;
		private System.Windows.Forms.GroupBox USB_groupBox;
		public System.Windows.Forms.CheckBox SetAndBurn_checkBox;
		private System.Windows.Forms.Label SerialNumber_label;
		private System.Windows.Forms.ComboBox Serial_comboBox;
		private System.Windows.Forms.GroupBox UART_groupBox;
		private System.Windows.Forms.ComboBox UartFlowControl_comboBox;
		private System.Windows.Forms.Label UartFlowControl_label;
		private System.Windows.Forms.ComboBox UartBaudRate_comboBox;
		private System.Windows.Forms.ComboBox UartCom_comboBox;
		private System.Windows.Forms.Label UartBaudRate_label;
		private System.Windows.Forms.Label UartCom_label;
		private System.Windows.Forms.RadioButton UART_radioButton;
		private System.Windows.Forms.RadioButton USB_radioButton;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox8;
		public System.Windows.Forms.CheckBox FlexiblePartitionMap_checkBox;
		public System.Windows.Forms.CheckBox ConfigurationRecords_checkBox;
		public System.Windows.Forms.CheckBox PMP_checkBox;
		public System.Windows.Forms.TextBox PMP_textBox;
		public System.Windows.Forms.TextBox ConfigurationRecords_TextBox;
		private System.Windows.Forms.GroupBox Settings_groupBox;
		private System.Windows.Forms.GroupBox ProductType_groupBox;
		private System.Windows.Forms.RadioButton ST_radioButton;
		private System.Windows.Forms.RadioButton SB_radioButton;
		private System.Windows.Forms.RadioButton BZ_radioButton;
		private System.Windows.Forms.RadioButton TG_radioButton;
		private System.Windows.Forms.GroupBox ChipType_groupBox;
		private System.Windows.Forms.RadioButton E0_radioButton;
		private System.Windows.Forms.RadioButton D0_radioButton;
		private System.Windows.Forms.Button ModemPublicKey_button;
		public System.Windows.Forms.CheckBox ModemPublicKey_checkBox;
		private System.Windows.Forms.TextBox ModemPublicKey_textBox;
		private System.Windows.Forms.Button MCUPublicKey_button;
		public System.Windows.Forms.CheckBox MCUPublicKey_checkBox;
		private System.Windows.Forms.TextBox MCUPublicKey_textBox;
		private System.Windows.Forms.Button ModemSystemHeader_button;
		public System.Windows.Forms.CheckBox ModemSystemHeader_checkBox;
		private System.Windows.Forms.TextBox ModemSystemHeader_textBox;
		private System.Windows.Forms.Button IoPar_button;
		public System.Windows.Forms.CheckBox IoPar_checkBox;
		private System.Windows.Forms.TextBox IoPar_textBox;
		private System.Windows.Forms.PictureBox RefreshPorts_pictureBox;
		/// <summary>
		/// Visible only when the 2G firmware file exists; even when hidden, NB_radioButton stays
		/// checked and drives the default FW and modem system header choices.
		/// </summary>
		private System.Windows.Forms.RadioButton NB_2G_radioButton;
		private System.Windows.Forms.RadioButton NB_radioButton;
		private System.Windows.Forms.Button SfpPublicKey_button;
		private System.Windows.Forms.TextBox SfpPublicKey_textBox;
		public System.Windows.Forms.CheckBox SfpPublicKey_checkBox;
		private System.Windows.Forms.Button ISE2_button;
		public System.Windows.Forms.CheckBox ISE2_checkBox;
		private System.Windows.Forms.TextBox ISE2_textBox;
		private System.Windows.Forms.Button ISE1_button;
		public System.Windows.Forms.CheckBox ISE1_checkBox;
		private System.Windows.Forms.TextBox ISE1_textBox;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Visible only when the NTN fw2 file exists; its visibility switches
		/// GetImagesForFirstPhaseMethod and GetBankImage to the NTN rules.
		/// </summary>
		private System.Windows.Forms.RadioButton NB2_NTN_radioButton;
		private System.Windows.Forms.RadioButton NB2_radioButton;
	}
}
