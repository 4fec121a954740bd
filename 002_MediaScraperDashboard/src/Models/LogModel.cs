/*
 * Holds the log file's lines, in file order, for the log view.
 */
using System.Collections.Generic;

namespace MediaScraper.Dashboard.Models
{
	public class LogModel
	{
		private List<string> _entries;
		public List<string> LogEntries
		{
			get { return _entries; }
			set { _entries = value; }
		}
	}
}
