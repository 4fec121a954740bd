/*
 * Reads and changes the state of the service named MediaScraper. Each call builds a new
 * ServiceController, so the status is read fresh and no handle is shared. Start and stop block
 * until the service reaches the target status or the 30-second timeout runs out.
 */
using System;
using System.ServiceProcess;

namespace MediaScraper.WindowsService
{
    /// <summary>
    /// Reads, starts and stops the scraper's Windows service, waiting for the new status.
    /// </summary>
    public static class ScraperController
    {
        public static bool IsRunning()
        {
            // Any status other than Running counts as not running, including one still starting.
            return new ServiceController(ServiceName).Status == ServiceControllerStatus.Running;
        }

        public static void StartService()
        {
            var service = new ServiceController(ServiceName);
            service.Start();
            service.WaitForStatus(ServiceControllerStatus.Running, Timeout);
        }

        public static void StopService()
        {
            var service = new ServiceController(ServiceName);
            service.Stop();
            service.WaitForStatus(ServiceControllerStatus.Stopped, Timeout);
        }

        private const string ServiceName = "MediaScraper";
        /// <summary>
        /// Upper limit for each wait in StartService and StopService.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
    }
}
