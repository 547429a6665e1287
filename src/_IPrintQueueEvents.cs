/*
 * Declares the outgoing COM interface a print queue calls to report queue and job changes, its
 * memberless event-interface partner, and one delegate type per event that subscribers pass to
 * _IPrintQueueEvents_EventProvider. EventSource finds the connection point by this interface's
 * Guid, and Advise accepts only sinks that implement it. Raise then calls its methods by name,
 * with arguments in parameter order. StandInPrintQueue raises the queue-level events with itself
 * as the argument, while OnJobNew and the job events take a PrintJob.
 */
namespace DriverAutomationLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing interface of the print queue. ComEventInterface ties it to _IPrintQueueEvents_Event
    /// and _IPrintQueueEvents_EventProvider, as for _IPrintJobEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FAggregatable)]
    [Guid("0F797B5C-D25A-4E67-B115-AF3639343EA0")]
    [ComEventInterface(typeof(_IPrintQueueEvents_Event), typeof(_IPrintQueueEvents_EventProvider))]
    public interface _IPrintQueueEvents
    {
        /// <summary>
        /// The first eighteen members repeat the names and parameter types of _IPrintJobEvents, yet
        /// this is a separate type. Advise on a queue's connection point rejects a sink that
        /// implements only _IPrintJobEvents, throwing COMException with CONNECT_E_CANNOTCONNECT.
        /// </summary>
        void OnJobStarted(PrintJob job);
        void OnJobPaused(PrintJob job);
        void OnJobResumed(PrintJob job);
        void OnJobCancelled(PrintJob job);
        void OnJobSent(PrintJob job);
        void OnJobPrinted(PrintJob job);
        void OnJobCompleted(PrintJob job);
        /// <summary>
        /// The parameter is named status here and printerStatus in the job interface. Raise passes
        /// arguments by position, so only the type PrinterStatus and the order matter.
        /// </summary>
        void OnJobError(PrintJob job, PrinterStatus status);
        void OnJobFinalized(PrintJob job);
        void OnJobStatusChanged(PrintJob job, PrintJobStatus status);
        void OnJobTotalPagesChanged(PrintJob job, int oldValue, int newValue);
        void OnJobPagesPrintedChanged(PrintJob job, int oldValue, int newValue);
        void OnJobNameChanged(PrintJob job, string oldValue, string newValue);
        void OnJobSizeChanged(PrintJob job, int oldValue, int newValue);
        void OnJobSpooled(PrintJob job);
        void OnJobScheduleChanged(PrintJob job, PrintJobSchedule schedule);
        void OnJobNotifyUserChanged(PrintJob job, string oldValue, string newValue);
        void OnJobRestarted(PrintJob job);
        /// <summary>
        /// Pause, Resume and Purge on StandInPrintQueue raise these three with the queue itself as
        /// the argument. A handler therefore gets back the same object the provider was created
        /// over.
        /// </summary>
        void OnPrintQueuePaused(PrintQueue queue);
        void OnPrintQueueResumed(PrintQueue queue);
        void OnPrintQueuePurged(PrintQueue queue);
        /// <summary>
        /// Raise("OnDefaultJobScheduleChanged", queue, schedule) binds the queue first and the
        /// PrintJobSchedule second, and the test's handler records them as a two-element array in
        /// that order.
        /// </summary>
        void OnDefaultJobScheduleChanged(PrintQueue queue, PrintJobSchedule schedule);
        /// <summary>
        /// Reports a new job with the PrintJob, not the queue, as its only argument.
        /// StandInPrintQueue has no method of its own that raises it, so callers use Raise
        /// directly.
        /// </summary>
        void OnJobNew(PrintJob job);
    }
    
    /// <summary>
    /// Carries no members and no Guid attribute. It is the source interface named in the
    /// ComEventInterface attribute on _IPrintQueueEvents.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    internal interface _IPrintQueueEvents_Event
    {
        
        // Methods are not available.
    }
    
    // 
    // Delegates to the event member(s) on the event interface(s).
    // 
    // Event: OnJobStarted
    public delegate void _IPrintQueueEvents_OnJobStartedEventHandler(PrintJob job);
    
    // Event: OnJobPaused
    public delegate void _IPrintQueueEvents_OnJobPausedEventHandler(PrintJob job);
    
    // Event: OnJobResumed
    public delegate void _IPrintQueueEvents_OnJobResumedEventHandler(PrintJob job);
    
    // Event: OnJobCancelled
    public delegate void _IPrintQueueEvents_OnJobCancelledEventHandler(PrintJob job);
    
    // Event: OnJobSent
    public delegate void _IPrintQueueEvents_OnJobSentEventHandler(PrintJob job);
    
    // Event: OnJobPrinted
    public delegate void _IPrintQueueEvents_OnJobPrintedEventHandler(PrintJob job);
    
    // Event: OnJobCompleted
    public delegate void _IPrintQueueEvents_OnJobCompletedEventHandler(PrintJob job);
    
    // Event: OnJobError
    public delegate void _IPrintQueueEvents_OnJobErrorEventHandler(PrintJob job, PrinterStatus status);
    
    // Event: OnJobFinalized
    public delegate void _IPrintQueueEvents_OnJobFinalizedEventHandler(PrintJob job);
    
    // Event: OnJobStatusChanged
    public delegate void _IPrintQueueEvents_OnJobStatusChangedEventHandler(PrintJob job, PrintJobStatus status);
    
    // Event: OnJobTotalPagesChanged
    public delegate void _IPrintQueueEvents_OnJobTotalPagesChangedEventHandler(PrintJob job, int oldValue, int newValue);
    
    // Event: OnJobPagesPrintedChanged
    public delegate void _IPrintQueueEvents_OnJobPagesPrintedChangedEventHandler(PrintJob job, int oldValue, int newValue);
    
    // Event: OnJobNameChanged
    public delegate void _IPrintQueueEvents_OnJobNameChangedEventHandler(PrintJob job, string oldValue, string newValue);
    
    // Event: OnJobSizeChanged
    public delegate void _IPrintQueueEvents_OnJobSizeChangedEventHandler(PrintJob job, int oldValue, int newValue);
    
    // Event: OnJobSpooled
    public delegate void _IPrintQueueEvents_OnJobSpooledEventHandler(PrintJob job);
    
    // Event: OnJobScheduleChanged
    public delegate void _IPrintQueueEvents_OnJobScheduleChangedEventHandler(PrintJob job, PrintJobSchedule schedule);
    
    // Event: OnJobNotifyUserChanged
    public delegate void _IPrintQueueEvents_OnJobNotifyUserChangedEventHandler(PrintJob job, string oldValue, string newValue);
    
    // Event: OnJobRestarted
    public delegate void _IPrintQueueEvents_OnJobRestartedEventHandler(PrintJob job);
    
    // Event: OnPrintQueuePaused
    public delegate void _IPrintQueueEvents_OnPrintQueuePausedEventHandler(PrintQueue queue);
    
    // Event: OnPrintQueueResumed
    public delegate void _IPrintQueueEvents_OnPrintQueueResumedEventHandler(PrintQueue queue);
    
    // Event: OnPrintQueuePurged
    public delegate void _IPrintQueueEvents_OnPrintQueuePurgedEventHandler(PrintQueue queue);
    
    // Event: OnDefaultJobScheduleChanged
    public delegate void _IPrintQueueEvents_OnDefaultJobScheduleChangedEventHandler(PrintQueue queue, PrintJobSchedule schedule);
    
    // Event: OnJobNew
    public delegate void _IPrintQueueEvents_OnJobNewEventHandler(PrintJob job);
}
