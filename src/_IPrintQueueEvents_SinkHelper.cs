/*
 * Forwards print-queue and print-job notifications to .NET delegates: the class implements
 * _IPrintQueueEvents, and each interface method checks its matching public delegate field and
 * calls it with the same arguments. Code that wants a notification stores a delegate in the field
 * for that event. Events whose field is null are dropped without effect. The constructor starts
 * every field at null and the cookie at 0, so a new instance reacts to nothing until fields are
 * filled.
 */
namespace DriverAutomationLibrary
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
    /// this object only through the interfaces it implements, here _IPrintQueueEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IPrintQueueEvents_SinkHelper : _IPrintQueueEvents
    {
        /// <summary>
        /// Every field in this block pairs with exactly one interface method below. A null field
        /// means nobody listens. Because delegates are multicast, one field can hold several
        /// combined handlers, and all of them run in order when the event arrives.
        /// </summary>
        public _IPrintQueueEvents_OnJobStartedEventHandler m_OnJobStartedDelegate;
        public _IPrintQueueEvents_OnJobPausedEventHandler m_OnJobPausedDelegate;
        public _IPrintQueueEvents_OnJobResumedEventHandler m_OnJobResumedDelegate;
        public _IPrintQueueEvents_OnJobCancelledEventHandler m_OnJobCancelledDelegate;
        public _IPrintQueueEvents_OnJobSentEventHandler m_OnJobSentDelegate;
        public _IPrintQueueEvents_OnJobPrintedEventHandler m_OnJobPrintedDelegate;
        public _IPrintQueueEvents_OnJobCompletedEventHandler m_OnJobCompletedDelegate;
        /// <summary>
        /// This field's handler takes a PrinterStatus as well as the job, unlike the
        /// single-argument job events around it.
        /// </summary>
        public _IPrintQueueEvents_OnJobErrorEventHandler m_OnJobErrorDelegate;
        public _IPrintQueueEvents_OnJobFinalizedEventHandler m_OnJobFinalizedDelegate;
        public _IPrintQueueEvents_OnJobStatusChangedEventHandler m_OnJobStatusChangedDelegate;
        public _IPrintQueueEvents_OnJobTotalPagesChangedEventHandler m_OnJobTotalPagesChangedDelegate;
        public _IPrintQueueEvents_OnJobPagesPrintedChangedEventHandler m_OnJobPagesPrintedChangedDelegate;
        public _IPrintQueueEvents_OnJobNameChangedEventHandler m_OnJobNameChangedDelegate;
        public _IPrintQueueEvents_OnJobSizeChangedEventHandler m_OnJobSizeChangedDelegate;
        public _IPrintQueueEvents_OnJobSpooledEventHandler m_OnJobSpooledDelegate;
        public _IPrintQueueEvents_OnJobScheduleChangedEventHandler m_OnJobScheduleChangedDelegate;
        public _IPrintQueueEvents_OnJobNotifyUserChangedEventHandler m_OnJobNotifyUserChangedDelegate;
        public _IPrintQueueEvents_OnJobRestartedEventHandler m_OnJobRestartedDelegate;
        public _IPrintQueueEvents_OnPrintQueuePausedEventHandler m_OnPrintQueuePausedDelegate;
        public _IPrintQueueEvents_OnPrintQueueResumedEventHandler m_OnPrintQueueResumedDelegate;
        public _IPrintQueueEvents_OnPrintQueuePurgedEventHandler m_OnPrintQueuePurgedDelegate;
        public _IPrintQueueEvents_OnDefaultJobScheduleChangedEventHandler m_OnDefaultJobScheduleChangedDelegate;
        public _IPrintQueueEvents_OnJobNewEventHandler m_OnJobNewDelegate;

        /// <summary>
        /// An int that the constructor sets to 0. Nothing in this class reads or changes it
        /// afterward.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each event method follows the same pattern. If a handler is stored, it is invoked
        /// synchronously on the caller's thread, and any exception it throws propagates back to
        /// whoever called the method. If no handler is stored, the call returns without doing
        /// anything.
        /// </summary>
        public void OnJobStarted(PrintJob job)
        { if (this.m_OnJobStartedDelegate != null) { this.m_OnJobStartedDelegate(job); } }

        public void OnJobPaused(PrintJob job)
        { if (this.m_OnJobPausedDelegate != null) { this.m_OnJobPausedDelegate(job); } }

        public void OnJobResumed(PrintJob job)
        { if (this.m_OnJobResumedDelegate != null) { this.m_OnJobResumedDelegate(job); } }

        public void OnJobCancelled(PrintJob job)
        { if (this.m_OnJobCancelledDelegate != null) { this.m_OnJobCancelledDelegate(job); } }

        public void OnJobSent(PrintJob job)
        { if (this.m_OnJobSentDelegate != null) { this.m_OnJobSentDelegate(job); } }

        public void OnJobPrinted(PrintJob job)
        { if (this.m_OnJobPrintedDelegate != null) { this.m_OnJobPrintedDelegate(job); } }

        public void OnJobCompleted(PrintJob job)
        { if (this.m_OnJobCompletedDelegate != null) { this.m_OnJobCompletedDelegate(job); } }

        /// <summary>
        /// The job and its PrinterStatus are passed through unchanged. The sink does not inspect or
        /// filter the status.
        /// </summary>
        public void OnJobError(PrintJob job, PrinterStatus status)
        { if (this.m_OnJobErrorDelegate != null) { this.m_OnJobErrorDelegate(job, status); } }

        public void OnJobFinalized(PrintJob job)
        { if (this.m_OnJobFinalizedDelegate != null) { this.m_OnJobFinalizedDelegate(job); } }

        public void OnJobStatusChanged(PrintJob job, PrintJobStatus status)
        { if (this.m_OnJobStatusChangedDelegate != null) { this.m_OnJobStatusChangedDelegate(job, status); } }

        /// <summary>
        /// The change events hand both the old and the new value to the handler. For example, a
        /// total that grows from 3 to 5 pages arrives as oldValue 3 and newValue 5, and it is left
        /// to the handler to compare them.
        /// </summary>
        public void OnJobTotalPagesChanged(PrintJob job, int oldValue, int newValue)
        { if (this.m_OnJobTotalPagesChangedDelegate != null) { this.m_OnJobTotalPagesChangedDelegate(job, oldValue, newValue); } }

        public void OnJobPagesPrintedChanged(PrintJob job, int oldValue, int newValue)
        { if (this.m_OnJobPagesPrintedChangedDelegate != null) { this.m_OnJobPagesPrintedChangedDelegate(job, oldValue, newValue); } }

        /// <summary>
        /// String old and new values are forwarded as received. Null or equal values are not
        /// checked here.
        /// </summary>
        public void OnJobNameChanged(PrintJob job, string oldValue, string newValue)
        { if (this.m_OnJobNameChangedDelegate != null) { this.m_OnJobNameChangedDelegate(job, oldValue, newValue); } }

        public void OnJobSizeChanged(PrintJob job, int oldValue, int newValue)
        { if (this.m_OnJobSizeChangedDelegate != null) { this.m_OnJobSizeChangedDelegate(job, oldValue, newValue); } }

        public void OnJobSpooled(PrintJob job)
        { if (this.m_OnJobSpooledDelegate != null) { this.m_OnJobSpooledDelegate(job); } }

        public void OnJobScheduleChanged(PrintJob job, PrintJobSchedule schedule)
        { if (this.m_OnJobScheduleChangedDelegate != null) { this.m_OnJobScheduleChangedDelegate(job, schedule); } }

        public void OnJobNotifyUserChanged(PrintJob job, string oldValue, string newValue)
        { if (this.m_OnJobNotifyUserChangedDelegate != null) { this.m_OnJobNotifyUserChangedDelegate(job, oldValue, newValue); } }

        public void OnJobRestarted(PrintJob job)
        { if (this.m_OnJobRestartedDelegate != null) { this.m_OnJobRestartedDelegate(job); } }

        /// <summary>
        /// Queue-level events pass a PrintQueue instead of a PrintJob, so their handlers use
        /// different delegate types from the job events.
        /// </summary>
        public void OnPrintQueuePaused(PrintQueue queue)
        { if (this.m_OnPrintQueuePausedDelegate != null) { this.m_OnPrintQueuePausedDelegate(queue); } }

        public void OnPrintQueueResumed(PrintQueue queue)
        { if (this.m_OnPrintQueueResumedDelegate != null) { this.m_OnPrintQueueResumedDelegate(queue); } }

        public void OnPrintQueuePurged(PrintQueue queue)
        { if (this.m_OnPrintQueuePurgedDelegate != null) { this.m_OnPrintQueuePurgedDelegate(queue); } }

        /// <summary>
        /// This method carries both the queue and the new schedule, so the handler gets the
        /// schedule value directly instead of reading it back from the queue.
        /// </summary>
        public void OnDefaultJobScheduleChanged(PrintQueue queue, PrintJobSchedule schedule)
        { if (this.m_OnDefaultJobScheduleChangedDelegate != null) { this.m_OnDefaultJobScheduleChangedDelegate(queue, schedule); } }

        /// <summary>
        /// The new-job event uses the same null-checked forwarding as the other job events.
        /// </summary>
        public void OnJobNew(PrintJob job)
        { if (this.m_OnJobNewDelegate != null) { this.m_OnJobNewDelegate(job); } }

        /// <summary>
        /// Being internal, the constructor lets only code in this assembly create sinks. Outside
        /// code receives them already built.
        /// </summary>
        internal _IPrintQueueEvents_SinkHelper()
        {
            // The explicit assignments below set the starting state: cookie 0 and no handler in
            // any field.
            this.m_dwCookie = 0;
            // Every delegate starts out unset, so any event delivered before a handler is stored
            // is ignored.
            this.m_OnJobStartedDelegate = null;
            this.m_OnJobPausedDelegate = null;
            this.m_OnJobResumedDelegate = null;
            this.m_OnJobCancelledDelegate = null;
            this.m_OnJobSentDelegate = null;
            this.m_OnJobPrintedDelegate = null;
            this.m_OnJobCompletedDelegate = null;
            this.m_OnJobErrorDelegate = null;
            this.m_OnJobFinalizedDelegate = null;
            this.m_OnJobStatusChangedDelegate = null;
            this.m_OnJobTotalPagesChangedDelegate = null;
            this.m_OnJobPagesPrintedChangedDelegate = null;
            this.m_OnJobNameChangedDelegate = null;
            this.m_OnJobSizeChangedDelegate = null;
            this.m_OnJobSpooledDelegate = null;
            this.m_OnJobScheduleChangedDelegate = null;
            this.m_OnJobNotifyUserChangedDelegate = null;
            this.m_OnJobRestartedDelegate = null;
            this.m_OnPrintQueuePausedDelegate = null;
            this.m_OnPrintQueueResumedDelegate = null;
            this.m_OnPrintQueuePurgedDelegate = null;
            this.m_OnDefaultJobScheduleChangedDelegate = null;
            this.m_OnJobNewDelegate = null;
        }
    }
}
