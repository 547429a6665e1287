/*
 * Connects .NET delegates to a COM object's outgoing print-job event interface through the
 * standard connection-point protocol. The constructor keeps the object as an
 * IConnectionPointContainer. The first add_ call runs Init, which looks up the connection point
 * and starts the sink list. Each add_ call advises a fresh sink helper that holds one delegate and
 * its cookie. Each remove_ call unadvises the first sink whose delegate for that event equals the
 * handler. The add_ and remove_ methods and the finalizer, which Dispose also invokes, lock the
 * instance and share the connection point and the sink list, which are set together and cleared
 * together.
 */
namespace DriverAutomationLibrary
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    internal sealed partial class _IPrintJobEvents_EventProvider : _IPrintJobEvents_Event, IDisposable
    {
        #region Private methods

        /// <summary>
        /// Called only from the add_ methods, inside their lock, and only while no connection point
        /// is held. pCP is copied to the field only after FindConnectionPoint returns. If the
        /// lookup throws, neither field changes, and the next add_ call tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            Guid IID_Event;

            // The IID names the outgoing event interface whose connection point the container is
            // asked for. The sinks passed to Advise must support that same interface.
            IID_Event = new Guid("{2CF555F7-F0DD-5347-A1DF-FF38C262D76A}");
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out pCP);
            m_ConnectionPoint = pCP;
            // The list is created right after the connection point, so the two are non-null
            // together. The remove methods test only the list and the finalizer tests only the
            // connection point; both rely on that pairing.
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region Event's Definition

        /// <summary>
        /// Subscribes a handler by giving it a sink of its own. Adding the same handler a second
        /// time creates a second sink with a second cookie, and one remove_OnJobStarted call undoes
        /// only one of them.
        /// </summary>
        public void add_OnJobStarted(_IPrintJobEvents_OnJobStartedEventHandler handler)
        {
            lock (this)
            {
                // The COM lookup is lazy. It happens at the first subscription, and again after
                // the last remove has released the connection point.
                if (m_ConnectionPoint == null) 
                    Init();

                // One fresh sink per handler keeps sinks and cookies one to one. That is what lets
                // a remove method unadvise exactly one subscription.
                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                // Advise registers the sink with the COM source and returns the cookie needed to
                // unadvise it. If it throws, the sink never reaches the list, but a connection
                // point that Init has just fetched stays held.
                m_ConnectionPoint.Advise(newSink, out cookie);

                // The sink joins the list only after its cookie and delegate are set, so the
                // remove methods, which read both, never meet a half-filled entry.
                newSink.m_dwCookie = cookie;
                newSink.m_OnJobStartedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Undoes one add_OnJobStarted call; a handler that is not listed, or a call before any
        /// add, changes nothing. Example: after add_OnJobStarted(h1) and add_OnJobPaused(h2), the
        /// list is [s1, s2]. Removing h1 matches s1 at index 0 and unadvises its cookie, and
        /// because count was 2 the connection point stays for s2. Removing h2 then sees count 1 and
        /// releases it.
        /// </summary>
        public void remove_OnJobStarted(_IPrintJobEvents_OnJobStartedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                // A null list means Init has not run yet, or the last sink has already been
                // removed, so there is nothing to unadvise.
                if (m_aEventSinkHelpers == null) 
                    return;

                // Count is read before RemoveAt. So count == 1 below means this sink was the only
                // entry and the list is now empty.
                count = m_aEventSinkHelpers.Count;

                // A fixed loop bound is enough here, because the loop breaks right after the only
                // RemoveAt.
                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    // Only sinks made for this event have this delegate set, so the null test
                    // skips sinks for other events. Delegate equality compares target and method,
                    // so a handler created again from the same instance method still matches.
                    if (sinkHelper.m_OnJobStartedDelegate != null && sinkHelper.m_OnJobStartedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        // Sinks for other events count too. The connection point stays as long as
                        // any sink for any event remains.
                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // Stopping at the first match means a handler that was added twice is
                        // still subscribed once after one remove.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills only the paused-event delegate of its sink. The sink shares the connection point
        /// and the list with the sinks of every other event.
        /// </summary>
        public void add_OnJobPaused(_IPrintJobEvents_OnJobPausedEventHandler handler)
        {
            lock (this)
            {
                // Whether setup is needed depends on the connection point being null, not on the
                // list.
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                // Each subscription makes its own Advise call to the COM source, even when other
                // sinks are already attached.
                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobPausedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Matches only on the paused-event delegate. A handler that was registered for a different
        /// event finds nothing here, and the call returns without change.
        /// </summary>
        public void remove_OnJobPaused(_IPrintJobEvents_OnJobPausedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                // The Unadvise below needs a live connection point, and the connection point is
                // gone whenever the list is null.
                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobPausedDelegate != null && sinkHelper.m_OnJobPausedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        // Unadvise uses the cookie that Advise returned for this sink; the cookies
                        // of all other sinks stay registered.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        // Example: three sinks for any mix of events give count 3, so the
                        // connection point is kept. Only a call that removes the sole remaining
                        // sink reaches the release.
                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a resumed-event handler. Apart from the delegate it fills, it follows the
        /// other add_ methods step for step, including the lazy Init.
        /// </summary>
        public void add_OnJobResumed(_IPrintJobEvents_OnJobResumedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                // When the field was null, Init has just set it; if the lookup inside Init threw,
                // execution never gets here.
                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobResumedDelegate = handler;
                // Listing the sink makes this subscription reachable by remove_OnJobResumed and by
                // the finalizer's cleanup.
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes the first sink that carries this resumed-event handler and unadvises it. It
        /// releases the connection point when that sink was the only entry in the list.
        /// </summary>
        public void remove_OnJobResumed(_IPrintJobEvents_OnJobResumedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                // i is the list position of the match, and RemoveAt uses it directly.
                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobResumedDelegate != null && sinkHelper.m_OnJobResumedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        // The sink leaves the list before Unadvise runs. If Unadvise throws, the
                        // entry is already gone and the release branch is skipped.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            // Clearing both fields returns the provider to its starting state, so
                            // a later add_ call runs Init and fetches a new connection point.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a cancelled-event handler. Because of the lock, concurrent add and remove
        /// calls on this provider run one at a time.
        /// </summary>
        public void add_OnJobCancelled(_IPrintJobEvents_OnJobCancelledEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                // The sink object itself is passed to COM, which keeps it as a callback target
                // until it is unadvised.
                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobCancelledDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Undoes one add_OnJobCancelled call. With no matching sink, the loop runs to count and
        /// exits without side effects.
        /// </summary>
        public void remove_OnJobCancelled(_IPrintJobEvents_OnJobCancelledEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    // A sink made by add_OnJobCancelled has only its cancelled-event delegate set,
                    // so it can match here and in no other remove method.
                    if (sinkHelper.m_OnJobCancelledDelegate != null && sinkHelper.m_OnJobCancelledDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a sent-event handler. A later remove_OnJobSent call with an equal delegate
        /// undoes it.
        /// </summary>
        public void add_OnJobSent(_IPrintJobEvents_OnJobSentEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                // The initial 0 is never read, because Advise assigns the out argument before the
                // cookie is stored.
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobSentDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Finds the earliest-added sent-event sink for this handler, drops it from the list and
        /// unadvises it.
        /// </summary>
        public void remove_OnJobSent(_IPrintJobEvents_OnJobSentEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobSentDelegate != null && sinkHelper.m_OnJobSentDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        // Unadvise tells the COM source to stop calling this particular sink.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a printed-event handler, whose delegate goes into the printed-event slot of a
        /// new sink.
        /// </summary>
        public void add_OnJobPrinted(_IPrintJobEvents_OnJobPrintedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobPrintedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one printed-event handler. Example: after h is added twice, the list holds
        /// two printed-event sinks. One call removes the first and unadvises its cookie, and h
        /// stays subscribed through the second.
        /// </summary>
        public void remove_OnJobPrinted(_IPrintJobEvents_OnJobPrintedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobPrintedDelegate != null && sinkHelper.m_OnJobPrintedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a completed-event handler. Two adds of one handler leave two list entries
        /// with different cookies, and each needs its own remove.
        /// </summary>
        public void add_OnJobCompleted(_IPrintJobEvents_OnJobCompletedEventHandler handler)
        {
            lock (this)
            {
                // Every add_ method makes this same check. Whichever event is subscribed first
                // triggers the single lookup that all events then share.
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes at most one sink per call: the earliest-added one whose completed-event delegate
        /// equals the handler, since the list keeps insertion order.
        /// </summary>
        public void remove_OnJobCompleted(_IPrintJobEvents_OnJobCompletedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    // Equals on a multicast delegate compares whole invocation lists, so a
                    // combined handler matches only an equally combined one.
                    if (sinkHelper.m_OnJobCompletedDelegate != null && sinkHelper.m_OnJobCompletedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an error-event handler, appending its new sink to the end of the shared list.
        /// </summary>
        public void add_OnJobError(_IPrintJobEvents_OnJobErrorEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                // If Advise fails, the exception leaves add_OnJobError and the list stays as it
                // was.
                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobErrorDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Looks for the error-event handler among all listed sinks, whatever events they serve,
        /// and stops at the first equal delegate.
        /// </summary>
        public void remove_OnJobError(_IPrintJobEvents_OnJobErrorEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobErrorDelegate != null && sinkHelper.m_OnJobErrorDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        // The cookie comes from the sink, not from the handler, so this undoes
                        // exactly the registration made by the matching add_OnJobError call.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a finalized-event handler under the provider's lock, using the connection
        /// point it shares with every other event.
        /// </summary>
        public void add_OnJobFinalized(_IPrintJobEvents_OnJobFinalizedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobFinalizedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one finalized-event handler. When no sinks exist yet, the list is null and
        /// the call returns at once.
        /// </summary>
        public void remove_OnJobFinalized(_IPrintJobEvents_OnJobFinalizedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobFinalizedDelegate != null && sinkHelper.m_OnJobFinalizedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            // After the release, the field is nulled so no later call goes through
                            // the released wrapper. The add_ methods see null and fetch a fresh
                            // connection point.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a status-changed handler. Its sink leaves all other delegate slots unset,
        /// which keeps the remove methods of other events from matching it.
        /// </summary>
        public void add_OnJobStatusChanged(_IPrintJobEvents_OnJobStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one status-changed handler by delegate equality; the caller never holds a
        /// reference to the sink.
        /// </summary>
        public void remove_OnJobStatusChanged(_IPrintJobEvents_OnJobStatusChangedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobStatusChangedDelegate != null && sinkHelper.m_OnJobStatusChangedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        // Example: with a status-changed sink and a size-changed sink listed,
                        // count is 2 here. Removing the status handler keeps the connection point
                        // alive for the size handler.
                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a total-pages-changed handler with a sink and a cookie of its own.
        /// </summary>
        public void add_OnJobTotalPagesChanged(_IPrintJobEvents_OnJobTotalPagesChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                // Each Advise adds one more sink on the COM side; handlers are never merged into a
                // shared sink.
                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobTotalPagesChangedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one total-pages-changed handler. If that leaves the list empty, the
        /// connection point is released.
        /// </summary>
        public void remove_OnJobTotalPagesChanged(_IPrintJobEvents_OnJobTotalPagesChangedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobTotalPagesChangedDelegate != null && sinkHelper.m_OnJobTotalPagesChangedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            // Setting the list to null, rather than leaving it empty, makes the
                            // early return at the top of every remove method fire on later calls.
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a pages-printed-changed handler. Init runs first if the connection point was
        /// never fetched or has been released.
        /// </summary>
        public void add_OnJobPagesPrintedChanged(_IPrintJobEvents_OnJobPagesPrintedChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobPagesPrintedChangedDelegate = handler;
                // The sink is listed only after Advise succeeds, so every entry in the list has a
                // cookie from the COM source.
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one pages-printed-changed handler. An unknown handler leaves the sinks, the
        /// cookies and the connection point untouched.
        /// </summary>
        public void remove_OnJobPagesPrintedChanged(_IPrintJobEvents_OnJobPagesPrintedChangedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobPagesPrintedChangedDelegate != null && sinkHelper.m_OnJobPagesPrintedChangedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a name-changed handler, storing it in the sink's name-changed slot after
        /// Advise has supplied the cookie.
        /// </summary>
        public void add_OnJobNameChanged(_IPrintJobEvents_OnJobNameChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobNameChangedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one name-changed handler. It runs under the same lock as the add_ methods,
        /// so the list cannot grow or shrink during the scan.
        /// </summary>
        public void remove_OnJobNameChanged(_IPrintJobEvents_OnJobNameChangedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobNameChangedDelegate != null && sinkHelper.m_OnJobNameChangedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a size-changed handler. Repeated subscriptions are not collapsed; each gets
        /// its own sink.
        /// </summary>
        public void add_OnJobSizeChanged(_IPrintJobEvents_OnJobSizeChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobSizeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one size-changed handler, matching only on the delegate slot for that
        /// event.
        /// </summary>
        public void remove_OnJobSizeChanged(_IPrintJobEvents_OnJobSizeChangedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobSizeChangedDelegate != null && sinkHelper.m_OnJobSizeChangedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a spooled-event handler using the shared steps: lazy Init, then Advise, then
        /// recording the sink.
        /// </summary>
        public void add_OnJobSpooled(_IPrintJobEvents_OnJobSpooledEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobSpooledDelegate = handler;
                // The list entry keeps the sink referenced from managed code until removal, next
                // to the reference COM holds after Advise.
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one spooled-event handler. Sinks for other events, and any other
        /// spooled-event handlers, stay advised.
        /// </summary>
        public void remove_OnJobSpooled(_IPrintJobEvents_OnJobSpooledEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobSpooledDelegate != null && sinkHelper.m_OnJobSpooledDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a schedule-changed handler with a sink and a cookie of its own.
        /// </summary>
        public void add_OnJobScheduleChanged(_IPrintJobEvents_OnJobScheduleChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobScheduleChangedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one schedule-changed handler. The connection point goes away only if this
        /// removal empties the list.
        /// </summary>
        public void remove_OnJobScheduleChanged(_IPrintJobEvents_OnJobScheduleChangedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    // Every add_ method stores only sink helpers in the list, so this cast holds
                    // for each entry.
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobScheduleChangedDelegate != null && sinkHelper.m_OnJobScheduleChangedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a notify-user-changed handler. Init and Advise both run while the lock is
        /// held, so two concurrent subscriptions cannot both run Init.
        /// </summary>
        public void add_OnJobNotifyUserChanged(_IPrintJobEvents_OnJobNotifyUserChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobNotifyUserChangedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one notify-user-changed handler, unadvising exactly the cookie issued when
        /// it was added.
        /// </summary>
        public void remove_OnJobNotifyUserChanged(_IPrintJobEvents_OnJobNotifyUserChangedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobNotifyUserChangedDelegate != null && sinkHelper.m_OnJobNotifyUserChangedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // Breaking here also stops the loop from indexing past the shortened list,
                        // since count is not updated after RemoveAt.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a restarted-event handler. Afterwards the provider holds a connection point
        /// and at least one sink, until a removal or finalization clears them.
        /// </summary>
        public void add_OnJobRestarted(_IPrintJobEvents_OnJobRestartedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) 
                    Init();

                _IPrintJobEvents_SinkHelper newSink = new _IPrintJobEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);

                newSink.m_dwCookie = cookie;
                newSink.m_OnJobRestartedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one restarted-event handler, using the same scan, unadvise and
        /// release-on-last steps as every other remove method.
        /// </summary>
        public void remove_OnJobRestarted(_IPrintJobEvents_OnJobRestartedEventHandler handler)
        {
            lock (this)
            {
                int count;
                int i;
                _IPrintJobEvents_SinkHelper sinkHelper;

                if (m_aEventSinkHelpers == null) 
                    return;

                count = m_aEventSinkHelpers.Count;

                for (i = 0; i < count; i++)
                {
                    sinkHelper = (_IPrintJobEvents_SinkHelper)m_aEventSinkHelpers[i];

                    if (sinkHelper.m_OnJobRestartedDelegate != null && sinkHelper.m_OnJobRestartedDelegate.Equals(handler) == true)
                    {
                        //remove this one from list
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (count == 1)
                        {
                            //this is the last one, release the connection point too
                            Marshal.ReleaseComObject(m_ConnectionPoint);

                            // Both fields are now null, as before the first subscription, so the
                            // finalizer has nothing left to clean up.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        #endregion

        #region Events field

        /// <summary>
        /// Set once by the constructor and read only by Init, each time a connection point has to
        /// be fetched.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;	//the ConnectionPointContainer object
        /// <summary>
        /// Holds one sink per successful add_ call across all events. It is null before the first
        /// add_ and after the last sink is removed or the finalizer runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;											//the sink object list
        /// <summary>
        /// Non-null together with the list. The add_ methods treat a null value here as the signal
        /// to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;                  //the IConnectionPoint object

        #endregion

        /// <summary>
        /// Only casts and stores. The cast throws InvalidCastException when obj does not implement
        /// IConnectionPointContainer, and no connection point is requested until the first add_
        /// call.
        /// </summary>
        public _IPrintJobEvents_EventProvider(Object obj) 
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, as the last remove
        /// does. Dispose runs it, and so does the garbage collector for a provider nobody disposed;
        /// an exception escaping a finalizer would end the process, so every exception is dropped.
        /// </summary>
        ~_IPrintJobEvents_EventProvider()
        {
            try
            {
                lock (this)
                {
                    // A null connection point means no sinks remain, so a second run, such as a
                    // repeated Dispose, does nothing.
                    if (m_ConnectionPoint != null)
                    {
                        // Each listed sink is unadvised by its own cookie, whatever event it was
                        // made for. The list is not emptied item by item; it is dropped as a whole
                        // below.
                        foreach (_IPrintJobEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        // Decrements the reference count of the runtime wrapper, ending this
                        // provider's hold on the COM connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);

                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Runs the finalizer body right away through reflection. Invoking Object.Finalize on this
        /// instance dispatches to the override above, because reflection calls virtual methods
        /// virtually.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Without this, the garbage collector would run the finalizer again later. That run
            // would find m_ConnectionPoint null and do nothing, and suppressing it keeps the
            // object off the finalization queue.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
