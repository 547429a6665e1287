/*
 * Declares the outgoing COM interface a print job calls to report its state changes, its
 * memberless event-interface partner, and one delegate type per event for subscribers.
 * ComEventInterface links _IPrintJobEvents to _IPrintJobEvents_Event and
 * _IPrintJobEvents_EventProvider, and the provider's add_ and remove_ methods take these
 * delegates. EventSource.FindConnectionPoint compares a requested IID against this interface's
 * Guid. EventSource.Raise finds a method here by name and invokes it on each advised sink, passing
 * the arguments in parameter order.
 */
namespace DriverAutomationLibrary
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FDual makes the interface callable both through IDispatch and through its vtable,
    /// FNonExtensible says no members are added at run time, and FAggregatable allows the object to
    /// be aggregated.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FAggregatable)]
    [Guid("2CF555F7-F0DD-5347-A1DF-FF38C262D76A")]
    [ComEventInterface(typeof(_IPrintJobEvents_Event), typeof(_IPrintJobEvents_EventProvider))]
    public interface _IPrintJobEvents
    {
        /// <summary>
        /// Raise looks members up with Type.GetMethod(name), which throws AmbiguousMatchException
        /// when two methods share a name, so each event name must stay unique here. The number of
        /// arguments given to Raise must match the parameter count, or Invoke throws.
        /// </summary>
        void OnJobStarted(PrintJob job);
        void OnJobPaused(PrintJob job);
        void OnJobResumed(PrintJob job);
        void OnJobCancelled(PrintJob job);
        void OnJobSent(PrintJob job);
        void OnJobPrinted(PrintJob job);
        void OnJobCompleted(PrintJob job);
        void OnJobError(PrintJob job, PrinterStatus printerStatus);
        void OnJobFinalized(PrintJob job);
        void OnJobStatusChanged(PrintJob job, PrintJobStatus status);
        /// <summary>
        /// Arguments bind by position: Raise("OnJobTotalPagesChanged", job, 3, 5) gives oldValue 3
        /// and newValue 5, and the handler for this event receives them unchanged.
        /// </summary>
        void OnJobTotalPagesChanged(PrintJob job, int oldValue, int newValue);
        void OnJobPagesPrintedChanged(PrintJob job, int oldValue, int newValue);
        void OnJobNameChanged(PrintJob job, string oldValue, string newValue);
        void OnJobSizeChanged(PrintJob job, int oldValue, int newValue);
        void OnJobSpooled(PrintJob job);
        void OnJobScheduleChanged(PrintJob job, PrintJobSchedule schedule);
        void OnJobNotifyUserChanged(PrintJob job, string oldValue, string newValue);
        void OnJobRestarted(PrintJob job);
    }
    
    /// <summary>
    /// Has its own Guid and an IDispatch layout but no members, so nothing is called through it.
    /// </summary>
    [Guid("FF2159BA-CB44-6F46-A72F-BE96A7BD379C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    internal interface _IPrintJobEvents_Event
    {
        
        // Methods are not available.
    }
    
    // 
    // Delegates to the event member(s) on the event interface(s).
    // 
    // Event: OnJobStarted
    public delegate void _IPrintJobEvents_OnJobStartedEventHandler(PrintJob job);
    
    // Event: OnJobPaused
    public delegate void _IPrintJobEvents_OnJobPausedEventHandler(PrintJob job);
    
    // Event: OnJobResumed
    public delegate void _IPrintJobEvents_OnJobResumedEventHandler(PrintJob job);
    
    // Event: OnJobCancelled
    public delegate void _IPrintJobEvents_OnJobCancelledEventHandler(PrintJob job);
    
    // Event: OnJobSent
    public delegate void _IPrintJobEvents_OnJobSentEventHandler(PrintJob job);
    
    // Event: OnJobPrinted
    public delegate void _IPrintJobEvents_OnJobPrintedEventHandler(PrintJob job);
    
    // Event: OnJobCompleted
    public delegate void _IPrintJobEvents_OnJobCompletedEventHandler(PrintJob job);
    
    // Event: OnJobError
    public delegate void _IPrintJobEvents_OnJobErrorEventHandler(PrintJob job, PrinterStatus printerStatus);
    
    // Event: OnJobFinalized
    public delegate void _IPrintJobEvents_OnJobFinalizedEventHandler(PrintJob job);
    
    // Event: OnJobStatusChanged
    public delegate void _IPrintJobEvents_OnJobStatusChangedEventHandler(PrintJob job, PrintJobStatus status);
    
    // Event: OnJobTotalPagesChanged
    public delegate void _IPrintJobEvents_OnJobTotalPagesChangedEventHandler(PrintJob job, int oldValue, int newValue);
    
    // Event: OnJobPagesPrintedChanged
    public delegate void _IPrintJobEvents_OnJobPagesPrintedChangedEventHandler(PrintJob job, int oldValue, int newValue);
    
    // Event: OnJobNameChanged
    public delegate void _IPrintJobEvents_OnJobNameChangedEventHandler(PrintJob job, string oldValue, string newValue);
    
    // Event: OnJobSizeChanged
    public delegate void _IPrintJobEvents_OnJobSizeChangedEventHandler(PrintJob job, int oldValue, int newValue);
    
    // Event: OnJobSpooled
    public delegate void _IPrintJobEvents_OnJobSpooledEventHandler(PrintJob job);
    
    // Event: OnJobScheduleChanged
    public delegate void _IPrintJobEvents_OnJobScheduleChangedEventHandler(PrintJob job, PrintJobSchedule schedule);
    
    // Event: OnJobNotifyUserChanged
    public delegate void _IPrintJobEvents_OnJobNotifyUserChangedEventHandler(PrintJob job, string oldValue, string newValue);
    
    // Event: OnJobRestarted
    public delegate void _IPrintJobEvents_OnJobRestartedEventHandler(PrintJob job);
}
