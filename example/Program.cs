// Subscribes to a print job's and a print queue's events and watches them arrive. It does what the
// .NET COM runtime and the driver do on Windows, with the stand-ins of stubs/ in the driver's place.
using System;
using DriverAutomationLibrary;
using DriverAutomationLibrary.Stubs;

StandInPrintJob job = new StandInPrintJob();
job.Initialize("Label Printer", 42);
StandInPrintQueue queue = new StandInPrintQueue();

// The runtime creates a provider over the COM object when a caller first subscribes to its events.
_IPrintJobEvents_EventProvider jobEvents = new _IPrintJobEvents_EventProvider(job);
_IPrintQueueEvents_EventProvider queueEvents = new _IPrintQueueEvents_EventProvider(queue);

string Describe(PrintJob printJob)
{
    StandInPrintJob standIn = (StandInPrintJob)printJob;
    return standIn.PrinterName + " job " + standIn.JobId;
}

_IPrintJobEvents_OnJobPausedEventHandler onPaused = printJob => Console.WriteLine("OnJobPaused: " + Describe(printJob));
jobEvents.add_OnJobPaused(onPaused);
jobEvents.add_OnJobResumed(printJob => Console.WriteLine("OnJobResumed: " + Describe(printJob)));
jobEvents.add_OnJobTotalPagesChanged((printJob, oldValue, newValue) =>
    Console.WriteLine("OnJobTotalPagesChanged: " + Describe(printJob) + ", " + oldValue + " -> " + newValue + " pages"));
jobEvents.add_OnJobError((printJob, printerStatus) =>
    Console.WriteLine("OnJobError: " + Describe(printJob) + ", printer status " + printerStatus));
queueEvents.add_OnPrintQueuePaused(printQueue => Console.WriteLine("OnPrintQueuePaused"));
queueEvents.add_OnJobNew(printJob => Console.WriteLine("OnJobNew: " + Describe(printJob)));

job.Pause();
job.Resume();
job.Raise("OnJobTotalPagesChanged", job, 3, 5);
job.Raise("OnJobError", job, (PrinterStatus)4);
queue.Pause();
queue.Raise("OnJobNew", job);

// The paused handler is gone, so pausing prints nothing; the resumed handler is still called.
jobEvents.remove_OnJobPaused(onPaused);
job.Pause();
job.Resume();
// A handler that was never added: nothing happens.
jobEvents.remove_OnJobCancelled(printJob => Console.WriteLine("never added"));

// The last handler of each provider stays: removing it releases the connection point through
// Marshal.ReleaseComObject, which only Windows has.
jobEvents.Dispose();
queueEvents.Dispose();
