/*
 * Checks the User Settings menu of the main window. A profile saved for a user through "Save
 * Settings For" brings back its layout, mode and control values when loaded through "Load Settings
 * Of". A name typed into the menu's text box and confirmed with Enter becomes a listed user.
 * Loading a profile saved before any version was chosen shows a message asking for one.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using Xunit;
using static ImageBurnTool.Tests.ControllerTests;

namespace ImageBurnTool.Tests
{
    public class UserSettingsTests
    {
        /// <summary>
        /// Items are matched by their visible text with Single, so a missing or repeated text
        /// throws.
        /// </summary>
        private static ToolStripMenuItem Menu(MainForm form, string text)
        {
            ToolStripMenuItem userSettings = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "User Settings");
            return (ToolStripMenuItem)userSettings.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        [Fact]
        public void SavedProfileBringsBackItsLayoutAndValues()
        {
            MainFormTests.NewMachine(@"HubbaBubba/HB_01_00_02122");
            MainForm form = new MainForm(new string[0]);
            Field<ComboBox>(form, "Versions_comboBox").SelectedItem = "HB_01_00_02122";
            BaseLayout layout = (BaseLayout)form.GetCurrentLayoutInUse();
            Field<CheckBox>(layout, "PMP_checkBox").Checked = true;
            Field<TextBox>(layout, "PMP_textBox").Text = "/images/pmp.bin";
            Field<RadioButton>(layout, "UART_radioButton").Checked = true;
            ComboBox baudRate = Field<ComboBox>(layout, "UartBaudRate_comboBox");
            // FindStringExact gives the index of the item whose text is exactly "921600".
            baudRate.SelectedIndex = baudRate.FindStringExact("921600");
            // A user entry is added first so that both menus have an item at index 0.
            form.controller.UserSettingsManager.AddNewUserSettingsToXMLFile("Dana Levi", "dana");

            Menu(form, "Save Settings For").DropDownItems[0].PerformClick();
            // After saving, the checkbox, transport and mode are all changed, so the load below
            // has something to undo.
            Field<CheckBox>(layout, "PMP_checkBox").Checked = false;
            Field<RadioButton>(layout, "USB_radioButton").Checked = true;
            Field<RadioButton>(form, "Advanced_radioButton").Checked = true;
            Menu(form, "Load Settings Of").DropDownItems[0].PerformClick();

            // Loading keeps the same layout instance and turns advanced mode back off, as it was
            // when saved.
            Assert.Same(layout, form.GetCurrentLayoutInUse());
            Assert.False(MainForm.AdvancedMode);
            Assert.True(Field<CheckBox>(layout, "PMP_checkBox").Checked);
            Assert.Equal("/images/pmp.bin", Field<TextBox>(layout, "PMP_textBox").Text);
            Assert.True(Field<RadioButton>(layout, "UART_radioButton").Checked);
            Assert.Equal("921600", baudRate.Text);
        }

        [Fact]
        public void NewUserTypedInSaveSettingsForIsSavedAndListed()
        {
            MainFormTests.NewMachine(@"HubbaBubba/HB_01_00_02122");
            MainForm form = new MainForm(new string[0]);
            form.Show();
            Field<ComboBox>(form, "Versions_comboBox").SelectedItem = "HB_01_00_02122";
            ToolStripTextBox newUser = Field<ToolStripTextBox>(form, "NewUserName_toolStripTextBox");

            // The drop-down is opened so the text box inside it can take focus; the focus
            // assertion guards the key event below.
            Menu(form, "Save Settings For").ShowDropDown();
            newUser.Focus();
            Assert.True(newUser.Focused);
            newUser.Text = "noa";
            // Enter, as Mono delivers it to the box: a key up
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(newUser.TextBox, new object[] { new KeyEventArgs(Keys.Enter) });

            // The typed name appears as the first entry of "Load Settings Of".
            Assert.Equal("noa", Menu(form, "Load Settings Of").DropDownItems[0].Text);
        }

        [Fact]
        public void ProfileSavedBeforeChoosingAVersionAsksForOne()
        {
            MainFormTests.NewMachine(@"HubbaBubba/HB_01_00_02122");
            // The version path is cleared before the form is built, so the profile is saved with
            // no version chosen.
            ApplicationSettings.SelectedVersionPath = string.Empty;
            MainForm form = new MainForm(new string[0]);
            form.controller.UserSettingsManager.AddNewUserSettingsToXMLFile("Dana Levi", "dana");
            Menu(form, "Save Settings For").DropDownItems[0].PerformClick();

            // MessageShownBy returns the text of the message box raised while the action runs.
            string message = LayoutTests.MessageShownBy(() => Menu(form, "Load Settings Of").DropDownItems[0].PerformClick());

            Assert.StartsWith("User hasn't saved a layout yet.", message);
        }
    }
}
