/*
 * Entity Framework context over the two tables that DataContextSeedInitializer creates and fills.
 */
using System.Data.Entity;

namespace MediaScraper.DataAccess
{
    public class DataContext : DbContext
    {
        public DbSet<ApplicationConfiguration> ApplicationConfigurations { get; set; }
        public DbSet<ProcessHistoryEntry> ProcessHistoryEntries { get; set; }
    }
}
