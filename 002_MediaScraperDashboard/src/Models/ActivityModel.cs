/*
 * View model that keeps process history entries in the order AddEntry receives them; the list
 * exists from construction, so Entries is never null.
 */
using System.Collections.Generic;
using MediaScraper.DataAccess;

namespace MediaScraper.Dashboard.Models
{
	public class ActivityModel
	{
		private List<ProcessHistoryEntry> _entries = new List<ProcessHistoryEntry>();
		public List<ProcessHistoryEntry> Entries
		{
			get { return _entries; }
		}

		public void AddEntry(ProcessHistoryEntry entry)
		{
			_entries.Add(entry);
		}
	}
}
