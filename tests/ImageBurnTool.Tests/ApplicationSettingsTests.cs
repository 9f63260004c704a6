using System.IO;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms.Layouts;
using Xunit;

namespace ImageBurnTool.Tests
{
    /// <summary>
    /// ApplicationSettings' scripts tables and log, and the configuration file
    /// </summary>
    public class ApplicationSettingsTests
    {
        [Fact]
        public void ScriptsTablesAreBuiltFromTheVersionsScriptsDirectory()
        {
            MainFormTests.NewMachine("Cinimini/CM_01_00_00_20_43");
            string version = Path.Combine(ApplicationSettings.PelroliaInstallDirectory, "Cinimini", "CM_01_00_00_20_43");
            ApplicationSettings.ScriptsDirectory = Path.Combine(version, "Scripts");
            File.WriteAllText(Path.Combine(ApplicationSettings.ScriptsDirectory, "full-img.altscr"), "send full-img.img");
            ApplicationSettings.SelectedAvasVersionPath = Path.Combine(version, "..", "BF_AVAS_02_00_00_93_22651");

            var settings = new ApplicationSettings(null);
            settings.ManageScripts();
            settings.ManageScriptsForAvasBranFlakes();

            var golden = ApplicationSettings.scriptsForCinimini[(int)ApplicationSettings.CiniminiScripts.Golden];
            Assert.Equal("Golden Script", golden.scriptName);
            Assert.True(File.Exists(golden.scriptPath));
            Assert.Equal(ApplicationSettings.scriptsForCinimini[(int)CininiScriptParameters.NVM].scriptPath, Path.Combine(ApplicationSettings.ScriptsDirectory, "nvm.altscr"));
            Assert.Equal(ApplicationSettings.scripts[(int)ApplicationSettings.ScriptNames.FS_NAF].scriptPath,
                         ApplicationSettings.scriptsForFruitloop[(int)ImageBurnTool.Forms.Layouts.Scripts.Bank1FS_PROT].scriptPath);
            Assert.Equal("Erase MCU", ApplicationSettings.scriptsForRicekrispiesC03[(int)ERicekrispie_03_E0BZ_ImagePath.EraseMCU_E0].scriptName);
            Assert.Equal("ISE 2", ApplicationSettings.scriptsForHubbaBubba[22].scriptName);
            Assert.Null(ApplicationSettings.scriptsForBranFlakes02[8].scriptPath);
            Assert.Null(ApplicationSettings.scriptsForHoneynutSflash[2].scriptPath);
            Assert.Equal("BF_AVAS_02_00_00_93_22651", ApplicationSettings.SelectedAvasVersionName);
            Assert.Equal(AdvancedBurningLayout_BranFlakes_02.McuLoaderColdBootImageName,
                         Path.GetFileNameWithoutExtension(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomColdBootLoader].scriptPath) + ".bin");
        }

        [Fact]
        public void MissingConfigurationFileIsCreatedWithDefaults()
        {
            MainFormTests.NewMachine();
            var configFile = new ConfigurationFile();
            Assert.False(configFile.VerifyConfigurationFileExistence());

            configFile.CreateDefaultConfigurationFile();
            ConfigurationFile.HostName = null;
            configFile.RecoveryBaudrate = null;
            configFile.ReadConfigurationValues();

            Assert.True(configFile.VerifyConfigurationFileExistence());
            Assert.Equal("10.0.0.1", ConfigurationFile.HostName);
            Assert.Equal("BaudRate115200", configFile.RecoveryBaudrate);
            Assert.Equal("On", configFile.NotificationSounds);
        }

        [Fact]
        public void ChangedConfigurationValuesReadBack()
        {
            MainFormTests.NewMachine();
            var configFile = new ConfigurationFile();
            configFile.CreateDefaultConfigurationFile();
            ConfigurationFile.HostName = "127.0.0.1";
            ConfigurationFile.KermitDllInUse = "KermitModule_SPL";
            configFile.RecoveryBaudrate = "BaudRate921600";
            configFile.SkipEraseAll = "true";
            configFile.WriteConfigurationValues();

            var readFile = new ConfigurationFile();
            ConfigurationFile.HostName = ConfigurationFile.KermitDllInUse = null;
            readFile.ReadConfigurationValues();

            Assert.Equal("127.0.0.1", ConfigurationFile.HostName);
            Assert.Equal("BaudRate921600", readFile.RecoveryBaudrate);
            Assert.Equal(ApplicationSettings.KermitDll.KermitModule_SPL, ApplicationSettings.KermitDllInUse);
            Assert.Equal("true", ApplicationSettings.SkipEraseAll);
        }

        [Fact]
        public void UserLogFileTakesTheSessionLog()
        {
            string root = MainFormTests.NewMachine();
            var settings = new ApplicationSettings(null);
            settings.Logger.Informaiton("before");
            string sessionLog = settings.CurrentLogFilePath;
            string userLog = Path.Combine(root, "burn_123.txt");

            settings.UseUserLogFile(userLog);
            settings.Logger.Error("after", new IOException("disk"));

            Assert.False(File.Exists(sessionLog));
            string[] lines = File.ReadAllLines(userLog);
            Assert.Contains("[INFO] before", lines[0]);
            Assert.Contains(lines, l => l.Contains("[ERROR] after"));
        }
    }
}
