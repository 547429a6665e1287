/*
 * Receives print-job notifications through the _IPrintJobEvents interface and forwards each one to
 * a matching delegate field. Each interface method reads its own delegate field, and when a
 * delegate is present it invokes that delegate with the same arguments, in the same order. Nothing
 * else happens in these methods: they keep no state, and they do not filter or change the values
 * they pass on. All delegate fields are public and start empty. Code elsewhere attaches handlers
 * by assigning these fields, and stores a cookie in m_dwCookie.
 */
namespace DriverAutomationLibrary {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _IPrintJobEvents_SinkHelper : _IPrintJobEvents {
        /// <summary>
        /// One delegate field per interface method, each named after its event. A null field means
        /// nobody is subscribed, and that notification is dropped without error. Assigning a
        /// multicast delegate makes the matching method call every combined handler in turn.
        /// </summary>
        public _IPrintJobEvents_OnJobStartedEventHandler m_OnJobStartedDelegate;
        public _IPrintJobEvents_OnJobPausedEventHandler m_OnJobPausedDelegate;
        public _IPrintJobEvents_OnJobResumedEventHandler m_OnJobResumedDelegate;
        public _IPrintJobEvents_OnJobCancelledEventHandler m_OnJobCancelledDelegate;
        public _IPrintJobEvents_OnJobSentEventHandler m_OnJobSentDelegate;
        public _IPrintJobEvents_OnJobPrintedEventHandler m_OnJobPrintedDelegate;
        public _IPrintJobEvents_OnJobCompletedEventHandler m_OnJobCompletedDelegate;
        /// <summary>
        /// The error handler is one of the few that get a second argument: the PrinterStatus passed
        /// to OnJobError.
        /// </summary>
        public _IPrintJobEvents_OnJobErrorEventHandler m_OnJobErrorDelegate;
        public _IPrintJobEvents_OnJobFinalizedEventHandler m_OnJobFinalizedDelegate;
        public _IPrintJobEvents_OnJobStatusChangedEventHandler m_OnJobStatusChangedDelegate;
        /// <summary>
        /// These three handlers receive the old and new integer values exactly as the interface
        /// method got them. The sink does no comparison, so a call where both values are equal,
        /// such as 5 and 5, is still forwarded.
        /// </summary>
        public _IPrintJobEvents_OnJobTotalPagesChangedEventHandler m_OnJobTotalPagesChangedDelegate;
        public _IPrintJobEvents_OnJobPagesPrintedChangedEventHandler m_OnJobPagesPrintedChangedDelegate;
        public _IPrintJobEvents_OnJobNameChangedEventHandler m_OnJobNameChangedDelegate;
        public _IPrintJobEvents_OnJobSizeChangedEventHandler m_OnJobSizeChangedDelegate;
        public _IPrintJobEvents_OnJobSpooledEventHandler m_OnJobSpooledDelegate;
        public _IPrintJobEvents_OnJobScheduleChangedEventHandler m_OnJobScheduleChangedDelegate;
        public _IPrintJobEvents_OnJobNotifyUserChangedEventHandler m_OnJobNotifyUserChangedDelegate;
        public _IPrintJobEvents_OnJobRestartedEventHandler m_OnJobRestartedDelegate;
        /// <summary>
        /// Starts at 0, and no method in this class reads or changes it afterwards. Its meaning
        /// depends on the code that stores a value here.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called through the interface, not from inside this class. The null check means calling
        /// it with no subscriber does nothing. An exception thrown by a handler is not caught here
        /// and propagates back to whoever raised the event.
        /// </summary>
        public void OnJobStarted(PrintJob job) {
            if ((this.m_OnJobStartedDelegate != null)) {
                this.m_OnJobStartedDelegate.Invoke(job);
            }
        }
        
        public void OnJobPaused(PrintJob job) {
            if ((this.m_OnJobPausedDelegate != null)) {
                this.m_OnJobPausedDelegate.Invoke(job);
            }
        }
        
        public void OnJobResumed(PrintJob job) {
            if ((this.m_OnJobResumedDelegate != null)) {
                this.m_OnJobResumedDelegate.Invoke(job);
            }
        }
        
        public void OnJobCancelled(PrintJob job) {
            if ((this.m_OnJobCancelledDelegate != null)) {
                this.m_OnJobCancelledDelegate.Invoke(job);
            }
        }
        
        public void OnJobSent(PrintJob job) {
            if ((this.m_OnJobSentDelegate != null)) {
                this.m_OnJobSentDelegate.Invoke(job);
            }
        }
        
        public void OnJobPrinted(PrintJob job) {
            if ((this.m_OnJobPrintedDelegate != null)) {
                this.m_OnJobPrintedDelegate.Invoke(job);
            }
        }
        
        public void OnJobCompleted(PrintJob job) {
            if ((this.m_OnJobCompletedDelegate != null)) {
                this.m_OnJobCompletedDelegate.Invoke(job);
            }
        }
        
        /// <summary>
        /// Forwards the job together with the printer status, unchanged, to the error delegate.
        /// </summary>
        public void OnJobError(PrintJob job, PrinterStatus printerStatus) {
            if ((this.m_OnJobErrorDelegate != null)) {
                this.m_OnJobErrorDelegate.Invoke(job, printerStatus);
            }
        }
        
        public void OnJobFinalized(PrintJob job) {
            if ((this.m_OnJobFinalizedDelegate != null)) {
                this.m_OnJobFinalizedDelegate.Invoke(job);
            }
        }
        
        /// <summary>
        /// Forwards the new PrintJobStatus as received. No previous status is supplied, so a
        /// handler that needs the change must track the old value itself.
        /// </summary>
        public void OnJobStatusChanged(PrintJob job, PrintJobStatus status) {
            if ((this.m_OnJobStatusChangedDelegate != null)) {
                this.m_OnJobStatusChangedDelegate.Invoke(job, status);
            }
        }
        
        public void OnJobTotalPagesChanged(PrintJob job, int oldValue, int newValue) {
            if ((this.m_OnJobTotalPagesChangedDelegate != null)) {
                this.m_OnJobTotalPagesChangedDelegate.Invoke(job, oldValue, newValue);
            }
        }
        
        public void OnJobPagesPrintedChanged(PrintJob job, int oldValue, int newValue) {
            if ((this.m_OnJobPagesPrintedChangedDelegate != null)) {
                this.m_OnJobPagesPrintedChangedDelegate.Invoke(job, oldValue, newValue);
            }
        }
        
        /// <summary>
        /// The old and new names are forwarded as they arrive, and either may be null. The handler
        /// gets them without any null check.
        /// </summary>
        public void OnJobNameChanged(PrintJob job, string oldValue, string newValue) {
            if ((this.m_OnJobNameChangedDelegate != null)) {
                this.m_OnJobNameChangedDelegate.Invoke(job, oldValue, newValue);
            }
        }
        
        public void OnJobSizeChanged(PrintJob job, int oldValue, int newValue) {
            if ((this.m_OnJobSizeChangedDelegate != null)) {
                this.m_OnJobSizeChangedDelegate.Invoke(job, oldValue, newValue);
            }
        }
        
        public void OnJobSpooled(PrintJob job) {
            if ((this.m_OnJobSpooledDelegate != null)) {
                this.m_OnJobSpooledDelegate.Invoke(job);
            }
        }
        
        /// <summary>
        /// Passes the schedule object on exactly as the interface method received it.
        /// </summary>
        public void OnJobScheduleChanged(PrintJob job, PrintJobSchedule schedule) {
            if ((this.m_OnJobScheduleChangedDelegate != null)) {
                this.m_OnJobScheduleChangedDelegate.Invoke(job, schedule);
            }
        }
        
        public void OnJobNotifyUserChanged(PrintJob job, string oldValue, string newValue) {
            if ((this.m_OnJobNotifyUserChangedDelegate != null)) {
                this.m_OnJobNotifyUserChangedDelegate.Invoke(job, oldValue, newValue);
            }
        }
        
        /// <summary>
        /// This is the last of the forwarding methods. All of them share the same pattern: check
        /// the field, then invoke it.
        /// </summary>
        public void OnJobRestarted(PrintJob job) {
            if ((this.m_OnJobRestartedDelegate != null)) {
                this.m_OnJobRestartedDelegate.Invoke(job);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Every subscription must
        /// therefore go through that code, which then fills in the delegate fields.
        /// </summary>
        internal _IPrintJobEvents_SinkHelper() {
            // Resetting the cookie and clearing all 18 delegates means a new sink starts with
            // nothing attached. Every notification is ignored until a handler is assigned.
            this.m_dwCookie = 0;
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
        }
    }
}
