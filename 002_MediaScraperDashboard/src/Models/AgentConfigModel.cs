/*
 * Holds the agents listed from agents.xml; the constructor starts an empty list so callers can add
 * to it directly.
 */
using System.Collections.Generic;
using System.Web;

namespace MediaScraper.Dashboard.Models
{
	public class AgentConfigModel
	{

		private IList<AgentModel> _agents;
		public IList<AgentModel> Agents
		{
			get { return _agents; }
			set { _agents = value; }
		}

		public AgentConfigModel()
		{
			Agents = new List<AgentModel>();
		}
	}
}
