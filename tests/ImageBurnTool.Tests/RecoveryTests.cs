/*
 * Runs the batch tool in recovery mode (-r) against a BoardStandIn on a local port, then checks
 * the tool's output and the board's log. With the board in recovery, the recovery header must be
 * received before the "rom: g" line, and the regular system header after it. With the board not in
 * recovery, the tool must exit with an error and no Kermit transfer may appear.
 */
using System.IO;
using Xunit;

namespace ImageBurnTool.Tests
{
    /// <summary>
    /// Recovery burning (-r) of a secured RK_03 E0_SB version against the board stand-in started at its boot ROM.
    /// </summary>
    public class RecoveryTests
    {
        [Fact]
        public void RecoveryFromBootPromptReachesUbootAndBurns()
        {
            string version = Batch.MakeVersion();
            // A 3000-byte recovery header image is written into the version, and the board's log
            // later reports that size.
            Batch.WriteImage(version, "system_header_recovery_alt1250.bin", 3000, string.Empty);
            using (var board = new BoardStandIn(recovery: true))
            {
                string port = board.PortNumber.ToString();
                // The same port is given to -uartparams and to -r, so burning and recovery use one
                // serial link.
                int exitCode = Batch.Run(out string output, "-v", version, "E0_SB", "-uartparams", "0", port, "115200", "0", "-r", port, "115200", "/0");

                Assert.True(exitCode == 0, output);
                Assert.Contains("Device is up in U-Boot, recovery completed", output);
                string log = board.Log;
                // The MD5 of the written image ties the received file to the one in the version's
                // Images folder, not only to its name.
                int recovery = log.IndexOf("received system_header_recovery_alt1250.bin 3000 bytes md5 " + Batch.Md5(Path.Combine(version, "Images", "system_header_recovery_alt1250.bin")));
                // The order is checked as recovery header first, then the boot ROM "g" line, then
                // system_header.bin; the log is passed as the failure message.
                Assert.True(recovery != -1 && recovery < log.IndexOf("rom: g") && log.IndexOf("rom: g") < log.IndexOf("received system_header.bin"), log);
            }
        }

        [Fact]
        public void BoardNotAtBootPromptIsReported()
        {
            string version = Batch.MakeVersion();
            Batch.WriteImage(version, "system_header_recovery_alt1250.bin", 3000, string.Empty);
            // This board is built without recovery, so the boot prompt the tool expects is not
            // there.
            using (var board = new BoardStandIn())
            {
                string port = board.PortNumber.ToString();

                Assert.NotEqual(0, Batch.Run(out string output, "-v", version, "E0_SB", "-uartparams", "0", port, "115200", "0", "-r", port, "115200", "/0"));
                Assert.Contains("The device is not in boot state", output);
                // No "kermit: received" line in the log means nothing was sent to the board.
                Assert.DoesNotContain("kermit: received", board.Log);
            }
        }
    }
}
