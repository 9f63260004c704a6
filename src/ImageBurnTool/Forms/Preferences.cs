/*
 * Runs a Windows Forms preferences dialog that loads settings from ConfigurationFile,
 * ApplicationSettings and the controller into string properties and controls, then copies the
 * user's edits back into those properties. UpdatePreferences loads in a fixed order: hard-coded
 * defaults first, then stored settings into the properties, then one setter per tab that pushes
 * the properties into the controls. Apply and OK run one apply method per tab. These read the
 * controls back into the properties and write the checksum and stop-character settings straight
 * into ApplicationSettings, then notify PrefChangedObservable. Flags are kept as the strings
 * "true" and "false", and an empty timeout or physical USB address means that feature is off. The
 * installed-versions grid is built on a worker thread and handed to the UI thread through the main
 * form.
 */
namespace ImageBurnTool.Forms
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Management;
	using System.Threading.Tasks;
	using System.Windows.Forms;

	using ImageBurnTool.Classes;

	public partial class Preferences : Form
	{
		/// <summary>
		/// Static, so one value is shared by every Preferences instance. It is set to true on load
		/// when a physical USB address is stored. Each apply recomputes it as physical detection
		/// selected and the save box checked.
		/// </summary>
		public static bool SavePhysicalAddressToXml = false;

		/// <summary>
		/// Stays null when the constructor is given null. GetPreferencesFields, the versions grid
		/// and Refresh all dereference it, so loading needs a real controller.
		/// </summary>
		private ImageBurnToolController controller = null;

		/// <summary>
		/// Shown in the device information box when no port is found for the configured device
		/// name.
		/// </summary>
		public const string cannotAccessDeviceInformationMessage = "Cannot access device information!\n\nTry refreshing ...";

		private System.ComponentModel.IContainer components;
		private TableLayoutPanel Preferences_tableLayoutPanel;
		private Panel MainPreferences_panel;
		private TabControl Preferences_tabControl;
		private TabPage General_tabPage;
		private TabPage View_tabPage;
		private Panel Bottom_panel;
		private Button Apply_button;
		private Button Help_button;
		private Button OK_button;
		private Button Cancel_button;
		private TabPage Connection_tabPage;
		private TableLayoutPanel GeneralTab_tableLayoutPanel;
		private GroupBox Version_groupBox;
		private Label ApplicationVersionNumber_label;
		private TableLayoutPanel View_tableLayoutPanel;
		private TableLayoutPanel FileProtocol_tableLayoutPanel;
		private Panel HostName_panel;
		private GroupBox HostName_groupBox;
		private Panel FileProtocol_panel;
		private GroupBox FileProtocol_groupBox;
		private Label FileProtocol_label;
		private GroupBox Theme_groupBox;
		private RadioButton DarkGray_radioButton;
		private RadioButton MediumSteelBlue_radioButton;
		private RadioButton Gray_radioButton;
		private RadioButton SlateGray_radioButton;
		private RadioButton Default_radioButton;
		private GroupBox SortVersions_groupBox;
		private GroupBox DisplayOptions_groupBox;
		private CheckBox ToggleFullScreenMode_checkBox;
		private CheckBox DisplayOnTop_checkBox;
		private RadioButton Alphabetically_radioButton;
		private RadioButton LastInstalled_radioButton;
		private GroupBox LogsAndBackups_groupBox;
		private Label LogsPath_label;
		private Button LogsPath_button;
		private TextBox LogsPath_textBox;
		private Button Backups_button;
		private TextBox Backups_textBox;
		private Label label1;
		private ToolTip Preferences_toolTip;
		private GroupBox Directories_groupBox;
		private TextBox PcToolsIntalledDirectory_textBox;
		private Label PcToolsIntalledDirectory_label;
		private TextBox PelroliaIntalledDirectory_textBox;
		private Label PelroliaIntalledDirectory_label;
		private FolderBrowserDialog GeneralTab_folderBrowserDialog;
		private TextBox HostName_textBox;
		private TextBox FileProtocol_textBox;
		private Label HostName_label;
		private Panel BackupAndRestoreBSPFiles_panel;
		private GroupBox BackupAndRestoreBSPFiles_groupBox;
		private Label Backup_label;
		private Label Restore_label;
		private Button Restore_button;
		private Button Backup_button;
		private Panel PortNumber_panel;
		private GroupBox PortNumber_groupBox;
		private TextBox PortNumber_textBox;
		private Label PortNumber_label;
		private Panel GeneralConnection_panel;
		private GroupBox General_groupBox;
		private CheckBox checkBox1;
		private Panel RetriesNumber_panel;
		private GroupBox RetriesNumber_groupBox;
		private Label RetriesNumber_label;
		private TextBox RetriesNumber_textBox;
		private TabPage Versions_tabPage;
		private TableLayoutPanel Versions_tableLayoutPanel;
		private Panel SupportedVersions_panel;
		private Panel Versions_panel;
		private GroupBox Versions_groupBox;
		private GroupBox SupportedVersions_groupBox;
		private DataGridView Versions_dataGridView;
		private DataGridViewTextBoxColumn VersionName_Column;
		private DataGridViewTextBoxColumn InstalledDate_Column;
		private DataGridViewTextBoxColumn AvailableScripts_Column;
		private DataGridViewTextBoxColumn AvailableImages_Column;
		private ListView SupportedVersioins_listView;
		private TabPage DeviceInformation_tabPage;
		private TableLayoutPanel DeviceInformation_tableLayoutPanel;
		private GroupBox DeviceInformation_groupBox;
		private TableLayoutPanel tableLayoutPanel1;
		private GroupBox groupBox2;
		private Label label3;
		private TableLayoutPanel tableLayoutPanel2;
		private GroupBox groupBox3;
		private Label label4;
		private Panel Refresh_panel;
		private Button Refresh_button;
		private RichTextBox DeviceInformation_richTextBox;
		private Button RestoreFactorySettings_button;
		private TabPage DeviceSettings_tabPage;
		private TableLayoutPanel DeviceSettings_tableLayoutPanel;
		private GroupBox VidPid_groupBox;
		private TextBox ChangePid_textBox;
		private Label ChangePid_label;
		private TextBox ChangeVid_textBox;
		private Label ChangeVid_label;
		private TableLayoutPanel tableLayoutPanel3;
		private GroupBox groupBox1;
		private RichTextBox richTextBox1;
		private Panel panel1;
		private Button button1;
		private Label DefaultVidPid_label;
		private Label ChangeDefaultVidPid_label;
		private TextBox DefaultVidPid_textBox;
		private TextBox NewVidPid_textBox;
		private Label NewVidPidString_label;
		private TextBox CurrentVidPid_textBox;
		private Label CurrentVidPid_label;
		private GroupBox RecoveryBaudrate_groupBox;
		private Label Baudrate_label;
		private ComboBox RecoveryBaudrate_comboBox;
		private Label RecoveryBaudrateWarning_label;
		private TabPage BurningSettings_tabPage;
		private TabPage Security_tabPage;
		private TableLayoutPanel Security_tableLayoutPanel;
		private Panel panel3;
		private GroupBox InitialBaudrate_GroupBox;
		private Label label5;
		private ComboBox InitialDeviceBaudrate_comboBox;
		private Label label7;
		private Panel panel2;
		private Panel panel4;
		private GroupBox DetectBaudrateUtility_groupBox;
		private Button LaunchBaudrateUtility_button;
		private Label LaunchBaudrateUtility_label;
		private LinkLabel LaunchVersionManager;
		private TableLayoutPanel BurningSettings_tableLayoutPanel;
		private GroupBox KermitModuleInUse_groupBox;
		private GroupBox ResetAfterCompletion_groupBox;
		private CheckBox ResetUponCompletion_checkBox;
		private GroupBox PortAutoDetection_groupBox;
		private CheckBox AllowPortAutoDetection_checkBox;
		private GroupBox UbootStopCharacter_GroupBox;
		private TextBox UbootStopCharacter_textBox;
		private CheckBox UbootStopCharacter_checkBox;
		private GroupBox USBDetectionMode_groupBox;
		private CheckBox SavePhysicalAddress_checkBox;
		private TextBox PhysicalUSBString_textBox;
		private Label PhysicalUSBDetectionExplanation_label;
		private Label DefaultUSBDetectionExplanation_label;
		private RadioButton PhysicalUSBDetection_radioButton;
		private RadioButton DefaultUSBDetection_radioButton;
		private Label label2;
		private Panel UbootStopCharacter_panel;
		private GroupBox CustomizedDefaultUbootBaudrate_GroupBox;
		private Label label6;
		private ComboBox CustomizedDefaultUbootBaudrate_comboBox;
		private Label CustomizedDefaultUbootBaudrate_label;
		private GroupBox SkipEraseAll_groupBox;
		private CheckBox SkipEraseAll_checkBox;
		private Panel BurningTimeout_panel;
		private GroupBox BurningTimeout_groupBox;
		private NumericUpDown BurningTimeout_numericUpDown;
		private CheckBox BurningTimeout_checkBox;
		private RadioButton KermitDllSpl_radioButton;
		private RadioButton KermitDll_radioButton;
		private GroupBox FastBurning_groupBox;
		private CheckBox FastBurning_checkBox;
		private GroupBox groupBox4;
		private CheckBox Checksum_checkbox;

		/// <summary>
		/// Created once per dialog in AdditionalInitialization. ApplyTabsChanges notifies it after
		/// every tab has been applied.
		/// </summary>
		public PreferencesChangedObservable PrefChangedObservable { get; set; }
		public string LogsPath { get; set; }
		public string BackupsPath { get; set; }
		public string PelroliaInstallDirectory { get; set; }
		public string PcToolsInstallDirectory { get; set; }

		public string FileProtocol 	{ get; set; }
		public string HostName 		{ get; set; }
		/// <summary>
		/// After an apply, this holds the Text of the checked theme radio button.
		/// </summary>
		public string ThemeName 	{ get; set; }		
		public string SortVersionMethod { get; set; }
		public string NewVidPid 	{ get; set; }
		public string RecoveryBaudrate 	{ get; set; }
		public string PhysicalUSBAddress { get; set; }
		public string CustomizedDefaultUbootBaudrate { get; set; }
		public string InitialDeviceBaudrate { get; set; }
		/// <summary>
		/// SkipEraseAll, ResetDeviceUponCompletion, AllowPortAutoDetection and FastBurningMode hold
		/// "true" or "false" after an apply. Before that, they hold the stored text, or null when
		/// nothing was stored.
		/// </summary>
		public string SkipEraseAll { get; set; }
		public string ResetDeviceUponCompletion { get; set; }
		public string AllowPortAutoDetection { get; set; }
		/// <summary>
		/// Empty after an apply when the timeout box is unchecked; otherwise it holds the numeric
		/// box's value as text.
		/// </summary>
		public string BurningTimeoutInSeconds { get; set; }
		/// <summary>
		/// After an apply this is either "KermitModule" or "KermitModule_SPL".
		/// </summary>
		public string KermitDllInUse { get; set; }
		public string FastBurningMode { get; set; }

		/// <summary>
		/// Controls are created here but get their values only when UpdatePreferences runs, so that
		/// call must come before the dialog is shown.
		/// </summary>
		public Preferences(ImageBurnToolController controller)
		{
			if (controller != null)
			{				
				this.controller = controller;
			}

			InitializeComponent();
			AdditionalInitialization();
		}

		/// <summary>
		/// The observable belongs to this dialog instance, so subscribers must attach to each new
		/// Preferences window.
		/// </summary>
		private void AdditionalInitialization()
		{
			PrefChangedObservable = new PreferencesChangedObservable();
		}

		// Set preferences fields and tabs accordingly:
		public void UpdatePreferences()
		{
			SetPreferencesFields();
		}

		/// <summary>
		/// Order matters. Defaults come first so stored values can overwrite them, and the tabs
		/// come last because every Set*Tab method reads the properties filled by
		/// GetPreferencesFields.
		/// </summary>
		private void SetPreferencesFields()
		{	
			SetDefualtValues();              
			GetPreferencesFields();                              
			SetTabs(); // Set Tabs after setting preferences fields
		}

		/// <summary>
		/// Set the defualt values of some controls in the screen
		/// </summary>
		private void SetDefualtValues()
		{	
			// FileProtocol and HostName go through properties that SetConnectionTab shows, while
			// port and retries go straight into their text boxes. RestoreFactorySettings reuses
			// this method to reset the Connection tab.
			FileProtocol							= "FTP";
			HostName								= "10.0.0.1";
			PortNumber_textBox.Text 				= "22";
			RetriesNumber_textBox.Text 				= "5";
		}
		                              
        /// <summary>
        /// Each setting is copied only when non-empty, so a missing value leaves the property
        /// unchanged: null on first load, or a default from SetDefualtValues. For the log and
        /// backup paths, ConfigurationFile wins and the application settings are the fallback. For
        /// example, an empty ConfigurationFile.LogFilesDirectory with a set AppSettings value
        /// yields the AppSettings path.
        /// </summary>
        private void GetPreferencesFields()
        {        	                                                       
			if (!(String.IsNullOrEmpty(ConfigurationFile.LogFilesDirectory)))
			{
			   LogsPath = ConfigurationFile.LogFilesDirectory;
			}				                                            
			else if (!(String.IsNullOrEmpty(controller.AppSettings.LogFilesDirectory)))
			{					
				LogsPath = controller.AppSettings.LogFilesDirectory;		
			}
						
			if (!(String.IsNullOrEmpty(ConfigurationFile.BackupDirectory)))
			{
				BackupsPath = ConfigurationFile.BackupDirectory;
			}				                                                 
			else if (!(String.IsNullOrEmpty(ApplicationSettings.BackupDirectory)))
			{					
				BackupsPath = ApplicationSettings.BackupDirectory;		
			}	
			if (!(String.IsNullOrEmpty(ApplicationSettings.PelroliaInstallDirectory)))
			{					
				PelroliaInstallDirectory = ApplicationSettings.PelroliaInstallDirectory;		
			}	
			if (!(String.IsNullOrEmpty(ApplicationSettings.ToolsInstallDirectory)))
			{					
				PcToolsInstallDirectory = ApplicationSettings.ToolsInstallDirectory;		
			}

			if (!(String.IsNullOrEmpty(controller.ConfigFile.SelectedTheme)))
			{					
				ThemeName = controller.ConfigFile.SelectedTheme;		
			}

			if (!(String.IsNullOrEmpty(controller.ConfigFile.SkipEraseAll)))
			{					
				SkipEraseAll = controller.ConfigFile.SkipEraseAll;		
			}

			if (!(String.IsNullOrEmpty(controller.ConfigFile.ResetDeviceUponCompletion)))
			{					
				ResetDeviceUponCompletion = controller.ConfigFile.ResetDeviceUponCompletion;		
			}

			if (!(String.IsNullOrEmpty(controller.ConfigFile.AllowPortAutoDetection)))
			{					
				AllowPortAutoDetection = controller.ConfigFile.AllowPortAutoDetection;		
			}

			if (!(String.IsNullOrEmpty(controller.ConfigFile.BurningTimeoutInSeconds)))
			{					
				BurningTimeoutInSeconds = controller.ConfigFile.BurningTimeoutInSeconds;		
			}

			if (!(String.IsNullOrEmpty(ConfigurationFile.VersionSortingMethod)))
			{					
				SortVersionMethod = ConfigurationFile.VersionSortingMethod;		
			}

			// Unlike the other settings, this is copied even when null or empty, so a cleared
			// stored address also clears the property and SetBurningSettingsTab then picks default
			// detection.
			PhysicalUSBAddress = controller.ConfigFile.PhysicalUSBAddress;	
			if (!(String.IsNullOrEmpty(controller.ConfigFile.PhysicalUSBAddress)))
			{	
				SavePhysicalAddress_checkBox.Checked 	= true;
				// This method only ever checks the box; it does not uncheck it when no address is
				// stored.
				SavePhysicalAddressToXml 				= true;
			}	

			// The value is also written into the combo box here. SetDeviceSettingsTab may later
			// replace both the box and the property from
			// ApplicationSettings.InitialDeviceBaudrate.
			if (!(String.IsNullOrEmpty(ConfigurationFile.InitialDeviceBaudrate)))
			{					
				InitialDeviceBaudrate_comboBox.Text = ConfigurationFile.InitialDeviceBaudrate;	
				InitialDeviceBaudrate 				= ConfigurationFile.InitialDeviceBaudrate;	
			}

			// The stored string " \r\r\r" is the value this dialog treats as no custom stop
			// character. Any other value is shown as a custom one.
			if (!(ApplicationSettings.UbootStopCharacter.Equals(" \r\r\r")))
			{					
				UbootStopCharacter_textBox.Text = ApplicationSettings.UbootStopCharacter;	
			}

			if (!(String.IsNullOrEmpty(ConfigurationFile.KermitDllInUse)))
			{					
				KermitDllInUse = ConfigurationFile.KermitDllInUse;		
			}	

			if (!(String.IsNullOrEmpty(controller.ConfigFile.FastBurningMode)))
			{					
				FastBurningMode = controller.ConfigFile.FastBurningMode;		
			}
		}		
		 
		/// <summary>
		/// Device Settings runs before Burning Settings, so the baud rate and Kermit choice made
		/// there can be adjusted by the burning tab's own checks.
		/// </summary>
		private void SetTabs()
		{
			SetGeneralTab();
			SetViewTab();
			SetConnectionTab();
			SetVersionsTab();
			SetDeviceSettingsTab();
			SetBurningSettingsTab();
		}

		private void SetGeneralTab()
		{                                                                                                                                                                                                                                                                                                                                                                                              
			// The version comes from the running assembly's metadata, not from any settings file.
			ApplicationVersionNumber_label.Text = "Image Burn Tool " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

			LogsPath_textBox.Text 				= LogsPath;
			Backups_textBox.Text 				= BackupsPath;
			PelroliaIntalledDirectory_textBox.Text 	= PelroliaInstallDirectory;
			PcToolsIntalledDirectory_textBox.Text 	= PcToolsInstallDirectory;
		}

		private void SetViewTab()
		{
			// A null or unrecognized method leaves both sort radio buttons as they were.
			if (SortVersionMethod != null)
			{
				switch (SortVersionMethod)
				{										
					case "Last Installed":
						LastInstalled_radioButton.Checked = true;
						break;

					case "Alphabetically":
						Alphabetically_radioButton.Checked = true;
						break;

					default:
						break;
				}
			}
		
			// The case labels must equal the radio buttons' Text. ApplyTheme stores the checked
			// button's Text, and the next load matches it here; an unmatched name checks nothing.
			if (ThemeName != null)
			{
				switch (ThemeName)
				{
					case "Default":
						Default_radioButton.Checked = true;
						break;

					case "Slate Gray":
						SlateGray_radioButton.Checked = true;
						break;

					case "Medium Steel Blue":
						MediumSteelBlue_radioButton.Checked = true;
						break;

					case "Gray":
						Gray_radioButton.Checked = true;
						break;

					case "Dark Gray":
						DarkGray_radioButton.Checked = true;
						break;

					default:
						break;
				}
			}		
		}

		private void SetConnectionTab()
		{
			FileProtocol_textBox.Text 	= FileProtocol;
			HostName_textBox.Text 		= HostName;
		}
		  
		private void SetVersionsTab()
		{        			
			// The grid is filled on a thread-pool thread so that scanning the install folders does
			// not block the dialog. The supported list below is built at once without waiting for
			// it.
			Task.Run(() => PopulateVersionsDataGridView());

			SetSupportedVersionsList();
		}
		
		private void SetSupportedVersionsList()
		{	
			// Clear removes the columns as well as the items. The columns are therefore re-added
			// on each call, and repeated loads do not duplicate rows.
			SupportedVersioins_listView.Clear();
			SupportedVersioins_listView.Size = new Size(200, 68);
			SupportedVersioins_listView.Font = new Font("Segoe UI", 8, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			SupportedVersioins_listView.Scrollable = true;
	
			SupportedVersioins_listView.View = View.Details;
			SupportedVersioins_listView.Columns.Add("Name", 100, HorizontalAlignment.Center);
			SupportedVersioins_listView.Columns.Add("Filter", 100, HorizontalAlignment.Center);

			// A fixed list of eight name and two-letter filter pairs that does not depend on what
			// is installed.
			ListViewItem honeynutItem = new ListViewItem(new string[] { "Honeynut", "HN" });
			ListViewItem cinimimiItem = new ListViewItem(new string[] { "Cinimini", "CM" });
			ListViewItem fruitloopItem = new ListViewItem(new string[] { "Fruitloop", "FL" });
			ListViewItem nesquikItem = new ListViewItem(new string[] { "Nesquik", "NQ" });
			ListViewItem ricekrispiesItem = new ListViewItem(new string[] { "Ricekrispies", "RK" });
			ListViewItem hubbaBubbaItem = new ListViewItem(new string[] { "HubbaBubba", "HB" });
			ListViewItem cocoPopsItem = new ListViewItem(new string[] { "CocoPops", "CP" });
			ListViewItem branFlakesItem = new ListViewItem(new string[] { "BranFlakes", "BF" });

			SupportedVersioins_listView.Items.Add(honeynutItem);
			SupportedVersioins_listView.Items.Add(cinimimiItem);
			SupportedVersioins_listView.Items.Add(fruitloopItem);
			SupportedVersioins_listView.Items.Add(nesquikItem);
			SupportedVersioins_listView.Items.Add(ricekrispiesItem);
			SupportedVersioins_listView.Items.Add(hubbaBubbaItem);
			SupportedVersioins_listView.Items.Add(cocoPopsItem);
			SupportedVersioins_listView.Items.Add(branFlakesItem);
		}

		private void SetDeviceSettingsTab()
		{                                              
			// This is fixed text; only CurrentVidPid reflects the configured device name. The
			// change boxes are emptied so that each load starts with no pending VID/PID edit.
			DefaultVidPid_textBox.Text 	= "VID_216f&PID_0051";
			CurrentVidPid_textBox.Text 	= ApplicationSettings.DeviceName.ToString();
			ChangeVid_textBox.Text 		= String.Empty;
			ChangePid_textBox.Text 		= String.Empty;
			NewVidPid_textBox.Text 		= String.Empty;	
										
			// The items are cleared before AddRange because this runs on every UpdatePreferences
			// and would otherwise duplicate the list.
			RecoveryBaudrate_comboBox.Items.Clear();
			CustomizedDefaultUbootBaudrate_comboBox.Items.Clear();
			InitialDeviceBaudrate_comboBox.Items.Clear();

			var enumBaudRate = Enum.GetValues(typeof(CommunicationManager.BaudRate));

			// Each enum member becomes its integer value boxed as object. The SelectedItem
			// assignments below must therefore pass an int for an item to match.
			var comboBoxItems = enumBaudRate.Cast<CommunicationManager.BaudRate>()
            	                            .Select(b => (int)b).Cast<object>().ToArray();
			
			RecoveryBaudrate_comboBox.Items.AddRange(comboBoxItems.ToArray());
			// Selecting the item updates Text. That text is captured as the baseline that
			// ApplyDeviceSettingsTab compares against.
			RecoveryBaudrate_comboBox.SelectedItem = (int)ApplicationSettings.RecoveryBaudrate;
			RecoveryBaudrate = RecoveryBaudrate_comboBox.Text;

			CustomizedDefaultUbootBaudrate_comboBox.Items.AddRange(comboBoxItems.ToArray());
			InitialDeviceBaudrate_comboBox.Items.AddRange(comboBoxItems.ToArray());

			if (!(String.IsNullOrEmpty(ApplicationSettings.CustomizedDefaultUbootBaudrate)))
			{					
				// Int32.Parse throws FormatException for a non-numeric stored value and
				// OverflowException for one outside the int range; the check above only guards
				// null and empty.
				CustomizedDefaultUbootBaudrate_comboBox.SelectedItem = Int32.Parse(ApplicationSettings.CustomizedDefaultUbootBaudrate);	
				CustomizedDefaultUbootBaudrate = CustomizedDefaultUbootBaudrate_comboBox.Text;		
			}	

			if (!(String.IsNullOrEmpty(ApplicationSettings.InitialDeviceBaudrate)))
			{					
				InitialDeviceBaudrate_comboBox.SelectedItem = Int32.Parse(ApplicationSettings.InitialDeviceBaudrate);	
				InitialDeviceBaudrate = InitialDeviceBaudrate_comboBox.Text;		
			}	

			// This is a case-sensitive match, so only the exact lowercase "true" checks the box.
			// That is the value ApplyDeviceSettingsTab writes.
			Checksum_checkbox.Checked = "true".Equals(ApplicationSettings.VerifyImageChecksum);

			// Null or "KermitModule" selects the plain module, and any other stored text selects
			// the SPL variant.
			if (KermitDllInUse == null)
			{
				KermitDll_radioButton.Checked = true;
			}
			else if (KermitDllInUse.Equals("KermitModule"))
			{
				KermitDll_radioButton.Checked = true;
			}
			else
			{
				KermitDllSpl_radioButton.Checked = true;
			}
		}
  
		private void SetBurningSettingsTab()
		{                          
			// A stored address selects physical detection. Otherwise the box shows an italic
			// example and default detection is chosen. The "Example:" prefix is what the later
			// code checks to tell this placeholder from a real address.
			if (!(String.IsNullOrEmpty(PhysicalUSBAddress)))
			{				
				PhysicalUSBString_textBox.Text = PhysicalUSBAddress;								
				PhysicalUSBDetection_radioButton.Select();
			}
			else
			{                                    
				PhysicalUSBString_textBox.Text = "Example:  PCIROOT(0)#PCI(1A00)#USBROOT(0)#USB(1)#USB(6)#USB(4)#USB(2)";
				PhysicalUSBString_textBox.Font = new Font("Segoe UI Semibold", 7 , FontStyle.Italic, GraphicsUnit.Point, (byte)0);
				DefaultUSBDetection_radioButton.Select();
			}

			// This overrides the combo box text with the property, which SetDeviceSettingsTab may
			// have just reset from ApplicationSettings.
			if (!(String.IsNullOrEmpty(InitialDeviceBaudrate)))
			{			
				InitialDeviceBaudrate_comboBox.Text = InitialDeviceBaudrate;		
			}
			
			// Each flag is compared with "true" ignoring case, so "TRUE" checks the box and any
			// other non-empty text unchecks it. Null or empty leaves the box unchanged.
			if (!(String.IsNullOrEmpty(SkipEraseAll)))
			{
				if (String.Equals(SkipEraseAll, "true", StringComparison.OrdinalIgnoreCase))
				{
					SkipEraseAll_checkBox.Checked = true;
				}
				else
				{
					SkipEraseAll_checkBox.Checked = false;
				}
			}

			if (!(ApplicationSettings.UbootStopCharacter.Equals(" \r\r\r")))
			{		
				UbootStopCharacter_checkBox.Checked 	= true;
				UbootStopCharacter_textBox.Text 		= ApplicationSettings.UbootStopCharacter;
			}	
			else
			{		
				UbootStopCharacter_checkBox.Checked 	= false;
				UbootStopCharacter_textBox.Text 		= String.Empty;
			}

			if (!(String.IsNullOrEmpty(ResetDeviceUponCompletion)))
			{
				if (String.Equals(ResetDeviceUponCompletion, "true", StringComparison.OrdinalIgnoreCase))
				{
					ResetUponCompletion_checkBox.Checked = true;
				}
				else
				{
					ResetUponCompletion_checkBox.Checked = false;
				}
			}

			if (!(String.IsNullOrEmpty(AllowPortAutoDetection)))
			{
				if (String.Equals(AllowPortAutoDetection, "true", StringComparison.OrdinalIgnoreCase))
				{
					AllowPortAutoDetection_checkBox.Checked = true;
				}
				else
				{
					AllowPortAutoDetection_checkBox.Checked = false;
				}
			}

			// A non-empty timeout checks the timeout box even when the text does not parse; in
			// that case the numeric box keeps its previous value. A parsed value outside the
			// control's Minimum to Maximum range makes the Value setter throw
			// ArgumentOutOfRangeException.
			if (!(String.IsNullOrEmpty(BurningTimeoutInSeconds)))
			{
				BurningTimeout_checkBox.Checked = true;

				int tempTimeout = 0;
     			bool success = Int32.TryParse(BurningTimeoutInSeconds, out tempTimeout);

				if (success)
				{
					BurningTimeout_numericUpDown.Value = tempTimeout;
				}			
			}

			// This runs after the detection radio button is chosen above, so the address box and
			// the save box are enabled only for physical detection.
			ToggleUSBDetectionMode();
			
			// Unlike SetDeviceSettingsTab, text other than the two known names changes nothing
			// here, which leaves the choice made on that tab.
			if (KermitDllInUse == null)
			{
				KermitDll_radioButton.Select();
			}
			else if (KermitDllInUse.Equals("KermitModule"))
			{
				KermitDll_radioButton.Select();
			}
			else if (KermitDllInUse.Equals("KermitModule_SPL"))
			{
				KermitDllSpl_radioButton.Select();
			}			

			if (!(String.IsNullOrEmpty(FastBurningMode)))
			{
				if (String.Equals(FastBurningMode, "true", StringComparison.OrdinalIgnoreCase))
				{
					FastBurning_checkBox.Checked = true;
				}
				else
				{
					FastBurning_checkBox.Checked = false;
				}
			}
		}
		 		
		/// <summary>
		/// Apply any changes in any of the Tabs in the preferences window
		/// </summary>
		private void ApplyTabsChanges()
		{
			// Notification comes after all five apply steps so that subscribers are told once,
			// when every property already holds its new value.
			ApplyGeneralTab();
			ApplyViewTab();
			ApplyConnectionTab();
			ApplyDeviceSettingsTab();
			ApplyBurningSettingsTab();

			// Notify the subscribers of the changes
			PrefChangedObservable.NotifyPreferencesChanged();
		}

		private void ApplyGeneralTab()
		{
			// Only these two paths are read back; the install directory boxes are not copied into
			// their properties.
			LogsPath 		= LogsPath_textBox.Text;
			BackupsPath 	= Backups_textBox.Text;								
		} 

		private void ApplyViewTab()
		{
			ApplyTheme();                       
            ApplyVersionSortingMethod();
		}

		private void ApplyConnectionTab()
		{
			 
		}

		/// <summary>
		/// Apply the changes in the Device Setting tab in Preferences
		/// </summary>
		private void ApplyDeviceSettingsTab()
		{
			// A new VID/PID is taken only when it is non-empty and differs from the current one.
			// The current box is then updated so that a second Apply with no edits does not set
			// NewVidPid again; otherwise NewVidPid keeps its last value.
			if (!String.IsNullOrEmpty(NewVidPid_textBox.Text) && !NewVidPid_textBox.Text.Equals(CurrentVidPid_textBox.Text))
			{
				NewVidPid = NewVidPid_textBox.Text;
				CurrentVidPid_textBox.Text = NewVidPid_textBox.Text;
			}

			// Baud rates are stored as the combo box's displayed text, which is the digits of the
			// selected integer item.
			if (!RecoveryBaudrate_comboBox.Text.Equals(RecoveryBaudrate))
			{
				RecoveryBaudrate = RecoveryBaudrate_comboBox.Text;
			}

			if (!CustomizedDefaultUbootBaudrate_comboBox.Text.Equals(CustomizedDefaultUbootBaudrate))
			{
				CustomizedDefaultUbootBaudrate = CustomizedDefaultUbootBaudrate_comboBox.Text;
			}

			if (!InitialDeviceBaudrate_comboBox.Text.Equals(InitialDeviceBaudrate))
			{
				InitialDeviceBaudrate = InitialDeviceBaudrate_comboBox.Text;
			}
		
			// The checksum flag is written directly into ApplicationSettings as lowercase text,
			// matching the exact comparison used when loading.
			if (Checksum_checkbox.Checked)
			{
				ApplicationSettings.VerifyImageChecksum = "true";
			}
			else
			{
				ApplicationSettings.VerifyImageChecksum = "false";
			}

		}

		/// <summary>
		/// Apply the changes in the Burning Settings tab in Preferences
		/// </summary>
		private void ApplyBurningSettingsTab()
		{
			// The placeholder never reaches the property. If physical detection is selected but
			// the box still shows "Example: ...", the address becomes empty, the same result as
			// default detection.
			PhysicalUSBAddress 			= PhysicalUSBDetection_radioButton.Checked && !PhysicalUSBString_textBox.Text.StartsWith("Example:") ? PhysicalUSBString_textBox.Text : String.Empty;
			SavePhysicalAddressToXml 	= PhysicalUSBDetection_radioButton.Checked && SavePhysicalAddress_checkBox.Checked;
			SkipEraseAll 				= SkipEraseAll_checkBox.Checked ? "true" : "false";
			ResetDeviceUponCompletion 	= ResetUponCompletion_checkBox.Checked ? "true" : "false";
			AllowPortAutoDetection 		= AllowPortAutoDetection_checkBox.Checked ? "true" : "false";
			FastBurningMode 			= FastBurning_checkBox.Checked ? "true" : "false";
			// The decimal value becomes text, for example 30 becomes "30", and an unchecked box
			// stores an empty string.
			BurningTimeoutInSeconds 	= BurningTimeout_checkBox.Checked ? BurningTimeout_numericUpDown.Value.ToString() : String.Empty;
			// Any state other than the plain module being checked is stored as the SPL variant.
			KermitDllInUse 				= KermitDll_radioButton.Checked ? "KermitModule" : "KermitModule_SPL";

			// An unchecked box or empty text restores " \r\r\r", the value the loading code treats
			// as no custom character.
			if (UbootStopCharacter_checkBox.Checked && !(String.IsNullOrEmpty(UbootStopCharacter_textBox.Text)))
			{
				ApplicationSettings.UbootStopCharacter = UbootStopCharacter_textBox.Text;
			}
			else
			{
				ApplicationSettings.UbootStopCharacter = " \r\r\r";
			}
		}

		private void ApplyTheme()
		{
			// This takes the first checked radio button in the group. With none checked, ThemeName
			// keeps its previous value; ApplyVersionSortingMethod works the same way.
			RadioButton theme = Theme_groupBox.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
			if (theme != null)
			{
				ThemeName = theme.Text;
			}
		}

		private void ApplyVersionSortingMethod()
		{
			RadioButton sortMethod = SortVersions_groupBox.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
			if (sortMethod != null)
			{
				SortVersionMethod = sortMethod.Text;
			}
		}

		/// <summary>
		/// Enable the physical address fields only when physical USB detection is selected
		/// </summary>
		private void ToggleUSBDetectionMode()
		{
			PhysicalUSBString_textBox.Enabled 		= PhysicalUSBDetection_radioButton.Checked;
			SavePhysicalAddress_checkBox.Enabled 	= PhysicalUSBDetection_radioButton.Checked;
		}

		/// <summary>
		/// Fill the installed versions (install directory's family folders) with their scripts and images counts
		/// </summary>
		private void PopulateVersionsDataGridView()
		{
			// Without the install directory, this returns before touching the grid.
			if (!Directory.Exists(ApplicationSettings.PelroliaInstallDirectory))
			{
				return;
			}

			// Counts only the files directly inside a version's subfolder, not nested folders or
			// their files. A missing subfolder counts as 0, so a version with only a Scripts
			// folder holding three files shows 3 and 0.
			Func<DirectoryInfo, string, int> filesCount = (version, folder) =>
				Directory.Exists(Path.Combine(version.FullName, folder)) ? Directory.GetFiles(Path.Combine(version.FullName, folder)).Length : 0;

			// Each row holds the name, the creation time as text, the Scripts count and the Images
			// count, in that order. SortVersionMethod is read on this worker thread at the moment
			// it runs.
			object[][] rows = ApplicationSettings.GetInstalledVersions(SortVersionMethod).Select(v => new object[] { v.Name, v.CreationTime.ToString(), filesCount(v, "Scripts"), filesCount(v, "Images") }).ToArray();

			// The grid is reached on the UI thread
			controller.mainForm.BeginInvoke((MethodInvoker)delegate
			{
				// All rows are built on the worker first, so the UI thread only clears and adds
				// them. BeginInvoke returns without waiting for this to happen.
				Versions_dataGridView.Rows.Clear();
				foreach (object[] row in rows)
				{
					Versions_dataGridView.Rows.Add(row);
				}
				Versions_dataGridView.Visible = true;
			});
		}

		private void SetTextBoxTooltip(object sender)
		{
			TextBox tb = (TextBox)sender;
			// Shows the full text just below the box for two seconds, which reveals a path wider
			// than the box.
			Preferences_toolTip.Show(tb.Text, tb, 0, tb.Height, 2000);
		}

		private void SelectFolder(TextBox tb)
		{
			// The dialog starts at the box's current path, and cancelling it leaves the text
			// unchanged.
			GeneralTab_folderBrowserDialog.SelectedPath = tb.Text;
			if (GeneralTab_folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				tb.Text = GeneralTab_folderBrowserDialog.SelectedPath;
			}
		}

		/// <summary>
		/// Launch a tool from the PC tools' directory if it is installed there
		/// </summary>
		private void LaunchTool(string executableName)
		{
			try
			{
				// The tool's path is the tools directory joined with the executable name. Any
				// exception from building the path or starting the process is shown in a warning
				// box instead of propagating.
				Process.Start(Path.Combine(ApplicationSettings.ToolsInstallDirectory, executableName));
			}
			catch (Exception ex)
			{
				MessageBox.Show("Cannot launch " + executableName + Environment.NewLine + ex.Message, "ImageBurnTool", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void UpdateNewVidPid()
		{
			// The result is empty only when both parts are empty. Otherwise both parts are
			// formatted even if one is blank: VID "1234" with PID "" gives "VID_1234&PID_".
			NewVidPid_textBox.Text = String.IsNullOrEmpty(ChangeVid_textBox.Text + ChangePid_textBox.Text) ? String.Empty : "VID_" + ChangeVid_textBox.Text + "&PID_" + ChangePid_textBox.Text;
		}

		private void Preferences_tabControl_DrawItem(object sender, DrawItemEventArgs e)
		{
			TabPage tabPage = Preferences_tabControl.TabPages[e.Index];
			// Draws only the caption text, using the bounds, font and color supplied by the event.
			TextRenderer.DrawText(e.Graphics, tabPage.Text, e.Font, e.Bounds, e.ForeColor);
		}

		private void Preferences_tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The device information is refreshed every time that tab is selected.
			if (Preferences_tabControl.SelectedTab == DeviceInformation_tabPage)
			{
				Refresh_button_Click(sender, e);
			}
		}

		private void RestoreFactorySettings_button_Click(object sender, EventArgs e)
		{
			// Resets only the connection values; the other tabs keep what is shown.
			SetDefualtValues();
			SetConnectionTab();
		}

		private void PcToolsIntalledDirectory_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void PelroliaIntalledDirectory_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void Backups_button_Click(object sender, EventArgs e)
		{
			SelectFolder(Backups_textBox);
		}

		private void Backups_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void LogsPath_button_Click(object sender, EventArgs e)
		{
			SelectFolder(LogsPath_textBox);
		}

		private void LogsPath_textBox_MouseHover(object sender, EventArgs e)
		{
			SetTextBoxTooltip(sender);
		}

		private void Restore_button_Click(object sender, EventArgs e)
		{
			// Runs on a thread-pool thread so the dialog stays responsive. Restore passes true and
			// Backup passes false.
			Task.Run(() => MainForm.BackupBSPFiles(true));
		}

		private void Backup_button_Click(object sender, EventArgs e)
		{
			Task.Run(() => MainForm.BackupBSPFiles(false));
		}

		private void LaunchVersionManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LaunchTool("VersionManager.exe");
		}

		private void Versions_dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// The installed versions are for display only
			((TextBox)e.Control).ReadOnly = true;
		}

		/// <summary>
		/// Show the device's VID/PID and the ports it is found on
		/// </summary>
		private void Refresh_button_Click(object sender, EventArgs e)
		{
			List<string> portsNames = new List<string>();
			// Port names are collected into the list passed by ref for the configured device name.
			// An empty list shows the fallback message instead of device details.
			controller.RetrievePortsNames(ref portsNames, ApplicationSettings.DeviceName.ToString());

			if (portsNames.Count == 0)
			{
				DeviceInformation_richTextBox.Text = cannotAccessDeviceInformationMessage;
			}
			else
			{
				DeviceInformation_richTextBox.Text = "Device: " + ApplicationSettings.DeviceName + "\n\nPorts: " + String.Join(", ", portsNames);
			}
		}

		private void ChangePid_textBox_TextChanged(object sender, EventArgs e)
		{
			UpdateNewVidPid();
		}

		private void ChangeVid_textBox_TextChanged(object sender, EventArgs e)
		{
			UpdateNewVidPid();
		}

		private void PhysicalUSBString_textBox_TextChanged(object sender, EventArgs e)
		{
			// Any real text switches back to the form's font, which undoes the italic placeholder
			// style.
			if (!PhysicalUSBString_textBox.Text.StartsWith("Example:"))
			{
				PhysicalUSBString_textBox.Font = this.Font;
			}
		}

		private void PhysicalUSBString_textBox_Enter(object sender, EventArgs e)
		{
			// Clears the placeholder on focus so the user types into an empty box.
			if (PhysicalUSBString_textBox.Text.StartsWith("Example:"))
			{
				PhysicalUSBString_textBox.Text = String.Empty;
			}
		}

		private void PhysicalUSBString_textBox_Leave(object sender, EventArgs e)
		{
			// Restores the placeholder and its style when the box is left empty, so Apply sees the
			// prefix and stores an empty address.
			if (String.IsNullOrEmpty(PhysicalUSBString_textBox.Text))
			{
				PhysicalUSBString_textBox.Text = "Example:  PCIROOT(0)#PCI(1A00)#USBROOT(0)#USB(1)#USB(6)#USB(4)#USB(2)";
				PhysicalUSBString_textBox.Font = new Font("Segoe UI Semibold", 7 , FontStyle.Italic, GraphicsUnit.Point, (byte)0);
			}
		}

		private void PhysicalUSBDetection_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			ToggleUSBDetectionMode();
		}

		private void DefaultUSBDetection_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			ToggleUSBDetectionMode();
		}

		private void LaunchBaudrateUtility_button_Click(object sender, EventArgs e)
		{
			LaunchTool("DetectBaudrateUtility.exe");
		}

		private void Apply_button_Click(object sender, EventArgs e)
		{
			ApplyTabsChanges();
		}

		private void Help_button_Click(object sender, EventArgs e)
		{
			// Shows CLIManager.Usage in an information box.
			MessageBox.Show(CLIManager.Usage, "ImageBurnTool", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void OK_button_Click(object sender, EventArgs e)
		{
			ApplyTabsChanges();
			// Close runs only after the apply steps and the notification have finished.
			Close();
		}

		/// <summary>
		/// Discard the changes: the fields are set again from the settings when the window is opened
		/// </summary>
		private void Cancel_button_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Preferences_Paint(object sender, PaintEventArgs e)
		{
			// Re-syncs the enabled state of the physical address fields on every repaint of the
			// form.
			ToggleUSBDetectionMode();
		}
	}
}
