/*
 * Carries whether the scraper service is running, for the home and configuration pages.
 */
using System.Web;

namespace MediaScraper.Dashboard.Models
{
	public class DashboardModel
	{
		private bool _serviceRunning;
		public bool ServiceRunning
		{
			get { return _serviceRunning; }
			set { _serviceRunning = value; }
		}
	}
}
