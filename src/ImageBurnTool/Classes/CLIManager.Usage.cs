/*
 * Holds the command-line help text and the chip-type/product-type names that this part of the
 * partial CLIManager class contributes. Usage is one long string built by joining literal lines
 * with Environment.NewLine, so its line breaks follow the host platform. Because
 * Environment.NewLine is a property and not a constant, the string is not a compile-time constant:
 * it is assembled by the static field initializer when CLIManager's static state is first set up.
 * The text starts with the general invocation forms. Per-family tables of slash-numbered options
 * follow, where the same number can name a different component in each family. After those come
 * the global flags, each with an example. The enum lists six combination names that match the
 * ChipType_ProductType strings the help text says may follow the -v version path.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ImageBurnTool.Classes
{
    public partial class CLIManager
    {
        /// <summary>
        /// string including the usage instructions for running in command line mode
        /// </summary>
        public static string Usage = Environment.NewLine + Environment.NewLine +
            "    ---------- USAGE ----------" + Environment.NewLine + Environment.NewLine +
            "    GUI Run:ImageBurnTool.exe" + Environment.NewLine +
            "    Silent One-Time Run (with console window output): ImageBurnTool.exe -v <version's path> [chip type/product type] <options>" + Environment.NewLine +
            "    ImageBurnTool.exe -h  Shows this usage message (help)." + Environment.NewLine + Environment.NewLine + Environment.NewLine +
            "    OPTIONS: " + Environment.NewLine + Environment.NewLine +
            "    Honeynut/Fruitloop Versions (HN/FL):" + Environment.NewLine +
            "    /0        burns SPL" + Environment.NewLine +
            "    /1        burns U-Boot + Env" + Environment.NewLine +
            "    /2        burns Linux (Burning both banks)" + Environment.NewLine +
            "    /3        burns File System (Burning both banks)" + Environment.NewLine +
            "    /4        burns Modem FW (Burning both banks)" + Environment.NewLine +
            "    /5        burns DTB - need to specify DTB file's path after the flag" + Environment.NewLine +
            "    /6        burns NVM" + Environment.NewLine +
            "    /7        burns Linux Bank 1 Only" + Environment.NewLine +
            "    /8        burns Linux Bank 2 Only" + Environment.NewLine +
            "    /9        burns File System Bank 1 Only" + Environment.NewLine +
            "    /10       burns File System Bank 2 Only" + Environment.NewLine +
            "    /11       burns Modem FW Bank 1 Only" + Environment.NewLine +
            "    /12       burns Modem FW Bank 2 Only" + Environment.NewLine +
            "    /13       burns DTB - Bank 1 Only. Need to specify DTB file path right after the flag" + Environment.NewLine +
            "    /14       burns DTB - Bank 2 Only. Need to specify DTB file path right after the flag" + Environment.NewLine + Environment.NewLine +
            "    (*) User can specify an image path right after the above flags in order to use it in the burning process" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
            "    Cinimini/Nesquik Versions (CM/NQ):" + Environment.NewLine +
            "    /0        burns System Header" + Environment.NewLine +
            "    /1        burns U-Boot + Env" + Environment.NewLine +
            "    /2        burns Linux" + Environment.NewLine +
            "    /3        burns File System" + Environment.NewLine +
            "    /4        burns Modem FW" + Environment.NewLine +
            "    /5        burns DTB - need to specify DTB file's path after the flag" + Environment.NewLine +
            "    /6        burns NVM" + Environment.NewLine + Environment.NewLine +
            "    (*) User can specify an image path right after the above flags in order to use it in the burning process" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    RiceKrispies Versions (RK_01):" + Environment.NewLine +
            "    /0        burns System Header" + Environment.NewLine +
            "    /1        burns U-Boot + Env" + Environment.NewLine +
            "    /3        burns Application FW" + Environment.NewLine +
            "    /4        burns Modem FW" + Environment.NewLine +
            "    /6        burns Configuration FS " + Environment.NewLine + Environment.NewLine +
            "    (*) User can specify an image path right after the above flags in order to use it in the burning process" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    RiceKrispies Versions (RK_02):" + Environment.NewLine +
            "    /0        burns System Header" + Environment.NewLine +
            "    /1        burns U-Boot + Env" + Environment.NewLine +
            "    /2        burns Flexible Partition Map" + Environment.NewLine +
            "    /3        burns Application FW" + Environment.NewLine +
            "    /4        burns Modem FW" + Environment.NewLine +
            "    /6        burns Configuration FS " + Environment.NewLine +
            "    /7        burns Modem FW2" + Environment.NewLine +
            "    /8        burns ISE 1" + Environment.NewLine +
            "    /9        burns ISE 2" + Environment.NewLine +
            "    /10       burns Generic Partition (followed by partition's name and an image path. See examples)" + Environment.NewLine +
            "    /11       burns Config Records (followed by an image path. See examples) - Secure Mode" + Environment.NewLine +
            "    /12       burns PUK1 (followed by an image path. See examples) - Secure Mode" + Environment.NewLine +
            "    /13       burns Modem System Header (followed by an image path. See examples) - Secure Mode" + Environment.NewLine + Environment.NewLine +
            "    (*) User can specify an image path right after the above flags in order to use it in the burning process" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    RiceKrispies Versions (RK_03 with ChipType/ProductType):" + Environment.NewLine +
            "    -v        version is followed by the ChipType_ProductType string (D0_TG, D0_BZ, E0_TG, E0_BZ, E0_SB, E0_ST) - See example below" + Environment.NewLine +
            "    /0        burns System Header" + Environment.NewLine +
            "    /1        burns U-Boot + Env" + Environment.NewLine +
            "    /2        burns Flexible Partition Map" + Environment.NewLine +
            "    /3        burns Application FW" + Environment.NewLine +
            "    /4        burns Modem FW (followed by CATM/CATM2G)" + Environment.NewLine +
            "    /6        burns Configuration FS " + Environment.NewLine +
            "    /7        burns Modem FW2 (followed by NB/NBNTN)" + Environment.NewLine +
            "    /10       burns Generic Partition (followed by partition's name and an image path. See examples)" + Environment.NewLine +
            "    /11       burns Config Records" + Environment.NewLine +
            "    /12       burns PMP" + Environment.NewLine +
            "    /13       burns MCU System Header (followed by an image path. See examples)" + Environment.NewLine +
            "    /14       burns MCU        /14e        Erase MCU      /14eb        Erase & Burn MCU (followed by an image path. See examples)." + Environment.NewLine +
            "    /15       burns PUK3 (followed by an image path. See examples)" + Environment.NewLine +
            "    /16       burns PUK1 (followed by an image path. See examples)" + Environment.NewLine +
            "    /17       burns PUK2 (followed by an image path. See examples)" + Environment.NewLine +
            "    /18       burns IO Par" + Environment.NewLine +
            "    /19       burns Modem System Header" + Environment.NewLine +
            "    /20       burns SFOTA Public Key" + Environment.NewLine +
            "    /21       burns ISE 1 (followed by product's directory path)" + Environment.NewLine +
            "    /22       burns ISE 2 (followed by an image path. See examples)" + Environment.NewLine + Environment.NewLine +
            "    (*) User can specify an image path right after the above flags in order to use it in the burning process" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
            "    Example:" + Environment.NewLine + "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\RiceKrispies\\RK_03_00_00_00_03931_001\" E0_TG /4 CATM2G \"C:\\FW\\ue_lte_2g.fw\" /12 \"C:\\temp\\pmp.bin\" -uartparams 0 12 3000000 1 - Burns /4 CATM2G (FW for CATM-2G with custom image) and /12 with custom image using version RK_03_00_00_00_03931_001 of E0_TG ChipType/ProductType" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    HubbaBubba Versions (HB):" + Environment.NewLine +
            "    /0        burns System Header" + Environment.NewLine +
            "    /1        burns U-Boot + Env" + Environment.NewLine +
            "    /2        burns Flexible Partition Map" + Environment.NewLine +
            "    /3        burns Application FW" + Environment.NewLine +
            "    /4        burns Modem FW" + Environment.NewLine +
            "    /6        burns Configuration FS " + Environment.NewLine +
            "    /10       burns Generic Partition (followed by partition's name and an image path. See examples)" + Environment.NewLine +
            "    /11       burns Config Records" + Environment.NewLine +
            "    /12       burns PMP" + Environment.NewLine +
            "    /13       burns MCU System Header (followed by an image path. See examples)" + Environment.NewLine +
            "    /14       burns MCU        /14e        Erase MCU      /14eb        Erase & Burn MCU (followed by an image path. See examples)." + Environment.NewLine +
            "    /15       burns PUK3 (followed by an image path. See examples)" + Environment.NewLine +
            "    /17       burns PUK2 (followed by an image path. See examples)" + Environment.NewLine +
            "    /18       burns IO Par" + Environment.NewLine +
            "    /19       burns Modem System Header" + Environment.NewLine +
            "    /21       burns ISE 2 (followed by an image path. See examples)" + Environment.NewLine + Environment.NewLine +
            "    (*) User can specify an image path right after the above flags in order to use it in the burning process" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
            "    Example:" + Environment.NewLine + "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\HubbaBubba\\HB_01_00_02122\" /3 /14 -uartparams 0 4 921600 0 - Burns /3 and /14" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    CocoPops Versions:" + Environment.NewLine +
            "    -v        version is followed by the ProductType string (TG, SB) - See example below" + Environment.NewLine +
            "    /0        burns System Header" + Environment.NewLine +
            "    /1        burns U-Boot + Env" + Environment.NewLine +
            "    /2        burns Flexible Partition Map" + Environment.NewLine +
            "    /3        burns Application FW" + Environment.NewLine +
            "    /4        burns Modem FW (followed by NB/NB2G)" + Environment.NewLine +
            "    /5        burns Generic Partition (followed by partition's name and an image path. See examples)" + Environment.NewLine +
            "    /6        burns Configuration FS " + Environment.NewLine +
            "    /11       burns Config Records" + Environment.NewLine +
            "    /12       burns PMP" + Environment.NewLine +
            "    /13       burns MCU System Header (followed by an image path. See examples)" + Environment.NewLine +
            "    /14       burns MCU        /14e        Erase MCU      /14eb        Erase & Burn MCU (followed by an image path. See examples)." + Environment.NewLine +
            "    /15       burns PUK3 (followed by an image path. See examples)" + Environment.NewLine +
            "    /16       burns PUK1 (followed by an image path. See examples)" + Environment.NewLine +
            "    /17       burns PUK2 (followed by an image path. See examples)" + Environment.NewLine +
            "    /18       burns IO Par" + Environment.NewLine +
            "    /19       burns Modem System Header" + Environment.NewLine +
            "    /21       burns ISE 1 (followed by product's directory path)" + Environment.NewLine + Environment.NewLine +
            "    (*) User can specify an image path right after the above flags in order to use it in the burning process" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
            "    Example:" + Environment.NewLine + "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\CocoPops\\CP_01_00_00_00_10732_001\" SB /0 /1 /2 /4 NB2G \"C:\\TempFW\\ue_lte_2g.fw\" /11 -c DISABLE -r 21 460800 -uartparams 0 21 3000000 1 - Burns /0 /1 /2 /4 (with customized image) and /11, after recovery with IUICC mode DISABLE " + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    BranFlakes Versions:" + Environment.NewLine +
            "    /0        burns System Header" + Environment.NewLine +
            "    /1        burns U-Boot + Env" + Environment.NewLine +
            "    /2        burns Flexible Partition Map" + Environment.NewLine +
            "    /3        burns Application FW" + Environment.NewLine +
            "    /4        burns LTEC" + Environment.NewLine +
            "    /5        burns Radios System Header" + Environment.NewLine +
            "    /6        burns Configuration FS " + Environment.NewLine +
            "    /9        burns PUK1 (ROM public key)" + Environment.NewLine +
            "    /10       burns burns Generic Partition (followed by partition's name and an image path. See examples)" + Environment.NewLine +
            "    /11       burns Config Records" + Environment.NewLine +
            "    /12       burns SRM" + Environment.NewLine +
            "    /13       burns MCU System Header" + Environment.NewLine +
            "    /14       burns MCU Loader" + Environment.NewLine +
            "    /15       burns MCU public key" + Environment.NewLine +
            "    /16       burns SHUB PUK4" + Environment.NewLine +
            "    /17       burns Radios Public Key" + Environment.NewLine +
            "    /18       burns IO Par" + Environment.NewLine +
            "    /19       burns CATM PHY" + Environment.NewLine +
            "    /20       burns NB PHY" + Environment.NewLine +
            "    /21       burns GNSS" + Environment.NewLine +
            "    /22       burns RF Manager" + Environment.NewLine +
            "    /23       burns Short Range Radio" + Environment.NewLine +
            "    /24       burns SFP PUK" + Environment.NewLine +
            "    /25       burns WiFi" + Environment.NewLine +
            "    /26       burns Factory FS" + Environment.NewLine +
            "    /27       burns Persist FS" + Environment.NewLine + Environment.NewLine +

            "    BranFlakes AVAS:" + Environment.NewLine +
            "    -va       AVAS version path - See example below" + Environment.NewLine +
            "    /a0       burns MCU" + Environment.NewLine +
            "    /a1       burns SRD PHY" + Environment.NewLine +
            "    /a2       burns WIFI" + Environment.NewLine +
            "    (*) User can specify an image path right after the above flags in order to use it in the burning process" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
            "    Example:" + Environment.NewLine + "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\BranFlakes\\BF_01_00_00_00_11641_001\" /0 /1 /2 /22 /24 -uartparams 0 6 921600 0 - Burns /0 /1 /2 /22 and /24 using COM5 with baudrate 460800 and no flow control" + Environment.NewLine + Environment.NewLine +
            "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\BranFlakes\\BF_00_05_00_00_22751_001\" /0 /1 /2 -va \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\BranFlakes\\BF_AVAS_01_00_00_93_22651\" /a0 /a1 -uartparams 0 6 3000000 1 - Burns /0 /1 /2 from core and /a0 /a1 form AVAS using COM6 with baudrate 3000000 with flow control" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    BranFlakes Versions (BF_CORE_02):" + Environment.NewLine +
            "    /0        burns System Header" + Environment.NewLine +
            "    /1        burns U-Boot + Env" + Environment.NewLine +
            "    /2        burns Flexible Partition Map" + Environment.NewLine +
            "    /3        burns Application FW" + Environment.NewLine +
            "    /4        burns LTEC" + Environment.NewLine +
            "    /6        burns Configuration FS " + Environment.NewLine +
            "    /10       burns Generic Partition (followed by partition's name and an image path. See examples)" + Environment.NewLine +
            "    /12       burns SRM" + Environment.NewLine +
            "    /13       burns MCU System Header" + Environment.NewLine +
            "    /14       burns MCU Loader" + Environment.NewLine +
            "    /18       burns SRM Configuration" + Environment.NewLine +
            "    /19       burns CATM PHY" + Environment.NewLine +
            "    /20       burns NB PHY" + Environment.NewLine +
            "    /22       burns RF Manager" + Environment.NewLine +
            "    /24       burns SFP PUK" + Environment.NewLine +
            "    /26       burns Factory FS" + Environment.NewLine +
            "    /27       burns Persist FS" + Environment.NewLine +
            "    /28       burns SBL PUK (followed by an image path. See examples)" + Environment.NewLine +
            "    /29       burns SOC PUK (followed by an image path. See examples)" + Environment.NewLine + Environment.NewLine +

            "    BranFlakes AVAS:" + Environment.NewLine +
            "    -va       AVAS version path - See example below" + Environment.NewLine +
            "    /a0       burns MCU" + Environment.NewLine +
            "    /a1       burns SRD PHY" + Environment.NewLine +
            "    /a3       burns GNSS" + Environment.NewLine +
            "    /a4       burns AISE (followed by an image path. See examples)" + Environment.NewLine +
            "    /a5       burns SHUB FW (followed by an image path. See examples)" + Environment.NewLine +
            "    /a6       burns MCU PUK (followed by an image path. See examples)" + Environment.NewLine +
            "    /a7       burns SHUB PUK (followed by an image path. See examples)" + Environment.NewLine + Environment.NewLine +
            "    (*) User can specify an image path right after the above flags in order to use it in the burning process" + Environment.NewLine + Environment.NewLine + Environment.NewLine +
            "    Example:" + Environment.NewLine + "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\BranFlakes\\BF_02_00_00_00_11641_001\" /0 /1 /2 /22 -uartparams 0 5 921600 0 - Burns /0 /1 /2 /22 and /24 using COM5 with baudrate 460800 and no flow control" + Environment.NewLine + Environment.NewLine +
            "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\BranFlakes\\BF_02_05_00_00_22751_001\" /0 /1 /2 -va \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\BranFlakes\\BF_AVAS_02_00_00_93_22651\" /a0 /a1 -uartparams 0 6 3000000 1 - Burns /0 /1 /2 from core and /a0 /a1 form AVAS using COM6 with baudrate 3000000 with flow control" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    Golden Image Burning:" + Environment.NewLine +
            "    special case which allows user to burn a 'Golden' image" + Environment.NewLine +
            "    CM/RK/CP versions:" + Environment.NewLine +
            "    -g        ('-g' is followed by the 'Golden Image Path')" + Environment.NewLine +
            "              (in case of two golden images '-g' is followed by the 'Golden Image 1' Path and 'Golden Image 2' Path)" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Cinimini\\CM_01_00_00_20_43\" -g \"C:\\Users\\user01\\Desktop\\full_img_1160.bin\"  Burns the specified image." + Environment.NewLine +
            "    BF_02 version:" + Environment.NewLine +
            "    -gf       Golden image for the flash ('-gf' is followed by the 'Golden Image Path')" + Environment.NewLine +
            "    -gm       Golden image for the MRAM  ('-gm' is followed by the 'Golden Image Path')" + Environment.NewLine + Environment.NewLine +

            "    Recovery mode:" + Environment.NewLine +
            "    -r        ('-r' is followed by the COM number and board info file name) or" + Environment.NewLine +
            "              (RK versions: '-r' is followed by the COM number and recovery baudrate)" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Cinimini\\CM_01_00_00_00_63\" /0 /1 -r 95 \"FMD8C16LAL-30E1\"" + Environment.NewLine + Environment.NewLine +

            "    Using 'Location Path':" + Environment.NewLine +
            "    -l        ('-l' is followed by the 'Location Path' string)" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Honeynut\\HN_02_01_08_01_06\" -l \"PCIROOT(0)#PCI(1D00)#USBROOT(0)#USB(1)#USB(1)\" /0 /1 /3" + Environment.NewLine + Environment.NewLine +

            "    Burning Via Uart:" + Environment.NewLine +
            "    -uartparams    allows user to burn via UART ports. Require the following params in this order:" + Environment.NewLine +
            "                   uart type    - 0 or 1 for the uart type (RK versions should use 0)" + Environment.NewLine +
            "                   port number  - number representing the COM port's number" + Environment.NewLine +
            "                   baud rate    - number representing the required baud rate" + Environment.NewLine +
            "                   flow control - 0 or 1 for the required flow control (0 - none , 1- RTS_CTS)" + Environment.NewLine +
            "                   (*) Note that you will have to immediately reset your device after executing !!  " + Environment.NewLine +
            "                   Example:" + Environment.NewLine + "                   ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Cinimini\\CM_01_00_00_00_59\" /3 -uartparams 1 39 921600 0   - Burns component 3 to COM 39 of type 1 with baud rate of 921600 and flow control off." + Environment.NewLine + Environment.NewLine +

            "    Reset device upon completion:" + Environment.NewLine +
            "    -s        ('-s' is followed by 0 (false) or 1 (true))" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Cinimini\\CM_02_00_00_00_25\" /2 -s 1  - Burns component 2 and reset the device after completion" + Environment.NewLine + Environment.NewLine +

            "    Burning customize board info (XML file):" + Environment.NewLine +
            "    -b        ('-b' is followed by an absolute path to the XML file (generated by 'BoardInfoCreator'))" + Environment.NewLine +
            "              Currently supports only CM/NQ versions" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Cinimini\\CM_01_00_00_00_89\" /0 /1 -r 14 -b \"C:\\Board Info XML Files\\MyBdInfo.xml\" - Execute recovery on port 14, burning /0 /1 and the specified board info XML file" + Environment.NewLine + Environment.NewLine +

            "    Customize log file:" + Environment.NewLine +
            "    -f        ('-f' is followed by an absolute path to the log file)" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Nesquik\\NQ_01_01_00_00_11\" /0 /1 -f \"C:\\ImageBurnTool logs\\burn_123.txt\"\" - Burn /0 /1 and add logs to the specified file" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    Uboot's stop character:" + Environment.NewLine +
            "    -p        ('-p' is followed by a single character)" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\RiceKrispies\\RK_02_01_00_00_20\" /2 /3 -p t\" - Burns /2 /3 and stops uboot countdown using \"t\" character" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    Skip erase instructions (used on empty flash):" + Environment.NewLine +
            "    -e        ('-e' is followed by 0 (false) or 1 (true))" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Cinimini\\CM_02_01_00_00_114\" /2 /3 /4 -e 1\" - Burns /2 /3 /4 and don't use any erase operations" + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    Avoid using the 'ENTER' key (when burning completes, the application won't return to prompt):" + Environment.NewLine +
            "    -n        ('-n' is followed by 0 (false) or 1 (true))" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Cinimini\\CM_02_01_00_00_112\"  /3 -n 1\" - Burns /3 (application doesn't send ENTER at the end of the burning process) " + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    Reset device automatically (device must be stopped in uboot state):" + Environment.NewLine +
            "    -t        ('-t' is followed by 0 (false) or 1 (true) and port's 'Location Path' string)" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\Cinimini\\CM_02_00_00_00_80\"  /0 /1 /4 -t 1 \"PCIROOT(0)#PCI(1D00)#USBROOT(0)#USB(1)#USB(1)\" - Burns /0 /1 /4 and performs the reset device automatically when application asks for one (device must be stuck in uboot state) " + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    Customize default uboot baudrate (default is 115200):" + Environment.NewLine +
            "    -u        ('-u' is followed by uboot's default baudrate)" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\RiceKrispies\\RK_02_02_00_00_08\" /3 -uartparams 0 12 3000000 1 -r 12 460800 -u 57600 - Burns in recovery mode /0 /1 /2 /3 using uboot's default baudrate (customized to 57600) " + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    Short Recovery mode:" + Environment.NewLine +
            "    -sr       special case for displaying chipID from device without FW (RK/CP/HB versions)" + Environment.NewLine +
            "              ('-sr' is followed by the COM number)" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\RiceKrispies\\RK_03_03_00_93_30271_001\" D0_BZ -sr 7" + Environment.NewLine + Environment.NewLine +

            "    Fast Burning mode:" + Environment.NewLine +
            "    -fb       Run the burning process without verifications (lead to faster burning), please use with caution" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\BranFlakes\\BF_02_00_00_00_11641_001\" /0 /1 /2 /22 -fb -uartparams 0 6 921600 0" + Environment.NewLine + Environment.NewLine +

            "    Run Checksum Verification:" + Environment.NewLine +
            "    -q        Run the burning process with checksum verification after each burnt image" + Environment.NewLine +
            "              Example:" + Environment.NewLine + "              ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\BranFlakes\\BF_CORE_02_02_00_00_41231\" /0 /1 /2 /3 -q -uartparams 0 8 3000000 1 - Burns /0 /1 /2 /3 with checksum verification for each burnt image" + Environment.NewLine + Environment.NewLine +

            "    IUICC Mode (for supported products only):" + Environment.NewLine +
            "    -c        ('-c' is followed by NEUTARL/ENABLE/DISABLE (relevant only in 'Recovery Mode'))" + Environment.NewLine +
            "              Example:" + Environment.NewLine +
            "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\CocoPops\\CP_01_00_00_00_10451_002\" SB /0 /1 /2 /3 /11 -c DISABLE -r 10 460800 -uartparams 0 10 3000000 1 -s 1  - Burns /0 /1 /2 /3 /11, after recovery with IUICC mode DISABLE and reset upon completion " + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    Kermit Protocol Selection:" + Environment.NewLine +
            "    -kermit        ('-kermit' is followed by default/spl (If not mentioned - default will be used in the burning process))" + Environment.NewLine +
            "              Example:" + Environment.NewLine +
            "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\RiceKrispies\\RK_03_03_00_00_11751_001\" E0_SB /0 /1 /2 /3 -kermit spl -uartparams 0 10 3000000 1 -s 1  - Burns /0 /1 /2 /3 , using kermit spl and reset upon completion " + Environment.NewLine + Environment.NewLine + Environment.NewLine +

            "    Burning timeout (in seconds) per partition:" + Environment.NewLine +
            "    -m        ('-m' is followed by number of seconds for burning timeout)" + Environment.NewLine +
            "              Example:" + Environment.NewLine +
            "    ImageBurnTool.exe -v \"C:\\Program Files (x86)\\Pelrolia Semiconductor\\CocoPops\\CP_01_00_00_00_11421_001\" SB  /0 /1 /2 /3 -uartparams 0 6 921600 0 -m 240 - Burns /0 /1 /2 /3 with timeout of 240 seconds (4 minutes)" + Environment.NewLine + Environment.NewLine + Environment.NewLine;

        /// <summary>
        /// Chip type and Product type mapping
        /// </summary>
        public enum RK_03_ChipTypeProductType
        {
            /// <summary>
            /// D0_TG is the first member, so its underlying int value is 0. It is therefore also
            /// the value of default(RK_03_ChipTypeProductType), so a field or variable of this type
            /// that is never assigned reads as D0_TG rather than as a distinct "unset" state. The
            /// member's name matches the first string in the help text's list of accepted
            /// ChipType_ProductType values.
            /// </summary>
            D0_TG,
            /// <summary>
            /// D0_BZ has the implicit value 1. It is the spelling used in the help text's short
            /// recovery example (-v path followed by D0_BZ -sr 7). Because values come from
            /// declaration order, inserting a member above this line would shift this value and
            /// every later one.
            /// </summary>
            D0_BZ,
            /// <summary>
            /// E0_TG has the implicit value 2. It is the ChipType_ProductType string in the help
            /// text's main example, where it follows the -v version path and comes before /4 CATM2G
            /// and /12.
            /// </summary>
            E0_TG,
            /// <summary>
            /// E0_BZ has the implicit value 3. It appears in the help text's list of accepted
            /// strings, though none of the usage examples uses it.
            /// </summary>
            E0_BZ,
            /// <summary>
            /// E0_ST has the implicit value 4. The help text lists it after E0_SB, but here it is
            /// declared before E0_SB, so its numeric value is one lower than E0_SB's. Position in
            /// the printed list is therefore no guide to the numeric value; the declaration order
            /// here decides it.
            /// </summary>
            E0_ST,
            /// <summary>
            /// E0_SB is the last member, with the implicit value 5, so the defined values run 0
            /// through 5. Casting any other int, for example 6, to this enum does not throw; it
            /// yields a value that matches no member and that Enum.IsDefined reports as undefined.
            /// E0_SB is the ChipType_ProductType string used in the help text's -kermit example.
            /// </summary>
            E0_SB
        }
    }
}
