// Stand-in for the maker's BoardInfoCreator library (BoardInfoCreatorTool.Classes), which can't be had.
// Holds the board-info values of a board-info XML file, one per board-info field of the Cinimini
// board-info area (see ImageBurnTool.Classes.BoardInfoManager's addresses).
namespace BoardInfoCreatorTool.Classes
{
    public class BoardInfoXmlFile
    {
        public string MagicCode { get; set; } = string.Empty;
        public string Version { get; set; } = string.Empty;
        public string DDRType { get; set; } = string.Empty;
        public string HWConfiguration { get; set; } = string.Empty;
        public string PowerOnDetectionParameters { get; set; } = string.Empty;
        public string ModuleMakerIOConfiguration { get; set; } = string.Empty;
        public string ProductMakerIOConfiguration { get; set; } = string.Empty;
    }
}
