using System.ServiceProcess;

namespace UPNotify
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the notify service.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun = new ServiceBase[]
            {
                new UPNotifyHandler()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
