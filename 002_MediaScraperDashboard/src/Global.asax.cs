/*
 * Runs once at application start. It sets the database seed initializer, configures log4net and
 * logs the start, then registers hubs, areas, Web API, global filters, MVC routes and bundles. Hub
 * routes are added ahead of the MVC routes, which are matched in order.
 */
using System.Data.Entity;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using log4net.Config;
using MediaScraper.Common;
using MediaScraper.DataAccess;
using Spring.Web.Mvc;

namespace MediaScraper.Dashboard
{
	public class MvcApplication : SpringMvcApplication
	{
		protected void Application_Start()
		{
			Database.SetInitializer(new DataContextSeedInitializer());


			XmlConfigurator.Configure();
			LogWriter.LogInfo(LoggingCategories.Core, "Application started.");
			RouteTable.Routes.MapHubs();
			AreaRegistration.RegisterAllAreas();
			WebApiConfig.Register(GlobalConfiguration.Configuration);
			FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);

			RouteConfig.RegisterRoutes(RouteTable.Routes);
			BundleConfig.RegisterBundles(BundleTable.Bundles);
		}
	}
}
