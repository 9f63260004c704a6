/*
 * Checks the image and connection choices on this burning layout and turns them into ordered lists
 * of script entries for the two burning phases. The text "Using Default Image" works as a sentinel
 * in both the checks and the list builders. The checks skip the file test for it, and the builders
 * then use a bundled default or a bare script path instead of a user file. Public methods that
 * check InvokeRequired either run the whole work through Invoke or read only the combo box text
 * through Invoke. Each failing check shows one message box and returns false, so only the first
 * problem found is reported.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using System.IO;
using System.Management;

#endregion

namespace ImageBurnTool.Forms.Layouts
{
  /// <summary>
  /// Advanced controls layout
  /// </summary>
  public partial class AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ : BaseLayout
  {
    #region Methods

    /// <summary>
    /// Returns false at the first problem found, after a Stop message naming it, and true only when
    /// every checked entry passes; unchecked entries are never looked at. Three rules apply. The
    /// first seven entries accept either the sentinel text or an existing file. The key, header and
    /// MCU entries need a non-empty path to an existing file. The generic partition has no
    /// sentinel, so any path that is not an existing file fails.
    /// </summary>
    protected override bool VerifyImagesMethod()
    {
      //check if configuration records exist
      if (ConfigurationRecords_checkBox.Checked == true &&
          !ConfigurationRecords_textBox.Text.Equals("Using Default Image") &&
          !File.Exists(ConfigurationRecords_textBox.Text))
      {
        // The message embeds the text box value as typed, so the user sees exactly the path that
        // File.Exists rejected.
        string missingImageFileString = "Could not find the following image file: \n" +
                                           ConfigurationRecords_textBox.Text;
        MessageBox.Show(missingImageFileString, "Missing Image File",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      else if (PMP_checkBox.Checked == true && !PMP_textBox.Text.Equals("Using Default Image") &&
               !File.Exists(PMP_textBox.Text))
      {
        string missingImageFileString = "Could not find the following image file: \n" +
                                           PMP_textBox.Text;
        MessageBox.Show(missingImageFileString, "Missing Image File",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      else if (ApplicationFW_checkBox.Checked == true && !ApplicationFW_textbox.Text.Equals("Using Default Image") && !File.Exists(ApplicationFW_textbox.Text))
      {
        string missingImageFileString = "Could not find the following image file: \n" +
                                           ApplicationFW_textbox.Text;
        MessageBox.Show(missingImageFileString, "Missing Image File",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      else if (FWOnly_checkBox.Checked == true && !FWOnly_textBox.Text.Equals("Using Default Image") && !File.Exists(FWOnly_textBox.Text))
      {
        string missingImageFileString = "Could not find the following image file: \n" + FWOnly_textBox.Text;
        MessageBox.Show(missingImageFileString, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      else if (FW2Only_checkBox.Checked == true && !FW2Only_textBox.Text.Equals("Using Default Image") && !File.Exists(FW2Only_textBox.Text))
      {
          string missingImageFileString = "Could not find the following image file: \n" + FW2Only_textBox.Text;
          MessageBox.Show(missingImageFileString, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
          return false;
      }
      else if (IoPar_checkBox.Checked == true && !IoPar_textBox.Text.Equals("Using Default Image") && !File.Exists(IoPar_textBox.Text))
      {
        string missingImageFileString = "Could not find the following image file: \n" +
                                           IoPar_textBox.Text;
        MessageBox.Show(missingImageFileString, "Missing Image File",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      else if (ModemSystemHeader_checkBox.Checked == true &&
               !ModemSystemHeader_textBox.Text.Equals("Using Default Image") &&
               !File.Exists(ModemSystemHeader_textBox.Text))
      {
        string missingImageFileString = "Could not find the following image file: \n" +
                                           ModemSystemHeader_textBox.Text;
        MessageBox.Show(missingImageFileString, "Missing Image File",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      else if (ROMPublicKey_checkBox.Checked == true)
      {
        // Unlike the entries above, this one has no default image. An empty path is its own error
        // with a 'required' message, and a non-empty path must name an existing file; a valid path
        // falls through to the checks below.
        if (!ROMPublicKey_textBox.Text.Equals(string.Empty))
        {
          if(!File.Exists(ROMPublicKey_textBox.Text))
          {
            string missingImageFileString = "Could not find the following image file: \n" +
                                             ROMPublicKey_textBox.Text;
            MessageBox.Show(missingImageFileString, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
          }
        }
        else
        {
          // This message is used only for the empty case, so it names the required image rather
          // than a path.
          string missingImageFileString = "A 'PUK1' image is required!" + Environment.NewLine +
                                            "Please specify one and try again." + Environment.NewLine;
          MessageBox.Show(missingImageFileString, "Missing Image File",
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
          return false;
        }  
      }
      // A new chain of independent ifs starts here. Every failing branch above returns, so this is
      // reached whenever no earlier entry failed, and the first-failure behaviour is the same as
      // in the else-if chain.
      if (ModemPublicKey_checkBox.Checked == true)
      {
        if (!ModemPublicKey_textBox.Text.Equals(string.Empty))
        {
          if (!File.Exists(ModemPublicKey_textBox.Text))
          {
            string missingImageFileString = "Could not find the following image file: \n" +
                                             ModemPublicKey_textBox.Text;
            MessageBox.Show(missingImageFileString, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
          }
        }
        else
        {
          // Same rule as the ROM key: the box being checked makes a non-empty path mandatory.
          string missingImageFileString = "A 'PUK2' image is required!" + Environment.NewLine +
                                           "Please specify one and try again." + Environment.NewLine;
          MessageBox.Show(missingImageFileString, "Missing Image File",
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
          return false;
        }
      }
      // The MCU system header follows the same required-path rule; it has no sentinel text.
      if (MCUSystemHeader_checkBox.Checked == true)
      {
        if (!MCUSystemHeader_textBox.Text.Equals(string.Empty))
        {
          if (!File.Exists(MCUSystemHeader_textBox.Text))
          {
            string missingImageFileString = "Could not find the following image file: \n" +
                                             MCUSystemHeader_textBox.Text;
            MessageBox.Show(missingImageFileString, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
          }
        }
        else
        {
          string missingImageFileString = "A 'MCU System Header' image is required!" + Environment.NewLine +
                                           "Please specify one and try again." + Environment.NewLine;
          MessageBox.Show(missingImageFileString, "Missing Image File",
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
          return false;
        }
      }
      // The MCU path is required when either the MCU box or the erase-and-burn box is checked.
      // GetBankImage adds the MCU image in both of these cases.
      if (MCU_checkBox.Checked == true || EraseBurnMCU_checkBox.Checked == true)
      {
        if (!MCU_textBox.Text.Equals(string.Empty))
        {
          if (!File.Exists(MCU_textBox.Text))
          {
            string missingImageFileString = "Could not find the following image file: \n" +
                                             MCU_textBox.Text;
            MessageBox.Show(missingImageFileString, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
          }
        }
        else
        {
          string missingImageFileString = "A 'MCU' image is required!" + Environment.NewLine +
                                           "Please specify one and try again." + Environment.NewLine;
          MessageBox.Show(missingImageFileString, "Missing Image File",
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
          return false;
        }
      }
      // The MCU public key needs a non-empty path that exists whenever its box is checked.
      if (MCUPublicKey_checkBox.Checked == true)
      {
        if (!MCUPublicKey_textBox.Text.Equals(string.Empty))
        {
          if (!File.Exists(MCUPublicKey_textBox.Text))
          {
            string missingImageFileString = "Could not find the following image file: \n" +
                                             MCUPublicKey_textBox.Text;
            MessageBox.Show(missingImageFileString, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
          }
        }
        else
        {
          string missingImageFileString = "A 'PUK3' image is required!" + Environment.NewLine +
                                           "Please specify one and try again." + Environment.NewLine;
          MessageBox.Show(missingImageFileString, "Missing Image File",
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
          return false;
        }
      }
      // The SFP public key follows the same required-path rule as the other keys.
      if (SfpPublicKey_checkBox.Checked == true)
      {
        if (!SfpPublicKey_textBox.Text.Equals(string.Empty))
        {
          if (!File.Exists(SfpPublicKey_textBox.Text))
          {
            string missingImageFileString = "Could not find the following image file: \n" +
                                             SfpPublicKey_textBox.Text;
            MessageBox.Show(missingImageFileString, "Missing Image File",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
          }
        }
        else
        {
          string missingImageFileString = "A 'SFOTA Public Key' image is required!" + Environment.NewLine +
                                           "Please specify one and try again." + Environment.NewLine;
          MessageBox.Show(missingImageFileString, "Missing Image File",
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
          return false;
        }
      }
      //check if the End user partition exists
      if (GenericPartition_checkBox.Checked == true && !File.Exists(GenericPartition_textBox.Text))
      {
        // There is no sentinel for this entry. An empty path also reaches this branch, because
        // File.Exists returns false for it, and the message then shows an empty file name.
        string missingImageFileString = "Could not find the following image file: \n" +
                                           GenericPartition_textBox.Text;
        MessageBox.Show(missingImageFileString, "Missing Image File",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      //check if the configuration FS image exists
      if (ConfigurationFS_checkBox.Checked == true &&
          !ConfigurationFS_textBox.Text.Equals("Using Default Image") &&
               !File.Exists(ConfigurationFS_textBox.Text))
      {
        // This entry is checked last, so a missing configuration FS file is reported only after
        // every other entry has passed.
        string missingImageFileString = "Could not find the following image file: \n" +
                                           ConfigurationFS_textBox.Text;
        MessageBox.Show(missingImageFileString, "Missing Image File",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      // Reached only when no checked entry failed.
      return true;
    }


    /// <summary>
    /// Verify that the recovery fields are correct
    /// </summary>
    /// <returns>True if both recovery port and recovery baudrate fields are not empty, false otherwise</returns>
    public override bool VerifyRecoveryFields()
    {
      // The port is checked before the baud rate, and the baud rate check is skipped once the port
      // fails, so the user sees at most one message.
      if(!VerifyRecoveryPortField())
      {
        return false;
      }

      if (!VerifyRevoceryBaudrateField())
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Verify that the recovery port is correct
    /// </summary>
    /// <returns>True if the recovery port is selected, false otherwise</returns>
    private bool VerifyRecoveryPortField()
    {
      // Off the UI thread, only the combo box text is read through Invoke. The comparison and the
      // message box then run on the calling thread.
      if (InvokeRequired)
      {
        string recoveryPort = string.Empty;
        // Invoke blocks until the lambda has run, so recoveryPort holds the combo box text when
        // the next line reads it.
        Invoke(new MethodInvoker(() => recoveryPort = Ports_comboBox.Text));
        if (recoveryPort == string.Empty)
        {
          string missingPortFieldSMessage = "Missing recovery port.\nPlease select one from the dropdown list.";
          MessageBox.Show(missingPortFieldSMessage, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
      }
      else
      {
        // On the UI thread the control is read directly, and the same empty-text rule applies.
        if (Ports_comboBox.Text == string.Empty)
        {
          string missingPortFieldSMessage = "Missing recovery port.\nPlease select one from the dropdown list.";
          MessageBox.Show(missingPortFieldSMessage, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Verify that the recovery baudrate is correct.
    /// </summary>
    /// <returns>True if the recovery baudrate is selcted, false otherwise</returns>
    private bool VerifyRevoceryBaudrateField()
    {
      // Same pattern as the port check: off the UI thread only the text is fetched through Invoke.
      if (InvokeRequired)
      {
        string recoveryBaudrate = string.Empty;
        // Invoke waits for the lambda, so recoveryBaudrate is filled in before the comparison.
        Invoke(new MethodInvoker(() => recoveryBaudrate = RecoveryBaudRate_comboBox.Text));
        if (recoveryBaudrate == string.Empty)
        {
          string missingBaudrateSMessage = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
          MessageBox.Show(missingBaudrateSMessage, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
      }
      else
      {
        if (RecoveryBaudRate_comboBox.Text == string.Empty)
        {
          string missingBaudrateSMessage = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
          MessageBox.Show(missingBaudrateSMessage, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// When called from another thread, VerifyBurningUartFieldsMethod runs on the UI thread. Invoke
    /// hands back its result boxed as object, hence the cast to bool.
    /// </summary>
    public override bool VerifyBurningUartFields()
    {
      if (InvokeRequired)
      {
        return (bool)Invoke(new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod));
      }

      return VerifyBurningUartFieldsMethod();
    }

    /// <summary>
    /// Same marshalling as the UART check, and the boxed result is cast back to bool.
    /// </summary>
    public override bool VerifyBurningUsbFields()
    {
      if (InvokeRequired)
      {
        return (bool)Invoke(new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod));
      }

      return VerifyBurningUsbFieldsMethod();
    }

    /// <summary>
    /// Accepts the literal 'Default' or a whole number from 0 to 256 inclusive. For example, '12'
    /// returns true, while '-1' parses but fails the range. '300' and 'abc' both get the
    /// invalid-number message, and an empty box gets a message of its own.
    /// </summary>
    private bool VerifyBurningUsbFieldsMethod()
    {
      string missingFieldsMessage = string.Empty;
      if (!Serial_comboBox.Text.Equals(string.Empty))
      {
        // 'Default' returns true before the numeric test and leaves SetAndBurn unchanged.
        if (Serial_comboBox.Text.Equals("Default"))
        {
          return true;
        }
        int serialNumber = 0;
        // TryParse with default styles accepts surrounding whitespace and a leading sign, so ' 7 '
        // counts as 7. Text that does not parse leaves parsingResult false and goes to the error
        // message.
        bool parsingResult = Int32.TryParse(Serial_comboBox.Text, out serialNumber);
        if (parsingResult && serialNumber >= 0 && serialNumber <= 256)
        {
          // This method only ever sets SetAndBurn to true and never clears it, so an unchecked box
          // leaves whatever value SetAndBurn already had.
          if (SetAndBurn_checkBox.Checked)
          {
            SetAndBurn = true;
          }
          return true;
        }

        missingFieldsMessage = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
        missingFieldsMessage += "Please enter a valid number or select the 'Default' option.";
        MessageBox.Show(missingFieldsMessage, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }

      missingFieldsMessage = "The USB serial number is empty.\n";
      missingFieldsMessage += "Please enter a valid number (0-255) or select the 'Default' option.";
      MessageBox.Show(missingFieldsMessage, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Stop);
      return false;
    }

    /// <summary>
    /// All three UART combo boxes must have non-empty text. Whether the values are real ports,
    /// rates or flow settings is not checked here, and one message covers any empty field without
    /// naming which one.
    /// </summary>
    private bool VerifyBurningUartFieldsMethod()
    {
      string missingFieldsMessage = string.Empty;
      if (!UartCom_comboBox.Text.Equals(string.Empty) && !UartBaudRate_comboBox.Text.Equals(string.Empty) &&
        !UartFlowControl_comboBox.Text.Equals(string.Empty))
      {
        return true;
      }

      missingFieldsMessage = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
      MessageBox.Show(missingFieldsMessage, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Stop);
      return false;
     }



    /// <summary>
    /// Get the recovery port number from the recovery port combo box
    /// </summary>
    /// <returns>Selected recovery port number</returns>
    public override int GetRecoveryPortNumber()
    {
      // Takes the digits after the first 'COM' in the port text. For example, with 'COM7' the
      // index is 0, Substring(3) gives '7', and the result is 7. Any extra text after the number,
      // such as a closing bracket, makes Int32.Parse throw a FormatException.
      if (InvokeRequired)
      {
        string portString = string.Empty;
        string comString = "COM";
        // Only the read of the combo box runs on the UI thread; parsing happens on the calling
        // thread.
        Invoke(new MethodInvoker(() => portString = Ports_comboBox.Text));

        if (!portString.Equals(string.Empty))
        {
          int index = portString.IndexOf(comString);

          if (index != -1)
          {
            portString = portString.Substring(index + comString.Length);
            return Int32.Parse(portString);
          }
        }
      }
      else
      {
        // On the UI thread the text is read directly, and the same 'COM' parsing follows.
        string portString = Ports_comboBox.Text;

        if (!portString.Equals(string.Empty))
        {
          string comString = "COM";
          int index = portString.IndexOf(comString);

          if (index != -1)
          {
            portString = portString.Substring(index + comString.Length);
            return Int32.Parse(portString);
          }
        }
      }

      // Returned for empty text or text without 'COM'. Callers cannot tell this from a port
      // numbered 0.
      return 0;
    }

    /// <summary>
    /// Get the recovery baudrate from the recovery baudrate combo box
    /// </summary>
    /// <returns>Selected recovery baudrate</returns>
    public override int GetRecoveryBaudrate()
    {
      // For example, '115200' returns 115200 and empty text returns 0. Non-numeric text makes
      // Int32.Parse throw instead of returning 0.
      if (InvokeRequired )
      {
        string recoveryBaudrateString = string.Empty;
        Invoke(new MethodInvoker(() => recoveryBaudrateString = RecoveryBaudRate_comboBox.Text));

        if (!recoveryBaudrateString.Equals(string.Empty))
        {
          return Int32.Parse(recoveryBaudrateString);
        }
      }
      else
      {
        string recoveryBaudRateString = RecoveryBaudRate_comboBox.Text;

        if (!recoveryBaudRateString.Equals(String.Empty))
        {
          return Int32.Parse(recoveryBaudRateString);
        }
      }

      // 0 signals an empty baud rate box.
      return 0;
    }

    /// <summary>
    /// Return the generic partition name (if applicable)
    /// </summary>
    /// <returns>Check if the generic partition checkbox is checked,
    /// if it is than return the generic partition textbox text, 
    /// otherwise return an empty string</returns>
    public override string GetGenericPartitionName()
    {
      // The name comes from the editable name box, not from GenericPartition_textBox. That box
      // holds the partition image path used by the checks and by GetBankImage.
      if (GenericPartition_checkBox.Checked)
      {
        return GenericPartitionEditable_textBox.Text.ToString();
      }

      return string.Empty;
    }


    /// <summary>
    /// Get all images which related to the first phase of the burning process,
    /// in our case will be the SystemHeader, Uboot, Flexible partition map and Configuration records checkboxes
    /// </summary>
    /// <param name="images">Return the images which related to the first phase of the burning process</param>
    public override void GetImagesForFirstPhase(ref List<string> images)
    {
      // Invoke passes images inside an object array, so reassigning the list would not reach the
      // caller. The method only calls Add on the same List instance, so the caller's list still
      // receives the entries.
      if (InvokeRequired)
      {
        var del = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
        Invoke(del, images);
      }
      else
      {
        GetImagesForFirstPhaseMethod(ref images);
      }
    }

    /// <summary>
    /// Appends entries in a fixed order: system header (script slot 0), Uboot (slot 1), flexible
    /// partition map (slot 2), then configuration records (slot 12). The list order follows this
    /// code order, and unchecked boxes add nothing.
    /// </summary>
    private void GetImagesForFirstPhaseMethod(ref List<string> images)
    {
      string tmpImgString = string.Empty;

      //Not all products need this phase, so access should be granted only if the user selected the System header checkbox 
      // if it is not we should not add the scripts below
      if (SystemHeader_checkBox.Checked)
      {
        // The slot 0 script path is passed to AddSystemHeaderUserImage along with three image
        // paths under ImagesDirectory. Its return value is the entry that goes into the list.
        tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[0].scriptPath;
        string parentPath = ApplicationSettings.ImagesDirectory;
        string imagePathString = Path.Combine(parentPath, SystemHeaderImageFile);
        string backupSystemHeaderImagePathString = Path.Combine(parentPath, SystemHeaderBackupImageName);
        string systemHeaderD0ImagePathString = Path.Combine(parentPath, SystemHeaderD0ImageName);

        tmpImgString = AddSystemHeaderUserImage(imagePathString, backupSystemHeaderImagePathString, systemHeaderD0ImagePathString, tmpImgString);
        images.Add(tmpImgString);

        // These recovery settings are reset only when the system header is selected. With the box
        // unchecked, RecoveryManager keeps the values it already had.
        RecoveryManager.UseRecoveryBoardInfo = false;
        RecoveryManager.UseOneBitEccSpl = 0;
      }

      if (Uboot_checkBox.Checked)
      {
        tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[1].scriptPath;
        images.Add(tmpImgString);
      }

      if (FlexiblePartitionMap_checkBox.Checked)
      {
        tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[2].scriptPath;
        string parentPath = ApplicationSettings.ImagesDirectory;
        string imagePathString = Path.Combine(parentPath, DefaultPartitionMapImageName);

        // Picks the partition map from the radio buttons. If NB2_radioButton is hidden, NB checked
        // gives the Nb map and NB_2G checked gives the Nb2g map. If it is visible, NB2_NTN without
        // NB_2G gives NbNtn, NB2_NTN with NB_2G gives NbNtn2g, and NB2 with NB_2G gives Nb2g. Any
        // other combination keeps DefaultPartitionMapImageName.
        if (!NB2_radioButton.Visible)
        {
          if (NB_radioButton.Checked)
          {
            imagePathString = Path.Combine(parentPath, PartitionMapNbImageName);
          }
          else if (NB_2G_radioButton.Checked)
          {
            imagePathString = Path.Combine(parentPath, PartitionMapNb2gImageName);
          }
        }
        else
        {
          if (NB2_NTN_radioButton.Checked && !NB_2G_radioButton.Checked)
          {
            imagePathString = Path.Combine(parentPath, PartitionMapNbNtnImageName);
          }
          else if (NB2_NTN_radioButton.Checked && NB_2G_radioButton.Checked)
          {
            imagePathString = Path.Combine(parentPath, PartitionMapNbNtn2gImageName);
          }
          else if (NB2_radioButton.Checked && NB_2G_radioButton.Checked)
          {
            imagePathString = Path.Combine(parentPath, PartitionMapNb2gImageName);
          }
        }

        // The partition map always uses the bundled image chosen above; no user file path is read
        // for it.
        tmpImgString = AddUserImage(imagePathString, tmpImgString);
        images.Add(tmpImgString);
      }

      if (ConfigurationRecords_checkBox.Checked)
      {
        string parentPath = ApplicationSettings.ImagesDirectory;
        string defaultConfRecordsPath = Path.Combine(parentPath, ConfigurationRecordsImageName);
        // The sentinel selects the bundled configuration records image. Both branches pair their
        // image with script slot 12.
        if (ConfigurationRecords_textBox.Text.Equals("Using Default Image"))
        {
          tmpImgString = AddUserImage(defaultConfRecordsPath, ApplicationSettings.scriptsForRicekrispiesC03[12].scriptPath);
          images.Add(tmpImgString);
        }
        else
        {
          // A user path that does not exist is skipped silently here; VerifyImagesMethod is the
          // one that reports it.
          if (File.Exists(ConfigurationRecords_textBox.Text))
          {
            tmpImgString = AddUserImage(ConfigurationRecords_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[12].scriptPath);
            images.Add(tmpImgString);
          }
        }
      }        
    }


    /// <summary>
    /// Get all images which related to the second phase of the burning process
    /// </summary>
    /// <param name="images">Return the images which related to the second phase of the burning process</param>
    public override void GetImagesForSecondPhase(ref List<string> images)
    {
      // Same Invoke pattern as the first phase; entries reach the caller through the shared List
      // instance.
      if (InvokeRequired)
      {
        var del = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
        Invoke(del, images);
      }
      else
      {
        GetImagesForSecondPhaseMethod(ref images);
      }
    }

    private void GetImagesForSecondPhaseMethod(ref List<string> images)
    {
      // Only the bank in ImageBurnToolController.ActiveBank is used for this phase.
      GetBankImage(ImageBurnToolController.ActiveBank, ref images);
    }

    /// <summary>
    /// For Bank1, adds in this order: PMP, application FW, FW, FW2, IoPar, modem system header, ROM
    /// key, modem key, MCU system header, MCU, erase scripts, MCU key, SFP key and generic
    /// partition. The configuration FS entry is considered for any bank. A user file is added only
    /// when it exists.
    /// </summary>
    protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
    {
      string tmpImgString = string.Empty;
      if (bank == ApplicationSettings.FlashBanks.Bank1)
      {
        if (PMP_checkBox.Checked)
        {
          // With the sentinel, the bare slot 13 script path is added without AddUserImage. A user
          // file goes through AddUserImage with the same slot.
          if (PMP_textBox.Text.Equals("Using Default Image"))
          {
            tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath;
            images.Add(tmpImgString);
          }
          else
          {
            if (File.Exists(PMP_textBox.Text))
            {
              tmpImgString = AddUserImage(PMP_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath);
              images.Add(tmpImgString);
            }
          }
        }
        if (ApplicationFW_checkBox.Checked)
        {
          // Same pattern as PMP, using script slot 3.
          if (ApplicationFW_textbox.Text.Equals("Using Default Image"))
          {
            tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath;
            images.Add(tmpImgString);
          }
          else
          {
            if (File.Exists(ApplicationFW_textbox.Text))
            {
              tmpImgString = AddUserImage(ApplicationFW_textbox.Text, ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath);
              images.Add(tmpImgString);
            }
          }
        }
        if (FWOnly_checkBox.Checked)
        {
          tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath;
          string parentPath = ApplicationSettings.ImagesDirectory;
          string defaultImagePath = Path.Combine(parentPath, DefaultFWImageName);
          // When NB_radioButton is visible, the default FW image follows the radio choice, Nb or
          // Nb2g. Otherwise, or with neither checked, DefaultFWImageName is used.
          if (NB_radioButton.Visible)
          {
            if (NB_radioButton.Checked)
            {
              defaultImagePath = Path.Combine(parentPath, FwNbImageName);
            }
            else if (NB_2G_radioButton.Checked)
            {
              defaultImagePath = Path.Combine(parentPath, FwNb2gImageName);
            }
          }

          if (FWOnly_textBox.Text.Equals("Using Default Image"))
          {
            // Unlike PMP and application FW, the default FW case still goes through AddUserImage
            // with the bundled image chosen above.
            tmpImgString = AddUserImage(defaultImagePath, tmpImgString);
            images.Add(tmpImgString);
          }
          else
          {
            if (File.Exists(FWOnly_textBox.Text))
            {
              tmpImgString = AddUserImage(FWOnly_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath);
              images.Add(tmpImgString);
            }
          }
        }
        if (FW2Only_checkBox.Checked)
        {
          if (FW2Only_textBox.Text.Equals("Using Default Image"))
          {
            // The default FW2 entry is the bare slot 5 script. When NB2_radioButton is visible and
            // NB2_NTN is checked, the bundled Fw2NbNtn image is combined with that script instead.
            tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath;
            if (NB2_radioButton.Visible && NB2_NTN_radioButton.Checked)
            {
              tmpImgString = AddUserImage(Path.Combine(ApplicationSettings.ImagesDirectory, Fw2NbNtnImageName),
                                          ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
            }
            images.Add(tmpImgString);
          }
          else
          {
            if (File.Exists(FW2Only_textBox.Text))
            {
              tmpImgString = AddUserImage(FW2Only_textBox.Text,
                                          ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
              images.Add(tmpImgString);
            }
          }
        }
        if (IoPar_checkBox.Checked)
        {
          // IoPar uses script slot 19 and the same sentinel pattern as PMP.
          if (IoPar_textBox.Text.Equals("Using Default Image"))
          {
            tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath;
            images.Add(tmpImgString);
          }
          else
          {
            if (File.Exists(IoPar_textBox.Text))
            {
              tmpImgString = AddUserImage(IoPar_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath);
              images.Add(tmpImgString);
            }
          }
        }
        if (ModemSystemHeader_checkBox.Checked)
        {
          tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath;
          string parentPath = ApplicationSettings.ImagesDirectory;
          string defaultImagePath = Path.Combine(parentPath, DefaultModemSystemHeader);
          // Uses the same radio rules as the first-phase partition map, with one extra guard. When
          // NB2_radioButton is hidden, the Nb choices apply only if NB_radioButton is visible;
          // otherwise DefaultModemSystemHeader stays.
          if (!NB2_radioButton.Visible)
          {
            if (NB_radioButton.Visible)
            {
              if (NB_radioButton.Checked)
              {
                defaultImagePath = Path.Combine(parentPath, ModemSystemHeaderNb);
              }
              else if (NB_2G_radioButton.Checked)
              {
                defaultImagePath = Path.Combine(parentPath, ModemSystemHeaderNb2g);
              }
            }
          }
          else
          {
            if (NB2_NTN_radioButton.Checked && !NB_2G_radioButton.Checked)
            {
              defaultImagePath = Path.Combine(parentPath, ModemSystemHeaderNbNtn);
            }
            else if (NB2_NTN_radioButton.Checked && NB_2G_radioButton.Checked)
            {
              defaultImagePath = Path.Combine(parentPath, ModemSystemHeaderNbNtn2g);
            }
            else if (NB2_radioButton.Checked && NB_2G_radioButton.Checked)
            {
              defaultImagePath = Path.Combine(parentPath, ModemSystemHeaderNb2g);
            }
          }

          // As with FW, the default modem system header goes through AddUserImage with the bundled
          // image chosen above.
          if (ModemSystemHeader_textBox.Text.Equals("Using Default Image"))
          {
            tmpImgString = AddUserImage(defaultImagePath, tmpImgString);
            images.Add(tmpImgString);
          }
          else
          {
            if (File.Exists(ModemSystemHeader_textBox.Text))
            {
              tmpImgString = AddUserImage(ModemSystemHeader_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[20].scriptPath);
              images.Add(tmpImgString);
            }
          }
        }
        // These entries have no default. Each needs a checked box, a non-empty path and an
        // existing file, the same conditions VerifyImagesMethod enforces. An entry that fails any
        // of them is left out without a message.
        if (ROMPublicKey_checkBox.Checked && !ROMPublicKey_textBox.Text.Equals(string.Empty) &&
            File.Exists(ROMPublicKey_textBox.Text))
        {
          tmpImgString = AddUserImage(ROMPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[14].scriptPath);
          images.Add(tmpImgString);
        }
        if (ModemPublicKey_checkBox.Checked && !ModemPublicKey_textBox.Text.Equals(string.Empty) &&
            File.Exists(ModemPublicKey_textBox.Text))
        {
          tmpImgString = AddUserImage(ModemPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath);
          images.Add(tmpImgString);
        }
        if (MCUSystemHeader_checkBox.Checked && !MCUSystemHeader_textBox.Text.Equals(string.Empty) &&
            File.Exists(MCUSystemHeader_textBox.Text))
        {
          tmpImgString = AddUserImage(MCUSystemHeader_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[16].scriptPath);
          images.Add(tmpImgString);
        }
        if (MCU_checkBox.Checked && !MCU_textBox.Text.Equals(string.Empty) && File.Exists(MCU_textBox.Text))
        {
          tmpImgString = AddUserImage(MCU_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[17].scriptPath);
          images.Add(tmpImgString);
        }
        if (EraseBurnMCU_checkBox.Checked)
        {
          // Erase-and-burn adds the erase script first, so the erase entry comes before the MCU
          // image in the list. The MCU image then uses slot 17, like the plain MCU entry.
          tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[(int)ERicekrispie_03_E0BZ_ImagePath.EraseMCU_E0].scriptPath;
          images.Add(tmpImgString);

          if (!MCU_textBox.Text.Equals(string.Empty) && File.Exists(MCU_textBox.Text))
          {
            tmpImgString = AddUserImage(MCU_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[17].scriptPath);
            images.Add(tmpImgString);
          }
        }
        // EraseMCU adds only the erase script, with no MCU image.
        if (EraseMCU_checkBox.Checked)
        {
          tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[(int)ERicekrispie_03_E0BZ_ImagePath.EraseMCU_E0].scriptPath;
          images.Add(tmpImgString);
        }
        if (MCUPublicKey_checkBox.Checked && !MCUPublicKey_textBox.Text.Equals(string.Empty) &&
            File.Exists(MCUPublicKey_textBox.Text))
        {
          tmpImgString = AddUserImage(MCUPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[18].scriptPath);
          images.Add(tmpImgString);
        }
        if (SfpPublicKey_checkBox.Checked && !SfpPublicKey_textBox.Text.Equals(string.Empty) &&
            File.Exists(SfpPublicKey_textBox.Text))
        {
          tmpImgString = AddUserImage(SfpPublicKey_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[22].scriptPath);
          images.Add(tmpImgString);
        }
        if (GenericPartition_checkBox.Checked && !GenericPartition_textBox.Text.Equals(string.Empty) &&
          File.Exists(GenericPartition_textBox.Text))
        {
          // The generic partition image is paired with script slot 6.
          tmpImgString = AddUserImage(GenericPartition_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[6].scriptPath);
          images.Add(tmpImgString);
        }
      }
      // This check sits outside the Bank1 test, so the configuration FS entry is considered for
      // every bank, not just Bank1.
      if (ConfigurationFS_checkBox.Checked)
      {
        if (ConfigurationFS_textBox.Text.Equals("Using Default Image"))
        {
          tmpImgString = ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath;
          images.Add(tmpImgString);
        }
        else
        {
          if (File.Exists(ConfigurationFS_textBox.Text))
          {
            tmpImgString = AddUserImage(ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath);
            images.Add(tmpImgString);
          }
        }
      }
    }


    #endregion
  }
}
