// Stand-in for System.Web.Optimization, which is not served here: it keeps the bundles that BundleConfig
// registers. The project ships none of the files they name, and no page renders them.
using System.Collections.Generic;

namespace System.Web.Optimization
{
	public static class BundleTable
	{
		public static bool EnableOptimizations { get; set; }
		public static BundleCollection Bundles { get; } = new BundleCollection();
	}

	public class BundleCollection : List<Bundle> { }

	public class Bundle
	{
		public Bundle(string virtualPath) { }

		public Bundle Include(params string[] virtualPaths) => this;
	}

	public class ScriptBundle : Bundle
	{
		public ScriptBundle(string virtualPath) : base(virtualPath) { }
	}

	public class StyleBundle : Bundle
	{
		public StyleBundle(string virtualPath) : base(virtualPath) { }
	}
}
