/*
 * Holds the attributes of one spooled file as public string fields, each starting as an empty
 * string. With no methods or checks, every value keeps whatever text the filling code assigns, and
 * readers must parse it themselves.
 */
namespace IBMiMonitoringFacilityCheck
{

    public class spooledFileDetails
    {
        /// <summary>
        /// timestamp and expirationDate are plain strings, so comparing them orders characters
        /// rather than times unless their text format makes the two agree.
        /// </summary>
        public string timestamp = string.Empty;
        public string spooledFile = string.Empty;
        public string userName = string.Empty;
        public string userData = string.Empty;
        public string status = string.Empty;
        /// <summary>
        /// size, totalPages and copies are stored as text, so arithmetic needs a parse first, and
        /// the "" default makes int.Parse throw.
        /// </summary>
        public string size = string.Empty;
        public string totalPages = string.Empty;
        public string copies = string.Empty;
        public string formType = string.Empty;
        public string jobName = string.Empty;
        public string deviceType = string.Empty;
        public string outputPriority = string.Empty;
        public string fileNumber = string.Empty;
        public string system = string.Empty;
        public string accountingCode = string.Empty;
        public string expirationDate = string.Empty;
        public string saveAfterWrite = string.Empty;
        public string pageLength = string.Empty;
        public string linesInch = string.Empty;
        public string pageWidth = string.Empty;
        public string charactersInch = string.Empty;
        public string printFidelity = string.Empty;
        public string pageRotation = string.Empty;
        public string printBothSides = string.Empty;
        public string fileAvailable = string.Empty;
        /// <summary>
        /// startingPage and endingPage are separate strings, so nothing here checks that the start
        /// comes before the end.
        /// </summary>
        public string startingPage = string.Empty;
        public string endingPage = string.Empty;
        /// <summary>
        /// From here on most fields pair a library with a name, such as deviceFileLib with
        /// deviceFileName. Code that builds a qualified name must join the two itself and handle
        /// either half being empty.
        /// </summary>
        public string deviceFileLib = string.Empty;
        public string deviceFileName = string.Empty;
        public string programOpenedLib = string.Empty;
        public string programOpenedFile = string.Empty;
        public string formDefinitionLib = string.Empty;
        public string formDefinitionName = string.Empty;
        public string pageDefinitionLib = string.Empty;
        public string pageDefinitionName = string.Empty;
        public string frontOverLib = string.Empty;
        public string frontOverName = string.Empty;
        public string backOverLib = string.Empty;
        public string backOverName = string.Empty;
        public string characterSetLib = string.Empty;
        public string characterSetName = string.Empty;
        public string codePageLib = string.Empty;
        public string codePageName = string.Empty;
        /// <summary>
        /// charSetPoint, codedFontPoint and dbcsCodedPoint each follow a library/name pair but are
        /// not part of it.
        /// </summary>
        public string charSetPoint = string.Empty;
        public string codedFontLib = string.Empty;
        public string codedFontName = string.Empty;
        public string codedFontPoint = string.Empty;
        public string multiByteData = string.Empty;
        public string dbcsCodedLib = string.Empty;
        public string dbcsCodedName = string.Empty;
        public string dbcsCodedPoint = string.Empty;
    }
}
