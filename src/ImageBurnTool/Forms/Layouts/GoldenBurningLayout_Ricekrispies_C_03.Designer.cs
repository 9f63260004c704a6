namespace ImageBurnTool.Forms.Layouts
{
    partial class GoldenBurningLayout_Ricekrispies_C_03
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.ProductType_groupBox = new System.Windows.Forms.GroupBox();
            this.ST_radioButton = new System.Windows.Forms.RadioButton();
            this.SB_radioButton = new System.Windows.Forms.RadioButton();
            this.BZ_radioButton = new System.Windows.Forms.RadioButton();
            this.TG_radioButton = new System.Windows.Forms.RadioButton();
            this.ChipType_groupBox = new System.Windows.Forms.GroupBox();
            this.E0_radioButton = new System.Windows.Forms.RadioButton();
            this.D0_radioButton = new System.Windows.Forms.RadioButton();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.RecoveryBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.RecoveryBaudRate_label = new System.Windows.Forms.Label();
            this.RecoveryPort_label = new System.Windows.Forms.Label();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.BurningOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.USB_groupBox = new System.Windows.Forms.GroupBox();
            this.SetAndBurn_checkBox = new System.Windows.Forms.CheckBox();
            this.SerialNumber_label = new System.Windows.Forms.Label();
            this.Serial_comboBox = new System.Windows.Forms.ComboBox();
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
            this.Explanation_label = new System.Windows.Forms.Label();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.GoldenImagePath_label = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.GoldenImagePath_textBox = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.GoldenImagePathBrowse_button = new System.Windows.Forms.Button();
            this.GoldenImagePath_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.BurningLayout_Golden_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Settings_groupBox.SuspendLayout();
            this.ProductType_groupBox.SuspendLayout();
            this.ChipType_groupBox.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.BurningOptions_groupBox.SuspendLayout();
            this.USB_groupBox.SuspendLayout();
            this.UART_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.ProductType_groupBox);
            this.Settings_groupBox.Controls.Add(this.ChipType_groupBox);
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
            this.Settings_groupBox.Controls.Add(this.BurningOptions_groupBox);
            this.Settings_groupBox.Controls.Add(this.Explanation_label);
            this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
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
            // ProductType_groupBox
            // 
            this.ProductType_groupBox.Controls.Add(this.ST_radioButton);
            this.ProductType_groupBox.Controls.Add(this.SB_radioButton);
            this.ProductType_groupBox.Controls.Add(this.BZ_radioButton);
            this.ProductType_groupBox.Controls.Add(this.TG_radioButton);
            this.ProductType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ProductType_groupBox.Location = new System.Drawing.Point(441, 64);
            this.ProductType_groupBox.Name = "ProductType_groupBox";
            this.ProductType_groupBox.Size = new System.Drawing.Size(194, 46);
            this.ProductType_groupBox.TabIndex = 93;
            this.ProductType_groupBox.TabStop = false;
            this.ProductType_groupBox.Text = "Product Type";
            // 
            // ST_radioButton
            // 
            this.ST_radioButton.AutoSize = true;
            this.ST_radioButton.Enabled = false;
            this.ST_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ST_radioButton.Location = new System.Drawing.Point(98, 17);
            this.ST_radioButton.Name = "ST_radioButton";
            this.ST_radioButton.Size = new System.Drawing.Size(37, 19);
            this.ST_radioButton.TabIndex = 47;
            this.ST_radioButton.Text = "ST";
            this.ST_radioButton.UseVisualStyleBackColor = true;
            // 
            // SB_radioButton
            // 
            this.SB_radioButton.AutoSize = true;
            this.SB_radioButton.Enabled = false;
            this.SB_radioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SB_radioButton.Location = new System.Drawing.Point(143, 17);
            this.SB_radioButton.Name = "SB_radioButton";
            this.SB_radioButton.Size = new System.Drawing.Size(38, 19);
            this.SB_radioButton.TabIndex = 48;
            this.SB_radioButton.Text = "SB";
            this.SB_radioButton.UseVisualStyleBackColor = true;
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
            this.BZ_radioButton.UseVisualStyleBackColor = true;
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
            this.TG_radioButton.UseVisualStyleBackColor = true;
            // 
            // ChipType_groupBox
            // 
            this.ChipType_groupBox.Controls.Add(this.E0_radioButton);
            this.ChipType_groupBox.Controls.Add(this.D0_radioButton);
            this.ChipType_groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChipType_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChipType_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChipType_groupBox.Location = new System.Drawing.Point(441, 15);
            this.ChipType_groupBox.Name = "ChipType_groupBox";
            this.ChipType_groupBox.Size = new System.Drawing.Size(96, 46);
            this.ChipType_groupBox.TabIndex = 92;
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
            this.E0_radioButton.CheckedChanged += new System.EventHandler(this.E0_radioButton_CheckedChanged);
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
            this.D0_radioButton.CheckedChanged += new System.EventHandler(this.D0_radioButton_CheckedChanged);
            // 
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_comboBox);
            this.Recovery_groupBox.Controls.Add(this.RecoveryBaudRate_label);
            this.Recovery_groupBox.Controls.Add(this.RecoveryPort_label);
            this.Recovery_groupBox.Controls.Add(this.Ports_comboBox);
            this.Recovery_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recovery_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recovery_groupBox.Location = new System.Drawing.Point(168, 15);
            this.Recovery_groupBox.Name = "Recovery_groupBox";
            this.Recovery_groupBox.Size = new System.Drawing.Size(267, 95);
            this.Recovery_groupBox.TabIndex = 91;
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
            this.BurningOptions_groupBox.Location = new System.Drawing.Point(19, 442);
            this.BurningOptions_groupBox.Name = "BurningOptions_groupBox";
            this.BurningOptions_groupBox.Size = new System.Drawing.Size(616, 143);
            this.BurningOptions_groupBox.TabIndex = 37;
            this.BurningOptions_groupBox.TabStop = false;
            this.BurningOptions_groupBox.Text = "Burning Options";
            // 
            // USB_groupBox
            // 
            this.USB_groupBox.Controls.Add(this.SetAndBurn_checkBox);
            this.USB_groupBox.Controls.Add(this.SerialNumber_label);
            this.USB_groupBox.Controls.Add(this.Serial_comboBox);
            this.USB_groupBox.Location = new System.Drawing.Point(62, 24);
            this.USB_groupBox.Name = "USB_groupBox";
            this.USB_groupBox.Size = new System.Drawing.Size(237, 111);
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
            this.SetAndBurn_checkBox.UseVisualStyleBackColor = true;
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
            // 
            // UART_groupBox
            // 
            this.UART_groupBox.Controls.Add(this.UartFlowControl_comboBox);
            this.UART_groupBox.Controls.Add(this.UartFlowControl_label);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_comboBox);
            this.UART_groupBox.Controls.Add(this.UartCom_comboBox);
            this.UART_groupBox.Controls.Add(this.UartBaudRate_label);
            this.UART_groupBox.Controls.Add(this.UartCom_label);
            this.UART_groupBox.Location = new System.Drawing.Point(372, 24);
            this.UART_groupBox.Name = "UART_groupBox";
            this.UART_groupBox.Size = new System.Drawing.Size(237, 111);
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
            this.UART_radioButton.Location = new System.Drawing.Point(305, 39);
            this.UART_radioButton.Name = "UART_radioButton";
            this.UART_radioButton.Size = new System.Drawing.Size(55, 19);
            this.UART_radioButton.TabIndex = 15;
            this.UART_radioButton.TabStop = true;
            this.UART_radioButton.Text = "UART";
            this.UART_radioButton.UseVisualStyleBackColor = true;
            // 
            // USB_radioButton
            // 
            this.USB_radioButton.AutoSize = true;
            this.USB_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.USB_radioButton.Location = new System.Drawing.Point(9, 39);
            this.USB_radioButton.Name = "USB_radioButton";
            this.USB_radioButton.Size = new System.Drawing.Size(47, 19);
            this.USB_radioButton.TabIndex = 14;
            this.USB_radioButton.TabStop = true;
            this.USB_radioButton.Text = "USB";
            this.USB_radioButton.UseVisualStyleBackColor = true;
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
            // Explanation_label
            // 
            this.Explanation_label.AutoSize = true;
            this.Explanation_label.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.Explanation_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Explanation_label.Location = new System.Drawing.Point(15, 21);
            this.Explanation_label.Name = "Explanation_label";
            this.Explanation_label.Size = new System.Drawing.Size(139, 38);
            this.Explanation_label.TabIndex = 32;
            this.Explanation_label.Text = "Specify the 'Golden' \r\nimage to be burned";
            // 
            // GroupBank1_groupBox
            // 
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImagePath_label);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImagePath_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
            this.GroupBank1_groupBox.Controls.Add(this.GoldenImagePathBrowse_button);
            this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 128);
            this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
            this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 61);
            this.GroupBank1_groupBox.TabIndex = 9;
            this.GroupBank1_groupBox.TabStop = false;
            this.GroupBank1_groupBox.Text = "All Banks";
            // 
            // GoldenImagePath_label
            // 
            this.GoldenImagePath_label.AutoSize = true;
            this.GoldenImagePath_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoldenImagePath_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GoldenImagePath_label.Location = new System.Drawing.Point(6, 30);
            this.GoldenImagePath_label.Name = "GoldenImagePath_label";
            this.GoldenImagePath_label.Size = new System.Drawing.Size(82, 15);
            this.GoldenImagePath_label.TabIndex = 22;
            this.GoldenImagePath_label.Text = "Golden Image";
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
            // GoldenImagePath_textBox
            // 
            this.GoldenImagePath_textBox.AllowDrop = true;
            this.GoldenImagePath_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GoldenImagePath_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoldenImagePath_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.GoldenImagePath_textBox.Location = new System.Drawing.Point(136, 23);
            this.GoldenImagePath_textBox.Name = "GoldenImagePath_textBox";
            this.GoldenImagePath_textBox.ReadOnly = true;
            this.GoldenImagePath_textBox.Size = new System.Drawing.Size(379, 23);
            this.GoldenImagePath_textBox.TabIndex = 10;
            this.GoldenImagePath_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.GoldenImagePath_textBox_DragDrop);
            this.GoldenImagePath_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.GoldenImagePath_textBox_DragEnter);
            this.GoldenImagePath_textBox.MouseHover += new System.EventHandler(this.GoldenImagePath_textBox_MouseHover);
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
            // GoldenImagePathBrowse_button
            // 
            this.GoldenImagePathBrowse_button.AutoEllipsis = true;
            this.GoldenImagePathBrowse_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.GoldenImagePathBrowse_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoldenImagePathBrowse_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GoldenImagePathBrowse_button.Location = new System.Drawing.Point(520, 19);
            this.GoldenImagePathBrowse_button.Name = "GoldenImagePathBrowse_button";
            this.GoldenImagePathBrowse_button.Size = new System.Drawing.Size(89, 29);
            this.GoldenImagePathBrowse_button.TabIndex = 8;
            this.GoldenImagePathBrowse_button.Text = "Browse";
            this.GoldenImagePathBrowse_button.UseVisualStyleBackColor = true;
            this.GoldenImagePathBrowse_button.Click += new System.EventHandler(this.GoldenImagePathBrowse_button_Click);
            // 
            // GoldenBurningLayout_Ricekrispies_C_03
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "GoldenBurningLayout_Ricekrispies_C_03";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.BurningLayout_Golden_Load);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.ProductType_groupBox.ResumeLayout(false);
            this.ProductType_groupBox.PerformLayout();
            this.ChipType_groupBox.ResumeLayout(false);
            this.ChipType_groupBox.PerformLayout();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.BurningOptions_groupBox.ResumeLayout(false);
            this.BurningOptions_groupBox.PerformLayout();
            this.USB_groupBox.ResumeLayout(false);
            this.USB_groupBox.PerformLayout();
            this.UART_groupBox.ResumeLayout(false);
            this.UART_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Settings_groupBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        private System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.TextBox GoldenImagePath_textBox;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button GoldenImagePathBrowse_button;
        private System.Windows.Forms.OpenFileDialog GoldenImagePath_openFileDialog;
        private System.Windows.Forms.ToolTip BurningLayout_Golden_toolTip;
        private System.Windows.Forms.Label GoldenImagePath_label;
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
        private System.Windows.Forms.GroupBox ProductType_groupBox;
        private System.Windows.Forms.RadioButton ST_radioButton;
        private System.Windows.Forms.RadioButton SB_radioButton;
        private System.Windows.Forms.RadioButton BZ_radioButton;
        private System.Windows.Forms.RadioButton TG_radioButton;
        private System.Windows.Forms.GroupBox ChipType_groupBox;
        private System.Windows.Forms.RadioButton E0_radioButton;
        private System.Windows.Forms.RadioButton D0_radioButton;
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.ComboBox RecoveryBaudRate_comboBox;
        private System.Windows.Forms.Label RecoveryBaudRate_label;
        private System.Windows.Forms.Label RecoveryPort_label;
        private System.Windows.Forms.ComboBox Ports_comboBox;
        private System.Windows.Forms.Label Explanation_label;
    }
}
