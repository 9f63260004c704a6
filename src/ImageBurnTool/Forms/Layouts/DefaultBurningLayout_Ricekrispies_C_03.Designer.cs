namespace ImageBurnTool.Forms.Layouts
{
  public partial class DefaultBurningLayout_Ricekrispies_C_03
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
      this.ApplicationFW_checkBox = new System.Windows.Forms.CheckBox();
      this.FWOnly_textBox = new System.Windows.Forms.TextBox();
      this.Settings_groupBox = new System.Windows.Forms.GroupBox();
      this.FlexiblePartitionMap_checkBox = new System.Windows.Forms.CheckBox();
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
      this.ConfigurationFS_textBox = new System.Windows.Forms.TextBox();
      this.ConfigurationFS_checkBox = new System.Windows.Forms.CheckBox();
      this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
      this.RecoveryBaudRate_comboBox = new System.Windows.Forms.ComboBox();
      this.RecoveryBaudRate_label = new System.Windows.Forms.Label();
      this.RecoveryPort_label = new System.Windows.Forms.Label();
      this.Ports_comboBox = new System.Windows.Forms.ComboBox();
      this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
      this.FW2Only_checkBox = new System.Windows.Forms.CheckBox();
      this.FW2Only_textBox = new System.Windows.Forms.TextBox();
      this.radioButton3 = new System.Windows.Forms.RadioButton();
      this.radioButton2 = new System.Windows.Forms.RadioButton();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.checkBox3 = new System.Windows.Forms.CheckBox();
      this.ApplicationFW_textbox = new System.Windows.Forms.TextBox();
      this.checkBox2 = new System.Windows.Forms.CheckBox();
      this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
      this.SystemHeader_checkBox = new System.Windows.Forms.CheckBox();
      this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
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
      this.FWOnly_checkBox.Location = new System.Drawing.Point(6, 62);
      this.FWOnly_checkBox.Name = "FWOnly_checkBox";
      this.FWOnly_checkBox.Size = new System.Drawing.Size(97, 19);
      this.FWOnly_checkBox.TabIndex = 19;
      this.FWOnly_checkBox.Text = "Modem FW 1";
      this.FWOnly_checkBox.UseVisualStyleBackColor = true;
      // 
      // ApplicationFW_checkBox
      // 
      this.ApplicationFW_checkBox.AutoSize = true;
      this.ApplicationFW_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ApplicationFW_checkBox.Location = new System.Drawing.Point(6, 30);
      this.ApplicationFW_checkBox.Name = "ApplicationFW_checkBox";
      this.ApplicationFW_checkBox.Size = new System.Drawing.Size(108, 19);
      this.ApplicationFW_checkBox.TabIndex = 17;
      this.ApplicationFW_checkBox.Text = "Application FW";
      this.ApplicationFW_checkBox.UseVisualStyleBackColor = true;
      // 
      // FWOnly_textBox
      // 
      this.FWOnly_textBox.AllowDrop = true;
      this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.FWOnly_textBox.Location = new System.Drawing.Point(136, 60);
      this.FWOnly_textBox.Name = "FWOnly_textBox";
      this.FWOnly_textBox.ReadOnly = true;
      this.FWOnly_textBox.Size = new System.Drawing.Size(467, 23);
      this.FWOnly_textBox.TabIndex = 16;
      this.FWOnly_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FWOnly_textBox_DragDrop);
      this.FWOnly_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FWOnly_textBox_DragEnter);
      this.FWOnly_textBox.MouseHover += new System.EventHandler(this.FWOnly_textBox_MouseHover);
      // 
      // Settings_groupBox
      // 
      this.Settings_groupBox.Controls.Add(this.FlexiblePartitionMap_checkBox);
      this.Settings_groupBox.Controls.Add(this.BurningOptions_groupBox);
      this.Settings_groupBox.Controls.Add(this.ConfigurationFS_textBox);
      this.Settings_groupBox.Controls.Add(this.ConfigurationFS_checkBox);
      this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
      this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
      this.Settings_groupBox.Controls.Add(this.Uboot_checkBox);
      this.Settings_groupBox.Controls.Add(this.SystemHeader_checkBox);
      this.Settings_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Settings_groupBox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Settings_groupBox.ForeColor = System.Drawing.Color.FromArgb(240, 255, 220);
      this.Settings_groupBox.Location = new System.Drawing.Point(0, 0);
      this.Settings_groupBox.Name = "Settings_groupBox";
      this.Settings_groupBox.Size = new System.Drawing.Size(651, 591);
      this.Settings_groupBox.TabIndex = 2;
      this.Settings_groupBox.TabStop = false;
      this.Settings_groupBox.MouseHover += new System.EventHandler(this.Settings_groupBox_MouseHover);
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
      // ConfigurationFS_textBox
      // 
      this.ConfigurationFS_textBox.AllowDrop = true;
      this.ConfigurationFS_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ConfigurationFS_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConfigurationFS_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.ConfigurationFS_textBox.Location = new System.Drawing.Point(149, 420);
      this.ConfigurationFS_textBox.Name = "ConfigurationFS_textBox";
      this.ConfigurationFS_textBox.ReadOnly = true;
      this.ConfigurationFS_textBox.Size = new System.Drawing.Size(467, 23);
      this.ConfigurationFS_textBox.TabIndex = 34;
      this.ConfigurationFS_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragDrop);
      this.ConfigurationFS_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ConfigurationFS_textBox_DragEnter);
      this.ConfigurationFS_textBox.MouseHover += new System.EventHandler(this.ConfigurationFS_textBox_MouseHover);
      // 
      // ConfigurationFS_checkBox
      // 
      this.ConfigurationFS_checkBox.AutoSize = true;
      this.ConfigurationFS_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConfigurationFS_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
      this.ConfigurationFS_checkBox.Location = new System.Drawing.Point(19, 422);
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
      this.Recovery_groupBox.Location = new System.Drawing.Point(329, 24);
      this.Recovery_groupBox.Name = "Recovery_groupBox";
      this.Recovery_groupBox.Size = new System.Drawing.Size(306, 95);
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
      this.RecoveryBaudRate_comboBox.Location = new System.Drawing.Point(203, 58);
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
      this.Ports_comboBox.Location = new System.Drawing.Point(203, 21);
      this.Ports_comboBox.Name = "Ports_comboBox";
      this.Ports_comboBox.Size = new System.Drawing.Size(96, 23);
      this.Ports_comboBox.TabIndex = 5;
      this.Ports_comboBox.DropDownClosed += new System.EventHandler(this.Ports_comboBox_DropDownClosed);
      // 
      // GroupBank1_groupBox
      // 
      this.GroupBank1_groupBox.Controls.Add(this.FW2Only_checkBox);
      this.GroupBank1_groupBox.Controls.Add(this.FW2Only_textBox);
      this.GroupBank1_groupBox.Controls.Add(this.FWOnly_checkBox);
      this.GroupBank1_groupBox.Controls.Add(this.ApplicationFW_checkBox);
      this.GroupBank1_groupBox.Controls.Add(this.FWOnly_textBox);
      this.GroupBank1_groupBox.Controls.Add(this.radioButton3);
      this.GroupBank1_groupBox.Controls.Add(this.radioButton2);
      this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
      this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
      this.GroupBank1_groupBox.Controls.Add(this.ApplicationFW_textbox);
      this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
      this.GroupBank1_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GroupBank1_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
      this.GroupBank1_groupBox.Location = new System.Drawing.Point(19, 128);
      this.GroupBank1_groupBox.Name = "GroupBank1_groupBox";
      this.GroupBank1_groupBox.Size = new System.Drawing.Size(616, 123);
      this.GroupBank1_groupBox.TabIndex = 9;
      this.GroupBank1_groupBox.TabStop = false;
      this.GroupBank1_groupBox.Text = "Flexible Banks";
      // 
      // FW2Only_checkBox
      // 
      this.FW2Only_checkBox.AutoSize = true;
      this.FW2Only_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FW2Only_checkBox.Location = new System.Drawing.Point(6, 94);
      this.FW2Only_checkBox.Name = "FW2Only_checkBox";
      this.FW2Only_checkBox.Size = new System.Drawing.Size(99, 19);
      this.FW2Only_checkBox.TabIndex = 23;
      this.FW2Only_checkBox.Text = "Modem FW 2";
      this.FW2Only_checkBox.UseVisualStyleBackColor = true;
      // 
      // FW2Only_textBox
      // 
      this.FW2Only_textBox.AllowDrop = true;
      this.FW2Only_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.FW2Only_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FW2Only_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.FW2Only_textBox.Location = new System.Drawing.Point(136, 92);
      this.FW2Only_textBox.Name = "FW2Only_textBox";
      this.FW2Only_textBox.ReadOnly = true;
      this.FW2Only_textBox.Size = new System.Drawing.Size(467, 23);
      this.FW2Only_textBox.TabIndex = 21;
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
      // ApplicationFW_textbox
      // 
      this.ApplicationFW_textbox.AllowDrop = true;
      this.ApplicationFW_textbox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ApplicationFW_textbox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ApplicationFW_textbox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.ApplicationFW_textbox.Location = new System.Drawing.Point(136, 28);
      this.ApplicationFW_textbox.Name = "ApplicationFW_textbox";
      this.ApplicationFW_textbox.ReadOnly = true;
      this.ApplicationFW_textbox.Size = new System.Drawing.Size(467, 23);
      this.ApplicationFW_textbox.TabIndex = 10;
      this.ApplicationFW_textbox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ApplicationFW_textBox_DragDrop);
      this.ApplicationFW_textbox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ApplicationFW_textBox_DragEnter);
      this.ApplicationFW_textbox.MouseHover += new System.EventHandler(this.ApplicationFW_textBox_MouseHover);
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
      // DefaultBurningLayout_Ricekrispies_C_03
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BackColor = System.Drawing.SystemColors.InactiveCaption;
      this.Controls.Add(this.Settings_groupBox);
      this.Name = "DefaultBurningLayout_Ricekrispies_C_03";
      this.Size = new System.Drawing.Size(651, 591);
      this.Load += new System.EventHandler(this.DefaultBurningLayout_Ricekrispies_C_Load);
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
    public System.Windows.Forms.CheckBox ApplicationFW_checkBox;
    private System.Windows.Forms.TextBox FWOnly_textBox;
    private System.Windows.Forms.GroupBox Settings_groupBox;
    public System.Windows.Forms.CheckBox ConfigurationFS_checkBox;
    private System.Windows.Forms.TextBox ConfigurationFS_textBox;
    private System.Windows.Forms.GroupBox GroupBank1_groupBox;
    private System.Windows.Forms.RadioButton radioButton3;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.CheckBox checkBox3;
    public System.Windows.Forms.TextBox ApplicationFW_textbox;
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
    public System.Windows.Forms.CheckBox FW2Only_checkBox;
    private System.Windows.Forms.TextBox FW2Only_textBox;
    public System.Windows.Forms.CheckBox FlexiblePartitionMap_checkBox;
  }
}
