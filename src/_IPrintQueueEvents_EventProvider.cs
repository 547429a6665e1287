/*
 * Subscribes .NET delegates to the events a COM object raises through a connection point, and
 * unsubscribes them again. The constructor only keeps the object's connection-point container. The
 * first add_ call runs Init, which looks up the connection point and creates the helper list. Each
 * add_ method creates its own sink helper, advises it on the one shared connection point, stores
 * the returned cookie and the handler in it, and appends it to the list. The matching remove_
 * method finds the first helper holding an equal delegate and unadvises it by cookie; when that
 * helper was the last one for any event, it releases the connection point so the next add starts
 * over. All of these, plus the finalizer and Dispose that tear down whatever is left, lock on the
 * instance, so concurrent adds and removes run one at a time.
 */
namespace DriverAutomationLibrary
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class _IPrintQueueEvents_EventProvider : DriverAutomationLibrary._IPrintQueueEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init. A new connection point is looked up
        /// from it after every full teardown, and no code here releases it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, whatever the event, in add order. It is an
        /// untyped ArrayList, so the remove methods and the finalizer cast each entry back to the
        /// helper type. It is null before the first add, and the last remove, the finalizer and
        /// Dispose set it back to null together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The live connection point shared by every subscription. A null here is what makes the
        /// next add call Init. The last remove, the finalizer and Dispose release it and set it to
        /// null again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add methods, while the lock is held and only when m_ConnectionPoint
        /// is null. It asks the stored container for the connection point of the event interface
        /// identified by IID_Event, then starts an empty helper list that replaces any earlier list
        /// reference.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // FindConnectionPoint matches on this interface ID. The bytes are laid out in the
            // order the Guid(byte[]) constructor reads them, so every byte must stay as it is for
            // the lookup to find the same event interface.
            System.Guid IID_Event = new System.Guid(new byte[] {0x5c, 0x7b, 0x79, 0x0f, 0x5a, 0xd2, 0x67, 0x4e, 0xb1, 0x15, 0xaf, 0x36, 0x39, 0x34, 0x3e, 0xa0});
            // The interop declaration turns a failing HRESULT from FindConnectionPoint into an
            // exception. That exception leaves the calling add method after its finally block
            // releases the lock, and m_ConnectionPoint stays null, so a later add tries the lookup
            // again.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out pCP);
            m_ConnectionPoint = pCP;
            // The list is created only here, after the lookup has returned, so no add method
            // appends to a list belonging to an earlier, released connection.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds one OnJobStarted subscription. It opens the connection point on first use, advises
        /// a fresh sink helper on it, and records the helper so remove_OnJobStarted can find it by
        /// delegate. Each call makes a new helper and cookie even for a handler already added.
        /// Adding h twice therefore leaves two listed helpers, and two removes with h are needed to
        /// drop both.
        /// </summary>
        public void add_OnJobStarted (DriverAutomationLibrary._IPrintQueueEvents_OnJobStartedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            // Monitor.Enter sets this flag only once the lock is actually held. The finally block
            // tests it, so it exits the monitor only if the monitor was entered, even when Enter
            // itself is cut short by an exception.
            bool __synclock = false;
            try
            {
                // Locks on the provider instance, the same object every add, every remove, the
                // finalizer and Dispose use. The null check, Init, Advise and the list update
                // therefore happen as one step with respect to all of them.
                System.Threading.Monitor.Enter(this, ref __synclock);
                // A null connection point means nothing has been subscribed yet, or the last
                // subscription was removed. Either way Init must run before Advise can be called.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A new helper for each subscription, because the connection point tells advised
                // sinks apart only by the cookie it returns for each one, and Unadvise takes that
                // cookie.
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                // Advise hands the helper to the event source and returns its cookie through the
                // out parameter, overwriting the 0 set above. If Advise throws, the exception
                // leaves this method and the helper is never listed.
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                // The cookie is kept in the helper because Unadvise needs it later, both in
                // remove_OnJobStarted and in the finalizer's loop over the list.
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobStartedDelegate = handler;
                // Listing the helper comes last, so the list only ever holds helpers whose Advise
                // call succeeded and whose cookie and handler are already filled in.
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one subscription: the first helper, in add order, whose
        /// m_OnJobStartedDelegate equals handler. An unknown handler, or a call before any add,
        /// changes nothing and throws nothing.
        /// </summary>
        public void remove_OnJobStarted (DriverAutomationLibrary._IPrintQueueEvents_OnJobStartedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                // The list is null before the first add and after the connection point was torn
                // down. In both cases there is nothing to search, and the connection point is not
                // touched.
                if (m_aEventSinkHelpers != null)
                {
                    // Reading Count once before the loop is enough: every match breaks out right
                    // after RemoveAt, so the loop never indexes the shortened list.
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        // Each add method sets only its own event's delegate field on the helper
                        // it creates. The null test skips helpers whose OnJobStarted field is
                        // empty, so Equals is never called on null. Delegate.Equals compares
                        // method and target, so a handler rebuilt from the same method on the same
                        // object matches even if it is a different delegate instance.
                        if (oSinkHelper.m_OnJobStartedDelegate != null && oSinkHelper.m_OnJobStartedDelegate.Equals(handler) == true)
                        {
                            // The helper leaves the list before Unadvise is called, so it is gone
                            // from the list even if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // nCount is the size before RemoveAt, so a value above 1 means other
                            // helpers remain, for this or any other event, and they still need the
                            // shared connection point. For example, with 3 helpers listed,
                            // removing one leaves 2 and the connection stays open.
                            if (nCount > 1) break;

                            // Reached only when the removed helper was the sole one: nCount was 1
                            // and the list is now empty. The runtime callable wrapper of the
                            // connection point is released here.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Both fields go back to null, so the next add of any event runs Init
                            // and starts a freshly looked-up connection and a new list.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock on every path out of the method, including when Unadvise or
                // ReleaseComObject throws.
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Follows the same steps as add_OnJobStarted but stores the handler in
        /// m_OnJobPausedDelegate. Only remove_OnJobPaused compares that field, so only it can take
        /// this helper out again; the other remove methods skip the helper.
        /// </summary>
        public void add_OnJobPaused (DriverAutomationLibrary._IPrintQueueEvents_OnJobPausedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobPausedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Trace with helpers [A for OnJobStarted, B for OnJobPaused] and a handler equal to B's.
        /// Index 0 is skipped because A's paused field is empty. Index 1 matches, so B is removed
        /// and unadvised, and since nCount was 2 the connection stays open for A.
        /// </summary>
        public void remove_OnJobPaused (DriverAutomationLibrary._IPrintQueueEvents_OnJobPausedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobPausedDelegate != null && oSinkHelper.m_OnJobPausedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes the handler to OnJobResumed through a new helper with its own cookie. If this
        /// is the first subscription of any kind, or the first since the last one was removed, Init
        /// runs first and creates the list this call appends to.
        /// </summary>
        public void add_OnJobResumed (DriverAutomationLibrary._IPrintQueueEvents_OnJobResumedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobResumedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Takes out only the first matching helper in add order. If the same handler was added for
        /// OnJobResumed twice, one call removes the earlier helper and leaves the later one
        /// subscribed until another remove.
        /// </summary>
        public void remove_OnJobResumed (DriverAutomationLibrary._IPrintQueueEvents_OnJobResumedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobResumedDelegate != null && oSinkHelper.m_OnJobResumedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Stores the handler in m_OnJobCancelledDelegate, the field remove_OnJobCancelled compares
        /// against. A null handler is stored as null. The null test in the remove method always
        /// skips such a helper, so only the finalizer or Dispose unadvises it.
        /// </summary>
        public void add_OnJobCancelled (DriverAutomationLibrary._IPrintQueueEvents_OnJobCancelledEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobCancelledDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// With one helper listed, for OnJobCancelled, removing its handler finds nCount 1. The
        /// helper is unadvised, the connection point released and both fields set to null, so a
        /// later remove of any event finds a null list and returns at once.
        /// </summary>
        public void remove_OnJobCancelled (DriverAutomationLibrary._IPrintQueueEvents_OnJobCancelledEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobCancelledDelegate != null && oSinkHelper.m_OnJobCancelledDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to OnJobSent. The lock is taken before the m_ConnectionPoint null check, so
        /// two threads adding at the same moment cannot both see null and both run Init.
        /// </summary>
        public void add_OnJobSent (DriverAutomationLibrary._IPrintQueueEvents_OnJobSentEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobSentDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// A handler that was never added for OnJobSent runs the loop to its end without a match.
        /// The list, the cookies and the connection point are then left exactly as they were.
        /// </summary>
        public void remove_OnJobSent (DriverAutomationLibrary._IPrintQueueEvents_OnJobSentEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobSentDelegate != null && oSinkHelper.m_OnJobSentDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Helpers added here go into the same list as helpers for every other event. The list
        /// length therefore counts all live subscriptions, not just OnJobPrinted ones, and the
        /// remove methods use that total to decide when to release the connection point.
        /// </summary>
        public void add_OnJobPrinted (DriverAutomationLibrary._IPrintQueueEvents_OnJobPrintedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobPrintedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Delegate equality, not reference identity, decides the match. A handler recreated from
        /// the same instance method on the same object equals the one added and removes it; a
        /// delegate for a different method does not, and then nothing changes.
        /// </summary>
        public void remove_OnJobPrinted (DriverAutomationLibrary._IPrintQueueEvents_OnJobPrintedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobPrintedDelegate != null && oSinkHelper.m_OnJobPrintedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Adds one OnJobCompleted subscription. The cookie from Advise is stored before the helper
        /// is listed, so any helper the remove methods or the finalizer reach already carries the
        /// cookie Unadvise needs.
        /// </summary>
        public void add_OnJobCompleted (DriverAutomationLibrary._IPrintQueueEvents_OnJobCompletedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Example: with 2 helpers, both for OnJobCompleted but with different handlers, removing
        /// the first leaves 1 and keeps the connection. Removing the second then finds nCount 1 and
        /// releases the connection point.
        /// </summary>
        public void remove_OnJobCompleted (DriverAutomationLibrary._IPrintQueueEvents_OnJobCompletedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobCompletedDelegate != null && oSinkHelper.m_OnJobCompletedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to OnJobError. If Init or Advise throws, the finally block still releases the
        /// lock, and the list keeps only the helpers that were already in it.
        /// </summary>
        public void add_OnJobError (DriverAutomationLibrary._IPrintQueueEvents_OnJobErrorEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobErrorDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnJobError handler by its cookie. The connection point itself is
        /// released only when this helper was the only entry in the whole list, whatever event the
        /// other entries belong to.
        /// </summary>
        public void remove_OnJobError (DriverAutomationLibrary._IPrintQueueEvents_OnJobErrorEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobErrorDelegate != null && oSinkHelper.m_OnJobErrorDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Adds a helper whose OnJobFinalized field holds the handler. After a remove has released
        /// the connection point, this call finds m_ConnectionPoint null and looks the connection
        /// point up again from the container kept since construction.
        /// </summary>
        public void add_OnJobFinalized (DriverAutomationLibrary._IPrintQueueEvents_OnJobFinalizedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobFinalizedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Called after Dispose has torn everything down, this method finds a null list and returns
        /// without touching the released connection point.
        /// </summary>
        public void remove_OnJobFinalized (DriverAutomationLibrary._IPrintQueueEvents_OnJobFinalizedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobFinalizedDelegate != null && oSinkHelper.m_OnJobFinalizedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to OnJobStatusChanged. Each call adds one Advise on the event source and one
        /// list entry, and both last until the matching remove or a teardown by the finalizer or
        /// Dispose.
        /// </summary>
        public void add_OnJobStatusChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobStatusChangedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The scan runs through the list in add order and stops at the first match. Its cost
        /// therefore grows with the number of helpers listed ahead of the matching one, across all
        /// events.
        /// </summary>
        public void remove_OnJobStatusChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobStatusChangedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobStatusChangedDelegate != null && oSinkHelper.m_OnJobStatusChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Stores the handler in m_OnJobTotalPagesChangedDelegate of a new helper. This method sets
        /// no other delegate field on that helper, so the helper is matched only by
        /// remove_OnJobTotalPagesChanged.
        /// </summary>
        public void add_OnJobTotalPagesChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobTotalPagesChangedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobTotalPagesChangedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Trace with helpers [A, B, C], where only C was added for OnJobTotalPagesChanged with
        /// this handler. The scan skips A and B, removes C at index 2, unadvises it, and breaks
        /// because nCount was 3.
        /// </summary>
        public void remove_OnJobTotalPagesChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobTotalPagesChangedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobTotalPagesChangedDelegate != null && oSinkHelper.m_OnJobTotalPagesChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Adds an OnJobPagesPrintedChanged subscription under the instance lock. Calls to it and
        /// to the matching remove from different threads are serialized by that lock, so neither
        /// sees the list half-updated.
        /// </summary>
        public void add_OnJobPagesPrintedChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobPagesPrintedChangedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobPagesPrintedChangedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unadvise uses the cookie stored by add_OnJobPagesPrintedChanged. The helper was dropped
        /// from the list just before, so the finalizer will not unadvise it a second time.
        /// </summary>
        public void remove_OnJobPagesPrintedChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobPagesPrintedChangedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobPagesPrintedChangedDelegate != null && oSinkHelper.m_OnJobPagesPrintedChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to OnJobNameChanged the same way as the other add methods. This provider
        /// never invokes the handler itself; it only manages Advise, the cookies and the list.
        /// </summary>
        public void add_OnJobNameChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobNameChangedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobNameChangedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Example: helpers [A for OnJobNameChanged with h, B for OnJobNameChanged with h]. A
        /// remove with h takes out A only. A second remove with h takes out B and, with nCount then
        /// 1, releases the connection point.
        /// </summary>
        public void remove_OnJobNameChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobNameChangedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobNameChangedDelegate != null && oSinkHelper.m_OnJobNameChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Adds an OnJobSizeChanged helper. A handler added here stays subscribed until it is
        /// removed with an equal delegate, or until the finalizer or Dispose unadvises everything
        /// still listed.
        /// </summary>
        public void add_OnJobSizeChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobSizeChangedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobSizeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first OnJobSizeChanged helper whose delegate equals the handler. A null
        /// handler matches nothing: helpers holding null are skipped before Equals, and Equals of a
        /// non-null delegate with null is false.
        /// </summary>
        public void remove_OnJobSizeChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobSizeChangedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobSizeChangedDelegate != null && oSinkHelper.m_OnJobSizeChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to OnJobSpooled. Init runs only when the connection point is null, so all
        /// events share a single connection point, and each add only advises another sink on it.
        /// </summary>
        public void add_OnJobSpooled (DriverAutomationLibrary._IPrintQueueEvents_OnJobSpooledEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobSpooledDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// After a match the method breaks out at once, whether or not it released the connection
        /// point, so each call removes at most one OnJobSpooled helper.
        /// </summary>
        public void remove_OnJobSpooled (DriverAutomationLibrary._IPrintQueueEvents_OnJobSpooledEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobSpooledDelegate != null && oSinkHelper.m_OnJobSpooledDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Adds one OnJobScheduleChanged subscription. add_OnDefaultJobScheduleChanged fills a
        /// different helper field, so the two events are subscribed and removed independently of
        /// each other.
        /// </summary>
        public void add_OnJobScheduleChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobScheduleChangedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobScheduleChangedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Compares only m_OnJobScheduleChangedDelegate. A handler added through
        /// add_OnDefaultJobScheduleChanged has to be removed through
        /// remove_OnDefaultJobScheduleChanged.
        /// </summary>
        public void remove_OnJobScheduleChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobScheduleChangedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobScheduleChangedDelegate != null && oSinkHelper.m_OnJobScheduleChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to OnJobNotifyUserChanged. Appending relies on Init having created the list;
        /// the m_ConnectionPoint null check above makes sure Init runs on the first call and after
        /// any teardown.
        /// </summary>
        public void add_OnJobNotifyUserChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobNotifyUserChangedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobNotifyUserChangedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// With no subscription left from any event, the list is null and the method returns
        /// immediately. If subscriptions remain but none holds this handler, it scans the list and
        /// returns with nothing changed.
        /// </summary>
        public void remove_OnJobNotifyUserChanged (DriverAutomationLibrary._IPrintQueueEvents_OnJobNotifyUserChangedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobNotifyUserChangedDelegate != null && oSinkHelper.m_OnJobNotifyUserChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Adds an OnJobRestarted helper. The cookie identifies this one subscription at the
        /// connection point, which is why the helper, not the handler, is what gets advised and
        /// later unadvised.
        /// </summary>
        public void add_OnJobRestarted (DriverAutomationLibrary._IPrintQueueEvents_OnJobRestartedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobRestartedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Once the matching OnJobRestarted helper is found, it is removed from the list and then
        /// unadvised, in that order. The nCount test then decides whether the connection point is
        /// released as well.
        /// </summary>
        public void remove_OnJobRestarted (DriverAutomationLibrary._IPrintQueueEvents_OnJobRestartedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobRestartedDelegate != null && oSinkHelper.m_OnJobRestartedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to OnPrintQueuePaused through the same shared connection point as the job
        /// events. Queue-level and job-level subscriptions all count toward the same list.
        /// </summary>
        public void add_OnPrintQueuePaused (DriverAutomationLibrary._IPrintQueueEvents_OnPrintQueuePausedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnPrintQueuePausedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The connection point is released here only if this OnPrintQueuePaused helper was the
        /// last subscription of any kind. A remaining OnJobNew helper, for instance, keeps it open.
        /// </summary>
        public void remove_OnPrintQueuePaused (DriverAutomationLibrary._IPrintQueueEvents_OnPrintQueuePausedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnPrintQueuePausedDelegate != null && oSinkHelper.m_OnPrintQueuePausedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Adds one OnPrintQueueResumed subscription. Repeated add and remove cycles on an
        /// otherwise empty provider look up and release the connection point each time, because the
        /// last remove always releases it.
        /// </summary>
        public void add_OnPrintQueueResumed (DriverAutomationLibrary._IPrintQueueEvents_OnPrintQueueResumedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnPrintQueueResumedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Example: after add_OnPrintQueuePaused(p) and add_OnPrintQueueResumed(r), the list is [P,
        /// R]. Removing r finds R at index 1 with nCount 2, so P keeps the connection open.
        /// </summary>
        public void remove_OnPrintQueueResumed (DriverAutomationLibrary._IPrintQueueEvents_OnPrintQueueResumedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnPrintQueueResumedDelegate != null && oSinkHelper.m_OnPrintQueueResumedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to OnPrintQueuePurged. The handler and cookie are written into the helper
        /// while the lock is held, before any remove or the finalizer can see the helper in the
        /// list.
        /// </summary>
        public void add_OnPrintQueuePurged (DriverAutomationLibrary._IPrintQueueEvents_OnPrintQueuePurgedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnPrintQueuePurgedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnPrintQueuePurged handler. Unlike the finalizer, this method catches
        /// no exceptions, so a failing Unadvise reaches the caller after the finally block has
        /// released the lock.
        /// </summary>
        public void remove_OnPrintQueuePurged (DriverAutomationLibrary._IPrintQueueEvents_OnPrintQueuePurgedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnPrintQueuePurgedDelegate != null && oSinkHelper.m_OnPrintQueuePurgedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Stores the handler in m_OnDefaultJobScheduleChangedDelegate and keeps a new cookie for
        /// each call. A handler for the same method added here and to OnJobScheduleChanged
        /// therefore takes up two separate list entries.
        /// </summary>
        public void add_OnDefaultJobScheduleChanged (DriverAutomationLibrary._IPrintQueueEvents_OnDefaultJobScheduleChangedEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnDefaultJobScheduleChangedDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Scans with nCount fixed before the loop. Because every match breaks out, the drop in
        /// Count after RemoveAt never affects the loop's bound.
        /// </summary>
        public void remove_OnDefaultJobScheduleChanged (DriverAutomationLibrary._IPrintQueueEvents_OnDefaultJobScheduleChangedEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnDefaultJobScheduleChangedDelegate != null && oSinkHelper.m_OnDefaultJobScheduleChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to OnJobNew. Like every add method, it returns only after the helper has been
        /// advised and listed, so a remove called afterwards can find it.
        /// </summary>
        public void add_OnJobNew (DriverAutomationLibrary._IPrintQueueEvents_OnJobNewEventHandler handler)
        {
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            int nCookie;

            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                oSinkHelper = new DriverAutomationLibrary._IPrintQueueEvents_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out nCookie);
                oSinkHelper.m_dwCookie = nCookie;
                oSinkHelper.m_OnJobNewDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removing the last OnJobNew helper when no other event has subscribers tears the
        /// connection down. Any subscriber added afterwards starts from a freshly looked-up
        /// connection point and a new, empty list.
        /// </summary>
        public void remove_OnJobNew (DriverAutomationLibrary._IPrintQueueEvents_OnJobNewEventHandler handler)
        {
            int nCount;
            int nIndex;
            DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper;
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                if (m_aEventSinkHelpers != null)
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for(nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        oSinkHelper = (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper) (m_aEventSinkHelpers[nIndex]);
                        if (oSinkHelper.m_OnJobNewDelegate != null && oSinkHelper.m_OnJobNewDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if (nCount > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores only the container; no connection point is looked up until the first add. The
        /// cast requires the container to implement IConnectionPointContainer, and an object that
        /// does not fails here with InvalidCastException.
        /// </summary>
        public _IPrintQueueEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Unadvises every helper still listed and releases the connection point, as the last
        /// remove does. Dispose runs it, and so does the garbage collector for a provider nobody
        /// disposed; an exception escaping a finalizer would end the process, so every exception
        /// is dropped.
        /// </summary>
        ~_IPrintQueueEvents_EventProvider()
        {
            bool __synclock = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __synclock);
                // A null connection point means the last remove or an earlier teardown already
                // ran. Skipping the block then makes a second Dispose, or finalization after a
                // remove emptied everything, do nothing.
                if (m_ConnectionPoint != null)
                {
                    // Walks the helpers in add order and unadvises each one by its stored cookie,
                    // whatever event it was added for. The list is not emptied entry by entry; it
                    // is dropped below.
                    foreach (DriverAutomationLibrary._IPrintQueueEvents_SinkHelper oSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                    }
                    // Released once, after every cookie has been unadvised, because each Unadvise
                    // call needs the connection point still usable.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (__synclock) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the finalizer body now. C# does not allow calling a destructor directly, so
        /// object.Finalize is fetched by reflection and invoked on this instance, and virtual
        /// dispatch reaches the override above.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Called after the teardown so the garbage collector does not run the same finalizer
            // again later. By then m_ConnectionPoint is null, so a second run would skip
            // everything anyway.
            System.GC.SuppressFinalize(this);
        }

    }

}
