/*
 * Drives the main window's burning layouts through their controls and LayoutManager, and checks
 * the results. It checks which layout becomes ApplicationSettings.SelectedLayout after
 * radio-button choices, and that layouts reached from a sibling collect system-header and
 * configuration-record images named for their own variant. It also checks that an advanced
 * CocoPops layout refuses a missing IUICC choice until its recovery group is switched off, and
 * that a browse button fills its text box from a file dialog. Each test starts from OpenMainForm,
 * which builds a fresh machine and window, and then reads or sets private controls by name through
 * Field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using Xunit;
using static ImageBurnTool.Tests.ControllerTests;

namespace ImageBurnTool.Tests
{
    /// <summary>
    /// AdvancedBurningLayout_CocoPops_E0_SB, DefaultBurningLayout_BranFlakes_02's GUI events and the layouts
    /// LayoutManager creates from their sibling layouts, in the main window under Xvfb.
    /// </summary>
    public class NewLayoutsTests
    {
        /// <summary>
        /// The main window of a fresh machine with the given version chosen
        /// </summary>
        private static MainForm OpenMainForm(string familyVersion)
        {
            MainFormTests.NewMachine(familyVersion);
            var form = new MainForm(new string[0]);
            form.Show();
            // Path.GetFileName keeps only the last path segment, so
            // "Ricekrispies/RK_03_00_00_00_20761_001" selects the combo item
            // "RK_03_00_00_00_20761_001".
            Field<ComboBox>(form, "Versions_comboBox").SelectedItem = Path.GetFileName(familyVersion);
            return form;
        }

        [Fact]
        public void ChoosingD0AndTGOnRicekrispiesC03AdvancedLayoutShowsD0TGLayout()
        {
            using (var form = OpenMainForm("Ricekrispies/RK_03_00_00_00_20761_001"))
            {
                // Advanced mode is switched on first, and then the advanced E0_BZ layout is pushed
                // through updateVersionDelegate so it becomes the selected layout the radio
                // buttons below act on.
                Field<RadioButton>(form, "Advanced_radioButton").Checked = true;
                form.layoutManager.updateVersionDelegate(form.layoutManager.GetAdvancedRicekrispiesC03E0BZLayout());

                // TG is set before D0, so when D0 is checked both choices are already on and the
                // expected result is the D0_TG layout, not a D0_BZ one.
                Field<RadioButton>(ApplicationSettings.SelectedLayout, "TG_radioButton").Checked = true;
                Field<RadioButton>(ApplicationSettings.SelectedLayout, "D0_radioButton").Checked = true;

                var layout = Assert.IsType<AdvancedBurningLayout_Ricekrispies_C_03_D0_TG>(ApplicationSettings.SelectedLayout);
                Assert.True(Field<RadioButton>(layout, "D0_radioButton").Checked && Field<RadioButton>(layout, "TG_radioButton").Checked);
                // The E0_BZ layout the switch started from still has BZ checked, so moving to the
                // sibling layout did not disturb the source layout's own radio buttons.
                Assert.True(Field<RadioButton>(form.layoutManager.GetAdvancedRicekrispiesC03E0BZLayout(), "BZ_radioButton").Checked);
            }
        }

        /// <summary>
        /// Each layout entry is "LayoutName:headerSuffix:recordSuffix"; for example,
        /// "DefaultCocoPops_E0_BZ:TG:BZ" expects system_header_alt1255_TG.bin and
        /// config_record_ALT1255_BZ.bin, so the two suffixes can differ from the layout's own name.
        /// </summary>
        [Theory]
        [InlineData("Ricekrispies/RK_03_00_00_00_20761_001", "alt1250", new[] { "DefaultRicekrispiesC_03_E0_BZ:E0_BZ:E0_BZ", "AdvancedRicekrispiesC_03_D0_TG:D0_TG:D0_TG",
            "AdvancedRicekrispiesC_03_D0_BZ:D0_BZ:D0_BZ", "AdvancedRicekrispiesC_03_E0_TG:E0_TG:E0_TG", "AdvancedRicekrispiesC_03_E0_ST:E0_ST:E0_ST" })]
        [InlineData("CocoPops/CP_01_00_00_00_10732_001", "alt1255", new[] { "DefaultCocoPops_E0_BZ:TG:BZ", "AdvancedCocoPops_E0_TG:TG:TG",
            "AdvancedCocoPops_E0_BZ:TG:BZ", "AdvancedCocoPops_E0_ST:ST:ST" })]
        public void LayoutsDerivedFromASiblingBurnTheirOwnSystemHeaderAndConfigurationRecord(string familyVersion, string chip, string[] layouts)
        {
            using (var form = OpenMainForm(familyVersion))
            {
                // The chip decides which script table is rewritten: alt1250 uses the Ricekrispies
                // C03 scripts, and anything else uses the CocoPops scripts.
                var scripts = chip == "alt1250" ? ApplicationSettings.scriptsForRicekrispiesC03 : ApplicationSettings.scriptsForCocoPops;
                // Script 0 is given three generic system-header names carrying only the chip; the
                // assertions below expect each layout to turn them into names carrying its own
                // variant suffix.
                File.WriteAllText(scripts[0].scriptPath, $"send ..\\Images\\sysHeader.bin.{chip}\nsend ..\\Images\\sysHeader_backup.bin.{chip}\nsend ..\\Images\\sysHeader.bin.{chip}.dh0.bin\n");
                // The configuration-record script sits at index 12 in the alt1250 table and at
                // index 11 in the CocoPops table.
                File.WriteAllText(scripts[chip == "alt1250" ? 12 : 11].scriptPath, "send ..\\Images\\configuration_record.bin\n");
                File.WriteAllText(scripts[2].scriptPath, "send ..\\Images\\partmap.bin\n");
                foreach (string[] layout in layouts.Select(l => l.Split(':')))
                {
                    // Enum.Parse maps the entry's first field to a LayoutManager.Layout key; a
                    // name that is not a member throws here rather than failing an assertion.
                    BaseLayout burning = form.layoutManager.ApplicationLayout[(LayoutManager.Layout)Enum.Parse(typeof(LayoutManager.Layout), layout[0])];
                    // Fields are reset so that checkbox choices left by the previous entry do not
                    // add images to this one; only the two boxes set below are on.
                    burning.ResetFields();
                    Field<CheckBox>(burning, "SystemHeader_checkBox").Checked = true;
                    Field<CheckBox>(burning, "ConfigurationRecords_checkBox").Checked = true;
                    var images = new List<string>();
                    burning.GetImagesForFirstPhase(ref images);

                    // Only paths that exist are read, and their contents are joined, so the
                    // expected image paths are searched inside the generated files rather than in
                    // the returned list.
                    string burnt = string.Concat(images.Where(File.Exists).Select(File.ReadAllText));
                    foreach (string image in new[] { "system_header_", "system_header_backup_", "system_header_dh0_" })
                    {
                        // For the entry "AdvancedRicekrispiesC_03_E0_TG:E0_TG:E0_TG" this expects,
                        // among others, system_header_alt1250_E0_TG.bin under the images
                        // directory.
                        Assert.Contains(Path.Combine(ApplicationSettings.ImagesDirectory, image + chip + "_" + layout[1] + ".bin"), burnt);
                    }
                    // The chip is upper-cased only in the record name, for example
                    // config_record_ALT1250_E0_TG.bin.
                    Assert.Contains(Path.Combine(ApplicationSettings.ImagesDirectory, "config_record_" + chip.ToUpper() + "_" + layout[2] + ".bin"), burnt);
                }

                // With the configuration-record script removed, collecting images for the first
                // entry must throw FileNotFoundException, so a missing script stops the collection
                // instead of being skipped.
                File.Delete(scripts[chip == "alt1250" ? 12 : 11].scriptPath);
                var none = new List<string>();
                Assert.Throws<FileNotFoundException>(() => form.layoutManager.ApplicationLayout[(LayoutManager.Layout)Enum.Parse(typeof(LayoutManager.Layout), layouts[0].Split(':')[0])].GetImagesForFirstPhase(ref none));
            }
        }

        [Fact]
        public void AdvancedCocoPopsMissingIUICCSelectionIsRefused()
        {
            using (var form = OpenMainForm("CocoPops/CP_01_00_00_00_10732_001"))
            {
                Field<RadioButton>(form, "Advanced_radioButton").Checked = true;
                var layout = Assert.IsType<AdvancedBurningLayout_CocoPops_E0_SB>(ApplicationSettings.SelectedLayout);

                // With nothing chosen and the recovery group enabled, the check fails; switching
                // the group off is enough to make the same check pass.
                Assert.False(layout.VerifyIUICCSelection());
                layout.ToggleRecoveryGroupBox(false);
                Assert.True(layout.VerifyIUICCSelection());
            }
        }

        [Fact]
        public void ChoosingTGOnCocoPopsAdvancedLayoutOutsideAdvancedModeShowsDefaultTGLayout()
        {
            using (var form = OpenMainForm("CocoPops/CP_01_00_00_00_10732_001"))
            {
                // The advanced layout is selected without checking Advanced_radioButton, so the
                // window is not in advanced mode, and choosing TG is expected to give the default
                // TG layout.
                form.layoutManager.updateVersionDelegate(form.layoutManager.GetAdvancedCocoPopsE0SBLayout());

                Field<RadioButton>(ApplicationSettings.SelectedLayout, "TG_radioButton").Checked = true;

                Assert.IsType<DefaultBurningLayout_CocoPops_E0_TG>(ApplicationSettings.SelectedLayout);
            }
        }

        [Fact]
        public void DefaultBranFlakes02CheckBoxesAndBrowseButtonsWorkThroughTheirHandlers()
        {
            using (var form = OpenMainForm("BranFlakes/BF_CORE_02_01_00_00_00_001"))
            {
                var layout = Assert.IsType<DefaultBurningLayout_BranFlakes_02>(ApplicationSettings.SelectedLayout);
                // Checking the system header also checks U-Boot and the flexible partition map
                // through the checkbox's handler.
                layout.SystemHeader_checkBox.Checked = true;
                Assert.True(layout.Uboot_checkBox.Checked && layout.FlexiblePartitionMap_checkBox.Checked);

                // A real temporary file is used so the file dialog has an existing path to accept.
                string image = Path.GetTempFileName();
                // Walks every descendant control and writes the path into each editable (DropDown
                // style) combo box, which is where the dialog takes a typed file name.
                void TypeFileName(Control parent)
                {
                    foreach (Control control in parent.Controls)
                    {
                        if (control is ComboBox comboBox && comboBox.DropDownStyle == ComboBoxStyle.DropDown)
                        {
                            comboBox.Text = image;
                        }
                        TypeFileName(control);
                    }
                }
                // The browse click opens a modal dialog and does not return until it closes, so
                // this timer polls every 200 ms from inside the dialog's message loop to fill it
                // in and accept it.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms)
                    {
                        if (dialog.Modal)
                        {
                            // The timer is stopped before the dialog is handled, so no further
                            // tick can act on it while it closes; the loop then returns at the
                            // first modal form.
                            timer.Stop();
                            TypeFileName(dialog);
                            ((Button)dialog.AcceptButton).PerformClick();
                            return;
                        }
                    }
                };
                timer.Start();
                Field<Button>(layout, "PukSoc_button").PerformClick();

                // By the time PerformClick returns the dialog has been accepted, and the handler
                // has copied the chosen path into the text box.
                Assert.Equal(image, Field<TextBox>(layout, "PukSoc_textBox").Text);
            }
        }
    }
}
