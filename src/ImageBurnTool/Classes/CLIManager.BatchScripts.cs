/*
 * Prepares a command-line burn. It picks a burning layout from ApplicationSettings.SelectedFilter
 * and the selected version name or path, chooses the matching first- and second-phase script
 * lists, checks that scripts and images exist on disk, and works out which file each "send" line
 * should transmit. Layout selection also stores a chip type/product type in
 * CurrentChipTypeProductType, which GetRequiredImagePathForBatchMode reads to pick a resolver, and
 * IsGoldenImageLayoutSelected reads SelectedLayout, so the layout must be chosen before scripts
 * are aggregated or paths resolved. The common resolver keeps bank flags across calls, and
 * AggregateScriptsForSecondPhase clears them, so that aggregation comes before the second phase's
 * send lines are resolved. User images are put into scripts by writing temp copies whose send
 * lines point at the new file, and failed checks are reported on the progress panel and in several
 * places also logged.
 */
using BoardInfoCreatorTool.Classes;
using ImageBurnTool.Classes;
using ImageBurnTool.Forms.Layouts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ImageBurnTool.Classes
{
    /**
 * This class is used to define all the Command Line Interface (CLI) parameters and expose them for use in batch script 
 * processing. 
 */
    public partial class CLIManager
    {
        /// <summary>
        /// Adds the oneSKU configuration script to the CP first-phase list only when the selected
        /// layout is the default CP E0_SB layout and the oneSKU image is in the images directory. A
        /// missing image is only logged as a warning, and burning goes on without that script.
        /// </summary>
        private void AddOneSKUScript()
        {
            // The comparison is against the object returned by GetDefaultCocoPopsE0SBLayout, so
            // every other CP layout, golden ones included, skips this script.
            if (ApplicationSettings.SelectedLayout == mainForm.layoutManager.GetDefaultCocoPopsE0SBLayout())
            {
                string imagesFilePath = Path.Combine(ApplicationSettings.ImagesDirectory, AdvancedBurningLayout_CocoPops_E0_SB.OneSKUConfigImageName);
                if (File.Exists(imagesFilePath))
                {
                    // The script path comes from the selected version folder, not the images
                    // folder, and only the image is checked here. When the CP lists are selected,
                    // VerfiyScriptsForBatchMode later checks the script file itself as it walks
                    // the CP first-phase list.
                    CocoPopsBatchImagesForFirstPhase.Add(Path.Combine(ApplicationSettings.SelectedVersionPath, "Scripts\\oneSKU_config.altscr"));
                }
                else
                {
                    string msg = "Application was not able to find 'oneSKU' image, hence didn't add it to the burning process ";
                    mainForm.controller.AppSettings.Logger.Warning(msg);
                }
            }
        }


        /// <summary>
        /// This method is used to set the selected layout in case of a golden image
        /// </summary>
        private void SetSelectedGoldenImageLayout()
        {
            // Maps the filter code to its golden layout. A filter other than CM, RK, CP or BF
            // leaves SelectedLayout as it was. Each as cast yields null if the stored layout is
            // not of the named type.
            if (ApplicationSettings.SelectedFilter.Equals("CM"))
            {
                ApplicationSettings.SelectedLayout = mainForm.layoutManager.ApplicationLayout[LayoutManager.Layout.GoldenCinimini] as BurningLayout_Golden;
            }
            else if (ApplicationSettings.SelectedFilter.Equals("RK"))
            {
                ApplicationSettings.SelectedLayout = mainForm.layoutManager.ApplicationLayout[LayoutManager.Layout.GoldenRicekrispies] as GoldenBurningLayout_Ricekrispies;
            }
            else if (ApplicationSettings.SelectedFilter.Equals("CP"))
            {
                ApplicationSettings.SelectedLayout = mainForm.layoutManager.ApplicationLayout[LayoutManager.Layout.GoldenCocoPops] as GoldenBurningLayout_CocoPops;
                // CP is the only golden layout that receives the chip type/product type. It gets
                // whatever CurrentChipTypeProductType holds at this moment, so running this before
                // or after SetSelectedLayoutForBatchMode decides which value the layout sees.
                mainForm.GetCocoPopsGoldenLayout().SetChipTypeProductType(CurrentChipTypeProductType);
            }
            else if (ApplicationSettings.SelectedFilter.Equals("BF"))
            {
                ApplicationSettings.SelectedLayout = mainForm.layoutManager.ApplicationLayout[LayoutManager.Layout.GoldenBranFlakes] as GoldenBurningLayout_BranFlakes;
            }
        }

        /// <summary>
        /// This method is used to set the paths for user logging file
        /// </summary>
        /// <returns></returns>
        private bool ManageCustomizeLogFile()
        {
            // Only a non-empty BatchUserLogFilePath redirects the user log; otherwise the
            // controller keeps its current file.
            if (!string.IsNullOrEmpty(this.BatchUserLogFilePath))
            {
                mainForm.controller.SetUserLogFile(this.BatchUserLogFilePath);
            }

            // The result is always true, so a caller cannot use it to detect a failed log setup.
            return true;
        }

        /// <summary>
        /// This method is used to verify if UART parameters were add as parameters
        /// </summary>
        /// <returns></returns>
        public bool IsBurningUartEnabled()
        {
            // All four UART settings must be non-empty. If any one is missing the method returns
            // false, whatever images were given.
            if (!string.IsNullOrEmpty(this.BatchPortNumber) && !string.IsNullOrEmpty(this.BatchUartType) && !string.IsNullOrEmpty(this.BatchBaudRate) && !string.IsNullOrEmpty(this.BatchFlowControl))
            {
                // Because && binds tighter than ||, each golden-path test pairs with its own
                // filter code. UART burning counts as enabled when a golden image path is given
                // with filter RK, CP or BF, or when any of the script lists named here holds at
                // least one entry.
                if (!string.IsNullOrEmpty(this.BatchGoldenImagePath) && ApplicationSettings.SelectedFilter.Equals("RK") ||
                    (!string.IsNullOrEmpty(this.BatchGoldenImagePath) && ApplicationSettings.SelectedFilter.Equals("CP")) ||
                    (!string.IsNullOrEmpty(this.BatchGoldenImagePath) && ApplicationSettings.SelectedFilter.Equals("BF")) ||
                    (this.CiniminiBatchImagesForFirstPhase.Count > 0 || this.CiniminiBatchImagesForSecondPhase.Count > 0 ||
                    this.RicekrispiesBatchImagesForFirstPhase.Count > 0 || this.RicekrispiesBatchImagesForSecondPhase.Count > 0 ||
                    this.RicekrispiesCBatchImagesForFirstPhase.Count > 0 || this.RicekrispiesCBatchImagesForSecondPhase.Count > 0 ||
                    this.RicekrispiesC03BatchImagesForFirstPhase.Count > 0 || this.RicekrispiesC03BatchImagesForSecondPhase.Count > 0 ||
                    this.HubbaBubbaBatchImagesForFirstPhase.Count > 0 || this.HubbaBubbaBatchImagesForSecondPhase.Count > 0 ||
                    this.CocoPopsBatchImagesForFirstPhase.Count > 0 || this.CocoPopsBatchImagesForSecondPhase.Count > 0 ||
                    this.BranFlakesBatchImagesForFirstPhase.Count > 0 || this.BranFlakesBatchImagesForSecondPhase.Count > 0))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This method is used to select the batch layout based on the block type
        /// </summary>
        private void SetSelectedLayoutForBatchMode(string chipTypeProductType)
        {
            // An empty filter leaves SelectedLayout untouched, so it keeps any layout chosen
            // earlier.
            if (!string.IsNullOrEmpty(ApplicationSettings.SelectedFilter))
            {
                switch (ApplicationSettings.SelectedFilter)
                {
                    case "HN":
                    case "FXN":
                        ApplicationSettings.SelectedLayout = mainForm.layoutManager.GetDefaultHoneynutLayout();
                        break;
                    case "CM":
                    case "NQ":
                        ApplicationSettings.SelectedLayout = mainForm.layoutManager.GetDefaultCiniminiLayout();
                        break;
                    case "FL":
                        ApplicationSettings.SelectedLayout = mainForm.layoutManager.GetDefaultFruitloopLayout();
                        break;
                    case "RK":
                        // RK versions are told apart by substrings of SelectedVersionName. "RK_02"
                        // is tested first, so a name containing both picks the RK_02 layout. Only
                        // the RK_03 branch uses chipTypeProductType.
                        if (ApplicationSettings.SelectedVersionName.IndexOf("RK_02") != -1)
                        {
                            ApplicationSettings.SelectedLayout = mainForm.layoutManager.GetDefaultRicekrispiesCLayout();
                        }
                        else if (ApplicationSettings.SelectedVersionName.IndexOf("RK_03") != -1)
                        {
                            ApplicationSettings.SelectedLayout = GetDefaultRicekrispiesC03Layout(chipTypeProductType);
                        }
                        else
                        {
                            ApplicationSettings.SelectedLayout = mainForm.layoutManager.GetDefaultRicekrispiesLayout();
                        }
                        break;
                    case "HB":
                        ApplicationSettings.SelectedLayout = mainForm.layoutManager.GetDefaultHubbaBubbaLayout();
                        // HB sets CurrentChipTypeProductType to "E0_SB" whatever argument was
                        // passed, so later readers of that field see E0_SB.
                        CurrentChipTypeProductType = "E0_SB";
                        break;
                    case "CP":
                        // CP hands the argument to GetDefaultCocoPopsLayout, which expects a bare
                        // code such as "SB" rather than the "E0_SB" form used for RK_03.
                        ApplicationSettings.SelectedLayout = GetDefaultCocoPopsLayout(chipTypeProductType);
                        break;
                    case "BF":
                        // BF is told apart by SelectedVersionPath, not SelectedVersionName as in
                        // the RK case.
                        if (ApplicationSettings.SelectedVersionPath.IndexOf("BF_CORE_02") != -1)
                        {
                            ApplicationSettings.SelectedLayout = mainForm.layoutManager.GetDefaultBranFlakes02Layout();
                        }
                        else
                        {
                            ApplicationSettings.SelectedLayout = mainForm.layoutManager.GetDefaultBranFlakesLayout();
                        }
                        break;
                    default:
                        // Any non-empty filter that is not recognised falls back to the HN layout.
                        ApplicationSettings.SelectedLayout = mainForm.layoutManager.GetDefaultHoneynutLayout();
                        break;
                }
            }
        }

        /// <summary>
        /// This method is used to select the batch layout based on the C03 RK product type
        /// </summary>
        private BaseLayout GetDefaultRicekrispiesC03Layout(string chipTypeProductType)
        {
            // chipTypeProductType must not be null, because Equals is called on it. Every exit
            // stores the argument in CurrentChipTypeProductType, even when it is empty or
            // rejected, while the returned layout then falls back to C03 D0_TG.
            if (!chipTypeProductType.Equals(string.Empty))
            {
                // The pattern is anchored with ^ and $, so Matches can yield at most one match,
                // and a count of 1 simply means the whole string fits the pattern.
                Regex regex = new Regex("^(D0_[TG|BZ]{2}|E0_[TG|BZ|SB|ST]{2})$");
                MatchCollection matches = regex.Matches(chipTypeProductType);
                if (matches.Count == 1)
                {
                    // Example: "E0_SB" passes the pattern and returns the C03 E0_SB layout.
                    // "E1_SB" fails the pattern and reaches the D0_TG fallback at the end of the
                    // method.
                    switch (chipTypeProductType)
                    {
                        case ("D0_TG"):
                            {
                                CurrentChipTypeProductType = chipTypeProductType;
                                return mainForm.layoutManager.GetDefaultRicekrispiesC03D0TGLayout();
                            }
                        case ("D0_BZ"):
                            {
                                CurrentChipTypeProductType = chipTypeProductType;
                                return mainForm.layoutManager.GetDefaultRicekrispiesC03D0BZLayout();
                            }
                        case ("E0_TG"):
                            {
                                CurrentChipTypeProductType = chipTypeProductType;
                                return mainForm.layoutManager.GetDefaultRicekrispiesC03E0TGLayout();
                            }
                        case ("E0_BZ"):
                            {
                                CurrentChipTypeProductType = chipTypeProductType;
                                return mainForm.layoutManager.GetDefaultRicekrispiesC03E0BZLayout();
                            }
                        case ("E0_ST"):
                            {
                                CurrentChipTypeProductType = chipTypeProductType;
                                return mainForm.layoutManager.GetDefaultRicekrispiesC03E0STLayout();
                            }
                        case ("E0_SB"):
                            {
                                CurrentChipTypeProductType = chipTypeProductType;
                                return mainForm.layoutManager.GetDefaultRicekrispiesC03E0SBLayout();
                            }
                        default:
                            {
                                // A string that passes the pattern but is none of the six cases
                                // above still gets the D0_TG layout.
                                CurrentChipTypeProductType = chipTypeProductType;
                                return mainForm.layoutManager.GetDefaultRicekrispiesC03D0TGLayout();
                            }
                    }
                }
            }

            // Reached for an empty argument or one the pattern rejects.
            CurrentChipTypeProductType = chipTypeProductType;
            return mainForm.layoutManager.GetDefaultRicekrispiesC03D0TGLayout();
        }

        /// <summary>
        /// This method is used to select the batch layout based on the C03 CP product type
        /// </summary>
        private BaseLayout GetDefaultCocoPopsLayout(string productType)
        {
            // productType must not be null. An empty or unrecognised code returns the E0_SB layout
            // without touching CurrentChipTypeProductType, so that field keeps whatever value it
            // had before.
            if (!productType.Equals(string.Empty))
            {
                switch (productType)
                {
                    case ("TG"):
                        {
                            CurrentChipTypeProductType = productType;
                            return mainForm.layoutManager.GetDefaultCocoPopsE0TGLayout();
                        }
                    case ("BZ"):
                        {
                            CurrentChipTypeProductType = productType;
                            return mainForm.layoutManager.GetDefaultCocoPopsE0TGLayout();
                        }
                    case ("ST"):
                        {
                            CurrentChipTypeProductType = productType;
                            return mainForm.layoutManager.GetDefaultCocoPopsE0STLayout();
                        }
                    case ("SB"):
                        {
                            CurrentChipTypeProductType = productType;
                            return mainForm.layoutManager.GetDefaultCocoPopsE0SBLayout();
                        }
                    default:
                        // Unlike the named cases, this default branch does not assign
                        // CurrentChipTypeProductType.
                        return mainForm.layoutManager.GetDefaultCocoPopsE0SBLayout();
                }
            }
            return mainForm.layoutManager.GetDefaultCocoPopsE0SBLayout();
        }

        /// <summary>
        /// This method is used to retrieve the batch selected filter based on a command script path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string RetrieveSelectedFilterFromPath(string path)
        {
            // Example: "C:\scripts\CP_first.altscr" gives the file name "CP_first.altscr" and then
            // "CP". A file name with no underscore is returned whole, extension included. Null or
            // empty input gives an empty string.
            string selectedFilter = string.Empty;
            if (!string.IsNullOrEmpty(path))
            {
                selectedFilter = Path.GetFileName(path);

                int underscoreIdx = selectedFilter.IndexOf("_");
                if (underscoreIdx != -1)
                {
                    selectedFilter = selectedFilter.Substring(0, underscoreIdx);
                }
            }

            return selectedFilter;
        }

        /// <summary>
        /// This method is used to retrieve the short recovery secured image for RK
        /// </summary>
        /// <returns></returns>
        public string GetShortRecoverySecuredImageForRK()
        {
            // Only E0_ST and E0_SB have a secured short-recovery image here. Any other value,
            // including an unset one, gives an empty string. ShortRecoveryImageExistence calls
            // this for HB as well as RK.
            switch (this.CurrentChipTypeProductType)
            {
                case ("E0_ST"):
                    return Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_chipid_show_alt1250_E0_ST.bin");
                case ("E0_SB"):
                    return Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_chipid_show_alt1250_E0_SB.bin");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// This method is used to verify if all the scripts exist at the right path. If the path is
        /// wrong, an error is returned by the application in CLI mode and the burning process is not
        /// started
        /// </summary>
        /// <returns></returns>
        public bool VerfiyScriptsForBatchMode()
        {
            //select the list of images
            List<string> stage1BatchImages = new List<string>();
            List<string> stage2BatchImages = new List<string>();
            // The filter picks which pair of stored script lists to check, using the same
            // RK_02/RK_03 tests as SetSelectedLayoutForBatchMode. An unlisted filter leaves both
            // lists empty, so only the golden image is checked.
            string selectedFilter = ApplicationSettings.SelectedFilter;
            switch (selectedFilter)
            {
                case "HN":
                case "FXN":
                    stage1BatchImages = this.HoneynutBatchImagesForFirstPhase;
                    stage2BatchImages = this.HoneynutBatchImagesForSecondPhase;
                    break;
                case "CM":
                case "NQ":
                    stage1BatchImages = this.CiniminiBatchImagesForFirstPhase;
                    stage2BatchImages = this.CiniminiBatchImagesForSecondPhase;
                    break;
                case "FL":
                    stage1BatchImages = this.FruitloopBatchImagesForFirstPhase;
                    stage2BatchImages = this.FruitloopBatchImagesForSecondPhase;
                    break;
                case "RK":
                    if (ApplicationSettings.SelectedVersionName.IndexOf("RK_02") != -1)
                    {
                        stage1BatchImages = this.RicekrispiesCBatchImagesForFirstPhase;
                        stage2BatchImages = this.RicekrispiesCBatchImagesForSecondPhase;
                    }
                    else if (ApplicationSettings.SelectedVersionName.IndexOf("RK_03") != -1)
                    {
                        stage1BatchImages = this.RicekrispiesC03BatchImagesForFirstPhase;
                        stage2BatchImages = this.RicekrispiesC03BatchImagesForSecondPhase;
                    }
                    else
                    {
                        stage1BatchImages = this.RicekrispiesBatchImagesForFirstPhase;
                        stage2BatchImages = this.RicekrispiesBatchImagesForSecondPhase;
                    }
                    break;
                case "HB":
                    stage1BatchImages = this.HubbaBubbaBatchImagesForFirstPhase;
                    stage2BatchImages = this.HubbaBubbaBatchImagesForSecondPhase;
                    break;
                case "CP":
                    stage1BatchImages = this.CocoPopsBatchImagesForFirstPhase;
                    stage2BatchImages = this.CocoPopsBatchImagesForSecondPhase;
                    break;
                case "BF":
                    stage1BatchImages = this.BranFlakesBatchImagesForFirstPhase;
                    stage2BatchImages = this.BranFlakesBatchImagesForSecondPhase;
                    break;
            }

            // Checking stops at the first missing file: it is shown in red and false is returned,
            // so later entries and the whole second phase are not examined.
            for (int indexScript = 0; indexScript < stage1BatchImages.Count; indexScript++)
            {
                if (!File.Exists(stage1BatchImages[indexScript]))
                {
                    string errMsg1 = "Cannot find the following script: \n" + stage1BatchImages[indexScript];
                    UpdateProgressStatus(errMsg1, Color.Red);
                    return false;
                }
            }

            for (int indexScript = 0; indexScript < stage2BatchImages.Count; indexScript++)
            {
                if (!File.Exists(stage2BatchImages[indexScript]))
                {
                    string errMsg1 = "Cannot find the following script: \n" + stage2BatchImages[indexScript];
                    UpdateProgressStatus(errMsg1, Color.Red);
                    return false;
                }
            }

            // The golden image is optional. It is only tested when a path was supplied, and it is
            // checked after both script lists.
            if (!string.IsNullOrEmpty(this.BatchGoldenImagePath) && !File.Exists(this.BatchGoldenImagePath))
            {
                string errMsg2 = "Could not find the following image file: \n" + this.BatchGoldenImagePath;
                UpdateProgressStatus(errMsg2, Color.Red);
                return false;
            }

            return true;
        }

        /// <summary>
        /// This method is used to verify if the short recovery files exists on the local drive
        /// </summary>
        /// <returns></returns>
        private bool ShortRecoveryImageExistence()
        {
            string imagePath = string.Empty;

            // Secured layouts need a chip-specific header image chosen by filter. Non-secured
            // layouts always look for u-boot-spl.bin in the images directory.
            if (mainForm.controller.IsSecuredLayout())
            {
                switch (ApplicationSettings.SelectedFilter)
                {
                    case "RK":
                    case "HB":
                        // For RK and HB the file depends on CurrentChipTypeProductType through
                        // GetShortRecoverySecuredImageForRK, so that field must already be set.
                        imagePath = this.GetShortRecoverySecuredImageForRK();
                        break;
                    case "CP":
                        imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "system_header_chipid_show_alt1255_SB.bin");
                        break;
                    default:
                        break;
                }
            }
            else
            {
                imagePath = Path.Combine(ApplicationSettings.ImagesDirectory, "u-boot-spl.bin");
            }

            // A missing file is shown in red on the progress panel and also written to the error
            // log before false is returned.
            if (!File.Exists(imagePath))
            {
                string errMsg2 = "Could not find the following image file: \n" + imagePath;

                mainForm.progressOutput.UpdateProgressStatus(errMsg2, Color.Red);
                mainForm.controller.AppSettings.Logger.Error(errMsg2);
                return false;
            }

            return true;
        }

        /// <summary>
        /// This method is used to determine if a received parameter could be an image path
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool IsItPossiblePath(string parameter)
        {
            // A string shorter than three characters is never treated as a path. This also keeps
            // the reads of index 0 and 1 below in range.
            if (parameter.Length < 3)
            {
                return false;
            }

            // Accepts a drive-letter start such as "C:\x", or a start of two separators such as
            // "\\server" or "//server", in either separator style.
            if ((parameter[1] == Path.VolumeSeparatorChar && char.IsLetter(parameter[0])) ||
                ((parameter[0] == Path.DirectorySeparatorChar || parameter[0] == Path.AltDirectorySeparatorChar) &&
                (parameter[1] == Path.DirectorySeparatorChar || parameter[1] == Path.AltDirectorySeparatorChar)))
            {
                return true;
            }

            // Otherwise any dot after the first character is enough: "a.bin" counts as a possible
            // path, while ".bin" (dot at index 0) and "abc" do not.
            if (parameter.IndexOf(".") >= 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This method is used to verify if an image exist on the local drive and if it is
        /// is possible to access it
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private int CustomizeImageVerification(string parameter)
        {
            // Return codes: 0 means the parameter neither exists nor looks like a path, so callers
            // can treat it as some other argument. 1 means an existing file given by a rooted
            // path. 2 means an existing file given by a relative path. 3 means something that
            // looks like a path but does not exist. Only codes 2 and 3 are shown to the user and
            // logged.
            bool possiblePath = IsItPossiblePath(parameter);
            bool fileExists = File.Exists(parameter);
            bool rootPath = Path.IsPathRooted(parameter);

            if (!fileExists && !possiblePath)
            {
                return 0;
            }

            // Example: an existing "C:\img\a.bin" returns 1. An existing "a.bin" in the working
            // directory returns 2. A missing "C:\img\b.bin" returns 3.
            if (fileExists && rootPath)
            {
                return 1;
            }

            string message = string.Empty;
            int returnCode;
            if (fileExists && !rootPath)
            {
                message = "Only rooted paths are allowed! Please check 'ImageBurnTool.exe -h' for examples.";
                returnCode = 2;
            }
            else
            {
                message = "Could not find the following image file: \n" + parameter;
                returnCode = 3;
            }

            mainForm.progressOutput.UpdateProgressStatus(message, Color.Red);
            mainForm.controller.AppSettings.Logger.Error(message);
            return returnCode;
        }

        /// <summary>
        /// This method is used to verify if the ISE1 product directory is valid
        /// </summary>
        /// <param name="productDirectory"></param>
        /// <returns></returns>
        private bool VerifyProductFolderISE1(string productDirectory)
        {
            // The directory passes when it exists and its last or next-to-last path segment is
            // exactly 14 characters with no non-ASCII character.
            string error = "Invalid ISE1 product directory";
            if (Directory.Exists(productDirectory))
            {
                // Splits on the platform's main separator if the string contains it, otherwise on
                // the alternate one.
                string[] parts = productDirectory.Contains(Path.DirectorySeparatorChar) ? productDirectory.Split(Path.DirectorySeparatorChar) : productDirectory.Split(Path.AltDirectorySeparatorChar);

                int maxParts = parts.Length;

                // With a trailing separator the last segment is empty, which is why the
                // next-to-last one is checked too. Example: "C:\p\ABCDEFGHIJKLMN\" splits into
                // "C:", "p", "ABCDEFGHIJKLMN" and "", and the third part passes. A string with no
                // separator yields one part and fails.
                if (maxParts >= 2)
                {
                    if ((!HasNonAsciiChars(parts[maxParts - 1]) && parts[maxParts - 1].Length == 14) ||
                        (!HasNonAsciiChars(parts[maxParts - 2]) && parts[maxParts - 2].Length == 14))
                    {
                        return true;
                    }
                    else
                    {
                        error += "expected format";
                    }
                }
            }
            else
            {
                error = "ISE1 product directory not found";
            }

            mainForm.progressOutput.UpdateProgressStatus(error, Color.GreenYellow);
            mainForm.controller.AppSettings.Logger.Error(error);
            return false;
        }

        /// <summary>
        /// This method is used to add the ISE1 script for burning
        /// </summary>
        /// <returns></returns>
        public bool AddScriptForISE1()
        {
            mainForm.controller.AppSettings.Logger.Informaiton("Burning ISE1 blob");

            // An empty string from GetAndValidateImageOfISIM is the failure signal. It stops the
            // ISE1 step before any script is added.
            string imagePath = mainForm.controller.GetAndValidateImageOfISIM(ProductFolderISE1);

            if (imagePath == string.Empty)
            {
                return false;
            }
            else
            {
                // For CP and RK, a temp copy of a fixed entry of the script table (index 22 for
                // CP, 23 in the RK C03 table) is made with its send lines pointing at the blob,
                // and added to the second-phase list. RK always uses the C03 list here. For any
                // other filter nothing is added, yet the method still logs the blob and returns
                // true.
                switch (ApplicationSettings.SelectedFilter)
                {
                    case "CP":
                        CocoPopsBatchImagesForSecondPhase.Add(AddUserImage(imagePath, ApplicationSettings.scriptsForCocoPops[22].scriptPath));
                        break;
                    case "RK":
                        RicekrispiesC03BatchImagesForSecondPhase.Add(AddUserImage(imagePath, ApplicationSettings.scriptsForRicekrispiesC03[23].scriptPath));
                        break;
                }
                mainForm.controller.AppSettings.Logger.Informaiton("Blob path: " + imagePath);
                // FileInfo.Length gives the blob size in bytes. The file is known to exist because
                // it passed validation above.
                mainForm.controller.AppSettings.Logger.Informaiton("Blob size: " + new FileInfo(imagePath).Length);
                return true;
            }

        }

        /// <summary>
        /// This method is used to replace user images inside of the scripts at "send" instruction lines
        /// </summary>
        /// <param name="newImagePath"></param>
        /// <param name="scriptPath"></param>
        /// <returns></returns>
        private string AddUserImage(string newImagePath, string scriptPath)
        {
            //Create temp file.
            string temp = Path.GetTempFileName();

            // The script is copied into a new temp file and only the copy is rewritten, so the
            // script in the version folder stays as it is. The caller gets the temp path, and
            // nothing here deletes the temp file.
            try
            {
                string script = File.ReadAllText(scriptPath);
                File.WriteAllText(temp, script);

                //Identify send lines
                List<string> sendLines = new List<string>();
                // Collects the full text of every line that contains "send" anywhere, so matching
                // is by substring, not only lines that begin with the word.
                using (StreamReader reader = new StreamReader(temp))
                {
                    string currentLine = string.Empty;

                    while ((currentLine = reader.ReadLine()) != null)
                    {
                        if (currentLine.IndexOf("send") != -1)
                        {
                            sendLines.Add(currentLine);
                        }
                    }
                }

                // Each collected line is passed, with "send " plus the new image path as its
                // replacement, to ImageBurnToolController.ReplaceLineInFile on the temp copy. All
                // send lines therefore get the same image.
                for (int i = 0; i < sendLines.Count; i++)
                    ImageBurnToolController.ReplaceLineInFile(temp, sendLines[i], "send " + newImagePath);
            }
            catch (Exception ex)
            {
                mainForm.controller.AppSettings.Logger.Error(ex.ToString());
            }
            // return the path of the temp file
            return temp;
        }

        /// <summary>
        /// This method is used to determine if a string has Non Ascci characters
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool HasNonAsciiChars(string str)
        {
            // In UTF-8 each ASCII character takes one byte and every other character takes two or
            // more, so equal counts mean the string is pure ASCII. Example: "ABC" gives 3 bytes
            // for 3 chars, so false. "é" gives 2 bytes for 1 char, so true.
            return (Encoding.UTF8.GetByteCount(str) != str.Length);
        }

        /// <summary>
        /// This method is used to get the  current instance of a file info created by Board Info Creator Tool
        /// </summary>
        /// <returns></returns>
        public BoardInfoXmlFile GetBatchBoardInfoXmlFileInstance()
        {
            // Returns the stored BoardInfoXmlFile reference itself, so every caller shares the
            // same object.
            return this.BatchBoardInfoXmlFile;
        }

        /// <summary>
        /// This method is used to update the application progress status.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="color"></param>
        private void UpdateProgressStatus(string message, Color color)
        {
            mainForm.progressOutput.UpdateProgressStatus(message, color);
        }

        /// <summary>
        /// This method is used to select the batch script for the first phase based on the Selected filter
        /// </summary>
        /// <param name="images"></param>
        public void AggregateBatchScriptsForFirstPhase(ref List<string> images)
        {
            // images is set to the stored list object itself, not a copy, so a caller that changes
            // it changes that filter's stored first-phase list. The value passed in through the
            // ref parameter is discarded.
            switch (ApplicationSettings.SelectedFilter)
            {
                case "HN":
                case "FXN":
                    images = HoneynutBatchImagesForFirstPhase;
                    break;
                case "CM":
                case "NQ":
                    images = CiniminiBatchImagesForFirstPhase;
                    break;
                case "RK":
                    if (ApplicationSettings.SelectedVersionName.IndexOf("RK_02") != -1)
                    {
                        images = RicekrispiesCBatchImagesForFirstPhase;
                        break;
                    }
                    else if (ApplicationSettings.SelectedVersionName.IndexOf("RK_03") != -1)
                    {
                        images = RicekrispiesC03BatchImagesForFirstPhase;
                        break;
                    }
                    else
                    {
                        images = RicekrispiesBatchImagesForFirstPhase;
                        break;
                    }
                case "FL":
                    images = FruitloopBatchImagesForFirstPhase;
                    break;
                case "HB":
                    images = HubbaBubbaBatchImagesForFirstPhase;
                    break;
                case "CP":
                    images = CocoPopsBatchImagesForFirstPhase;
                    break;
                case "BF":
                    images = BranFlakesBatchImagesForFirstPhase;
                    break;
                default:
                    images = HoneynutBatchImagesForFirstPhase;
                    break;
            }

            // For golden layouts the list is copied before BatchGoldenScriptPath is added.
            // Otherwise the stored first-phase list would gain another golden entry on every call.
            if (IsGoldenImageLayoutSelected())
            {
                images = new List<string>(images);
                images.Add(this.BatchGoldenScriptPath);
            }
        }

        /// <summary>
        /// This method is used to verify if the selection for a burning process is a 
        /// golden image burn
        /// </summary>
        /// <returns></returns>
        public bool IsGoldenImageLayoutSelected()
        {
            // Compares SelectedLayout with the five golden layout objects, so it only gives a
            // useful answer after a layout has been selected, for example by
            // SetSelectedGoldenImageLayout.
            return ApplicationSettings.SelectedLayout == mainForm.GetCiniminiGoldenLayout()
                    || ApplicationSettings.SelectedLayout == mainForm.GetRicekrispiesGoldenLayout()
                    || ApplicationSettings.SelectedLayout == mainForm.GetRicekrispiesGoldenLayout_C_03()
                    || ApplicationSettings.SelectedLayout == mainForm.GetCocoPopsGoldenLayout()
                    || ApplicationSettings.SelectedLayout == mainForm.layoutManager.ApplicationLayout[LayoutManager.Layout.GoldenBranFlakes];
        }

        /// <summary>
        /// This method is used to select the batch second phase burning script
        /// </summary>
        /// <param name="images"></param>
        public void AggregateScriptsForSecondPhase(ref List<string> images)
        {
            // Clears the flags that GetRequiredImagePathForBatchMode_Common uses to switch between
            // bank 1 and bank 2 images. Each second phase then starts again with bank 1 and the
            // plain DTB file.
            linuxBank1Sent = fileSystemBank1Sent = firmwareBank1Sent = dtbFileSent = dtbBank1Sent = false;
            // As in the first phase, images ends up pointing at the stored list object itself. No
            // golden script is added in this phase.
            switch (ApplicationSettings.SelectedFilter)
            {
                case "HN":
                case "FXN":
                    images = HoneynutBatchImagesForSecondPhase;
                    break;
                case "CM":
                case "NQ":
                    images = CiniminiBatchImagesForSecondPhase;
                    break;
                case "RK":
                    if (ApplicationSettings.SelectedVersionName.IndexOf("RK_02") != -1)
                    {
                        images = RicekrispiesCBatchImagesForSecondPhase;
                        break;
                    }
                    else if (ApplicationSettings.SelectedVersionName.IndexOf("RK_03") != -1)
                    {
                        images = RicekrispiesC03BatchImagesForSecondPhase;
                        break;
                    }
                    else
                    {
                        images = RicekrispiesBatchImagesForSecondPhase;
                        break;
                    }
                case "FL":
                    images = FruitloopBatchImagesForSecondPhase;
                    break;
                case "HB":
                    images = HubbaBubbaBatchImagesForSecondPhase;
                    break;
                case "CP":
                    images = CocoPopsBatchImagesForSecondPhase;
                    break;
                case "BF":
                    images = BranFlakesBatchImagesForSecondPhase;
                    break;
                default:
                    images = HoneynutBatchImagesForSecondPhase;
                    break;
            }
        }

        #region Paths for C03 layout

        /// <summary>
        /// This method is used to set the path for the required images for a batch command
        /// </summary>
        /// <param name="imageFileName"></param>
        /// <param name="firstGoldenImage"></param>
        /// <returns></returns>
        public string GetRequiredImagePathForBatchMode(string imageFileName, bool firstGoldenImage)
        {
            // Picks a resolver by substrings of SelectedVersionName, tested in this order: "RK_03"
            // with a chip type set, "HB", "CP" with a chip type set, then "BF". Everything else,
            // including RK_03 or CP with no chip type, uses the common resolver. A name containing
            // several of these substrings takes the first matching branch.
            if (ApplicationSettings.SelectedVersionName.IndexOf("RK_03") != -1 && !string.IsNullOrEmpty(CurrentChipTypeProductType))
            {
                return GetRequiredImagePathForBatchMode_RK_03_ChipTypeProductType(imageFileName, firstGoldenImage);
            }
            else if (ApplicationSettings.SelectedVersionName.IndexOf("HB") != -1)
            {
                return GetRequiredImagePathForBatchMode_HB(imageFileName, firstGoldenImage);
            }
            else if (ApplicationSettings.SelectedVersionName.IndexOf("CP") != -1 && !string.IsNullOrEmpty(CurrentChipTypeProductType))
            {
                return GetRequiredImagePathForBatchMode_CP(imageFileName, firstGoldenImage);
            }
            else if (ApplicationSettings.SelectedVersionName.IndexOf("BF") != -1)
            {
                return GetRequiredImagePathForBatchMode_BF(imageFileName, firstGoldenImage);
            }
            else
            {
                return GetRequiredImagePathForBatchMode_Common(imageFileName, firstGoldenImage);
            }
        }



        #endregion

        /// <summary>
        /// This method is used to set the path for the required images for a batch command
        /// </summary>
        /// <param name="imageFileName"></param>
        /// <param name="firstGoldenImage"></param>
        /// <returns></returns>
        public string GetRequiredImagePathForBatchMode_Common(string imageFileName, bool firstGoldenImage)
        {
            // Maps an image file name to a "send <path>" line. The name is matched by substring
            // against a fixed sequence of image kinds, and each kind is considered only when its
            // override path is set; the first match wins, so the order of the blocks sets the
            // priority.
            List<string> locationImages = new List<string>();
            StringBuilder imagePath = new StringBuilder("send ");

            // Plain overrides come before the bank ones. When BatchModeLinuxPath is set, a uImage
            // name never reaches the bank 1/bank 2 checks further down.
            if (!string.IsNullOrEmpty(this.BatchModeLinuxPath))
            {
                int imageIdx = imageFileName.IndexOf("uImage");
                if (imageIdx != -1)
                {
                    return imagePath + this.BatchModeLinuxPath;
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeFileSystemPath))
            {
                int imageIdx = imageFileName.IndexOf("rootfs");
                if (imageIdx != -1)
                {
                    return imagePath + (this.BatchModeFileSystemPath);
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeApplicationFWPath))
            {
                int imageIdx = imageFileName.IndexOf("AppFW");
                if (imageIdx != -1)
                {
                    return imagePath + (this.BatchModeApplicationFWPath);
                }
            }

            // ".fw2" is tested before ".fw" because ".fw" is also a substring of ".fw2". With both
            // overrides set, "x.fw2" gets BatchModeFirmware2Path; in the other order it would get
            // BatchModeFirmwarePath.
            if (!string.IsNullOrEmpty(this.BatchModeFirmware2Path))
            {
                int imageIdx = imageFileName.IndexOf(".fw2");
                if (imageIdx != -1)
                {
                    return imagePath + this.BatchModeFirmware2Path;
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeFirmwarePath))
            {
                int imageIdx = imageFileName.IndexOf(".fw");
                if (imageIdx != -1)
                {
                    return imagePath + this.BatchModeFirmwarePath;
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeNVMPath))
            {
                int imageIdx = imageFileName.IndexOf("nvm.jffs2");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModeNVMPath);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeConfigFSPath))
            {
                int imageIdx = imageFileName.IndexOf("ConfigFS");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModeConfigFSPath);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchIse1ImagePath))
            {
                int imageIdx = imageFileName.IndexOf("ise1.bin");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchIse1ImagePath);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchIse2ImagePath))
            {
                int imageIdx = imageFileName.IndexOf("ise2.bin");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchIse2ImagePath);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeConfigRecordsPath))
            {
                int imageIdx = imageFileName.IndexOf("configuration_record.bin");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModeConfigRecordsPath);
                    return imagePath.ToString();
                }
            }


            if (!string.IsNullOrEmpty(this.BatchModePUK1Path))
            {
                int imageIdx = imageFileName.IndexOf("rom_puk1.bin");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModePUK1Path);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeModemSystemHeaderPath))
            {
                int imageIdx = imageFileName.IndexOf("modem_sys_hdr.bin");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModeModemSystemHeaderPath);
                    return imagePath.ToString();
                }
            }

            // Only reached when BatchModeModemSystemHeaderPath is empty, because both blocks test
            // the same "modem_sys_hdr.bin" name.
            if (!string.IsNullOrEmpty(this.BatchModeModemSystemHeaderD0Path))
            {
                int imageIdx = imageFileName.IndexOf("modem_sys_hdr.bin");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModeModemSystemHeaderD0Path);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchGenericPartitionImagePath))
            {
                int imageIdx = imageFileName.IndexOf("generic");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchGenericPartitionImagePath);
                    return imagePath.ToString();
                }
            }

            // For each bank pair, the first matching request uses bank 1 and sets its flag. Once
            // the flag is set and a bank 2 path exists, later requests fall through to bank 2.
            // Example with both set: the first uImage gives "send <bank1>", and every later one
            // gives "send <bank2>" until AggregateScriptsForSecondPhase clears the flag. With only
            // bank 1 set, every request uses bank 1.
            if (!string.IsNullOrEmpty(this.BatchModeLinuxBank1Path))
            {
                int imageIdx = imageFileName.IndexOf("uImage");
                if (imageIdx != -1 && (!linuxBank1Sent || string.IsNullOrEmpty(this.BatchModeLinuxBank2Path)))
                {
                    linuxBank1Sent = true;
                    imagePath.Append(this.BatchModeLinuxBank1Path);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeLinuxBank2Path))
            {
                int imageIdx = imageFileName.IndexOf("uImage");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModeLinuxBank2Path);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeFileSystemBank1Path))
            {
                int imageIdx = imageFileName.IndexOf("rootfs");
                if (imageIdx != -1 && (!fileSystemBank1Sent || string.IsNullOrEmpty(this.BatchModeFileSystemBank2Path)))
                {
                    fileSystemBank1Sent = true;
                    imagePath.Append(this.BatchModeFileSystemBank1Path);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeFileSystemBank2Path))
            {
                int imageIdx = imageFileName.IndexOf("rootfs");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModeFileSystemBank2Path);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeFirmwareBank1Path))
            {
                int imageIdx = imageFileName.IndexOf("fw.lzo");
                if (imageIdx != -1 && (!firmwareBank1Sent || string.IsNullOrEmpty(this.BatchModeFirmwareBank2Path)))
                {
                    firmwareBank1Sent = true;
                    imagePath.Append(this.BatchModeFirmwareBank1Path);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeFirmwareBank2Path))
            {
                int imageIdx = imageFileName.IndexOf("fw.lzo");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModeFirmwareBank2Path);
                    return imagePath.ToString();
                }
            }

            // && binds tighter than ||, so the plain DTB file is used on the first .dtb request,
            // and on every request when neither DTB bank path is set. After that, requests move on
            // to the DTB bank pair.
            if (!string.IsNullOrEmpty(this.BatchModeDTBFilePath))
            {
                int imageIdx = imageFileName.IndexOf(".dtb");
                if (imageIdx != -1 && (!dtbFileSent || string.IsNullOrEmpty(this.BatchModeDTBBank1Path) && string.IsNullOrEmpty(this.BatchModeDTBBank2Path)))
                {
                    dtbFileSent = true;
                    imagePath.Append(this.BatchModeDTBFilePath);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeDTBBank1Path))
            {
                int imageIdx = imageFileName.IndexOf(".dtb");
                if (imageIdx != -1 && (!dtbBank1Sent || string.IsNullOrEmpty(this.BatchModeDTBBank2Path)))
                {
                    dtbBank1Sent = true;
                    imagePath.Append(this.BatchModeDTBBank1Path);
                    return imagePath.ToString();
                }
            }

            if (!string.IsNullOrEmpty(this.BatchModeDTBBank2Path))
            {
                int imageIdx = imageFileName.IndexOf(".dtb");
                if (imageIdx != -1)
                {
                    imagePath.Append(this.BatchModeDTBBank2Path);
                    return imagePath.ToString();
                }
            }

            // No override matched. Golden layouts send the golden image, and use the second golden
            // image only when firstGoldenImage is false and BatchGoldenImage2Path is set. Other
            // layouts send the named file from the images directory.
            if (IsGoldenImageLayoutSelected())
            {
                if (firstGoldenImage || string.IsNullOrEmpty(this.BatchGoldenImage2Path))
                {
                    locationImages.Add(this.BatchGoldenImagePath);
                }
                else
                {
                    locationImages.Add(this.BatchGoldenImage2Path);
                }
            }
            else
            {
                // Example: "rootfs.img" becomes "send " followed by ImagesDirectory joined with
                // "rootfs.img".
                return "send " + Path.Combine(ApplicationSettings.ImagesDirectory, imageFileName);
            }

            // Exactly one entry is present whenever this point is reached, so the builder is
            // cleared and refilled with "send " and the chosen golden path.
            if (locationImages.Count == 1)
            {
                imagePath.Length = 0;
                imagePath.Append("send " + locationImages[0]);
            }

            return imagePath.ToString();
        }
    }
}
