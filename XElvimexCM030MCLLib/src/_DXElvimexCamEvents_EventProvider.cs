using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
namespace XElvimexCM030MCLLib
{
    /// <summary>
    /// Implements the _DXElvimexCamEvents_Event add/remove pairs over a single COM connection point
    /// shared by all twenty-one events. Every subscription is its own advised
    /// _DXElvimexCamEvents_SinkHelper with its own cookie, kept in m_aEventSinkHelpers until the
    /// matching remove_ call or Dispose. The container is held for the provider's lifetime. The
    /// connection point is looked up on first use and dropped again when the last sink goes.
    /// </summary>
    internal sealed class _DXElvimexCamEvents_EventProvider : _DXElvimexCamEvents_Event, IDisposable
    {

        #region Private variables
        /// <summary>
        /// Held for the lifetime of this provider so the connection point can be looked up again
        /// after it has been released. Only the constructor sets it, and nothing here clears it.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds only _DXElvimexCamEvents_SinkHelper entries, one per add_ call, across all events.
        /// It is null until Init runs and again after the last removal or Dispose.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no sink is advised. The add_ methods test it to decide whether Init must run.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;
        #endregion
        #region Initialization
        /// <summary>
        /// Looks up the connection point and starts an empty sink list. It runs under the caller's
        /// lock and only when m_ConnectionPoint is null: on the first subscription, and again after
        /// the last sink has been removed or Dispose has run. It can repeat because the container
        /// is still held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;

            // The GUID is the interface ID handed to FindConnectionPoint. All events are served by
            // the one connection point it selects, so changing any part of it points every
            // subscription at a different outgoing interface.
            Guid eventsInterfaceId = new Guid(0x7361F90E, 0x5C60, 0x472E, 0x8C, 0x1C, 0x7C, 0x02, 0xFD, 0x71, 0x23, 0x1b);
            // A failed lookup throws before m_ConnectionPoint is assigned, so that field stays
            // null and the next add_ call tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // Create the list of sinks
            m_aEventSinkHelpers = new ArrayList();
        }
        #endregion


        #region _DXElvimexCamEvents_Event Members

        /// <summary>
        /// Subscribes a handler to OnlineStatusChanged by advising a new sink helper on the shared
        /// connection point, creating the point on first use. A null handler is advised and stored
        /// like any other, but remove_ never matches a null field, so that helper stays in the
        /// list.
        /// </summary>
        public void add_OnlineStatusChanged(_DXElvimexCamEvents_OnlineStatusChangedEventHandler eventHandler)
        {
            // Every add_ and remove_ method locks this same instance, so Init, Advise, Unadvise
            // and list changes for all events are serialized. The finally block releases the lock
            // even when a COM call throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // This is true before the first subscription and after the last one has been
                // removed. In both states the sink list is null too, so Init must run before the
                // list is touched.
                if (m_ConnectionPoint == null)
                    Init();

                // One helper and one Advise per call. Adding the same handler twice gives two
                // helpers with two cookies.
                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the cookie and delegate are stored and before the helper
                // joins the list. If Advise throws, nothing is recorded, so the list never holds a
                // helper without an issued cookie. That cookie is the only handle Unadvise accepts
                // later.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Only this event's delegate field is set on the helper, and remove_ matches on
                // that field alone.
                eventSinkHelper.m_OnlineStatusChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes by finding the first helper whose OnlineStatusChanged delegate equals the
        /// handler, using Delegate.Equals. Only that one entry is removed, so a handler added twice
        /// needs two calls. An unknown handler, or no subscriptions at all, leaves everything
        /// unchanged.
        /// </summary>
        public void remove_OnlineStatusChanged(_DXElvimexCamEvents_OnlineStatusChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add_ call and after the last sink is gone, and
                // removing in that state does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    // count is read once. That works only because the loop breaks right after
                    // RemoveAt, so the shortened list is never indexed with the old count.
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers registered for other events leave this field null and are
                        // skipped.
                        if (eventSinkHelper.m_OnlineStatusChangedDelegate != null && eventSinkHelper.m_OnlineStatusChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                // count was taken before RemoveAt, so a value of 1 here means the
                                // list is now empty. Releasing the runtime callable wrapper and
                                // nulling both fields sends the next add_ call through Init again,
                                // which looks the point up afresh from the container. While other
                                // sinks remain, the connection point stays.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stop at the first match. The indices have shifted and count is
                            // stale, and when this was the last sink the list is already null.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to SynchronizationStatusChanged by the same steps as add_OnlineStatusChanged:
        /// lock, Init if there is no connection point, then one newly advised helper with only
        /// m_SynchronizationStatusChangedDelegate set.
        /// </summary>
        public void add_SynchronizationStatusChanged(_DXElvimexCamEvents_SynchronizationStatusChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_SynchronizationStatusChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose m_SynchronizationStatusChangedDelegate equals the handler
        /// and unadvises it by its cookie. The connection point is released only when that helper
        /// was the last in the list, whatever events the others serve.
        /// </summary>
        public void remove_SynchronizationStatusChanged(_DXElvimexCamEvents_SynchronizationStatusChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_SynchronizationStatusChangedDelegate != null && eventSinkHelper.m_SynchronizationStatusChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to SendingToCameraStatusChanged. If Advise throws, the lock is still released
        /// and no helper is added.
        /// </summary>
        public void add_SendingToCameraStatusChanged(_DXElvimexCamEvents_SendingToCameraStatusChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_SendingToCameraStatusChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one SendingToCameraStatusChanged subscription. The loop checks only
        /// m_SendingToCameraStatusChangedDelegate, so helpers for other events never match even
        /// when they wrap the same method.
        /// </summary>
        public void remove_SendingToCameraStatusChanged(_DXElvimexCamEvents_SendingToCameraStatusChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_SendingToCameraStatusChangedDelegate != null && eventSinkHelper.m_SendingToCameraStatusChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to ReceivingFromCameraStatusChanged with its own helper and cookie. Each call
        /// adds one list entry, even for a handler already present.
        /// </summary>
        public void add_ReceivingFromCameraStatusChanged(_DXElvimexCamEvents_ReceivingFromCameraStatusChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ReceivingFromCameraStatusChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one ReceivingFromCameraStatusChanged subscription. With the list null or no
        /// match, the method returns without touching the connection point.
        /// </summary>
        public void remove_ReceivingFromCameraStatusChanged(_DXElvimexCamEvents_ReceivingFromCameraStatusChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ReceivingFromCameraStatusChangedDelegate != null && eventSinkHelper.m_ReceivingFromCameraStatusChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to CommPortChanged. It shares the connection point and lock with every other
        /// event, so a first subscription here also serves the later ones.
        /// </summary>
        public void add_CommPortChanged(_DXElvimexCamEvents_CommPortChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_CommPortChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first CommPortChanged helper that matches. The list entry goes before
        /// Unadvise, and the break that follows keeps the stale count from being used.
        /// </summary>
        public void remove_CommPortChanged(_DXElvimexCamEvents_CommPortChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_CommPortChangedDelegate != null && eventSinkHelper.m_CommPortChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to ModelNameChanged. The cookie is stored on the helper before it joins the
        /// list, so every listed helper can be unadvised.
        /// </summary>
        public void add_ModelNameChanged(_DXElvimexCamEvents_ModelNameChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ModelNameChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one ModelNameChanged subscription. If it was the only sink left of any kind, the
        /// connection point is released and both fields reset to null.
        /// </summary>
        public void remove_ModelNameChanged(_DXElvimexCamEvents_ModelNameChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ModelNameChangedDelegate != null && eventSinkHelper.m_ModelNameChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to CameraIDChanged, running Init first when no connection point is held.
        /// </summary>
        public void add_CameraIDChanged(_DXElvimexCamEvents_CameraIDChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_CameraIDChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose m_CameraIDChangedDelegate equals the handler. Equal
        /// delegates from separate add_ calls are removed one per call, in list order.
        /// </summary>
        public void remove_CameraIDChanged(_DXElvimexCamEvents_CameraIDChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_CameraIDChangedDelegate != null && eventSinkHelper.m_CameraIDChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to FirmwareVersionChanged with a new helper advised on the shared point.
        /// </summary>
        public void add_FirmwareVersionChanged(_DXElvimexCamEvents_FirmwareVersionChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_FirmwareVersionChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one FirmwareVersionChanged subscription, unadvising on the same connection point
        /// the helper was advised on.
        /// </summary>
        public void remove_FirmwareVersionChanged(_DXElvimexCamEvents_FirmwareVersionChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_FirmwareVersionChangedDelegate != null && eventSinkHelper.m_FirmwareVersionChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to UserIDChanged. It relies on Init having created the list whenever
        /// m_ConnectionPoint is non-null.
        /// </summary>
        public void add_UserIDChanged(_DXElvimexCamEvents_UserIDChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_UserIDChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one UserIDChanged subscription. A handler never added here leaves the list and
        /// the connection point as they were.
        /// </summary>
        public void remove_UserIDChanged(_DXElvimexCamEvents_UserIDChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_UserIDChangedDelegate != null && eventSinkHelper.m_UserIDChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to ShutterModeChanged. Only m_ShutterModeChangedDelegate is set on the new
        /// helper.
        /// </summary>
        public void add_ShutterModeChanged(_DXElvimexCamEvents_ShutterModeChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ShutterModeChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching ShutterModeChanged helper and stops at it.
        /// </summary>
        public void remove_ShutterModeChanged(_DXElvimexCamEvents_ShutterModeChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ShutterModeChangedDelegate != null && eventSinkHelper.m_ShutterModeChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to ShutterSpeedChanged under the shared instance lock.
        /// </summary>
        public void add_ShutterSpeedChanged(_DXElvimexCamEvents_ShutterSpeedChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ShutterSpeedChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one ShutterSpeedChanged subscription. A count of 1 before removal is the signal
        /// to release the connection point.
        /// </summary>
        public void remove_ShutterSpeedChanged(_DXElvimexCamEvents_ShutterSpeedChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ShutterSpeedChangedDelegate != null && eventSinkHelper.m_ShutterSpeedChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to ProgrammableExposureChanged with one advised helper per call.
        /// </summary>
        public void add_ProgrammableExposureChanged(_DXElvimexCamEvents_ProgrammableExposureChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ProgrammableExposureChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one ProgrammableExposureChanged subscription by delegate equality and cookie.
        /// </summary>
        public void remove_ProgrammableExposureChanged(_DXElvimexCamEvents_ProgrammableExposureChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ProgrammableExposureChangedDelegate != null && eventSinkHelper.m_ProgrammableExposureChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to TriggerModeChanged. A first subscription after all sinks were removed
        /// performs a fresh FindConnectionPoint through Init.
        /// </summary>
        public void add_TriggerModeChanged(_DXElvimexCamEvents_TriggerModeChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_TriggerModeChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one TriggerModeChanged subscription. Other events' sinks keep the connection
        /// point alive.
        /// </summary>
        public void remove_TriggerModeChanged(_DXElvimexCamEvents_TriggerModeChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_TriggerModeChangedDelegate != null && eventSinkHelper.m_TriggerModeChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to TriggerPolarityChanged with its own helper and cookie.
        /// </summary>
        public void add_TriggerPolarityChanged(_DXElvimexCamEvents_TriggerPolarityChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_TriggerPolarityChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching TriggerPolarityChanged helper. A null handler never matches
        /// because of the null check.
        /// </summary>
        public void remove_TriggerPolarityChanged(_DXElvimexCamEvents_TriggerPolarityChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_TriggerPolarityChangedDelegate != null && eventSinkHelper.m_TriggerPolarityChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to TriggerInputChanged, with Init and Advise serialized under the instance
        /// lock.
        /// </summary>
        public void add_TriggerInputChanged(_DXElvimexCamEvents_TriggerInputChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_TriggerInputChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one TriggerInputChanged subscription and unadvises its cookie.
        /// </summary>
        public void remove_TriggerInputChanged(_DXElvimexCamEvents_TriggerInputChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_TriggerInputChangedDelegate != null && eventSinkHelper.m_TriggerInputChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to BitAllocationChanged. Only m_BitAllocationChangedDelegate is set, and
        /// remove_ matches on that field alone.
        /// </summary>
        public void add_BitAllocationChanged(_DXElvimexCamEvents_BitAllocationChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_BitAllocationChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one BitAllocationChanged subscription. It is a no-op when nothing is subscribed.
        /// </summary>
        public void remove_BitAllocationChanged(_DXElvimexCamEvents_BitAllocationChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_BitAllocationChangedDelegate != null && eventSinkHelper.m_BitAllocationChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to ScanFormatChanged with a newly advised helper.
        /// </summary>
        public void add_ScanFormatChanged(_DXElvimexCamEvents_ScanFormatChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ScanFormatChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching ScanFormatChanged helper, releasing the connection point only
        /// if the list is left empty.
        /// </summary>
        public void remove_ScanFormatChanged(_DXElvimexCamEvents_ScanFormatChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ScanFormatChangedDelegate != null && eventSinkHelper.m_ScanFormatChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to VBinningChanged by the shared add_ pattern.
        /// </summary>
        public void add_VBinningChanged(_DXElvimexCamEvents_VBinningChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_VBinningChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one VBinningChanged subscription. The break after the match keeps the loop off
        /// the shortened or nulled list.
        /// </summary>
        public void remove_VBinningChanged(_DXElvimexCamEvents_VBinningChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_VBinningChangedDelegate != null && eventSinkHelper.m_VBinningChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to GainLevelChanged, one Advise and one list entry per call.
        /// </summary>
        public void add_GainLevelChanged(_DXElvimexCamEvents_GainLevelChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_GainLevelChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one GainLevelChanged subscription by delegate equality.
        /// </summary>
        public void remove_GainLevelChanged(_DXElvimexCamEvents_GainLevelChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_GainLevelChangedDelegate != null && eventSinkHelper.m_GainLevelChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to BlackLevelChanged. A failed Advise leaves no entry behind.
        /// </summary>
        public void add_BlackLevelChanged(_DXElvimexCamEvents_BlackLevelChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_BlackLevelChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one BlackLevelChanged subscription and unadvises it on the shared point.
        /// </summary>
        public void remove_BlackLevelChanged(_DXElvimexCamEvents_BlackLevelChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_BlackLevelChangedDelegate != null && eventSinkHelper.m_BlackLevelChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to EEPROMAreaChanged with a new helper whose only delegate is
        /// m_EEPROMAreaChangedDelegate.
        /// </summary>
        public void add_EEPROMAreaChanged(_DXElvimexCamEvents_EEPROMAreaChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DXElvimexCamEvents_SinkHelper eventSinkHelper = new _DXElvimexCamEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_EEPROMAreaChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one EEPROMAreaChanged subscription. When it was the last sink of any event, the
        /// connection point is released and the next add_ call runs Init again.
        /// </summary>
        public void remove_EEPROMAreaChanged(_DXElvimexCamEvents_EEPROMAreaChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Loop through all sink helpers to find the one associated with the
                    // specified event handler.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _DXElvimexCamEvents_SinkHelper eventSinkHelper = (_DXElvimexCamEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_EEPROMAreaChangedDelegate != null && eventSinkHelper.m_EEPROMAreaChangedDelegate.Equals(eventHandler))
                        {
                            // Remove the sink helper from the array list.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // According to the documentation to unadvise from a connection point,
                            // you need to pass the connection point that the sink was advised on.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // If this is the last sink helper then release and null out the connection points.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        event _DXElvimexCamEvents_OnlineStatusChangedEventHandler _DXElvimexCamEvents_Event.OnlineStatusChanged { add { add_OnlineStatusChanged(value); } remove { remove_OnlineStatusChanged(value); } }
        event _DXElvimexCamEvents_SynchronizationStatusChangedEventHandler _DXElvimexCamEvents_Event.SynchronizationStatusChanged { add { add_SynchronizationStatusChanged(value); } remove { remove_SynchronizationStatusChanged(value); } }
        event _DXElvimexCamEvents_SendingToCameraStatusChangedEventHandler _DXElvimexCamEvents_Event.SendingToCameraStatusChanged { add { add_SendingToCameraStatusChanged(value); } remove { remove_SendingToCameraStatusChanged(value); } }
        event _DXElvimexCamEvents_ReceivingFromCameraStatusChangedEventHandler _DXElvimexCamEvents_Event.ReceivingFromCameraStatusChanged { add { add_ReceivingFromCameraStatusChanged(value); } remove { remove_ReceivingFromCameraStatusChanged(value); } }
        event _DXElvimexCamEvents_CommPortChangedEventHandler _DXElvimexCamEvents_Event.CommPortChanged { add { add_CommPortChanged(value); } remove { remove_CommPortChanged(value); } }
        event _DXElvimexCamEvents_ModelNameChangedEventHandler _DXElvimexCamEvents_Event.ModelNameChanged { add { add_ModelNameChanged(value); } remove { remove_ModelNameChanged(value); } }
        event _DXElvimexCamEvents_CameraIDChangedEventHandler _DXElvimexCamEvents_Event.CameraIDChanged { add { add_CameraIDChanged(value); } remove { remove_CameraIDChanged(value); } }
        event _DXElvimexCamEvents_FirmwareVersionChangedEventHandler _DXElvimexCamEvents_Event.FirmwareVersionChanged { add { add_FirmwareVersionChanged(value); } remove { remove_FirmwareVersionChanged(value); } }
        event _DXElvimexCamEvents_UserIDChangedEventHandler _DXElvimexCamEvents_Event.UserIDChanged { add { add_UserIDChanged(value); } remove { remove_UserIDChanged(value); } }
        event _DXElvimexCamEvents_ShutterModeChangedEventHandler _DXElvimexCamEvents_Event.ShutterModeChanged { add { add_ShutterModeChanged(value); } remove { remove_ShutterModeChanged(value); } }
        event _DXElvimexCamEvents_ShutterSpeedChangedEventHandler _DXElvimexCamEvents_Event.ShutterSpeedChanged { add { add_ShutterSpeedChanged(value); } remove { remove_ShutterSpeedChanged(value); } }
        event _DXElvimexCamEvents_ProgrammableExposureChangedEventHandler _DXElvimexCamEvents_Event.ProgrammableExposureChanged { add { add_ProgrammableExposureChanged(value); } remove { remove_ProgrammableExposureChanged(value); } }
        event _DXElvimexCamEvents_TriggerModeChangedEventHandler _DXElvimexCamEvents_Event.TriggerModeChanged { add { add_TriggerModeChanged(value); } remove { remove_TriggerModeChanged(value); } }
        event _DXElvimexCamEvents_TriggerPolarityChangedEventHandler _DXElvimexCamEvents_Event.TriggerPolarityChanged { add { add_TriggerPolarityChanged(value); } remove { remove_TriggerPolarityChanged(value); } }
        event _DXElvimexCamEvents_TriggerInputChangedEventHandler _DXElvimexCamEvents_Event.TriggerInputChanged { add { add_TriggerInputChanged(value); } remove { remove_TriggerInputChanged(value); } }
        event _DXElvimexCamEvents_BitAllocationChangedEventHandler _DXElvimexCamEvents_Event.BitAllocationChanged { add { add_BitAllocationChanged(value); } remove { remove_BitAllocationChanged(value); } }
        event _DXElvimexCamEvents_ScanFormatChangedEventHandler _DXElvimexCamEvents_Event.ScanFormatChanged { add { add_ScanFormatChanged(value); } remove { remove_ScanFormatChanged(value); } }
        event _DXElvimexCamEvents_VBinningChangedEventHandler _DXElvimexCamEvents_Event.VBinningChanged { add { add_VBinningChanged(value); } remove { remove_VBinningChanged(value); } }
        event _DXElvimexCamEvents_GainLevelChangedEventHandler _DXElvimexCamEvents_Event.GainLevelChanged { add { add_GainLevelChanged(value); } remove { remove_GainLevelChanged(value); } }
        event _DXElvimexCamEvents_BlackLevelChangedEventHandler _DXElvimexCamEvents_Event.BlackLevelChanged { add { add_BlackLevelChanged(value); } remove { remove_BlackLevelChanged(value); } }
        event _DXElvimexCamEvents_EEPROMAreaChangedEventHandler _DXElvimexCamEvents_Event.EEPROMAreaChanged { add { add_EEPROMAreaChanged(value); } remove { remove_EEPROMAreaChanged(value); } }
        #endregion
        #region Constructor/Destructor
        /// <summary>
        /// The cast to IConnectionPointContainer throws InvalidCastException here if the object
        /// does not implement it. No connection point is looked up until the first add_ call.
        /// </summary>
        public _DXElvimexCamEvents_EventProvider(object objectWithConnectionPoints)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)objectWithConnectionPoints;
        }
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, so that the
        /// control calls none of their handlers once the provider is gone.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DXElvimexCamEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
