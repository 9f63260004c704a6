/*
 * Checks the Preferences window owned by the main form's controller. Each test prepares a
 * configuration file and builds MainForm, then opens Preferences through the menu handler invoked
 * by reflection and acts on its controls from the Shown event. Afterwards it checks the
 * configuration file, ApplicationSettings and the main window. OK is expected to save and apply
 * the recovery baud rate, the Kermit module and the sorting method, while Cancel leaves the file
 * and settings as they were. A physical USB address makes a burn wait for a device instead of
 * failing.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using Xunit;
using static ImageBurnTool.Tests.ControllerTests;

namespace ImageBurnTool.Tests
{
    /// <summary>
    /// The Preferences window opened from the main window under Xvfb, its OK/Cancel and the settings they reach.
    /// </summary>
    public class PreferencesTests
    {
        /// <summary>
        /// The main window over a default configuration file with the given lines added
        /// </summary>
        private static MainForm OpenMainForm(params string[] configurationLines)
        {
            MainFormTests.NewMachine();
            // A default file is written first and the given lines are appended after it; the tests
            // expect the appended values to be the ones shown, for example
            // BurningTimeoutInSeconds=600 appearing as 600.
            new ConfigurationFile().CreateDefaultConfigurationFile();
            File.AppendAllLines(ConfigurationFile.ConfigurationFilePath, configurationLines);
            return new MainForm(new string[0]);
        }

        /// <summary>
        /// Opens Preferences through the main window's menu; the action runs while it is shown
        /// </summary>
        private static void ShowPreferences(MainForm form, Action<Preferences> whileShown)
        {
            Preferences preferences = form.controller.AppPreferences;
            // The action is attached to Shown before the window is opened, and the assertions
            // after ShowPreferences rely on it having run, and closed the window, by the time
            // Invoke returns.
            preferences.Shown += (s, e) => whileShown(preferences);
            // The menu handler is non-public, so it is found by reflection and called with the
            // form as sender, as a menu click would.
            typeof(MainForm).GetMethod("Preferences_toolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void OpeningPreferencesShowsTheConfiguration()
        {
            MainForm form = OpenMainForm("RecoveryBaudrate=BaudRate921600", "KermitDllInUse=KermitModule_SPL", "BurningTimeoutInSeconds=600", "SkipEraseAll=true");
            string baudrate = null;
            bool kermitSpl = false, skipErase = false;
            decimal timeout = 0;

            ShowPreferences(form, preferences =>
            {
                baudrate = Field<ComboBox>(preferences, "RecoveryBaudrate_comboBox").Text;
                kermitSpl = Field<RadioButton>(preferences, "KermitDllSpl_radioButton").Checked;
                timeout = Field<NumericUpDown>(preferences, "BurningTimeout_numericUpDown").Value;
                skipErase = Field<CheckBox>(preferences, "SkipEraseAll_checkBox").Checked;
                Field<Button>(preferences, "Cancel_button").PerformClick();
            });

            // The file holds the enum name BaudRate921600, while the combo box shows only the
            // number.
            Assert.Equal("921600", baudrate);
            Assert.True(kermitSpl);
            Assert.Equal(600, timeout);
            Assert.True(skipErase);
        }

        [Fact]
        public void OkSavesRecoveryBaudrateAndKermitDllForTheNextBurn()
        {
            MainForm form = OpenMainForm("RecoveryBaudrate=BaudRate115200", "KermitDllInUse=KermitModule");

            ShowPreferences(form, preferences =>
            {
                // The combo box items are integers, so an int is assigned; the result is saved as
                // the text "460800" and applied as BaudRate.BaudRate460800.
                Field<ComboBox>(preferences, "RecoveryBaudrate_comboBox").SelectedItem = 460800;
                Field<RadioButton>(preferences, "KermitDllSpl_radioButton").Checked = true;
                Field<Button>(preferences, "OK_button").PerformClick();
            });

            ConfigurationFile saved = new ConfigurationFile();
            saved.ReadConfigurationValues();
            Assert.Equal("460800", saved.RecoveryBaudrate);
            Assert.Equal("KermitModule_SPL", ConfigurationFile.KermitDllInUse);
            // After OK the window is hidden rather than left open.
            Assert.False(form.controller.AppPreferences.Visible);
            Assert.Equal(CommunicationManager.BaudRate.BaudRate460800, ApplicationSettings.RecoveryBaudrate);
            Assert.Equal(ApplicationSettings.KermitDll.KermitModule_SPL, ApplicationSettings.KermitDllInUse);
        }

        [Fact]
        public void VersionListFollowsTheSortingMethod()
        {
            MainFormTests.NewMachine(@"CocoPops/CP_01_00_00_00_10732_001", @"HubbaBubba/HB_01_00_02122");
            // Installed earlier: under Mono a folder's creation time is the earlier of its change and write times
            Directory.SetLastWriteTime(Path.Combine(ApplicationSettings.PelroliaInstallDirectory, "CocoPops", "CP_01_00_00_00_10732_001"), DateTime.Now.AddDays(-1));
            MainForm form = new MainForm(new string[0]);
            ComboBox versions = Field<ComboBox>(form, "Versions_comboBox");
            Assert.Equal(new[] { "HB_01_00_02122", "CP_01_00_00_00_10732_001" }, versions.Items.Cast<string>());

            ShowPreferences(form, preferences =>
            {
                Field<RadioButton>(preferences, "Alphabetically_radioButton").Checked = true;
                Field<Button>(preferences, "OK_button").PerformClick();
            });

            Assert.Equal(new[] { "CP_01_00_00_00_10732_001", "HB_01_00_02122" }, versions.Items.Cast<string>());
        }

        [Fact]
        public void CancelChangesNothing()
        {
            MainForm form = OpenMainForm("RecoveryBaudrate=BaudRate115200", "KermitDllInUse=KermitModule");
            // The raw bytes are kept so that Cancel is checked for leaving the file exactly as it
            // was, not just its parsed values.
            byte[] configuration = File.ReadAllBytes(ConfigurationFile.ConfigurationFilePath);

            ShowPreferences(form, preferences =>
            {
                Field<ComboBox>(preferences, "RecoveryBaudrate_comboBox").SelectedItem = 921600;
                Field<RadioButton>(preferences, "KermitDllSpl_radioButton").Checked = true;
                Field<Button>(preferences, "Cancel_button").PerformClick();
            });

            Assert.Equal(configuration, File.ReadAllBytes(ConfigurationFile.ConfigurationFilePath));
            Assert.Equal(CommunicationManager.BaudRate.BaudRate115200, ApplicationSettings.RecoveryBaudrate);
            Assert.Equal(ApplicationSettings.KermitDll.KermitModule, ApplicationSettings.KermitDllInUse);
        }

        [Fact]
        public void UsbBurnAtAPhysicalAddressWaitsForTheDeviceWithoutFailing()
        {
            MainForm form = OpenMainForm();
            form.Show();
            ShowPreferences(form, preferences =>
            {
                Field<RadioButton>(preferences, "PhysicalUSBDetection_radioButton").Checked = true;
                Field<TextBox>(preferences, "PhysicalUSBString_textBox").Text = "PCIROOT(0)#PCI(1400)#USBROOT(0)#USB(3)";
                Field<Button>(preferences, "OK_button").PerformClick();
            });
            Field<RadioButton>(ApplicationSettings.SelectedLayout, "USB_radioButton").Checked = true;
            // The error flag is set beforehand so that finding it false afterwards shows the burn
            // cleared it, rather than it merely never being set.
            ImageBurnToolController.ErrorWhileBurning = true;

            // A device arrival starts the burn; no port answers at that address yet, so the burn waits for the next one
            form.RunMainBackgroundWorkerAsynchronously();
            // Messages are pumped while the worker is busy, so that what the worker posts back to
            // the UI thread is handled during the wait.
            for (BackgroundWorker worker = Field<BackgroundWorker>(form, "Main_backgroundWorker"); worker.IsBusy;)
            {
                Application.DoEvents();
            }

            // AllowWaitForDevice still being true means the burn is waiting for the next device
            // arrival.
            Assert.True(form.controller.AllowWaitForDevice);
            Assert.False(ImageBurnToolController.ErrorWhileBurning);
            Assert.NotEqual("Burning failed", Field<ToolStripStatusLabel>(form, "Status_toolStripStatusLabel").Text);
        }
    }
}
