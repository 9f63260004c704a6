namespace ImageBurnTool.Forms.Layouts
{
    partial class DefaultBurningLayout_Fruitloop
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
            components = new System.ComponentModel.Container();
            this.NVM_checkBox = new System.Windows.Forms.CheckBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.DTB_checkBox = new System.Windows.Forms.CheckBox();
            this.NVM_textBox = new System.Windows.Forms.TextBox();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.StartFromUart_label = new System.Windows.Forms.Label();
            this.BoardInfo_label = new System.Windows.Forms.Label();
            this.BoardInfo_comboBox = new System.Windows.Forms.ComboBox();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.Split_radioButton = new System.Windows.Forms.RadioButton();
            this.BothBanks_radioButton = new System.Windows.Forms.RadioButton();
            this.ActiveBank_radioButton = new System.Windows.Forms.RadioButton();
            this.DTB2_comboBox = new System.Windows.Forms.ComboBox();
            this.GroupBank1_groupBox = new System.Windows.Forms.GroupBox();
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.FileSystemFW_checkBox = new System.Windows.Forms.CheckBox();
            this.Linux_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.FileSystemFW_textBox = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.Linux_textBox = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.DTB_comboBox = new System.Windows.Forms.ComboBox();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.GroupBank2_groupBox = new System.Windows.Forms.GroupBox();
            this.FileSystemFW2_textBox = new System.Windows.Forms.TextBox();
            this.FileSystemFW2_checkBox = new System.Windows.Forms.CheckBox();
            this.DTB2_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly2_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly2_textBox = new System.Windows.Forms.TextBox();
            this.Linux2_checkBox = new System.Windows.Forms.CheckBox();
            this.Linux2_textBox = new System.Windows.Forms.TextBox();
            this.Uboot_checkBox = new System.Windows.Forms.CheckBox();
            this.SPL_checkBox = new System.Windows.Forms.CheckBox();
            this.Default_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.Settings_groupBox.SuspendLayout();
            this.GroupBank2_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // NVM_checkBox
            // 
            this.NVM_checkBox.AutoSize = true;
            this.NVM_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.NVM_checkBox.Location = new System.Drawing.Point(25, 354);
            this.NVM_checkBox.Name = "NVM_checkBox";
            this.NVM_checkBox.Size = new System.Drawing.Size(54, 19);
            this.NVM_checkBox.TabIndex = 21;
            this.NVM_checkBox.Text = "NVM";
            this.NVM_checkBox.UseVisualStyleBackColor = true;
            this.NVM_checkBox.CheckedChanged += new System.EventHandler(this.NVM_checkBox_CheckedChanged);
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
            // NVM_textBox
            // 
            this.NVM_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.NVM_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NVM_textBox.Location = new System.Drawing.Point(155, 355);
            this.NVM_textBox.Name = "NVM_textBox";
            this.NVM_textBox.ReadOnly = true;
            this.NVM_textBox.Size = new System.Drawing.Size(473, 23);
            this.NVM_textBox.TabIndex = 34;
            // 
            // Recovery_groupBox
            // 
            this.Recovery_groupBox.Controls.Add(this.StartFromUart_label);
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
            // StartFromUart_label
            // 
            this.StartFromUart_label.AutoSize = true;
            this.StartFromUart_label.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartFromUart_label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.StartFromUart_label.Location = new System.Drawing.Point(6, 66);
            this.StartFromUart_label.Name = "StartFromUart_label";
            this.StartFromUart_label.Size = new System.Drawing.Size(139, 15);
            this.StartFromUart_label.TabIndex = 21;
            this.StartFromUart_label.Text = "Start from UART on port ";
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
            // Split_radioButton
            // 
            this.Split_radioButton.AutoSize = true;
            this.Split_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Split_radioButton.ForeColor = System.Drawing.Color.White;
            this.Split_radioButton.Location = new System.Drawing.Point(248, 86);
            this.Split_radioButton.Name = "Split_radioButton";
            this.Split_radioButton.Size = new System.Drawing.Size(56, 23);
            this.Split_radioButton.TabIndex = 13;
            this.Split_radioButton.TabStop = true;
            this.Split_radioButton.Text = "Split";
            this.Split_radioButton.UseVisualStyleBackColor = true;
            this.Split_radioButton.CheckedChanged += new System.EventHandler(this.Split_radioButton_CheckedChanged);
            // 
            // BothBanks_radioButton
            // 
            this.BothBanks_radioButton.AutoSize = true;
            this.BothBanks_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BothBanks_radioButton.ForeColor = System.Drawing.Color.White;
            this.BothBanks_radioButton.Location = new System.Drawing.Point(134, 86);
            this.BothBanks_radioButton.Name = "BothBanks_radioButton";
            this.BothBanks_radioButton.Size = new System.Drawing.Size(96, 23);
            this.BothBanks_radioButton.TabIndex = 12;
            this.BothBanks_radioButton.TabStop = true;
            this.BothBanks_radioButton.Text = "Both Banks";
            this.BothBanks_radioButton.UseVisualStyleBackColor = true;
            this.BothBanks_radioButton.CheckedChanged += new System.EventHandler(this.BothBanks_radioButton_CheckedChanged);
            // 
            // ActiveBank_radioButton
            // 
            this.ActiveBank_radioButton.AutoSize = true;
            this.ActiveBank_radioButton.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveBank_radioButton.ForeColor = System.Drawing.Color.White;
            this.ActiveBank_radioButton.Location = new System.Drawing.Point(17, 86);
            this.ActiveBank_radioButton.Name = "ActiveBank_radioButton";
            this.ActiveBank_radioButton.Size = new System.Drawing.Size(100, 23);
            this.ActiveBank_radioButton.TabIndex = 11;
            this.ActiveBank_radioButton.TabStop = true;
            this.ActiveBank_radioButton.Text = "Active Bank";
            this.ActiveBank_radioButton.UseVisualStyleBackColor = true;
            this.ActiveBank_radioButton.CheckedChanged += new System.EventHandler(this.ActiveBank_radioButton_CheckedChanged);
            // 
            // DTB2_comboBox
            // 
            this.DTB2_comboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DTB2_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTB2_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DTB2_comboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB2_comboBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DTB2_comboBox.FormattingEnabled = true;
            this.DTB2_comboBox.IntegralHeight = false;
            this.DTB2_comboBox.Location = new System.Drawing.Point(136, 124);
            this.DTB2_comboBox.MaxDropDownItems = 10;
            this.DTB2_comboBox.Name = "DTB2_comboBox";
            this.DTB2_comboBox.Size = new System.Drawing.Size(285, 23);
            this.DTB2_comboBox.TabIndex = 17;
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
            this.GroupBank1_groupBox.Controls.Add(this.radioButton1);
            this.GroupBank1_groupBox.Controls.Add(this.FileSystemFW_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox3);
            this.GroupBank1_groupBox.Controls.Add(this.Linux_textBox);
            this.GroupBank1_groupBox.Controls.Add(this.checkBox2);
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
            this.FWOnly_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly_textBox.Enabled = false;
            this.FWOnly_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly_textBox.Location = new System.Drawing.Point(136, 90);
            this.FWOnly_textBox.Name = "FWOnly_textBox";
            this.FWOnly_textBox.ReadOnly = true;
            this.FWOnly_textBox.Size = new System.Drawing.Size(473, 23);
            this.FWOnly_textBox.TabIndex = 16;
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
            // FileSystemFW_textBox
            // 
            this.FileSystemFW_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FileSystemFW_textBox.Enabled = false;
            this.FileSystemFW_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FileSystemFW_textBox.Location = new System.Drawing.Point(136, 57);
            this.FileSystemFW_textBox.Name = "FileSystemFW_textBox";
            this.FileSystemFW_textBox.ReadOnly = true;
            this.FileSystemFW_textBox.Size = new System.Drawing.Size(473, 23);
            this.FileSystemFW_textBox.TabIndex = 13;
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
            this.Linux_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Linux_textBox.Enabled = false;
            this.Linux_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Linux_textBox.Location = new System.Drawing.Point(136, 24);
            this.Linux_textBox.Name = "Linux_textBox";
            this.Linux_textBox.ReadOnly = true;
            this.Linux_textBox.Size = new System.Drawing.Size(473, 23);
            this.Linux_textBox.TabIndex = 10;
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
            // Settings_groupBox
            // 
            this.Settings_groupBox.Controls.Add(this.NVM_checkBox);
            this.Settings_groupBox.Controls.Add(this.NVM_textBox);
            this.Settings_groupBox.Controls.Add(this.Recovery_groupBox);
            this.Settings_groupBox.Controls.Add(this.Split_radioButton);
            this.Settings_groupBox.Controls.Add(this.BothBanks_radioButton);
            this.Settings_groupBox.Controls.Add(this.ActiveBank_radioButton);
            this.Settings_groupBox.Controls.Add(this.GroupBank2_groupBox);
            this.Settings_groupBox.Controls.Add(this.GroupBank1_groupBox);
            this.Settings_groupBox.Controls.Add(this.Uboot_checkBox);
            this.Settings_groupBox.Controls.Add(this.SPL_checkBox);
            this.Settings_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_groupBox.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Settings_groupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Settings_groupBox.Location = new System.Drawing.Point(0, 0);
            this.Settings_groupBox.Name = "Settings_groupBox";
            this.Settings_groupBox.Size = new System.Drawing.Size(651, 591);
            this.Settings_groupBox.TabIndex = 3;
            this.Settings_groupBox.TabStop = false;
            this.Settings_groupBox.MouseHover += new System.EventHandler(this.Settings_groupBox_MouseHover);
            // 
            // GroupBank2_groupBox
            // 
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.DTB2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.DTB2_comboBox);
            this.GroupBank2_groupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBank2_groupBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.GroupBank2_groupBox.Location = new System.Drawing.Point(19, 425);
            this.GroupBank2_groupBox.Name = "GroupBank2_groupBox";
            this.GroupBank2_groupBox.Size = new System.Drawing.Size(616, 160);
            this.GroupBank2_groupBox.TabIndex = 10;
            this.GroupBank2_groupBox.TabStop = false;
            this.GroupBank2_groupBox.Text = "Bank 2";
            this.GroupBank2_groupBox.Visible = false;
            // 
            // FileSystemFW2_textBox
            // 
            this.FileSystemFW2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FileSystemFW2_textBox.Enabled = false;
            this.FileSystemFW2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FileSystemFW2_textBox.Location = new System.Drawing.Point(136, 59);
            this.FileSystemFW2_textBox.Name = "FileSystemFW2_textBox";
            this.FileSystemFW2_textBox.ReadOnly = true;
            this.FileSystemFW2_textBox.Size = new System.Drawing.Size(473, 23);
            this.FileSystemFW2_textBox.TabIndex = 29;
            // 
            // FileSystemFW2_checkBox
            // 
            this.FileSystemFW2_checkBox.AutoSize = true;
            this.FileSystemFW2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_checkBox.Location = new System.Drawing.Point(6, 62);
            this.FileSystemFW2_checkBox.Name = "FileSystemFW2_checkBox";
            this.FileSystemFW2_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FileSystemFW2_checkBox.TabIndex = 28;
            this.FileSystemFW2_checkBox.Text = "File System ";
            this.FileSystemFW2_checkBox.UseVisualStyleBackColor = true;
            // 
            // DTB2_checkBox
            // 
            this.DTB2_checkBox.AutoSize = true;
            this.DTB2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTB2_checkBox.Location = new System.Drawing.Point(6, 125);
            this.DTB2_checkBox.Name = "DTB2_checkBox";
            this.DTB2_checkBox.Size = new System.Drawing.Size(49, 19);
            this.DTB2_checkBox.TabIndex = 24;
            this.DTB2_checkBox.Text = "DTB";
            this.DTB2_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly2_checkBox
            // 
            this.FWOnly2_checkBox.AutoSize = true;
            this.FWOnly2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_checkBox.Location = new System.Drawing.Point(6, 94);
            this.FWOnly2_checkBox.Name = "FWOnly2_checkBox";
            this.FWOnly2_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly2_checkBox.TabIndex = 22;
            this.FWOnly2_checkBox.Text = "Modem FW";
            this.FWOnly2_checkBox.UseVisualStyleBackColor = true;
            // 
            // FWOnly2_textBox
            // 
            this.FWOnly2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly2_textBox.Enabled = false;
            this.FWOnly2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly2_textBox.Location = new System.Drawing.Point(136, 91);
            this.FWOnly2_textBox.Name = "FWOnly2_textBox";
            this.FWOnly2_textBox.ReadOnly = true;
            this.FWOnly2_textBox.Size = new System.Drawing.Size(473, 23);
            this.FWOnly2_textBox.TabIndex = 24;
            // 
            // Linux2_checkBox
            // 
            this.Linux2_checkBox.AutoSize = true;
            this.Linux2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux2_checkBox.Location = new System.Drawing.Point(6, 29);
            this.Linux2_checkBox.Name = "Linux2_checkBox";
            this.Linux2_checkBox.Size = new System.Drawing.Size(55, 19);
            this.Linux2_checkBox.TabIndex = 21;
            this.Linux2_checkBox.Text = "Linux";
            this.Linux2_checkBox.UseVisualStyleBackColor = true;
            // 
            // Linux2_textBox
            // 
            this.Linux2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Linux2_textBox.Enabled = false;
            this.Linux2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Linux2_textBox.Location = new System.Drawing.Point(136, 26);
            this.Linux2_textBox.Name = "Linux2_textBox";
            this.Linux2_textBox.ReadOnly = true;
            this.Linux2_textBox.Size = new System.Drawing.Size(473, 23);
            this.Linux2_textBox.TabIndex = 21;
            // 
            // Uboot_checkBox
            // 
            this.Uboot_checkBox.AutoSize = true;
            this.Uboot_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Uboot_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Uboot_checkBox.Location = new System.Drawing.Point(19, 53);
            this.Uboot_checkBox.Name = "Uboot_checkBox";
            this.Uboot_checkBox.Size = new System.Drawing.Size(143, 19);
            this.Uboot_checkBox.TabIndex = 8;
            this.Uboot_checkBox.Text = "U-Boot + Env(NAND) ";
            this.Uboot_checkBox.UseVisualStyleBackColor = true;
            // 
            // SPL_checkBox
            // 
            this.SPL_checkBox.AutoSize = true;
            this.SPL_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPL_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SPL_checkBox.Location = new System.Drawing.Point(19, 28);
            this.SPL_checkBox.Name = "SPL_checkBox";
            this.SPL_checkBox.Size = new System.Drawing.Size(87, 19);
            this.SPL_checkBox.TabIndex = 0;
            this.SPL_checkBox.Text = "SPL NAND ";
            this.Default_toolTip.SetToolTip(this.SPL_checkBox, "Make sure to use the correct image!");
            this.SPL_checkBox.UseVisualStyleBackColor = true;
            // 
            // DefaultBurningLayout_Fruitloop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "DefaultBurningLayout_Fruitloop";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.DefaultBurningLayout_Load);
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.GroupBank2_groupBox.ResumeLayout(false);
            this.GroupBank2_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.CheckBox NVM_checkBox;
        private System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.CheckBox DTB_checkBox;
        private System.Windows.Forms.TextBox NVM_textBox;
        private System.Windows.Forms.GroupBox Recovery_groupBox;
        private System.Windows.Forms.Label BoardInfo_label;
        private System.Windows.Forms.ComboBox BoardInfo_comboBox;
        private System.Windows.Forms.ComboBox Ports_comboBox;
        public System.Windows.Forms.RadioButton Split_radioButton;
        public System.Windows.Forms.RadioButton BothBanks_radioButton;
        public System.Windows.Forms.RadioButton ActiveBank_radioButton;
        private System.Windows.Forms.ComboBox DTB2_comboBox;
        private System.Windows.Forms.GroupBox GroupBank1_groupBox;
        public System.Windows.Forms.CheckBox FWOnly_checkBox;
        public System.Windows.Forms.CheckBox FileSystemFW_checkBox;
        public System.Windows.Forms.CheckBox Linux_checkBox;
        private System.Windows.Forms.TextBox FWOnly_textBox;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox FileSystemFW_textBox;
        private System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.TextBox Linux_textBox;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ComboBox DTB_comboBox;
        private System.Windows.Forms.GroupBox Settings_groupBox;
        private System.Windows.Forms.GroupBox GroupBank2_groupBox;
        public System.Windows.Forms.CheckBox DTB2_checkBox;
        public System.Windows.Forms.CheckBox FWOnly2_checkBox;
        private System.Windows.Forms.TextBox FWOnly2_textBox;
        public System.Windows.Forms.CheckBox Linux2_checkBox;
        private System.Windows.Forms.TextBox Linux2_textBox;
        public System.Windows.Forms.CheckBox Uboot_checkBox;
        public System.Windows.Forms.CheckBox SPL_checkBox;
        private System.Windows.Forms.ToolTip Default_toolTip;
        private System.Windows.Forms.TextBox FileSystemFW2_textBox;
        public System.Windows.Forms.CheckBox FileSystemFW2_checkBox;
        private System.Windows.Forms.Label StartFromUart_label;
    }
}
