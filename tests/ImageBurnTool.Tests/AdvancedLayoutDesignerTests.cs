using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using Xunit;
using static ImageBurnTool.Tests.ControllerTests;

namespace ImageBurnTool.Tests
{
    /// <summary>
    /// The four Advanced layouts whose controls their Designers create: shown in Advanced mode,
    /// a ticked Application FW image whose file is missing is refused.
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
            MainFormTests.NewMachine();
            MainForm mainForm = new MainForm(new string[0]);
            mainForm.Show();
            ApplicationSettings.SelectedLayout = mainForm.layoutManager.ApplicationLayout[(LayoutManager.Layout)Enum.Parse(typeof(LayoutManager.Layout), "Default" + family)];
            Field<RadioButton>(mainForm, "Advanced_radioButton").Checked = true;
            Application.DoEvents();

            BaseLayout layout = ApplicationSettings.SelectedLayout;
            Assert.Same(mainForm.layoutManager.ApplicationLayout[(LayoutManager.Layout)Enum.Parse(typeof(LayoutManager.Layout), "Advanced" + family)], layout);
            Assert.Same(mainForm, layout.ParentForm);
            Field<CheckBox>(layout, "ApplicationFW_checkBox").Checked = true;
            Field<TextBox>(layout, "ApplicationFW_textbox").Text = imageText;
            Assert.True(Field<CheckBox>(layout, "ApplicationFW_checkBox").Visible);
            return layout;
        }

        [Theory]
        [MemberData(nameof(Layouts))]
        public void TickedImageWithoutItsFileIsRefused(string name)
        {
            string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "application.bin");
            BaseLayout layout = Open(name, missing);

            Assert.Equal("Could not find the following image file: \n" + missing, LayoutTests.MessageShownBy(() => Assert.False(layout.VerifyImages())));
        }
    }
}
