using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ImageBurnTool.Tests
{
    /// <summary>
    /// Starts the board stand-in (stubs/board/board.py) on a pseudo-terminal that the program opens as PortName ("COM" + PortNumber)
    /// in the working folder. The test process must run with LD_PRELOAD set to the built stubs/board/ptyshim.c so that Mono's SerialPort opens it.
    ///   using (var board = new BoardStandIn("ALT1250-SB-E0")) { ... open board.PortName ...; Assert.Contains("...", board.Log); }
    /// recovery: start at the boot ROM's "Boot>" prompt; mtdparts: the board's mtdparts variable; noise: the Kermit packet
    /// number the line damages once; swap: the packet whose first two data bytes the board swaps (unseen by the checksum); ids: the board's
    /// production ids "LOT,WAFER,ICID" (hex wafer and IC id). Log is the board's record: each command line, "kermit: received name size md5 ...",
    /// "kermit: NAK packet n", "flash: ..." lines.
    /// </summary>
    public sealed class BoardStandIn : IDisposable
    {
        private static int nextPortNumber = 40 + Process.GetCurrentProcess().Id % 100 * 10;
        private readonly Process process;
        private readonly string logPath = Path.GetTempFileName();

        public int PortNumber { get; }

        public string PortName => "COM" + PortNumber;

        public string Log
        {
            get
            {
                using (var reader = new StreamReader(new FileStream(logPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public BoardStandIn(string chip = "ALT1250-SB-E0", bool recovery = false, string mtdparts = null, int noise = 0, int swap = 0, string ids = null)
        {
            PortNumber = Interlocked.Increment(ref nextPortNumber);
            string link = Path.Combine(Environment.CurrentDirectory, PortName);
            File.Delete(link);
            string arguments = "\"" + Path.Combine(RepositoryRoot(), "stubs", "board", "board.py") + "\" --link \"" + link + "\" --chip " + chip +
                               " --log \"" + logPath + "\" --noise " + noise + " --swap " + swap + (recovery ? " --recovery" : "") +
                               (mtdparts != null ? " --mtdparts \"" + mtdparts + "\"" : "") + (ids != null ? " --ids \"" + ids + "\"" : "");
            var startInfo = new ProcessStartInfo("python3", arguments) { UseShellExecute = false };
            startInfo.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(startInfo);
            for (int i = 0; i < 100 && !Log.Contains("ready:"); i++)
            {
                Thread.Sleep(50);
            }
        }

        private static string RepositoryRoot([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
            File.Delete(Path.Combine(Environment.CurrentDirectory, PortName));
        }
    }
}
