/*
 * Registers the named script and style bundles that views refer to by virtual path, such as
 * ~/bundles/jquery. Each bundle is built from files matched by pattern under ~/Scripts or
 * ~/Content, and this method is called once at startup from Application_Start.
 */
using System.Web;
using System.Web.Optimization;

namespace MediaScraper.Dashboard
{
	public class BundleConfig
	{
		public static void RegisterBundles(BundleCollection bundles)
		{
			// With optimizations off, each bundle renders as separate, unminified file references,
			// whatever the compilation debug setting would otherwise choose.
			BundleTable.EnableOptimizations = false;

			// {version} matches the version part of a file name, so an upgraded jQuery file is
			// picked up without editing this path; a trailing * takes every file starting with
			// that prefix.
			bundles.Add(new ScriptBundle("~/bundles/jquery").Include(
						"~/Scripts/jquery-{version}.js",
						"~/Scripts/jquery.unobtrusive*"));

			
			bundles.Add(new ScriptBundle("~/bundles/jqueryui").Include(
						"~/Scripts/jquery-ui-{version}.js"));

			bundles.Add(new ScriptBundle("~/bundles/jqueryval").Include(
						"~/Scripts/jquery.validate*"));

			bundles.Add(new ScriptBundle("~/bundles/bootstrap").Include(
				"~/Scripts/bootstrap*"));

			bundles.Add(new ScriptBundle("~/bundles/modernizr").Include(
						"~/Scripts/modernizr-*"));

			bundles.Add(new StyleBundle("~/Content/bootstrap").Include(
				"~/Content/bootstrap/bootstrap*"));

			bundles.Add(new StyleBundle("~/Content/fonts").Include("~/Content/font-awesome*"));
			
			bundles.Add(new StyleBundle("~/Content/css").Include("~/Content/Site.css"));

			// The theme files are listed one by one rather than by wildcard, so a new widget
			// stylesheet must be added here to be served.
			bundles.Add(new StyleBundle("~/Content/themes/base/css").Include(
						"~/Content/themes/base/jquery.ui.core.css",
						"~/Content/themes/base/jquery.ui.resizable.css",
						"~/Content/themes/base/jquery.ui.selectable.css",
						"~/Content/themes/base/jquery.ui.accordion.css",
						"~/Content/themes/base/jquery.ui.autocomplete.css",
						"~/Content/themes/base/jquery.ui.button.css",
						"~/Content/themes/base/jquery.ui.dialog.css",
						"~/Content/themes/base/jquery.ui.slider.css",
						"~/Content/themes/base/jquery.ui.tabs.css",
						"~/Content/themes/base/jquery.ui.datepicker.css",
						"~/Content/themes/base/jquery.ui.progressbar.css",
						"~/Content/themes/base/jquery.ui.theme.css"));
		}
	}
}
