// Stand-in for SignalR 1's MapHubs(), which is not served here: the project has no hubs to map.
namespace System.Web.Routing
{
	public static class SignalRRouteExtensions
	{
		public static RouteCollection MapHubs(this RouteCollection routes) => routes;
	}
}
