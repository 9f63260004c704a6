// Stand-in for the maker's BoardInfoCreator library (BoardInfoCreatorTool.Classes), which can't be had.
using System.IO;
using System.Xml.Serialization;

namespace BoardInfoCreatorTool.Classes
{
    public class XMLUtilities
    {
        /// <summary>
        /// Reads a board-info XML file (root element BoardInfoXmlFile) into the given object.
        /// </summary>
        public void ReadBoardInfoXmlFile(string filePath, ref BoardInfoXmlFile boardInfoXmlFile)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(BoardInfoXmlFile));
            using (StreamReader reader = new StreamReader(filePath))
            {
                boardInfoXmlFile = (BoardInfoXmlFile)serializer.Deserialize(reader);
            }
        }
    }
}
