namespace ImageBurnTool.Forms.Layouts
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    partial class AdvancedBurningLayout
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
            this.DTB2_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly2_textBox = new System.Windows.Forms.TextBox();
            this.FWOnly2_button = new System.Windows.Forms.Button();
            this.FWOnly_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly2_checkBox = new System.Windows.Forms.CheckBox();
            this.FileSystemFW2_textBox = new System.Windows.Forms.TextBox();
            this.Linux2_checkBox = new System.Windows.Forms.CheckBox();
            this.FileSystemFW_checkBox = new System.Windows.Forms.CheckBox();
            this.Linux_checkBox = new System.Windows.Forms.CheckBox();
            this.FWOnly_textBox = new System.Windows.Forms.TextBox();
            this.FileSystemFW2_button = new System.Windows.Forms.Button();
            this.Settings_groupBox = new System.Windows.Forms.GroupBox();
            this.NVM_checkBox = new System.Windows.Forms.CheckBox();
            this.NVM_textBox = new System.Windows.Forms.TextBox();
            this.NVM_button = new System.Windows.Forms.Button();
            this.Recovery_groupBox = new System.Windows.Forms.GroupBox();
            this.StartFromUart_label = new System.Windows.Forms.Label();
            this.BoardInfo_label = new System.Windows.Forms.Label();
            this.BoardInfo_comboBox = new System.Windows.Forms.ComboBox();
            this.Ports_comboBox = new System.Windows.Forms.ComboBox();
            this.Split_radioButton = new System.Windows.Forms.RadioButton();
            this.BothBanks_radioButton = new System.Windows.Forms.RadioButton();
            this.ActiveBank_radioButton = new System.Windows.Forms.RadioButton();
            this.GroupBank2_groupBox = new System.Windows.Forms.GroupBox();
            this.FileSystemFW2_checkBox = new System.Windows.Forms.CheckBox();
            this.Linux2_textBox = new System.Windows.Forms.TextBox();
            this.Linux2_button = new System.Windows.Forms.Button();
            this.DTB2_comboBox = new System.Windows.Forms.ComboBox();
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
            this.SPL_checkBox = new System.Windows.Forms.CheckBox();
            this.Advanced_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Advanced_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Settings_groupBox.SuspendLayout();
            this.Recovery_groupBox.SuspendLayout();
            this.GroupBank2_groupBox.SuspendLayout();
            this.GroupBank1_groupBox.SuspendLayout();
            this.SuspendLayout();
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
            // FWOnly2_textBox
            //
            this.FWOnly2_textBox.AllowDrop = true;
            this.FWOnly2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FWOnly2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FWOnly2_textBox.Location = new System.Drawing.Point(136, 90);
            this.FWOnly2_textBox.Name = "FWOnly2_textBox";
            this.FWOnly2_textBox.ReadOnly = true;
            this.FWOnly2_textBox.Size = new System.Drawing.Size(381, 23);
            this.FWOnly2_textBox.TabIndex = 27;
            this.FWOnly2_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FWOnly2_textBox_DragDrop);
            this.FWOnly2_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FWOnly2_textBox_DragEnter);
            this.FWOnly2_textBox.MouseHover += new System.EventHandler(this.FWOnly2_textBox_MouseHover);
            //
            // FWOnly2_button
            //
            this.FWOnly2_button.AutoEllipsis = true;
            this.FWOnly2_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.FWOnly2_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FWOnly2_button.Location = new System.Drawing.Point(520, 90);
            this.FWOnly2_button.Name = "FWOnly2_button";
            this.FWOnly2_button.Size = new System.Drawing.Size(89, 29);
            this.FWOnly2_button.TabIndex = 25;
            this.FWOnly2_button.Text = "Browse";
            this.FWOnly2_button.UseVisualStyleBackColor = true;
            this.FWOnly2_button.Click += new System.EventHandler(this.FWOnly2_button_Click);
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
            // FWOnly2_checkBox
            //
            this.FWOnly2_checkBox.AutoSize = true;
            this.FWOnly2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWOnly2_checkBox.Location = new System.Drawing.Point(6, 92);
            this.FWOnly2_checkBox.Name = "FWOnly2_checkBox";
            this.FWOnly2_checkBox.Size = new System.Drawing.Size(89, 19);
            this.FWOnly2_checkBox.TabIndex = 22;
            this.FWOnly2_checkBox.Text = "Modem FW";
            this.FWOnly2_checkBox.UseVisualStyleBackColor = true;
            //
            // FileSystemFW2_textBox
            //
            this.FileSystemFW2_textBox.AllowDrop = true;
            this.FileSystemFW2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FileSystemFW2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FileSystemFW2_textBox.Location = new System.Drawing.Point(136, 58);
            this.FileSystemFW2_textBox.Name = "FileSystemFW2_textBox";
            this.FileSystemFW2_textBox.ReadOnly = true;
            this.FileSystemFW2_textBox.Size = new System.Drawing.Size(381, 23);
            this.FileSystemFW2_textBox.TabIndex = 24;
            this.FileSystemFW2_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileSystemFW2_textBox_DragDrop);
            this.FileSystemFW2_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileSystemFW2_textBox_DragEnter);
            this.FileSystemFW2_textBox.MouseHover += new System.EventHandler(this.FileSystemFW2_textBox_MouseHover);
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
            // FileSystemFW2_button
            //
            this.FileSystemFW2_button.AutoEllipsis = true;
            this.FileSystemFW2_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.FileSystemFW2_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FileSystemFW2_button.Location = new System.Drawing.Point(520, 58);
            this.FileSystemFW2_button.Name = "FileSystemFW2_button";
            this.FileSystemFW2_button.Size = new System.Drawing.Size(89, 29);
            this.FileSystemFW2_button.TabIndex = 22;
            this.FileSystemFW2_button.Text = "Browse";
            this.FileSystemFW2_button.UseVisualStyleBackColor = true;
            this.FileSystemFW2_button.Click += new System.EventHandler(this.FileSystemFW2_button_Click);
            //
            // Settings_groupBox
            //
            this.Settings_groupBox.Controls.Add(this.NVM_checkBox);
            this.Settings_groupBox.Controls.Add(this.NVM_textBox);
            this.Settings_groupBox.Controls.Add(this.NVM_button);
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
            this.Settings_groupBox.TabIndex = 2;
            this.Settings_groupBox.TabStop = false;
            this.Settings_groupBox.MouseHover += new System.EventHandler(this.Settings_groupBox_MouseHover);
            //
            // NVM_checkBox
            //
            this.NVM_checkBox.AutoSize = true;
            this.NVM_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVM_checkBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.NVM_checkBox.Location = new System.Drawing.Point(25, 339);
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
            this.NVM_textBox.Location = new System.Drawing.Point(155, 340);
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
            this.NVM_button.Location = new System.Drawing.Point(539, 339);
            this.NVM_button.Name = "NVM_button";
            this.NVM_button.Size = new System.Drawing.Size(90, 29);
            this.NVM_button.TabIndex = 32;
            this.NVM_button.Text = "Browse";
            this.NVM_button.UseVisualStyleBackColor = true;
            this.NVM_button.Click += new System.EventHandler(this.NVM_button_Click);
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
            this.StartFromUart_label.TabIndex = 22;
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
            // GroupBank2_groupBox
            //
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.DTB2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_button);
            this.GroupBank2_groupBox.Controls.Add(this.FWOnly2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_checkBox);
            this.GroupBank2_groupBox.Controls.Add(this.FileSystemFW2_button);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_textBox);
            this.GroupBank2_groupBox.Controls.Add(this.Linux2_button);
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
            // FileSystemFW2_checkBox
            //
            this.FileSystemFW2_checkBox.AutoSize = true;
            this.FileSystemFW2_checkBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileSystemFW2_checkBox.Location = new System.Drawing.Point(6, 61);
            this.FileSystemFW2_checkBox.Name = "FileSystemFW2_checkBox";
            this.FileSystemFW2_checkBox.Size = new System.Drawing.Size(86, 19);
            this.FileSystemFW2_checkBox.TabIndex = 28;
            this.FileSystemFW2_checkBox.Text = "File System";
            this.FileSystemFW2_checkBox.UseVisualStyleBackColor = true;
            //
            // Linux2_textBox
            //
            this.Linux2_textBox.AllowDrop = true;
            this.Linux2_textBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Linux2_textBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux2_textBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Linux2_textBox.Location = new System.Drawing.Point(136, 26);
            this.Linux2_textBox.Name = "Linux2_textBox";
            this.Linux2_textBox.ReadOnly = true;
            this.Linux2_textBox.Size = new System.Drawing.Size(381, 23);
            this.Linux2_textBox.TabIndex = 21;
            this.Linux2_textBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Linux2_textBox_DragDrop);
            this.Linux2_textBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Linux2_textBox_DragEnter);
            this.Linux2_textBox.MouseHover += new System.EventHandler(this.Linux2_textBox_MouseHover);
            //
            // Linux2_button
            //
            this.Linux2_button.AutoEllipsis = true;
            this.Linux2_button.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Linux2_button.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linux2_button.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Linux2_button.Location = new System.Drawing.Point(521, 26);
            this.Linux2_button.Name = "Linux2_button";
            this.Linux2_button.Size = new System.Drawing.Size(89, 29);
            this.Linux2_button.TabIndex = 19;
            this.Linux2_button.Text = "Browse";
            this.Linux2_button.UseVisualStyleBackColor = true;
            this.Linux2_button.Click += new System.EventHandler(this.Linux2_Click);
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
            this.Advanced_toolTip.SetToolTip(this.SPL_checkBox, "Make sure to use the correct image!");
            this.SPL_checkBox.UseVisualStyleBackColor = true;
            //
            // AdvancedBurningLayout
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.Settings_groupBox);
            this.Name = "AdvancedBurningLayout";
            this.Size = new System.Drawing.Size(651, 591);
            this.Load += new System.EventHandler(this.AdvancedBurningLayout_Load);
            this.Settings_groupBox.ResumeLayout(false);
            this.Settings_groupBox.PerformLayout();
            this.Recovery_groupBox.ResumeLayout(false);
            this.Recovery_groupBox.PerformLayout();
            this.GroupBank2_groupBox.ResumeLayout(false);
            this.GroupBank2_groupBox.PerformLayout();
            this.GroupBank1_groupBox.ResumeLayout(false);
            this.GroupBank1_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public CheckBox DTB2_checkBox;
        private TextBox FWOnly2_textBox;
        private Button FWOnly2_button;
        public CheckBox FWOnly_checkBox;
        public CheckBox FWOnly2_checkBox;
        private TextBox FileSystemFW2_textBox;
        public CheckBox Linux2_checkBox;
        public CheckBox FileSystemFW_checkBox;
        public CheckBox Linux_checkBox;
        private TextBox FWOnly_textBox;
        private Button FileSystemFW2_button;
        private GroupBox Settings_groupBox;
        public CheckBox NVM_checkBox;
        private TextBox NVM_textBox;
        private Button NVM_button;
        private GroupBox Recovery_groupBox;
        private Label BoardInfo_label;
        private ComboBox BoardInfo_comboBox;
        private ComboBox Ports_comboBox;
        public RadioButton Split_radioButton;
        public RadioButton BothBanks_radioButton;
        public RadioButton ActiveBank_radioButton;
        private GroupBox GroupBank2_groupBox;
        private TextBox Linux2_textBox;
        private Button Linux2_button;
        private ComboBox DTB2_comboBox;
        private GroupBox GroupBank1_groupBox;
        public CheckBox DTB_checkBox;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private Button FWOnly_button;
        private RadioButton radioButton1;
        private TextBox FileSystemFW_textBox;
        private Button FileSystemFW_button;
        private CheckBox checkBox3;
        public TextBox Linux_textBox;
        private CheckBox checkBox2;
        private Button LinuxBrowse_button;
        private ComboBox DTB_comboBox;
        public CheckBox Uboot_checkBox;
        public CheckBox SPL_checkBox;
        private OpenFileDialog Advanced_openFileDialog;
        private ToolTip Advanced_toolTip;
        private Label StartFromUart_label;
        public CheckBox FileSystemFW2_checkBox;
    }
}
