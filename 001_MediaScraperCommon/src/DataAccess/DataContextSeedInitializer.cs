/*
 * Runs when Entity Framework initializes a DataContext: it builds the schema with raw SQL first,
 * then seeds defaults, so the insert always has a table to write into.
 */
using System.Data.Entity;
using System.IO;
using System.Linq;

namespace MediaScraper.DataAccess
{
    /// <summary>
    /// Creates the missing tables, which the SQLite provider cannot, and the one configuration row.
    /// </summary>
    public class DataContextSeedInitializer : IDatabaseInitializer<DataContext>
    {
        public void InitializeDatabase(DataContext context)
        {
            // IF NOT EXISTS makes this a no-op when the tables already exist, so it can run on
            // every start without losing data.
            context.Database.ExecuteSqlCommand(
                "CREATE TABLE IF NOT EXISTS ApplicationConfigurations (Id INTEGER PRIMARY KEY, AdapterName TEXT, DownloadRootPath TEXT);" +
                "CREATE TABLE IF NOT EXISTS ProcessHistoryEntries (Id INTEGER PRIMARY KEY, ProcessDate DATETIME NOT NULL, Name TEXT)");
            // Adding only to an empty table keeps repeated starts from creating duplicate
            // configuration rows.
            if (!context.ApplicationConfigurations.Any())
            {
                context.ApplicationConfigurations.Add(new ApplicationConfiguration { AdapterName = "MediaScraper.Adapters.Demo.DemoAdapter", DownloadRootPath = Path.GetTempPath() });
                context.SaveChanges();
            }
        }
    }
}
