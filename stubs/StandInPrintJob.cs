// Stand-in for the driver's COM server: a print job that raises _IPrintJobEvents as the driver
// does when the job's state changes. Not the driver; it prints nothing.
namespace DriverAutomationLibrary.Stubs
{
    public class StandInPrintJob : EventSource, PrintJob
    {
        public StandInPrintJob() : base(typeof(_IPrintJobEvents)) { }

        public string PrinterName { get; private set; }

        public int JobId { get; private set; }

        public void Initialize(string argPrinterName, int argJobID)
        {
            PrinterName = argPrinterName;
            JobId = argJobID;
        }

        public void Cancel() { Raise("OnJobCancelled", this); }

        public void Pause() { Raise("OnJobPaused", this); }

        public void Resume() { Raise("OnJobResumed", this); }

        public void Restart() { Raise("OnJobRestarted", this); }
    }
}
