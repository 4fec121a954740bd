/*
 * LogWriter uses each member's name as the log4net logger name, so renaming Core renames that
 * logger.
 */
namespace MediaScraper.Common
{
    public enum LoggingCategories
    {
        Core
    }
}
