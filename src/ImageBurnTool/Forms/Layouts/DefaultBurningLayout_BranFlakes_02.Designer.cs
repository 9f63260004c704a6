namespace ImageBurnTool.Forms.Layouts
{
    partial class DefaultBurningLayout_BranFlakes_02
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultBurningLayout_BranFlakes_02));
            this.PMP_button = new System.Windows.Forms.Button();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.RefreshPorts_pictureBox = new System.Windows.Forms.PictureBox();
            this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
            this.Serial_comboBox = new System.Windows.Forms.ComboBox();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.RecoveryBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RecoveryBaudRate_label = new System.Windows.Forms.Label();
            this.RecoveryPort_label = new System.Windows.Forms.Label();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.ConfigurationFS_checkBox = new System.Windows.Forms.CheckBox();
            this.ConfigurationFS_textBox = new System.Windows.Forms.TextBox();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.BurningOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.USB_groupBox = new System.Windows.Forms.GroupBox();
            this.SerialNumber_label = new System.Windows.Forms.Label();
            this.USB_radioButton = new System.Windows.Forms.RadioButton();
            this.UART_groupBox = new System.Windows.Forms.GroupBox();
            this.UartFlowControl_comboBox = new System.Windows.Forms.ComboBox();
            this.UartFlowControl_label = new System.Windows.Forms.Label();
            this.UartBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.UartCom_comboBox = new System.Windows.Forms.ComboBox();
            this.UartBaudRate_label = new System.Windows.Forms.Label();
            this.UartCom_label = new System.Windows.Forms.Label();
            this.UART_radioButton = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.FlexiblePartitionMap_checkBox = new System.Windows.Forms.CheckBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.Avas_groupBox = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PukShub_button = new System.Windows.Forms.Button();
            this.PukShub_textBox = new System.Windows.Forms.TextBox();
            this.PukShub_checkBox = new System.Windows.Forms.CheckBox();
            this.PukMcu_button = new System.Windows.Forms.Button();
            this.PukMcu_checkBox = new System.Windows.Forms.CheckBox();
            this.PukMcu_textBox = new System.Windows.Forms.TextBox();
            this.shubFW_button = new System.Windows.Forms.Button();
            this.shubFW_checkBox = new System.Windows.Forms.CheckBox();
            this.shubFW_textBox = new System.Windows.Forms.TextBox();
            this.ISE2_button = new System.Windows.Forms.Button();
            this.ISE2_checkBox = new System.Windows.Forms.CheckBox();
            this.ISE2_textBox = new System.Windows.Forms.TextBox();
            this.GNSS_checkBox = new System.Windows.Forms.CheckBox();
            this.GNSS_textBox = new System.Windows.Forms.TextBox();
            this.SrdPhyAvas_checkBox = new System.Windows.Forms.CheckBox();
            this.SrdPhyAvas_textBox = new System.Windows.Forms.TextBox();
            this.McuAvas_textBox = new System.Windows.Forms.TextBox();
            this.McuAvas_checkBox = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.SelectedVersion_textBox = new System.Windows.Forms.TextBox();
            this.BrowseVersion_button = new System.Windows.Forms.Button();
            this.OR_label = new System.Windows.Forms.Label();
            this.AvasVersions_comboBox = new System.Windows.Forms.ComboBox();
            this.AvasVersions_label = new System.Windows.Forms.Label();
            this.PersistFS_textBox = new System.Windows.Forms.TextBox();
            this.PersistFS_checkBox = new System.Windows.Forms.CheckBox();
            this.FactoryFS_textBox = new System.Windows.Forms.TextBox();
            this.FactoryFS_checkBox = new System.Windows.Forms.CheckBox();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.PhaseTwo_panel = new System.Windows.Forms.Panel();
            this.SfpPuk_button = new System.Windows.Forms.Button();
            this.PukSoc_button = new System.Windows.Forms.Button();
            this.PukSoc_checkBox = new System.Windows.Forms.CheckBox();
            this.PukSoc_textBox = new System.Windows.Forms.TextBox();
            this.PukSbl_button = new System.Windows.Forms.Button();
            this.PukSbl_checkBox = new System.Windows.Forms.CheckBox();
            this.PukSbl_textBox = new System.Windows.Forms.TextBox();
            this.SfpPuk_checkBox = new System.Windows.Forms.CheckBox();
            this.SfpPuk_textBox = new System.Windows.Forms.TextBox();
            this.SrmConfiguration_checkBox = new System.Windows.Forms.CheckBox();
            this.SrmConfiguration_TextBox = new System.Windows.Forms.TextBox();
            this.RFManager_checkBox = new System.Windows.Forms.CheckBox();
            this.RFManager_textBox = new System.Windows.Forms.TextBox();
            this.NbIotPhy_checkBox = new System.Windows.Forms.CheckBox();
            this.NbIotPhy_textBox = new System.Windows.Forms.TextBox();
            this.CatmPhy_checkBox = new System.Windows.Forms.CheckBox();
            this.CatmPhy_textBox = new System.Windows.Forms.TextBox();
            this.SRM_checkBox = new System.Windows.Forms.CheckBox();
            this.SRM_textBox = new System.Windows.Forms.TextBox();
            this.MCU_checkBox = new System.Windows.Forms.CheckBox();
            this.MCU_textBox = new System.Windows.Forms.TextBox();
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.ApplicationFW_textbox = new System.Windows.Forms.TextBox();
            this.ApplicationFW_checkBox = new System.Windows.Forms.CheckBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Version_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.Layout_toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).BeginInit();
            this.Recovery_groupBox.SuspendLayout();
            this.Settings_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            this.Avas_groupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.PhaseTwo_panel.SuspendLayout();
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
            this.SystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SystemHeader_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SystemHeader_checkBox.Location = new System.Drawing.Point(24, 62);
            this.SystemHeader_checkBox.Name = "SystemHeader_checkBox";
            this.SystemHeader_checkBox.Size = new System.Drawing.Size(106, 19);
            this.SystemHeader_checkBox.TabIndex = 0;
            this.SystemHeader_checkBox.Text = "System Header";
            this.Advanced_toolTip.SetToolTip(this.SystemHeader_checkBox, "Make sure to use the correct image!");
            this.SystemHeader_checkBox.UseVisualStyleBackColor = true;
            this.SystemHeader_checkBox.CheckedChanged += new System.EventHandler(this.SystemHeader_checkBox_CheckedChanged);
            // 
            // RefreshPorts_pictureBox
            // 
            this.RefreshPorts_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("RefreshPorts_pictureBox.Image")));
            this.RefreshPorts_pictureBox.Location = new System.Drawing.Point(90, 19);
            this.RefreshPorts_pictureBox.Name = "RefreshPorts_pictureBox";
            this.RefreshPorts_pictureBox.Size = new System.Drawing.Size(16, 16);
            this.RefreshPorts_pictureBox.TabIndex = 43;
            this.RefreshPorts_pictureBox.TabStop = false;
            this.Advanced_toolTip.SetToolTip(this.RefreshPorts_pictureBox, "Refresh Ports");
            this.RefreshPorts_pictureBox.Click += new System.EventHandler(this.RefreshPorts_pictureBox_Click);
            // 
            // SetAndBurn_checkBox
            // 
            this.SetAndBurn_checkBox.AutoSize = true;
            this.SetAndBurn_checkBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.SetAndBurn_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetAndBurn_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SetAndBurn_checkBox.Location = new System.Drawing.Point(10, 52);
            this.SetAndBurn_checkBox.Name = "SetAndBurn_checkBox";
            this.SetAndBurn_checkBox.Size = new System.Drawing.Size(96, 19);
            this.SetAndBurn_checkBox.TabIndex = 36;
            this.SetAndBurn_checkBox.Text = "Set And Burn";
            this.Advanced_toolTip.SetToolTip(this.SetAndBurn_checkBox, " ");
            this.SetAndBurn_checkBox.UseVisualStyleBackColor = true;
            // 
            // Serial_comboBox
            // 
            this.Serial_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Serial_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Serial_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Serial_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Serial_comboBox.FormattingEnabled = true;
            this.Serial_comboBox.Location = new System.Drawing.Point(115, 16);
            this.Serial_comboBox.Name = "Serial_comboBox";
            this.Serial_comboBox.Size = new System.Drawing.Size(117, 23);
            this.Serial_comboBox.TabIndex = 34;
            this.Advanced_toolTip.SetToolTip(this.Serial_comboBox, "A number between 0-256");
            // 
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_comboBox);
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_label);
            this.Recovery_groupBox.Controls.Add(this.RecoveryPort_label);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(398, 59);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(231, 77);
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
            this.RecoveryBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecoveryBaudRate_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RecoveryBaudRate_comboBox.FormattingEnabled = true;
            this.RecoveryBaudRate_comboBox.Location = new System.Drawing.Point(129, 48);
            this.RecoveryBaudRate_comboBox.Name = "RecoveryBaudRate_comboBox";
            this.RecoveryBaudRate_comboBox.Size = new System.Drawing.Size(96, 23);
            this.RecoveryBaudRate_comboBox.TabIndex = 39;
            // 
            // RecoveryBaudRate_label
            // 
            this.RecoveryBaudRate_label.AutoSize = true;
            this.RecoveryBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecoveryBaudRate_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.RecoveryBaudRate_label.Location = new System.Drawing.Point(6, 51);
            this.RecoveryBaudRate_label.Name = "RecoveryBaudRate_label";
            this.RecoveryBaudRate_label.Size = new System.Drawing.Size(111, 15);
            this.RecoveryBaudRate_label.TabIndex = 38;
            this.RecoveryBaudRate_label.Text = "Recovery Baud Rate";
            // 
            // RecoveryPort_label
            // 
            this.RecoveryPort_label.AutoSize = true;
            this.RecoveryPort_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecoveryPort_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.RecoveryPort_label.Location = new System.Drawing.Point(6, 23);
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
            this.Ports_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ports_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Ports_comboBox.FormattingEnabled = true;
            this.Ports_comboBox.Location = new System.Drawing.Point(129, 20);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
            this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
            // 
            // ConfigurationFS_checkBox
            // 
            this.ConfigurationFS_checkBox.AutoSize = true;
            this.ConfigurationFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ConfigurationFS_checkBox.Location = new System.Drawing.Point(24, 390);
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
            this.ConfigurationFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationFS_textBox.Location = new System.Drawing.Point(174, 385);
            this.ConfigurationFS_textBox.Name = "ConfigurationFS_textBox";
            this.ConfigurationFS_textBox.ReadOnly = true;
            this.ConfigurationFS_textBox.Size = new System.Drawing.Size(425, 23);
            this.ConfigurationFS_textBox.TabIndex = 34;
            this.ConfigurationFS_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragDrop);
            this.ConfigurationFS_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragEnter);
            this.ConfigurationFS_textBox.MouseHover += new System.EventHandler(this.ConfigurationFS_textBox_MouseHover);
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.BurningOptions_groupBox);
            this.Settings_groupBox.Controls.Add(this.FlexiblePartitionMap_checkBox);
            this.Settings_groupBox.Controls.Add(this.Uboot_checkBox);
            this.Settings_groupBox.Controls.Add(this.Avas_groupBox);
            this.Settings_groupBox.Controls.Add(this.SelectedVersion_textBox);
            this.Settings_groupBox.Controls.Add(this.BrowseVersion_button);
            this.Settings_groupBox.Controls.Add(this.OR_label);
            this.Settings_groupBox.Controls.Add(this.AvasVersions_comboBox);
            this.Settings_groupBox.Controls.Add(this.AvasVersions_label);
            this.Settings_groupBox.Controls.Add(this.PersistFS_textBox);
            this.Settings_groupBox.Controls.Add(this.PersistFS_checkBox);
            this.Settings_groupBox.Controls.Add(this.FactoryFS_textBox);
            this.Settings_groupBox.Controls.Add(this.FactoryFS_checkBox);
            this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
            this.Settings_groupBox.Controls.Add(this.ConfigurationFS_textBox);
            this.Settings_groupBox.Controls.Add(this.ConfigurationFS_checkBox);
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
            this.Settings_groupBox.Controls.Add(this.SystemHeader_checkBox);
            this.Settings_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_groupBox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Settings_groupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Settings_groupBox.Location = new System.Drawing.Point(0, 0);
            this.Settings_groupBox.Name = "Settings_groupBox";
            this.Settings_groupBox.Size = new System.Drawing.Size(651, 591);
            this.Settings_groupBox.TabIndex = 2;
            this.Settings_groupBox.TabStop = false;
            this.Settings_groupBox.MouseHover += new System.EventHandler(this.Settings_groupBox_MouseHover);
            // 
            // BurningOptions_groupBox
            // 
            this.BurningOptions_groupBox.Controls.Add(this.USB_groupBox);
            this.BurningOptions_groupBox.Controls.Add(this.USB_radioButton);
            this.BurningOptions_groupBox.Controls.Add(this.UART_groupBox);
            this.BurningOptions_groupBox.Controls.Add(this.UART_radioButton);
            this.BurningOptions_groupBox.Controls.Add(this.radioButton4);
            this.BurningOptions_groupBox.Controls.Add(this.radioButton5);
            this.BurningOptions_groupBox.Controls.Add(this.radioButton6);
            this.BurningOptions_groupBox.Controls.Add(this.checkBox7);
            this.BurningOptions_groupBox.Controls.Add(this.checkBox8);
            this.BurningOptions_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurningOptions_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningOptions_groupBox.Location = new System.Drawing.Point(13, 467);
            this.BurningOptions_groupBox.Name = "BurningOptions_groupBox";
            this.BurningOptions_groupBox.Size = new System.Drawing.Size(616, 121);
            this.BurningOptions_groupBox.TabIndex = 142;
            this.BurningOptions_groupBox.TabStop = false;
            this.BurningOptions_groupBox.Text = "Burning Options";
            // 
            // USB_groupBox
            // 
            this.USB_groupBox.Controls.Add(this.SetAndBurn_checkBox);
            this.USB_groupBox.Controls.Add(this.SerialNumber_label);
            this.USB_groupBox.Controls.Add(this.Serial_comboBox);
            this.USB_groupBox.Enabled = false;
            this.USB_groupBox.Location = new System.Drawing.Point(373, 15);
            this.USB_groupBox.Name = "USB_groupBox";
            this.USB_groupBox.Size = new System.Drawing.Size(237, 104);
            this.USB_groupBox.TabIndex = 38;
            this.USB_groupBox.TabStop = false;
            this.USB_groupBox.Visible = false;
            // 
            // SerialNumber_label
            // 
            this.SerialNumber_label.AutoSize = true;
            this.SerialNumber_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialNumber_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SerialNumber_label.Location = new System.Drawing.Point(6, 19);
            this.SerialNumber_label.Name = "SerialNumber_label";
            this.SerialNumber_label.Size = new System.Drawing.Size(83, 15);
            this.SerialNumber_label.TabIndex = 32;
            this.SerialNumber_label.Text = "Serial Number";
            // 
            // USB_radioButton
            // 
            this.USB_radioButton.AutoSize = true;
            this.USB_radioButton.Enabled = false;
            this.USB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.USB_radioButton.Location = new System.Drawing.Point(320, 30);
            this.USB_radioButton.Name = "USB_radioButton";
            this.USB_radioButton.Size = new System.Drawing.Size(47, 19);
            this.USB_radioButton.TabIndex = 37;
            this.USB_radioButton.TabStop = true;
            this.USB_radioButton.Text = "USB";
            this.USB_radioButton.UseVisualStyleBackColor = true;
            this.USB_radioButton.Visible = false;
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
            this.UART_groupBox.Location = new System.Drawing.Point(76, 15);
            this.UART_groupBox.Name = "UART_groupBox";
            this.UART_groupBox.Size = new System.Drawing.Size(237, 104);
            this.UART_groupBox.TabIndex = 36;
            this.UART_groupBox.TabStop = false;
            // 
            // UartFlowControl_comboBox
            // 
            this.UartFlowControl_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartFlowControl_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartFlowControl_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartFlowControl_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartFlowControl_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.UartFlowControl_comboBox.FormattingEnabled = true;
            this.UartFlowControl_comboBox.Location = new System.Drawing.Point(114, 72);
            this.UartFlowControl_comboBox.Name = "UartFlowControl_comboBox";
            this.UartFlowControl_comboBox.Size = new System.Drawing.Size(117, 23);
            this.UartFlowControl_comboBox.TabIndex = 37;
            // 
            // UartFlowControl_label
            // 
            this.UartFlowControl_label.AutoSize = true;
            this.UartFlowControl_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartFlowControl_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.UartFlowControl_label.Location = new System.Drawing.Point(10, 75);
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
            this.UartBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartBaudRate_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.UartBaudRate_comboBox.FormattingEnabled = true;
            this.UartBaudRate_comboBox.Location = new System.Drawing.Point(114, 44);
            this.UartBaudRate_comboBox.Name = "UartBaudRate_comboBox";
            this.UartBaudRate_comboBox.Size = new System.Drawing.Size(117, 23);
            this.UartBaudRate_comboBox.TabIndex = 35;
            // 
            // UartCom_comboBox
            // 
            this.UartCom_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartCom_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartCom_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartCom_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartBaudRate_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.UartBaudRate_label.Location = new System.Drawing.Point(10, 47);
            this.UartBaudRate_label.Name = "UartBaudRate_label";
            this.UartBaudRate_label.Size = new System.Drawing.Size(60, 15);
            this.UartBaudRate_label.TabIndex = 33;
            this.UartBaudRate_label.Text = "Baud Rate";
            // 
            // UartCom_label
            // 
            this.UartCom_label.AutoSize = true;
            this.UartCom_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UART_radioButton.Location = new System.Drawing.Point(9, 30);
            this.UART_radioButton.Name = "UART_radioButton";
            this.UART_radioButton.Size = new System.Drawing.Size(55, 19);
            this.UART_radioButton.TabIndex = 15;
            this.UART_radioButton.TabStop = true;
            this.UART_radioButton.Text = "UART";
            this.UART_radioButton.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.checkBox7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.checkBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.FlexiblePartitionMap_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlexiblePartitionMap_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FlexiblePartitionMap_checkBox.Location = new System.Drawing.Point(24, 106);
            this.FlexiblePartitionMap_checkBox.Name = "FlexiblePartitionMap_checkBox";
            this.FlexiblePartitionMap_checkBox.Size = new System.Drawing.Size(141, 19);
            this.FlexiblePartitionMap_checkBox.TabIndex = 141;
            this.FlexiblePartitionMap_checkBox.Text = "Flexible Partition Map";
            this.FlexiblePartitionMap_checkBox.UseVisualStyleBackColor = true;
            this.FlexiblePartitionMap_checkBox.CheckedChanged += new System.EventHandler(this.FlexiblePartitionMap_checkBox_CheckedChanged);
            // 
            // Uboot_checkBox
            // 
            this.Uboot_checkBox.AutoSize = true;
            this.Uboot_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Uboot_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Uboot_checkBox.Location = new System.Drawing.Point(24, 84);
            this.Uboot_checkBox.Name = "Uboot_checkBox";
            this.Uboot_checkBox.Size = new System.Drawing.Size(67, 19);
            this.Uboot_checkBox.TabIndex = 140;
            this.Uboot_checkBox.Text = "U-Boot ";
            this.Uboot_checkBox.UseVisualStyleBackColor = true;
            this.Uboot_checkBox.CheckedChanged += new System.EventHandler(this.Uboot_checkBox_CheckedChanged);
            // 
            // Avas_groupBox
            // 
            this.Avas_groupBox.Controls.Add(this.panel1);
            this.Avas_groupBox.Controls.Add(this.radioButton7);
            this.Avas_groupBox.Controls.Add(this.radioButton8);
            this.Avas_groupBox.Controls.Add(this.radioButton9);
            this.Avas_groupBox.Controls.Add(this.checkBox18);
            this.Avas_groupBox.Controls.Add(this.checkBox19);
            this.Avas_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avas_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Avas_groupBox.Location = new System.Drawing.Point(13, 288);
            this.Avas_groupBox.Name = "Avas_groupBox";
            this.Avas_groupBox.Size = new System.Drawing.Size(616, 89);
            this.Avas_groupBox.TabIndex = 139;
            this.Avas_groupBox.TabStop = false;
            this.Avas_groupBox.Text = "AVAS";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.PukShub_button);
            this.panel1.Controls.Add(this.PukShub_textBox);
            this.panel1.Controls.Add(this.PukShub_checkBox);
            this.panel1.Controls.Add(this.PukMcu_button);
            this.panel1.Controls.Add(this.PukMcu_checkBox);
            this.panel1.Controls.Add(this.PukMcu_textBox);
            this.panel1.Controls.Add(this.shubFW_button);
            this.panel1.Controls.Add(this.shubFW_checkBox);
            this.panel1.Controls.Add(this.shubFW_textBox);
            this.panel1.Controls.Add(this.ISE2_button);
            this.panel1.Controls.Add(this.ISE2_checkBox);
            this.panel1.Controls.Add(this.ISE2_textBox);
            this.panel1.Controls.Add(this.GNSS_checkBox);
            this.panel1.Controls.Add(this.GNSS_textBox);
            this.panel1.Controls.Add(this.SrdPhyAvas_checkBox);
            this.panel1.Controls.Add(this.SrdPhyAvas_textBox);
            this.panel1.Controls.Add(this.McuAvas_textBox);
            this.panel1.Controls.Add(this.McuAvas_checkBox);
            this.panel1.Controls.Add(this.checkBox12);
            this.panel1.Controls.Add(this.textBox9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(610, 64);
            this.panel1.TabIndex = 15;
            // 
            // PukShub_button
            // 
            this.PukShub_button.AutoEllipsis = true;
            this.PukShub_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.PukShub_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukShub_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.PukShub_button.Location = new System.Drawing.Point(495, 188);
            this.PukShub_button.Name = "PukShub_button";
            this.PukShub_button.Size = new System.Drawing.Size(89, 29);
            this.PukShub_button.TabIndex = 183;
            this.PukShub_button.Text = "Browse";
            this.PukShub_button.UseVisualStyleBackColor = true;
            this.PukShub_button.Click += new System.EventHandler(this.PukShub_button_Click);
            // 
            // PukShub_textBox
            // 
            this.PukShub_textBox.AllowDrop = true;
            this.PukShub_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PukShub_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukShub_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PukShub_textBox.Location = new System.Drawing.Point(159, 191);
            this.PukShub_textBox.Name = "PukShub_textBox";
            this.PukShub_textBox.ReadOnly = true;
            this.PukShub_textBox.Size = new System.Drawing.Size(331, 23);
            this.PukShub_textBox.TabIndex = 182;
            // 
            // PukShub_checkBox
            // 
            this.PukShub_checkBox.AutoSize = true;
            this.PukShub_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukShub_checkBox.Location = new System.Drawing.Point(10, 192);
            this.PukShub_checkBox.Name = "PukShub_checkBox";
            this.PukShub_checkBox.Size = new System.Drawing.Size(82, 19);
            this.PukShub_checkBox.TabIndex = 181;
            this.PukShub_checkBox.Text = "SHUB PUK";
            this.PukShub_checkBox.UseVisualStyleBackColor = true;
            // 
            // PukMcu_button
            // 
            this.PukMcu_button.AutoEllipsis = true;
            this.PukMcu_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.PukMcu_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukMcu_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.PukMcu_button.Location = new System.Drawing.Point(495, 157);
            this.PukMcu_button.Name = "PukMcu_button";
            this.PukMcu_button.Size = new System.Drawing.Size(89, 29);
            this.PukMcu_button.TabIndex = 174;
            this.PukMcu_button.Text = "Browse";
            this.PukMcu_button.UseVisualStyleBackColor = true;
            this.PukMcu_button.Click += new System.EventHandler(this.PukMcu_button_Click);
            // 
            // PukMcu_checkBox
            // 
            this.PukMcu_checkBox.AutoSize = true;
            this.PukMcu_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukMcu_checkBox.Location = new System.Drawing.Point(10, 161);
            this.PukMcu_checkBox.Name = "PukMcu_checkBox";
            this.PukMcu_checkBox.Size = new System.Drawing.Size(77, 19);
            this.PukMcu_checkBox.TabIndex = 173;
            this.PukMcu_checkBox.Text = "MCU PUK";
            this.PukMcu_checkBox.UseVisualStyleBackColor = true;
            // 
            // PukMcu_textBox
            // 
            this.PukMcu_textBox.AllowDrop = true;
            this.PukMcu_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PukMcu_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukMcu_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PukMcu_textBox.Location = new System.Drawing.Point(159, 160);
            this.PukMcu_textBox.Name = "PukMcu_textBox";
            this.PukMcu_textBox.ReadOnly = true;
            this.PukMcu_textBox.Size = new System.Drawing.Size(331, 23);
            this.PukMcu_textBox.TabIndex = 172;
            // 
            // shubFW_button
            // 
            this.shubFW_button.AutoEllipsis = true;
            this.shubFW_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.shubFW_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shubFW_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.shubFW_button.Location = new System.Drawing.Point(495, 126);
            this.shubFW_button.Name = "shubFW_button";
            this.shubFW_button.Size = new System.Drawing.Size(89, 29);
            this.shubFW_button.TabIndex = 171;
            this.shubFW_button.Text = "Browse";
            this.shubFW_button.UseVisualStyleBackColor = true;
            this.shubFW_button.Click += new System.EventHandler(this.ShubFW_button_Click);
            // 
            // shubFW_checkBox
            // 
            this.shubFW_checkBox.AutoSize = true;
            this.shubFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shubFW_checkBox.Location = new System.Drawing.Point(10, 130);
            this.shubFW_checkBox.Name = "shubFW_checkBox";
            this.shubFW_checkBox.Size = new System.Drawing.Size(78, 19);
            this.shubFW_checkBox.TabIndex = 170;
            this.shubFW_checkBox.Text = "SHUB FW";
            this.shubFW_checkBox.UseVisualStyleBackColor = true;
            // 
            // shubFW_textBox
            // 
            this.shubFW_textBox.AllowDrop = true;
            this.shubFW_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.shubFW_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shubFW_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.shubFW_textBox.Location = new System.Drawing.Point(159, 129);
            this.shubFW_textBox.Name = "shubFW_textBox";
            this.shubFW_textBox.ReadOnly = true;
            this.shubFW_textBox.Size = new System.Drawing.Size(331, 23);
            this.shubFW_textBox.TabIndex = 169;
            // 
            // ISE2_button
            // 
            this.ISE2_button.AutoEllipsis = true;
            this.ISE2_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ISE2_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ISE2_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ISE2_button.Location = new System.Drawing.Point(495, 95);
            this.ISE2_button.Name = "ISE2_button";
            this.ISE2_button.Size = new System.Drawing.Size(89, 29);
            this.ISE2_button.TabIndex = 168;
            this.ISE2_button.Text = "Browse";
            this.ISE2_button.UseVisualStyleBackColor = true;
            this.ISE2_button.Click += new System.EventHandler(this.ISE2_button_Click);
            // 
            // ISE2_checkBox
            // 
            this.ISE2_checkBox.AutoSize = true;
            this.ISE2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ISE2_checkBox.Location = new System.Drawing.Point(10, 99);
            this.ISE2_checkBox.Name = "ISE2_checkBox";
            this.ISE2_checkBox.Size = new System.Drawing.Size(51, 19);
            this.ISE2_checkBox.TabIndex = 167;
            this.ISE2_checkBox.Text = "AISE";
            this.ISE2_checkBox.UseVisualStyleBackColor = true;
            // 
            // ISE2_textBox
            // 
            this.ISE2_textBox.AllowDrop = true;
            this.ISE2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ISE2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ISE2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ISE2_textBox.Location = new System.Drawing.Point(159, 98);
            this.ISE2_textBox.Name = "ISE2_textBox";
            this.ISE2_textBox.ReadOnly = true;
            this.ISE2_textBox.Size = new System.Drawing.Size(331, 23);
            this.ISE2_textBox.TabIndex = 166;
            // 
            // GNSS_checkBox
            // 
            this.GNSS_checkBox.AutoSize = true;
            this.GNSS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GNSS_checkBox.Location = new System.Drawing.Point(9, 69);
            this.GNSS_checkBox.Name = "GNSS_checkBox";
            this.GNSS_checkBox.Size = new System.Drawing.Size(57, 19);
            this.GNSS_checkBox.TabIndex = 160;
            this.GNSS_checkBox.Text = "GNSS";
            this.GNSS_checkBox.UseVisualStyleBackColor = true;
            // 
            // GNSS_textBox
            // 
            this.GNSS_textBox.AllowDrop = true;
            this.GNSS_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GNSS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GNSS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.GNSS_textBox.Location = new System.Drawing.Point(159, 67);
            this.GNSS_textBox.Name = "GNSS_textBox";
            this.GNSS_textBox.ReadOnly = true;
            this.GNSS_textBox.Size = new System.Drawing.Size(424, 23);
            this.GNSS_textBox.TabIndex = 159;
            // 
            // SrdPhyAvas_checkBox
            // 
            this.SrdPhyAvas_checkBox.AutoSize = true;
            this.SrdPhyAvas_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrdPhyAvas_checkBox.Location = new System.Drawing.Point(9, 38);
            this.SrdPhyAvas_checkBox.Name = "SrdPhyAvas_checkBox";
            this.SrdPhyAvas_checkBox.Size = new System.Drawing.Size(75, 19);
            this.SrdPhyAvas_checkBox.TabIndex = 151;
            this.SrdPhyAvas_checkBox.Text = "SRD PHY";
            this.SrdPhyAvas_checkBox.UseVisualStyleBackColor = true;
            // 
            // SrdPhyAvas_textBox
            // 
            this.SrdPhyAvas_textBox.AllowDrop = true;
            this.SrdPhyAvas_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SrdPhyAvas_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrdPhyAvas_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SrdPhyAvas_textBox.Location = new System.Drawing.Point(158, 36);
            this.SrdPhyAvas_textBox.Name = "SrdPhyAvas_textBox";
            this.SrdPhyAvas_textBox.ReadOnly = true;
            this.SrdPhyAvas_textBox.Size = new System.Drawing.Size(425, 23);
            this.SrdPhyAvas_textBox.TabIndex = 150;
            // 
            // McuAvas_textBox
            // 
            this.McuAvas_textBox.AllowDrop = true;
            this.McuAvas_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.McuAvas_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.McuAvas_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.McuAvas_textBox.Location = new System.Drawing.Point(158, 5);
            this.McuAvas_textBox.Name = "McuAvas_textBox";
            this.McuAvas_textBox.ReadOnly = true;
            this.McuAvas_textBox.Size = new System.Drawing.Size(425, 23);
            this.McuAvas_textBox.TabIndex = 147;
            // 
            // McuAvas_checkBox
            // 
            this.McuAvas_checkBox.AutoSize = true;
            this.McuAvas_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.McuAvas_checkBox.Location = new System.Drawing.Point(9, 7);
            this.McuAvas_checkBox.Name = "McuAvas_checkBox";
            this.McuAvas_checkBox.Size = new System.Drawing.Size(52, 19);
            this.McuAvas_checkBox.TabIndex = 146;
            this.McuAvas_checkBox.Text = "MCU";
            this.McuAvas_checkBox.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox12.Location = new System.Drawing.Point(9, -313);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(91, 19);
            this.checkBox12.TabIndex = 141;
            this.checkBox12.Text = "MCU Loader";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // textBox9
            // 
            this.textBox9.AllowDrop = true;
            this.textBox9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.textBox9.Location = new System.Drawing.Point(158, -315);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(425, 23);
            this.textBox9.TabIndex = 140;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton7.Location = new System.Drawing.Point(570, -31);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(50, 19);
            this.radioButton7.TabIndex = 13;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "Split";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton8.Location = new System.Drawing.Point(461, -31);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(88, 19);
            this.radioButton8.TabIndex = 12;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "Both Banks";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radioButton9.Location = new System.Drawing.Point(350, -31);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(92, 19);
            this.radioButton9.TabIndex = 11;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "Active Bank";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox18.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkBox18.Location = new System.Drawing.Point(11, -46);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(147, 19);
            this.checkBox18.TabIndex = 8;
            this.checkBox18.Text = "U-Boot + Env(NAND) ";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox19.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkBox19.Location = new System.Drawing.Point(11, -76);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(87, 19);
            this.checkBox19.TabIndex = 0;
            this.checkBox19.Text = "SPL NAND ";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // SelectedVersion_textBox
            // 
            this.SelectedVersion_textBox.AllowDrop = true;
            this.SelectedVersion_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.SelectedVersion_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedVersion_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SelectedVersion_textBox.Location = new System.Drawing.Point(344, 15);
            this.SelectedVersion_textBox.Name = "SelectedVersion_textBox";
            this.SelectedVersion_textBox.ReadOnly = true;
            this.SelectedVersion_textBox.Size = new System.Drawing.Size(207, 23);
            this.SelectedVersion_textBox.TabIndex = 138;
            this.SelectedVersion_textBox.MouseHover += new System.EventHandler(this.SelectedVersion_textBox_MouseHover);
            // 
            // BrowseVersion_button
            // 
            this.BrowseVersion_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.BrowseVersion_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BrowseVersion_button.Location = new System.Drawing.Point(557, 11);
            this.BrowseVersion_button.Name = "BrowseVersion_button";
            this.BrowseVersion_button.Size = new System.Drawing.Size(89, 29);
            this.BrowseVersion_button.TabIndex = 137;
            this.BrowseVersion_button.Text = "Browse";
            this.BrowseVersion_button.UseVisualStyleBackColor = true;
            this.BrowseVersion_button.Click += new System.EventHandler(this.BrowseVersion_button_Click);
            // 
            // OR_label
            // 
            this.OR_label.AutoSize = true;
            this.OR_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.OR_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.OR_label.Location = new System.Drawing.Point(314, 21);
            this.OR_label.Name = "OR_label";
            this.OR_label.Size = new System.Drawing.Size(23, 15);
            this.OR_label.TabIndex = 136;
            this.OR_label.Text = "OR";
            // 
            // AvasVersions_comboBox
            // 
            this.AvasVersions_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AvasVersions_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AvasVersions_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.AvasVersions_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.AvasVersions_comboBox.FormattingEnabled = true;
            this.AvasVersions_comboBox.IntegralHeight = false;
            this.AvasVersions_comboBox.Location = new System.Drawing.Point(97, 13);
            this.AvasVersions_comboBox.MaxDropDownItems = 10;
            this.AvasVersions_comboBox.Name = "AvasVersions_comboBox";
            this.AvasVersions_comboBox.Size = new System.Drawing.Size(210, 23);
            this.AvasVersions_comboBox.TabIndex = 135;
            this.AvasVersions_comboBox.SelectedIndexChanged += new System.EventHandler(this.AvasVersions_comboBox_SelectedIndexChanged);
            this.AvasVersions_comboBox.MouseHover += new System.EventHandler(this.AvasVersions_comboBox_MouseHover);
            // 
            // AvasVersions_label
            // 
            this.AvasVersions_label.AutoSize = true;
            this.AvasVersions_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvasVersions_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.AvasVersions_label.Location = new System.Drawing.Point(6, 18);
            this.AvasVersions_label.Name = "AvasVersions_label";
            this.AvasVersions_label.Size = new System.Drawing.Size(78, 15);
            this.AvasVersions_label.TabIndex = 134;
            this.AvasVersions_label.Text = "AVAS Version";
            // 
            // PersistFS_textBox
            // 
            this.PersistFS_textBox.AllowDrop = true;
            this.PersistFS_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PersistFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersistFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PersistFS_textBox.Location = new System.Drawing.Point(173, 439);
            this.PersistFS_textBox.Name = "PersistFS_textBox";
            this.PersistFS_textBox.ReadOnly = true;
            this.PersistFS_textBox.Size = new System.Drawing.Size(426, 23);
            this.PersistFS_textBox.TabIndex = 133;
            this.PersistFS_textBox.MouseHover += new System.EventHandler(this.PersistFS_textBox_MouseHover);
            // 
            // PersistFS_checkBox
            // 
            this.PersistFS_checkBox.AutoSize = true;
            this.PersistFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersistFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.PersistFS_checkBox.Location = new System.Drawing.Point(25, 442);
            this.PersistFS_checkBox.Name = "PersistFS_checkBox";
            this.PersistFS_checkBox.Size = new System.Drawing.Size(76, 19);
            this.PersistFS_checkBox.TabIndex = 132;
            this.PersistFS_checkBox.Text = "Persist FS";
            this.PersistFS_checkBox.UseVisualStyleBackColor = true;
            this.PersistFS_checkBox.CheckedChanged += new System.EventHandler(this.PersistFS_checkBox_CheckedChanged);
            // 
            // FactoryFS_textBox
            // 
            this.FactoryFS_textBox.AllowDrop = true;
            this.FactoryFS_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FactoryFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FactoryFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FactoryFS_textBox.Location = new System.Drawing.Point(174, 412);
            this.FactoryFS_textBox.Name = "FactoryFS_textBox";
            this.FactoryFS_textBox.ReadOnly = true;
            this.FactoryFS_textBox.Size = new System.Drawing.Size(425, 23);
            this.FactoryFS_textBox.TabIndex = 127;
            this.FactoryFS_textBox.MouseHover += new System.EventHandler(this.FactoryFS_textBox_MouseHover);
            // 
            // FactoryFS_checkBox
            // 
            this.FactoryFS_checkBox.AutoSize = true;
            this.FactoryFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FactoryFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FactoryFS_checkBox.Location = new System.Drawing.Point(25, 415);
            this.FactoryFS_checkBox.Name = "FactoryFS_checkBox";
            this.FactoryFS_checkBox.Size = new System.Drawing.Size(81, 19);
            this.FactoryFS_checkBox.TabIndex = 126;
            this.FactoryFS_checkBox.Text = "Factory FS";
            this.FactoryFS_checkBox.UseVisualStyleBackColor = true;
            this.FactoryFS_checkBox.CheckedChanged += new System.EventHandler(this.FactoryFS_checkBox_CheckedChanged);
            // 
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.PhaseTwo_panel);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton3);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton2);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(13, 136);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 153);
            this.GroupBank1_groupBox.TabIndex = 80;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Modem Core";
            // 
            // PhaseTwo_panel
            // 
            this.PhaseTwo_panel.AutoScroll = true;
            this.PhaseTwo_panel.Controls.Add(this.SfpPuk_button);
            this.PhaseTwo_panel.Controls.Add(this.PukSoc_button);
            this.PhaseTwo_panel.Controls.Add(this.PukSoc_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.PukSoc_textBox);
            this.PhaseTwo_panel.Controls.Add(this.PukSbl_button);
            this.PhaseTwo_panel.Controls.Add(this.PukSbl_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.PukSbl_textBox);
            this.PhaseTwo_panel.Controls.Add(this.SfpPuk_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.SfpPuk_textBox);
            this.PhaseTwo_panel.Controls.Add(this.SrmConfiguration_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.SrmConfiguration_TextBox);
            this.PhaseTwo_panel.Controls.Add(this.RFManager_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.RFManager_textBox);
            this.PhaseTwo_panel.Controls.Add(this.NbIotPhy_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.NbIotPhy_textBox);
            this.PhaseTwo_panel.Controls.Add(this.CatmPhy_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.CatmPhy_textBox);
            this.PhaseTwo_panel.Controls.Add(this.SRM_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.SRM_textBox);
            this.PhaseTwo_panel.Controls.Add(this.MCU_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.MCU_textBox);
            this.PhaseTwo_panel.Controls.Add(this.FWOnly_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.FWOnly_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_textbox);
            this.PhaseTwo_panel.Controls.Add(this.ApplicationFW_checkBox);
            this.PhaseTwo_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhaseTwo_panel.Location = new System.Drawing.Point(3, 22);
            this.PhaseTwo_panel.Name = "PhaseTwo_panel";
            this.PhaseTwo_panel.Size = new System.Drawing.Size(610, 128);
            this.PhaseTwo_panel.TabIndex = 15;
            // 
            // SfpPuk_button
            // 
            this.SfpPuk_button.AutoEllipsis = true;
            this.SfpPuk_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.SfpPuk_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SfpPuk_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SfpPuk_button.Location = new System.Drawing.Point(494, 313);
            this.SfpPuk_button.Name = "SfpPuk_button";
            this.SfpPuk_button.Size = new System.Drawing.Size(89, 29);
            this.SfpPuk_button.TabIndex = 187;
            this.SfpPuk_button.Text = "Browse";
            this.SfpPuk_button.UseVisualStyleBackColor = true;
            this.SfpPuk_button.Click += new System.EventHandler(this.PukSfp_button_Click);
            // 
            // PukSoc_button
            // 
            this.PukSoc_button.AutoEllipsis = true;
            this.PukSoc_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.PukSoc_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukSoc_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.PukSoc_button.Location = new System.Drawing.Point(494, 282);
            this.PukSoc_button.Name = "PukSoc_button";
            this.PukSoc_button.Size = new System.Drawing.Size(89, 29);
            this.PukSoc_button.TabIndex = 186;
            this.PukSoc_button.Text = "Browse";
            this.PukSoc_button.UseVisualStyleBackColor = true;
            this.PukSoc_button.Click += new System.EventHandler(this.PukSoc_button_Click);
            // 
            // PukSoc_checkBox
            // 
            this.PukSoc_checkBox.AutoSize = true;
            this.PukSoc_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukSoc_checkBox.Location = new System.Drawing.Point(8, 288);
            this.PukSoc_checkBox.Name = "PukSoc_checkBox";
            this.PukSoc_checkBox.Size = new System.Drawing.Size(74, 19);
            this.PukSoc_checkBox.TabIndex = 185;
            this.PukSoc_checkBox.Text = "SOC PUK";
            this.PukSoc_checkBox.UseVisualStyleBackColor = true;
            // 
            // PukSoc_textBox
            // 
            this.PukSoc_textBox.AllowDrop = true;
            this.PukSoc_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PukSoc_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukSoc_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PukSoc_textBox.Location = new System.Drawing.Point(158, 286);
            this.PukSoc_textBox.Name = "PukSoc_textBox";
            this.PukSoc_textBox.ReadOnly = true;
            this.PukSoc_textBox.Size = new System.Drawing.Size(330, 23);
            this.PukSoc_textBox.TabIndex = 184;
            // 
            // PukSbl_button
            // 
            this.PukSbl_button.AutoEllipsis = true;
            this.PukSbl_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.PukSbl_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukSbl_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.PukSbl_button.Location = new System.Drawing.Point(494, 251);
            this.PukSbl_button.Name = "PukSbl_button";
            this.PukSbl_button.Size = new System.Drawing.Size(89, 29);
            this.PukSbl_button.TabIndex = 183;
            this.PukSbl_button.Text = "Browse";
            this.PukSbl_button.UseVisualStyleBackColor = true;
            this.PukSbl_button.Click += new System.EventHandler(this.PukSbl_button_Click);
            // 
            // PukSbl_checkBox
            // 
            this.PukSbl_checkBox.AutoSize = true;
            this.PukSbl_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukSbl_checkBox.Location = new System.Drawing.Point(8, 257);
            this.PukSbl_checkBox.Name = "PukSbl_checkBox";
            this.PukSbl_checkBox.Size = new System.Drawing.Size(71, 19);
            this.PukSbl_checkBox.TabIndex = 182;
            this.PukSbl_checkBox.Text = "SBL PUK";
            this.PukSbl_checkBox.UseVisualStyleBackColor = true;
            // 
            // PukSbl_textBox
            // 
            this.PukSbl_textBox.AllowDrop = true;
            this.PukSbl_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PukSbl_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PukSbl_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PukSbl_textBox.Location = new System.Drawing.Point(158, 255);
            this.PukSbl_textBox.Name = "PukSbl_textBox";
            this.PukSbl_textBox.ReadOnly = true;
            this.PukSbl_textBox.Size = new System.Drawing.Size(330, 23);
            this.PukSbl_textBox.TabIndex = 181;
            // 
            // SfpPuk_checkBox
            // 
            this.SfpPuk_checkBox.AutoSize = true;
            this.SfpPuk_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SfpPuk_checkBox.Location = new System.Drawing.Point(8, 319);
            this.SfpPuk_checkBox.Name = "SfpPuk_checkBox";
            this.SfpPuk_checkBox.Size = new System.Drawing.Size(71, 19);
            this.SfpPuk_checkBox.TabIndex = 178;
            this.SfpPuk_checkBox.Text = "SFP PUK";
            this.SfpPuk_checkBox.UseVisualStyleBackColor = true;
            // 
            // SfpPuk_textBox
            // 
            this.SfpPuk_textBox.AllowDrop = true;
            this.SfpPuk_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SfpPuk_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SfpPuk_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SfpPuk_textBox.Location = new System.Drawing.Point(159, 317);
            this.SfpPuk_textBox.Name = "SfpPuk_textBox";
            this.SfpPuk_textBox.ReadOnly = true;
            this.SfpPuk_textBox.Size = new System.Drawing.Size(329, 23);
            this.SfpPuk_textBox.TabIndex = 177;
            // 
            // SrmConfiguration_checkBox
            // 
            this.SrmConfiguration_checkBox.AutoSize = true;
            this.SrmConfiguration_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrmConfiguration_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SrmConfiguration_checkBox.Location = new System.Drawing.Point(8, 226);
            this.SrmConfiguration_checkBox.Name = "SrmConfiguration_checkBox";
            this.SrmConfiguration_checkBox.Size = new System.Drawing.Size(127, 19);
            this.SrmConfiguration_checkBox.TabIndex = 172;
            this.SrmConfiguration_checkBox.Text = "SRM Configuration";
            this.SrmConfiguration_checkBox.UseVisualStyleBackColor = true;
            // 
            // SrmConfiguration_TextBox
            // 
            this.SrmConfiguration_TextBox.AllowDrop = true;
            this.SrmConfiguration_TextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SrmConfiguration_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrmConfiguration_TextBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SrmConfiguration_TextBox.Location = new System.Drawing.Point(158, 224);
            this.SrmConfiguration_TextBox.Name = "SrmConfiguration_TextBox";
            this.SrmConfiguration_TextBox.ReadOnly = true;
            this.SrmConfiguration_TextBox.Size = new System.Drawing.Size(424, 23);
            this.SrmConfiguration_TextBox.TabIndex = 171;
            // 
            // RFManager_checkBox
            // 
            this.RFManager_checkBox.AutoSize = true;
            this.RFManager_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFManager_checkBox.Location = new System.Drawing.Point(8, 195);
            this.RFManager_checkBox.Name = "RFManager_checkBox";
            this.RFManager_checkBox.Size = new System.Drawing.Size(89, 19);
            this.RFManager_checkBox.TabIndex = 155;
            this.RFManager_checkBox.Text = "RF Manager";
            this.RFManager_checkBox.UseVisualStyleBackColor = true;
            // 
            // RFManager_textBox
            // 
            this.RFManager_textBox.AllowDrop = true;
            this.RFManager_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RFManager_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFManager_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RFManager_textBox.Location = new System.Drawing.Point(158, 193);
            this.RFManager_textBox.Name = "RFManager_textBox";
            this.RFManager_textBox.ReadOnly = true;
            this.RFManager_textBox.Size = new System.Drawing.Size(424, 23);
            this.RFManager_textBox.TabIndex = 154;
            // 
            // NbIotPhy_checkBox
            // 
            this.NbIotPhy_checkBox.AutoSize = true;
            this.NbIotPhy_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NbIotPhy_checkBox.Location = new System.Drawing.Point(8, 164);
            this.NbIotPhy_checkBox.Name = "NbIotPhy_checkBox";
            this.NbIotPhy_checkBox.Size = new System.Drawing.Size(90, 19);
            this.NbIotPhy_checkBox.TabIndex = 152;
            this.NbIotPhy_checkBox.Text = "NB IOT PHY";
            this.NbIotPhy_checkBox.UseVisualStyleBackColor = true;
            // 
            // NbIotPhy_textBox
            // 
            this.NbIotPhy_textBox.AllowDrop = true;
            this.NbIotPhy_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.NbIotPhy_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NbIotPhy_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NbIotPhy_textBox.Location = new System.Drawing.Point(158, 162);
            this.NbIotPhy_textBox.Name = "NbIotPhy_textBox";
            this.NbIotPhy_textBox.ReadOnly = true;
            this.NbIotPhy_textBox.Size = new System.Drawing.Size(425, 23);
            this.NbIotPhy_textBox.TabIndex = 151;
            // 
            // CatmPhy_checkBox
            // 
            this.CatmPhy_checkBox.AutoSize = true;
            this.CatmPhy_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CatmPhy_checkBox.Location = new System.Drawing.Point(8, 133);
            this.CatmPhy_checkBox.Name = "CatmPhy_checkBox";
            this.CatmPhy_checkBox.Size = new System.Drawing.Size(84, 19);
            this.CatmPhy_checkBox.TabIndex = 149;
            this.CatmPhy_checkBox.Text = "CATM PHY";
            this.CatmPhy_checkBox.UseVisualStyleBackColor = true;
            // 
            // CatmPhy_textBox
            // 
            this.CatmPhy_textBox.AllowDrop = true;
            this.CatmPhy_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CatmPhy_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CatmPhy_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CatmPhy_textBox.Location = new System.Drawing.Point(158, 131);
            this.CatmPhy_textBox.Name = "CatmPhy_textBox";
            this.CatmPhy_textBox.ReadOnly = true;
            this.CatmPhy_textBox.Size = new System.Drawing.Size(425, 23);
            this.CatmPhy_textBox.TabIndex = 148;
            // 
            // SRM_checkBox
            // 
            this.SRM_checkBox.AutoSize = true;
            this.SRM_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SRM_checkBox.Location = new System.Drawing.Point(9, 71);
            this.SRM_checkBox.Name = "SRM_checkBox";
            this.SRM_checkBox.Size = new System.Drawing.Size(51, 19);
            this.SRM_checkBox.TabIndex = 145;
            this.SRM_checkBox.Text = "SRM";
            this.SRM_checkBox.UseVisualStyleBackColor = true;
            // 
            // SRM_textBox
            // 
            this.SRM_textBox.AllowDrop = true;
            this.SRM_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SRM_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SRM_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SRM_textBox.Location = new System.Drawing.Point(158, 69);
            this.SRM_textBox.Name = "SRM_textBox";
            this.SRM_textBox.ReadOnly = true;
            this.SRM_textBox.Size = new System.Drawing.Size(425, 23);
            this.SRM_textBox.TabIndex = 144;
            // 
            // MCU_checkBox
            // 
            this.MCU_checkBox.AutoSize = true;
            this.MCU_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCU_checkBox.Location = new System.Drawing.Point(9, 9);
            this.MCU_checkBox.Name = "MCU_checkBox";
            this.MCU_checkBox.Size = new System.Drawing.Size(91, 19);
            this.MCU_checkBox.TabIndex = 141;
            this.MCU_checkBox.Text = "MCU Loader";
            this.MCU_checkBox.UseVisualStyleBackColor = true;
            // 
            // MCU_textBox
            // 
            this.MCU_textBox.AllowDrop = true;
            this.MCU_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MCU_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MCU_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MCU_textBox.Location = new System.Drawing.Point(158, 7);
            this.MCU_textBox.Name = "MCU_textBox";
            this.MCU_textBox.ReadOnly = true;
            this.MCU_textBox.Size = new System.Drawing.Size(425, 23);
            this.MCU_textBox.TabIndex = 140;
            // 
            // FWOnly_checkBox
            // 
            this.FWOnly_checkBox.AutoSize = true;
            this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_checkBox.Location = new System.Drawing.Point(9, 102);
            this.FWOnly_checkBox.Name = "FWOnly_checkBox";
            this.FWOnly_checkBox.Size = new System.Drawing.Size(51, 19);
            this.FWOnly_checkBox.TabIndex = 127;
            this.FWOnly_checkBox.Text = "LTEC";
            this.FWOnly_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly_textBox
            // 
            this.FWOnly_textBox.AllowDrop = true;
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(158, 100);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(425, 23);
            this.FWOnly_textBox.TabIndex = 72;
            // 
            // ApplicationFW_textbox
            // 
            this.ApplicationFW_textbox.AllowDrop = true;
            this.ApplicationFW_textbox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ApplicationFW_textbox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationFW_textbox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ApplicationFW_textbox.Location = new System.Drawing.Point(158, 38);
            this.ApplicationFW_textbox.Name = "ApplicationFW_textbox";
            this.ApplicationFW_textbox.ReadOnly = true;
            this.ApplicationFW_textbox.Size = new System.Drawing.Size(425, 23);
            this.ApplicationFW_textbox.TabIndex = 70;
            // 
            // ApplicationFW_checkBox
            // 
            this.ApplicationFW_checkBox.AutoSize = true;
            this.ApplicationFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationFW_checkBox.Location = new System.Drawing.Point(9, 40);
            this.ApplicationFW_checkBox.Name = "ApplicationFW_checkBox";
            this.ApplicationFW_checkBox.Size = new System.Drawing.Size(108, 19);
            this.ApplicationFW_checkBox.TabIndex = 66;
            this.ApplicationFW_checkBox.Text = "Application FW";
            this.ApplicationFW_checkBox.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.checkBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.checkBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkBox2.Location = new System.Drawing.Point(11, -76);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(87, 19);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "SPL NAND ";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // DefaultBurningLayout_BranFlakes_02
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "DefaultBurningLayout_BranFlakes_02";
            this.Size = new System.Drawing.Size(651, 591);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DefaultBurningLayout_BranFlakes_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).EndInit();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.BurningOptions_groupBox.ResumeLayout(false);
            this.BurningOptions_groupBox.PerformLayout();
            this.USB_groupBox.ResumeLayout(false);
            this.USB_groupBox.PerformLayout();
            this.UART_groupBox.ResumeLayout(false);
            this.UART_groupBox.PerformLayout();
            this.Avas_groupBox.ResumeLayout(false);
            this.Avas_groupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.PhaseTwo_panel.ResumeLayout(false);
            this.PhaseTwo_panel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
