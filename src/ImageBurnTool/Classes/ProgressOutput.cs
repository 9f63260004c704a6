/*
 * Shows progress text, either on the console in batch mode or appended in color to a RichTextBox,
 * which is then scrolled to its end and redrawn. UpdateKermitProgressStatus keeps a single running
 * percentage: it first deletes the trailing "NN% Completed" that its last call left, then appends
 * the new one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ImageBurnTool.Classes {

    public class ProgressOutput {
        public enum FontsColor {
            Black,
            Red,
            Green
        };

        public RichTextBox ProgressOutputRichTextBox { get; set; }
        public Color DefaultFontColor { get; set; } = Color.White;
        public Color SpecialFontColor { get; set; } = Color.White;

        public ProgressOutput(RichTextBox ProgressOutputRTB) {
            ProgressOutputRichTextBox = ProgressOutputRTB;
        }

        public void UpdateProgressStatus(string message, Color color) {
            if(Program.BatchMode) {
                CLIManager.WriteToConsole(message);
                return;
            }

            // With distinct colors, a request for the default color is swapped for the special
            // one, e.g. default White, special Black, request White gives Black.
            if(DefaultFontColor.Equals(SpecialFontColor)) {
                ProgressOutputRichTextBox.SelectionColor = color;
            } else if(DefaultFontColor.Equals(color)) {
                ProgressOutputRichTextBox.SelectionColor = SpecialFontColor;
            } else {
                ProgressOutputRichTextBox.SelectionColor = color;
            }

            // Each pair of backslash characters becomes a space.
            if(message.Contains("\\\\")) {
                message = message.Replace("\\\\", " ");
            }

            ProgressOutputRichTextBox.AppendText(message);
            ProgressOutputRichTextBox.SelectionStart = ProgressOutputRichTextBox.Text.Length;
            ProgressOutputRichTextBox.ScrollToCaret();
            ProgressOutputRichTextBox.Refresh();
            ProgressOutputRichTextBox.Update();
        }

        public void UpdateKermitProgressStatus(string message, Color color) {
            if(Program.BatchMode) {
                CLIManager.WriteToConsole(message);
                return;
            }

            ProgressOutputRichTextBox.SelectionColor = color;

            if(message.Contains("\\\\")) {
                message = message.Replace("\\\\", " ");
            }

            // If there is no '%', index stays -1 and nothing is deleted.
            int index = ProgressOutputRichTextBox.Text.LastIndexOf("%");

            // Steps back over digits, so "…42% Completed" gives the index of '4'.
            while(index > 0 && char.IsDigit(ProgressOutputRichTextBox.Text[index - 1])) {
                index--;
            }

            if(index != -1 && ProgressOutputRichTextBox.Text.EndsWith("% Completed")) {
                ProgressOutputRichTextBox.Select(index, ProgressOutputRichTextBox.Text.Length - index);
                ProgressOutputRichTextBox.SelectedText = string.Empty;
                // Sets the color again because the deletion changed the selection.
                ProgressOutputRichTextBox.SelectionColor = color;
            }

            // The message is expected to be the bare number.
            message += "% Completed";

            ProgressOutputRichTextBox.AppendText(message);
            ProgressOutputRichTextBox.SelectionStart = ProgressOutputRichTextBox.Text.Length;
            ProgressOutputRichTextBox.ScrollToCaret();
            ProgressOutputRichTextBox.Refresh();
            ProgressOutputRichTextBox.Update();
        }
    }
}
