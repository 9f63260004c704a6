using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImageBurnTool;

namespace ImageBurnTool.Forms
{
    public partial class Preferences : Form
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Preferences));
            this.Preferences_tableLayoutPanel = new TableLayoutPanel();
            this.MainPreferences_panel = new Panel();
            this.Preferences_tabControl = new TabControl();
            this.General_tabPage = new TabPage();
            this.GeneralTab_tableLayoutPanel = new TableLayoutPanel();
            this.Directories_groupBox = new GroupBox();
            this.RestoreFactorySettings_button = new Button();
            this.PcToolsIntalledDirectory_textBox = new TextBox();
            this.PcToolsIntalledDirectory_label = new Label();
            this.PelroliaIntalledDirectory_textBox = new TextBox();
            this.PelroliaIntalledDirectory_label = new Label();
            this.Version_groupBox = new GroupBox();
            this.ApplicationVersionNumber_label = new Label();
            this.LogsAndBackups_groupBox = new GroupBox();
            this.Backups_button = new Button();
            this.Backups_textBox = new TextBox();
            this.label1 = new Label();
            this.LogsPath_button = new Button();
            this.LogsPath_textBox = new TextBox();
            this.LogsPath_label = new Label();
            this.View_tabPage = new TabPage();
            this.View_tableLayoutPanel = new TableLayoutPanel();
            this.SortVersions_groupBox = new GroupBox();
            this.Alphabetically_radioButton = new RadioButton();
            this.LastInstalled_radioButton = new RadioButton();
            this.DisplayOptions_groupBox = new GroupBox();
            this.ToggleFullScreenMode_checkBox = new CheckBox();
            this.DisplayOnTop_checkBox = new CheckBox();
            this.Theme_groupBox = new GroupBox();
            this.DarkGray_radioButton = new RadioButton();
            this.MediumSteelBlue_radioButton = new RadioButton();
            this.Gray_radioButton = new RadioButton();
            this.SlateGray_radioButton = new RadioButton();
            this.Default_radioButton = new RadioButton();
            this.Connection_tabPage = new TabPage();
            this.FileProtocol_tableLayoutPanel = new TableLayoutPanel();
            this.HostName_panel = new Panel();
            this.HostName_groupBox = new GroupBox();
            this.HostName_label = new Label();
            this.HostName_textBox = new TextBox();
            this.FileProtocol_panel = new Panel();
            this.FileProtocol_groupBox = new GroupBox();
            this.FileProtocol_textBox = new TextBox();
            this.FileProtocol_label = new Label();
            this.BackupAndRestoreBSPFiles_panel = new Panel();
            this.BackupAndRestoreBSPFiles_groupBox = new GroupBox();
            this.Restore_button = new Button();
            this.Backup_button = new Button();
            this.Restore_label = new Label();
            this.Backup_label = new Label();
            this.PortNumber_panel = new Panel();
            this.PortNumber_groupBox = new GroupBox();
            this.PortNumber_textBox = new TextBox();
            this.PortNumber_label = new Label();
            this.GeneralConnection_panel = new Panel();
            this.General_groupBox = new GroupBox();
            this.checkBox1 = new CheckBox();
            this.RetriesNumber_panel = new Panel();
            this.RetriesNumber_groupBox = new GroupBox();
            this.RetriesNumber_label = new Label();
            this.RetriesNumber_textBox = new TextBox();
            this.Versions_tabPage = new TabPage();
            this.Versions_tableLayoutPanel = new TableLayoutPanel();
            this.SupportedVersions_panel = new Panel();
            this.SupportedVersions_groupBox = new GroupBox();
            this.SupportedVersioins_listView = new ListView();
            this.Versions_panel = new Panel();
            this.Versions_groupBox = new GroupBox();
            this.LaunchVersionManager = new LinkLabel();
            this.Versions_dataGridView = new DataGridView();
            this.VersionName_Column = new DataGridViewTextBoxColumn();
            this.InstalledDate_Column = new DataGridViewTextBoxColumn();
            this.AvailableScripts_Column = new DataGridViewTextBoxColumn();
            this.AvailableImages_Column = new DataGridViewTextBoxColumn();
            this.DeviceInformation_tabPage = new TabPage();
            this.DeviceInformation_tableLayoutPanel = new TableLayoutPanel();
            this.DeviceInformation_groupBox = new GroupBox();
            this.DeviceInformation_richTextBox = new RichTextBox();
            this.Refresh_panel = new Panel();
            this.Refresh_button = new Button();
            this.DeviceSettings_tabPage = new TabPage();
            this.DeviceSettings_tableLayoutPanel = new TableLayoutPanel();
            this.RecoveryBaudrate_groupBox = new GroupBox();
            this.RecoveryBaudrateWarning_label = new Label();
            this.RecoveryBaudrate_comboBox = new ComboBox();
            this.Baudrate_label = new Label();
            this.VidPid_groupBox = new GroupBox();
            this.CurrentVidPid_textBox = new TextBox();
            this.CurrentVidPid_label = new Label();
            this.NewVidPid_textBox = new TextBox();
            this.NewVidPidString_label = new Label();
            this.ChangeDefaultVidPid_label = new Label();
            this.DefaultVidPid_textBox = new TextBox();
            this.DefaultVidPid_label = new Label();
            this.ChangePid_textBox = new TextBox();
            this.ChangePid_label = new Label();
            this.ChangeVid_textBox = new TextBox();
            this.ChangeVid_label = new Label();
            this.BurningSettings_tabPage = new TabPage();
            this.BurningSettings_tableLayoutPanel = new TableLayoutPanel();
            this.FastBurning_groupBox = new GroupBox();
            this.FastBurning_checkBox = new CheckBox();
            this.KermitModuleInUse_groupBox = new GroupBox();
            this.KermitDllSpl_radioButton = new RadioButton();
            this.KermitDll_radioButton = new RadioButton();
            this.ResetAfterCompletion_groupBox = new GroupBox();
            this.ResetUponCompletion_checkBox = new CheckBox();
            this.PortAutoDetection_groupBox = new GroupBox();
            this.AllowPortAutoDetection_checkBox = new CheckBox();
            this.UbootStopCharacter_GroupBox = new GroupBox();
            this.UbootStopCharacter_textBox = new TextBox();
            this.UbootStopCharacter_checkBox = new CheckBox();
            this.USBDetectionMode_groupBox = new GroupBox();
            this.SavePhysicalAddress_checkBox = new CheckBox();
            this.PhysicalUSBString_textBox = new TextBox();
            this.PhysicalUSBDetectionExplanation_label = new Label();
            this.DefaultUSBDetectionExplanation_label = new Label();
            this.PhysicalUSBDetection_radioButton = new RadioButton();
            this.DefaultUSBDetection_radioButton = new RadioButton();
            this.label2 = new Label();
            this.UbootStopCharacter_panel = new Panel();
            this.CustomizedDefaultUbootBaudrate_GroupBox = new GroupBox();
            this.label6 = new Label();
            this.CustomizedDefaultUbootBaudrate_comboBox = new ComboBox();
            this.CustomizedDefaultUbootBaudrate_label = new Label();
            this.SkipEraseAll_groupBox = new GroupBox();
            this.SkipEraseAll_checkBox = new CheckBox();
            this.BurningTimeout_panel = new Panel();
            this.BurningTimeout_groupBox = new GroupBox();
            this.BurningTimeout_numericUpDown = new NumericUpDown();
            this.BurningTimeout_checkBox = new CheckBox();
            this.Security_tabPage = new TabPage();
            this.Security_tableLayoutPanel = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.InitialBaudrate_GroupBox = new GroupBox();
            this.label5 = new Label();
            this.InitialDeviceBaudrate_comboBox = new ComboBox();
            this.label7 = new Label();
            this.panel4 = new Panel();
            this.DetectBaudrateUtility_groupBox = new GroupBox();
            this.LaunchBaudrateUtility_button = new Button();
            this.LaunchBaudrateUtility_label = new Label();
            this.Bottom_panel = new Panel();
            this.Apply_button = new Button();
            this.Help_button = new Button();
            this.OK_button = new Button();
            this.Cancel_button = new Button();
            this.Preferences_toolTip = new ToolTip(this.components);
            this.GeneralTab_folderBrowserDialog = new FolderBrowserDialog();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox2 = new GroupBox();
            this.label3 = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.groupBox3 = new GroupBox();
            this.label4 = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.richTextBox1 = new RichTextBox();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.groupBox4 = new GroupBox();
            this.Checksum_checkbox = new CheckBox();
            this.Preferences_tableLayoutPanel.SuspendLayout();
            this.MainPreferences_panel.SuspendLayout();
            this.Preferences_tabControl.SuspendLayout();
            this.General_tabPage.SuspendLayout();
            this.GeneralTab_tableLayoutPanel.SuspendLayout();
            this.Directories_groupBox.SuspendLayout();
            this.Version_groupBox.SuspendLayout();
            this.LogsAndBackups_groupBox.SuspendLayout();
            this.View_tabPage.SuspendLayout();
            this.View_tableLayoutPanel.SuspendLayout();
            this.SortVersions_groupBox.SuspendLayout();
            this.DisplayOptions_groupBox.SuspendLayout();
            this.Theme_groupBox.SuspendLayout();
            this.Connection_tabPage.SuspendLayout();
            this.FileProtocol_tableLayoutPanel.SuspendLayout();
            this.HostName_panel.SuspendLayout();
            this.HostName_groupBox.SuspendLayout();
            this.FileProtocol_panel.SuspendLayout();
            this.FileProtocol_groupBox.SuspendLayout();
            this.BackupAndRestoreBSPFiles_panel.SuspendLayout();
            this.BackupAndRestoreBSPFiles_groupBox.SuspendLayout();
            this.PortNumber_panel.SuspendLayout();
            this.PortNumber_groupBox.SuspendLayout();
            this.GeneralConnection_panel.SuspendLayout();
            this.General_groupBox.SuspendLayout();
            this.RetriesNumber_panel.SuspendLayout();
            this.RetriesNumber_groupBox.SuspendLayout();
            this.Versions_tabPage.SuspendLayout();
            this.Versions_tableLayoutPanel.SuspendLayout();
            this.SupportedVersions_panel.SuspendLayout();
            this.SupportedVersions_groupBox.SuspendLayout();
            this.Versions_panel.SuspendLayout();
            this.Versions_groupBox.SuspendLayout();
            ((ISupportInitialize)this.Versions_dataGridView).BeginInit();
            this.DeviceInformation_tabPage.SuspendLayout();
            this.DeviceInformation_tableLayoutPanel.SuspendLayout();
            this.DeviceInformation_groupBox.SuspendLayout();
            this.Refresh_panel.SuspendLayout();
            this.DeviceSettings_tabPage.SuspendLayout();
            this.DeviceSettings_tableLayoutPanel.SuspendLayout();
            this.RecoveryBaudrate_groupBox.SuspendLayout();
            this.VidPid_groupBox.SuspendLayout();
            this.BurningSettings_tabPage.SuspendLayout();
            this.BurningSettings_tableLayoutPanel.SuspendLayout();
            this.FastBurning_groupBox.SuspendLayout();
            this.KermitModuleInUse_groupBox.SuspendLayout();
            this.ResetAfterCompletion_groupBox.SuspendLayout();
            this.PortAutoDetection_groupBox.SuspendLayout();
            this.UbootStopCharacter_GroupBox.SuspendLayout();
            this.USBDetectionMode_groupBox.SuspendLayout();
            this.UbootStopCharacter_panel.SuspendLayout();
            this.CustomizedDefaultUbootBaudrate_GroupBox.SuspendLayout();
            this.SkipEraseAll_groupBox.SuspendLayout();
            this.BurningTimeout_panel.SuspendLayout();
            this.BurningTimeout_groupBox.SuspendLayout();
            ((ISupportInitialize)this.BurningTimeout_numericUpDown).BeginInit();
            this.Security_tabPage.SuspendLayout();
            this.Security_tableLayoutPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.InitialBaudrate_GroupBox.SuspendLayout();
            this.panel4.SuspendLayout();
            this.DetectBaudrateUtility_groupBox.SuspendLayout();
            this.Bottom_panel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Preferences_tableLayoutPanel
            // 
            this.Preferences_tableLayoutPanel.ColumnCount = 3;
            this.Preferences_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            this.Preferences_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 96F));
            this.Preferences_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            this.Preferences_tableLayoutPanel.Controls.Add(this.MainPreferences_panel, 1, 1);
            this.Preferences_tableLayoutPanel.Controls.Add(this.Bottom_panel, 1, 2);
            this.Preferences_tableLayoutPanel.Dock = DockStyle.Fill;
            this.Preferences_tableLayoutPanel.Location = new Point(0, 0);
            this.Preferences_tableLayoutPanel.Name = "Preferences_tableLayoutPanel";
            this.Preferences_tableLayoutPanel.RowCount = 3;
            this.Preferences_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 2F));
            this.Preferences_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 91F));
            this.Preferences_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.Preferences_tableLayoutPanel.Size = new Size(758, 702);
            this.Preferences_tableLayoutPanel.TabIndex = 0;
            // 
            // MainPreferences_panel
            // 
            this.MainPreferences_panel.Controls.Add(this.Preferences_tabControl);
            this.MainPreferences_panel.Dock = DockStyle.Fill;
            this.MainPreferences_panel.Location = new Point(18, 17);
            this.MainPreferences_panel.Name = "MainPreferences_panel";
            this.MainPreferences_panel.Size = new Size(721, 632);
            this.MainPreferences_panel.TabIndex = 0;
            // 
            // Preferences_tabControl
            // 
            this.Preferences_tabControl.Controls.Add(this.General_tabPage);
            this.Preferences_tabControl.Controls.Add(this.View_tabPage);
            this.Preferences_tabControl.Controls.Add(this.Connection_tabPage);
            this.Preferences_tabControl.Controls.Add(this.Versions_tabPage);
            this.Preferences_tabControl.Controls.Add(this.DeviceInformation_tabPage);
            this.Preferences_tabControl.Controls.Add(this.DeviceSettings_tabPage);
            this.Preferences_tabControl.Controls.Add(this.BurningSettings_tabPage);
            this.Preferences_tabControl.Controls.Add(this.Security_tabPage);
            this.Preferences_tabControl.Dock = DockStyle.Fill;
            this.Preferences_tabControl.Location = new Point(0, 0);
            this.Preferences_tabControl.Multiline = true;
            this.Preferences_tabControl.Name = "Preferences_tabControl";
            this.Preferences_tabControl.SelectedIndex = 0;
            this.Preferences_tabControl.Size = new Size(721, 632);
            this.Preferences_tabControl.TabIndex = 0;
            this.Preferences_tabControl.DrawItem += new DrawItemEventHandler(this.Preferences_tabControl_DrawItem);
            this.Preferences_tabControl.SelectedIndexChanged += new EventHandler(this.Preferences_tabControl_SelectedIndexChanged);
            // 
            // General_tabPage
            // 
            this.General_tabPage.Controls.Add(this.GeneralTab_tableLayoutPanel);
            this.General_tabPage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.General_tabPage.Location = new Point(4, 24);
            this.General_tabPage.Name = "General_tabPage";
            this.General_tabPage.Padding = new Padding(3);
            this.General_tabPage.Size = new Size(713, 604);
            this.General_tabPage.TabIndex = 0;
            this.General_tabPage.Text = "General";
            this.General_tabPage.UseVisualStyleBackColor = true;
            // 
            // GeneralTab_tableLayoutPanel
            // 
            this.GeneralTab_tableLayoutPanel.ColumnCount = 1;
            this.GeneralTab_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.GeneralTab_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.GeneralTab_tableLayoutPanel.Controls.Add(this.Directories_groupBox, 0, 2);
            this.GeneralTab_tableLayoutPanel.Controls.Add(this.Version_groupBox, 0, 0);
            this.GeneralTab_tableLayoutPanel.Controls.Add(this.LogsAndBackups_groupBox, 0, 1);
            this.GeneralTab_tableLayoutPanel.Dock = DockStyle.Fill;
            this.GeneralTab_tableLayoutPanel.Location = new Point(3, 3);
            this.GeneralTab_tableLayoutPanel.Name = "GeneralTab_tableLayoutPanel";
            this.GeneralTab_tableLayoutPanel.RowCount = 3;
            this.GeneralTab_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.74107F));
            this.GeneralTab_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 27.45536F));
            this.GeneralTab_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 55.80357F));
            this.GeneralTab_tableLayoutPanel.Size = new Size(707, 598);
            this.GeneralTab_tableLayoutPanel.TabIndex = 0;
            // 
            // Directories_groupBox
            // 
            this.Directories_groupBox.Controls.Add(this.RestoreFactorySettings_button);
            this.Directories_groupBox.Controls.Add(this.PcToolsIntalledDirectory_textBox);
            this.Directories_groupBox.Controls.Add(this.PcToolsIntalledDirectory_label);
            this.Directories_groupBox.Controls.Add(this.PelroliaIntalledDirectory_textBox);
            this.Directories_groupBox.Controls.Add(this.PelroliaIntalledDirectory_label);
            this.Directories_groupBox.Dock = DockStyle.Fill;
            this.Directories_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Directories_groupBox.Location = new Point(3, 267);
            this.Directories_groupBox.Name = "Directories_groupBox";
            this.Directories_groupBox.Size = new Size(701, 328);
            this.Directories_groupBox.TabIndex = 2;
            this.Directories_groupBox.TabStop = false;
            this.Directories_groupBox.Text = "Installation Paths";
            // 
            // RestoreFactorySettings_button
            // 
            this.RestoreFactorySettings_button.Font = new Font("Segoe UI Semibold", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RestoreFactorySettings_button.Location = new Point(515, 211);
            this.RestoreFactorySettings_button.Name = "RestoreFactorySettings_button";
            this.RestoreFactorySettings_button.Size = new Size(169, 28);
            this.RestoreFactorySettings_button.TabIndex = 5;
            this.RestoreFactorySettings_button.Text = "Restore Factory Settings";
            this.RestoreFactorySettings_button.UseVisualStyleBackColor = true;
            this.RestoreFactorySettings_button.Click += new EventHandler(this.RestoreFactorySettings_button_Click);
            // 
            // PcToolsIntalledDirectory_textBox
            // 
            this.PcToolsIntalledDirectory_textBox.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.PcToolsIntalledDirectory_textBox.ForeColor = SystemColors.GrayText;
            this.PcToolsIntalledDirectory_textBox.Location = new Point(138, 63);
            this.PcToolsIntalledDirectory_textBox.Name = "PcToolsIntalledDirectory_textBox";
            this.PcToolsIntalledDirectory_textBox.ReadOnly = true;
            this.PcToolsIntalledDirectory_textBox.Size = new Size(543, 21);
            this.PcToolsIntalledDirectory_textBox.TabIndex = 4;
            this.PcToolsIntalledDirectory_textBox.MouseHover += new EventHandler(this.PcToolsIntalledDirectory_textBox_MouseHover);
            // 
            // PcToolsIntalledDirectory_label
            // 
            this.PcToolsIntalledDirectory_label.AutoSize = true;
            this.PcToolsIntalledDirectory_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.PcToolsIntalledDirectory_label.Location = new Point(6, 64);
            this.PcToolsIntalledDirectory_label.Name = "PcToolsIntalledDirectory_label";
            this.PcToolsIntalledDirectory_label.Size = new Size(101, 15);
            this.PcToolsIntalledDirectory_label.TabIndex = 3;
            this.PcToolsIntalledDirectory_label.Text = "PcTools' Directory";
            // 
            // PelroliaIntalledDirectory_textBox
            // 
            this.PelroliaIntalledDirectory_textBox.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.PelroliaIntalledDirectory_textBox.ForeColor = SystemColors.GrayText;
            this.PelroliaIntalledDirectory_textBox.Location = new Point(138, 32);
            this.PelroliaIntalledDirectory_textBox.Name = "PelroliaIntalledDirectory_textBox";
            this.PelroliaIntalledDirectory_textBox.ReadOnly = true;
            this.PelroliaIntalledDirectory_textBox.Size = new Size(543, 21);
            this.PelroliaIntalledDirectory_textBox.TabIndex = 1;
            this.PelroliaIntalledDirectory_textBox.MouseHover += new EventHandler(this.PelroliaIntalledDirectory_textBox_MouseHover);
            // 
            // PelroliaIntalledDirectory_label
            // 
            this.PelroliaIntalledDirectory_label.AutoSize = true;
            this.PelroliaIntalledDirectory_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.PelroliaIntalledDirectory_label.Location = new Point(6, 33);
            this.PelroliaIntalledDirectory_label.Name = "PelroliaIntalledDirectory_label";
            this.PelroliaIntalledDirectory_label.Size = new Size(94, 15);
            this.PelroliaIntalledDirectory_label.TabIndex = 0;
            this.PelroliaIntalledDirectory_label.Text = "Pelrolia's Directory";
            // 
            // Version_groupBox
            // 
            this.Version_groupBox.Controls.Add(this.ApplicationVersionNumber_label);
            this.Version_groupBox.Dock = DockStyle.Fill;
            this.Version_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Version_groupBox.Location = new Point(3, 3);
            this.Version_groupBox.Name = "Version_groupBox";
            this.Version_groupBox.Size = new Size(701, 94);
            this.Version_groupBox.TabIndex = 0;
            this.Version_groupBox.TabStop = false;
            this.Version_groupBox.Text = "Version";
            // 
            // ApplicationVersionNumber_label
            // 
            this.ApplicationVersionNumber_label.AutoSize = true;
            this.ApplicationVersionNumber_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ApplicationVersionNumber_label.Location = new Point(6, 26);
            this.ApplicationVersionNumber_label.Name = "ApplicationVersionNumber_label";
            this.ApplicationVersionNumber_label.Size = new Size(45, 15);
            this.ApplicationVersionNumber_label.TabIndex = 0;
            this.ApplicationVersionNumber_label.Text = "Version";
            // 
            // LogsAndBackups_groupBox
            // 
            this.LogsAndBackups_groupBox.Controls.Add(this.Backups_button);
            this.LogsAndBackups_groupBox.Controls.Add(this.Backups_textBox);
            this.LogsAndBackups_groupBox.Controls.Add(this.label1);
            this.LogsAndBackups_groupBox.Controls.Add(this.LogsPath_button);
            this.LogsAndBackups_groupBox.Controls.Add(this.LogsPath_textBox);
            this.LogsAndBackups_groupBox.Controls.Add(this.LogsPath_label);
            this.LogsAndBackups_groupBox.Dock = DockStyle.Fill;
            this.LogsAndBackups_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LogsAndBackups_groupBox.Location = new Point(3, 103);
            this.LogsAndBackups_groupBox.Name = "LogsAndBackups_groupBox";
            this.LogsAndBackups_groupBox.Size = new Size(701, 158);
            this.LogsAndBackups_groupBox.TabIndex = 1;
            this.LogsAndBackups_groupBox.TabStop = false;
            this.LogsAndBackups_groupBox.Text = "Logs and Backups";
            // 
            // Backups_button
            // 
            this.Backups_button.Location = new Point(652, 65);
            this.Backups_button.Name = "Backups_button";
            this.Backups_button.Size = new Size(29, 27);
            this.Backups_button.TabIndex = 5;
            this.Backups_button.Text = "...";
            this.Backups_button.UseVisualStyleBackColor = true;
            this.Backups_button.Click += new EventHandler(this.Backups_button_Click);
            // 
            // Backups_textBox
            // 
            this.Backups_textBox.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Backups_textBox.ForeColor = SystemColors.GrayText;
            this.Backups_textBox.Location = new Point(112, 67);
            this.Backups_textBox.Name = "Backups_textBox";
            this.Backups_textBox.ReadOnly = true;
            this.Backups_textBox.Size = new Size(534, 21);
            this.Backups_textBox.TabIndex = 4;
            this.Backups_textBox.MouseHover += new EventHandler(this.Backups_textBox_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(6, 68);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Backups' path";
            // 
            // LogsPath_button
            // 
            this.LogsPath_button.Location = new Point(652, 34);
            this.LogsPath_button.Name = "LogsPath_button";
            this.LogsPath_button.Size = new Size(29, 27);
            this.LogsPath_button.TabIndex = 2;
            this.LogsPath_button.Text = "...";
            this.LogsPath_button.UseVisualStyleBackColor = true;
            this.LogsPath_button.Click += new EventHandler(this.LogsPath_button_Click);
            // 
            // LogsPath_textBox
            // 
            this.LogsPath_textBox.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LogsPath_textBox.ForeColor = SystemColors.GrayText;
            this.LogsPath_textBox.Location = new Point(112, 34);
            this.LogsPath_textBox.Name = "LogsPath_textBox";
            this.LogsPath_textBox.ReadOnly = true;
            this.LogsPath_textBox.Size = new Size(534, 21);
            this.LogsPath_textBox.TabIndex = 1;
            this.LogsPath_textBox.MouseHover += new EventHandler(this.LogsPath_textBox_MouseHover);
            // 
            // LogsPath_label
            // 
            this.LogsPath_label.AutoSize = true;
            this.LogsPath_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LogsPath_label.Location = new Point(6, 37);
            this.LogsPath_label.Name = "LogsPath_label";
            this.LogsPath_label.Size = new Size(62, 15);
            this.LogsPath_label.TabIndex = 0;
            this.LogsPath_label.Text = "Logs' path";
            // 
            // View_tabPage
            // 
            this.View_tabPage.Controls.Add(this.View_tableLayoutPanel);
            this.View_tabPage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.View_tabPage.Location = new Point(4, 24);
            this.View_tabPage.Name = "View_tabPage";
            this.View_tabPage.Padding = new Padding(3);
            this.View_tabPage.Size = new Size(713, 604);
            this.View_tabPage.TabIndex = 1;
            this.View_tabPage.Text = "View";
            this.View_tabPage.UseVisualStyleBackColor = true;
            // 
            // View_tableLayoutPanel
            // 
            this.View_tableLayoutPanel.ColumnCount = 3;
            this.View_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 44.86373F));
            this.View_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55.13627F));
            this.View_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 259F));
            this.View_tableLayoutPanel.Controls.Add(this.SortVersions_groupBox, 2, 0);
            this.View_tableLayoutPanel.Controls.Add(this.DisplayOptions_groupBox, 1, 0);
            this.View_tableLayoutPanel.Controls.Add(this.Theme_groupBox, 0, 0);
            this.View_tableLayoutPanel.Dock = DockStyle.Fill;
            this.View_tableLayoutPanel.Location = new Point(3, 3);
            this.View_tableLayoutPanel.Name = "View_tableLayoutPanel";
            this.View_tableLayoutPanel.RowCount = 2;
            this.View_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 41.90981F));
            this.View_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 58.09019F));
            this.View_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.View_tableLayoutPanel.Size = new Size(707, 598);
            this.View_tableLayoutPanel.TabIndex = 0;
            // 
            // SortVersions_groupBox
            // 
            this.SortVersions_groupBox.Controls.Add(this.Alphabetically_radioButton);
            this.SortVersions_groupBox.Controls.Add(this.LastInstalled_radioButton);
            this.SortVersions_groupBox.Dock = DockStyle.Fill;
            this.SortVersions_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.SortVersions_groupBox.Location = new Point(450, 3);
            this.SortVersions_groupBox.Name = "SortVersions_groupBox";
            this.SortVersions_groupBox.Size = new Size(254, 244);
            this.SortVersions_groupBox.TabIndex = 4;
            this.SortVersions_groupBox.TabStop = false;
            this.SortVersions_groupBox.Text = "Sort Versions";
            // 
            // Alphabetically_radioButton
            // 
            this.Alphabetically_radioButton.AutoSize = true;
            this.Alphabetically_radioButton.Font = new Font("Segoe UI", 9F);
            this.Alphabetically_radioButton.Location = new Point(6, 48);
            this.Alphabetically_radioButton.Name = "Alphabetically_radioButton";
            this.Alphabetically_radioButton.Size = new Size(100, 19);
            this.Alphabetically_radioButton.TabIndex = 1;
            this.Alphabetically_radioButton.TabStop = true;
            this.Alphabetically_radioButton.Text = "Alphabetically";
            this.Alphabetically_radioButton.UseVisualStyleBackColor = true;
            // 
            // LastInstalled_radioButton
            // 
            this.LastInstalled_radioButton.AutoSize = true;
            this.LastInstalled_radioButton.Font = new Font("Segoe UI", 9F);
            this.LastInstalled_radioButton.Location = new Point(6, 26);
            this.LastInstalled_radioButton.Name = "LastInstalled_radioButton";
            this.LastInstalled_radioButton.Size = new Size(93, 19);
            this.LastInstalled_radioButton.TabIndex = 0;
            this.LastInstalled_radioButton.TabStop = true;
            this.LastInstalled_radioButton.Text = "Last Installed";
            this.LastInstalled_radioButton.UseVisualStyleBackColor = true;
            // 
            // DisplayOptions_groupBox
            // 
            this.DisplayOptions_groupBox.Controls.Add(this.ToggleFullScreenMode_checkBox);
            this.DisplayOptions_groupBox.Controls.Add(this.DisplayOnTop_checkBox);
            this.DisplayOptions_groupBox.Dock = DockStyle.Fill;
            this.DisplayOptions_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.DisplayOptions_groupBox.Location = new Point(203, 3);
            this.DisplayOptions_groupBox.Name = "DisplayOptions_groupBox";
            this.DisplayOptions_groupBox.Size = new Size(241, 244);
            this.DisplayOptions_groupBox.TabIndex = 3;
            this.DisplayOptions_groupBox.TabStop = false;
            this.DisplayOptions_groupBox.Text = "Display Options";
            // 
            // ToggleFullScreenMode_checkBox
            // 
            this.ToggleFullScreenMode_checkBox.AutoSize = true;
            this.ToggleFullScreenMode_checkBox.Font = new Font("Segoe UI", 9F);
            this.ToggleFullScreenMode_checkBox.Location = new Point(6, 48);
            this.ToggleFullScreenMode_checkBox.Name = "ToggleFullScreenMode_checkBox";
            this.ToggleFullScreenMode_checkBox.Size = new Size(155, 19);
            this.ToggleFullScreenMode_checkBox.TabIndex = 1;
            this.ToggleFullScreenMode_checkBox.Text = "Toggle Full Screen Mode";
            this.ToggleFullScreenMode_checkBox.UseVisualStyleBackColor = true;
            // 
            // DisplayOnTop_checkBox
            // 
            this.DisplayOnTop_checkBox.AutoSize = true;
            this.DisplayOnTop_checkBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.DisplayOnTop_checkBox.Location = new Point(7, 25);
            this.DisplayOnTop_checkBox.Name = "DisplayOnTop_checkBox";
            this.DisplayOnTop_checkBox.Size = new Size(105, 19);
            this.DisplayOnTop_checkBox.TabIndex = 0;
            this.DisplayOnTop_checkBox.Text = "Display On Top";
            this.DisplayOnTop_checkBox.UseVisualStyleBackColor = true;
            // 
            // Theme_groupBox
            // 
            this.Theme_groupBox.Controls.Add(this.DarkGray_radioButton);
            this.Theme_groupBox.Controls.Add(this.MediumSteelBlue_radioButton);
            this.Theme_groupBox.Controls.Add(this.Gray_radioButton);
            this.Theme_groupBox.Controls.Add(this.SlateGray_radioButton);
            this.Theme_groupBox.Controls.Add(this.Default_radioButton);
            this.Theme_groupBox.Dock = DockStyle.Fill;
            this.Theme_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.Theme_groupBox.Location = new Point(3, 3);
            this.Theme_groupBox.Name = "Theme_groupBox";
            this.Theme_groupBox.Size = new Size(194, 244);
            this.Theme_groupBox.TabIndex = 1;
            this.Theme_groupBox.TabStop = false;
            this.Theme_groupBox.Text = "Theme";
            // 
            // DarkGray_radioButton
            // 
            this.DarkGray_radioButton.AutoSize = true;
            this.DarkGray_radioButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.DarkGray_radioButton.ForeColor = Color.FromArgb(121, 132, 137);
            this.DarkGray_radioButton.Location = new Point(6, 120);
            this.DarkGray_radioButton.Name = "DarkGray_radioButton";
            this.DarkGray_radioButton.Size = new Size(81, 19);
            this.DarkGray_radioButton.TabIndex = 4;
            this.DarkGray_radioButton.TabStop = true;
            this.DarkGray_radioButton.Text = "Dark Gray";
            this.DarkGray_radioButton.UseVisualStyleBackColor = true;
            // 
            // MediumSteelBlue_radioButton
            // 
            this.MediumSteelBlue_radioButton.AutoSize = true;
            this.MediumSteelBlue_radioButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.MediumSteelBlue_radioButton.ForeColor = Color.FromArgb(139, 173, 191);
            this.MediumSteelBlue_radioButton.Location = new Point(6, 96);
            this.MediumSteelBlue_radioButton.Name = "MediumSteelBlue_radioButton";
            this.MediumSteelBlue_radioButton.Size = new Size(131, 19);
            this.MediumSteelBlue_radioButton.TabIndex = 3;
            this.MediumSteelBlue_radioButton.TabStop = true;
            this.MediumSteelBlue_radioButton.Text = "Medium Steel Blue";
            this.MediumSteelBlue_radioButton.UseVisualStyleBackColor = true;
            // 
            // Gray_radioButton
            // 
            this.Gray_radioButton.AutoSize = true;
            this.Gray_radioButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Gray_radioButton.ForeColor = Color.FromArgb(190, 190, 190);
            this.Gray_radioButton.Location = new Point(6, 72);
            this.Gray_radioButton.Name = "Gray_radioButton";
            this.Gray_radioButton.Size = new Size(51, 19);
            this.Gray_radioButton.TabIndex = 2;
            this.Gray_radioButton.TabStop = true;
            this.Gray_radioButton.Text = "Gray";
            this.Gray_radioButton.UseVisualStyleBackColor = true;
            // 
            // SlateGray_radioButton
            // 
            this.SlateGray_radioButton.AutoSize = true;
            this.SlateGray_radioButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.SlateGray_radioButton.ForeColor = Color.FromArgb(112, 138, 144);
            this.SlateGray_radioButton.Location = new Point(6, 48);
            this.SlateGray_radioButton.Name = "SlateGray_radioButton";
            this.SlateGray_radioButton.Size = new Size(82, 19);
            this.SlateGray_radioButton.TabIndex = 1;
            this.SlateGray_radioButton.TabStop = true;
            this.SlateGray_radioButton.Text = "Slate Gray";
            this.SlateGray_radioButton.UseVisualStyleBackColor = true;
            // 
            // Default_radioButton
            // 
            this.Default_radioButton.AutoSize = true;
            this.Default_radioButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Default_radioButton.ForeColor = SystemColors.InactiveCaption;
            this.Default_radioButton.Location = new Point(6, 24);
            this.Default_radioButton.Name = "Default_radioButton";
            this.Default_radioButton.Size = new Size(67, 19);
            this.Default_radioButton.TabIndex = 0;
            this.Default_radioButton.TabStop = true;
            this.Default_radioButton.Text = "Default";
            this.Default_radioButton.UseVisualStyleBackColor = true;
            // 
            // Connection_tabPage
            // 
            this.Connection_tabPage.Controls.Add(this.FileProtocol_tableLayoutPanel);
            this.Connection_tabPage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Connection_tabPage.Location = new Point(4, 24);
            this.Connection_tabPage.Name = "Connection_tabPage";
            this.Connection_tabPage.Size = new Size(713, 604);
            this.Connection_tabPage.TabIndex = 2;
            this.Connection_tabPage.Text = "Connection";
            this.Connection_tabPage.UseVisualStyleBackColor = true;
            // 
            // FileProtocol_tableLayoutPanel
            // 
            this.FileProtocol_tableLayoutPanel.ColumnCount = 2;
            this.FileProtocol_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.78541F));
            this.FileProtocol_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.21459F));
            this.FileProtocol_tableLayoutPanel.Controls.Add(this.HostName_panel, 0, 1);
            this.FileProtocol_tableLayoutPanel.Controls.Add(this.FileProtocol_panel, 0, 0);
            this.FileProtocol_tableLayoutPanel.Controls.Add(this.BackupAndRestoreBSPFiles_panel, 1, 0);
            this.FileProtocol_tableLayoutPanel.Controls.Add(this.PortNumber_panel, 0, 2);
            this.FileProtocol_tableLayoutPanel.Controls.Add(this.GeneralConnection_panel, 1, 2);
            this.FileProtocol_tableLayoutPanel.Controls.Add(this.RetriesNumber_panel, 1, 1);
            this.FileProtocol_tableLayoutPanel.Dock = DockStyle.Fill;
            this.FileProtocol_tableLayoutPanel.Location = new Point(0, 0);
            this.FileProtocol_tableLayoutPanel.Name = "FileProtocol_tableLayoutPanel";
            this.FileProtocol_tableLayoutPanel.RowCount = 3;
            this.FileProtocol_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 29.24282F));
            this.FileProtocol_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 35.50914F));
            this.FileProtocol_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 34.98695F));
            this.FileProtocol_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.FileProtocol_tableLayoutPanel.Size = new Size(713, 604);
            this.FileProtocol_tableLayoutPanel.TabIndex = 1;
            // 
            // HostName_panel
            // 
            this.HostName_panel.Controls.Add(this.HostName_groupBox);
            this.HostName_panel.Dock = DockStyle.Fill;
            this.HostName_panel.Location = new Point(3, 180);
            this.HostName_panel.Name = "HostName_panel";
            this.HostName_panel.Size = new Size(348, 209);
            this.HostName_panel.TabIndex = 1;
            // 
            // HostName_groupBox
            // 
            this.HostName_groupBox.Controls.Add(this.HostName_label);
            this.HostName_groupBox.Controls.Add(this.HostName_textBox);
            this.HostName_groupBox.Dock = DockStyle.Fill;
            this.HostName_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.HostName_groupBox.Location = new Point(0, 0);
            this.HostName_groupBox.Name = "HostName_groupBox";
            this.HostName_groupBox.Size = new Size(348, 209);
            this.HostName_groupBox.TabIndex = 2;
            this.HostName_groupBox.TabStop = false;
            this.HostName_groupBox.Text = "Host Name";
            // 
            // HostName_label
            // 
            this.HostName_label.AutoSize = true;
            this.HostName_label.Font = new Font("Segoe UI", 9F);
            this.HostName_label.Location = new Point(6, 32);
            this.HostName_label.Name = "HostName_label";
            this.HostName_label.Size = new Size(194, 15);
            this.HostName_label.TabIndex = 2;
            this.HostName_label.Text = "Host Name Used in Backup Process";
            // 
            // HostName_textBox
            // 
            this.HostName_textBox.Enabled = false;
            this.HostName_textBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HostName_textBox.Location = new Point(6, 57);
            this.HostName_textBox.Name = "HostName_textBox";
            this.HostName_textBox.Size = new Size(173, 23);
            this.HostName_textBox.TabIndex = 1;
            // 
            // FileProtocol_panel
            // 
            this.FileProtocol_panel.Controls.Add(this.FileProtocol_groupBox);
            this.FileProtocol_panel.Dock = DockStyle.Fill;
            this.FileProtocol_panel.Location = new Point(3, 3);
            this.FileProtocol_panel.Name = "FileProtocol_panel";
            this.FileProtocol_panel.Size = new Size(348, 171);
            this.FileProtocol_panel.TabIndex = 2;
            // 
            // FileProtocol_groupBox
            // 
            this.FileProtocol_groupBox.Controls.Add(this.FileProtocol_textBox);
            this.FileProtocol_groupBox.Controls.Add(this.FileProtocol_label);
            this.FileProtocol_groupBox.Dock = DockStyle.Fill;
            this.FileProtocol_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.FileProtocol_groupBox.Location = new Point(0, 0);
            this.FileProtocol_groupBox.Name = "FileProtocol_groupBox";
            this.FileProtocol_groupBox.Size = new Size(348, 171);
            this.FileProtocol_groupBox.TabIndex = 1;
            this.FileProtocol_groupBox.TabStop = false;
            this.FileProtocol_groupBox.Text = "File Protocol";
            // 
            // FileProtocol_textBox
            // 
            this.FileProtocol_textBox.Enabled = false;
            this.FileProtocol_textBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FileProtocol_textBox.Location = new Point(6, 53);
            this.FileProtocol_textBox.Name = "FileProtocol_textBox";
            this.FileProtocol_textBox.Size = new Size(173, 23);
            this.FileProtocol_textBox.TabIndex = 1;
            // 
            // FileProtocol_label
            // 
            this.FileProtocol_label.AutoSize = true;
            this.FileProtocol_label.Font = new Font("Segoe UI", 9F);
            this.FileProtocol_label.Location = new Point(6, 28);
            this.FileProtocol_label.Name = "FileProtocol_label";
            this.FileProtocol_label.Size = new Size(200, 15);
            this.FileProtocol_label.TabIndex = 0;
            this.FileProtocol_label.Text = "File Protocol Used in Backup Process";
            // 
            // BackupAndRestoreBSPFiles_panel
            // 
            this.BackupAndRestoreBSPFiles_panel.Controls.Add(this.BackupAndRestoreBSPFiles_groupBox);
            this.BackupAndRestoreBSPFiles_panel.Dock = DockStyle.Fill;
            this.BackupAndRestoreBSPFiles_panel.Location = new Point(357, 3);
            this.BackupAndRestoreBSPFiles_panel.Name = "BackupAndRestoreBSPFiles_panel";
            this.BackupAndRestoreBSPFiles_panel.Size = new Size(353, 171);
            this.BackupAndRestoreBSPFiles_panel.TabIndex = 5;
            // 
            // BackupAndRestoreBSPFiles_groupBox
            // 
            this.BackupAndRestoreBSPFiles_groupBox.Controls.Add(this.Restore_button);
            this.BackupAndRestoreBSPFiles_groupBox.Controls.Add(this.Backup_button);
            this.BackupAndRestoreBSPFiles_groupBox.Controls.Add(this.Restore_label);
            this.BackupAndRestoreBSPFiles_groupBox.Controls.Add(this.Backup_label);
            this.BackupAndRestoreBSPFiles_groupBox.Dock = DockStyle.Fill;
            this.BackupAndRestoreBSPFiles_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.BackupAndRestoreBSPFiles_groupBox.Location = new Point(0, 0);
            this.BackupAndRestoreBSPFiles_groupBox.Name = "BackupAndRestoreBSPFiles_groupBox";
            this.BackupAndRestoreBSPFiles_groupBox.Size = new Size(353, 171);
            this.BackupAndRestoreBSPFiles_groupBox.TabIndex = 2;
            this.BackupAndRestoreBSPFiles_groupBox.TabStop = false;
            this.BackupAndRestoreBSPFiles_groupBox.Text = "Backup And Restore BSP Files";
            // 
            // Restore_button
            // 
            this.Restore_button.Font = new Font("Segoe UI Semibold", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Restore_button.Location = new Point(178, 60);
            this.Restore_button.Name = "Restore_button";
            this.Restore_button.Size = new Size(75, 28);
            this.Restore_button.TabIndex = 3;
            this.Restore_button.Text = "Restore";
            this.Restore_button.UseVisualStyleBackColor = true;
            this.Restore_button.Click += new EventHandler(this.Restore_button_Click);
            // 
            // Backup_button
            // 
            this.Backup_button.Font = new Font("Segoe UI Semibold", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Backup_button.Location = new Point(178, 24);
            this.Backup_button.Name = "Backup_button";
            this.Backup_button.Size = new Size(75, 28);
            this.Backup_button.TabIndex = 2;
            this.Backup_button.Text = "Backup";
            this.Backup_button.UseVisualStyleBackColor = true;
            this.Backup_button.Click += new EventHandler(this.Backup_button_Click);
            // 
            // Restore_label
            // 
            this.Restore_label.AutoSize = true;
            this.Restore_label.Font = new Font("Segoe UI", 9F);
            this.Restore_label.Location = new Point(6, 64);
            this.Restore_label.Name = "Restore_label";
            this.Restore_label.Size = new Size(95, 15);
            this.Restore_label.TabIndex = 1;
            this.Restore_label.Text = "Restore BSP Files";
            // 
            // Backup_label
            // 
            this.Backup_label.AutoSize = true;
            this.Backup_label.Font = new Font("Segoe UI", 9F);
            this.Backup_label.Location = new Point(6, 28);
            this.Backup_label.Name = "Backup_label";
            this.Backup_label.Size = new Size(95, 15);
            this.Backup_label.TabIndex = 0;
            this.Backup_label.Text = "Backup BSP Files";
            // 
            // PortNumber_panel
            // 
            this.PortNumber_panel.Controls.Add(this.PortNumber_groupBox);
            this.PortNumber_panel.Dock = DockStyle.Fill;
            this.PortNumber_panel.Location = new Point(3, 395);
            this.PortNumber_panel.Name = "PortNumber_panel";
            this.PortNumber_panel.Size = new Size(348, 206);
            this.PortNumber_panel.TabIndex = 6;
            // 
            // PortNumber_groupBox
            // 
            this.PortNumber_groupBox.Controls.Add(this.PortNumber_textBox);
            this.PortNumber_groupBox.Controls.Add(this.PortNumber_label);
            this.PortNumber_groupBox.Dock = DockStyle.Fill;
            this.PortNumber_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.PortNumber_groupBox.Location = new Point(0, 0);
            this.PortNumber_groupBox.Name = "PortNumber_groupBox";
            this.PortNumber_groupBox.Size = new Size(348, 206);
            this.PortNumber_groupBox.TabIndex = 5;
            this.PortNumber_groupBox.TabStop = false;
            this.PortNumber_groupBox.Text = "Port Number";
            // 
            // PortNumber_textBox
            // 
            this.PortNumber_textBox.Enabled = false;
            this.PortNumber_textBox.Font = new Font("Segoe UI", 9F);
            this.PortNumber_textBox.Location = new Point(6, 53);
            this.PortNumber_textBox.Name = "PortNumber_textBox";
            this.PortNumber_textBox.Size = new Size(173, 23);
            this.PortNumber_textBox.TabIndex = 1;
            // 
            // PortNumber_label
            // 
            this.PortNumber_label.AutoSize = true;
            this.PortNumber_label.Font = new Font("Segoe UI", 9F);
            this.PortNumber_label.Location = new Point(6, 28);
            this.PortNumber_label.Name = "PortNumber_label";
            this.PortNumber_label.Size = new Size(203, 15);
            this.PortNumber_label.TabIndex = 0;
            this.PortNumber_label.Text = "Port Number Used in Backup Process";
            // 
            // GeneralConnection_panel
            // 
            this.GeneralConnection_panel.Controls.Add(this.General_groupBox);
            this.GeneralConnection_panel.Dock = DockStyle.Fill;
            this.GeneralConnection_panel.Location = new Point(357, 395);
            this.GeneralConnection_panel.Name = "GeneralConnection_panel";
            this.GeneralConnection_panel.Size = new Size(353, 206);
            this.GeneralConnection_panel.TabIndex = 7;
            // 
            // General_groupBox
            // 
            this.General_groupBox.Controls.Add(this.checkBox1);
            this.General_groupBox.Dock = DockStyle.Fill;
            this.General_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.General_groupBox.Location = new Point(0, 0);
            this.General_groupBox.Name = "General_groupBox";
            this.General_groupBox.Size = new Size(353, 206);
            this.General_groupBox.TabIndex = 6;
            this.General_groupBox.TabStop = false;
            this.General_groupBox.Text = "General";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = ContentAlignment.TopLeft;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.FlatStyle = FlatStyle.Flat;
            this.checkBox1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBox1.Location = new Point(10, 28);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(216, 34);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Try to backup BSP files automatically\r\nwhen burning 'NVM' option ";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // RetriesNumber_panel
            // 
            this.RetriesNumber_panel.Controls.Add(this.RetriesNumber_groupBox);
            this.RetriesNumber_panel.Dock = DockStyle.Fill;
            this.RetriesNumber_panel.Location = new Point(357, 180);
            this.RetriesNumber_panel.Name = "RetriesNumber_panel";
            this.RetriesNumber_panel.Size = new Size(353, 209);
            this.RetriesNumber_panel.TabIndex = 8;
            // 
            // RetriesNumber_groupBox
            // 
            this.RetriesNumber_groupBox.Controls.Add(this.RetriesNumber_label);
            this.RetriesNumber_groupBox.Controls.Add(this.RetriesNumber_textBox);
            this.RetriesNumber_groupBox.Dock = DockStyle.Fill;
            this.RetriesNumber_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.RetriesNumber_groupBox.Location = new Point(0, 0);
            this.RetriesNumber_groupBox.Name = "RetriesNumber_groupBox";
            this.RetriesNumber_groupBox.Size = new Size(353, 209);
            this.RetriesNumber_groupBox.TabIndex = 3;
            this.RetriesNumber_groupBox.TabStop = false;
            this.RetriesNumber_groupBox.Text = "Retry Attempts for Successful Connection";
            // 
            // RetriesNumber_label
            // 
            this.RetriesNumber_label.AutoSize = true;
            this.RetriesNumber_label.Font = new Font("Segoe UI", 9F);
            this.RetriesNumber_label.Location = new Point(6, 32);
            this.RetriesNumber_label.Name = "RetriesNumber_label";
            this.RetriesNumber_label.Size = new Size(99, 15);
            this.RetriesNumber_label.TabIndex = 2;
            this.RetriesNumber_label.Text = "Number of Times";
            // 
            // RetriesNumber_textBox
            // 
            this.RetriesNumber_textBox.Enabled = false;
            this.RetriesNumber_textBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RetriesNumber_textBox.Location = new Point(6, 57);
            this.RetriesNumber_textBox.Name = "RetriesNumber_textBox";
            this.RetriesNumber_textBox.Size = new Size(173, 23);
            this.RetriesNumber_textBox.TabIndex = 1;
            // 
            // Versions_tabPage
            // 
            this.Versions_tabPage.Controls.Add(this.Versions_tableLayoutPanel);
            this.Versions_tabPage.Location = new Point(4, 24);
            this.Versions_tabPage.Name = "Versions_tabPage";
            this.Versions_tabPage.Padding = new Padding(3);
            this.Versions_tabPage.Size = new Size(713, 604);
            this.Versions_tabPage.TabIndex = 3;
            this.Versions_tabPage.Text = "Versions";
            this.Versions_tabPage.UseVisualStyleBackColor = true;
            // 
            // Versions_tableLayoutPanel
            // 
            this.Versions_tableLayoutPanel.ColumnCount = 1;
            this.Versions_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Versions_tableLayoutPanel.Controls.Add(this.SupportedVersions_panel, 0, 0);
            this.Versions_tableLayoutPanel.Controls.Add(this.Versions_panel, 0, 1);
            this.Versions_tableLayoutPanel.Dock = DockStyle.Fill;
            this.Versions_tableLayoutPanel.Location = new Point(3, 3);
            this.Versions_tableLayoutPanel.Name = "Versions_tableLayoutPanel";
            this.Versions_tableLayoutPanel.RowCount = 2;
            this.Versions_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Versions_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 270F));
            this.Versions_tableLayoutPanel.Size = new Size(707, 598);
            this.Versions_tableLayoutPanel.TabIndex = 0;
            // 
            // SupportedVersions_panel
            // 
            this.SupportedVersions_panel.Controls.Add(this.SupportedVersions_groupBox);
            this.SupportedVersions_panel.Dock = DockStyle.Fill;
            this.SupportedVersions_panel.Location = new Point(3, 3);
            this.SupportedVersions_panel.Name = "SupportedVersions_panel";
            this.SupportedVersions_panel.Size = new Size(701, 322);
            this.SupportedVersions_panel.TabIndex = 1;
            // 
            // SupportedVersions_groupBox
            // 
            this.SupportedVersions_groupBox.Controls.Add(this.SupportedVersioins_listView);
            this.SupportedVersions_groupBox.Dock = DockStyle.Fill;
            this.SupportedVersions_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.SupportedVersions_groupBox.Location = new Point(0, 0);
            this.SupportedVersions_groupBox.Name = "SupportedVersions_groupBox";
            this.SupportedVersions_groupBox.Size = new Size(701, 322);
            this.SupportedVersions_groupBox.TabIndex = 5;
            this.SupportedVersions_groupBox.TabStop = false;
            this.SupportedVersions_groupBox.Text = "Supported Versions";
            // 
            // SupportedVersioins_listView
            // 
            this.SupportedVersioins_listView.Dock = DockStyle.Fill;
            this.SupportedVersioins_listView.HideSelection = false;
            this.SupportedVersioins_listView.Location = new Point(3, 19);
            this.SupportedVersioins_listView.Name = "SupportedVersioins_listView";
            this.SupportedVersioins_listView.Size = new Size(695, 300);
            this.SupportedVersioins_listView.TabIndex = 0;
            this.SupportedVersioins_listView.UseCompatibleStateImageBehavior = false;
            this.SupportedVersioins_listView.View = System.Windows.Forms.View.Details;
            // 
            // Versions_panel
            // 
            this.Versions_panel.Controls.Add(this.Versions_groupBox);
            this.Versions_panel.Dock = DockStyle.Fill;
            this.Versions_panel.Location = new Point(3, 331);
            this.Versions_panel.Name = "Versions_panel";
            this.Versions_panel.Size = new Size(701, 264);
            this.Versions_panel.TabIndex = 2;
            // 
            // Versions_groupBox
            // 
            this.Versions_groupBox.Controls.Add(this.LaunchVersionManager);
            this.Versions_groupBox.Controls.Add(this.Versions_dataGridView);
            this.Versions_groupBox.Dock = DockStyle.Fill;
            this.Versions_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.Versions_groupBox.Location = new Point(0, 0);
            this.Versions_groupBox.Name = "Versions_groupBox";
            this.Versions_groupBox.Size = new Size(701, 264);
            this.Versions_groupBox.TabIndex = 4;
            this.Versions_groupBox.TabStop = false;
            this.Versions_groupBox.Text = "Installed Versions";
            // 
            // LaunchVersionManager
            // 
            this.LaunchVersionManager.ActiveLinkColor = Color.LightGray;
            this.LaunchVersionManager.AutoSize = true;
            this.LaunchVersionManager.LinkColor = Color.DimGray;
            this.LaunchVersionManager.Location = new Point(7, 47);
            this.LaunchVersionManager.Name = "LaunchVersionManager";
            this.LaunchVersionManager.Size = new Size(142, 15);
            this.LaunchVersionManager.TabIndex = 1;
            this.LaunchVersionManager.TabStop = true;
            this.LaunchVersionManager.Text = "Launch Version Manager";
            this.LaunchVersionManager.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LaunchVersionManager_LinkClicked);
            // 
            // Versions_dataGridView
            // 
            this.Versions_dataGridView.AllowUserToAddRows = false;
            this.Versions_dataGridView.AllowUserToDeleteRows = false;
            this.Versions_dataGridView.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Versions_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Versions_dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Versions_dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.VersionName_Column,
            this.InstalledDate_Column,
            this.AvailableScripts_Column,
            this.AvailableImages_Column});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.Versions_dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.Versions_dataGridView.Location = new Point(55, 103);
            this.Versions_dataGridView.Name = "Versions_dataGridView";
            this.Versions_dataGridView.RowHeadersVisible = false;
            this.Versions_dataGridView.RowTemplate.Height = 24;
            this.Versions_dataGridView.Size = new Size(527, 155);
            this.Versions_dataGridView.TabIndex = 0;
            this.Versions_dataGridView.Visible = false;
            this.Versions_dataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.Versions_dataGridView_EditingControlShowing);
            // 
            // VersionName_Column
            // 
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.VersionName_Column.DefaultCellStyle = dataGridViewCellStyle3;
            this.VersionName_Column.HeaderText = "Version Name";
            this.VersionName_Column.Name = "VersionName_Column";
            this.VersionName_Column.Width = 160;
            // 
            // InstalledDate_Column
            // 
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.InstalledDate_Column.DefaultCellStyle = dataGridViewCellStyle4;
            this.InstalledDate_Column.HeaderText = "Installed Date";
            this.InstalledDate_Column.Name = "InstalledDate_Column";
            this.InstalledDate_Column.Width = 160;
            // 
            // AvailableScripts_Column
            // 
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.AvailableScripts_Column.DefaultCellStyle = dataGridViewCellStyle5;
            this.AvailableScripts_Column.HeaderText = "Available Scripts";
            this.AvailableScripts_Column.Name = "AvailableScripts_Column";
            this.AvailableScripts_Column.Width = 160;
            // 
            // AvailableImages_Column
            // 
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.AvailableImages_Column.DefaultCellStyle = dataGridViewCellStyle6;
            this.AvailableImages_Column.HeaderText = "Available Images";
            this.AvailableImages_Column.Name = "AvailableImages_Column";
            this.AvailableImages_Column.Width = 160;
            // 
            // DeviceInformation_tabPage
            // 
            this.DeviceInformation_tabPage.Controls.Add(this.DeviceInformation_tableLayoutPanel);
            this.DeviceInformation_tabPage.Location = new Point(4, 24);
            this.DeviceInformation_tabPage.Name = "DeviceInformation_tabPage";
            this.DeviceInformation_tabPage.Padding = new Padding(3);
            this.DeviceInformation_tabPage.Size = new Size(713, 604);
            this.DeviceInformation_tabPage.TabIndex = 4;
            this.DeviceInformation_tabPage.Text = "Device Information";
            this.DeviceInformation_tabPage.UseVisualStyleBackColor = true;
            // 
            // DeviceInformation_tableLayoutPanel
            // 
            this.DeviceInformation_tableLayoutPanel.ColumnCount = 1;
            this.DeviceInformation_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.DeviceInformation_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.DeviceInformation_tableLayoutPanel.Controls.Add(this.DeviceInformation_groupBox, 0, 0);
            this.DeviceInformation_tableLayoutPanel.Controls.Add(this.Refresh_panel, 0, 1);
            this.DeviceInformation_tableLayoutPanel.Dock = DockStyle.Fill;
            this.DeviceInformation_tableLayoutPanel.Location = new Point(3, 3);
            this.DeviceInformation_tableLayoutPanel.Name = "DeviceInformation_tableLayoutPanel";
            this.DeviceInformation_tableLayoutPanel.RowCount = 2;
            this.DeviceInformation_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 86.20689F));
            this.DeviceInformation_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 13.7931F));
            this.DeviceInformation_tableLayoutPanel.Size = new Size(707, 598);
            this.DeviceInformation_tableLayoutPanel.TabIndex = 0;
            // 
            // DeviceInformation_groupBox
            // 
            this.DeviceInformation_groupBox.Controls.Add(this.DeviceInformation_richTextBox);
            this.DeviceInformation_groupBox.Dock = DockStyle.Fill;
            this.DeviceInformation_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.DeviceInformation_groupBox.Location = new Point(3, 3);
            this.DeviceInformation_groupBox.Name = "DeviceInformation_groupBox";
            this.DeviceInformation_groupBox.Size = new Size(701, 509);
            this.DeviceInformation_groupBox.TabIndex = 2;
            this.DeviceInformation_groupBox.TabStop = false;
            this.DeviceInformation_groupBox.Text = "Device Information";
            // 
            // DeviceInformation_richTextBox
            // 
            this.DeviceInformation_richTextBox.Dock = DockStyle.Fill;
            this.DeviceInformation_richTextBox.Font = new Font("Segoe UI", 9F);
            this.DeviceInformation_richTextBox.Location = new Point(3, 19);
            this.DeviceInformation_richTextBox.Name = "DeviceInformation_richTextBox";
            this.DeviceInformation_richTextBox.Size = new Size(695, 487);
            this.DeviceInformation_richTextBox.TabIndex = 0;
            this.DeviceInformation_richTextBox.Text = "";
            // 
            // Refresh_panel
            // 
            this.Refresh_panel.Controls.Add(this.Refresh_button);
            this.Refresh_panel.Dock = DockStyle.Fill;
            this.Refresh_panel.Location = new Point(3, 518);
            this.Refresh_panel.Name = "Refresh_panel";
            this.Refresh_panel.Size = new Size(701, 77);
            this.Refresh_panel.TabIndex = 3;
            // 
            // Refresh_button
            // 
            this.Refresh_button.Font = new Font("Segoe UI Semibold", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Refresh_button.Location = new Point(306, 9);
            this.Refresh_button.Name = "Refresh_button";
            this.Refresh_button.Size = new Size(75, 28);
            this.Refresh_button.TabIndex = 3;
            this.Refresh_button.Text = "Refresh";
            this.Refresh_button.UseVisualStyleBackColor = true;
            this.Refresh_button.Click += new EventHandler(this.Refresh_button_Click);
            // 
            // DeviceSettings_tabPage
            // 
            this.DeviceSettings_tabPage.Controls.Add(this.DeviceSettings_tableLayoutPanel);
            this.DeviceSettings_tabPage.Location = new Point(4, 24);
            this.DeviceSettings_tabPage.Name = "DeviceSettings_tabPage";
            this.DeviceSettings_tabPage.Padding = new Padding(3);
            this.DeviceSettings_tabPage.Size = new Size(713, 604);
            this.DeviceSettings_tabPage.TabIndex = 5;
            this.DeviceSettings_tabPage.Text = "Device Settings";
            this.DeviceSettings_tabPage.UseVisualStyleBackColor = true;
            // 
            // DeviceSettings_tableLayoutPanel
            // 
            this.DeviceSettings_tableLayoutPanel.ColumnCount = 2;
            this.DeviceSettings_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.DeviceSettings_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 328F));
            this.DeviceSettings_tableLayoutPanel.Controls.Add(this.groupBox4, 0, 1);
            this.DeviceSettings_tableLayoutPanel.Controls.Add(this.RecoveryBaudrate_groupBox, 0, 0);
            this.DeviceSettings_tableLayoutPanel.Controls.Add(this.VidPid_groupBox, 0, 0);
            this.DeviceSettings_tableLayoutPanel.Dock = DockStyle.Fill;
            this.DeviceSettings_tableLayoutPanel.Location = new Point(3, 3);
            this.DeviceSettings_tableLayoutPanel.Name = "DeviceSettings_tableLayoutPanel";
            this.DeviceSettings_tableLayoutPanel.RowCount = 2;
            this.DeviceSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.DeviceSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 296F));
            this.DeviceSettings_tableLayoutPanel.Size = new Size(707, 598);
            this.DeviceSettings_tableLayoutPanel.TabIndex = 1;
            // 
            // RecoveryBaudrate_groupBox
            // 
            this.RecoveryBaudrate_groupBox.Controls.Add(this.RecoveryBaudrateWarning_label);
            this.RecoveryBaudrate_groupBox.Controls.Add(this.RecoveryBaudrate_comboBox);
            this.RecoveryBaudrate_groupBox.Controls.Add(this.Baudrate_label);
            this.RecoveryBaudrate_groupBox.Dock = DockStyle.Fill;
            this.RecoveryBaudrate_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RecoveryBaudrate_groupBox.Location = new Point(382, 3);
            this.RecoveryBaudrate_groupBox.Name = "RecoveryBaudrate_groupBox";
            this.RecoveryBaudrate_groupBox.Size = new Size(322, 296);
            this.RecoveryBaudrate_groupBox.TabIndex = 2;
            this.RecoveryBaudrate_groupBox.TabStop = false;
            this.RecoveryBaudrate_groupBox.Text = "Recovery Baudrate";
            // 
            // RecoveryBaudrateWarning_label
            // 
            this.RecoveryBaudrateWarning_label.AutoSize = true;
            this.RecoveryBaudrateWarning_label.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RecoveryBaudrateWarning_label.Location = new Point(15, 75);
            this.RecoveryBaudrateWarning_label.Name = "RecoveryBaudrateWarning_label";
            this.RecoveryBaudrateWarning_label.Size = new Size(222, 30);
            this.RecoveryBaudrateWarning_label.TabIndex = 37;
            this.RecoveryBaudrateWarning_label.Text = "Use this feature carefully.\r\nNote that the default baud rate is 115200\r\n";
            // 
            // RecoveryBaudrate_comboBox
            // 
            this.RecoveryBaudrate_comboBox.BackColor = SystemColors.ControlLight;
            this.RecoveryBaudrate_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RecoveryBaudrate_comboBox.FlatStyle = FlatStyle.Flat;
            this.RecoveryBaudrate_comboBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RecoveryBaudrate_comboBox.ForeColor = SystemColors.ControlDarkDark;
            this.RecoveryBaudrate_comboBox.FormattingEnabled = true;
            this.RecoveryBaudrate_comboBox.Location = new Point(142, 24);
            this.RecoveryBaudrate_comboBox.Name = "RecoveryBaudrate_comboBox";
            this.RecoveryBaudrate_comboBox.Size = new Size(161, 23);
            this.RecoveryBaudrate_comboBox.TabIndex = 36;
            // 
            // Baudrate_label
            // 
            this.Baudrate_label.AutoSize = true;
            this.Baudrate_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Baudrate_label.Location = new Point(11, 32);
            this.Baudrate_label.Name = "Baudrate_label";
            this.Baudrate_label.Size = new Size(54, 15);
            this.Baudrate_label.TabIndex = 14;
            this.Baudrate_label.Text = "Baudrate";
            // 
            // VidPid_groupBox
            // 
            this.VidPid_groupBox.Controls.Add(this.CurrentVidPid_textBox);
            this.VidPid_groupBox.Controls.Add(this.CurrentVidPid_label);
            this.VidPid_groupBox.Controls.Add(this.NewVidPid_textBox);
            this.VidPid_groupBox.Controls.Add(this.NewVidPidString_label);
            this.VidPid_groupBox.Controls.Add(this.ChangeDefaultVidPid_label);
            this.VidPid_groupBox.Controls.Add(this.DefaultVidPid_textBox);
            this.VidPid_groupBox.Controls.Add(this.DefaultVidPid_label);
            this.VidPid_groupBox.Controls.Add(this.ChangePid_textBox);
            this.VidPid_groupBox.Controls.Add(this.ChangePid_label);
            this.VidPid_groupBox.Controls.Add(this.ChangeVid_textBox);
            this.VidPid_groupBox.Controls.Add(this.ChangeVid_label);
            this.VidPid_groupBox.Dock = DockStyle.Fill;
            this.VidPid_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.VidPid_groupBox.Location = new Point(3, 3);
            this.VidPid_groupBox.Name = "VidPid_groupBox";
            this.VidPid_groupBox.Size = new Size(373, 296);
            this.VidPid_groupBox.TabIndex = 1;
            this.VidPid_groupBox.TabStop = false;
            this.VidPid_groupBox.Text = "USB VID/PID combination";
            // 
            // CurrentVidPid_textBox
            // 
            this.CurrentVidPid_textBox.Enabled = false;
            this.CurrentVidPid_textBox.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CurrentVidPid_textBox.ForeColor = SystemColors.GrayText;
            this.CurrentVidPid_textBox.Location = new Point(187, 27);
            this.CurrentVidPid_textBox.Name = "CurrentVidPid_textBox";
            this.CurrentVidPid_textBox.ReadOnly = true;
            this.CurrentVidPid_textBox.Size = new Size(173, 21);
            this.CurrentVidPid_textBox.TabIndex = 15;
            // 
            // CurrentVidPid_label
            // 
            this.CurrentVidPid_label.AutoSize = true;
            this.CurrentVidPid_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CurrentVidPid_label.Location = new Point(11, 32);
            this.CurrentVidPid_label.Name = "CurrentVidPid_label";
            this.CurrentVidPid_label.Size = new Size(89, 15);
            this.CurrentVidPid_label.TabIndex = 14;
            this.CurrentVidPid_label.Text = "Current Vid/Pid";
            // 
            // NewVidPid_textBox
            // 
            this.NewVidPid_textBox.Enabled = false;
            this.NewVidPid_textBox.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NewVidPid_textBox.ForeColor = SystemColors.GrayText;
            this.NewVidPid_textBox.Location = new Point(187, 228);
            this.NewVidPid_textBox.Name = "NewVidPid_textBox";
            this.NewVidPid_textBox.ReadOnly = true;
            this.NewVidPid_textBox.Size = new Size(173, 21);
            this.NewVidPid_textBox.TabIndex = 11;
            // 
            // NewVidPidString_label
            // 
            this.NewVidPidString_label.AutoSize = true;
            this.NewVidPidString_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NewVidPidString_label.Location = new Point(11, 233);
            this.NewVidPidString_label.Name = "NewVidPidString_label";
            this.NewVidPidString_label.Size = new Size(102, 15);
            this.NewVidPidString_label.TabIndex = 10;
            this.NewVidPidString_label.Text = "New VidPid String";
            // 
            // ChangeDefaultVidPid_label
            // 
            this.ChangeDefaultVidPid_label.AutoSize = true;
            this.ChangeDefaultVidPid_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ChangeDefaultVidPid_label.Location = new Point(11, 128);
            this.ChangeDefaultVidPid_label.Name = "ChangeDefaultVidPid_label";
            this.ChangeDefaultVidPid_label.Size = new Size(136, 15);
            this.ChangeDefaultVidPid_label.TabIndex = 9;
            this.ChangeDefaultVidPid_label.Text = "Change Default Vid/Pid";
            // 
            // DefaultVidPid_textBox
            // 
            this.DefaultVidPid_textBox.Enabled = false;
            this.DefaultVidPid_textBox.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.DefaultVidPid_textBox.ForeColor = SystemColors.GrayText;
            this.DefaultVidPid_textBox.Location = new Point(187, 58);
            this.DefaultVidPid_textBox.Name = "DefaultVidPid_textBox";
            this.DefaultVidPid_textBox.ReadOnly = true;
            this.DefaultVidPid_textBox.Size = new Size(173, 21);
            this.DefaultVidPid_textBox.TabIndex = 8;
            // 
            // DefaultVidPid_label
            // 
            this.DefaultVidPid_label.AutoSize = true;
            this.DefaultVidPid_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.DefaultVidPid_label.Location = new Point(11, 63);
            this.DefaultVidPid_label.Name = "DefaultVidPid_label";
            this.DefaultVidPid_label.Size = new Size(134, 15);
            this.DefaultVidPid_label.TabIndex = 6;
            this.DefaultVidPid_label.Text = "Default Vid/Pid (Pelrolia's)";
            // 
            // ChangePid_textBox
            // 
            this.ChangePid_textBox.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ChangePid_textBox.ForeColor = SystemColors.ControlText;
            this.ChangePid_textBox.Location = new Point(187, 196);
            this.ChangePid_textBox.Name = "ChangePid_textBox";
            this.ChangePid_textBox.Size = new Size(173, 21);
            this.ChangePid_textBox.TabIndex = 4;
            this.ChangePid_textBox.TextChanged += new EventHandler(this.ChangePid_textBox_TextChanged);
            // 
            // ChangePid_label
            // 
            this.ChangePid_label.AutoSize = true;
            this.ChangePid_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ChangePid_label.Location = new Point(11, 201);
            this.ChangePid_label.Name = "ChangePid_label";
            this.ChangePid_label.Size = new Size(92, 15);
            this.ChangePid_label.TabIndex = 3;
            this.ChangePid_label.Text = "Product ID (PID)";
            // 
            // ChangeVid_textBox
            // 
            this.ChangeVid_textBox.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ChangeVid_textBox.ForeColor = SystemColors.ControlText;
            this.ChangeVid_textBox.Location = new Point(187, 163);
            this.ChangeVid_textBox.Name = "ChangeVid_textBox";
            this.ChangeVid_textBox.Size = new Size(173, 21);
            this.ChangeVid_textBox.TabIndex = 1;
            this.ChangeVid_textBox.TextChanged += new EventHandler(this.ChangeVid_textBox_TextChanged);
            // 
            // ChangeVid_label
            // 
            this.ChangeVid_label.AutoSize = true;
            this.ChangeVid_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ChangeVid_label.Location = new Point(11, 168);
            this.ChangeVid_label.Name = "ChangeVid_label";
            this.ChangeVid_label.Size = new Size(87, 15);
            this.ChangeVid_label.TabIndex = 0;
            this.ChangeVid_label.Text = "Vendor ID (VID)";
            // 
            // BurningSettings_tabPage
            // 
            this.BurningSettings_tabPage.Controls.Add(this.BurningSettings_tableLayoutPanel);
            this.BurningSettings_tabPage.Location = new Point(4, 24);
            this.BurningSettings_tabPage.Name = "BurningSettings_tabPage";
            this.BurningSettings_tabPage.Padding = new Padding(3);
            this.BurningSettings_tabPage.Size = new Size(713, 604);
            this.BurningSettings_tabPage.TabIndex = 6;
            this.BurningSettings_tabPage.Text = "Burning Settings";
            this.BurningSettings_tabPage.UseVisualStyleBackColor = true;
            // 
            // BurningSettings_tableLayoutPanel
            // 
            this.BurningSettings_tableLayoutPanel.ColumnCount = 1;
            this.BurningSettings_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.BurningSettings_tableLayoutPanel.Controls.Add(this.FastBurning_groupBox, 0, 8);
            this.BurningSettings_tableLayoutPanel.Controls.Add(this.KermitModuleInUse_groupBox, 0, 7);
            this.BurningSettings_tableLayoutPanel.Controls.Add(this.ResetAfterCompletion_groupBox, 0, 6);
            this.BurningSettings_tableLayoutPanel.Controls.Add(this.PortAutoDetection_groupBox, 0, 4);
            this.BurningSettings_tableLayoutPanel.Controls.Add(this.UbootStopCharacter_GroupBox, 0, 2);
            this.BurningSettings_tableLayoutPanel.Controls.Add(this.USBDetectionMode_groupBox, 0, 0);
            this.BurningSettings_tableLayoutPanel.Controls.Add(this.UbootStopCharacter_panel, 0, 3);
            this.BurningSettings_tableLayoutPanel.Controls.Add(this.SkipEraseAll_groupBox, 0, 1);
            this.BurningSettings_tableLayoutPanel.Controls.Add(this.BurningTimeout_panel, 0, 5);
            this.BurningSettings_tableLayoutPanel.Dock = DockStyle.Fill;
            this.BurningSettings_tableLayoutPanel.Location = new Point(3, 3);
            this.BurningSettings_tableLayoutPanel.Name = "BurningSettings_tableLayoutPanel";
            this.BurningSettings_tableLayoutPanel.RowCount = 9;
            this.BurningSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 178F));
            this.BurningSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.BurningSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.BurningSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.BurningSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.BurningSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.BurningSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.BurningSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.BurningSettings_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.BurningSettings_tableLayoutPanel.Size = new Size(707, 598);
            this.BurningSettings_tableLayoutPanel.TabIndex = 2;
            // 
            // FastBurning_groupBox
            // 
            this.FastBurning_groupBox.Controls.Add(this.FastBurning_checkBox);
            this.FastBurning_groupBox.Dock = DockStyle.Fill;
            this.FastBurning_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.FastBurning_groupBox.Location = new Point(3, 545);
            this.FastBurning_groupBox.Name = "FastBurning_groupBox";
            this.FastBurning_groupBox.Size = new Size(701, 50);
            this.FastBurning_groupBox.TabIndex = 14;
            this.FastBurning_groupBox.TabStop = false;
            this.FastBurning_groupBox.Text = "Fast Burning Mode";
            // 
            // FastBurning_checkBox
            // 
            this.FastBurning_checkBox.AutoSize = true;
            this.FastBurning_checkBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FastBurning_checkBox.Location = new Point(14, 22);
            this.FastBurning_checkBox.Name = "FastBurning_checkBox";
            this.FastBurning_checkBox.Size = new Size(519, 19);
            this.FastBurning_checkBox.TabIndex = 23;
            this.FastBurning_checkBox.Text = "Run the burning process without verifications (lead to faster burning), please use with caution";
            this.FastBurning_checkBox.UseVisualStyleBackColor = true;
            // 
            // KermitModuleInUse_groupBox
            // 
            this.KermitModuleInUse_groupBox.Controls.Add(this.KermitDllSpl_radioButton);
            this.KermitModuleInUse_groupBox.Controls.Add(this.KermitDll_radioButton);
            this.KermitModuleInUse_groupBox.Dock = DockStyle.Fill;
            this.KermitModuleInUse_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.KermitModuleInUse_groupBox.Location = new Point(3, 493);
            this.KermitModuleInUse_groupBox.Name = "KermitModuleInUse_groupBox";
            this.KermitModuleInUse_groupBox.Size = new Size(701, 46);
            this.KermitModuleInUse_groupBox.TabIndex = 13;
            this.KermitModuleInUse_groupBox.TabStop = false;
            this.KermitModuleInUse_groupBox.Text = "Kermit Dll In Use";
            // 
            // KermitDllSpl_radioButton
            // 
            this.KermitDllSpl_radioButton.AutoSize = true;
            this.KermitDllSpl_radioButton.Location = new Point(120, 23);
            this.KermitDllSpl_radioButton.Name = "KermitDllSpl_radioButton";
            this.KermitDllSpl_radioButton.Size = new Size(111, 19);
            this.KermitDllSpl_radioButton.TabIndex = 1;
            this.KermitDllSpl_radioButton.Text = "Kermit DLL SPL";
            this.KermitDllSpl_radioButton.UseVisualStyleBackColor = true;
            // 
            // KermitDll_radioButton
            // 
            this.KermitDll_radioButton.AutoSize = true;
            this.KermitDll_radioButton.Checked = true;
            this.KermitDll_radioButton.Location = new Point(15, 23);
            this.KermitDll_radioButton.Name = "KermitDll_radioButton";
            this.KermitDll_radioButton.Size = new Size(91, 19);
            this.KermitDll_radioButton.TabIndex = 0;
            this.KermitDll_radioButton.TabStop = true;
            this.KermitDll_radioButton.Text = "Kermit DLL ";
            this.KermitDll_radioButton.UseVisualStyleBackColor = true;
            // 
            // ResetAfterCompletion_groupBox
            // 
            this.ResetAfterCompletion_groupBox.Controls.Add(this.ResetUponCompletion_checkBox);
            this.ResetAfterCompletion_groupBox.Dock = DockStyle.Fill;
            this.ResetAfterCompletion_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ResetAfterCompletion_groupBox.Location = new Point(3, 441);
            this.ResetAfterCompletion_groupBox.Name = "ResetAfterCompletion_groupBox";
            this.ResetAfterCompletion_groupBox.Size = new Size(701, 46);
            this.ResetAfterCompletion_groupBox.TabIndex = 11;
            this.ResetAfterCompletion_groupBox.TabStop = false;
            this.ResetAfterCompletion_groupBox.Text = "Upon Burning Completion";
            // 
            // ResetUponCompletion_checkBox
            // 
            this.ResetUponCompletion_checkBox.AutoSize = true;
            this.ResetUponCompletion_checkBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ResetUponCompletion_checkBox.Location = new Point(14, 22);
            this.ResetUponCompletion_checkBox.Name = "ResetUponCompletion_checkBox";
            this.ResetUponCompletion_checkBox.Size = new Size(274, 19);
            this.ResetUponCompletion_checkBox.TabIndex = 23;
            this.ResetUponCompletion_checkBox.Text = "Reset device upon burning process completion";
            this.ResetUponCompletion_checkBox.UseVisualStyleBackColor = true;
            // 
            // PortAutoDetection_groupBox
            // 
            this.PortAutoDetection_groupBox.Controls.Add(this.AllowPortAutoDetection_checkBox);
            this.PortAutoDetection_groupBox.Dock = DockStyle.Fill;
            this.PortAutoDetection_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.PortAutoDetection_groupBox.Location = new Point(3, 337);
            this.PortAutoDetection_groupBox.Name = "PortAutoDetection_groupBox";
            this.PortAutoDetection_groupBox.Size = new Size(701, 46);
            this.PortAutoDetection_groupBox.TabIndex = 10;
            this.PortAutoDetection_groupBox.TabStop = false;
            this.PortAutoDetection_groupBox.Text = "Port's Auto Detection";
            // 
            // AllowPortAutoDetection_checkBox
            // 
            this.AllowPortAutoDetection_checkBox.AutoSize = true;
            this.AllowPortAutoDetection_checkBox.Checked = true;
            this.AllowPortAutoDetection_checkBox.CheckState = CheckState.Checked;
            this.AllowPortAutoDetection_checkBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.AllowPortAutoDetection_checkBox.Location = new Point(14, 22);
            this.AllowPortAutoDetection_checkBox.Name = "AllowPortAutoDetection_checkBox";
            this.AllowPortAutoDetection_checkBox.Size = new Size(169, 19);
            this.AllowPortAutoDetection_checkBox.TabIndex = 23;
            this.AllowPortAutoDetection_checkBox.Text = "Allow port's auto detection";
            this.AllowPortAutoDetection_checkBox.UseVisualStyleBackColor = true;
            // 
            // UbootStopCharacter_GroupBox
            // 
            this.UbootStopCharacter_GroupBox.Controls.Add(this.UbootStopCharacter_textBox);
            this.UbootStopCharacter_GroupBox.Controls.Add(this.UbootStopCharacter_checkBox);
            this.UbootStopCharacter_GroupBox.Dock = DockStyle.Fill;
            this.UbootStopCharacter_GroupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.UbootStopCharacter_GroupBox.Location = new Point(3, 233);
            this.UbootStopCharacter_GroupBox.Name = "UbootStopCharacter_GroupBox";
            this.UbootStopCharacter_GroupBox.Size = new Size(701, 46);
            this.UbootStopCharacter_GroupBox.TabIndex = 5;
            this.UbootStopCharacter_GroupBox.TabStop = false;
            this.UbootStopCharacter_GroupBox.Text = "Uboot Stop Character";
            // 
            // UbootStopCharacter_textBox
            // 
            this.UbootStopCharacter_textBox.Location = new Point(447, 21);
            this.UbootStopCharacter_textBox.Name = "UbootStopCharacter_textBox";
            this.UbootStopCharacter_textBox.Size = new Size(38, 23);
            this.UbootStopCharacter_textBox.TabIndex = 24;
            // 
            // UbootStopCharacter_checkBox
            // 
            this.UbootStopCharacter_checkBox.AutoSize = true;
            this.UbootStopCharacter_checkBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UbootStopCharacter_checkBox.Location = new Point(14, 23);
            this.UbootStopCharacter_checkBox.Name = "UbootStopCharacter_checkBox";
            this.UbootStopCharacter_checkBox.Size = new Size(427, 19);
            this.UbootStopCharacter_checkBox.TabIndex = 23;
            this.UbootStopCharacter_checkBox.Text = "Use this single character in order to stop the Uboot countdown (example:  s)";
            this.UbootStopCharacter_checkBox.UseVisualStyleBackColor = true;
            // 
            // USBDetectionMode_groupBox
            // 
            this.USBDetectionMode_groupBox.Controls.Add(this.SavePhysicalAddress_checkBox);
            this.USBDetectionMode_groupBox.Controls.Add(this.PhysicalUSBString_textBox);
            this.USBDetectionMode_groupBox.Controls.Add(this.PhysicalUSBDetectionExplanation_label);
            this.USBDetectionMode_groupBox.Controls.Add(this.DefaultUSBDetectionExplanation_label);
            this.USBDetectionMode_groupBox.Controls.Add(this.PhysicalUSBDetection_radioButton);
            this.USBDetectionMode_groupBox.Controls.Add(this.DefaultUSBDetection_radioButton);
            this.USBDetectionMode_groupBox.Controls.Add(this.label2);
            this.USBDetectionMode_groupBox.Dock = DockStyle.Fill;
            this.USBDetectionMode_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.USBDetectionMode_groupBox.Location = new Point(3, 3);
            this.USBDetectionMode_groupBox.Name = "USBDetectionMode_groupBox";
            this.USBDetectionMode_groupBox.Size = new Size(701, 172);
            this.USBDetectionMode_groupBox.TabIndex = 2;
            this.USBDetectionMode_groupBox.TabStop = false;
            this.USBDetectionMode_groupBox.Text = "USB Detection Mode";
            // 
            // SavePhysicalAddress_checkBox
            // 
            this.SavePhysicalAddress_checkBox.AutoSize = true;
            this.SavePhysicalAddress_checkBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SavePhysicalAddress_checkBox.Location = new Point(198, 150);
            this.SavePhysicalAddress_checkBox.Name = "SavePhysicalAddress_checkBox";
            this.SavePhysicalAddress_checkBox.Size = new Size(158, 19);
            this.SavePhysicalAddress_checkBox.TabIndex = 22;
            this.SavePhysicalAddress_checkBox.Text = "Save to configuration file";
            this.SavePhysicalAddress_checkBox.UseVisualStyleBackColor = true;
            // 
            // PhysicalUSBString_textBox
            // 
            this.PhysicalUSBString_textBox.Font = new Font("Segoe UI", 7F, FontStyle.Italic);
            this.PhysicalUSBString_textBox.ForeColor = SystemColors.ControlDarkDark;
            this.PhysicalUSBString_textBox.Location = new Point(198, 125);
            this.PhysicalUSBString_textBox.Name = "PhysicalUSBString_textBox";
            this.PhysicalUSBString_textBox.Size = new Size(445, 20);
            this.PhysicalUSBString_textBox.TabIndex = 21;
            this.PhysicalUSBString_textBox.Text = "Example:  PCIROOT(0)#PCI(1A00)#USBROOT(0)#USB(1)#USB(6)#USB(4)#USB(2)";
            this.PhysicalUSBString_textBox.TextChanged += new EventHandler(this.PhysicalUSBString_textBox_TextChanged);
            this.PhysicalUSBString_textBox.Enter += new EventHandler(this.PhysicalUSBString_textBox_Enter);
            this.PhysicalUSBString_textBox.Leave += new EventHandler(this.PhysicalUSBString_textBox_Leave);
            // 
            // PhysicalUSBDetectionExplanation_label
            // 
            this.PhysicalUSBDetectionExplanation_label.AutoSize = true;
            this.PhysicalUSBDetectionExplanation_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.PhysicalUSBDetectionExplanation_label.Location = new Point(195, 103);
            this.PhysicalUSBDetectionExplanation_label.Name = "PhysicalUSBDetectionExplanation_label";
            this.PhysicalUSBDetectionExplanation_label.Size = new Size(389, 15);
            this.PhysicalUSBDetectionExplanation_label.TabIndex = 18;
            this.PhysicalUSBDetectionExplanation_label.Text = "Please specify the physical address, i.e. COM port's 'Location Path' string\r\n";
            // 
            // DefaultUSBDetectionExplanation_label
            // 
            this.DefaultUSBDetectionExplanation_label.AutoSize = true;
            this.DefaultUSBDetectionExplanation_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.DefaultUSBDetectionExplanation_label.Location = new Point(195, 47);
            this.DefaultUSBDetectionExplanation_label.Name = "DefaultUSBDetectionExplanation_label";
            this.DefaultUSBDetectionExplanation_label.Size = new Size(347, 30);
            this.DefaultUSBDetectionExplanation_label.TabIndex = 17;
            this.DefaultUSBDetectionExplanation_label.Text = "No need to specify the designated port. The application will find \r\nthe COM port by itself.";
            // 
            // PhysicalUSBDetection_radioButton
            // 
            this.PhysicalUSBDetection_radioButton.AutoSize = true;
            this.PhysicalUSBDetection_radioButton.Location = new Point(15, 99);
            this.PhysicalUSBDetection_radioButton.Name = "PhysicalUSBDetection_radioButton";
            this.PhysicalUSBDetection_radioButton.Size = new Size(154, 19);
            this.PhysicalUSBDetection_radioButton.TabIndex = 16;
            this.PhysicalUSBDetection_radioButton.Text = "Physical USB Detection";
            this.PhysicalUSBDetection_radioButton.UseVisualStyleBackColor = true;
            this.PhysicalUSBDetection_radioButton.CheckedChanged += new EventHandler(this.PhysicalUSBDetection_radioButton_CheckedChanged);
            // 
            // DefaultUSBDetection_radioButton
            // 
            this.DefaultUSBDetection_radioButton.AutoSize = true;
            this.DefaultUSBDetection_radioButton.Checked = true;
            this.DefaultUSBDetection_radioButton.Location = new Point(15, 42);
            this.DefaultUSBDetection_radioButton.Name = "DefaultUSBDetection_radioButton";
            this.DefaultUSBDetection_radioButton.Size = new Size(153, 19);
            this.DefaultUSBDetection_radioButton.TabIndex = 15;
            this.DefaultUSBDetection_radioButton.TabStop = true;
            this.DefaultUSBDetection_radioButton.Text = "Default USB Detection";
            this.DefaultUSBDetection_radioButton.UseVisualStyleBackColor = true;
            this.DefaultUSBDetection_radioButton.CheckedChanged += new EventHandler(this.DefaultUSBDetection_radioButton_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(11, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(332, 15);
            this.label2.TabIndex = 14;
            this.label2.Text = "This feature allows user to specify which USB detection to use";
            // 
            // UbootStopCharacter_panel
            // 
            this.UbootStopCharacter_panel.Controls.Add(this.CustomizedDefaultUbootBaudrate_GroupBox);
            this.UbootStopCharacter_panel.Dock = DockStyle.Fill;
            this.UbootStopCharacter_panel.Location = new Point(3, 285);
            this.UbootStopCharacter_panel.Name = "UbootStopCharacter_panel";
            this.UbootStopCharacter_panel.Size = new Size(701, 46);
            this.UbootStopCharacter_panel.TabIndex = 5;
            // 
            // CustomizedDefaultUbootBaudrate_GroupBox
            // 
            this.CustomizedDefaultUbootBaudrate_GroupBox.Controls.Add(this.label6);
            this.CustomizedDefaultUbootBaudrate_GroupBox.Controls.Add(this.CustomizedDefaultUbootBaudrate_comboBox);
            this.CustomizedDefaultUbootBaudrate_GroupBox.Controls.Add(this.CustomizedDefaultUbootBaudrate_label);
            this.CustomizedDefaultUbootBaudrate_GroupBox.Dock = DockStyle.Fill;
            this.CustomizedDefaultUbootBaudrate_GroupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.CustomizedDefaultUbootBaudrate_GroupBox.Location = new Point(0, 0);
            this.CustomizedDefaultUbootBaudrate_GroupBox.Name = "CustomizedDefaultUbootBaudrate_GroupBox";
            this.CustomizedDefaultUbootBaudrate_GroupBox.Size = new Size(701, 46);
            this.CustomizedDefaultUbootBaudrate_GroupBox.TabIndex = 6;
            this.CustomizedDefaultUbootBaudrate_GroupBox.TabStop = false;
            this.CustomizedDefaultUbootBaudrate_GroupBox.Text = "Default Uboot Baudrate";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(267, 26);
            this.label6.Name = "label6";
            this.label6.Size = new Size(188, 15);
            this.label6.TabIndex = 39;
            this.label6.Text = "(Default uboot baudrate is 115200)";
            // 
            // CustomizedDefaultUbootBaudrate_comboBox
            // 
            this.CustomizedDefaultUbootBaudrate_comboBox.BackColor = SystemColors.ControlLight;
            this.CustomizedDefaultUbootBaudrate_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CustomizedDefaultUbootBaudrate_comboBox.FlatStyle = FlatStyle.Flat;
            this.CustomizedDefaultUbootBaudrate_comboBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CustomizedDefaultUbootBaudrate_comboBox.ForeColor = SystemColors.ControlDarkDark;
            this.CustomizedDefaultUbootBaudrate_comboBox.FormattingEnabled = true;
            this.CustomizedDefaultUbootBaudrate_comboBox.Location = new Point(85, 18);
            this.CustomizedDefaultUbootBaudrate_comboBox.Name = "CustomizedDefaultUbootBaudrate_comboBox";
            this.CustomizedDefaultUbootBaudrate_comboBox.Size = new Size(161, 23);
            this.CustomizedDefaultUbootBaudrate_comboBox.TabIndex = 38;
            // 
            // CustomizedDefaultUbootBaudrate_label
            // 
            this.CustomizedDefaultUbootBaudrate_label.AutoSize = true;
            this.CustomizedDefaultUbootBaudrate_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CustomizedDefaultUbootBaudrate_label.Location = new Point(12, 26);
            this.CustomizedDefaultUbootBaudrate_label.Name = "CustomizedDefaultUbootBaudrate_label";
            this.CustomizedDefaultUbootBaudrate_label.Size = new Size(54, 15);
            this.CustomizedDefaultUbootBaudrate_label.TabIndex = 37;
            this.CustomizedDefaultUbootBaudrate_label.Text = "Baudrate";
            // 
            // SkipEraseAll_groupBox
            // 
            this.SkipEraseAll_groupBox.Controls.Add(this.SkipEraseAll_checkBox);
            this.SkipEraseAll_groupBox.Dock = DockStyle.Fill;
            this.SkipEraseAll_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.SkipEraseAll_groupBox.Location = new Point(3, 181);
            this.SkipEraseAll_groupBox.Name = "SkipEraseAll_groupBox";
            this.SkipEraseAll_groupBox.Size = new Size(701, 46);
            this.SkipEraseAll_groupBox.TabIndex = 6;
            this.SkipEraseAll_groupBox.TabStop = false;
            this.SkipEraseAll_groupBox.Text = "Skip Erase ";
            // 
            // SkipEraseAll_checkBox
            // 
            this.SkipEraseAll_checkBox.AutoSize = true;
            this.SkipEraseAll_checkBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SkipEraseAll_checkBox.Location = new Point(14, 22);
            this.SkipEraseAll_checkBox.Name = "SkipEraseAll_checkBox";
            this.SkipEraseAll_checkBox.Size = new Size(307, 19);
            this.SkipEraseAll_checkBox.TabIndex = 23;
            this.SkipEraseAll_checkBox.Text = "Skip erase instructions (used when the flash is empty)";
            this.SkipEraseAll_checkBox.UseVisualStyleBackColor = true;
            // 
            // BurningTimeout_panel
            // 
            this.BurningTimeout_panel.Controls.Add(this.BurningTimeout_groupBox);
            this.BurningTimeout_panel.Dock = DockStyle.Fill;
            this.BurningTimeout_panel.Location = new Point(3, 389);
            this.BurningTimeout_panel.Name = "BurningTimeout_panel";
            this.BurningTimeout_panel.Size = new Size(701, 46);
            this.BurningTimeout_panel.TabIndex = 12;
            // 
            // BurningTimeout_groupBox
            // 
            this.BurningTimeout_groupBox.Controls.Add(this.BurningTimeout_numericUpDown);
            this.BurningTimeout_groupBox.Controls.Add(this.BurningTimeout_checkBox);
            this.BurningTimeout_groupBox.Dock = DockStyle.Fill;
            this.BurningTimeout_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.BurningTimeout_groupBox.Location = new Point(0, 0);
            this.BurningTimeout_groupBox.Name = "BurningTimeout_groupBox";
            this.BurningTimeout_groupBox.Size = new Size(701, 46);
            this.BurningTimeout_groupBox.TabIndex = 6;
            this.BurningTimeout_groupBox.TabStop = false;
            this.BurningTimeout_groupBox.Text = "Burning Timout (seconds)";
            // 
            // BurningTimeout_numericUpDown
            // 
            this.BurningTimeout_numericUpDown.Location = new Point(320, 19);
            this.BurningTimeout_numericUpDown.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.BurningTimeout_numericUpDown.Name = "BurningTimeout_numericUpDown";
            this.BurningTimeout_numericUpDown.Size = new Size(88, 23);
            this.BurningTimeout_numericUpDown.TabIndex = 24;
            this.BurningTimeout_numericUpDown.Value = new decimal(new int[] { 600, 0, 0, 0 });
            // 
            // BurningTimeout_checkBox
            // 
            this.BurningTimeout_checkBox.AutoSize = true;
            this.BurningTimeout_checkBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BurningTimeout_checkBox.Location = new Point(14, 23);
            this.BurningTimeout_checkBox.Name = "BurningTimeout_checkBox";
            this.BurningTimeout_checkBox.Size = new Size(272, 19);
            this.BurningTimeout_checkBox.TabIndex = 23;
            this.BurningTimeout_checkBox.Text = "Set customized burning timeout (per partition)";
            this.BurningTimeout_checkBox.UseVisualStyleBackColor = true;
            // 
            // Security_tabPage
            // 
            this.Security_tabPage.Controls.Add(this.Security_tableLayoutPanel);
            this.Security_tabPage.Location = new Point(4, 24);
            this.Security_tabPage.Name = "Security_tabPage";
            this.Security_tabPage.Padding = new Padding(3);
            this.Security_tabPage.Size = new Size(713, 604);
            this.Security_tabPage.TabIndex = 7;
            this.Security_tabPage.Text = "Security";
            this.Security_tabPage.UseVisualStyleBackColor = true;
            // 
            // Security_tableLayoutPanel
            // 
            this.Security_tableLayoutPanel.ColumnCount = 1;
            this.Security_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Security_tableLayoutPanel.Controls.Add(this.panel2, 0, 2);
            this.Security_tableLayoutPanel.Controls.Add(this.panel3, 0, 0);
            this.Security_tableLayoutPanel.Controls.Add(this.panel4, 0, 1);
            this.Security_tableLayoutPanel.Dock = DockStyle.Fill;
            this.Security_tableLayoutPanel.Location = new Point(3, 3);
            this.Security_tableLayoutPanel.Name = "Security_tableLayoutPanel";
            this.Security_tableLayoutPanel.RowCount = 3;
            this.Security_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.Security_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.Security_tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Security_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.Security_tableLayoutPanel.Size = new Size(707, 598);
            this.Security_tableLayoutPanel.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 107);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(701, 488);
            this.panel2.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.InitialBaudrate_GroupBox);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(701, 46);
            this.panel3.TabIndex = 9;
            // 
            // InitialBaudrate_GroupBox
            // 
            this.InitialBaudrate_GroupBox.Controls.Add(this.label5);
            this.InitialBaudrate_GroupBox.Controls.Add(this.InitialDeviceBaudrate_comboBox);
            this.InitialBaudrate_GroupBox.Controls.Add(this.label7);
            this.InitialBaudrate_GroupBox.Dock = DockStyle.Fill;
            this.InitialBaudrate_GroupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.InitialBaudrate_GroupBox.Location = new Point(0, 0);
            this.InitialBaudrate_GroupBox.Name = "InitialBaudrate_GroupBox";
            this.InitialBaudrate_GroupBox.Size = new Size(701, 46);
            this.InitialBaudrate_GroupBox.TabIndex = 8;
            this.InitialBaudrate_GroupBox.TabStop = false;
            this.InitialBaudrate_GroupBox.Text = "Initial Device's Baudrate ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(267, 26);
            this.label5.Name = "label5";
            this.label5.Size = new Size(186, 15);
            this.label5.TabIndex = 39;
            this.label5.Text = "(different than the default 115200)";
            // 
            // InitialDeviceBaudrate_comboBox
            // 
            this.InitialDeviceBaudrate_comboBox.BackColor = SystemColors.ControlLight;
            this.InitialDeviceBaudrate_comboBox.FlatStyle = FlatStyle.Flat;
            this.InitialDeviceBaudrate_comboBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.InitialDeviceBaudrate_comboBox.ForeColor = SystemColors.ControlDarkDark;
            this.InitialDeviceBaudrate_comboBox.FormattingEnabled = true;
            this.InitialDeviceBaudrate_comboBox.Location = new Point(85, 18);
            this.InitialDeviceBaudrate_comboBox.Name = "InitialDeviceBaudrate_comboBox";
            this.InitialDeviceBaudrate_comboBox.Size = new Size(161, 23);
            this.InitialDeviceBaudrate_comboBox.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(12, 26);
            this.label7.Name = "label7";
            this.label7.Size = new Size(54, 15);
            this.label7.TabIndex = 37;
            this.label7.Text = "Baudrate";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.DetectBaudrateUtility_groupBox);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 55);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(701, 46);
            this.panel4.TabIndex = 11;
            // 
            // DetectBaudrateUtility_groupBox
            // 
            this.DetectBaudrateUtility_groupBox.Controls.Add(this.LaunchBaudrateUtility_button);
            this.DetectBaudrateUtility_groupBox.Controls.Add(this.LaunchBaudrateUtility_label);
            this.DetectBaudrateUtility_groupBox.Dock = DockStyle.Fill;
            this.DetectBaudrateUtility_groupBox.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.DetectBaudrateUtility_groupBox.Location = new Point(0, 0);
            this.DetectBaudrateUtility_groupBox.Name = "DetectBaudrateUtility_groupBox";
            this.DetectBaudrateUtility_groupBox.Size = new Size(701, 46);
            this.DetectBaudrateUtility_groupBox.TabIndex = 9;
            this.DetectBaudrateUtility_groupBox.TabStop = false;
            this.DetectBaudrateUtility_groupBox.Text = "Detect Baudrate Utility";
            // 
            // LaunchBaudrateUtility_button
            // 
            this.LaunchBaudrateUtility_button.Font = new Font("Segoe UI Semibold", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LaunchBaudrateUtility_button.Location = new Point(252, 15);
            this.LaunchBaudrateUtility_button.Name = "LaunchBaudrateUtility_button";
            this.LaunchBaudrateUtility_button.Size = new Size(75, 28);
            this.LaunchBaudrateUtility_button.TabIndex = 38;
            this.LaunchBaudrateUtility_button.Text = "Launch";
            this.LaunchBaudrateUtility_button.UseVisualStyleBackColor = true;
            this.LaunchBaudrateUtility_button.Click += new EventHandler(this.LaunchBaudrateUtility_button_Click);
            // 
            // LaunchBaudrateUtility_label
            // 
            this.LaunchBaudrateUtility_label.AutoSize = true;
            this.LaunchBaudrateUtility_label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LaunchBaudrateUtility_label.Location = new Point(12, 26);
            this.LaunchBaudrateUtility_label.Name = "LaunchBaudrateUtility_label";
            this.LaunchBaudrateUtility_label.Size = new Size(184, 15);
            this.LaunchBaudrateUtility_label.TabIndex = 37;
            this.LaunchBaudrateUtility_label.Text = "Launch Baudrate Detection Utility";
            // 
            // Bottom_panel
            // 
            this.Bottom_panel.Controls.Add(this.Apply_button);
            this.Bottom_panel.Controls.Add(this.Help_button);
            this.Bottom_panel.Controls.Add(this.OK_button);
            this.Bottom_panel.Controls.Add(this.Cancel_button);
            this.Bottom_panel.Dock = DockStyle.Fill;
            this.Bottom_panel.Location = new Point(18, 655);
            this.Bottom_panel.Name = "Bottom_panel";
            this.Bottom_panel.Size = new Size(721, 44);
            this.Bottom_panel.TabIndex = 1;
            // 
            // Apply_button
            // 
            this.Apply_button.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Apply_button.ForeColor = SystemColors.ControlText;
            this.Apply_button.Location = new Point(356, 8);
            this.Apply_button.Name = "Apply_button";
            this.Apply_button.Size = new Size(89, 29);
            this.Apply_button.TabIndex = 6;
            this.Apply_button.Text = "Apply";
            this.Apply_button.UseVisualStyleBackColor = true;
            this.Apply_button.Click += new EventHandler(this.Apply_button_Click);
            // 
            // Help_button
            // 
            this.Help_button.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Help_button.ForeColor = SystemColors.ControlText;
            this.Help_button.Location = new Point(451, 8);
            this.Help_button.Name = "Help_button";
            this.Help_button.Size = new Size(89, 29);
            this.Help_button.TabIndex = 7;
            this.Help_button.Text = "Help";
            this.Help_button.UseVisualStyleBackColor = true;
            this.Help_button.Click += new EventHandler(this.Help_button_Click);
            // 
            // OK_button
            // 
            this.OK_button.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.OK_button.ForeColor = SystemColors.ControlText;
            this.OK_button.Location = new Point(167, 8);
            this.OK_button.Name = "OK_button";
            this.OK_button.Size = new Size(89, 29);
            this.OK_button.TabIndex = 4;
            this.OK_button.Text = "OK";
            this.OK_button.UseVisualStyleBackColor = true;
            this.OK_button.Click += new EventHandler(this.OK_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Cancel_button.ForeColor = SystemColors.ControlText;
            this.Cancel_button.Location = new Point(262, 8);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new Size(89, 29);
            this.Cancel_button.TabIndex = 5;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new EventHandler(this.Cancel_button_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.groupBox2.Location = new Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(675, 245);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "File Protocol";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 9F);
            this.label3.Location = new Point(6, 28);
            this.label3.Name = "label3";
            this.label3.Size = new Size(200, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "File Protocol Used in Backup Process";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.groupBox3.Location = new Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(675, 245);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "File Protocol";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9F);
            this.label4.Location = new Point(6, 28);
            this.label4.Name = "label4";
            this.label4.Size = new Size(200, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "File Protocol Used in Backup Process";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(194, 14);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device Information";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.Font = new Font("Segoe UI", 9F);
            this.richTextBox1.Location = new Point(3, 19);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(188, 0);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 163);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(681, 20);
            this.panel1.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Font = new Font("Segoe UI Semibold", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.Location = new Point(306, 9);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Checksum_checkbox);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.groupBox4.Location = new Point(3, 305);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(373, 290);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Checksum Verification";
            // 
            // Checksum_checkbox
            // 
            this.Checksum_checkbox.AutoSize = true;
            this.Checksum_checkbox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Checksum_checkbox.Location = new Point(14, 22);
            this.Checksum_checkbox.Name = "Checksum_checkbox";
            this.Checksum_checkbox.Size = new Size(182, 19);
            this.Checksum_checkbox.TabIndex = 23;
            this.Checksum_checkbox.Text = "Enable Checksum verification";
            this.Checksum_checkbox.UseVisualStyleBackColor = true;
            // 
            // Preferences
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(758, 702);
            this.Controls.Add(this.Preferences_tableLayoutPanel);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Preferences";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.Paint += new PaintEventHandler(this.Preferences_Paint);
            this.Preferences_tableLayoutPanel.ResumeLayout(false);
            this.MainPreferences_panel.ResumeLayout(false);
            this.Preferences_tabControl.ResumeLayout(false);
            this.General_tabPage.ResumeLayout(false);
            this.GeneralTab_tableLayoutPanel.ResumeLayout(false);
            this.Directories_groupBox.ResumeLayout(false);
            this.Directories_groupBox.PerformLayout();
            this.Version_groupBox.ResumeLayout(false);
            this.Version_groupBox.PerformLayout();
            this.LogsAndBackups_groupBox.ResumeLayout(false);
            this.LogsAndBackups_groupBox.PerformLayout();
            this.View_tabPage.ResumeLayout(false);
            this.View_tableLayoutPanel.ResumeLayout(false);
            this.SortVersions_groupBox.ResumeLayout(false);
            this.SortVersions_groupBox.PerformLayout();
            this.DisplayOptions_groupBox.ResumeLayout(false);
            this.DisplayOptions_groupBox.PerformLayout();
            this.Theme_groupBox.ResumeLayout(false);
            this.Theme_groupBox.PerformLayout();
            this.Connection_tabPage.ResumeLayout(false);
            this.FileProtocol_tableLayoutPanel.ResumeLayout(false);
            this.HostName_panel.ResumeLayout(false);
            this.HostName_groupBox.ResumeLayout(false);
            this.HostName_groupBox.PerformLayout();
            this.FileProtocol_panel.ResumeLayout(false);
            this.FileProtocol_groupBox.ResumeLayout(false);
            this.FileProtocol_groupBox.PerformLayout();
            this.BackupAndRestoreBSPFiles_panel.ResumeLayout(false);
            this.BackupAndRestoreBSPFiles_groupBox.ResumeLayout(false);
            this.BackupAndRestoreBSPFiles_groupBox.PerformLayout();
            this.PortNumber_panel.ResumeLayout(false);
            this.PortNumber_groupBox.ResumeLayout(false);
            this.PortNumber_groupBox.PerformLayout();
            this.GeneralConnection_panel.ResumeLayout(false);
            this.General_groupBox.ResumeLayout(false);
            this.General_groupBox.PerformLayout();
            this.RetriesNumber_panel.ResumeLayout(false);
            this.RetriesNumber_groupBox.ResumeLayout(false);
            this.RetriesNumber_groupBox.PerformLayout();
            this.Versions_tabPage.ResumeLayout(false);
            this.Versions_tableLayoutPanel.ResumeLayout(false);
            this.SupportedVersions_panel.ResumeLayout(false);
            this.SupportedVersions_groupBox.ResumeLayout(false);
            this.Versions_panel.ResumeLayout(false);
            this.Versions_groupBox.ResumeLayout(false);
            this.Versions_groupBox.PerformLayout();
            ((ISupportInitialize)this.Versions_dataGridView).EndInit();
            this.DeviceInformation_tabPage.ResumeLayout(false);
            this.DeviceInformation_tableLayoutPanel.ResumeLayout(false);
            this.DeviceInformation_groupBox.ResumeLayout(false);
            this.Refresh_panel.ResumeLayout(false);
            this.DeviceSettings_tabPage.ResumeLayout(false);
            this.DeviceSettings_tableLayoutPanel.ResumeLayout(false);
            this.RecoveryBaudrate_groupBox.ResumeLayout(false);
            this.RecoveryBaudrate_groupBox.PerformLayout();
            this.VidPid_groupBox.ResumeLayout(false);
            this.VidPid_groupBox.PerformLayout();
            this.BurningSettings_tabPage.ResumeLayout(false);
            this.BurningSettings_tableLayoutPanel.ResumeLayout(false);
            this.FastBurning_groupBox.ResumeLayout(false);
            this.FastBurning_groupBox.PerformLayout();
            this.KermitModuleInUse_groupBox.ResumeLayout(false);
            this.KermitModuleInUse_groupBox.PerformLayout();
            this.ResetAfterCompletion_groupBox.ResumeLayout(false);
            this.ResetAfterCompletion_groupBox.PerformLayout();
            this.PortAutoDetection_groupBox.ResumeLayout(false);
            this.PortAutoDetection_groupBox.PerformLayout();
            this.UbootStopCharacter_GroupBox.ResumeLayout(false);
            this.UbootStopCharacter_GroupBox.PerformLayout();
            this.USBDetectionMode_groupBox.ResumeLayout(false);
            this.USBDetectionMode_groupBox.PerformLayout();
            this.UbootStopCharacter_panel.ResumeLayout(false);
            this.CustomizedDefaultUbootBaudrate_GroupBox.ResumeLayout(false);
            this.CustomizedDefaultUbootBaudrate_GroupBox.PerformLayout();
            this.SkipEraseAll_groupBox.ResumeLayout(false);
            this.SkipEraseAll_groupBox.PerformLayout();
            this.BurningTimeout_panel.ResumeLayout(false);
            this.BurningTimeout_groupBox.ResumeLayout(false);
            this.BurningTimeout_groupBox.PerformLayout();
            ((ISupportInitialize)this.BurningTimeout_numericUpDown).EndInit();
            this.Security_tabPage.ResumeLayout(false);
            this.Security_tableLayoutPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.InitialBaudrate_GroupBox.ResumeLayout(false);
            this.InitialBaudrate_GroupBox.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.DetectBaudrateUtility_groupBox.ResumeLayout(false);
            this.DetectBaudrateUtility_groupBox.PerformLayout();
            this.Bottom_panel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
