using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    /// <summary>
    /// Base of every burning layout: the members the main window, the controller, the layout manager
    /// and the user settings manager call on the selected layout. Each layout overrides those it has fields for;
    /// the bodies here answer for a layout without such fields.
    /// </summary>
    public class BaseLayout : UserControl
    {
        /// <summary>
        /// Layout's own initialization, called by each layout's constructor after InitializeComponent
        /// </summary>
        protected virtual void AdditionalInitialization()
        {
        }

        /// <summary>
        /// Enable or disable the layout's controls while burning
        /// </summary>
        /// <param name="burningInProgress">true while burning</param>
        public virtual void ApplyControlsChangesWhileBurning(bool burningInProgress)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.Enabled = !burningInProgress; }));
                return;
            }
            this.Enabled = !burningInProgress;
        }

        public virtual bool AreSplUbootSelected()
        {
            return false;
        }

        /// <summary>
        /// Store the layout's choices in the user's profile (a layout without such fields stores nothing)
        /// </summary>
        internal virtual void FillUpUserSettings(ref UserSettings selectedProfile)
        {
        }

        public virtual string GetActiveUart()
        {
            return string.Empty;
        }

        /// <summary>
        /// Add the images of the given bank (a layout without banks has none)
        /// </summary>
        /// <param name="bank">flash bank</param>
        /// <param name="images">images list</param>
        protected virtual void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
        {
        }

        public virtual int GetBaudRateForUart()
        {
            return 0;
        }

        public virtual BoardInfoCreatorTool.Classes.BoardInfoXmlFile GetBoardInfoXmlFileInstance()
        {
            return null;
        }

        public virtual string GetBoardInfoXmlFilePath()
        {
            return string.Empty;
        }

        public virtual string GetComNumberForUart()
        {
            return string.Empty;
        }

        public virtual string GetControlFlowForUart()
        {
            return string.Empty;
        }

        protected virtual string GetDTBFilePath(string dtbFileName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Add the selected DTB files (a layout without a DTB box has none)
        /// </summary>
        public virtual void GetDTBFileSelection(ref List<string> selections)
        {
        }

        /// <summary>
        /// Get the widest DTB file name as drawn in the combo box
        /// </summary>
        protected virtual int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
        {
            int maxItemLength = 0;
            foreach (string name in DTBFilesNames)
            {
                maxItemLength = Math.Max(maxItemLength, TextRenderer.MeasureText(name, combobox.Font).Width);
            }
            return maxItemLength;
        }

        public virtual string GetGenericPartitionName()
        {
            return string.Empty;
        }

        /// <summary>
        /// Add the images of the first phase (a layout without image fields has none)
        /// </summary>
        public virtual void GetImagesForFirstPhase(ref List<string> images)
        {
        }

        /// <summary>
        /// Add the images of the second phase (a layout without image fields has none)
        /// </summary>
        public virtual void GetImagesForSecondPhase(ref List<string> images)
        {
        }

        /// <summary>
        /// Recovery baud rate: a layout without a recovery baud rate box recovers at the default baud rate
        /// </summary>
        public virtual int GetRecoveryBaudrate()
        {
            return (int)CommunicationManager.BaudRate.BaudRate115200;
        }

        public virtual int GetRecoveryPortNumber()
        {
            return 0;
        }

        protected virtual string GetSelectedDTBName(ComboBox comboBox)
        {
            return comboBox.Text;
        }

        public virtual string GetSlectedBoardInfoFile()
        {
            return string.Empty;
        }

        internal virtual string GetSystemheaderFileName()
        {
            return string.Empty;
        }

        public virtual bool IsBurningUartEnabled()
        {
            return false;
        }

        public virtual bool IsDTBSelected()
        {
            return false;
        }

        internal virtual bool IsSystemHeaderSelected()
        {
            return false;
        }

        public virtual bool IsUsingBoardInfoXmlFile()
        {
            return false;
        }

        /// <summary>
        /// Refresh the ports the layout offers (a layout without a port box has none)
        /// </summary>
        public virtual void RefreshAvailablePorts()
        {
        }

        /// <summary>
        /// Reset the layout's fields (a layout without fields has nothing to reset)
        /// </summary>
        public virtual void ResetFields()
        {
        }

        /// <summary>
        /// Insert board info file names into the layout's 'Board Info' combo box, where it has one
        /// </summary>
        /// <param name="boardInfo">board info file names</param>
        public virtual void SetBoardInfoFilesNames(string[] boardInfo)
        {
            SetComboBoxItems("BoardInfo_comboBox", boardInfo);
        }

        /// <summary>
        /// Set the default values (a layout without a DTB box has none to set)
        /// </summary>
        public virtual void SetDefaultValues(string[] DTBFilesNames)
        {
        }

        public virtual void SetFontColors(Color color)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.ForeColor = color; }));
                return;
            }
            this.ForeColor = color;
        }

        /// <summary>
        /// Set the layout's fields from the user's profile (a layout without such fields has none to set)
        /// </summary>
        internal virtual void SetLayoutValues(UserSettings selectedProfile)
        {
        }

        /// <summary>
        /// Select the fields recovery needs (a layout without them has none to select)
        /// </summary>
        public virtual void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
        {
        }

        /// <summary>
        /// Insert ports names into the layout's 'Port' combo box, where it has one
        /// </summary>
        /// <param name="portsNames">ports names</param>
        public virtual void SetPortsNames(string[] portsNames)
        {
            SetComboBoxItems("Ports_comboBox", portsNames);
        }

        /// <summary>
        /// Replace the items of the layout's combo box of that name
        /// </summary>
        private void SetComboBoxItems(string comboBoxName, string[] items)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => SetComboBoxItems(comboBoxName, items)));
                return;
            }
            foreach (ComboBox comboBox in this.Controls.Find(comboBoxName, true))
            {
                comboBox.Items.Clear();
                comboBox.Items.AddRange(items);
            }
        }

        /// <summary>
        /// Set the recovery fields' default values
        /// </summary>
        public virtual void SetRecoveryDefaultValues(string[] boardInfo, string[] portsNames)
        {
            SetBoardInfoFilesNames(boardInfo);
            SetPortsNames(portsNames);
        }

        /// <summary>
        /// Show the MCU erase options (a layout without them has none)
        /// </summary>
        public virtual void ToggleEraseMcu()
        {
        }

        /// <summary>
        /// Show or hide the recovery group (a layout without one has none)
        /// </summary>
        public virtual void ToggleRecoveryGroupBox(bool on)
        {
        }

        /// <summary>
        /// Show or hide the public key fields of secure ROM boot (a layout without them has none)
        /// </summary>
        public virtual void ToggleSecureRomBoot(bool on)
        {
        }

        protected virtual bool VerifyAnyFieldSelection()
        {
            return false;
        }

        public virtual bool VerifyAnySelection()
        {
            return VerifyAnyFieldSelection();
        }

        public virtual bool VerifyBurningUartFields()
        {
            return true;
        }

        public virtual bool VerifyBurningUsbFields()
        {
            return true;
        }

        public virtual bool VerifyDTBSelection()
        {
            return true;
        }

        public virtual bool VerifyDTBselectionOnLinuxBurning()
        {
            return true;
        }

        public virtual bool VerifyIUICCSelection()
        {
            return true;
        }

        public virtual bool VerifyImages()
        {
            return VerifyImagesMethod();
        }

        protected virtual bool VerifyImagesMethod()
        {
            return true;
        }

        public virtual bool VerifyRecoveryFields()
        {
            return true;
        }

        public virtual bool VerifySelection()
        {
            return VerifyAnyFieldSelection();
        }

        /// <summary>
        /// Get the Control position in the form
        /// </summary>
        /// <param name="ctrl">Control</param>
        /// <returns>Control position</returns>
        public Point GetPositionInForm(Control ctrl)
        {
            Point currentLocation = ctrl.Location;
            for (Control parent = ctrl.Parent; !(parent is Form); parent = parent.Parent)
            {
                currentLocation.Offset(parent.Location.X, parent.Location.Y);
            }
            return currentLocation;
        }
    }
}
