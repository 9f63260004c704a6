/*
 * Collects the burn settings for one board layout: which images to write, how to reach the device
 * (USB with a serial number, or UART with COM port, baud rate and flow control), and which port
 * and baud rate to use for recovery. The constructor builds the controls and fills the combo
 * lists, then starts a background search for a COM port that answers with a prompt. Public
 * overrides can be called from any thread; off the UI thread they read or change controls through
 * Invoke. Image lists are built in two phases from fixed indexes of
 * ApplicationSettings.scriptsForRicekrispiesC03, and a user-chosen file yields a temporary copy of
 * the script that points at that file.
 */
namespace ImageBurnTool.Forms.Layouts
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO;
  using System.IO.Ports;
  using System.Linq;
  using System.Threading;
  using System.Threading.Tasks;
  using System.Windows.Forms;

  using ImageBurnTool.Classes;
  using ImageBurnTool.Forms;

  public partial class DefaultBurningLayout_Ricekrispies_C_03 : BaseLayout
  {
    /// <summary>
    /// Set to false by SetUsbFields and set to true by VerifyBurningUsbFieldsMethod when the serial
    /// number is valid and the Set And Burn box is checked. The checkbox handler copies the box
    /// state into it unless the serial number is "Default".
    /// </summary>
    public bool SetAndBurn { get; set; }

    /// <summary>
    /// In this class it is only written, to false, by SetUsbFields.
    /// </summary>
    public bool SerialNumberWasSet { get; set; }

    /// <summary>
    /// Written by ApplyControlsChangesWhileBurning and read by SetLayoutCursor to choose between
    /// the busy cursor and the default cursor.
    /// </summary>
    private bool burningProcessInProgress = false;

    public DefaultBurningLayout_Ricekrispies_C_03()
    {
      // Must run first, because every later step reads or writes the controls it creates.
      this.InitializeComponent();
      this.AdditionalInitialization();
    }

    /// <summary>
    /// Fills the combo lists before anything selects from them, because FindStringExact can only
    /// match items that are already there. The default selections and the port search run on a
    /// thread-pool thread so the constructor does not wait on serial I/O.
    /// </summary>
    protected override void AdditionalInitialization()
    {
      this.SetBurningOptionsFields();
      // Changing this raises UART_radioButton_CheckedChanged, which calls ToggleBurningOptions;
      // the call below runs it again.
      this.UART_radioButton.Checked = true;
      this.ToggleBurningOptions();

      Task.Run(() => this.SetDefaultValuesForBurning());
    }

    #region Layout Methods
    /// <summary>
    /// USB checked means the USB box is on and the UART box and its children are off; in every
    /// other case the UART side is on and the USB box, its combo, label and Set And Burn box are
    /// turned off one by one.
    /// </summary>
    private void ToggleBurningOptions()
    {
      if (this.USB_radioButton.Checked)
      {
        this.USB_groupBox.Enabled = true;
        this.UART_groupBox.Enabled = false;
        this.UartCom_label.Enabled = false;
        this.UartCom_comboBox.Enabled = false;
        this.UartBaudRate_label.Enabled = false;
        this.UartBaudRate_comboBox.Enabled = false;
        this.UartFlowControl_label.Enabled = false;
        this.UartFlowControl_comboBox.Enabled = false;
      }
      else
      {
        this.USB_groupBox.Enabled = false;
        this.Serial_comboBox.Enabled = false;
        this.SerialNumber_label.Enabled = false;
        this.SetAndBurn_checkBox.Enabled = false;
        this.UART_groupBox.Enabled = true;
        this.UartCom_label.Enabled = true;
        this.UartCom_comboBox.Enabled = true;
        this.UartBaudRate_label.Enabled = true;
        this.UartBaudRate_comboBox.Enabled = true;
        this.UartFlowControl_label.Enabled = true;
        this.UartFlowControl_comboBox.Enabled = true;

        // Lists the ports again each time the UART side is chosen, so a newly attached adapter
        // shows up. The combo is cleared first, so any earlier COM selection is lost.
        this.PopulateComPortsCombobox();
      }
    }

    /// <summary>
    /// Adds the "Default" serial entry and fills the COM, baud-rate and flow-control lists.
    /// </summary>
    private void SetBurningOptionsFields()
    {
      this.SetUsbFields();
      this.SetUartFields();
    }   

    /// <summary>
    /// Does nothing in batch mode. Otherwise it starts the port search and selects 921600 baud and
    /// flow control None by their text.
    /// </summary>
    private void SetDefaultValuesForBurning()
    {
      if (Program.BatchMode)
      {
        return;
      }

      this.SetDefaultComForBurning();

      // Format "D" writes the enum's underlying integer, the same text SetBurningUartFields puts
      // in the list through an (int) cast, so the exact-string lookup can match it.
      string baudRateStr = CommunicationManager.BaudRate.BaudRate921600.ToString("D");

      // FindStringExact returns -1 when the text is missing, and a SelectedIndex of -1 leaves the
      // combo with nothing selected.
      this.UartBaudRate_comboBox.SelectedIndex = this.UartBaudRate_comboBox.FindStringExact(baudRateStr);
      this.UartFlowControl_comboBox.SelectedIndex = this.UartFlowControl_comboBox.FindStringExact(CommunicationManager.FlowControl.None.ToString());
      this.RecoveryBaudRate_comboBox.SelectedIndex = this.RecoveryBaudRate_comboBox.FindStringExact(baudRateStr);
    }   

    /// <summary>
    /// Tries each listed port in order until one answers like a console prompt, then selects that
    /// port in both the UART COM combo and the recovery port combo. After a match the loop goes on
    /// but skips the remaining ports. Because the method is async void, it returns to its caller at
    /// the first await and the search carries on without the caller. Any exception ends the search
    /// quietly.
    /// </summary>
    private async void SetDefaultComForBurning()
    {
      bool portFound = false;

      try
      {
        if (Program.BatchMode)
        {
          return;
        }

        var availablePorts = new List<string>();

        CommunicationManager.GetCommunicationPortsNames(ref availablePorts);

        if (availablePorts.Count > 0)
        {
          foreach (var portName in availablePorts)
          {
            if (!portFound)
            {
              var serialPort = new SerialPort(portName);
              // The 50 ms read timeout and 115200 baud are the settings used only while probing.
              serialPort.ReadTimeout = 50;
              serialPort.BaudRate = (int)CommunicationManager.BaudRate.BaudRate115200;

              var cancellationTokenSource = new System.Threading.CancellationTokenSource();
              var token = cancellationTokenSource.Token;
              // The token only decides whether Task.Run starts the delegate. If 200 ms pass before
              // it starts, the await throws, and the outer catch ends the search for all remaining
              // ports; once Open is running, the await waits for it.
              cancellationTokenSource.CancelAfter(200);

              await Task.Run(() => this.OpenComOnDifferentThread(serialPort), token);

              // Open errors are swallowed in OpenComOnDifferentThread, so IsOpen is how a failed
              // open is detected here.
              if (serialPort.IsOpen)
              {
                bool isDesignatedPort = await Task.Run(() => this.IsDesignatedPort(serialPort));

                if (isDesignatedPort)
                {
                  // Which thread resumes after the awaits depends on whether the caller had a UI
                  // synchronization context, so the combos are set through Invoke when needed.
                  if (this.InvokeRequired)
                  {
                    this.Invoke(
                      (MethodInvoker)delegate ()
                      {
                        this.UartCom_comboBox.SelectedIndex = this.UartCom_comboBox.FindStringExact(portName);
                        this.Ports_comboBox.SelectedIndex = this.Ports_comboBox.FindStringExact(portName);
                      });
                  }
                  else
                  {
                    this.UartCom_comboBox.SelectedIndex = this.UartCom_comboBox.FindStringExact(portName);
                    this.Ports_comboBox.SelectedIndex = this.Ports_comboBox.FindStringExact(portName);
                  }
                  
                  portFound = true;
                }

                // Each port that opened is closed, matched or not, so the later burn step can open
                // it again.
                this.CloseSerialPort(serialPort);
              }
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Takes object so it can run as a plain delegate. Any failure to open, such as a port that is
    /// busy or missing, is swallowed and shows up to the caller only as IsOpen being false.
    /// </summary>
    private void OpenComOnDifferentThread(object serialPort)
    {
      try
      {
        var com = serialPort as SerialPort;
        com.Open();
      }
      catch { }
    }

    /// <summary>
    /// Closes the port on a new thread and returns at once without waiting; errors from Close are
    /// swallowed.
    /// </summary>
    public void CloseSerialPort(SerialPort com)
    {
      Thread closePortThread = new Thread(
        delegate ()
        {
          try
          {
            com.Close();
          }
          catch { }
        });
      closePortThread.Start();
    }

    /// <summary>
    /// Sends a line break, waits 20 ms and checks whatever has arrived for prompt-like text. Any
    /// reply containing "&gt;" or "#" counts, and that already covers ":/&gt;" and "Boot&gt;". For
    /// example, a buffer of "U-Boot&gt; " gives true, while an empty buffer or a write timeout
    /// gives false.
    /// </summary>
    private bool IsDesignatedPort(SerialPort serialPort)
    {
      try
      {
        serialPort.WriteTimeout = 20;
        // WriteLine adds SerialPort.NewLine after the given text, which by default is "\n".
        serialPort.WriteLine("\r\n");
        Thread.Sleep(20);

        string buffer = serialPort.ReadExisting();
        if (buffer.IndexOf(":/>") != -1 ||
            buffer.IndexOf("Boot>") != -1 ||
            buffer.IndexOf(">") != -1 ||
            buffer.IndexOf("#") != -1 ||
            buffer.IndexOf("Unknown command") != -1)
        {
          return true;
        }
      }
      catch (Exception)
      {
      }

      return false;
    }

    /// <summary>
    /// "Default" is the only listed entry. The designer leaves this combo's style at the default,
    /// which can be edited, so users can also type a number there. Cast&lt;object&gt; is needed
    /// because Items.AddRange takes an object array.
    /// </summary>
    private void SetUsbFields()
    {
      var serialNumbers = new List<string>();

      serialNumbers.Add("Default");

      this.Serial_comboBox.Items.AddRange(serialNumbers.Cast<object>().ToArray());
      this.Serial_comboBox.SelectedIndex = 0;
      this.SerialNumberWasSet = false;
      this.SetAndBurn = false;
    }

    private void SetUartFields()
    {
      this.SetBurningUartFields();
    }

    private void SetOpenFileDialogSettings()
    {
      // Lets the user pick any file type.
      this.Advanced_openFileDialog.Filter = "All files (*.*)|*.*";
    }

    /// <summary>
    /// Opens the file dialog as a modal window and writes the chosen path into the given text box.
    /// If the user cancels, the text stays as it was.
    /// </summary>
    private void GetFileFromUser(TextBox textBox)
    {
      this.SetOpenFileDialogSettings();

      DialogResult dialogResult = this.Advanced_openFileDialog.ShowDialog();

      if (dialogResult == DialogResult.OK)
      {
        string filePath = this.Advanced_openFileDialog.FileName;
        try
        {
          textBox.Text = filePath;
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Adds each ancestor's Location to the control's own until it reaches a Form. For example,
    /// ApplicationFW_textbox at (136,28) inside GroupBank1 at (19,128) inside Settings at (0,0)
    /// gives (155,156) plus this layout's offset. The control needs a Form ancestor; otherwise
    /// parent becomes null and parent.Location throws.
    /// </summary>
    public Point GetPositionInForm(Control ctrl)
    {
      Point location = ctrl.Location;
      Control parent = ctrl.Parent;

      while (!(parent is Form))
      {
        location.Offset(parent.Location.X, parent.Location.Y);
        parent = parent.Parent;
      }

      return location;
    }

    private void SetTextBoxTooltip(object sender)
    {
      var textBox = (TextBox)sender;

      // The placeholder text gets no tooltip; a real path is shown in full for 2 seconds, 120
      // pixels above the box.
      if (!string.Equals(textBox.Text, "Using Default Image"))
      {
        Point parentLocation = this.GetPositionInForm(textBox);
        this.Advanced_toolTip.Show(textBox.Text, this, parentLocation.X, parentLocation.Y - 120, 2000);
      }
    }

    private void SetCheckBoxTooltip(object sender, string tooltip)
    {
      var checkbox = (CheckBox)sender;
      Point parentLocation = this.GetPositionInForm(checkbox);
      this.Advanced_toolTip.Show(tooltip, this, parentLocation.X, parentLocation.Y - 120, 2000);
    }

    /// <summary>
    /// The flag works in reverse: true hides the Recovery group and false shows it.
    /// </summary>
    public override void ToggleRecoveryGroupBox(bool on)
    {
      if (this.InvokeRequired)
      {
        if (on)
        {
          this.Invoke(
            (MethodInvoker)delegate
            {
              this.Recovery_groupBox.Visible = false;
            });

          return;
        }
        else
        {
          this.Invoke(
            (MethodInvoker)delegate
            {
              this.Recovery_groupBox.Visible = true;
            });

          return;
        }

      }

      if (on)
      {
        this.Recovery_groupBox.Visible = false;
      }
      else
      {
        this.Recovery_groupBox.Visible = true;
      }
    }

    /// <summary>
    /// Replaces the recovery port list. Invoke waits for the delegate to finish, so off the UI
    /// thread the clear still runs before the add.
    /// </summary>
    public override void SetPortsNames(string[] portsNames)
    {
      if (this.InvokeRequired)
      {
        this.Invoke(
            (MethodInvoker)delegate
            {
              this.Ports_comboBox.Items.Clear();
            });

        this.Invoke(
            (MethodInvoker)delegate
            {
              this.Ports_comboBox.Items.AddRange(portsNames);
            });

        return;
      }

      this.Ports_comboBox.Items.Clear();
      this.Ports_comboBox.Items.AddRange(portsNames);
    }

    /// <summary>
    /// Keeps only enum values from 115200 to 460800 inclusive, so 921600 is left out. The values
    /// are added as boxed ints, so the combo shows text like "115200", which is the form the
    /// baud-rate lookups and GetRecoveryBaudrate use.
    /// </summary>
    public void SetRecoveryBaudrates()
    {
      var baudratesArray = Enum
        .GetValues(typeof(CommunicationManager.BaudRate))
        .Cast<CommunicationManager.BaudRate>()
        .Select(b => (int)b)
        .Where(b => b <= (int)CommunicationManager.BaudRate.BaudRate460800 &&
        b >= (int)CommunicationManager.BaudRate.BaudRate115200)
        .Cast<object>().ToArray();

      if (this.InvokeRequired)
      {
        this.Invoke(
          (MethodInvoker)delegate
          {
            this.RecoveryBaudRate_comboBox.Items.Clear();
          });

        this.Invoke(
          (MethodInvoker)delegate
          {
            this.RecoveryBaudRate_comboBox.Items.AddRange(baudratesArray);
          });

        return;
      }

      this.RecoveryBaudRate_comboBox.Items.Clear();
      this.RecoveryBaudRate_comboBox.Items.AddRange(baudratesArray);
    }

    /// <summary>
    /// Selects 115200. SetRecoveryBaudrates must run first, or the lookup finds nothing and the
    /// selection is cleared.
    /// </summary>
    public void SetDefaultRecoveryBaudrate()
    {
      string baudRateStr = CommunicationManager.BaudRate.BaudRate115200.ToString("D");

      if (this.InvokeRequired)
      {
        this.Invoke(
          (MethodInvoker)delegate
          {
            this.RecoveryBaudRate_comboBox.SelectedIndex = this.RecoveryBaudRate_comboBox
            .FindStringExact(baudRateStr);
          });

        return;
      }

      this.RecoveryBaudRate_comboBox.SelectedIndex = this.RecoveryBaudRate_comboBox
          .FindStringExact(baudRateStr);
    }

    /// <summary>
    /// The DTB names argument is not used. ResetFields does its own thread marshalling, so it is
    /// called outside Invoke in both branches.
    /// </summary>
    public override void SetDefaultValues(string[] DTBFilesNames)
    {
      if (this.InvokeRequired)
      {
        this.ResetFields();

        this.Invoke(
              (MethodInvoker)delegate
              {
                this.ApplicationFW_textbox.BackColor = this.ApplicationFW_textbox.BackColor;
              });

        this.Invoke(
              (MethodInvoker)delegate
              {
                this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
              });


        this.Invoke(
              (MethodInvoker)delegate
              {
                this.FW2Only_textBox.BackColor = this.FW2Only_textBox.BackColor;
              });

        this.Invoke(
              (MethodInvoker)delegate
              {
                this.ConfigurationFS_textBox.BackColor = this.ConfigurationFS_textBox.BackColor;
              });

        this.ApplyAdditionalLayoutValues();

        return;
      }

      this.ResetFields();

      ApplicationFW_textbox.BackColor = ApplicationFW_textbox.BackColor;
      this.FWOnly_textBox.BackColor = this.FWOnly_textBox.BackColor;
      this.FW2Only_textBox.BackColor = this.FW2Only_textBox.BackColor;
      this.ConfigurationFS_textBox.BackColor = this.ConfigurationFS_textBox.BackColor;

      this.ApplyAdditionalLayoutValues();
    }

    private void ApplyAdditionalLayoutValues()
    {
    }

    /// <summary>
    /// Reads u-boot.bin from the images folder as text, finds the partition-table marker and looks
    /// at the 256 characters that start there. If "modem_fw" is not among them, the Modem FW 1
    /// controls are turned off. A missing file or marker changes nothing. If fewer than 256
    /// characters remain, Substring throws and the catch leaves the controls as they were.
    /// </summary>
    private void VerifyFirmwarePartition()
    {
      try
      {
        string imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot.bin");

        if (File.Exists(imagePath))
        {
          string buffer = File.ReadAllText(imagePath);
          int index = buffer.IndexOf("mtdparts=alt12xx_sflash:");
          if (index != -1)
          {
            buffer = buffer.Substring(index);
            buffer = buffer.Substring(0, 256);

            index = buffer.IndexOf("modem_fw");
            if (index == -1)
            {
              this.FWOnly_checkBox.Enabled = false;
              this.FWOnly_textBox.Enabled = false;
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Returns the pixel width of the widest name in the combo's font, for example 0 for an empty
    /// array.
    /// </summary>
    protected override int GetDTBMaximumFileNameLength(string[] DTBFilesNames, ComboBox combobox)
    {
      int maxWidth = 0, temp = 0;
      for (int i = 0; i < DTBFilesNames.Length; i++)
      {
        temp = TextRenderer.MeasureText(DTBFilesNames[i].ToString(), combobox.Font).Width;
        if (temp > maxWidth)
        {
          maxWidth = temp;
        }
      }

      return maxWidth;
    }



    /// <summary>
    /// Puts the placeholder "Using Default Image" back into all four path boxes. GetBankImage and
    /// VerifyImagesMethod treat that exact text as meaning the stock script.
    /// </summary>
    public override void ResetFields()
    {
      if (this.InvokeRequired)
      {
        this.Invoke(
            (MethodInvoker)delegate
            {
              this.ApplicationFW_textbox.Text = "Using Default Image";
            });

        this.Invoke(
            (MethodInvoker)delegate
            {
              this.FWOnly_textBox.Text = "Using Default Image";
            });

        this.Invoke(
            (MethodInvoker)delegate
            {
              this.FW2Only_textBox.Text = "Using Default Image";
            });

        this.Invoke(
            (MethodInvoker)delegate
            {
              this.ConfigurationFS_textBox.Text = "Using Default Image";
            });

        return;
      }

      ApplicationFW_textbox.Text = "Using Default Image";
      this.FWOnly_textBox.Text = "Using Default Image";
      this.FW2Only_textBox.Text = "Using Default Image";
      this.ConfigurationFS_textBox.Text = "Using Default Image";

    }

    /// <summary>
    /// Runs the check on the UI thread and returns its result.
    /// </summary>
    public override bool VerifyAnySelection()
    {
      if (this.InvokeRequired)
      {
        var d = new VerifyAnySelectionDelegate(this.VerifyAnyFieldSelection);

        bool result = (bool)this.Invoke(d);

        if (result)
        {
          return true;
        }

        return false;
      }

      return this.VerifyAnyFieldSelection();

    }

    /// <summary>
    /// Any of the three first-phase boxes is enough; if none is checked, the result depends on the
    /// image boxes.
    /// </summary>
    protected override bool VerifyAnyFieldSelection()
    {
      if (this.SystemHeader_checkBox.Checked)
      {
        return true;
      }

      if (this.Uboot_checkBox.Checked)
      {
        return true;
      }

      if (this.FlexiblePartitionMap_checkBox.Checked)
      {
        return true;
      }

      return this.VerifySelection();
    }

    public override bool VerifySelection()
    {
      return this.VerifySelectionMethod();
    }

    /// <summary>
    /// True when at least one of the four image checkboxes is checked.
    /// </summary>
    private bool VerifySelectionMethod()
    {
      if (this.ApplicationFW_checkBox.Checked)
      {
        return true;
      }

      if (this.FWOnly_checkBox.Checked)
      {
        return true;
      }

      if (this.FW2Only_checkBox.Checked)
      {
        return true;
      }

      if (this.ConfigurationFS_checkBox.Checked)
      {
        return true;
      }

      return false;
    }

    public override bool VerifyImages()
    {
      if (this.InvokeRequired)
      {
        var d = new VerifyImagesDelegate(this.VerifyImagesMethod);

        bool result = (bool)this.Invoke(d);

        return result;
      }

      return this.VerifyImagesMethod();

    }

    /// <summary>
    /// Each checked image must either show the placeholder or name a file that exists. It stops at
    /// the first failure, shows an error and returns false, so later entries are not checked.
    /// Unchecked entries are not checked at all.
    /// </summary>
    protected override bool VerifyImagesMethod()
    {
      if (this.ApplicationFW_checkBox.Checked)
      {
        if (!this.ApplicationFW_textbox.Text.Equals("Using Default Image") && !File.Exists(this.ApplicationFW_textbox.Text))
        {
          string message = "Could not find the following image file: \n" +
              this.ApplicationFW_textbox.Text;

          MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);

          return false;
        }
      }

      if (this.FWOnly_checkBox.Checked)
      {
        if (!this.FWOnly_textBox.Text.Equals("Using Default Image") && !File.Exists(this.FWOnly_textBox.Text))
        {
          string message2 = "Could not find the following image file: \n" +
              this.FWOnly_textBox.Text;

          MessageBox.Show(message2, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);

          return false;
        }
      }

      if (this.FW2Only_checkBox.Checked)
      {
        if (!this.FW2Only_textBox.Text.Equals("Using Default Image") && !File.Exists(this.FW2Only_textBox.Text))
        {
          string message3 = "Could not find the following image file: \n" +
              this.FW2Only_textBox.Text;

          MessageBox.Show(message3, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);

          return false;
        }
      }

      if (this.ConfigurationFS_checkBox.Checked)
      {
        if (!this.ConfigurationFS_textBox.Text.Equals("Using Default Image") && !File.Exists(this.ConfigurationFS_textBox.Text))
        {
          string message4 = "Could not find the following image file: \n" +
              this.ConfigurationFS_textBox.Text;

          MessageBox.Show(message4, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);

          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Checks the port first and then the baud rate, and stops at the first missing value so only
    /// one warning appears.
    /// </summary>
    public override bool VerifyRecoveryFields()
    {

      if (!this.VerifyRecoveryPortField())
      {
        return false;
      }

      if (!this.VerifyRevoceryBaudrateField())
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Off the UI thread only reading the combo text goes through Invoke; the warning box is shown
    /// from the calling thread.
    /// </summary>
    private bool VerifyRecoveryPortField()
    {
      if (this.InvokeRequired)
      {
        string recoveryPort = string.Empty;

        recoveryPort = string.Empty;
        this.Invoke(
          (MethodInvoker)delegate
          {
            recoveryPort = this.Ports_comboBox.Text;
          });

        if (recoveryPort == string.Empty)
        {
          string message = "Missing recovery port.\nPlease select one from the dropdown list.";

          MessageBox.Show(
            message,
            "Missing Recovery Port",
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);

          return false;
        }

        return true;
      }

      if (this.Ports_comboBox.Text == string.Empty)
      {
        string message = "Missing recovery port.\nPlease select one from the dropdown list.";

        MessageBox.Show(
          message,
          "Missing Recovery Port",
          MessageBoxButtons.OK,
          MessageBoxIcon.Warning);

        return false;
      }


      return true;
    }

    /// <summary>
    /// Works the same way as VerifyRecoveryPortField, but for the recovery baud-rate combo.
    /// </summary>
    private bool VerifyRevoceryBaudrateField()
    {
      if (this.InvokeRequired)
      {
        string recoveryBaudrate = string.Empty;

        recoveryBaudrate = string.Empty;
        this.Invoke(
          (MethodInvoker)delegate
          {
            recoveryBaudrate = this.RecoveryBaudRate_comboBox.Text;
          });

        if (recoveryBaudrate == string.Empty)
        {
          string message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";

          MessageBox.Show(
            message,
            "Missing Recovery's Baudrate",
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);

          return false;
        }

        return true;
      }

      if (this.RecoveryBaudRate_comboBox.Text == string.Empty)
      {
        string message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";

        MessageBox.Show(
          message,
          "Missing Recovery's Baudrate",
          MessageBoxButtons.OK,
          MessageBoxIcon.Warning);

        return false;
      }


      return true;
    }

    /// <summary>
    /// Runs the UART field check on the UI thread and returns its result.
    /// </summary>
    public override bool VerifyBurningUartFields()
    {
      if (this.InvokeRequired)
      {
        var d = new VerifyBurningUartFieldsDelegate(this.VerifyBurningUartFieldsMethod);
        bool result = (bool)this.Invoke(d);

        return result;
      }

      return this.VerifyBurningUartFieldsMethod();
    }

    /// <summary>
    /// Runs the USB field check on the UI thread and returns its result.
    /// </summary>
    public override bool VerifyBurningUsbFields()
    {
      if (this.InvokeRequired)
      {
        var d = new VerifyBurningUsbFieldsDelegate(this.VerifyBurningUsbFieldsMethod);
        bool result = (bool)this.Invoke(d);

        return result; 
      }

      return this.VerifyBurningUsbFieldsMethod();
    }

    /// <summary>
    /// Empty text fails, "Default" passes, and an integer from 0 to 256 inclusive passes. For
    /// example, "12" passes, while "300" or "abc" fails with an error. A valid number with Set And
    /// Burn checked also sets SetAndBurn to true; nothing here sets it back to false.
    /// </summary>
    private bool VerifyBurningUsbFieldsMethod()
    {
      string message = string.Empty;

      if (!this.Serial_comboBox.Text.Equals(string.Empty))
      {
        if (this.Serial_comboBox.Text.Equals("Default"))
        {
          return true;
        }

        int serialNumber = 0;
        bool result = Int32.TryParse(this.Serial_comboBox.Text, out serialNumber);

        if (result && serialNumber >= 0 && serialNumber <= 256)
        {
          if (this.SetAndBurn_checkBox.Checked)
          {
            this.SetAndBurn = true;
          }
          return true;
        }

        message = "The USB serial number: \"" + this.Serial_comboBox.Text + "\" is not a number between 0-256\n";
        message += "Please enter a valid number or select the 'Default' option.";

        MessageBox.Show(
          message,
          "Invalid Serial Number",
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);

        return false;
      }

      message = "The USB serial number is empty.\n";
      message += "Please enter a valid number (0-255) or select the 'Default' option.";

      MessageBox.Show(
        message,
        "Invalid Serial Number",
        MessageBoxButtons.OK,
        MessageBoxIcon.Error);

      return false;
    }

    /// <summary>
    /// Passes only when the COM, baud-rate and flow-control combos all have text.
    /// </summary>
    private bool VerifyBurningUartFieldsMethod()
    {
      string message = string.Empty;

      if (!this.UartCom_comboBox.Text.Equals(string.Empty) &&
            !this.UartBaudRate_comboBox.Text.Equals(string.Empty) &&
            !this.UartFlowControl_comboBox.Text.Equals(string.Empty))
      {
        return true;
      }

      message = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";

      MessageBox.Show(
        message,
        "Invalid UART fields",
        MessageBoxButtons.OK,
        MessageBoxIcon.Error);

      return false;
    }

    /// <summary>
    /// Takes the text after "COM" as the port number, so "COM7" gives 7. Empty text or text without
    /// "COM" gives 0. Anything after "COM" that is not an integer makes Int32.Parse throw.
    /// </summary>
    public override int GetRecoveryPortNumber()
    {
      if (this.InvokeRequired)
      {
        string portString = string.Empty;
        this.Invoke(
          (MethodInvoker)delegate
          {
            portString = this.Ports_comboBox.Text;
          });

        if (!portString.Equals(string.Empty))
        {
          int offset = portString.IndexOf("COM");
          if (offset != -1)
          {
            portString = portString.Substring(offset + "COM".Length);
            return Int32.Parse(portString);
          }
        }

        return 0;
      }

      string port = this.Ports_comboBox.Text;
      if (!port.Equals(string.Empty))
      {
        int offset = port.IndexOf("COM");
        if (offset != -1)
        {
          port = port.Substring(offset + "COM".Length);
          return Int32.Parse(port);
        }
      }

      return 0;
    }

    /// <summary>
    /// Empty text gives 0; otherwise the text is parsed, so "115200" gives 115200 and text that is
    /// not a number throws.
    /// </summary>
    public override int GetRecoveryBaudrate()
    {
      if (this.InvokeRequired)
      {
        string recoveryBaudrateString = string.Empty;
        this.Invoke(
          (MethodInvoker)delegate
          {
            recoveryBaudrateString = this.RecoveryBaudRate_comboBox.Text;
          });

        if (!recoveryBaudrateString.Equals(string.Empty))
        {
          return Int32.Parse(recoveryBaudrateString);
        }

        return 0;
      }

      string recoveryBaudrate = this.RecoveryBaudRate_comboBox.Text;
      if (!recoveryBaudrate.Equals(string.Empty))
      {
        return Int32.Parse(recoveryBaudrate);
      }

      return 0;
    }

    /// <summary>
    /// Invoke passes the list in an object array. The method only calls Add on it, so the items
    /// still reach the caller's list.
    /// </summary>
    public override void GetImagesForFirstPhase(ref List<string> images)
    {
      if (this.InvokeRequired)
      {
        var d = new GetImagesForFirstPhaseDelegate(this.GetImagesForFirstPhaseMethod);
        this.Invoke(d, new object[] { images });
      }
      else
      {
        this.GetImagesForFirstPhaseMethod(ref images);
      }
    }

    /// <summary>
    /// Adds scripts in a fixed order: system header (index 0), U-Boot (1), flexible partition map
    /// (2). Choosing the system header also sets the RecoveryManager flags to not use recovery
    /// board info and to a value of 0 for one-bit ECC SPL.
    /// </summary>
    private void GetImagesForFirstPhaseMethod(ref List<string> images)
    {
      string imagePath = string.Empty;

      if (this.SystemHeader_checkBox.Checked)
      {
        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[0].scriptPath;
        images.Add(imagePath);

        RecoveryManager.UseRecoveryBoardInfo = false;
        RecoveryManager.UseOneBitEccSpl = 0;
      }

      if (this.Uboot_checkBox.Checked)
      {
        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[1].scriptPath;
        images.Add(imagePath);
      }

      if (this.FlexiblePartitionMap_checkBox.Checked)
      {
        imagePath = ApplicationSettings.scriptsForRicekrispiesC03[2].scriptPath;
        images.Add(imagePath);
      }
    }

    public override void GetImagesForSecondPhase(ref List<string> images)
    {
      if (this.InvokeRequired)
      {
        var d = new GetImagesForSecondPhaseDelegate(this.GetImagesForSecondPhaseMethod);
        this.Invoke(d, new object[] { images });
      }
      else
      {
        this.GetImagesForSecondPhaseMethod(ref images);
      }
    }

    /// <summary>
    /// Picks images for whichever bank ImageBurnToolController.ActiveBank names.
    /// </summary>
    private void GetImagesForSecondPhaseMethod(ref List<string> images)
    {
      GetBankImage(ImageBurnToolController.ActiveBank, ref images);
    }

    /// <summary>
    /// The application and both modem firmware images (indexes 3, 4 and 5) are added only for
    /// Bank1; Configuration FS (index 7) is added for any bank. The placeholder uses the stock
    /// script, and an existing user file uses a temporary copy from AddUserImage. A user path that
    /// does not exist adds nothing here; VerifyImagesMethod is where that gets reported.
    /// </summary>
    protected override void GetBankImage(ApplicationSettings.FlashBanks bank, ref List<string> images)
    {
      string imagePath = string.Empty;

      if (bank == ApplicationSettings.FlashBanks.Bank1)
      {
        if (this.ApplicationFW_checkBox.Checked)
        {
          if (this.ApplicationFW_textbox.Text.Equals("Using Default Image"))
          {
            imagePath = ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath;
            images.Add(imagePath);
          }
          else if (File.Exists(this.ApplicationFW_textbox.Text))
          {
            imagePath = this.AddUserImage(this.ApplicationFW_textbox.Text, ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath);
            images.Add(imagePath);
          }
        }

        if (this.FWOnly_checkBox.Checked)
        {
          if (this.FWOnly_textBox.Text.Equals("Using Default Image"))
          {
            imagePath = ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath;
            images.Add(imagePath);
          }
          else if (File.Exists(this.FWOnly_textBox.Text))
          {
            imagePath = this.AddUserImage(this.FWOnly_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath);
            images.Add(imagePath);
          }
        }

        if (this.FW2Only_checkBox.Checked)
        {
          if (this.FW2Only_textBox.Text.Equals("Using Default Image"))
          {
            imagePath = ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath;
            images.Add(imagePath);
          }
          else if (File.Exists(this.FW2Only_textBox.Text))
          {
            imagePath = this.AddUserImage(this.FW2Only_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
            images.Add(imagePath);
          }
        }
      }

      if (this.ConfigurationFS_checkBox.Checked)
      {
        if (this.ConfigurationFS_textBox.Text.Equals("Using Default Image"))
        {
          imagePath = ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath;
          images.Add(imagePath);
        }
        else if (File.Exists(this.ConfigurationFS_textBox.Text))
        {
          imagePath = this.AddUserImage(this.ConfigurationFS_textBox.Text, ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath);
          images.Add(imagePath);
        }
      }
    }

    /// <summary>
    /// Copies the script to a new temporary file and changes every line that contains "send" to
    /// "send &lt;user path&gt;". For example, "send app.bin" becomes "send C:\fw\my.bin". It
    /// returns the temporary file's path, and that path is what goes into the image list.
    /// </summary>
    private string AddUserImage(string newImagePath, string scriptPath)
    {
      string temporaryPath = Path.GetTempFileName();

      try
      {
        var buffer = File.ReadAllText(scriptPath);
        File.WriteAllText(temporaryPath, buffer);

        List<string> lines = new List<string>();

        using (StreamReader sr = new StreamReader(temporaryPath))
        {
          string line = string.Empty;
          while ((line = sr.ReadLine()) != null)
          {
            // Matches "send" anywhere in the line, not only at its start.
            if (line.IndexOf("send") != -1)
            {
              lines.Add(line);
            }
          }
        }

        for (int i = 0; i < lines.Count; i++)
        {
          string newLine = "send " + newImagePath;
          ImageBurnToolController.ReplaceLineInFile(temporaryPath, lines[i], newLine);
        }
      }
      catch 
      {
          throw;
      }

      return temporaryPath;
    }

    /// <summary>
    /// True if any first-phase box is checked. Off the UI thread each box is read with its own
    /// Invoke.
    /// </summary>
    public override bool AreSplUbootSelected()
    {
      if (this.InvokeRequired)
      {
        bool sysHeaderChecked = false;
        bool ubootChecked = false;
        bool flexiblePartitionMapChecked = false;

        this.Invoke(
          (MethodInvoker)delegate
          {
            sysHeaderChecked = this.SystemHeader_checkBox.Checked;
          });

        this.Invoke(
          (MethodInvoker)delegate
          {
            ubootChecked = this.Uboot_checkBox.Checked;
          });

        this.Invoke(
          (MethodInvoker)delegate
          {
            flexiblePartitionMapChecked = this.FlexiblePartitionMap_checkBox.Checked;
          });

        if (sysHeaderChecked ||
            ubootChecked ||
            flexiblePartitionMapChecked)
        {
          return true;
        }

        return false;
      }

      if (this.SystemHeader_checkBox.Checked ||
          this.Uboot_checkBox.Checked ||
          this.FlexiblePartitionMap_checkBox.Checked)
      {
        return true;
      }


      return false;
   }

    /// <summary>
    /// Invoke is called even on the UI thread; there the delegate simply runs straight away.
    /// </summary>
    protected override string GetSelectedDTBName(ComboBox comboBox)
    {
      string selectedDtbName = string.Empty;
      string dtbName = string.Empty;
      this.Invoke(
        (MethodInvoker) delegate
        {
          dtbName = comboBox.Text;
        });

      selectedDtbName = dtbName;

      return selectedDtbName;
    }

    public override void SetNecessaryFieldsForRecoveryMode(bool RecoveryMode)
    {
      if (this.InvokeRequired)
      {
        var d = new SetNecessaryFieldsForRecoveryModeDelegate(this.SetNecessaryFieldsForRecoveryModeMethod);

        this.Invoke(d, new object[] { RecoveryMode });
      }
      else
      {
        this.SetNecessaryFieldsForRecoveryModeMethod(RecoveryMode);
      }
    }

    /// <summary>
    /// Changing these raises the coupled CheckedChanged handlers, so the flexible partition map box
    /// follows as well.
    /// </summary>
    private void SetNecessaryFieldsForRecoveryModeMethod(bool RecoveryMode)
    {
      this.Uboot_checkBox.Checked = RecoveryMode;
      this.SystemHeader_checkBox.Checked = RecoveryMode;
    }

    /// <summary>
    /// The baud list has every BaudRate value as a boxed int, and the flow-control list has the
    /// FlowControl names. This text is what SetDefaultValuesForBurning searches for.
    /// </summary>
    public void SetBurningUartFields()
    {
      this.PopulateComPortsCombobox();

      this.UartBaudRate_comboBox.Items.Clear();
      var baudRateArray = Enum
        .GetValues(typeof(CommunicationManager.BaudRate))
        .Cast<CommunicationManager.BaudRate>()
        .Select(b => (int)b)
        .Cast<object>().ToArray();

      this.UartBaudRate_comboBox.Items.AddRange(baudRateArray.ToArray());
      this.SetUartTypeNames();

      var uartFlowControlArray = Enum
        .GetNames(typeof(CommunicationManager.FlowControl))
        .Cast<object>().ToArray();

      this.UartFlowControl_comboBox.Items.AddRange(uartFlowControlArray.ToArray());
    }

    /// <summary>
    /// Clears the list and fills it again from CommunicationManager, so any earlier selection is
    /// lost.
    /// </summary>
    private void PopulateComPortsCombobox()
    {
      this.UartCom_comboBox.Items.Clear();
      List<string> ports = new List<string>();

      CommunicationManager.GetCommunicationPortsNames(ref ports);

      this.UartCom_comboBox.Items.AddRange(ports.ToArray());
    }

    /// <summary>
    /// Returns the selected text as it is, for example "COM3", or an empty string.
    /// </summary>
    public override string GetComNumberForUart()
    {
      if (this.InvokeRequired)
      {
        string result = string.Empty;
        result = (string)this.Invoke(
          (Func<string>)delegate ()
          {
            return this.UartCom_comboBox.Text;
          });

        return result;
      }

      return this.UartCom_comboBox.Text;
    }

    public override string GetActiveUart()
    {
      return string.Empty;
    }

    /// <summary>
    /// Off the UI thread empty text gives 0. On the UI thread empty text reaches Int32.Parse, which
    /// throws FormatException.
    /// </summary>
    public override int GetBaudRateForUart()
    {
      if (this.InvokeRequired)
      {
        int result = -1;
        result = (int)this.Invoke(
          (Func<int>)delegate () 
          {
            return this.UartBaudRate_comboBox.Text != string.Empty ? Int32.Parse(this.UartBaudRate_comboBox.Text) : 0;
          });

        return result;
      }

      return Int32.Parse(this.UartBaudRate_comboBox.Text);
    }

    public override string GetControlFlowForUart()
    {
      if (this.InvokeRequired)
      {
        string result = string.Empty;
        result = (string)this.Invoke(
          (Func<string>)delegate ()
          {
            return this.UartFlowControl_comboBox.Text != string.Empty ? this.UartFlowControl_comboBox.Text : string.Empty;
          });

        return result;
      }

      return this.UartFlowControl_comboBox.Text;
    }

    public int GetUartTypeNumber()
    {
      return 0;
    }

    /// <summary>
    /// "Default" gives "0000000"; a number is zero-padded to seven digits, so "42" gives "0000042".
    /// Text that does not parse gives "0000000", because TryParse leaves 0. There is no range check
    /// here; VerifyBurningUsbFieldsMethod applies the 0 to 256 range.
    /// </summary>
    public string GetSerialNumberForUsb()
    {
      if (this.InvokeRequired)
      {
        string result = string.Empty;
        result = (string)this.Invoke(
          (Func<string>)delegate ()
          {
            if (this.Serial_comboBox.Text != string.Empty && this.Serial_comboBox.Text.Equals("Default"))
            {
              return "0000000";
            }

            int serialNumber = 0;
            Int32.TryParse(this.Serial_comboBox.Text, out serialNumber);

            return serialNumber.ToString("D7");
          });

        return result;
      }

      if (this.Serial_comboBox.Text != string.Empty && this.Serial_comboBox.Text.Equals("Default"))
      {
        return "0000000";
      }

      int serial = 0;
      var serialResult = Int32.TryParse(this.Serial_comboBox.Text, out serial);

      if (serialResult)
      {
        return serial.ToString("D7");
      }

      return "0000000";
    }

    public override bool IsBurningUartEnabled()
    {
      if (this.InvokeRequired)
      {
        bool result = false;
        result = (bool)this.Invoke(
          (Func<bool>)delegate ()
          {
            return this.UART_radioButton.Checked;
          });

        return result;
      }

      return this.UART_radioButton.Checked;
    }

    public bool IsBurningUsbEnabled()
    {
      if (this.InvokeRequired)
      {
        bool result = false;
        result = (bool)this.Invoke(
          (Func<bool>)delegate ()
          {
            return this.USB_radioButton.Checked;
          });

        return result;
      }

      return this.USB_radioButton.Checked;
    }

    /// <summary>
    /// Fills the lists before the default selections, because those selections look up items by
    /// text. SetDefaultComForBurning is async void, so the port search is still running when this
    /// returns.
    /// </summary>
    public override void SetRecoveryDefaultValues(string[] boardInfo,
      string[] portsNames)
    {
      this.SetBoardInfoFilesNames(boardInfo);
      this.SetPortsNames(portsNames);
      this.SetRecoveryBaudrates();
      this.SetUartTypeNames();

      this.SetDefaultRecoveryBaudrate();
      this.SetDefaultComForBurning();
    }

    public override void RefreshAvailablePorts()
    {
      this.PopulateComPortsCombobox();
    }

    private void SetUartTypeNames()
    {
    }

    /// <summary>
    /// Setting Checked raises SetAndBurn_checkBox_CheckedChanged, which keeps SetAndBurn in step.
    /// </summary>
    public void ToggleSetAndBurnCheckbox(bool check)
    {
      if (this.InvokeRequired)
      {
        this.Invoke(
          (MethodInvoker)delegate()
          {
            this.SetAndBurn_checkBox.Checked = check;
          });

        return;
      }

      this.SetAndBurn_checkBox.Checked = check;
    }

    public bool IsSetAndBurnMode()
    {
      if (this.InvokeRequired)
      {
        bool result = false;
        result = (bool)this.Invoke(
          (Func<bool>)delegate()
          {
            return this.SetAndBurn_checkBox.Checked;
          });

        return result;
      }

      return this.SetAndBurn_checkBox.Checked;
    }

    /// <summary>
    /// Turns only the direct children of Settings_groupBox on or off; controls nested inside those
    /// groups follow their parent group. Turning them back on sets every direct child to enabled,
    /// and settings on nested controls stay as they were.
    /// </summary>
    public override void ApplyControlsChangesWhileBurning(bool burningInProgress)
    {
      this.burningProcessInProgress = burningInProgress;

      foreach (Control control in this.Settings_groupBox.Controls)
      {
        if (this.InvokeRequired)
        {
          this.Invoke(
            (MethodInvoker)delegate()
            {
              control.Enabled = !burningInProgress;
            });
        }
        else
        {
          control.Enabled = !burningInProgress;
        }
      }

      this.SetLayoutCursor();
    }

    #endregion


    #region Designer Events

    private void DefaultBurningLayout_Ricekrispies_C_Load(object sender, EventArgs e)
    {
    }

    private void SystemHeader_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      // The three first-phase boxes are tied together, so checking any one checks all three. The
      // chain of events stops because setting Checked to the value it already has raises no event.
      this.Uboot_checkBox.Checked = this.FlexiblePartitionMap_checkBox.Checked = this.SystemHeader_checkBox.Checked;
    }

    private void Uboot_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      this.SystemHeader_checkBox.Checked = this.FlexiblePartitionMap_checkBox.Checked = this.Uboot_checkBox.Checked;
    }

    private void FlexiblePartitionMap_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      this.SystemHeader_checkBox.Checked = this.Uboot_checkBox.Checked = this.FlexiblePartitionMap_checkBox.Checked;
    }

    /// <summary>
    /// Checking the box starts a BSP file backup on a new thread and then shows the warning, so the
    /// backup runs while the message is on screen. Unchecking does nothing.
    /// </summary>
    private void ConfigurationFS_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      if (this.ConfigurationFS_checkBox.Checked)
      {
        Thread backupThread = new Thread(
          delegate ()
          {
            MainForm.BackupBSPFiles(false);
          });

        backupThread.Start();

        string message = "This will overwrite the BSP files!";

        MessageBox.Show(
          message,
          "Warning",
          MessageBoxButtons.OK,
          MessageBoxIcon.Exclamation);
      }
    }

    private void ApplicationFW_textBox_MouseHover(object sender, EventArgs e)
    {
      this.SetTextBoxTooltip(sender);
    }

    private void FWOnly_textBox_MouseHover(object sender, EventArgs e)
    {
      this.SetTextBoxTooltip(sender);
    }

    private void ConfigurationFS_textBox_MouseHover(object sender, EventArgs e)
    {
      this.SetTextBoxTooltip(sender);
    }

    private void SetAndBurn_checkBox_MouseHover(object sender, EventArgs e)
    {
      string tooltip = "Set device's serial number and use it in the burning process";

      this.SetCheckBoxTooltip(sender, tooltip);
    }

    private void StartFromUart_checkBox_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Draws each port entry's own text, and for the highlighted entry shows that port's
    /// description next to its bottom-right corner. The tooltip is hidden when the list closes. An
    /// index of -1 means there is no item to draw.
    /// </summary>
    private void Ports_comboBox_DrawItem(object sender, DrawItemEventArgs e)
    {
      if (e.Index < 0)
      {
        return;
      }

      // Get the item text
      var text = this.Ports_comboBox.GetItemText(this.Ports_comboBox.Items[e.Index]);

      // Draw the background of the item.
      e.DrawBackground();

      using (SolidBrush br = new SolidBrush(e.ForeColor))
      {
        e.Graphics.DrawString(text, e.Font, br, e.Bounds);
      }

      if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
      {
        string strPortDescription = CommunicationManager.GetPortsDescription(this.Ports_comboBox.Items[e.Index].ToString());
        this.Advanced_toolTip.Show(strPortDescription, this.Ports_comboBox, e.Bounds.Right, e.Bounds.Bottom);
      }

      e.DrawFocusRectangle();
    }

    private void Ports_comboBox_DropDownClosed(object sender, EventArgs e)
    {
      this.Advanced_toolTip.Hide(this.Ports_comboBox);
    }

    private void SetAndBurn_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      // "Default" cannot be used with Set And Burn, so the box is forced off. That assignment
      // raises this handler again, which takes the same branch without changing anything.
      if (this.Serial_comboBox.Text.Equals("Default"))
      {
        this.SetAndBurn_checkBox.Checked = false;

        return;
      }

      this.SetAndBurn = this.SetAndBurn_checkBox.Checked;
    }

    private void Serial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Items are strings, so Equals matches the selected "Default" entry. Text typed into the box
      // leaves SelectedItem null and does not match.
      if ("Default".Equals(this.Serial_comboBox.SelectedItem))
      {
        this.ToggleSetAndBurnCheckbox(false);
      }
    }

    private void UartBaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void Settings_groupBox_MouseHover(object sender, EventArgs e)
    {
      // Updates the cursor when the pointer moves over the settings area, so it shows whether a
      // burn is running.
      this.SetLayoutCursor();
    }

    internal override void SetLayoutValues(UserSettings selectedProfile)
    {
    }

    public override void SetFontColors(Color color)
    {
      if (this.InvokeRequired)
      {
        var d = new SetFontColorsDelegate(this.SetFontColorsMethod);
        this.Invoke(d, new object[] { color });

        return;
      }

      this.SetFontColorsMethod(color);
    }

    /// <summary>
    /// Only labels, checkboxes, radio buttons and group boxes get the new color; text boxes and
    /// combo boxes keep their own colors.
    /// </summary>
    private void SetFontColorsMethod(Color color)
    {
      this.SystemHeader_checkBox.ForeColor = color;
      this.Uboot_checkBox.ForeColor = color;
      this.FlexiblePartitionMap_checkBox.ForeColor = color;
      this.GroupBank1_groupBox.ForeColor = color;
      this.ApplicationFW_checkBox.ForeColor = color;
      this.FWOnly_checkBox.ForeColor = color;
      this.FW2Only_checkBox.ForeColor = color;
      this.ConfigurationFS_checkBox.ForeColor = color;
      this.Recovery_groupBox.ForeColor = color;
      this.RecoveryPort_label.ForeColor = color;
      this.RecoveryBaudRate_label.ForeColor = color;
      this.BurningOptions_groupBox.ForeColor = color;
      this.USB_groupBox.ForeColor = color;
      this.USB_radioButton.ForeColor = color;
      this.SerialNumber_label.ForeColor = color;
      this.SetAndBurn_checkBox.ForeColor = color;
      this.UART_groupBox.ForeColor = color;
      this.UART_radioButton.ForeColor = color;
      this.UartCom_label.ForeColor = color;
      this.UartBaudRate_label.ForeColor = color;
      this.UartFlowControl_label.ForeColor = color;
    }

    /// <summary>
    /// Shows the busy cursor while a burn is running and the default cursor otherwise.
    /// </summary>
    private void SetLayoutCursor()
    {
      if (this.InvokeRequired)
      {
        if (this.burningProcessInProgress)
        {
          this.Invoke(
            (MethodInvoker)delegate
            {
              this.Cursor = Cursors.AppStarting;
            });
        }
        else
        {
          this.Invoke(
            (MethodInvoker)delegate
            {
              this.Cursor = Cursors.Default;
            });
        }

        return;
      }

      if (this.burningProcessInProgress)
      {
        this.Cursor = Cursors.AppStarting;
      }
      else
      {
        this.Cursor = Cursors.Default;
      }
    }

    private void SetDragEnter(DragEventArgs e)
    {
      // Only file drops are accepted; any other data shows the not-allowed cursor.
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        e.Effect = DragDropEffects.Move;
      }
      else
      {
        e.Effect = DragDropEffects.None;
      }
    }

    /// <summary>
    /// The path boxes are read-only, so dragging a file onto them is one way to set a path. Only a
    /// single path that is not exactly a directory is accepted; more than one path or a directory
    /// shows a warning and leaves the text as it was.
    /// </summary>
    private void SetDragDrop(DragEventArgs e, TextBox tb)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        string[] filePath = (string[])e.Data.GetData(DataFormats.FileDrop);

        if (filePath.Length == 1)
        {
          FileAttributes fileAttributes = File.GetAttributes(filePath[0]);

          if (fileAttributes != FileAttributes.Directory)
          {
            tb.Text = filePath[0];
          }
          else
          {
            string message = "This is not a file.\nPlease select a valid file.";

            MessageBox.Show(
              message,
              "Warning",
              MessageBoxButtons.OK,
              MessageBoxIcon.Warning);
          }
        }
        else
        {
          string message = "Multi file selection is not supported.\nPlease select only one file.";

          MessageBox.Show(
            message,
            "Warning",
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
        }
      }
    }

    private void ApplicationFW_textBox_DragDrop(object sender, DragEventArgs e)
    {
      TextBox tb = sender as TextBox;
      this.SetDragDrop(e, tb);
    }

    private void ApplicationFW_textBox_DragEnter(object sender, DragEventArgs e)
    {
      this.SetDragEnter(e);
    }

    private void FWOnly_textBox_DragDrop(object sender, DragEventArgs e)
    {
      TextBox tb = sender as TextBox;
      this.SetDragDrop(e, tb);
    }

    private void FWOnly_textBox_DragEnter(object sender, DragEventArgs e)
    {
      this.SetDragEnter(e);
    }

    private void ConfigurationFS_textBox_DragDrop(object sender, DragEventArgs e)
    {
      TextBox tb = sender as TextBox;
      this.SetDragDrop(e, tb);
    }

    private void ConfigurationFS_textBox_DragEnter(object sender, DragEventArgs e)
    {
      this.SetDragEnter(e);
    }

    private void USB_radioButton_CheckedChanged(object sender, EventArgs e)
    {
      // Switching between the two radio buttons raises both handlers, so ToggleBurningOptions runs
      // twice.
      this.ToggleBurningOptions();
    }

    private void UART_radioButton_CheckedChanged(object sender, EventArgs e)
    {
      this.ToggleBurningOptions();
    }

    /// <summary>
    /// Draws each COM entry's own text, and for the highlighted entry shows that port's description
    /// next to it. The tooltip is hidden when the list closes.
    /// </summary>
    private void UartCom_comboBox_DrawItem(object sender, DrawItemEventArgs e)
    {
      if (e.Index < 0)
      {
        return;
      }

      // Get the item text
      var text = this.UartCom_comboBox.GetItemText(this.UartCom_comboBox.Items[e.Index]);

      // Draw the background of the item.
      e.DrawBackground();

      using (SolidBrush br = new SolidBrush(e.ForeColor))
      {
        e.Graphics.DrawString(text, e.Font, br, e.Bounds);
      }

      if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
      {
        string strPortDescription = CommunicationManager.GetPortsDescription(this.UartCom_comboBox.Items[e.Index].ToString());
        this.Advanced_toolTip.Show(strPortDescription, this.UartCom_comboBox, e.Bounds.Right, e.Bounds.Bottom);
      }

      e.DrawFocusRectangle();
    }

    private void UartCom_comboBox_DropDownClosed(object sender, EventArgs e)
    {
      this.Advanced_toolTip.Hide(this.UartCom_comboBox);
    }
    #endregion

    #region Delegates
    /// <summary>
    /// These delegate types give Invoke a typed target when a call has to move onto the UI thread;
    /// the ref-list delegates are called with an object array that holds the list.
    /// </summary>
    public delegate bool VerifyBurningUartFieldsDelegate();

    public delegate bool VerifyBurningUsbFieldsDelegate();

    private delegate bool VerifyImagesDelegate();

    private delegate bool VerifyAnySelectionDelegate();

    private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);

    private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);

    private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);

    private delegate void SetFontColorsDelegate(Color color);
    #endregion
  }
}
