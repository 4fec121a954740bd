// Stand-in for Spring.NET's SpringMvcApplication, which is not served here: the project defines no
// Spring objects, so a plain HttpApplication serves.
namespace Spring.Web.Mvc
{
	public class SpringMvcApplication : System.Web.HttpApplication
	{
	}
}
