using System;
using Rhino.ServiceBus;

namespace SimpleScheduler.Server
{
    public static class Program
    {
        /// <summary>
        /// Starts the service with an in-process bus that answers JobStateRequest messages, until Enter is pressed.
        /// </summary>
        public static void Main()
        {
            InProcessServiceBus serviceBus = new InProcessServiceBus();
            serviceBus.Subscribe(new TrackJobStateRequest(serviceBus));
            serviceBus.Start();
            SimpleSchedulerService.bus = serviceBus;

            SimpleSchedulerService service = new SimpleSchedulerService();
            service.Start();
            Console.WriteLine("Running; press Enter to stop.");
            Console.ReadLine();
            service.Stop();
        }
    }
}
