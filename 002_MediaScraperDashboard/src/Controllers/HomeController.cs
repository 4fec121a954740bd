/*
 * Drives the dashboard home page. It shows whether the scraper service is running, starts or stops
 * it and then returns to Index, renders the ten most recent process history entries as a child
 * partial, and shows the lines of the newest file in the site's logs folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using MediaScraper.Common;
using MediaScraper.Dashboard.Infrastructure;
using MediaScraper.Dashboard.Models;
using MediaScraper.DataAccess;
using MediaScraper.WindowsService;

namespace MediaScraper.Dashboard.Controllers
{
	public class HomeController : BaseController
	{
		public ActionResult Index()
		{
			var model = new DashboardModel { ServiceRunning = ScraperController.IsRunning() };
			return View(model);
		}


		/// <summary>
		/// This action can only be rendered from inside another view, not requested by URL.
		/// </summary>
		[ChildActionOnly]
		public ActionResult RecentActivities()
		{
			var model = new ActivityModel();
			using (var context = new DataContext())
			{
				// Sorted newest first and capped at ten rows in the query, before the rows are
				// loaded.
				var entries = context.ProcessHistoryEntries.OrderByDescending(x => x.ProcessDate).Take(10).ToList();
				foreach (var entry in entries)
				{
					model.AddEntry(entry);
				}
			}
			return PartialView("_RecentActivities", model);
		}

		public ActionResult Start()
				{
					ScraperController.StartService();
					return RedirectToAction("Index");
				}

		public ActionResult Stop()
		{
			ScraperController.StopService();
			return RedirectToAction("Index");

		}

		public ActionResult Log()
		{
			var model = new LogModel { LogEntries = ReadLogFile() };

			return View(model);
		}

		private List<string> ReadLogFile()
		{
			var linesInFile = new List<string>();
			var folderInfo = new DirectoryInfo(Server.MapPath("~/logs/"));
			if (folderInfo.Exists)
			{

				string line;
				// The newest file is chosen by last write time, not by name, so any file in the
				// folder can be picked.
				var infoFile = folderInfo.GetFiles().OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
				if (infoFile == null)
				{
					// An empty folder, like a missing one, gives an empty list.
					return linesInFile;
				}
				var sr = new StreamReader(infoFile.FullName);

				while ((line = sr.ReadLine()) != null)
				{
					linesInFile.Add(line);
				}
				sr.Close();
			}

			return linesInFile;

		}


	}
}
