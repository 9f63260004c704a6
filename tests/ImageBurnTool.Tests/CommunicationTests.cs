using System;
using System.Collections.Generic;
using System.IO;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;
using Xunit;

namespace ImageBurnTool.Tests
{
    public class CommunicationTests
    {
        /// <summary>
        /// Writes a temporary file of `size` random bytes under a unique name. The generator is
        /// seeded with the size, so equal sizes always give equal content.
        /// </summary>
        private static string MakeImage(int size)
        {
            string image = Path.Combine(Path.GetTempPath(), "image_" + Guid.NewGuid().ToString("N") + ".bin");
            byte[] bytes = new byte[size];
            new Random(size).NextBytes(bytes);
            File.WriteAllBytes(image, bytes);
            return image;
        }

        [Fact]
        public void SessionScriptDeliversTheImageAndItsChecksumMatches()
        {
            MainFormTests.NewMachine();
            using (BoardStandIn board = new BoardStandIn())
            {
                string image = MakeImage(200000);
                ApplicationSettings.SessionFilePath = Path.GetTempFileName();
                // The load address in the `lineout` line is the one the md5sum assertion below
                // expects, so the two must change together.
                File.WriteAllText(ApplicationSettings.SessionFilePath,
                    "lineout loadb 0x81000000\nsend " + image + "\ninput 10 fpattern(Start Addr*)\nif failure \"Start Addr\"\n");
                ApplicationSettings.VerifyImageChecksum = "true";
                MainForm form = new MainForm(new string[0]);
                ImageBurnToolController controller = form.controller;
                controller.TotalImageSize = 200000 + 5000;
                controller.ImageSizeDict = new Dictionary<string, double> { [image] = 200000 };
                Assert.True(controller.ComManger.OpenDevice_Uart(board.PortName, 115200, "None"));

                Assert.True(controller.StartBurnSession());

                controller.ComManger.CloseDevice();
                Assert.Contains("md5 " + Batch.Md5(image), board.Log);
                // The length is 200000 in hex: 0x00030d40 = 3·65536 + 3392 = 200000.
                Assert.Contains("md5sum: 0x81000000 0x00030d40", board.Log);
                Assert.Contains("Checksum verification completed successfully", form.progressOutput.ProgressOutputRichTextBox.Text);
            }
        }
    }
}
