using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using Xunit;

namespace ImageBurnTool.Tests
{
    /// <summary>
    /// ImageBurnToolController's burn and its checks against the board stand-in.
    /// </summary>
    public class ControllerTests
    {
        /// <summary>
        /// Walks up the base types because `GetField` on a derived type does not return private
        /// fields declared in a base class. It throws `MissingFieldException` only after `object`
        /// has been searched.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Adds the item first so that the `SelectedItem` assignment has an entry to match, for
        /// example a port name the combo box was never filled with.
        /// </summary>
        internal static void Select(object layout, string comboBox, string item)
        {
            ComboBox box = Field<ComboBox>(layout, comboBox);
            if (!box.Items.Contains(item))
            {
                box.Items.Add(item);
            }
            box.SelectedItem = item;
        }

        /// <summary>
        /// The cases cover default and advanced mode, plus a product-type radio button on the
        /// chosen layout.
        /// </summary>
        [Theory]
        [InlineData("HB_01_00_00_00_00001", "ALT1250-SB-E0", false, null)]
        [InlineData("HB_01_00_00_00_00001", "ALT1250-SB-E0", true, null)]
        [InlineData("CP_01_00_00_00_10732_001", "ALT1255-BZ-A0", true, "BZ_radioButton")]
        public void UartBurnOfTwoImagesRunsBothPhases(string versionName, string chip, bool advanced, string productType)
        {
            MainFormTests.NewMachine();
            string version = Batch.MakeVersion(versionName, "partmap", "config_record_chip", "config_record_ALT1250_E0_SB", "config_record_ALT1255_BZ");
            // The version folder is Install\family\version, so two `GetDirectoryName` calls give
            // the install directory.
            ApplicationSettings.PelroliaInstallDirectory = Path.GetDirectoryName(Path.GetDirectoryName(version));
            using (var board = new BoardStandIn(chip))
            using (var form = new MainForm(new string[0]))
            {
                form.Show();
                Field<ComboBox>(form, "Versions_comboBox").SelectedItem = versionName;
                Field<RadioButton>(form, advanced ? "Advanced_radioButton" : "Default_radioButton").Checked = true;
                if (productType != null)
                {
                    Field<RadioButton>(ApplicationSettings.SelectedLayout, productType).Checked = true;
                }
                object layout = ApplicationSettings.SelectedLayout;
                Field<RadioButton>(layout, "UART_radioButton").Checked = true;
                Select(layout, "UartCom_comboBox", board.PortName);
                ComboBox baudRate = Field<ComboBox>(layout, "UartBaudRate_comboBox");
                // `FindStringExact` returns -1 when the entry is missing, which clears the
                // selection, so the assertion catches a list without 115200.
                baudRate.SelectedIndex = baudRate.FindStringExact("115200");
                Assert.Equal("115200", baudRate.Text);
                Select(layout, "UartFlowControl_comboBox", "None");
                // Only the system header and application firmware stay checked, which gives
                // exactly two images to compare in the log.
                foreach (string checkBox in new[] { "Uboot_checkBox", "FlexiblePartitionMap_checkBox", "ConfigurationRecords_checkBox" })
                {
                    Field<CheckBox>(layout, checkBox).Checked = false;
                }
                Field<CheckBox>(layout, "SystemHeader_checkBox").Checked = true;
                Field<CheckBox>(layout, "ApplicationFW_checkBox").Checked = true;

                Field<Button>(form, "Burn_button").PerformClick();
                ToolStripStatusLabel status = Field<ToolStripStatusLabel>(form, "Status_toolStripStatusLabel");
                // The burn runs while the message loop is pumped here. Waiting stops on any status
                // starting with "Burning " or after 120 seconds, and the next assertion tells
                // completion apart from other endings.
                for (Stopwatch watch = Stopwatch.StartNew(); !status.Text.StartsWith("Burning ") && watch.Elapsed.TotalSeconds < 120;)
                {
                    Application.DoEvents();
                }

                string output = Field<RichTextBox>(form, "Output_richTextBox").Text;
                // The whole output is the failure message, so a failed burn shows its log.
                Assert.True(status.Text == "Burning completed", output);
                Assert.Contains("--- Second phase completed ---", output);
                Assert.False(ImageBurnToolController.ErrorWhileBurning);
                string log = board.Log;
                // If app_fw.bin never arrives, `IndexOf` gives -1 and `header < -1` is false, so
                // the order check also fails on a missing image.
                int header = log.IndexOf("received system_header.bin 4096 bytes md5 " + Batch.Md5(Path.Combine(version, "Images", "system_header.bin")));
                Assert.True(header != -1 && header < log.IndexOf("received app_fw.bin 4096 bytes md5 " + Batch.Md5(Path.Combine(version, "Images", "app_fw.bin"))), log);
            }
        }

        [Fact]
        public void VersionOlderThanDevicesRollbackVectorIsRefused()
        {
            string version = Batch.MakeVersion();
            // The u-boot image carries an mtdparts entry and rollback_vector=3 as NUL-separated
            // strings.
            Batch.WriteImage(version, "u-boot.bin", 5000, "mtdparts=alt12xx_sflash:512k(spl),1m(uboot)\0rollback_vector=3\0");
            using (var board = new BoardStandIn())
            {
                var communication = new CommunicationManager(null);
                Assert.True(communication.OpenDevice_Uart(board.PortName, 115200, "None"));
                // The device's value is raised to 5 before the run, making the version's 3 the
                // lower one.
                communication.WriteToDevice("setenv rollback_vector 5\r", 200);
                communication.CloseDevice();

                Assert.NotEqual(0, Batch.Run(out string output, "-v", version, "E0_SB", "-uartparams", "0", board.PortNumber.ToString(), "115200", "0", "/0"));
                Assert.Contains("The version's rollback vector (3) is lower than the device's (5)", output);
                // No kermit reception shows the refusal happens before any image is sent.
                Assert.DoesNotContain("kermit: received", board.Log);
            }
        }

        [Fact]
        public void ChecksumMismatchIsReported()
        {
            string version = Batch.MakeVersion();
            using (var board = new BoardStandIn(swap: 3))
            {
                // Both the exit code 1 and the message are required, not just a failing run.
                Assert.Equal(1, Batch.Run(out string output, "-v", version, "E0_SB", "-uartparams", "0", board.PortNumber.ToString(), "115200", "0", "-q", "/0"));
                Assert.Contains("Checksum verification failed", output);
            }
        }

        [Fact]
        public void PartitionSmallerThanItsImageIsReported()
        {
            string version = Batch.MakeVersion();
            // The 4k uboot partition is set below the version's u-boot image size.
            using (var board = new BoardStandIn(mtdparts: "mtdparts=alt12xx_sflash:512k(spl),4k(uboot),4m(kernel)"))
            {
                // The exit code is not checked here; only the reported partition name matters.
                Batch.Run(out string output, "-v", version, "E0_SB", "-uartparams", "0", board.PortNumber.ToString(), "115200", "0", "/0");

                Assert.Contains("There is a mismatch size issue with the following partition:\n(uboot)", output);
            }
        }
    }
}
