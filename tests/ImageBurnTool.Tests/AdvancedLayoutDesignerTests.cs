using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using Xunit;

namespace ImageBurnTool.Tests
{
    /// <summary>
    /// The four Advanced layouts whose controls their Designers create: shown in Advanced mode,
    /// a ticked Application FW image reaches the burn scripts and a missing one is refused.
    /// </summary>
    public class AdvancedLayoutDesignerTests
    {
        public static IEnumerable<object[]> Layouts()
        {
            yield return new object[] { "RicekrispiesC_03_E0_BZ" };
            yield return new object[] { "RicekrispiesC_03_E0_SB" };
            yield return new object[] { "BranFlakes" };
            yield return new object[] { "BranFlakes_02" };
        }

        /// <summary>
        /// Shows the family's Default layout in the main window, switches to Advanced mode and ticks the Application FW image.
        /// </summary>
        private static BaseLayout Open(string family, string imageText)
        {
            MainForm mainForm = new MainForm(new string[0]);
            mainForm.Show();
            ApplicationSettings.SelectedLayout = mainForm.layoutManager.ApplicationLayout[(LayoutManager.Layout)Enum.Parse(typeof(LayoutManager.Layout), "Default" + family)];
            ((RadioButton)typeof(MainForm).GetField("Advanced_radioButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mainForm)).Checked = true;
            Application.DoEvents();

            BaseLayout layout = ApplicationSettings.SelectedLayout;
            Assert.Same(mainForm.layoutManager.ApplicationLayout[(LayoutManager.Layout)Enum.Parse(typeof(LayoutManager.Layout), "Advanced" + family)], layout);
            Assert.Same(mainForm, layout.ParentForm);
            Field<CheckBox>(layout, "ApplicationFW_checkBox").Checked = true;
            Field<TextBox>(layout, "ApplicationFW_textbox").Text = imageText;
            Assert.True(Field<CheckBox>(layout, "ApplicationFW_checkBox").Visible);
            return layout;
        }

        private static T Field<T>(BaseLayout layout, string name)
        {
            return (T)layout.GetType().GetField(name).GetValue(layout);
        }

        [Theory]
        [MemberData(nameof(Layouts))]
        public void TickedImageWithItsFileReachesTheBurnScripts(string name)
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string script = Path.Combine(folder, "application_fw.txt");
            File.WriteAllText(script, "lineout loadb\nsend " + Path.Combine(folder, "default.bin") + "\n");
            string image = Path.Combine(folder, "user_application.bin");
            File.WriteAllText(image, "user image");
            ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath = script;
            ApplicationSettings.scriptsForBranFlakes[3].scriptPath = script;
            ApplicationSettings.scriptsForBranFlakes02[3].scriptPath = script;

            Open(name, image);
            List<string> images = new List<string>();
            ApplicationSettings.SelectedLayout.GetImagesForSecondPhase(ref images);

            Assert.Contains(images, s => File.ReadAllText(s).Contains("send " + image));
        }

        [Theory]
        [MemberData(nameof(Layouts))]
        public void TickedImageWithoutItsFileIsRefused(string name)
        {
            string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "application.bin");
            BaseLayout layout = Open(name, missing);
            string message = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box != null)
                {
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                    timer.Stop();
                }
            };
            timer.Start();

            Assert.False(layout.VerifyImages());
            Assert.Equal("Could not find the following image file: \n" + missing, message);
        }

        [Theory]
        [InlineData("BranFlakes")]
        [InlineData("BranFlakes_02")]
        public void SystemHeaderTicksUbootAndPartitionMap(string name)
        {
            BaseLayout layout = Open(name, "Using Default Image");

            Field<CheckBox>(layout, "SystemHeader_checkBox").Checked = true;

            Assert.True(Field<CheckBox>(layout, "Uboot_checkBox").Checked);
            Assert.True(Field<CheckBox>(layout, "FlexiblePartitionMap_checkBox").Checked);
        }
    }
}
