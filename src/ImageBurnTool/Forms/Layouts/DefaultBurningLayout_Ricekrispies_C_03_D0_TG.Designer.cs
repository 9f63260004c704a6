namespace ImageBurnTool.Forms.Layouts
{
    partial class DefaultBurningLayout_Ricekrispies_C_03_D0_TG
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultBurningLayout_Ricekrispies_C_03_D0_TG));
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.ConfigurationFS_textBox = new System.Windows.Forms.TextBox();
            this.SfpPublicKey_button = new System.Windows.Forms.Button();
            this.ConfigurationRecords_TextBox = new System.Windows.Forms.TextBox();
            this.SfpPublicKey_checkBox = new System.Windows.Forms.CheckBox();
            this.SfpPublicKey_textBox = new System.Windows.Forms.TextBox();
            this.PMP_textBox = new System.Windows.Forms.TextBox();
            this.ChipType_groupBox = new System.Windows.Forms.GroupBox();
            this.E0_radioButton = new System.Windows.Forms.RadioButton();
            this.D0_radioButton = new System.Windows.Forms.RadioButton();
            this.ProductType_groupBox = new System.Windows.Forms.GroupBox();
            this.BZ_radioButton = new System.Windows.Forms.RadioButton();
            this.TG_radioButton = new System.Windows.Forms.RadioButton();
            this.PMP_checkBox = new System.Windows.Forms.CheckBox();
            this.ConfigurationRecords_checkBox = new System.Windows.Forms.CheckBox();
            this.FlexiblePartitionMap_checkBox = new System.Windows.Forms.CheckBox();
            this.BurningOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.USB_groupBox = new System.Windows.Forms.GroupBox();
            this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
            this.SerialNumber_label = new System.Windows.Forms.Label();
            this.Serial_comboBox = new System.Windows.Forms.ComboBox();
            this.UART_groupBox = new System.Windows.Forms.GroupBox();
            this.RefreshPorts_pictureBox = new System.Windows.Forms.PictureBox();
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
            this.ConfigurationFS_checkBox = new System.Windows.Forms.CheckBox();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.RecoveryBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RecoveryBaudRate_label = new System.Windows.Forms.Label();
            this.RecoveryPort_label = new System.Windows.Forms.Label();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.PhaseTwo_panel = new System.Windows.Forms.Panel();
            this.NB_2G_radioButton = new System.Windows.Forms.RadioButton();
            this.NB_radioButton = new System.Windows.Forms.RadioButton();
            this.ModemSystemHeader_button = new System.Windows.Forms.Button();
            this.ModemSystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.ModemSystemHeader_textBox = new System.Windows.Forms.TextBox();
            this.IoPar_button = new System.Windows.Forms.Button();
            this.IoPar_checkBox = new System.Windows.Forms.CheckBox();
            this.IoPar_textBox = new System.Windows.Forms.TextBox();
            this.ModemPublicKey_button = new System.Windows.Forms.Button();
            this.ROMPublicKey_button = new System.Windows.Forms.Button();
            this.ModemPublicKey_checkBox = new System.Windows.Forms.CheckBox();
            this.ModemPublicKey_textBox = new System.Windows.Forms.TextBox();
            this.ROMPublicKey_checkBox = new System.Windows.Forms.CheckBox();
            this.ROMPublicKey_textBox = new System.Windows.Forms.TextBox();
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
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.PMP_button = new System.Windows.Forms.Button();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.NB2_NTN_radioButton = new System.Windows.Forms.RadioButton();
            this.NB2_radioButton = new System.Windows.Forms.RadioButton();
            this.Settings_groupBox.SuspendLayout();
            this.ChipType_groupBox.SuspendLayout();
            this.ProductType_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).BeginInit();
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.PhaseTwo_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.ConfigurationFS_textBox);
            this.Settings_groupBox.Controls.Add(this.SfpPublicKey_button);
            this.Settings_groupBox.Controls.Add(this.ConfigurationRecords_TextBox);
            this.Settings_groupBox.Controls.Add(this.SfpPublicKey_checkBox);
            this.Settings_groupBox.Controls.Add(this.SfpPublicKey_textBox);
            this.Settings_groupBox.Controls.Add(this.PMP_textBox);
            this.Settings_groupBox.Controls.Add(this.ChipType_groupBox);
            this.Settings_groupBox.Controls.Add(this.ProductType_groupBox);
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
            this.Settings_groupBox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Settings_groupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Settings_groupBox.Location = new System.Drawing.Point(0, 0);
            this.Settings_groupBox.Name = "Settings_groupBox";
            this.Settings_groupBox.Size = new System.Drawing.Size(651, 591);
            this.Settings_groupBox.TabIndex = 2;
            this.Settings_groupBox.TabStop = false;
            this.Settings_groupBox.MouseHover += new System.EventHandler(this.Settings_groupBox_MouseHover);
            // 
            // ConfigurationFS_textBox
            // 
            this.ConfigurationFS_textBox.AllowDrop = true;
            this.ConfigurationFS_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConfigurationFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationFS_textBox.Location = new System.Drawing.Point(155, 417);
            this.ConfigurationFS_textBox.Name = "ConfigurationFS_textBox";
            this.ConfigurationFS_textBox.ReadOnly = true;
            this.ConfigurationFS_textBox.Size = new System.Drawing.Size(467, 23);
            this.ConfigurationFS_textBox.TabIndex = 34;
            this.ConfigurationFS_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragDrop);
            this.ConfigurationFS_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragEnter);
            this.ConfigurationFS_textBox.MouseHover += new System.EventHandler(this.ConfigurationFS_textBox_MouseHover);
            // 
            // SfpPublicKey_button
            // 
            this.SfpPublicKey_button.AutoEllipsis = true;
            this.SfpPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.SfpPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SfpPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SfpPublicKey_button.Location = new System.Drawing.Point(534, 382);
            this.SfpPublicKey_button.Name = "SfpPublicKey_button";
            this.SfpPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.SfpPublicKey_button.TabIndex = 134;
            this.SfpPublicKey_button.Text = "Browse";
            this.SfpPublicKey_button.UseVisualStyleBackColor = true;
            this.SfpPublicKey_button.Click += new System.EventHandler(this.SfpPublicKey_button_Click);
            // 
            // ConfigurationRecords_TextBox
            // 
            this.ConfigurationRecords_TextBox.AllowDrop = true;
            this.ConfigurationRecords_TextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConfigurationRecords_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationRecords_TextBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ConfigurationRecords_TextBox.Location = new System.Drawing.Point(155, 120);
            this.ConfigurationRecords_TextBox.Name = "ConfigurationRecords_TextBox";
            this.ConfigurationRecords_TextBox.ReadOnly = true;
            this.ConfigurationRecords_TextBox.Size = new System.Drawing.Size(467, 23);
            this.ConfigurationRecords_TextBox.TabIndex = 79;
            // 
            // SfpPublicKey_checkBox
            // 
            this.SfpPublicKey_checkBox.AutoSize = true;
            this.SfpPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SfpPublicKey_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SfpPublicKey_checkBox.Location = new System.Drawing.Point(25, 388);
            this.SfpPublicKey_checkBox.Name = "SfpPublicKey_checkBox";
            this.SfpPublicKey_checkBox.Size = new System.Drawing.Size(119, 19);
            this.SfpPublicKey_checkBox.TabIndex = 133;
            this.SfpPublicKey_checkBox.Text = "SFOTA Public Key";
            this.SfpPublicKey_checkBox.UseVisualStyleBackColor = true;
            // 
            // SfpPublicKey_textBox
            // 
            this.SfpPublicKey_textBox.AllowDrop = true;
            this.SfpPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SfpPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SfpPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SfpPublicKey_textBox.Location = new System.Drawing.Point(155, 386);
            this.SfpPublicKey_textBox.Name = "SfpPublicKey_textBox";
            this.SfpPublicKey_textBox.ReadOnly = true;
            this.SfpPublicKey_textBox.Size = new System.Drawing.Size(372, 23);
            this.SfpPublicKey_textBox.TabIndex = 132;
            this.SfpPublicKey_textBox.MouseHover += new System.EventHandler(this.SfpPublicKey_textBox_MouseHover);
            // 
            // PMP_textBox
            // 
            this.PMP_textBox.AllowDrop = true;
            this.PMP_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PMP_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PMP_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PMP_textBox.Location = new System.Drawing.Point(155, 149);
            this.PMP_textBox.Name = "PMP_textBox";
            this.PMP_textBox.ReadOnly = true;
            this.PMP_textBox.Size = new System.Drawing.Size(467, 23);
            this.PMP_textBox.TabIndex = 78;
            // 
            // ChipType_groupBox
            // 
            this.ChipType_groupBox.Controls.Add(this.E0_radioButton);
            this.ChipType_groupBox.Controls.Add(this.D0_radioButton);
            this.ChipType_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChipType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChipType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChipType_groupBox.Location = new System.Drawing.Point(539, 15);
            this.ChipType_groupBox.Name = "ChipType_groupBox";
            this.ChipType_groupBox.Size = new System.Drawing.Size(96, 46);
            this.ChipType_groupBox.TabIndex = 77;
            this.ChipType_groupBox.TabStop = false;
            this.ChipType_groupBox.Text = "Chip Type";
            // 
            // E0_radioButton
            // 
            this.E0_radioButton.AutoSize = true;
            this.E0_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E0_radioButton.Location = new System.Drawing.Point(52, 20);
            this.E0_radioButton.Name = "E0_radioButton";
            this.E0_radioButton.Size = new System.Drawing.Size(37, 19);
            this.E0_radioButton.TabIndex = 46;
            this.E0_radioButton.Text = "E0";
            this.E0_radioButton.UseVisualStyleBackColor = true;
            this.E0_radioButton.CheckedChanged += new System.EventHandler(this.ChipType_radioButton_CheckedChanged);
            // 
            // D0_radioButton
            // 
            this.D0_radioButton.AutoSize = true;
            this.D0_radioButton.Checked = true;
            this.D0_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.D0_radioButton.Location = new System.Drawing.Point(6, 20);
            this.D0_radioButton.Name = "D0_radioButton";
            this.D0_radioButton.Size = new System.Drawing.Size(39, 19);
            this.D0_radioButton.TabIndex = 45;
            this.D0_radioButton.TabStop = true;
            this.D0_radioButton.Text = "D0";
            this.D0_radioButton.UseVisualStyleBackColor = true;
            // 
            // ProductType_groupBox
            // 
            this.ProductType_groupBox.Controls.Add(this.BZ_radioButton);
            this.ProductType_groupBox.Controls.Add(this.TG_radioButton);
            this.ProductType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ProductType_groupBox.Location = new System.Drawing.Point(539, 64);
            this.ProductType_groupBox.Name = "ProductType_groupBox";
            this.ProductType_groupBox.Size = new System.Drawing.Size(96, 46);
            this.ProductType_groupBox.TabIndex = 76;
            this.ProductType_groupBox.TabStop = false;
            this.ProductType_groupBox.Text = "Product Type";
            // 
            // BZ_radioButton
            // 
            this.BZ_radioButton.AutoSize = true;
            this.BZ_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.TG_radioButton.Checked = true;
            this.TG_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TG_radioButton.Location = new System.Drawing.Point(6, 17);
            this.TG_radioButton.Name = "TG_radioButton";
            this.TG_radioButton.Size = new System.Drawing.Size(38, 19);
            this.TG_radioButton.TabIndex = 45;
            this.TG_radioButton.TabStop = true;
            this.TG_radioButton.Text = "TG";
            this.Advanced_toolTip.SetToolTip(this.TG_radioButton, "Modem Only");
            this.TG_radioButton.UseVisualStyleBackColor = true;
            // 
            // PMP_checkBox
            // 
            this.PMP_checkBox.AutoSize = true;
            this.PMP_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PMP_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.PMP_checkBox.Location = new System.Drawing.Point(19, 151);
            this.PMP_checkBox.Name = "PMP_checkBox";
            this.PMP_checkBox.Size = new System.Drawing.Size(51, 19);
            this.PMP_checkBox.TabIndex = 74;
            this.PMP_checkBox.Text = "PMP";
            this.PMP_checkBox.UseVisualStyleBackColor = true;
            // 
            // ConfigurationRecords_checkBox
            // 
            this.ConfigurationRecords_checkBox.AutoSize = true;
            this.ConfigurationRecords_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationRecords_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ConfigurationRecords_checkBox.Location = new System.Drawing.Point(19, 122);
            this.ConfigurationRecords_checkBox.Name = "ConfigurationRecords_checkBox";
            this.ConfigurationRecords_checkBox.Size = new System.Drawing.Size(106, 19);
            this.ConfigurationRecords_checkBox.TabIndex = 71;
            this.ConfigurationRecords_checkBox.Text = "Config Records";
            this.ConfigurationRecords_checkBox.UseVisualStyleBackColor = true;
            this.ConfigurationRecords_checkBox.CheckedChanged += new System.EventHandler(this.ConfigurationRecords_checkBox_CheckedChanged);
            // 
            // FlexiblePartitionMap_checkBox
            // 
            this.FlexiblePartitionMap_checkBox.AutoSize = true;
            this.FlexiblePartitionMap_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlexiblePartitionMap_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FlexiblePartitionMap_checkBox.Location = new System.Drawing.Point(19, 78);
            this.FlexiblePartitionMap_checkBox.Name = "FlexiblePartitionMap_checkBox";
            this.FlexiblePartitionMap_checkBox.Size = new System.Drawing.Size(141, 19);
            this.FlexiblePartitionMap_checkBox.TabIndex = 39;
            this.FlexiblePartitionMap_checkBox.Text = "Flexible Partition Map";
            this.FlexiblePartitionMap_checkBox.UseVisualStyleBackColor = true;
            this.FlexiblePartitionMap_checkBox.CheckedChanged += new System.EventHandler(this.FlexiblePartitionMap_checkBox_CheckedChanged);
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
            this.BurningOptions_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurningOptions_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BurningOptions_groupBox.Location = new System.Drawing.Point(22, 447);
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
            this.SetAndBurn_checkBox.CheckedChanged += new System.EventHandler(this.SetAndBurn_checkBox_CheckedChanged);
            this.SetAndBurn_checkBox.MouseHover += new System.EventHandler(this.SetAndBurn_checkBox_MouseHover);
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
            this.Serial_comboBox.SelectedIndexChanged += new System.EventHandler(this.Serial_comboBox_SelectedIndexChanged);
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
            // RefreshPorts_pictureBox
            // 
            this.RefreshPorts_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("RefreshPorts_pictureBox.Image")));
            this.RefreshPorts_pictureBox.Location = new System.Drawing.Point(90, 19);
            this.RefreshPorts_pictureBox.Name = "RefreshPorts_pictureBox";
            this.RefreshPorts_pictureBox.Size = new System.Drawing.Size(16, 16);
            this.RefreshPorts_pictureBox.TabIndex = 39;
            this.RefreshPorts_pictureBox.TabStop = false;
            this.Advanced_toolTip.SetToolTip(this.RefreshPorts_pictureBox, "Refresh Ports");
            this.RefreshPorts_pictureBox.Click += new System.EventHandler(this.RefreshPorts_pictureBox_Click);
            // 
            // UartFlowControl_comboBox
            // 
            this.UartFlowControl_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartFlowControl_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartFlowControl_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartFlowControl_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartFlowControl_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.UartBaudRate_label.Location = new System.Drawing.Point(10, 51);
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
            // ConfigurationFS_checkBox
            // 
            this.ConfigurationFS_checkBox.AutoSize = true;
            this.ConfigurationFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigurationFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ConfigurationFS_checkBox.Location = new System.Drawing.Point(25, 419);
            this.ConfigurationFS_checkBox.Name = "ConfigurationFS_checkBox";
            this.ConfigurationFS_checkBox.Size = new System.Drawing.Size(115, 19);
            this.ConfigurationFS_checkBox.TabIndex = 21;
            this.ConfigurationFS_checkBox.Text = "Configuration FS";
            this.ConfigurationFS_checkBox.UseVisualStyleBackColor = true;
            this.ConfigurationFS_checkBox.CheckedChanged += new System.EventHandler(this.ConfigurationFS_checkBox_CheckedChanged);
            // 
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_comboBox);
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_label);
            this.Recovery_groupBox.Controls.Add(this.RecoveryPort_label);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(266, 15);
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
            this.RecoveryBaudRate_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.RecoveryBaudRate_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.RecoveryPort_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Ports_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ports_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Ports_comboBox.FormattingEnabled = true;
            this.Ports_comboBox.Location = new System.Drawing.Point(165, 21);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
            this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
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
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 195);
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
            this.PhaseTwo_panel.Controls.Add(this.NB_2G_radioButton);
            this.PhaseTwo_panel.Controls.Add(this.NB_radioButton);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_button);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemSystemHeader_textBox);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_button);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.IoPar_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_button);
            this.PhaseTwo_panel.Controls.Add(this.ROMPublicKey_button);
            this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ModemPublicKey_textBox);
            this.PhaseTwo_panel.Controls.Add(this.ROMPublicKey_checkBox);
            this.PhaseTwo_panel.Controls.Add(this.ROMPublicKey_textBox);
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
            this.PhaseTwo_panel.TabIndex = 16;
            // 
            // NB_2G_radioButton
            // 
            this.NB_2G_radioButton.AutoSize = true;
            this.NB_2G_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.NB_2G_radioButton.Location = new System.Drawing.Point(167, 39);
            this.NB_2G_radioButton.Name = "NB_2G_radioButton";
            this.NB_2G_radioButton.Size = new System.Drawing.Size(76, 17);
            this.NB_2G_radioButton.TabIndex = 131;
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
            this.NB_radioButton.TabIndex = 130;
            this.NB_radioButton.TabStop = true;
            this.NB_radioButton.Text = "CATM";
            this.NB_radioButton.UseVisualStyleBackColor = true;
            this.NB_radioButton.Visible = false;
            // 
            // ModemSystemHeader_button
            // 
            this.ModemSystemHeader_button.AutoEllipsis = true;
            this.ModemSystemHeader_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModemSystemHeader_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ModemSystemHeader_button.Location = new System.Drawing.Point(495, 126);
            this.ModemSystemHeader_button.Name = "ModemSystemHeader_button";
            this.ModemSystemHeader_button.Size = new System.Drawing.Size(89, 29);
            this.ModemSystemHeader_button.TabIndex = 120;
            this.ModemSystemHeader_button.Text = "Browse";
            this.ModemSystemHeader_button.UseVisualStyleBackColor = true;
            this.ModemSystemHeader_button.Click += new System.EventHandler(this.ModemSystemHeader_button_Click);
            // 
            // ModemSystemHeader_checkBox
            // 
            this.ModemSystemHeader_checkBox.AutoSize = true;
            this.ModemSystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_checkBox.Location = new System.Drawing.Point(7, 132);
            this.ModemSystemHeader_checkBox.Name = "ModemSystemHeader_checkBox";
            this.ModemSystemHeader_checkBox.Size = new System.Drawing.Size(151, 19);
            this.ModemSystemHeader_checkBox.TabIndex = 119;
            this.ModemSystemHeader_checkBox.Text = "Modem System Header";
            this.ModemSystemHeader_checkBox.UseVisualStyleBackColor = true;
            // 
            // ModemSystemHeader_textBox
            // 
            this.ModemSystemHeader_textBox.AllowDrop = true;
            this.ModemSystemHeader_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ModemSystemHeader_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemSystemHeader_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ModemSystemHeader_textBox.Location = new System.Drawing.Point(250, 130);
            this.ModemSystemHeader_textBox.Name = "ModemSystemHeader_textBox";
            this.ModemSystemHeader_textBox.ReadOnly = true;
            this.ModemSystemHeader_textBox.Size = new System.Drawing.Size(239, 23);
            this.ModemSystemHeader_textBox.TabIndex = 118;
            this.ModemSystemHeader_textBox.MouseHover += new System.EventHandler(this.ModemSystemHeader_textBox_MouseHover);
            // 
            // IoPar_button
            // 
            this.IoPar_button.AutoEllipsis = true;
            this.IoPar_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.IoPar_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.IoPar_button.Location = new System.Drawing.Point(495, 95);
            this.IoPar_button.Name = "IoPar_button";
            this.IoPar_button.Size = new System.Drawing.Size(89, 29);
            this.IoPar_button.TabIndex = 113;
            this.IoPar_button.Text = "Browse";
            this.IoPar_button.UseVisualStyleBackColor = true;
            this.IoPar_button.Click += new System.EventHandler(this.IoPar_button_Click);
            // 
            // IoPar_checkBox
            // 
            this.IoPar_checkBox.AutoSize = true;
            this.IoPar_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_checkBox.Location = new System.Drawing.Point(7, 101);
            this.IoPar_checkBox.Name = "IoPar_checkBox";
            this.IoPar_checkBox.Size = new System.Drawing.Size(59, 19);
            this.IoPar_checkBox.TabIndex = 112;
            this.IoPar_checkBox.Text = "IO Par";
            this.IoPar_checkBox.UseVisualStyleBackColor = true;
            // 
            // IoPar_textBox
            // 
            this.IoPar_textBox.AllowDrop = true;
            this.IoPar_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.IoPar_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IoPar_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.IoPar_textBox.Location = new System.Drawing.Point(250, 99);
            this.IoPar_textBox.Name = "IoPar_textBox";
            this.IoPar_textBox.ReadOnly = true;
            this.IoPar_textBox.Size = new System.Drawing.Size(240, 23);
            this.IoPar_textBox.TabIndex = 111;
            this.IoPar_textBox.MouseHover += new System.EventHandler(this.IoPar_textBox_MouseHover);
            // 
            // ModemPublicKey_button
            // 
            this.ModemPublicKey_button.AutoEllipsis = true;
            this.ModemPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModemPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ModemPublicKey_button.Location = new System.Drawing.Point(495, 188);
            this.ModemPublicKey_button.Name = "ModemPublicKey_button";
            this.ModemPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.ModemPublicKey_button.TabIndex = 80;
            this.ModemPublicKey_button.Text = "Browse";
            this.ModemPublicKey_button.UseVisualStyleBackColor = true;
            this.ModemPublicKey_button.Click += new System.EventHandler(this.ModemPublicKey_button_Click);
            // 
            // ROMPublicKey_button
            // 
            this.ROMPublicKey_button.AutoEllipsis = true;
            this.ROMPublicKey_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ROMPublicKey_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ROMPublicKey_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ROMPublicKey_button.Location = new System.Drawing.Point(495, 157);
            this.ROMPublicKey_button.Name = "ROMPublicKey_button";
            this.ROMPublicKey_button.Size = new System.Drawing.Size(89, 29);
            this.ROMPublicKey_button.TabIndex = 79;
            this.ROMPublicKey_button.Text = "Browse";
            this.ROMPublicKey_button.UseVisualStyleBackColor = true;
            this.ROMPublicKey_button.Click += new System.EventHandler(this.ROMPublicKey_button_Click);
            // 
            // ModemPublicKey_checkBox
            // 
            this.ModemPublicKey_checkBox.AutoSize = true;
            this.ModemPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_checkBox.Location = new System.Drawing.Point(7, 194);
            this.ModemPublicKey_checkBox.Name = "ModemPublicKey_checkBox";
            this.ModemPublicKey_checkBox.Size = new System.Drawing.Size(55, 19);
            this.ModemPublicKey_checkBox.TabIndex = 78;
            this.ModemPublicKey_checkBox.Text = "PUK2";
            this.ModemPublicKey_checkBox.UseVisualStyleBackColor = true;
            // 
            // ModemPublicKey_textBox
            // 
            this.ModemPublicKey_textBox.AllowDrop = true;
            this.ModemPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ModemPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModemPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ModemPublicKey_textBox.Location = new System.Drawing.Point(250, 192);
            this.ModemPublicKey_textBox.Name = "ModemPublicKey_textBox";
            this.ModemPublicKey_textBox.ReadOnly = true;
            this.ModemPublicKey_textBox.Size = new System.Drawing.Size(240, 23);
            this.ModemPublicKey_textBox.TabIndex = 77;
            this.ModemPublicKey_textBox.MouseHover += new System.EventHandler(this.ModemPublicKey_textBox_MouseHover);
            // 
            // ROMPublicKey_checkBox
            // 
            this.ROMPublicKey_checkBox.AutoSize = true;
            this.ROMPublicKey_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ROMPublicKey_checkBox.Location = new System.Drawing.Point(7, 163);
            this.ROMPublicKey_checkBox.Name = "ROMPublicKey_checkBox";
            this.ROMPublicKey_checkBox.Size = new System.Drawing.Size(53, 19);
            this.ROMPublicKey_checkBox.TabIndex = 76;
            this.ROMPublicKey_checkBox.Text = "PUK1";
            this.ROMPublicKey_checkBox.UseVisualStyleBackColor = true;
            // 
            // ROMPublicKey_textBox
            // 
            this.ROMPublicKey_textBox.AllowDrop = true;
            this.ROMPublicKey_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ROMPublicKey_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ROMPublicKey_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ROMPublicKey_textBox.Location = new System.Drawing.Point(250, 161);
            this.ROMPublicKey_textBox.Name = "ROMPublicKey_textBox";
            this.ROMPublicKey_textBox.ReadOnly = true;
            this.ROMPublicKey_textBox.Size = new System.Drawing.Size(240, 23);
            this.ROMPublicKey_textBox.TabIndex = 75;
            this.ROMPublicKey_textBox.MouseHover += new System.EventHandler(this.ROMPublicKey_textBox_MouseHover);
            // 
            // FW2Only_textBox
            // 
            this.FW2Only_textBox.AllowDrop = true;
            this.FW2Only_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FW2Only_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FW2Only_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FW2Only_textBox.Location = new System.Drawing.Point(249, 68);
            this.FW2Only_textBox.Name = "FW2Only_textBox";
            this.FW2Only_textBox.ReadOnly = true;
            this.FW2Only_textBox.Size = new System.Drawing.Size(335, 23);
            this.FW2Only_textBox.TabIndex = 73;
            // 
            // FWOnly_textBox
            // 
            this.FWOnly_textBox.AllowDrop = true;
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(249, 37);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(335, 23);
            this.FWOnly_textBox.TabIndex = 72;
            // 
            // ApplicationFW_textbox
            // 
            this.ApplicationFW_textbox.AllowDrop = true;
            this.ApplicationFW_textbox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ApplicationFW_textbox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationFW_textbox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ApplicationFW_textbox.Location = new System.Drawing.Point(249, 6);
            this.ApplicationFW_textbox.Name = "ApplicationFW_textbox";
            this.ApplicationFW_textbox.ReadOnly = true;
            this.ApplicationFW_textbox.Size = new System.Drawing.Size(335, 23);
            this.ApplicationFW_textbox.TabIndex = 70;
            // 
            // FW2Only_checkBox
            // 
            this.FW2Only_checkBox.AutoSize = true;
            this.FW2Only_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.ApplicationFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // Uboot_checkBox
            // 
            this.Uboot_checkBox.AutoSize = true;
            this.Uboot_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Uboot_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Uboot_checkBox.Location = new System.Drawing.Point(19, 53);
            this.Uboot_checkBox.Name = "Uboot_checkBox";
            this.Uboot_checkBox.Size = new System.Drawing.Size(97, 19);
            this.Uboot_checkBox.TabIndex = 8;
            this.Uboot_checkBox.Text = "U-Boot + Env";
            this.Uboot_checkBox.UseVisualStyleBackColor = true;
            this.Uboot_checkBox.CheckedChanged += new System.EventHandler(this.Uboot_checkBox_CheckedChanged);
            // 
            // SystemHeader_checkBox
            // 
            this.SystemHeader_checkBox.AutoSize = true;
            this.SystemHeader_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // PMP_button
            // 
            this.PMP_button.Location = new System.Drawing.Point(0, 0);
            this.PMP_button.Name = "PMP_button";
            this.PMP_button.Size = new System.Drawing.Size(75, 23);
            this.PMP_button.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.NB2_NTN_radioButton);
            this.panel1.Controls.Add(this.NB2_radioButton);
            this.panel1.Location = new System.Drawing.Point(101, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(141, 23);
            this.panel1.TabIndex = 133;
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
            // DefaultBurningLayout_Ricekrispies_C_03_D0_TG
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "DefaultBurningLayout_Ricekrispies_C_03_D0_TG";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_D0_TG_Load);
            this.VisibleChanged += new System.EventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_D0_TG_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DefaultBurningLayout_Ricekrispies_C_03_D0_TG_Paint);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.ChipType_groupBox.ResumeLayout(false);
            this.ChipType_groupBox.PerformLayout();
            this.ProductType_groupBox.ResumeLayout(false);
            this.ProductType_groupBox.PerformLayout();
            this.BurningOptions_groupBox.ResumeLayout(false);
            this.BurningOptions_groupBox.PerformLayout();
            this.USB_groupBox.ResumeLayout(false);
            this.USB_groupBox.PerformLayout();
            this.UART_groupBox.ResumeLayout(false);
            this.UART_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshPorts_pictureBox)).EndInit();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.PhaseTwo_panel.ResumeLayout(false);
            this.PhaseTwo_panel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Settings_groupBox;
        public System.Windows.Forms.CheckBox ConfigurationFS_checkBox;
        private System.Windows.Forms.TextBox ConfigurationFS_textBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox Uboot_checkBox;
        public System.Windows.Forms.CheckBox SystemHeader_checkBox;
        private System.Windows.Forms.OpenFileDialog Advanced_openFileDialog;
        private System.Windows.Forms.ToolTip Advanced_toolTip;
        private System.Windows.Forms.GroupBox BurningOptions_groupBox;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.RadioButton UART_radioButton;
        private System.Windows.Forms.RadioButton USB_radioButton;
        private System.Windows.Forms.Label SerialNumber_label;
        private System.Windows.Forms.ComboBox Serial_comboBox;
        private System.Windows.Forms.GroupBox USB_groupBox;
        private System.Windows.Forms.GroupBox UART_groupBox;
        private System.Windows.Forms.ComboBox UartFlowControl_comboBox;
        private System.Windows.Forms.Label UartFlowControl_label;
        private System.Windows.Forms.ComboBox UartBaudRate_comboBox;
        private System.Windows.Forms.ComboBox UartCom_comboBox;
        private System.Windows.Forms.Label UartBaudRate_label;
        private System.Windows.Forms.Label UartCom_label;
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.Label RecoveryPort_label;
        private System.Windows.Forms.ComboBox Ports_comboBox;
        public System.Windows.Forms.CheckBox SetAndBurn_checkBox;
        private System.Windows.Forms.ComboBox RecoveryBaudRate_comboBox;
        private System.Windows.Forms.Label RecoveryBaudRate_label;
        public System.Windows.Forms.CheckBox FlexiblePartitionMap_checkBox;
        private System.Windows.Forms.Button PMP_button;
        public System.Windows.Forms.CheckBox PMP_checkBox;
        public System.Windows.Forms.CheckBox ConfigurationRecords_checkBox;
        private System.Windows.Forms.GroupBox ChipType_groupBox;
        private System.Windows.Forms.RadioButton E0_radioButton;
        private System.Windows.Forms.RadioButton D0_radioButton;
        private System.Windows.Forms.GroupBox ProductType_groupBox;
        private System.Windows.Forms.RadioButton BZ_radioButton;
        private System.Windows.Forms.RadioButton TG_radioButton;
        public System.Windows.Forms.TextBox ConfigurationRecords_TextBox;
        public System.Windows.Forms.TextBox PMP_textBox;
        private System.Windows.Forms.Panel PhaseTwo_panel;
        private System.Windows.Forms.Button ModemPublicKey_button;
        private System.Windows.Forms.Button ROMPublicKey_button;
        public System.Windows.Forms.CheckBox ModemPublicKey_checkBox;
        private System.Windows.Forms.TextBox ModemPublicKey_textBox;
        public System.Windows.Forms.CheckBox ROMPublicKey_checkBox;
        private System.Windows.Forms.TextBox ROMPublicKey_textBox;
        private System.Windows.Forms.TextBox FW2Only_textBox;
        private System.Windows.Forms.TextBox FWOnly_textBox;
        public System.Windows.Forms.TextBox ApplicationFW_textbox;
        public System.Windows.Forms.CheckBox FW2Only_checkBox;
        public System.Windows.Forms.CheckBox FWOnly_checkBox;
        public System.Windows.Forms.CheckBox ApplicationFW_checkBox;
        private System.Windows.Forms.Button IoPar_button;
        public System.Windows.Forms.CheckBox IoPar_checkBox;
        private System.Windows.Forms.TextBox IoPar_textBox;
        private System.Windows.Forms.Button ModemSystemHeader_button;
        public System.Windows.Forms.CheckBox ModemSystemHeader_checkBox;
        private System.Windows.Forms.TextBox ModemSystemHeader_textBox;
        private System.Windows.Forms.PictureBox RefreshPorts_pictureBox;
        private System.Windows.Forms.RadioButton NB_2G_radioButton;
        private System.Windows.Forms.RadioButton NB_radioButton;
        private System.Windows.Forms.Button SfpPublicKey_button;
        public System.Windows.Forms.CheckBox SfpPublicKey_checkBox;
        private System.Windows.Forms.TextBox SfpPublicKey_textBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton NB2_NTN_radioButton;
        private System.Windows.Forms.RadioButton NB2_radioButton;
    }
}
