/*
 * Clears the print job sink helper's handler delegate fields when the garbage collector finalizes
 * the helper.
 */
namespace DriverAutomationLibrary
{
    /// <summary>
    /// Helper sink object for event _IPrintJobEvents (_IPrintJobEvents_Event)
    /// </summary>
    public partial class _IPrintJobEvents_SinkHelper : _IPrintJobEvents_Event
    {
        /// <summary>
        /// Runs on the finalizer thread once the helper is unreachable, at a time the garbage
        /// collector picks. It sets all eighteen delegate fields to null, one per _IPrintJobEvents
        /// method, and calls none of them.
        /// </summary>
        ~_IPrintJobEvents_SinkHelper()
        {
            //get rid of this delegates
            m_OnJobStartedDelegate = null;
            m_OnJobPausedDelegate = null;
            m_OnJobResumedDelegate = null;
            m_OnJobCancelledDelegate = null;
            m_OnJobSentDelegate = null;
            m_OnJobPrintedDelegate = null;
            m_OnJobCompletedDelegate = null;
            m_OnJobErrorDelegate = null;
            m_OnJobFinalizedDelegate = null;
            m_OnJobStatusChangedDelegate = null;
            m_OnJobTotalPagesChangedDelegate = null;
            m_OnJobPagesPrintedChangedDelegate = null;
            m_OnJobNameChangedDelegate = null;
            m_OnJobSizeChangedDelegate = null;
            m_OnJobSpooledDelegate = null;
            m_OnJobScheduleChangedDelegate = null;
            m_OnJobNotifyUserChangedDelegate = null;
            m_OnJobRestartedDelegate = null;
        }
    }
}
