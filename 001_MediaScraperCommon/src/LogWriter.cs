using log4net;

namespace MediaScraper.Common
{
    /// <summary>
    /// Writes messages through log4net, to the logger named after their category.
    /// </summary>
    public static class LogWriter
    {
        public static void LogInfo(LoggingCategories category, string message)
        {
            LogManager.GetLogger(category.ToString()).Info(message);
        }
    }
}
