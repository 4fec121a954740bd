/*
 * Holds the single settings row for the scraper: the adapter to use and the root folder that
 * downloads go under.
 */
namespace MediaScraper.DataAccess
{
    public class ApplicationConfiguration
    {
        public int Id
        {
            get => _id;
            set { _id = value; }
        }

        /// <summary>
        /// Stored as a full type name; the seed writes the demo adapter's name here.
        /// </summary>
        public string AdapterName
        {
            get => _adapterName;
            set { _adapterName = value; }
        }

        public string DownloadRootPath
        {
            get => _downloadRootPath;
            set { _downloadRootPath = value; }
        }

        private int _id;
        private string _adapterName;
        private string _downloadRootPath;
    }
}
