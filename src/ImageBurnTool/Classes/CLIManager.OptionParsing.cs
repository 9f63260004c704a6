/*
 * Turns the command-line arguments of a batch burn into settings. It walks the argument array
 * once, and each recognised option token writes shared state: ApplicationSettings, the
 * controller's error flag, and this class's batch fields, above all the per-family first-phase and
 * second-phase script lists and the image paths that go with them. An option finds its values by
 * reading ahead from its own index. Most path values pass through CustomizeImageVerification
 * before they are stored. Many options read what earlier ones set, chiefly the filter and version
 * path from -v and the AVAS path from -va, so token order matters. Parsing succeeds only when a
 * version was selected and no option aborted.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;

#endregion

namespace ImageBurnTool.Classes
{
  public partial class CLIManager
  {
    #region Private Functions

    /// <summary>
    /// Returns true only when the whole array was walked without an abort and a -v option selected
    /// a version. Returns false for -h, for any option whose required value is missing or rejected,
    /// and when -v never appeared. Matching is exact and case-sensitive on the whole token, so "-V"
    /// or "/A0" match nothing and are skipped. The loop index advances by one each time and never
    /// skips the values an option has read. Each value therefore also gets its own turn through the
    /// switch, where a path or a number matches no case.
    /// </summary>
    private bool ManageCommandlineArguments(string[] args)
    {
      // Reused by every error branch to build the red status text. It only carries a message when
      // parsing is about to return false.
      string msg = string.Empty;
      // Set only by a successful -v. It is checked after the loop, so a command line with no valid
      // -v fails even if every other option parsed.
      bool selectedVersion = false;
      // Raised by -v when either bootloader script file is found. Each BF phase option (/1, /3,
      // /4, /12, /14, /19, /20, /22) checks it and clears it when set, so the bootloader script is
      // queued once, right after the first such option met.
      bool bootLoaderInvolved = false;

      for (int i = 0; i < args.Length; i++)
      {
        var currentArg = args[i];
        // Tokens matching no case fall out of the switch with no effect. This covers option
        // values, unknown options and misspelt ones alike.
        switch (currentArg)
        {
          #region Usage

          // Help ends parsing at once. Options earlier in the array have already taken effect and
          // later ones are never read. Returning here also skips the final version check, so a
          // help request with no -v reports no error.
          case "-h":
          case "--help":
          {
            // Writes the Usage text to the console. The PromptHelp flag set next is left for the
            // main form to act on after this method returns.
            WriteToConsole(Usage);
            mainForm.PromptHelp = true;
            return false;
          }

          #endregion

          #region Selected Version

          // The next token must be an existing directory. Its full path becomes
          // SelectedVersionPath and its leaf name becomes SelectedVersionName. The filter, which
          // most later options switch on, is derived from this path. Options that read these
          // values take whatever is current when they are reached, so -v must come before them to
          // pick this version's scripts.
          case "-v":
          {
            if (i + 1 < args.Length)
            {
              // An empty, relative-but-missing or nonexistent path fails here. Parsing then stops
              // before any state from this option is written.
              if (Directory.Exists(args[i + 1]))
              {
                ApplicationSettings.SelectedVersionPath = args[i + 1];
                // DirectoryInfo.Name gives the last path segment. For example
                // "D:\Versions\RK_03_A" yields "RK_03_A". /4 and /7 test this leaf name for
                // "RK_03", while most other branches test the full path. A marker that appears
                // only in a parent directory therefore satisfies the path tests but not those two.
                ApplicationSettings.SelectedVersionName = new DirectoryInfo(ApplicationSettings.SelectedVersionPath).Name;
                ApplicationSettings.SelectedFilter = RetrieveSelectedFilterFromPath(ApplicationSettings.SelectedVersionPath);
                // The Images and Scripts directories are fixed subfolders of the version
                // directory. They are assigned before ManageScripts runs, which is called right
                // after.
                ApplicationSettings.ImagesDirectory = Path.Combine(ApplicationSettings.SelectedVersionPath, "Images");
                ApplicationSettings.ScriptsDirectory = Path.Combine(ApplicationSettings.SelectedVersionPath, "Scripts");

                // Runs after all four directory settings are in place. The bootloader file check
                // below reads the script tables only after this call.
                mainForm.controller.AppSettings.ManageScripts();
                // Passes the token two places after -v, the one right after the version path. With
                // no layout name given, that token is whatever option follows, such as "/0". When
                // the version path is the last token, an empty string is passed.
                SetSelectedLayoutForBatchMode(i + 2 < args.Length ? args[i + 2] : string.Empty);

                // Both log lines come after the layout call, so they report the layout that
                // SetSelectedLayoutForBatchMode chose.
                mainForm.controller.AppSettings.Logger.Informaiton("Current Version In Use: " + ApplicationSettings.SelectedVersionPath);
                mainForm.controller.AppSettings.Logger.Informaiton("Current Layout In Use: " + ApplicationSettings.SelectedLayout.Name);

                selectedVersion = true;
                // The check is made whatever the filter is. It looks for entry 28 of
                // scriptsForBranFlakes or entry 27 of scriptsForBranFlakes02 on disk. Only BF
                // branches of the phase options ever read the resulting flag.
                if (File.Exists(ApplicationSettings.scriptsForBranFlakes[28].scriptPath) ||
                    File.Exists(ApplicationSettings.scriptsForBranFlakes02[27].scriptPath))
                {
                  bootLoaderInvolved = true;
                }
              }
              else
              {
                // Like every version and golden-image error in this method, this one also raises
                // ImageBurnToolController.ErrorWhileBurning besides printing the red status. The
                // -e, -n, -t, /5 and /6 failures only print.
                msg = Environment.NewLine + "Could not find the version's path specified ... Aborting!" + Environment.NewLine + Environment.NewLine;
                UpdateProgressStatus(msg, Color.Red);
                ImageBurnToolController.ErrorWhileBurning = true;
                return false;
              }
            }
            else
            {
              // Reached when -v is the last token and has no value after it.
              msg = Environment.NewLine + "There is a problem with the version's path ... Aborting!" + Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              ImageBurnToolController.ErrorWhileBurning = true;
              return false;
            }

            break;
          }

          #endregion

          #region Golden Image

          // The golden image path that follows is stored without passing through
          // CustomizeImageVerification. Only the optional second image is verified. The golden
          // script is then chosen from the filter current at this point, so -v has to precede -g.
          case "-g":
          {
            if (i + 1 < args.Length)
            {
              BatchGoldenImagePath = args[i + 1];

              #region Golden Layout

              // Filters with no case here leave BatchGoldenScriptPath as it was. So does an RK
              // version path containing neither "RK_03" nor "RK_02". Each family takes its golden
              // script from a different table index (9, 8, 8, 7 or 7).
              switch (ApplicationSettings.SelectedFilter)
              {
                case "CM":
                case "NQ":
                    BatchGoldenScriptPath = ApplicationSettings.scriptsForCinimini[9].scriptPath;
                    break;
                case "RK":
                  // "RK_03" is tested before "RK_02". A path containing both markers selects the
                  // RicekrispiesC03 table.
                  if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                    BatchGoldenScriptPath = ApplicationSettings.scriptsForRicekrispiesC03[8].scriptPath;
                  else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                    BatchGoldenScriptPath = ApplicationSettings.scriptsForRicekrispiesC[8].scriptPath;
                  break;

                case "HB":
                  BatchGoldenScriptPath = ApplicationSettings.scriptsForHubbaBubba[8].scriptPath;
                  break;

                case "CP":
                  BatchGoldenScriptPath = ApplicationSettings.scriptsForCocoPops[7].scriptPath;
                  break;

                case "BF":
                  // BF always gets entry 7 of scriptsForBranFlakes first. The next line overwrites
                  // it with entry 7 of the 02 table when the version path contains "BF_CORE_02".
                  BatchGoldenScriptPath = ApplicationSettings.scriptsForBranFlakes[7].scriptPath;
                  if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                    BatchGoldenScriptPath = ApplicationSettings.scriptsForBranFlakes02[7].scriptPath;
                  break;
              }

              #endregion

              #region Golden Layout for SPI1

              // The token after the golden image is optional and treated as a second image.
              // Because it is only read ahead, an option placed there, such as "/0", is also
              // passed to verification before being parsed as an option on its own turn.
              if (i + 2 < args.Length)
              {
                // Handling of CustomizeImageVerification results, repeated for every verified
                // value below. Result 1 stores the argument. Result 0 stores nothing and parsing
                // continues. Results 2 and 3 end parsing with false, and this method prints no
                // message of its own for them.
                var verificationResult = CustomizeImageVerification(args[i + 2]);
                switch (verificationResult)
                {
                  case 0:
                  {
                    break;
                  }
                  case 1:
                  {
                    BatchGoldenImage2Path = args[i + 2];
                    break;
                  }
                  case 2:
                  case 3:
                  {
                    return false;
                  }
                }
              }

              #endregion
            }
            else
            {
              msg = Environment.NewLine + "There is a problem with the golden image path ... Aborting!" + Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              ImageBurnToolController.ErrorWhileBurning = true;
              return false;
            }

            // Runs only when no abort happened above, after the golden script and any second image
            // have been set. The golden layout therefore sees the final paths.
            SetSelectedGoldenImageLayout();

            break;
          }

          #endregion

          #region Golden Image (BF) - Flash Image

          // The flash golden script (entry 7 of scriptsForBranFlakes02) is queued before the value
          // is checked. The first-phase list therefore holds it even when parsing then aborts for
          // a missing value. It also holds it when verification returns 0 and no flash image path
          // is set.
          case "-gf":
          {
            BranFlakesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForBranFlakes02[7].scriptPath);
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchFlashGoldenImagePath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            else
            {
              msg = Environment.NewLine + "There is a problem with the golden image path for flash ... Aborting!" + Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              ImageBurnToolController.ErrorWhileBurning = true;
              return false;
            }

            // Replaces whatever layout -v chose with the GoldenBranFlakes layout. The `as` cast
            // yields null if that layout entry is of another type.
            ApplicationSettings.SelectedLayout = mainForm.layoutManager.ApplicationLayout[LayoutManager.Layout.GoldenBranFlakes] as GoldenBurningLayout_BranFlakes;

            break;
          }

          #endregion

          #region Golden Image (BF) - MRAM Image

          // Same pattern as -gf, but it queues entry 9 of scriptsForBranFlakes02 and stores the
          // MRAM golden image path. Giving both -gf and -gm queues both scripts in the order the
          // options appear.
          case "-gm":
          {
            BranFlakesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForBranFlakes02[9].scriptPath);
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchMramGoldenImagePath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            else
            {
              msg = Environment.NewLine + "There is a problem with the golden image path for MRAM ... Aborting!" + Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              ImageBurnToolController.ErrorWhileBurning = true;
              return false;
            }

            ApplicationSettings.SelectedLayout = mainForm.layoutManager.ApplicationLayout[LayoutManager.Layout.GoldenBranFlakes] as GoldenBurningLayout_BranFlakes;

            break;
          }

          #endregion

          #region UART Params

          // Up to four positional values: UART type, port, baud rate and flow control. Each is
          // read only if the one before it exists, and reading stops at the end of the array. None
          // is validated, and a missing value is not an error. Fewer values just leave the later
          // fields unchanged.
          case "-uartparams":
          {
            if (i + 1 < args.Length)
            {
              BatchUartType = args[i + 1];

              if (i + 2 < args.Length)
              {
                BatchPortNumber = args[i + 2];

                if (i + 3 < args.Length)
                {
                  BatchBaudRate = args[i + 3];

                  if (i + 4 < args.Length)
                  {
                    BatchFlowControl = args[i + 4];
                  }
                }
              }
            }

            break;
          }

          #endregion

          #region Physical USB Address

          // The USB location string is stored as given. -t can also write PhysicalUSBAddress, and
          // whichever of the two options appears later wins.
          case "-l":
          {
            if (i + 1 < args.Length)
            {
              ApplicationSettings.PhysicalUSBAddress = args[i + 1];
            }
            else
            {
              msg = Environment.NewLine + "There is a problem with the location path string ... Aborting!" + Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              ImageBurnToolController.ErrorWhileBurning = true;
              return false;
            }

            break;
          }

          #endregion

          #region Skip Erase All

          // Only the exact token "1" turns the setting on, stored as the string "true". Any other
          // value, such as "0", "yes" or "true", stores "false".
          case "-e":
          {
            if (i + 1 < args.Length)
            {
              if (args[i + 1].Equals("1"))
              {
                ApplicationSettings.SkipEraseAll = "true";
              }
              else
              {
                ApplicationSettings.SkipEraseAll = "false";
              }
            }
            else
            {
              // A missing value aborts parsing and prints the status line, but does not raise
              // ErrorWhileBurning, unlike the version errors. -n and -t behave the same way.
              msg = Environment.NewLine + "There is a problem with the 'Skip Erase All' feature ... Aborting!" + Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              return false;
            }

            break;
          }

          #endregion

          #region Avoid Using ENTER Key

          // Same "1"-only rule as -e. For example "-n 1" stores "true" and "-n 2" stores "false".
          case "-n":
          {
            if (i + 1 < args.Length)
            {
              if (args[i + 1].Equals("1"))
              {
                ApplicationSettings.AvoidUsingEnterKey = "true";
              }
              else
              {
                ApplicationSettings.AvoidUsingEnterKey = "false";
              }
            }
            else
            {
              msg = Environment.NewLine + "There is a problem with the 'Avoid Using Enter Key' feature ... Aborting!" +
                  Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              return false;
            }

            break;
          }

          #endregion

          #region Reset Device Automatically

          // The first value follows the same "1"-only rule. An optional second value overwrites
          // PhysicalUSBAddress, so "-t 1 <location>" sets both in one option.
          case "-t":
          {
            if (i + 1 < args.Length)
            {
              if (args[i + 1].Equals("1"))
              {
                ApplicationSettings.ResetDeviceAutomatically = "true";
              }
              else
              {
                ApplicationSettings.ResetDeviceAutomatically = "false";
              }

              if (i + 2 < args.Length)
              {
                ApplicationSettings.PhysicalUSBAddress = args[i + 2];
              }
            }
            else
            {
              msg = Environment.NewLine + "There is a problem with the 'Reset Device Automatically' feature ... Aborting!" +
                  Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              return false;
            }

            break;
          }

          #endregion

          #region Recovery Board Info

          // Reads a recovery port and an optional second value. That value's type decides its
          // meaning. With only the port given, DefaultRecoveryMode is not switched on.
          case "-r":
          {
            if (i + 1 < args.Length)
            {
              BatchRecoveryPortNumber = args[i + 1];

              if (i + 2 < args.Length)
              {
                int recoveryBdrt = 0;
                // If the value parses as a 32-bit integer it is a baud rate; otherwise it is taken
                // as a board-info file name. For example "-r COM7 921600" copies "921600" into all
                // four family recovery baud rates. "-r COM7 board.xml" sets only
                // BatchRecoveryBoardInfoFileName.
                bool recoveryResult = Int32.TryParse(args[i + 2], out recoveryBdrt);
                if (!recoveryResult)
                {
                  BatchRecoveryBoardInfoFileName = args[i + 2];
                }
                else
                {
                  BatchRicekrispiesRecoveryBaudrate = args[i + 2];
                  BatchHubbaBubbaRecoveryBaudrate = args[i + 2];
                  BatchCocoPopsRecoveryBaudrate = args[i + 2];
                  BatchBranFlakesRecoveryBaudrate = args[i + 2];
                }
                // Reached for either reading of the second value. Recovery mode turns on whenever
                // both port and second value are present.
                MainForm.DefaultRecoveryMode = true;
              }
            }

            break;
          }

          #endregion

          #region Short Recovery Board Info

          // The short form needs only a port. It fixes the Ricekrispies recovery baud rate at
          // 115200, sets the short-recovery flag, and aborts if ShortRecoveryImageExistence
          // reports false. With no port given, nothing is changed and parsing continues.
          case "-sr":
          {
            if (i + 1 < args.Length)
            {
              BatchRecoveryPortNumber = args[i + 1];
              BatchRicekrispiesRecoveryBaudrate = "115200";
              MainForm.DefaultRecoveryMode = true;
              ShortRecoveryFlag = true;

              // The existence check runs after the port and flags are already written. So an abort
              // here leaves them set.
              if (ShortRecoveryImageExistence() == false)
              {
                return false;
              }
            }

            break;
          }

          #endregion

          #region Fast Burning Mode

          // Fast burning and checksum verification take no value. Each is stored as the string
          // "true", and the option cannot turn them off.
          case "-fb":
          {
            ApplicationSettings.FastBurningMode = "true";
            break;
          }

          #endregion

          #region Verify Image Checksum

          case "-q":
          {
            ApplicationSettings.VerifyImageChecksum = "true";
            break;
          }

          #endregion

          #region Phase 1 Scripts

          // /0 through /29 each queue the matching script of the current filter and version into a
          // first-phase or second-phase list. Most then read an optional image path. The list an
          // option appends to can differ by family: /2 and /11, for example, feed the first phase
          // for some families and the second phase for others.
          case "/0":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              // For the HN and FXN filters the shared scripts table is used. An entry whose
              // scriptPath is null is skipped rather than queued. The other families queue their
              // entry without such a check.
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[0].scriptPath != null)
                      HoneynutBatchImagesForFirstPhase.Add(ApplicationSettings.scripts[0].scriptPath);
                  break;

              case "CM":
              case "NQ":
                  CiniminiBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForCinimini[0].scriptPath);
                  break;

              // Only RK has a third table here. A version path with neither "RK_03" nor "RK_02"
              // falls back to scriptsForRicekrispies.
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[0].scriptPath);
                else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[0].scriptPath);
                else
                  RicekrispiesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispies[0].scriptPath);
                break;
              }

              case "FL":
                  FruitloopBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForFruitloop[0].scriptPath);
                  break;

              case "HB":
                  HubbaBubbaBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForHubbaBubba[0].scriptPath);
                  break;

              case "CP":
              {
                // For CP, AddOneSKUScript runs right after the first CocoPops script. Whatever it
                // queues therefore follows that script in the list.
                CocoPopsBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForCocoPops[0].scriptPath);
                AddOneSKUScript();
                break;
              }

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForBranFlakes02[0].scriptPath);
                else
                  BranFlakesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForBranFlakes[0].scriptPath);
                break;
              }
            }

            // Set after the family switch for every filter, including one with no case above. No
            // value is read for /0.
            IsSystemHeaderSelected = true;

            break;
          }

          // /1 reads no value. It only queues entry 1 of the family's table and, for BF, the
          // pending bootloader script.
          case "/1":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[1].scriptPath != null)
                    HoneynutBatchImagesForFirstPhase.Add(ApplicationSettings.scripts[1].scriptPath);
                  break;

              case "CM":
              case "NQ":
                  CiniminiBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForCinimini[1].scriptPath);
                  break;

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[1].scriptPath);
                else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[1].scriptPath);
                else
                  RicekrispiesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispies[1].scriptPath);
                break;
              }

              case "FL":
                FruitloopBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForFruitloop[1].scriptPath);
                break;

              case "HB":
                HubbaBubbaBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForHubbaBubba[1].scriptPath);
                break;

              case "CP":
              {
                CocoPopsBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForCocoPops[1].scriptPath);
                break;
              }

              // Example: "-v ...\BF_CORE_02_X /1" with the bootloader flag raised. This adds entry
              // 1 of the 02 table to the first phase, and entry 27 of the 02 table to the second
              // phase. It then clears the flag, so a later /3 adds only its own script.
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                {
                  BranFlakesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForBranFlakes02[1].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[27].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                else
                {
                  BranFlakesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForBranFlakes[1].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[28].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                break;
              }
            }

            break;
          }

          #endregion

          #region Phase 2 Scripts

          // /2 queues the family script, then treats the next token as the Linux image path,
          // subject to verification.
          case "/2":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[2].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[2].scriptPath);
                  // HN and FXN can queue two second-phase scripts here: the entry from the shared
                  // table and entry 2 of the Sflash table. Each is added only when its path is not
                  // null.
                  if (ApplicationSettings.scriptsForHoneynutSflash[2].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHoneynutSflash[2].scriptPath);
                  break;

              case "CM":
              case "NQ":
                  CiniminiBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCinimini[2].scriptPath);
                  break;

              // RK queues into the first-phase lists here even though /2 is a second-phase option
              // for other families. With neither version marker, nothing is queued.
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[2].scriptPath);
                else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[2].scriptPath);
                break;
              }

              case "FL":
                FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[2].scriptPath);
                break;

              case "HB":
                HubbaBubbaBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForHubbaBubba[2].scriptPath);
                break;

              case "CP":
                CocoPopsBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForCocoPops[2].scriptPath);
                break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForBranFlakes02[2].scriptPath);
                else
                  BranFlakesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForBranFlakes[2].scriptPath);
                break;
              }
            }

            // The value is optional. With no token after /2, nothing more happens and parsing
            // continues without error.
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                    BatchModeLinuxPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }

            break;
          }

          // /3 queues the family script and may add extra Cinimini work. A verified value is then
          // stored as both the file-system path and the application firmware path.
          case "/3":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[22].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[22].scriptPath);
                  break;

              case "CM":
              case "NQ":
                  CiniminiBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCinimini[3].scriptPath);
                  break;

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[3].scriptPath);
                else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[3].scriptPath);
                else
                  RicekrispiesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispies[2].scriptPath);
                break;
              }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[22].scriptPath);
                  break;

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[3].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[3].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[3].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[27].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                else
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[3].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[28].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                break;
              }
            }

            // Only the exact filter "CM" gets this check, not "NQ". When entry 4 of
            // scriptsForCinimini is not on disk, entry 6 is queued instead, right after entry 3.
            if (ApplicationSettings.SelectedFilter.Equals("CM"))
            {
              if (!File.Exists(ApplicationSettings.scriptsForCinimini[4].scriptPath))
              {
                CiniminiBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCinimini[6].scriptPath);
              }
            }
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  // One value feeds two different fields. Which field a family's burn uses is
                  // decided outside this method.
                  BatchModeFileSystemPath = args[i + 1];
                  BatchModeApplicationFWPath = args[i + 1];

                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /4 queues the family script, then reads firmware values. Their layout depends on the
          // version name and filter (see below).
          case "/4":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[11].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[11].scriptPath);
                  if (ApplicationSettings.scriptsForHoneynutSflash[4].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHoneynutSflash[4].scriptPath);
                  break;

              case "CM":
              case "NQ":
                  // CM and NQ always queue two scripts here, entries 4 and 6 in that order. This
                  // differs from /3, which adds entry 6 only when entry 4's file is missing.
                  CiniminiBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCinimini[4].scriptPath);
                  CiniminiBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCinimini[6].scriptPath);
                  break;

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[4].scriptPath);
                else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[4].scriptPath);
                else
                  RicekrispiesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispies[3].scriptPath);
                break;
              }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[11].scriptPath);
                  break;

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[4].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[4].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[4].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[27].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                else
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[4].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[28].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                break;
              }
            }

            #region Firmware

            // The RK_03 test uses the version's leaf name, not its full path. For RK_03 or CP the
            // option takes two values: a firmware name tag, then a verified firmware path. Every
            // other filter takes one verified path.
            if (ApplicationSettings.SelectedVersionName.IndexOf("RK_03") != -1 || ApplicationSettings.SelectedFilter.Equals("CP"))
            {
              if (i + 1 < args.Length)
              {
                // A plain substring test. For example "FW_CATM_A.bin" or "NB_X" is stored as
                // BatchModeFirmware2G, while "FW_A.bin" stores nothing. Either way the firmware
                // path is read from the token after it.
                if (args[i + 1].IndexOf("CATM") != -1 || args[i + 1].IndexOf("NB") != -1)
                {
                  BatchModeFirmware2G = args[i + 1];
                }

                // The firmware path is two places after /4. When the first value is the last
                // token, only the tag check runs.
                if (i + 2 < args.Length)
                {
                  var verificationResult = CustomizeImageVerification(args[i + 2]);
                  switch (verificationResult)
                  {
                    case 0:
                    {
                      break;
                    }
                    case 1:
                    {
                      BatchModeFirmwarePath = args[i + 2];
                      break;
                    }
                    case 2:
                    case 3:
                    {
                      return false;
                    }
                  }
                }
                // This break leaves the /4 case as soon as a value exists. The final break of the
                // case is reached only when RK_03 or CP applies and no value follows.
                break;
              }
            }
            else
            {
              if (i + 1 < args.Length)
              {
                var verificationResult = CustomizeImageVerification(args[i + 1]);
                switch (verificationResult)
                {
                  case 0:
                  {
                    break;
                  }
                  case 1:
                  {
                    BatchModeFirmwarePath = args[i + 1];
                    break;
                  }
                  case 2:
                  case 3:
                  {
                    return false;
                  }
                }
              }
              break;
            }

            #endregion

            break;
          }

          // For CP, /5 is handled entirely as /10, including /10's reading of the next one or two
          // tokens. None of the code below runs for CP.
          case "/5":
          {
            if (ApplicationSettings.SelectedFilter == "CP") goto case "/10";
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[2].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[14].scriptPath);
                  break;

              case "CM":
              case "NQ":
                  // For CM and NQ, /5 queues entry 5 of scriptsForCinimini into the second phase.
                  // The RK, HB and CP filters queue nothing here.
                  CiniminiBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCinimini[5].scriptPath);
                  break;

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[14].scriptPath);
                  break;

              case "BF":
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[10].scriptPath);
                  break;
            }

            // Unlike most phase options, /5 requires a value. A missing one aborts with the DTB
            // message. A verified value is stored both as the DTB path and as the radios system
            // header path.
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeDTBFilePath = args[i + 1];
                  BatchModeRadiosSystemHeaderPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            else
            {
              msg = Environment.NewLine + "There is a problem with the DTB path ... Aborting!" + Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              return false;
            }

            break;
          }

          // /6 queues the family script, then requires a value stored as both NVM and config-FS
          // path. A missing value aborts.
          case "/6":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[17].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[17].scriptPath);
                  // For HN and FXN, entry 1 of the Sflash table is queued after the shared-table
                  // entry 17, when each is not null.
                  if (ApplicationSettings.scriptsForHoneynutSflash[1].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHoneynutSflash[1].scriptPath);
                  break;

              case "CM":
              case "NQ":
                  CiniminiBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCinimini[7].scriptPath);
                  break;

              case "RK":
                {
                  if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                    RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[7].scriptPath);
                  else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                    RicekrispiesCBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[7].scriptPath);
                  else
                    RicekrispiesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispies[4].scriptPath);
                  break;
                }

              case "FL":
                FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[17].scriptPath);
                break;

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[7].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[6].scriptPath);
                  break;

              case "BF":
                {
                  if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[6].scriptPath);
                  else
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[6].scriptPath);
                  break;
                  }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeNVMPath = args[i + 1];
                  BatchModeConfigFSPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            else
            {
              // The abort for a missing NVM value prints the status line only and leaves
              // ErrorWhileBurning unchanged.
              msg = Environment.NewLine + "There is a problem with the NVM path ... Aborting!" + Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              return false;
            }

            break;
          }

          // /7 queues a second-phase script for HN, FXN, RK, FL and HB only; other filters queue
          // nothing. The value layout then depends on whether the version name contains "RK_03".
          case "/7":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[3].scriptPath != null)
                      HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[3].scriptPath);
                  break;

              case "RK":
                {
                  if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                    RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[5].scriptPath);
                  else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                    RicekrispiesCBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[5].scriptPath);
                  break;
                }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[3].scriptPath);
                  break;

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[5].scriptPath);
                  break;
            }

            if (ApplicationSettings.SelectedVersionName.IndexOf("RK_03") != -1)
            {
              if (i + 1 < args.Length)
              {
                // Under an RK_03 version the first value is kept as BatchModeFirmwareNTN only when
                // it contains "NTN" or "NB". The verified firmware-2 path comes from the token
                // after it.
                if (args[i + 1].IndexOf("NTN") != -1 || args[i + 1].IndexOf("NB") != -1)
                {
                  BatchModeFirmwareNTN = args[i + 1];
                }

                if (i + 2 < args.Length)
                {
                  var verificationResult = CustomizeImageVerification(args[i + 2]);
                  switch (verificationResult)
                  {
                    case 0:
                    {
                      break;
                    }
                    case 1:
                    {
                      BatchModeFirmware2Path = args[i + 2];
                      break;
                    }
                    case 2:
                    case 3:
                    {
                      return false;
                    }
                  }
                }
                break;
              }
            }
            else
            {
              // Any other version takes a single verified value. It is stored both as the Linux
              // bank-1 path and as the firmware-2 path.
              if (i + 1 < args.Length)
              {
                var verificationResult = CustomizeImageVerification(args[i + 1]);
                switch (verificationResult)
                {
                  case 0:
                  {
                    break;
                  }
                  case 1:
                  {
                    BatchModeLinuxBank1Path = args[i + 1];
                    BatchModeFirmware2Path = args[i + 1];

                    break;
                  }
                  case 2:
                  case 3:
                  {
                    return false;
                  }
                }
              }
              break;
            }

            break;
          }

          // /8 queues a script for HN, FXN, RK and FL only. For RK this happens only when the
          // version path contains "RK_02". A verified value becomes both the Linux bank-2 path and
          // the ISE1 image path.
          case "/8":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[4].scriptPath != null)
                      HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[4].scriptPath);
                  break;

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[9].scriptPath);
                break;
              }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[4].scriptPath);
                  break;
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeLinuxBank2Path = args[i + 1];
                  BatchIse1ImagePath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /9 stores a verified value as the file-system bank-1 path and the ISE2 image path. The
          // BF filter also copies it to BatchModePUK1Path.
          case "/9":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[20].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[20].scriptPath);
                  break;

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[10].scriptPath);
                break;
              }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[20].scriptPath);
                  break;

              case "BF":
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[9].scriptPath);
                  break;
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeFileSystemBank1Path = args[i + 1];
                  BatchIse2ImagePath = args[i + 1];
                  if (ApplicationSettings.SelectedFilter == "BF") BatchModePUK1Path = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // Also entered from /5 when the filter is CP. In that case the tokens read below are
          // those following /5.
          case "/10":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[21].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[21].scriptPath);
                  break;

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[6].scriptPath);
                else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[6].scriptPath);
                break;
              }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[21].scriptPath);
                  break;

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[6].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[5].scriptPath);
                  break;

              case "BF":
                {
                  if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[5].scriptPath);
                  else
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[5].scriptPath);
                  break;
                }
            }

            // The verification result is handled first, with 2 or 3 still aborting. Any other
            // result, including 0, then stores the same token as BatchGenericPartitionName. So a
            // token that fails to become the bank-2 path still names the generic partition.
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 1:
                {
                    BatchModeFileSystemBank2Path = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
                case 0:
                {
                  break;
                }
              }
              BatchGenericPartitionName = args[i + 1];
            }

            // A second optional token is verified as the generic partition's image. For example
            // "/10 data img.bin" stores "data" as the name. If "data" verifies, it also becomes
            // the bank-2 path, and "img.bin" becomes the partition image path when it verifies.
            if (i + 2 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 2]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchGenericPartitionImagePath = args[i + 2];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /11 queues into the second phase for HN, FXN and FL, but into the first phase for RK,
          // HB, CP and BF. For BF this happens only when the version is not BF_CORE_02.
          case "/11":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[12].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[12].scriptPath);
                  break;
              case "RK":
                {
                  if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                    RicekrispiesC03BatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[9].scriptPath);
                  else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                    RicekrispiesCBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[11].scriptPath);
                  break;
                }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[12].scriptPath);
                  break;

              case "HB":
                  HubbaBubbaBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForHubbaBubba[9].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForCocoPops[8].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") == -1)
                  BranFlakesBatchImagesForFirstPhase.Add(ApplicationSettings.scriptsForBranFlakes[8].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                    // A verified value is stored as both the firmware bank-1 path and the
                    // config-records path.
                    BatchModeFirmwareBank1Path = args[i + 1];
                    BatchModeConfigRecordsPath = args[i + 1];

                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /12 queues the family script and, for BF, any pending bootloader script. A verified
          // value then feeds several firmware and key paths.
          case "/12":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[13].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[13].scriptPath);
                  break;

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[13].scriptPath);
                else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[12].scriptPath);
                break;
              }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[13].scriptPath);
                  break;

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[13].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[12].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[12].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[27].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                else
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[12].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[28].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                    BatchModeFirmwareBank2Path = args[i + 1];
                    // BatchModePUK1Path is written here only when the full version path contains
                    // "RK_02". /9 writes the same field under the BF filter. The later option in
                    // the array wins.
                    if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1) BatchModePUK1Path = args[i + 1];
                    BatchModePMPPath = args[i + 1];
                    BatchModeSrmPath = args[i + 1];

                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /13 queues the family script (HN and FXN may add Sflash entry 5). A verified value is
          // stored in three fields: DTB bank-1, modem system header D0 and MCU system header.
          case "/13":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[15].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[15].scriptPath);
                  if (ApplicationSettings.scriptsForHoneynutSflash[5].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHoneynutSflash[5].scriptPath);
                  break;

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[16].scriptPath);
                else if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_02") != -1)
                  RicekrispiesCBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC[13].scriptPath);
                break;
              }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[15].scriptPath);
                  break;

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[16].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[15].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[15].scriptPath);
                else
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[15].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeDTBBank1Path = args[i + 1];
                  BatchModeModemSystemHeaderD0Path = args[i + 1];
                  BatchModeMCUSystemHeaderPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }

            break;
          }

          // /14 queues the family script and any pending BF bootloader script. It then always
          // calls AddCoreMcuColdAndWarmBootForCLI unless verification aborts: with an empty folder
          // when there is no value or verification returns 0, and with the value's folder when it
          // returns 1.
          case "/14":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "HN":
              case "FXN":
                  if (ApplicationSettings.scripts[16].scriptPath != null)
                    HoneynutBatchImagesForSecondPhase.Add(ApplicationSettings.scripts[16].scriptPath);
                  break;

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[17].scriptPath);
                break;
              }

              case "FL":
                  FruitloopBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForFruitloop[16].scriptPath);
                  break;

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[17].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[16].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[16].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[27].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                else
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[16].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[28].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                    // Result 0 still triggers the MCU boot scripts, only without a folder. So /14
                    // adds them whether or not its image was accepted.
                    AddCoreMcuColdAndWarmBootForCLI(string.Empty, args);
                  break;
                  
                case 1:
                {                
                  BatchModeDTBBank2Path = args[i + 1];
                  BatchModeMCUPath = args[i + 1];
                  BatchModeMcuLoaderPath = args[i + 1];
                  
                    // The folder passed is Path.GetDirectoryName of the verified path. For example
                    // "D:\img\mcu\loader.bin" gives "D:\img\mcu". The whole argument array is
                    // passed as well.
                    AddCoreMcuColdAndWarmBootForCLI(Path.GetDirectoryName(BatchModeMcuLoaderPath), args);

                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            else
            {
                    AddCoreMcuColdAndWarmBootForCLI(string.Empty, args);
            }

            break;
          }

          // /14e takes no value. It only queues one script for RK (RK_03 versions), HB or CP, and
          // leaves other filters untouched.
          case "/14e":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[21].scriptPath);
                break;
              }

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[21].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[20].scriptPath);
                  break;
            }
            break;
          }

          // /14eb queues two second-phase scripts: the /14e entry followed by the /14 entry of the
          // same family. It then stores an optional verified value as the MCU path only.
          case "/14eb":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[21].scriptPath);
                RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[17].scriptPath);
                break;
              }
              case "HB":
                HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[21].scriptPath);
                HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[17].scriptPath);
                  break;
              case "CP":
                CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[20].scriptPath);
                CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[16].scriptPath);
                break;
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeMCUPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /15 queues the family script and stores a verified value as the MCU public key path.
          case "/15":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[18].scriptPath);
                break;
              }

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[18].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[17].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[17].scriptPath);
                else
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[17].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeMCUPublicKeyPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /16 stores a verified value as both the ROM public key path and the Shub PUK4 path.
          // /a7 writes the same Shub field, and the later option wins.
          case "/16":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[10].scriptPath);
                break;
              }

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[18].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[9].scriptPath);
                  break;

              case "BF":
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[13].scriptPath);
                  break;
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeROMPublicKeyPath = args[i + 1];
                  BatchModeShubPUK4Path = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /17 stores a verified value as both the modem public key path and the radios PUK2
          // path. For BF, a script is queued only when the version is not BF_CORE_02.
          case "/17":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[15].scriptPath);
                break;
              }

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[15].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[14].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") == -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[14].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeModemPublicKeyPath = args[i + 1];
                  BatchModeRadiosPUK2Path = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /18 queues the family script and stores a verified value as both the IO-par path and
          // the SRM configuration path.
          case "/18":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[19].scriptPath);
                break;
              }

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[19].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[18].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[18].scriptPath);
                else
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[18].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeIOParPath = args[i + 1];
                  BatchModeSrmConfigurationPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /19 queues the family script and any pending BF bootloader script. It then stores a
          // verified value as both the modem system header and the CATM PHY path.
          case "/19":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[11].scriptPath);
                break;
              }

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[11].scriptPath);
                  break;

              case "CP":
                  CocoPopsBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForCocoPops[10].scriptPath);
                  break;

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[19].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[27].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                else
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[19].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[28].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeModemSystemHeaderPath = args[i + 1];
                  BatchModeCatmPhyPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /20 queues a script only for RK (RK_03 versions) and BF, with BF also taking any
          // pending bootloader script. A verified value becomes both the SFOTA public key and the
          // NB PHY path.
          case "/20":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[22].scriptPath);
                break;
              }

              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[20].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[27].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                else
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[20].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[28].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchSfotaPublicKeyPath = args[i + 1];
                  BatchModeNbPhyPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // For HB, /21 is handled entirely as /22. For other filters its value is read by one of
          // two routines chosen by filter, not by CustomizeImageVerification alone.
          case "/21":
          {
            if (ApplicationSettings.SelectedFilter == "HB") goto case "/22";
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") == -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[21].scriptPath);
                break;
              }

              case "CP":
                  // Path.GetTempFileName creates a new empty file in the temp folder and returns
                  // its path. That placeholder, not a script from a table, is what CP queues here,
                  // as RK_03 versions do below.
                  CocoPopsBatchImagesForSecondPhase.Add(Path.GetTempFileName());
                  break;
              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(Path.GetTempFileName());
                break;
              }
            }

            // The value is processed only for BF, CP and RK. For any other filter a token after
            // /21 is left unread here.
            if (i + 1 < args.Length)
            {
              switch (ApplicationSettings.SelectedFilter)
              {
                case "BF":
                {
                  // This break leaves only the inner filter switch. So a BF_CORE_02 version
                  // ignores the value without verifying it.
                  if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                    break;

                  var verificationResult = CustomizeImageVerification(args[i + 1]);
                  switch (verificationResult)
                  {
                    case 0:
                    {
                      break;
                    }
                      case 1:
                    {
                        BatchModeGnssPath = args[i + 1];
                      break;
                    }
                    case 2:
                    case 3:
                    {
                      return false;
                    }
                  }
                  break;
                }
                case "CP":
                case "RK":
                {
                  // For CP and RK the value is checked by VerifyProductFolderISE1 instead. A false
                  // result aborts parsing, with no message printed here. This applies to any RK
                  // version path, not only RK_03 ones.
                  var verificationResult = VerifyProductFolderISE1(args[i + 1]);
                  if (verificationResult)
                  {
                    ProductFolderISE1 = args[i + 1];
                    }
                    else
                    {
                      return false;
                    }
                  break;
                }
              }
            }
            break;
          }

          // /22 queues the family script, and for BF any pending bootloader script. It then stores
          // a verified value as both the RFM path and the AISE path. /a4 also writes
          // BatchModeAISEPath, and the later option wins.
          case "/22":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                {
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[22].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[27].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                else
                {
                  // The non-02 BF table is offset from the 02 table by one from here on. For
                  // example /22 uses entry 23 of scriptsForBranFlakes but entry 22 of
                  // scriptsForBranFlakes02, and /23 and /24 follow the same shift.
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[23].scriptPath);
                  if (bootLoaderInvolved)
                  {
                    BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[28].scriptPath);
                    bootLoaderInvolved = false;
                  }
                }
                break;
              }

              case "RK":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("RK_03") != -1)
                  RicekrispiesC03BatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForRicekrispiesC03[24].scriptPath);
                break;
              }

              case "HB":
                  HubbaBubbaBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForHubbaBubba[22].scriptPath);
                  break;
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeRfmPath = args[i + 1];
                  BatchModeAISEPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /23 through /29 only queue BF scripts. Every other filter just has its optional value
          // verified and stored.
          case "/23":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[23].scriptPath);
                else
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[24].scriptPath);
                break;
              }
            }
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  // Stored as the SRD path when verification returns 1.
                  BatchModeSrdPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          case "/24":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[24].scriptPath);
                else
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[25].scriptPath);
                break;
              }
            }
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  // The verified value becomes the SFP PUK path.
                  BatchModeSfpPUKPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // Only non-02 BF versions queue a script for /25, entry 22 of scriptsForBranFlakes. The
          // Wi-Fi path is read for every filter.
          case "/25":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") == -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[22].scriptPath);
                break;
              }
            }
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeWiFiPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          case "/26":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[25].scriptPath);
                else
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[26].scriptPath);
                break;
              }
            }
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  // The verified value becomes the factory file-system path.
                  BatchModeFactoryFSPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          case "/27":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[26].scriptPath);
                else
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes[27].scriptPath);
                break;
              }
            }
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  // The verified value becomes the persist file-system path.
                  BatchModePersistFSPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /28 and /29 queue a script only for BF_CORE_02 versions. Other versions just verify
          // and store the PUK value.
          case "/28":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[28].scriptPath);
                break;
              }
            }
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModePukSblPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          case "/29":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02[29].scriptPath);
                break;
              }
            }
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModePukSocPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // The /a options choose tables by SelectedAvasVersionPath, which -va sets. -va therefore
          // needs to appear before them; otherwise they test whatever path was current before.
          case "/a0":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                // "BF_AVAS_02" in the AVAS path selects scriptsForBranFlakes02Avas. Any other path
                // uses scriptsForBranFlakesAvas at the same index.
                if (ApplicationSettings.SelectedAvasVersionPath.IndexOf("BF_AVAS_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[0].scriptPath);
                else
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakesAvas[0].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  // As with /14, the AVAS MCU boot scripts are added for a missing value or result
                  // 0, with no folder. They are added with the image's folder when the value
                  // verifies.
                  AddAvasMcuColdAndWarmBootForCLI(string.Empty);
                  break;
                }
                case 1:
                {
                  BatchModeAvasMcuPath = args[i + 1];
                  AddAvasMcuColdAndWarmBootForCLI(Path.GetDirectoryName(BatchModeAvasMcuPath));
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            else
            {
              AddAvasMcuColdAndWarmBootForCLI(string.Empty);
            }

            break;
          }

          // /a1 queues entry 1 of the chosen AVAS table and stores a verified value as the AVAS
          // SRD PHY path.
          case "/a1":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedAvasVersionPath.IndexOf("BF_AVAS_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[1].scriptPath);
                else
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakesAvas[1].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeAvasSrdPhyPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /a2 queues a script only when the AVAS path lacks "BF_AVAS_02", using entry 3 of
          // scriptsForBranFlakesAvas. Its Wi-Fi value is read either way.
          case "/a2":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedAvasVersionPath.IndexOf("BF_AVAS_02") == -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakesAvas[3].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeAvasWifiPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          // /a3 through /a7 queue their script only for BF_AVAS_02 paths. They use entries 5, 6,
          // 7, 8 and 11 of scriptsForBranFlakes02Avas respectively.
          case "/a3":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedAvasVersionPath.IndexOf("BF_AVAS_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[5].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchModeAvasGnssPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          case "/a4":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedAvasVersionPath.IndexOf("BF_AVAS_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[6].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  // Writes the same AISE field as /22.
                  BatchModeAISEPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          case "/a5":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedAvasVersionPath.IndexOf("BF_AVAS_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[7].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  // The verified value becomes the Shub firmware path.
                  BatchModeShubFwPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          case "/a6":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedAvasVersionPath.IndexOf("BF_AVAS_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[8].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  // The verified value becomes the AVAS PUK MCU path.
                  BatchModeAvasPukMcuPath = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          case "/a7":
          {
            switch (ApplicationSettings.SelectedFilter)
            {
              case "BF":
              {
                if (ApplicationSettings.SelectedAvasVersionPath.IndexOf("BF_AVAS_02") != -1)
                  BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[11].scriptPath);
                break;
              }
            }

            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  // Writes the same Shub PUK4 field as /16.
                  BatchModeShubPUK4Path = args[i + 1];
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }
          #endregion

          #region Avas Version In Use

          // Selects the AVAS version directory. It then loads its scripts and may queue a shared
          // AVAS script. Missing or nonexistent paths abort in the same way as -v.
          case "-va":
          {
            if (i + 1 < args.Length)
            {
              if (Directory.Exists(args[i + 1]))
              {
                ApplicationSettings.SelectedAvasVersionPath = args[i + 1];
                // Called only after SelectedAvasVersionPath is set, so the AVAS script tables
                // indexed below come from this directory.
                mainForm.controller.AppSettings.ManageScriptsForAvasBranFlakes();
                mainForm.controller.AppSettings.Logger.Informaiton("Current AVAS Version In Use: " + ApplicationSettings.SelectedAvasVersionPath);

                // The whole argument array is searched, including tokens before -va. Any of /a0 to
                // /a5, but not /a6 or /a7, makes entry 4 of the chosen AVAS table queue here if
                // its file exists. Because it is added at -va's turn, it lands ahead of /a scripts
                // that come later in the array.
                if (args.Intersect(new[] { "/a0", "/a1", "/a2", "/a3", "/a4", "/a5" }).Any())
                {
                  if (ApplicationSettings.SelectedAvasVersionPath.IndexOf("BF_AVAS_02") != -1)
                  {
                    if (File.Exists(ApplicationSettings.scriptsForBranFlakes02Avas[4].scriptPath))
                      BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakes02Avas[4].scriptPath);
                  }
                  else
                  {
                    if (File.Exists(ApplicationSettings.scriptsForBranFlakesAvas[4].scriptPath))
                      BranFlakesBatchImagesForSecondPhase.Add(ApplicationSettings.scriptsForBranFlakesAvas[4].scriptPath);
                  }
                }
              }
              else
              {
                msg = Environment.NewLine + "Could not find the version's path specified ... Aborting!" + Environment.NewLine + Environment.NewLine;
                UpdateProgressStatus(msg, Color.Red);
                ImageBurnToolController.ErrorWhileBurning = true;
                return false;
              }
            }
            else
            {
              msg = Environment.NewLine + "There is a problem with the version's path ... Aborting!" + Environment.NewLine + Environment.NewLine;
              UpdateProgressStatus(msg, Color.Red);
              ImageBurnToolController.ErrorWhileBurning = true;
              return false;
            }

            break;
          }

          #endregion

          #region Reset Device Upon Completion

          // Same "1"-only rule as -e. A missing value is not an error and leaves the setting
          // unchanged.
          case "-s":
          {
            if (i + 1 < args.Length)
            {
              if (args[i + 1].Equals("1"))
              {
                ApplicationSettings.ResetDeviceUponCompletion = "true";
              }
              else
              {
                ApplicationSettings.ResetDeviceUponCompletion = "false";
              }
            }

            break;
          }

          #endregion

          #region Board-Info XML

          // A verified board-info XML path is stored and read at once. BoardInfoManager fills
          // BatchBoardInfoXmlFile through the ref argument. A 0 result reads nothing.
          case "-b":
          {
            if (i + 1 < args.Length)
            {
              var verificationResult = CustomizeImageVerification(args[i + 1]);
              switch (verificationResult)
              {
                case 0:
                {
                  break;
                }
                case 1:
                {
                  BatchBoardInfoXmlFilePath = args[i + 1];
                  BoardInfoManager.ReadBoardInfoXmlFile(BatchBoardInfoXmlFilePath, ref BatchBoardInfoXmlFile);
                  break;
                }
                case 2:
                case 3:
                {
                  return false;
                }
              }
            }
            break;
          }

          #endregion

          #region User Logs File Location

          // Only a rooted path is accepted. A relative value such as "logs\run.txt", or no value,
          // is ignored silently.
          case "-f":
          {
            if (i + 1 < args.Length && Path.IsPathRooted(args[i + 1]))
            {
              BatchUserLogFilePath = args[i + 1];
            }

            break;
          }

          #endregion

          #region UBoot Stop Characters

          // The stop character value is stored raw, with no length or content check.
          case "-p":
          {
            if (i + 1 < args.Length)
            {
              ApplicationSettings.UbootStopCharacter = args[i + 1];
            }

            break;
          }

          #endregion

          #region UBoot Baudrate

          // The baud rate is stored as the original string, and only when it parses as a 32-bit
          // integer. For example "-u 115200" stores "115200", while "-u fast" leaves the setting
          // unchanged.
          case "-u":
          {
            if (i + 1 < args.Length)
            {
              int tempDefaultUbootBaudrate;
              bool result = Int32.TryParse(args[i + 1], out tempDefaultUbootBaudrate);
              if (result)
              {
                ApplicationSettings.CustomizedDefaultUbootBaudrate = args[i + 1];
              }
            }
            break;
          }

          #endregion

          #region IUICC State

          // The value is matched case-sensitively against NEUTRAL, ENABLE and DISABLE. It is
          // stored as the PlatformID enum member's name. Any other value, including "enable", maps
          // to Neutral.
          case "-c":
          {
            if (i + 1 < args.Length)
            {
              switch (args[i + 1])
              {
                case "NEUTRAL":
                {
                  IUICCState = Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Neutral);
                  break;
                }
                case "ENABLE":
                {
                  IUICCState = Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Enabled);
                  break;
                }
                case "DISABLE":
                {
                  IUICCState = Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Disabled);
                  break;
                }
                default:
                {
                  IUICCState = Enum.GetName(typeof(ApplicationSettings.PlatformID), ApplicationSettings.PlatformID.Neutral);
                  break;
                }
              }
            }

            break;
          }

          #endregion

          #region Using Kermit Library SPL

          // Only the exact value "spl" changes KermitDllInUse. Anything else leaves the current
          // module in place.
          case "-kermit":
          {
            if (i + 1 < args.Length)
            {
              if (args[i + 1].Equals("spl"))
              {
                ApplicationSettings.KermitDllInUse = ApplicationSettings.KermitDll.KermitModule_SPL;
              }
            }

            break;
          }

          #endregion

          #region Burning Timeout in seconds

          // The timeout follows the same rule as -u: it is kept as the given string, and only when
          // it parses as an integer.
          case "-m":
          {
            if (i + 1 < args.Length)
            {
              int burningTimeout;
              bool result = Int32.TryParse(args[i + 1], out burningTimeout);
              if (result)
              {
                ApplicationSettings.BurningTimeoutInSeconds = args[i + 1];
              }
            }
            break;
          }

          #endregion
        }
      }

      // Reached only when no option returned early. A missing or never-given -v is reported here
      // with the same message and error flag as -v's own missing-value case.
      if (selectedVersion == false)
      {
        msg = Environment.NewLine + "There is a problem with the version's path ... Aborting!" + Environment.NewLine + Environment.NewLine;
        UpdateProgressStatus(msg, Color.Red);
        ImageBurnToolController.ErrorWhileBurning = true;
        return false;
      }

      // True means parsing finished with a version selected. The collected lists and paths are now
      // ready for the burn that follows.
      return true;
    }

    #endregion
  }
}
