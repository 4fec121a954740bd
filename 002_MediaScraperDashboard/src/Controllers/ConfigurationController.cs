/*
 * Serves the configuration page and the partial views for its three panels: agents read from
 * ~/Config/agents.xml, and the adapter name and download folder held in the first
 * ApplicationConfigurations row. Each Update action writes one field of that row and then
 * redirects to its matching read action, so the panel re-renders with the stored value. Every
 * database action opens its own DataContext and disposes it before returning.
 */
using System;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using MediaScraper.Dashboard.Infrastructure;
using MediaScraper.Dashboard.Models;
using MediaScraper.DataAccess;
using System.Xml.Linq;
using MediaScraper.WindowsService;

namespace MediaScraper.Dashboard.Controllers
{
	public class ConfigurationController : BaseController
	{
		public ActionResult Index()
		{
			var model = new DashboardModel { ServiceRunning = ScraperController.IsRunning() };
			return View(model);
		}

		public ActionResult AgentConfig()
		{
			var model = new AgentConfigModel();
			// The file is read from disk on every request, so edits to agents.xml show up without
			// a restart.
			var root = XDocument.Load(Server.MapPath("~/Config/agents.xml"));
			if (root.Root != null)
			{
				// Only direct children of the root whose id attribute equals IMediaAgent are
				// taken; each one's type attribute becomes the name, and a missing attribute gives
				// a null name.
				var agents = root.Root.Elements().Where(x => (string)x.Attribute("id") == "IMediaAgent");

				foreach (var agent in agents)
				{
					model.Agents.Add(new AgentModel { Name = (string)agent.Attribute("type") });
				}
			}
			return PartialView("_AgentConfig", model);
		}

		public ActionResult AdapterConfig()
		{
			var model = new AdapterConfigModel();
			using (var context = new DataContext())
			{
				var appConfig = context.ApplicationConfigurations.FirstOrDefault();
				// The database holds only the full type name, so it fills both fields.
				model.SelectedAdapter = new AdapterModel { DisplayName = appConfig.AdapterName, FullName = appConfig.AdapterName };

				// The choices are fixed here rather than discovered, so a new adapter must be
				// added to this list to be offered.
				model.Adapters = new System.Collections.Generic.List<SelectListItem>
				{
					new SelectListItem { Text = @"MediaScraper.Adapters.Plex.PlexAdapter", Value = @"MediaScraper.Adapters.Plex.PlexAdapter" },
					new SelectListItem { Text = @"MediaScraper.Adapters.Demo.DemoAdapter", Value = @"MediaScraper.Adapters.Demo.DemoAdapter" }
				};
			}
			return PartialView("_AdapterConfig", model);
		}

		[HttpPost]
		public ActionResult UpdateAdapterConfig(AdapterConfigModel model)
		{
			using (var context = new DataContext())
			{
				var appConfig = context.ApplicationConfigurations.FirstOrDefault();
				// Only the posted full name is saved; the display name in the model is not used.
				appConfig.AdapterName = model.SelectedAdapter.FullName;
				context.SaveChanges();
			}

			return RedirectToAction("AdapterConfig");
		}

		public ActionResult FolderConfig()
		{
			var model = new FolderConfigModel();
			using (var context = new DataContext())
			{
				var appConfig = context.ApplicationConfigurations.FirstOrDefault();
				model.DownloadFolder = appConfig.DownloadRootPath;
			}
			return PartialView("_FolderConfig", model);
		}

		[HttpPost]
		public ActionResult UpdateFolderConfig(FolderConfigModel model)
		{
			// The path is checked on the web server's own file system, so the folder must exist
			// and be visible to the process running the site.
			if (Directory.Exists(model.DownloadFolder))
			{
				using (var context = new DataContext())
				{
					var appConfig = context.ApplicationConfigurations.FirstOrDefault();
					appConfig.DownloadRootPath = model.DownloadFolder;
					context.SaveChanges();
				}
			}
			else
			{
				// Nothing is saved; the error is keyed to DownloadFolder so the form can show it
				// beside that field.
				ModelState.AddModelError("DownloadFolder", "Folder does not exist.");
				return PartialView("_FolderConfig", model);
			}

			return RedirectToAction("FolderConfig");
		}
	}
}
