/*
 * View model pairing an adapter's display text with its full name, as two plain settable strings.
 */
namespace MediaScraper.Dashboard.Models
{
	public class AdapterModel
	{
		private string _displayName;
		public string DisplayName
		{
			get { return _displayName; }
			set { _displayName = value; }
		}

		private string _fullName;
		public string FullName
		{
			get { return _fullName; }
			set { _fullName = value; }
		}
	}
}
