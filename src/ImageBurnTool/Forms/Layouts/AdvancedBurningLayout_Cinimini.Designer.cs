namespace ImageBurnTool.Forms.Layouts
{
    partial class AdvancedBurningLayout_Cinimini
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.FileSystemFW_checkBox = new System.Windows.Forms.CheckBox();
            this.Linux_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.BurningOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.USB_groupBox = new System.Windows.Forms.GroupBox();
            this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
            this.SerialNumber_label = new System.Windows.Forms.Label();
            this.Serial_comboBox = new System.Windows.Forms.ComboBox();
            this.UART_groupBox = new System.Windows.Forms.GroupBox();
            this.UartType_comboBox = new System.Windows.Forms.ComboBox();
            this.UartType_label = new System.Windows.Forms.Label();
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
            this.NVM_checkBox = new System.Windows.Forms.CheckBox();
            this.NVM_textBox = new System.Windows.Forms.TextBox();
            this.NVM_button = new System.Windows.Forms.Button();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.RecoveryPort_label = new System.Windows.Forms.Label();
            this.BoardInfo_label = new System.Windows.Forms.Label();
            this.BoardInfo_comboBox = new System.Windows.Forms.ComboBox();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.DTB_checkBox = new System.Windows.Forms.CheckBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.FWOnly_button = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.FileSystemFW_textBox = new System.Windows.Forms.TextBox();
            this.FileSystemFW_button = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.Linux_textBox = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.LinuxBrowse_button = new System.Windows.Forms.Button();
            this.DTB_comboBox = new System.Windows.Forms.ComboBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SelectBoardInfoXmlFile_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Settings_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FWOnly_checkBox
            // 
            this.FWOnly_checkBox.AutoSize = true;
            this.FWOnly_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_checkBox.Location = new System.Drawing.Point(6, 94);
            this.FWOnly_checkBox.Name = "FWOnly_checkBox";
            this.FWOnly_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly_checkBox.TabIndex = 19;
            this.FWOnly_checkBox.Text = "Modem FW";
            this.FWOnly_checkBox.UseVisualStyleBackColor = true;
            // 
            // FileSystemFW_checkBox
            // 
            this.FileSystemFW_checkBox.AutoSize = true;
            this.FileSystemFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW_checkBox.Location = new System.Drawing.Point(6, 62);
            this.FileSystemFW_checkBox.Name = "FileSystemFW_checkBox";
            this.FileSystemFW_checkBox.Size = new System.Drawing.Size(86, 19);
            this.FileSystemFW_checkBox.TabIndex = 18;
            this.FileSystemFW_checkBox.Text = "File System";
            this.FileSystemFW_checkBox.UseVisualStyleBackColor = true;
            // 
            // Linux_checkBox
            // 
            this.Linux_checkBox.AutoSize = true;
            this.Linux_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux_checkBox.Location = new System.Drawing.Point(6, 30);
            this.Linux_checkBox.Name = "Linux_checkBox";
            this.Linux_checkBox.Size = new System.Drawing.Size(55, 19);
            this.Linux_checkBox.TabIndex = 17;
            this.Linux_checkBox.Text = "Linux";
            this.Linux_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly_textBox
            // 
            this.FWOnly_textBox.AllowDrop = true;
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(136, 90);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(379, 23);
            this.FWOnly_textBox.TabIndex = 16;
            this.FWOnly_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FWOnly_textBox_DragDrop);
            this.FWOnly_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FWOnly_textBox_DragEnter);
            this.FWOnly_textBox.MouseHover += new System.EventHandler(this.FWOnly_textBox_MouseHover);
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.BurningOptions_groupBox);
            this.Settings_groupBox.Controls.Add(this.NVM_checkBox);
            this.Settings_groupBox.Controls.Add(this.NVM_textBox);
            this.Settings_groupBox.Controls.Add(this.NVM_button);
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
            this.BurningOptions_groupBox.Location = new System.Drawing.Point(19, 413);
            this.BurningOptions_groupBox.Name = "BurningOptions_groupBox";
            this.BurningOptions_groupBox.Size = new System.Drawing.Size(616, 172);
            this.BurningOptions_groupBox.TabIndex = 36;
            this.BurningOptions_groupBox.TabStop = false;
            this.BurningOptions_groupBox.Text = "Burning Options";
            // 
            // USB_groupBox
            // 
            this.USB_groupBox.Controls.Add(this.SetAndBurn_checkBox);
            this.USB_groupBox.Controls.Add(this.SerialNumber_label);
            this.USB_groupBox.Controls.Add(this.Serial_comboBox);
            this.USB_groupBox.Location = new System.Drawing.Point(62, 22);
            this.USB_groupBox.Name = "USB_groupBox";
            this.USB_groupBox.Size = new System.Drawing.Size(237, 144);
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
            this.UART_groupBox.Controls.Add(this.UartType_comboBox);
            this.UART_groupBox.Controls.Add(this.UartType_label);
            this.UART_groupBox.Controls.Add(this.UartFlowControl_comboBox);
            this.UART_groupBox.Controls.Add(this.UartFlowControl_label);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_comboBox);
            this.UART_groupBox.Controls.Add(this.UartCom_comboBox);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_label);
            this.UART_groupBox.Controls.Add(this.UartCom_label);
            this.UART_groupBox.Location = new System.Drawing.Point(372, 22);
            this.UART_groupBox.Name = "UART_groupBox";
            this.UART_groupBox.Size = new System.Drawing.Size(237, 144);
            this.UART_groupBox.TabIndex = 36;
            this.UART_groupBox.TabStop = false;
            // 
            // UartType_comboBox
            // 
            this.UartType_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartType_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartType_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartType_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.UartType_comboBox.FormattingEnabled = true;
            this.UartType_comboBox.Location = new System.Drawing.Point(114, 48);
            this.UartType_comboBox.Name = "UartType_comboBox";
            this.UartType_comboBox.Size = new System.Drawing.Size(117, 23);
            this.UartType_comboBox.TabIndex = 39;
            // 
            // UartType_label
            // 
            this.UartType_label.AutoSize = true;
            this.UartType_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartType_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.UartType_label.Location = new System.Drawing.Point(10, 51);
            this.UartType_label.Name = "UartType_label";
            this.UartType_label.Size = new System.Drawing.Size(65, 15);
            this.UartType_label.TabIndex = 38;
            this.UartType_label.Text = "UART Type";
            // 
            // UartFlowControl_comboBox
            // 
            this.UartFlowControl_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UartFlowControl_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UartFlowControl_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UartFlowControl_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartFlowControl_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.UartFlowControl_comboBox.FormattingEnabled = true;
            this.UartFlowControl_comboBox.Location = new System.Drawing.Point(114, 112);
            this.UartFlowControl_comboBox.Name = "UartFlowControl_comboBox";
            this.UartFlowControl_comboBox.Size = new System.Drawing.Size(117, 23);
            this.UartFlowControl_comboBox.TabIndex = 37;
            // 
            // UartFlowControl_label
            // 
            this.UartFlowControl_label.AutoSize = true;
            this.UartFlowControl_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UartFlowControl_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.UartFlowControl_label.Location = new System.Drawing.Point(10, 115);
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
            this.UartBaudRate_comboBox.Location = new System.Drawing.Point(114, 80);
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
            this.UartBaudRate_label.Location = new System.Drawing.Point(10, 83);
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
            this.UART_radioButton.Location = new System.Drawing.Point(301, 39);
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
            this.USB_radioButton.Location = new System.Drawing.Point(4, 39);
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
            // NVM_checkBox
            // 
            this.NVM_checkBox.AutoSize = true;
            this.NVM_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.NVM_checkBox.Location = new System.Drawing.Point(25, 304);
            this.NVM_checkBox.Name = "NVM_checkBox";
            this.NVM_checkBox.Size = new System.Drawing.Size(54, 19);
            this.NVM_checkBox.TabIndex = 21;
            this.NVM_checkBox.Text = "NVM";
            this.NVM_checkBox.UseVisualStyleBackColor = true;
            this.NVM_checkBox.CheckedChanged += new System.EventHandler(this.NVM_checkBox_CheckedChanged);
            // 
            // NVM_textBox
            // 
            this.NVM_textBox.AllowDrop = true;
            this.NVM_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.NVM_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NVM_textBox.Location = new System.Drawing.Point(155, 305);
            this.NVM_textBox.Name = "NVM_textBox";
            this.NVM_textBox.ReadOnly = true;
            this.NVM_textBox.Size = new System.Drawing.Size(381, 23);
            this.NVM_textBox.TabIndex = 34;
            this.NVM_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.NVM_textBox_DragDrop);
            this.NVM_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.NVM_textBox_DragEnter);
            this.NVM_textBox.MouseHover += new System.EventHandler(this.NVM_textBox_MouseHover);
            // 
            // NVM_button
            // 
            this.NVM_button.AutoEllipsis = true;
            this.NVM_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.NVM_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.NVM_button.Location = new System.Drawing.Point(538, 303);
            this.NVM_button.Name = "NVM_button";
            this.NVM_button.Size = new System.Drawing.Size(90, 29);
            this.NVM_button.TabIndex = 32;
            this.NVM_button.Text = "Browse";
            this.NVM_button.UseVisualStyleBackColor = true;
            this.NVM_button.Click += new System.EventHandler(this.NVM_button_Click);
            // 
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.RecoveryPort_label);
            this.Recovery_groupBox.Controls.Add(this.BoardInfo_label);
            this.Recovery_groupBox.Controls.Add(this.BoardInfo_comboBox);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(329, 24);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(306, 95);
            this.Recovery_groupBox.TabIndex = 31;
            this.Recovery_groupBox.TabStop = false;
            this.Recovery_groupBox.Text = "Recovery";
            this.Recovery_groupBox.Visible = false;
            // 
            // RecoveryPort_label
            // 
            this.RecoveryPort_label.AutoSize = true;
            this.RecoveryPort_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecoveryPort_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.RecoveryPort_label.Location = new System.Drawing.Point(6, 66);
            this.RecoveryPort_label.Name = "RecoveryPort_label";
            this.RecoveryPort_label.Size = new System.Drawing.Size(80, 15);
            this.RecoveryPort_label.TabIndex = 22;
            this.RecoveryPort_label.Text = "Recovery Port";
            // 
            // BoardInfo_label
            // 
            this.BoardInfo_label.AutoSize = true;
            this.BoardInfo_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoardInfo_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BoardInfo_label.Location = new System.Drawing.Point(6, 29);
            this.BoardInfo_label.Name = "BoardInfo_label";
            this.BoardInfo_label.Size = new System.Drawing.Size(63, 15);
            this.BoardInfo_label.TabIndex = 20;
            this.BoardInfo_label.Text = "Board Info";
            // 
            // BoardInfo_comboBox
            // 
            this.BoardInfo_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BoardInfo_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoardInfo_comboBox.DropDownWidth = 275;
            this.BoardInfo_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BoardInfo_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoardInfo_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BoardInfo_comboBox.FormattingEnabled = true;
            this.BoardInfo_comboBox.Location = new System.Drawing.Point(93, 21);
            this.BoardInfo_comboBox.MaxDropDownItems = 20;
            this.BoardInfo_comboBox.Name = "BoardInfo_comboBox";
            this.BoardInfo_comboBox.Size = new System.Drawing.Size(206, 23);
            this.BoardInfo_comboBox.TabIndex = 19;
            this.BoardInfo_comboBox.SelectedIndexChanged += new System.EventHandler(this.BoardInfo_comboBox_SelectedIndexChanged);
            // 
            // Ports_comboBox
            // 
            this.Ports_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Ports_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ports_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ports_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ports_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Ports_comboBox.FormattingEnabled = true;
            this.Ports_comboBox.Location = new System.Drawing.Point(203, 60);
            this.Ports_comboBox.Name = "Ports_comboBox";
            this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
            this.Ports_comboBox.TabIndex = 5;
            this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
            // 
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.DTB_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FileSystemFW_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.Linux_checkBox);
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton3);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton2);
            this.GroupBank1_groupBox.Controls.Add(this.FWOnly_button);
            this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
            this.GroupBank1_groupBox.Controls.Add(this.FileSystemFW_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.FileSystemFW_button);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.Linux_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Controls.Add(this.LinuxBrowse_button);
            this.GroupBank1_groupBox.Controls.Add(this.DTB_comboBox);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 128);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 159);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "Active Bank";
            // 
            // DTB_checkBox
            // 
            this.DTB_checkBox.AutoSize = true;
            this.DTB_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB_checkBox.Location = new System.Drawing.Point(6, 126);
            this.DTB_checkBox.Name = "DTB_checkBox";
            this.DTB_checkBox.Size = new System.Drawing.Size(49, 19);
            this.DTB_checkBox.TabIndex = 20;
            this.DTB_checkBox.Text = "DTB";
            this.DTB_checkBox.UseVisualStyleBackColor = true;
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
            // FWOnly_button
            // 
            this.FWOnly_button.AutoEllipsis = true;
            this.FWOnly_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.FWOnly_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FWOnly_button.Location = new System.Drawing.Point(520, 90);
            this.FWOnly_button.Name = "FWOnly_button";
            this.FWOnly_button.Size = new System.Drawing.Size(89, 29);
            this.FWOnly_button.TabIndex = 14;
            this.FWOnly_button.Text = "Browse";
            this.FWOnly_button.UseVisualStyleBackColor = true;
            this.FWOnly_button.Click += new System.EventHandler(this.FWOnly_button_Click);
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
            // FileSystemFW_textBox
            // 
            this.FileSystemFW_textBox.AllowDrop = true;
            this.FileSystemFW_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FileSystemFW_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FileSystemFW_textBox.Location = new System.Drawing.Point(136, 57);
            this.FileSystemFW_textBox.Name = "FileSystemFW_textBox";
            this.FileSystemFW_textBox.ReadOnly = true;
            this.FileSystemFW_textBox.Size = new System.Drawing.Size(379, 23);
            this.FileSystemFW_textBox.TabIndex = 13;
            this.FileSystemFW_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileSystemFW_textBox_DragDrop);
            this.FileSystemFW_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileSystemFW_textBox_DragEnter);
            this.FileSystemFW_textBox.MouseHover += new System.EventHandler(this.FileSystemFW_textBox_MouseHover);
            // 
            // FileSystemFW_button
            // 
            this.FileSystemFW_button.AutoEllipsis = true;
            this.FileSystemFW_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.FileSystemFW_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FileSystemFW_button.Location = new System.Drawing.Point(520, 57);
            this.FileSystemFW_button.Name = "FileSystemFW_button";
            this.FileSystemFW_button.Size = new System.Drawing.Size(89, 29);
            this.FileSystemFW_button.TabIndex = 11;
            this.FileSystemFW_button.Text = "Browse";
            this.FileSystemFW_button.UseVisualStyleBackColor = true;
            this.FileSystemFW_button.Click += new System.EventHandler(this.FileSystemFW_button_Click);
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
            // Linux_textBox
            // 
            this.Linux_textBox.AllowDrop = true;
            this.Linux_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Linux_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Linux_textBox.Location = new System.Drawing.Point(136, 24);
            this.Linux_textBox.Name = "Linux_textBox";
            this.Linux_textBox.ReadOnly = true;
            this.Linux_textBox.Size = new System.Drawing.Size(379, 23);
            this.Linux_textBox.TabIndex = 10;
            this.Linux_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Linux_textBox_DragDrop);
            this.Linux_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Linux_textBox_DragEnter);
            this.Linux_textBox.MouseHover += new System.EventHandler(this.Linux_textBox_MouseHover);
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
            // LinuxBrowse_button
            // 
            this.LinuxBrowse_button.AutoEllipsis = true;
            this.LinuxBrowse_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.LinuxBrowse_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinuxBrowse_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.LinuxBrowse_button.Location = new System.Drawing.Point(521, 24);
            this.LinuxBrowse_button.Name = "LinuxBrowse_button";
            this.LinuxBrowse_button.Size = new System.Drawing.Size(89, 29);
            this.LinuxBrowse_button.TabIndex = 8;
            this.LinuxBrowse_button.Text = "Browse";
            this.LinuxBrowse_button.UseVisualStyleBackColor = true;
            this.LinuxBrowse_button.Click += new System.EventHandler(this.LinuxBrowse_button_Click);
            // 
            // DTB_comboBox
            // 
            this.DTB_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DTB_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTB_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DTB_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DTB_comboBox.FormattingEnabled = true;
            this.DTB_comboBox.IntegralHeight = false;
            this.DTB_comboBox.Location = new System.Drawing.Point(136, 124);
            this.DTB_comboBox.MaxDropDownItems = 10;
            this.DTB_comboBox.Name = "DTB_comboBox";
            this.DTB_comboBox.Size = new System.Drawing.Size(285, 23);
            this.DTB_comboBox.TabIndex = 0;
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
            // SelectBoardInfoXmlFile_openFileDialog
            // 
            this.SelectBoardInfoXmlFile_openFileDialog.FileName = "openFileDialog1";
            // 
            // AdvancedBurningLayout_Cinimini
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "AdvancedBurningLayout_Cinimini";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.AdvancedBurningLayout_Cinimini_Load);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.BurningOptions_groupBox.ResumeLayout(false);
            this.BurningOptions_groupBox.PerformLayout();
            this.USB_groupBox.ResumeLayout(false);
            this.USB_groupBox.PerformLayout();
            this.UART_groupBox.ResumeLayout(false);
            this.UART_groupBox.PerformLayout();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.CheckBox FWOnly_checkBox;
        public System.Windows.Forms.CheckBox FileSystemFW_checkBox;
        public System.Windows.Forms.CheckBox Linux_checkBox;
        private System.Windows.Forms.TextBox FWOnly_textBox;
        private System.Windows.Forms.GroupBox Settings_groupBox;
        public System.Windows.Forms.CheckBox NVM_checkBox;
        private System.Windows.Forms.TextBox NVM_textBox;
        private System.Windows.Forms.Button NVM_button;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        public System.Windows.Forms.CheckBox DTB_checkBox;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button FWOnly_button;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox FileSystemFW_textBox;
        private System.Windows.Forms.Button FileSystemFW_button;
        private System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.TextBox Linux_textBox;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button LinuxBrowse_button;
        private System.Windows.Forms.ComboBox DTB_comboBox;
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
        private System.Windows.Forms.ComboBox UartType_comboBox;
        private System.Windows.Forms.Label UartType_label;
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.Label RecoveryPort_label;
        private System.Windows.Forms.Label BoardInfo_label;
        private System.Windows.Forms.ComboBox BoardInfo_comboBox;
        private System.Windows.Forms.ComboBox Ports_comboBox;
        public System.Windows.Forms.CheckBox SetAndBurn_checkBox;
        private System.Windows.Forms.OpenFileDialog SelectBoardInfoXmlFile_openFileDialog;
    }
}
