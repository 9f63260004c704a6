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
using static ImageBurnTool.Tests.ControllerTests;

namespace ImageBurnTool.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Runs the action and returns the text of the first message box it shows, closing every one (Mono's MessageBoxForm)
        /// </summary>
        internal static string MessageShownBy(Action action)
        {
            string text = null;
            // This relies on Mono's private nested type and its `msgbox_text` field. If they are
            // absent, no open form matches, and text stays null.
            Type messageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            // This is a WinForms timer, so its ticks run on the UI thread while `action` is
            // blocked inside the message box's own loop.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // `ToList` snapshots the list because `Close` changes `Application.OpenForms`
                    // during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == messageBoxForm).ToList())
                    {
                        // `??` keeps the first box's text, while every later box is still closed.
                        text = text ?? (string)messageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }

        /// <summary>
        /// Recursive, so check boxes nested inside group boxes and panels are found too.
        /// </summary>
        static IEnumerable<CheckBox> CheckBoxes(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => (c is CheckBox ? new[] { (CheckBox)c } : new CheckBox[0]).Concat(CheckBoxes(c)));
        }

        [Theory]
        [InlineData("Honeynut/NA_01", LayoutManager.Layout.DefaultHoneynut, "Linux_checkBox", "Linux_textBox", false)]
        [InlineData("Cinimini/CM_01", LayoutManager.Layout.DefaultCinimini, "Linux_checkBox", "Linux_textBox", false)]
        [InlineData("Fruitloop/FL_01", LayoutManager.Layout.DefaultFruitloop, "Linux_checkBox", "Linux_textBox", false)]
        [InlineData("Ricekrispies/RK_01", LayoutManager.Layout.DefaultRicekrispies, "ApplicationFW_checkBox", "ApplicationFW_textbox", true)]
        [InlineData("Ricekrispies/RK_02", LayoutManager.Layout.DefaultRicekrispiesC, "ApplicationFW_checkBox", "ApplicationFW_textbox", true)]
        [InlineData("Ricekrispies/RK_03", LayoutManager.Layout.DefaultRicekrispiesC_03_E0_SB, "PMP_checkBox", "PMP_textBox", true)]
        [InlineData("CocoPops/CP_01", LayoutManager.Layout.DefaultCocoPops_E0_SB, "PMP_checkBox", "PMP_textBox", true)]
        [InlineData("BranFlakes/BF_CORE_02", LayoutManager.Layout.DefaultBranFlakes_02, "SrmConfiguration_checkBox", "SrmConfiguration_TextBox", true)]
        public void ChosenImageReachesTheImageListAndNoChoiceIsRefused(string version, LayoutManager.Layout key, string checkBox, string textBox, bool userImage)
        {
            MainFormTests.NewMachine(version);
            MainForm form = new MainForm(new string[0]);
            BaseLayout layout = form.layoutManager.ApplicationLayout[key];
            form.Show();
            form.ChangeLayouts(layout, Path.GetFileName(version), true, false, false);
            Application.DoEvents();
            // Every script under ScriptsDirectory is replaced by a single send of its own name in
            // ImagesDirectory, so an image's content shows which path was sent.
            foreach (ImageBurnTool.Classes.Scripts script in typeof(ApplicationSettings).GetFields().Where(f => f.FieldType == typeof(ImageBurnTool.Classes.Scripts[])).SelectMany(f => (ImageBurnTool.Classes.Scripts[])f.GetValue(null)).Where(s => s.scriptPath != null && s.scriptPath.StartsWith(ApplicationSettings.ScriptsDirectory)))
            {
                File.WriteAllText(script.scriptPath, "send " + Path.Combine(ApplicationSettings.ImagesDirectory, script.scriptName) + Environment.NewLine);
            }
            layout.ResetFields();
            // Resetting and then unchecking everything guarantees an empty selection, whatever the
            // layout's defaults are.
            foreach (CheckBox box in CheckBoxes(layout))
            {
                box.Checked = false;
            }

            Assert.False(layout.VerifyAnySelection());
            Assert.StartsWith("Nothing was selected for the burning process.", MessageShownBy(form.controller.PreRunning));

            string image = Path.Combine(ApplicationSettings.ImagesDirectory, "user.bin");
            File.WriteAllText(image, "image");
            Field<CheckBox>(layout, checkBox).Checked = true;
            // "Using Default Image" keeps the default path; otherwise the user's file is given.
            Field<TextBox>(layout, textBox).Text = userImage ? image : "Using Default Image";
            List<string> images = new List<string>();
            ImageBurnToolController.ActiveBank = ApplicationSettings.FlashBanks.Bank1;
            layout.GetImagesForFirstPhase(ref images);
            layout.GetImagesForSecondPhase(ref images);

            Assert.True(layout.VerifyAnySelection());
            // `Single` requires exactly one image across both phases for one checked box.
            string burnt = File.ReadAllText(images.Single());
            // A user image must replace the path in the send line; a default one stays under
            // ImagesDirectory.
            Assert.StartsWith("send " + (userImage ? image : ApplicationSettings.ImagesDirectory), burnt);
            form.Close();
        }
    }
}
