/*
 * Checks that _IPrintJobEvents_EventProvider delivers StandInPrintJob's events to the added
 * handlers with their arguments. It also checks that removing a handler unadvises one sink and
 * that Dispose unadvises all of them.
 */
using System.Collections.Generic;
using DriverAutomationLibrary;
using DriverAutomationLibrary.Stubs;
using Xunit;

public class PrintJobEventsTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with a fresh job and an
    /// empty calls list.
    /// </summary>
    private readonly StandInPrintJob job = new StandInPrintJob();
    private readonly List<string> calls = new List<string>();

    [Fact]
    public void EventsReachTheirHandlersWithTheirArguments()
    {
        _IPrintJobEvents_EventProvider provider = new _IPrintJobEvents_EventProvider(job);
        List<PrintJob> paused = new List<PrintJob>();
        List<string> pageChanges = new List<string>();
        provider.add_OnJobPaused(pausedJob => paused.Add(pausedJob));
        provider.add_OnJobTotalPagesChanged((changedJob, oldValue, newValue) => pageChanges.Add(oldValue + "->" + newValue));

        job.Pause();
        Assert.Equal(new PrintJob[] { job }, paused);
        Assert.Empty(pageChanges);

        job.Raise("OnJobTotalPagesChanged", job, 3, 5);
        Assert.Equal(new[] { "3->5" }, pageChanges);
        Assert.Single(paused);
    }

    [Fact]
    public void RemoveUnadvisesOneSinkOfThatHandler()
    {
        _IPrintJobEvents_EventProvider provider = new _IPrintJobEvents_EventProvider(job);
        // Removing before any handler was added must not throw.
        provider.remove_OnJobPaused(First);

        provider.add_OnJobPaused(First);
        provider.add_OnJobPaused(Second);
        // Adding the same method twice advises two sinks. Raise calls sinks in advise order, which
        // gives first, second, second.
        provider.add_OnJobPaused(Second);
        job.Pause();
        Assert.Equal(new[] { "first", "second", "second" }, calls);

        calls.Clear();
        // Removes only one of the two Second sinks, so one "second" call remains.
        provider.remove_OnJobPaused(Second);
        job.Pause();
        Assert.Equal(new[] { "first", "second" }, calls);

        calls.Clear();
        provider.remove_OnJobPaused(First);
        // Never was never added, so this removal changes nothing.
        provider.remove_OnJobPaused(Never);
        job.Pause();
        Assert.Equal(new[] { "second" }, calls);
    }

    [Fact]
    public void DisposeUnadvisesEveryHandler()
    {
        _IPrintJobEvents_EventProvider provider = new _IPrintJobEvents_EventProvider(job);
        provider.add_OnJobCancelled(First);
        provider.add_OnJobRestarted(Second);

        // After Dispose, neither the cancelled handler nor the restarted handler is called.
        provider.Dispose();
        job.Cancel();
        job.Restart();
        Assert.Empty(calls);
    }

    private void First(PrintJob printJob) { calls.Add("first"); }

    private void Second(PrintJob printJob) { calls.Add("second"); }

    private void Never(PrintJob printJob) { calls.Add("never"); }
}
