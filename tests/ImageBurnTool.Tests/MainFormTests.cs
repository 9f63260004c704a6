using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using Xunit;
using static ImageBurnTool.Tests.ControllerTests;

namespace ImageBurnTool.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// A fresh machine: an empty program-data folder and install folders holding the given versions (family\version\Images, Scripts)
        /// </summary>
        internal static string NewMachine(params string[] familyVersions)
        {
            // A unique root per call keeps tests from seeing each other's versions or settings.
            string root = Path.Combine(Path.GetTempPath(), "ibt_" + Guid.NewGuid().ToString("N"));
            ApplicationSettings.IBTProgramDataDirectoryPath = Path.Combine(root, "ProgramData");
            ApplicationSettings.PelroliaInstallDirectory = Path.Combine(root, "Install");
            foreach (string familyVersion in familyVersions)
            {
                Directory.CreateDirectory(Path.Combine(ApplicationSettings.PelroliaInstallDirectory, familyVersion, "Images"));
                Directory.CreateDirectory(Path.Combine(ApplicationSettings.PelroliaInstallDirectory, familyVersion, "Scripts"));
            }
            // `AdvancedMode` is static, so a previous test could otherwise leave it set.
            MainForm.AdvancedMode = false;
            return root;
        }

        [Fact]
        public void OpensWithTheStartLayoutAndTheInstalledVersions()
        {
            NewMachine(@"CocoPops/CP_01_00_00_00_10732_001", @"HubbaBubba/HB_01_00_02122");

            MainForm form = new MainForm(new string[0]);
            form.Show();

            Assert.IsType<DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU>(form.GetCurrentLayoutInUse());
            // The combo box lists version folder names without the family. They are sorted because
            // discovery order is not fixed.
            Assert.Equal(new[] { "CP_01_00_00_00_10732_001", "HB_01_00_02122" }, Field<ComboBox>(form, "Versions_comboBox").Items.Cast<string>().OrderBy(v => v));
        }

        [Fact]
        public void ChoosingAVersionShowsItsFamilysLayout()
        {
            NewMachine(@"CocoPops/CP_01_00_00_00_10732_001");
            MainForm form = new MainForm(new string[0]);
            form.Show();

            Field<ComboBox>(form, "Versions_comboBox").SelectedItem = "CP_01_00_00_00_10732_001";

            Assert.IsType<DefaultBurningLayout_CocoPops_E0_SB>(form.GetCurrentLayoutInUse());
            // The filter is the version's prefix, for example "CP" from
            // "CP_01_00_00_00_10732_001".
            Assert.Equal("CP", ApplicationSettings.SelectedFilter);
            Assert.EndsWith(Path.Combine("CP_01_00_00_00_10732_001", "Images"), ApplicationSettings.ImagesDirectory);
        }

        [Fact]
        public void AdvancedModeShowsTheAdvancedLayout()
        {
            NewMachine();
            MainForm form = new MainForm(new string[0]);

            Field<RadioButton>(form, "Advanced_radioButton").Checked = true;

            Assert.True(MainForm.AdvancedMode);
            Assert.IsType<AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU>(form.GetCurrentLayoutInUse());
            // Switches back so the static `AdvancedMode` does not carry into later tests.
            Field<RadioButton>(form, "Default_radioButton").Checked = true;
        }

        [Fact]
        public void BackupCopiesTheBoardsFilesAndRestorePutsThemBack()
        {
            string root = NewMachine();
            string board = Directory.CreateDirectory(Path.Combine(root, "board")).FullName;
            File.WriteAllBytes(Path.Combine(board, "calibration.bin"), new byte[] { 1, 2, 3, 250 });
            File.WriteAllText(Path.Combine(board, "board.cfg"), "mac=00:11:22:33:44:55");
            // Port 0 lets the system pick a free port; the listener is stopped so that the FTP
            // server can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // pyftpdlib serves the board folder on loopback; `-w` allows writes, which the restore
            // step needs.
            Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -w -p " + port + " -d \"" + board + "\"") { UseShellExecute = false, RedirectStandardError = true });
            try
            {
                // Waits up to 100 × 50 ms = 5 s for the server to accept connections.
                for (int i = 0; i < 100 && !CanConnect(port); i++)
                {
                    Thread.Sleep(50);
                }
                ConfigurationFile.FileProtocol = "FTP";
                ConfigurationFile.HostName = "127.0.0.1";
                ConfigurationFile.PortNumber = port.ToString();
                ConfigurationFile.RetriesNumber = "3";
                ConfigurationFile.BackupDirectory = Path.Combine(root, "Backups");

                MainForm.BackupBSPFiles(false);

                Assert.Equal(new byte[] { 1, 2, 3, 250 }, File.ReadAllBytes(Path.Combine(root, "Backups", "calibration.bin")));
                Assert.Equal("mac=00:11:22:33:44:55", File.ReadAllText(Path.Combine(root, "Backups", "board.cfg")));

                // Changing one file and deleting the other proves the restore both overwrites and
                // recreates.
                File.WriteAllText(Path.Combine(board, "board.cfg"), "overwritten");
                File.Delete(Path.Combine(board, "calibration.bin"));

                MainForm.BackupBSPFiles(true);

                Assert.Equal("mac=00:11:22:33:44:55", File.ReadAllText(Path.Combine(board, "board.cfg")));
                Assert.Equal(new byte[] { 1, 2, 3, 250 }, File.ReadAllBytes(Path.Combine(board, "calibration.bin")));
            }
            finally
            {
                // In `finally`, so the server process does not outlive a failing test.
                server.Kill();
                server.WaitForExit();
            }
        }

        /// <summary>
        /// Any `SocketException` is taken to mean the server is not listening yet.
        /// </summary>
        private static bool CanConnect(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
