using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Threading;
using ImageBurnTool.Forms;
using ImageBurnTool.Classes;
using System.Reflection;
using static ImageBurnTool.Classes.CommunicationManager;
using static ImageBurnTool.Forms.MainForm;
using static ImageBurnTool.Forms.Layouts.BaseLayout;
using static ImageBurnTool.Classes.ImageBurnToolController;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ : BaseLayout
    {
        /// <summary>
        /// Copies the script to a temp file and replaces every line containing "send" anywhere (for
        /// example "send boot.bin" or "resend x") with "send " plus newImagePath. The caller must
        /// delete the returned file; on failure it is deleted here and the exception is rethrown.
        /// </summary>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            var tempScriptPath = Path.GetTempFileName();
            try
            {
                var scriptText = File.ReadAllText(scriptPath);
                File.WriteAllText(tempScriptPath, scriptText);

                // Matching lines are gathered first and replaced only after the reader has closed,
                // so the file is not changed while it is still open.
                var lines = new List<string>();
                using (var sr = new StreamReader(tempScriptPath))
                {
                    string line = string.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.IndexOf("send") != -1)
                        {
                            lines.Add(line);
                        }
                    }
                }

                for (int i = 0; i < lines.Count; i++)
                {
                    var newLine = "send " + newImagePath;
                    ReplaceLineInFile(tempScriptPath, lines[i], newLine);
                }
            }
            catch { File.Delete(tempScriptPath); throw; }
            return tempScriptPath;
        }

        /// <summary>
        /// Copies the script to a new temp file and points its system header "send" lines at the
        /// given paths. A line that contains several default names is classed by the first match,
        /// checking D0 first. The caller owns the returned file, which is deleted only if an
        /// exception is thrown.
        /// </summary>
        private string AddSystemHeaderUserImage(string SystemHeaderImagePath, string SystemHeaderBackupImagePath, string SystemHeaderD0ImagePath, string scriptPath)
        {
            var tempScriptPath = Path.GetTempFileName();
            try
            {
                var scriptText = File.ReadAllText(scriptPath);
                File.WriteAllText(tempScriptPath, scriptText);

                var lines = new List<string>();
                using (var sr = new StreamReader(tempScriptPath))
                {
                    string line = string.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.IndexOf(DefultSystemHeaderD0ImageName) != -1)
                        {
                            lines.Add(line);
                        }
                        else if (line.IndexOf(DefaultSystemHeaderImageName) != -1)
                        {
                            lines.Add(line);
                        }
                        else if (line.IndexOf(DefultSystemHeaderBackupImageName) != -1)
                        {
                            lines.Add(line);
                        }

                    }
                }

                // Backup is tested before main here, while the collection loop tests main before
                // backup. When one default name contains another, the order of these checks
                // decides which path a line gets.
                for (int i = 0; i < lines.Count; i++)
                {
                    if (lines[i].IndexOf(DefultSystemHeaderD0ImageName) != -1) // Found D0 image name
                    {
                        var newLine = "send " + SystemHeaderD0ImagePath;
                        ReplaceLineInFile(tempScriptPath, lines[i], newLine);
                    }
                    else if (lines[i].IndexOf(DefultSystemHeaderBackupImageName) != -1) // Found backup image name
                    {
                        var newLine = "send " + SystemHeaderBackupImagePath;
                        ReplaceLineInFile(tempScriptPath, lines[i], newLine);
                    }
                    else if (lines[i].IndexOf(DefaultSystemHeaderImageName) != -1) // Found main image name
                    {
                        var newLine = "send " + SystemHeaderImagePath;
                        ReplaceLineInFile(tempScriptPath, lines[i], newLine);
                    }
                }
            }
            catch { File.Delete(tempScriptPath); throw; }
            return tempScriptPath;
        }

        /// <summary>
        /// From a non-UI thread each box is read with a separate Invoke, so the four values are
        /// read at slightly different moments. True if any one of the four is checked.
        /// </summary>
        public override bool AreSplUbootSelected()
        {
            if (this.InvokeRequired)
            {
                bool sysHeaderChecked = false;
                bool ubootChecked = false;
                bool flexiblePartitionMapChecked = false;
                bool configurationRecordsChecked = false;

                this.Invoke(new MethodInvoker(() => sysHeaderChecked = this.SystemHeader_checkBox.Checked));
                this.Invoke(new MethodInvoker(() => ubootChecked = this.Uboot_checkBox.Checked));
                this.Invoke(new MethodInvoker(() => flexiblePartitionMapChecked = this.FlexiblePartitionMap_checkBox.Checked));
                this.Invoke(new MethodInvoker(() => configurationRecordsChecked = this.ConfigurationRecords_checkBox.Checked));

                if (sysHeaderChecked || ubootChecked || flexiblePartitionMapChecked || configurationRecordsChecked)
                    return true;
                return false;
            }
            else
            {
                if (this.SystemHeader_checkBox.Checked || this.Uboot_checkBox.Checked || this.FlexiblePartitionMap_checkBox.Checked || this.ConfigurationRecords_checkBox.Checked)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Always marshals through Invoke, which requires the control's handle to exist. On the UI
        /// thread Invoke runs the read directly.
        /// </summary>
        protected override string GetSelectedDTBName(ComboBox comboBox)
        {
            var name = string.Empty;
            string cbText = string.Empty;

            this.Invoke(new MethodInvoker(() => cbText = comboBox.Text));
            name = cbText;
            return name;
        }

        #region SetNecessaryFieldsForRecoveryMode

        /// <summary>
        /// Marshals to the UI thread when needed. Setting Uboot and SystemHeader also sets
        /// FlexiblePartitionMap through the sync handlers.
        /// </summary>
        public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetNecessaryFieldsForRecoveryModeDelegate(this.SetNecessaryFieldsForRecoveryModeMethod), RecoveryMode);
            }
            else
            {
                this.SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
            }
        }

        private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
        {
            this.Uboot_checkBox.Checked = RecoveryMode;
            this.SystemHeader_checkBox.Checked = RecoveryMode;
        }

        #endregion

        /// <summary>
        /// Baud rate items are boxed ints of the enum values, while flow control items are the enum
        /// names as text.
        /// </summary>
        public void SetBurningUartFields()
        {
            PopulateComPortsCombobox();


            this.UartBaudRate_comboBox.Items.Clear();
            object[] baudrates = (from CommunicationManager.BaudRate b in Enum.GetValues(typeof(CommunicationManager.BaudRate))
                                  select (int)b).Cast<object>().ToArray();

            this.UartBaudRate_comboBox.Items.AddRange(baudrates.ToArray());

            SetUartTypeNames();

            object[] flowControls = (from c in Enum.GetNames(typeof(CommunicationManager.FlowControl))
                                     select c).ToArray();

            this.UartFlowControl_comboBox.Items.AddRange(flowControls.ToArray());

        }

        private void PopulateComPortsCombobox()
        {
            this.UartCom_comboBox.Items.Clear();
            List<string> comNames = new List<string>();
            CommunicationManager.GetCommunicationPortsNames(ref comNames);

            this.UartCom_comboBox.Items.AddRange(comNames.ToArray());
        }

        /// <summary>
        /// Control state is read on the UI thread; callers on worker threads are marshalled with a
        /// synchronous Invoke.
        /// </summary>
        public override string GetComNumberForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() => this.UartCom_comboBox.Text));
            }

            return this.UartCom_comboBox.Text;
        }

        public override string GetActiveUart()
        {
            return string.Empty;
        }

        /// <summary>
        /// The list holds int values of the BaudRate enum. Empty text gives 0, and other
        /// non-numeric text makes int.Parse throw (on the UI thread when invoked).
        /// </summary>
        public override int GetBaudRateForUart()
        {
            if (this.InvokeRequired)
            {
                return (int)this.Invoke(new Func<int>(() => this.UartBaudRate_comboBox.Text != string.Empty ? int.Parse(this.UartBaudRate_comboBox.Text) : 0));
            }

            return this.UartBaudRate_comboBox.Text != string.Empty ? int.Parse(this.UartBaudRate_comboBox.Text) : 0;
        }

        public override string GetControlFlowForUart()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() => this.UartFlowControl_comboBox.Text != string.Empty ? this.UartFlowControl_comboBox.Text : string.Empty));
            }

            return this.UartFlowControl_comboBox.Text;
        }

        public int GetUartTypeNumber()
        {
            // Note: this value is not being used but it isn't restricted so we will past 0 by default.
            return 0;
        }

        /// <summary>
        /// Returns a 7-digit zero-padded serial: 42 gives "0000042". "Default" and non-numeric text
        /// give "0000000". D7 is a minimum width, so 12345678 stays 8 digits and -42 gives
        /// "-0000042".
        /// </summary>
        public string GetSerialNumberForUsb()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new Func<string>(() =>
                {
                    if (this.Serial_comboBox.Text != string.Empty && this.Serial_comboBox.Text.Equals("Default"))
                        return "0000000";

                    int number = 0;
                    bool success = int.TryParse(this.Serial_comboBox.Text, out number);
                    // TryParse sets number to 0 on failure, so unparsable text yields "0000000"
                    // here as well.
                    return number.ToString("D7");
                }
                ));
            }

            if (this.Serial_comboBox.Text != string.Empty && this.Serial_comboBox.Text.Equals("Default"))
                return "0000000";

            int n = 0;
            bool s = int.TryParse(this.Serial_comboBox.Text, out n);
            if (s)
                return n.ToString("D7");

            return "0000000";
        }

        public override bool IsBurningUartEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => this.UART_radioButton.Checked));
            }

            return this.UART_radioButton.Checked;
        }

        public bool IsBurningUsbEnabled()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => this.USB_radioButton.Checked));
            }

            return this.USB_radioButton.Checked;
        }

        /// <summary>
        /// Runs in this order: the baudrate list is filled before the default baudrate is chosen,
        /// and the port names are set before the default COM is picked.
        /// </summary>
        public override void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
            SetRecoveryBaudrates();
            SetUartTypeNames();
            SetDefaultRecoveryBaudrate();
            SetDefaultComForBurning();
        }

        public override void RefreshAvailablePorts()
        {
            PopulateComPortsCombobox();
        }

        private void SetUartTypeNames()
        {

        }

        public void ToggleSetAndBurnCheckbox(bool check)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.SetAndBurn_checkBox.Checked = check));
            }
            else
            {
                this.SetAndBurn_checkBox.Checked = check;
            }
        }

        public bool IsSetAndBurnMode()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => this.SetAndBurn_checkBox.Checked));
            }

            return this.SetAndBurn_checkBox.Checked;
        }

        /// <summary>
        /// The flag is set before the controls are toggled. Each control is enabled or disabled
        /// through its own synchronous Invoke when called off the UI thread.
        /// </summary>
        public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            burningProcessInProgress = burningInProgress;

            foreach (Control control in this.Settings_groupBox.Controls)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => control.Enabled = !burningInProgress));
                    continue;
                }

                control.Enabled = !burningInProgress;
            }

            SetLayoutCursor();
        }

        /// <summary>
        /// Reads the controls directly, so it must run on the UI thread. Booleans are stored as
        /// "True"/"False" via bool.ToString, which SetLayoutValues reads back with bool.Parse. An
        /// unchanged generic partition name is saved as the placeholder text.
        /// </summary>
        internal override void FillUpUserSettings(ref UserSettings selectedProfile)
        {
            selectedProfile.LayoutUserSettings.Uboot = Uboot_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SystemHeader = SystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.FlexiblePartitionMap = FlexiblePartitionMap_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFW = ApplicationFW_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ApplicationFWImage = ApplicationFW_textbox.Text.ToString();

            selectedProfile.LayoutUserSettings.ConfigurationRecords = ConfigurationRecords_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationRecordsImage = ConfigurationRecords_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.PMP = PMP_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.PMPImage = PMP_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW = FWOnly_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFWImage = FWOnly_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.NB = NB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.NB_2G = NB_2G_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoPar = IoPar_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.IoParImage = IoPar_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeader = ModemSystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemSystemHeaderImage = ModemSystemHeader_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2 = FW2Only_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemFW2Image = FW2Only_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.GenericPartition = GenericPartition_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.GenericPartitionName = GenericPartitionEditable_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.GenericPartitionImage = GenericPartition_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ROMPublicKey = ROMPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ROMPublicKeyImage = ROMPublicKey_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKey = SfpPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.SfpPublicKeyImage = SfpPublicKey_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ModemPublicKey = ModemPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ModemPublicKeyImage = ModemPublicKey_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFS = ConfigurationFS_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.ConfigurationFSImage = ConfigurationFS_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UsbSelection = USB_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartSelection = UART_radioButton.Checked.ToString();
            selectedProfile.LayoutUserSettings.UartCOM = UartCom_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartBaudrate = UartBaudRate_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.UartFlowControl = UartFlowControl_comboBox.Text.ToString();
            selectedProfile.LayoutUserSettings.EraseMCU = EraseMCU_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.EraseBurnMCU = EraseBurnMCU_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUSystemHeader = MCUSystemHeader_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUSystemHeaderImage = MCUSystemHeader_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.MCU = MCU_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUImage = MCU_textBox.Text.ToString();
            selectedProfile.LayoutUserSettings.MCUPublicKey = MCUPublicKey_checkBox.Checked.ToString();
            selectedProfile.LayoutUserSettings.MCUPublicKeyImage = MCUPublicKey_textBox.Text.ToString();

        }

        /// <summary>
        /// An empty or placeholder value is restored as italic gray placeholder text. Other text
        /// copies the FWOnly_checkBox font and color so it looks like normal input.
        /// </summary>
        private void SetGenericPartitionEditableTextBoxLeave()
        {
            if (this.GenericPartitionEditable_textBox.Text.Equals(string.Empty) || this.GenericPartitionEditable_textBox.Text.Equals(GenericPartitionString))
            {
                this.GenericPartitionEditable_textBox.Text = GenericPartitionString;
                this.GenericPartitionEditable_textBox.Font = new Font("Segoe UI Semibold", 8.0f, FontStyle.Italic,
                GraphicsUnit.Point, ((byte)(0)));
                this.GenericPartitionEditable_textBox.ForeColor = Color.DarkSlateGray;
            }
            else
            {
                this.GenericPartitionEditable_textBox.Font = this.FWOnly_checkBox.Font;
                this.GenericPartitionEditable_textBox.ForeColor = this.FWOnly_checkBox.ForeColor;
            }
        }

        /// <summary>
        /// Touches controls without Invoke, so it must run on the UI thread. When the key rows are
        /// shown, the PhaseTwo panel is scrolled to its maximum and laid out again.
        /// </summary>
        public override void ToggleSecureRomBoot(bool on)
        {
            ROMPublicKey_checkBox.Visible = on;
            ROMPublicKey_textBox.Visible = on;
            ROMPublicKey_button.Visible = on;
            ModemPublicKey_checkBox.Visible = on;
            ModemPublicKey_textBox.Visible = on;
            ModemPublicKey_button.Visible = on;
            MCUPublicKey_checkBox.Visible = on;
            MCUPublicKey_textBox.Visible = on;
            MCUPublicKey_button.Visible = on;
            if (on)
            {
                PhaseTwo_panel.VerticalScroll.Value = PhaseTwo_panel.VerticalScroll.Maximum;
                PhaseTwo_panel.PerformLayout();
            }
            this.Update();
        }

        /// <summary>
        /// Only an E0 selection requests a layout swap, choosing the Advanced or Default getter by
        /// MainForm.AdvancedMode. Each product branch then rechecks BZ.
        /// </summary>
        protected virtual void UpdateLayout()
        {
            if (this.TG_radioButton.Checked)
            {
                if (MainForm.AdvancedMode)
                {
                    if (this.E0_radioButton.Checked)
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetAdvancedRicekrispiesC03E0TGLayout());
                    }
                }
                else
                {
                    if (this.E0_radioButton.Checked)
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetDefaultRicekrispiesC03E0TGLayout());
                    }
                }
                this.BZ_radioButton.Checked = true;
            }
            else if (this.ST_radioButton.Checked)
            {
                if (MainForm.AdvancedMode)
                {
                    if (this.E0_radioButton.Checked)
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetAdvancedRicekrispiesC03E0STLayout());
                    }
                }
                else
                {
                    if (this.E0_radioButton.Checked)
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetDefaultRicekrispiesC03E0STLayout());
                    }
                }
                this.BZ_radioButton.Checked = true;
            }
            else if (this.SB_radioButton.Checked)
            {
                if (MainForm.AdvancedMode)
                {
                    if (this.E0_radioButton.Checked)
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetAdvancedRicekrispiesC03E0SBLayout());
                    }
                }
                else
                {
                    if (this.E0_radioButton.Checked)
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetDefaultRicekrispiesC03E0SBLayout());
                    }
                }
                this.BZ_radioButton.Checked = true;
            }
        }

        internal override string GetSystemheaderFileName()
        {
            return SystemHeaderImageName;
        }

        internal override bool IsSystemHeaderSelected()
        {
            return this.SystemHeader_checkBox.Checked;
        }

        /// <summary>
        /// The three boot-image boxes are kept in step. CheckedChanged fires only on an actual
        /// change, so the chain of handlers stops once all three agree.
        /// </summary>
        private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = SystemHeader_checkBox.Checked;
        }

        private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SystemHeader_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked = Uboot_checkBox.Checked;
        }

        private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            SystemHeader_checkBox.Checked = Uboot_checkBox.Checked = FlexiblePartitionMap_checkBox.Checked;
        }

        /// <summary>
        /// The backup runs on a background thread and is not awaited, so the warning appears while
        /// the backup may still be running.
        /// </summary>
        private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ConfigurationFS_checkBox.Checked)
            {
                new System.Threading.Thread(() =>
                {
                    MainForm.BackupBSPFiles(false);
                }).Start();

                var warningMessage = "This will overwrite the BSP files!";
                MessageBox.Show(warningMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void ApplicationFW_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void ConfigurationFS_textBox_MouseHover(object sender, EventArgs e)
        {
            SetTextBoxTooltip(sender);
        }

        private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
        {
            var tooltip = "Set device's serial number and use it in the burning process";
            SetCheckBoxTooltip(sender, tooltip);
        }

        private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Owner-drawn list. Index is -1 when there is no item to draw. The highlighted port's
        /// description is shown as a tooltip at the item's bottom-right corner, and it is hidden
        /// when the list closes.
        /// </summary>
        private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var text = Ports_comboBox.GetItemText(Ports_comboBox.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                var tooltipText = CommunicationManager.GetPortsDescription(Ports_comboBox.Items[e.Index].ToString());
                Advanced_toolTip.Show(tooltipText, Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
            }

            e.DrawFocusRectangle();
        }

        private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            Advanced_toolTip.Hide(Ports_comboBox);
        }

        /// <summary>
        /// A "Default" serial does not allow set-and-burn. Unchecking here fires this handler once
        /// more, and it then returns without further change.
        /// </summary>
        private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Serial_comboBox.Text.Equals("Default"))
            {
                SetAndBurn_checkBox.Checked = false;
                SetAndBurn = false;
                return;
            }

            SetAndBurn = SetAndBurn_checkBox.Checked;
        }

        private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The literal's Equals(object) is true only when the selected item is the string
            // "Default".
            if ("Default".Equals(Serial_comboBox.SelectedItem))
            {
                ToggleSetAndBurnCheckbox(false);
            }
        }

        private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Settings_groupBox_MouseHover(object sender, EventArgs e)
        {
            SetLayoutCursor();
        }

        /// <summary>
        /// Setting Uboot, SystemHeader or FlexiblePartitionMap fires the sync handlers that copy
        /// the value to the other two. The FlexiblePartitionMap value is assigned last, so it
        /// decides all three. Each bool.Parse throws if the stored text is null or not
        /// "True"/"False".
        /// </summary>
        internal override void SetLayoutValues(UserSettings selectedProfile)
        {
            Uboot_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.Uboot);
            SystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SystemHeader);
            FlexiblePartitionMap_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.FlexiblePartitionMap);
            ConfigurationRecords_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationRecords);
            ConfigurationRecords_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationRecordsImage;
            PMP_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.PMP);
            PMP_textBox.Text = selectedProfile.LayoutUserSettings.PMPImage;
            ApplicationFW_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ApplicationFW);
            ApplicationFW_textbox.Text = selectedProfile.LayoutUserSettings.ApplicationFWImage;
            FWOnly_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemFW);
            FWOnly_textBox.Text = selectedProfile.LayoutUserSettings.ModemFWImage;
            FW2Only_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemFW2);
            FW2Only_textBox.Text = selectedProfile.LayoutUserSettings.ModemFW2Image;
            NB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB);
            NB_2G_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.NB_2G);
            ROMPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ROMPublicKey);
            ROMPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.ROMPublicKeyImage;
            SfpPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.SfpPublicKey);
            SfpPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.SfpPublicKeyImage;
            ModemPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemPublicKey);
            ModemPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.ModemPublicKeyImage;
            IoPar_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.IoPar);
            IoPar_textBox.Text = selectedProfile.LayoutUserSettings.IoParImage;
            ModemSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ModemSystemHeader);
            ModemSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.ModemSystemHeaderImage;
            // A true value here runs the BSP backup thread and shows the overwrite warning while
            // the profile loads.
            ConfigurationFS_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.ConfigurationFS);
            ConfigurationFS_textBox.Text = selectedProfile.LayoutUserSettings.ConfigurationFSImage;
            GenericPartition_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.GenericPartition);
            GenericPartition_textBox.Text = selectedProfile.LayoutUserSettings.GenericPartitionImage;
            GenericPartitionEditable_textBox.Text = selectedProfile.LayoutUserSettings.GenericPartitionName;
            USB_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UsbSelection);
            UART_radioButton.Checked = bool.Parse(selectedProfile.LayoutUserSettings.UartSelection);
            // FindStringExact returns -1 when the saved text is not in the list, and SelectedIndex
            // -1 clears the selection.
            UartCom_comboBox.SelectedIndex = UartCom_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartCOM);
            UartBaudRate_comboBox.SelectedIndex = UartBaudRate_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartBaudrate);
            UartFlowControl_comboBox.SelectedIndex = UartFlowControl_comboBox.FindStringExact(selectedProfile.LayoutUserSettings.UartFlowControl);
            MCUSystemHeader_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCUSystemHeader);
            MCUSystemHeader_textBox.Text = selectedProfile.LayoutUserSettings.MCUSystemHeaderImage;
            MCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCU);
            MCU_textBox.Text = selectedProfile.LayoutUserSettings.MCUImage;
            EraseMCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.EraseMCU);
            EraseBurnMCU_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.EraseBurnMCU);
            MCUPublicKey_checkBox.Checked = bool.Parse(selectedProfile.LayoutUserSettings.MCUPublicKey);
            MCUPublicKey_textBox.Text = selectedProfile.LayoutUserSettings.MCUPublicKeyImage;
        }

        /// <summary>
        /// Only a D0 selection requests a new layout. Any product other than TG or BZ falls back to
        /// the TG layout. E0 is always rechecked at the end, so this layout keeps showing E0.
        /// </summary>
        protected virtual void ChipType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.D0_radioButton.Checked)
            {
                if (this.TG_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode)
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
                    }
                    else
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
                    }
                }
                else if (this.BZ_radioButton.Checked)
                {
                    if (MainForm.AdvancedMode)
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetAdvancedRicekrispiesC03D0BZLayout());
                    }
                    else
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetDefaultRicekrispiesC03D0BZLayout());
                    }
                }
                else
                {
                    if (MainForm.AdvancedMode)
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetAdvancedRicekrispiesC03D0TGLayout());
                    }
                    else
                    {
                        this.layoutManager.updateVersionDelegate(this.layoutManager.GetDefaultRicekrispiesC03D0TGLayout());
                    }
                }
            }
            this.E0_radioButton.Checked = true;
        }

        private void ProductType_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        /// <summary>
        /// Errors from the file picker are swallowed, so the text box keeps its previous value.
        /// </summary>
        private void ConfigurationRecords_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ConfigurationRecords_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void PMP_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(PMP_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void ApplicationFW_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ApplicationFW_textbox);
            }
            catch (Exception)
            {

            }
        }

        private void FWOnly_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(FWOnly_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void IoPar_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(IoPar_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void ModemSystemHeader_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ModemSystemHeader_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void FW2Only_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(FW2Only_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void ROMPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ROMPublicKey_textBox);
            }
            catch (Exception)
            {

            }
        }
        private void ModemPublicKey_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(ModemPublicKey_textBox);
            }
            catch (Exception)
            {

            }
        }

        private void MCUSystemHeader_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileFromUser(MCUSystemHeader_textBox);
            }
            catch (Exception)
            {

            }
        }
    }
}
