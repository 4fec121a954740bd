/*
 * Empty common base class that the dashboard controllers derive from.
 */
using System.Web.Mvc;

namespace MediaScraper.Dashboard.Infrastructure
{
	public abstract class BaseController : Controller
	{
	}
}
