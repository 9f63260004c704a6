/*
 * Holds fixed board register addresses as hex strings and offers a static entry point that loads a
 * board info XML file through XMLUtilities.
 */
using BoardInfoCreatorTool.Classes;
using System.Windows.Forms;

namespace ImageBurnTool.Classes
{
    public class BoardInfoManager
    {
        #region Public member attributes

        /// <summary>
        /// Addresses are unprefixed hex strings; the first four are 4 apart, and the last three are
        /// 0x20 apart near the end of the same 0x1000-byte block.
        /// </summary>
        public const string MagicCodeAddress_Cinimini = "b8001000";
        public const string VersionAddress_Cinimini = "b8001004";
        public const string DDRTypeAddress_Cinimini = "b8001008";
        public const string HWConfigurationAddress_Cinimini = "b800100c";
        public const string PowerOnDetectionParametersAddress_Cinimini = "b8001fa0";
        public const string ModuleMakerIOConfigurationAddress_Cinimini = "b8001fc0";
        public const string ProductMakerIOConfigurationAddress_Cinimini = "b8001fe0";

        #endregion

        public BoardInfoManager()
        {            
        }

        private void AdditionalInitialization()
        {            
        }

        /// <summary>
        /// Fills the caller's boardInfoXmlFile through the ref parameter, using a new XMLUtilities
        /// instance each call.
        /// </summary>
        internal static void ReadBoardInfoXmlFile(string filePath, ref BoardInfoCreatorTool.Classes.BoardInfoXmlFile boardInfoXmlFile)
        {
            XMLUtilities xmlUtility = new XMLUtilities();
            xmlUtility.ReadBoardInfoXmlFile(filePath, ref boardInfoXmlFile);
        }
    }
}
