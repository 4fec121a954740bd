// Stand-in for System.ServiceProcess.ServiceController, as Linux has no Windows Service Control
// Manager: it keeps each named service's status for the life of the process.
using System.Collections.Concurrent;

namespace System.ServiceProcess
{
	public enum ServiceControllerStatus { Stopped, Running }

	public class ServiceController
	{
		private static readonly ConcurrentDictionary<string, ServiceControllerStatus> Statuses = new ConcurrentDictionary<string, ServiceControllerStatus>();
		private readonly string _name;

		public ServiceController(string name)
		{
			_name = name;
		}

		public ServiceControllerStatus Status => Statuses.GetOrAdd(_name, ServiceControllerStatus.Stopped);

		public void Start() => Statuses[_name] = ServiceControllerStatus.Running;

		public void Stop() => Statuses[_name] = ServiceControllerStatus.Stopped;

		public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
		{
			if (Status != desiredStatus)
				throw new TimeoutException();
		}
	}
}
