/*
 * Checks that _IPrintQueueEvents_EventProvider delivers StandInPrintQueue's events with their
 * arguments. It also checks that removing one handler leaves the others in place and that Dispose
 * stops every handler.
 */
using System.Collections.Generic;
using DriverAutomationLibrary;
using DriverAutomationLibrary.Stubs;
using Xunit;

public class PrintQueueEventsTests
{
    private readonly StandInPrintQueue queue = new StandInPrintQueue();
    private readonly List<string> calls = new List<string>();

    [Fact]
    public void EventsReachTheirHandlersWithTheirArguments()
    {
        _IPrintQueueEvents_EventProvider provider = new _IPrintQueueEvents_EventProvider(queue);
        StandInPrintJob job = new StandInPrintJob();
        // Collects what every handler receives, in call order, so the assertions below also check
        // which events fired and when.
        List<object> received = new List<object>();
        provider.add_OnPrintQueuePaused(pausedQueue => received.Add(pausedQueue));
        provider.add_OnJobNew(newJob => received.Add(newJob));
        // Records both arguments as one object array so their order can be compared.
        provider.add_OnDefaultJobScheduleChanged((changedQueue, schedule) => received.Add(new object[] { changedQueue, schedule }));

        queue.Pause();
        Assert.Equal(new object[] { queue }, received);

        queue.Raise("OnJobNew", job);
        Assert.Equal(new object[] { queue, job }, received);

        queue.Raise("OnDefaultJobScheduleChanged", queue, (PrintJobSchedule)2);
        // xUnit compares the arrays element by element: the queue first, then the schedule value
        // passed to Raise.
        Assert.Equal(new object[] { queue, (PrintJobSchedule)2 }, received[2]);
        // Exactly three entries, one per raised event, so no handler ran twice.
        Assert.Equal(3, received.Count);
    }

    [Fact]
    public void RemoveUnadvisesOnlyThatHandler()
    {
        _IPrintQueueEvents_EventProvider provider = new _IPrintQueueEvents_EventProvider(queue);
        provider.add_OnPrintQueuePaused(First);
        provider.add_OnPrintQueuePaused(Second);

        provider.remove_OnPrintQueuePaused(First);
        // Removing a handler that was never added is ignored and leaves Second advised.
        provider.remove_OnPrintQueuePaused(Never);
        queue.Pause();
        Assert.Equal(new[] { "second" }, calls);
    }

    [Fact]
    public void DisposeUnadvisesEveryHandler()
    {
        _IPrintQueueEvents_EventProvider provider = new _IPrintQueueEvents_EventProvider(queue);
        provider.add_OnPrintQueuePaused(First);
        provider.add_OnPrintQueuePurged(Second);

        // After Dispose, the paused and purged handlers both stay silent, so calls is empty.
        provider.Dispose();
        queue.Pause();
        queue.Purge();
        Assert.Empty(calls);
    }

    private void First(PrintQueue printQueue) { calls.Add("first"); }

    private void Second(PrintQueue printQueue) { calls.Add("second"); }

    private void Never(PrintQueue printQueue) { calls.Add("never"); }
}
