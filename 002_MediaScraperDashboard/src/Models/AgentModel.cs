/*
 * View model carrying only an agent's name.
 */
namespace MediaScraper.Dashboard.Models
{
	public class AgentModel
	{
		private string _name;
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
	}
}
