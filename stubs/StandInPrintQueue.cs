// Stand-in for the driver's COM server: a print queue that raises _IPrintQueueEvents as the driver
// does when the queue's state changes. Not the driver; it holds no jobs.
namespace DriverAutomationLibrary.Stubs
{
    using System;

    public class StandInPrintQueue : EventSource, PrintQueue
    {
        public StandInPrintQueue() : base(typeof(_IPrintQueueEvents)) { }

        public void EnumerateJobs(PrintJobs argJobsCollection, object argFilter) { throw new NotImplementedException(); }

        public void Pause() { Raise("OnPrintQueuePaused", this); }

        public void Resume() { Raise("OnPrintQueueResumed", this); }

        public void Purge() { Raise("OnPrintQueuePurged", this); }
    }
}
