using System;
using System.Windows.Forms;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms;

namespace ImageBurnTool
{
    public static class Program
    {
        /// <summary>
        /// True when the tool was started with command-line arguments (Silent One-Time Run with console output).
        /// </summary>
        public static bool BatchMode { get; set; }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            BatchMode = args.Length > 0;

            if (BatchMode)
            {
                try
                {
                    CLIManager.AttachConsole(-1);
                }
                catch (Exception)
                {
                    // No kernel32 console API here: the output already goes to the calling console.
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }

        /// <summary>
        /// Ends a batch run with exit code 0 after a good run, 1 when an error happened while burning.
        /// </summary>
        public static void ExitApplicationWithExitCode()
        {
            Console.Out.Flush();
            Environment.Exit(ImageBurnToolController.ErrorWhileBurning ? 1 : 0);
        }
    }
}
