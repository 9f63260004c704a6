using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageBurnTool.Forms
{
    public partial class MainForm
    {
        private IContainer components = null;
        private MenuStrip Main_menuStrip;
        private ToolStripMenuItem File_toolStripMenuItem;
        private ToolStripMenuItem Exit_toolStripMenuItem;
        private ToolStripMenuItem Tools_toolStripMenuItem;
        private ToolStripMenuItem Preferences_toolStripMenuItem;
        private ToolStripMenuItem UserSettings_toolStripMenuItem;
        private ToolStripMenuItem SaveSettings_toolStripMenuItem;
        private ToolStripMenuItem LoadSettings_toolStripMenuItem;
        private ToolStripTextBox NewUserName_toolStripTextBox;
        private Panel Top_panel;
        private Label Versions_label;
        private ComboBox Versions_comboBox;
        private GroupBox Mode_groupBox;
        private RadioButton Default_radioButton;
        private RadioButton Advanced_radioButton;
        private RadioButton Golden_radioButton;
        private CheckBox Recovery_checkBox;
        private CheckBox SecureRomBoot_checkBox;
        private Panel Layout_panel;
        private Panel Bottom_panel;
        private RichTextBox Output_richTextBox;
        private ProgressBar Burning_progressBar;
        private Button Burn_button;
        private Button Cancel_button;
        private StatusStrip Main_statusStrip;
        private ToolStripStatusLabel Status_toolStripStatusLabel;
        private BackgroundWorker Main_backgroundWorker;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Main_menuStrip = new MenuStrip();
            this.File_toolStripMenuItem = new ToolStripMenuItem();
            this.Exit_toolStripMenuItem = new ToolStripMenuItem();
            this.Tools_toolStripMenuItem = new ToolStripMenuItem();
            this.Preferences_toolStripMenuItem = new ToolStripMenuItem();
            this.UserSettings_toolStripMenuItem = new ToolStripMenuItem();
            this.SaveSettings_toolStripMenuItem = new ToolStripMenuItem();
            this.LoadSettings_toolStripMenuItem = new ToolStripMenuItem();
            this.NewUserName_toolStripTextBox = new ToolStripTextBox();
            this.Top_panel = new Panel();
            this.Versions_label = new Label();
            this.Versions_comboBox = new ComboBox();
            this.Mode_groupBox = new GroupBox();
            this.Default_radioButton = new RadioButton();
            this.Advanced_radioButton = new RadioButton();
            this.Golden_radioButton = new RadioButton();
            this.Recovery_checkBox = new CheckBox();
            this.SecureRomBoot_checkBox = new CheckBox();
            this.Layout_panel = new Panel();
            this.Bottom_panel = new Panel();
            this.Output_richTextBox = new RichTextBox();
            this.Burning_progressBar = new ProgressBar();
            this.Burn_button = new Button();
            this.Cancel_button = new Button();
            this.Main_statusStrip = new StatusStrip();
            this.Status_toolStripStatusLabel = new ToolStripStatusLabel();
            this.Main_backgroundWorker = new BackgroundWorker();
            this.Main_menuStrip.SuspendLayout();
            this.Top_panel.SuspendLayout();
            this.Mode_groupBox.SuspendLayout();
            this.Bottom_panel.SuspendLayout();
            this.Main_statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_menuStrip
            // 
            this.Main_menuStrip.Items.AddRange(new ToolStripItem[] { this.File_toolStripMenuItem, this.Tools_toolStripMenuItem, this.UserSettings_toolStripMenuItem });
            this.Main_menuStrip.Location = new Point(0, 0);
            this.Main_menuStrip.Name = "Main_menuStrip";
            this.Main_menuStrip.Size = new Size(984, 24);
            this.Main_menuStrip.TabIndex = 0;
            // 
            // File_toolStripMenuItem
            // 
            this.File_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.Exit_toolStripMenuItem });
            this.File_toolStripMenuItem.Name = "File_toolStripMenuItem";
            this.File_toolStripMenuItem.Text = "File";
            // 
            // Exit_toolStripMenuItem
            // 
            this.Exit_toolStripMenuItem.Name = "Exit_toolStripMenuItem";
            this.Exit_toolStripMenuItem.Text = "Exit";
            this.Exit_toolStripMenuItem.Click += new System.EventHandler(this.Exit_toolStripMenuItem_Click);
            // 
            // Tools_toolStripMenuItem
            // 
            this.Tools_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.Preferences_toolStripMenuItem });
            this.Tools_toolStripMenuItem.Name = "Tools_toolStripMenuItem";
            this.Tools_toolStripMenuItem.Text = "Tools";
            // 
            // Preferences_toolStripMenuItem
            // 
            this.Preferences_toolStripMenuItem.Name = "Preferences_toolStripMenuItem";
            this.Preferences_toolStripMenuItem.Text = "Preferences";
            this.Preferences_toolStripMenuItem.Click += new System.EventHandler(this.Preferences_toolStripMenuItem_Click);
            // 
            // UserSettings_toolStripMenuItem
            // 
            this.UserSettings_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.SaveSettings_toolStripMenuItem, this.LoadSettings_toolStripMenuItem });
            this.UserSettings_toolStripMenuItem.Name = "UserSettings_toolStripMenuItem";
            this.UserSettings_toolStripMenuItem.Text = "User Settings";
            // 
            // SaveSettings_toolStripMenuItem
            // 
            this.SaveSettings_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.NewUserName_toolStripTextBox });
            this.SaveSettings_toolStripMenuItem.Name = "SaveSettings_toolStripMenuItem";
            this.SaveSettings_toolStripMenuItem.Text = "Save Settings For";
            // 
            // LoadSettings_toolStripMenuItem
            // 
            this.LoadSettings_toolStripMenuItem.Name = "LoadSettings_toolStripMenuItem";
            this.LoadSettings_toolStripMenuItem.Text = "Load Settings Of";
            // 
            // NewUserName_toolStripTextBox
            // 
            this.NewUserName_toolStripTextBox.Name = "NewUserName_toolStripTextBox";
            this.NewUserName_toolStripTextBox.Size = new Size(150, 23);
            this.NewUserName_toolStripTextBox.ToolTipText = "New user's name (press Enter to save)";
            this.NewUserName_toolStripTextBox.KeyUp += new KeyEventHandler(this.NewUserName_toolStripTextBox_KeyUp);
            // 
            // Top_panel
            // 
            this.Top_panel.Controls.Add(this.Versions_label);
            this.Top_panel.Controls.Add(this.Versions_comboBox);
            this.Top_panel.Controls.Add(this.Mode_groupBox);
            this.Top_panel.Controls.Add(this.Recovery_checkBox);
            this.Top_panel.Controls.Add(this.SecureRomBoot_checkBox);
            this.Top_panel.Dock = DockStyle.Top;
            this.Top_panel.Location = new Point(0, 24);
            this.Top_panel.Name = "Top_panel";
            this.Top_panel.Size = new Size(984, 56);
            this.Top_panel.TabIndex = 1;
            // 
            // Versions_label
            // 
            this.Versions_label.Location = new Point(12, 20);
            this.Versions_label.Size = new Size(55, 20);
            this.Versions_label.Name = "Versions_label";
            this.Versions_label.Text = "Version:";
            // 
            // Versions_comboBox
            // 
            this.Versions_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Versions_comboBox.Location = new Point(70, 16);
            this.Versions_comboBox.Name = "Versions_comboBox";
            this.Versions_comboBox.Size = new Size(260, 23);
            this.Versions_comboBox.TabIndex = 0;
            this.Versions_comboBox.SelectedIndexChanged += new System.EventHandler(this.Versions_comboBox_SelectedIndexChanged);
            // 
            // Mode_groupBox
            // 
            this.Mode_groupBox.Controls.Add(this.Default_radioButton);
            this.Mode_groupBox.Controls.Add(this.Advanced_radioButton);
            this.Mode_groupBox.Controls.Add(this.Golden_radioButton);
            this.Mode_groupBox.Location = new Point(345, 4);
            this.Mode_groupBox.Name = "Mode_groupBox";
            this.Mode_groupBox.Size = new Size(290, 46);
            this.Mode_groupBox.TabIndex = 1;
            this.Mode_groupBox.TabStop = false;
            this.Mode_groupBox.Text = "Mode";
            // 
            // Default_radioButton
            // 
                        this.Default_radioButton.Checked = true;
            this.Default_radioButton.Location = new Point(10, 18);
            this.Default_radioButton.Name = "Default_radioButton";
            this.Default_radioButton.Size = new Size(85, 20);
            this.Default_radioButton.Text = "Default";
            this.Default_radioButton.CheckedChanged += new System.EventHandler(this.Mode_radioButton_CheckedChanged);
            // 
            // Advanced_radioButton
            // 
                        this.Advanced_radioButton.Location = new Point(100, 18);
            this.Advanced_radioButton.Name = "Advanced_radioButton";
            this.Advanced_radioButton.Size = new Size(85, 20);
            this.Advanced_radioButton.Text = "Advanced";
            this.Advanced_radioButton.CheckedChanged += new System.EventHandler(this.Mode_radioButton_CheckedChanged);
            // 
            // Golden_radioButton
            // 
                        this.Golden_radioButton.Location = new Point(200, 18);
            this.Golden_radioButton.Name = "Golden_radioButton";
            this.Golden_radioButton.Size = new Size(85, 20);
            this.Golden_radioButton.Text = "Golden";
            this.Golden_radioButton.CheckedChanged += new System.EventHandler(this.Mode_radioButton_CheckedChanged);
            // 
            // Recovery_checkBox
            // 
                        this.Recovery_checkBox.Location = new Point(655, 20);
            this.Recovery_checkBox.Name = "Recovery_checkBox";
            this.Recovery_checkBox.Size = new Size(125, 20);
            this.Recovery_checkBox.TabIndex = 2;
            this.Recovery_checkBox.Text = "Recovery Mode";
            this.Recovery_checkBox.CheckedChanged += new System.EventHandler(this.Recovery_checkBox_CheckedChanged);
            // 
            // SecureRomBoot_checkBox
            // 
                        this.SecureRomBoot_checkBox.Location = new Point(790, 20);
            this.SecureRomBoot_checkBox.Name = "SecureRomBoot_checkBox";
            this.SecureRomBoot_checkBox.Size = new Size(140, 20);
            this.SecureRomBoot_checkBox.TabIndex = 3;
            this.SecureRomBoot_checkBox.Text = "Secure ROM Boot";
            this.SecureRomBoot_checkBox.CheckedChanged += new System.EventHandler(this.SecureRomBoot_checkBox_CheckedChanged);
            // 
            // Layout_panel
            // 
            this.Layout_panel.AutoScroll = true;
            this.Layout_panel.Dock = DockStyle.Fill;
            this.Layout_panel.Name = "Layout_panel";
            this.Layout_panel.TabIndex = 2;
            // 
            // Bottom_panel
            // 
            this.Bottom_panel.Controls.Add(this.Output_richTextBox);
            this.Bottom_panel.Controls.Add(this.Burning_progressBar);
            this.Bottom_panel.Controls.Add(this.Burn_button);
            this.Bottom_panel.Controls.Add(this.Cancel_button);
            this.Bottom_panel.Dock = DockStyle.Bottom;
            this.Bottom_panel.Name = "Bottom_panel";
            this.Bottom_panel.Size = new Size(984, 200);
            this.Bottom_panel.TabIndex = 3;
            // 
            // Output_richTextBox
            // 
            this.Output_richTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Output_richTextBox.BackColor = Color.Black;
            this.Output_richTextBox.ForeColor = Color.White;
            this.Output_richTextBox.Location = new Point(12, 6);
            this.Output_richTextBox.Name = "Output_richTextBox";
            this.Output_richTextBox.ReadOnly = true;
            this.Output_richTextBox.Size = new Size(850, 160);
            this.Output_richTextBox.TabIndex = 0;
            this.Output_richTextBox.Text = "";
            // 
            // Burning_progressBar
            // 
            this.Burning_progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Burning_progressBar.Location = new Point(12, 172);
            this.Burning_progressBar.Name = "Burning_progressBar";
            this.Burning_progressBar.Size = new Size(850, 20);
            this.Burning_progressBar.Visible = false;
            // 
            // Burn_button
            // 
            this.Burn_button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Burn_button.Location = new Point(875, 6);
            this.Burn_button.Name = "Burn_button";
            this.Burn_button.Size = new Size(97, 32);
            this.Burn_button.TabIndex = 1;
            this.Burn_button.Text = "Burn";
            this.Burn_button.UseVisualStyleBackColor = true;
            this.Burn_button.Click += new System.EventHandler(this.Burn_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Cancel_button.Enabled = false;
            this.Cancel_button.Location = new Point(875, 44);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new Size(97, 32);
            this.Cancel_button.TabIndex = 2;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
            // 
            // Main_statusStrip
            // 
            this.Main_statusStrip.Items.AddRange(new ToolStripItem[] { this.Status_toolStripStatusLabel });
            this.Main_statusStrip.Name = "Main_statusStrip";
            this.Main_statusStrip.TabIndex = 4;
            // 
            // Status_toolStripStatusLabel
            // 
            this.Status_toolStripStatusLabel.Name = "Status_toolStripStatusLabel";
            this.Status_toolStripStatusLabel.Text = "Ready";
            // 
            // Main_backgroundWorker
            // 
            this.Main_backgroundWorker.WorkerSupportsCancellation = true;
            this.Main_backgroundWorker.DoWork += new DoWorkEventHandler(this.Main_backgroundWorker_DoWork);
            this.Main_backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Main_backgroundWorker_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.ClientSize = new Size(984, 861);
            this.Controls.Add(this.Layout_panel);
            this.Controls.Add(this.Bottom_panel);
            this.Controls.Add(this.Top_panel);
            this.Controls.Add(this.Main_statusStrip);
            this.Controls.Add(this.Main_menuStrip);
            this.MainMenuStrip = this.Main_menuStrip;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Image Burn Tool";
            this.Main_menuStrip.ResumeLayout(false);
            this.Main_menuStrip.PerformLayout();
            this.Top_panel.ResumeLayout(false);
            this.Top_panel.PerformLayout();
            this.Mode_groupBox.ResumeLayout(false);
            this.Mode_groupBox.PerformLayout();
            this.Bottom_panel.ResumeLayout(false);
            this.Main_statusStrip.ResumeLayout(false);
            this.Main_statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
