/*
 * Receives camera state-change notifications through the _DXElvimexCamEvents interface and
 * forwards each one to a matching delegate field. Each of the 21 callback methods takes no
 * arguments and invokes its own delegate only when one is set, so a notification says which
 * property changed but carries no new value. The delegates and m_dwCookie are public state that
 * the internal constructor clears and that code holding the helper fills in afterwards. Until a
 * delegate is assigned, its callback returns without doing anything.
 */
namespace XElvimexCM030MCLLib
{
    /// <summary>
    /// FHidden marks the type as hidden in the type library. ClassInterfaceType.None stops a class
    /// interface from being exposed, so COM clients reach the object only through the
    /// _DXElvimexCamEvents interface it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DXElvimexCamEvents_SinkHelper : _DXElvimexCamEvents
    {
        /// <summary>
        /// There is one delegate per callback, paired by name with the method of the same stem
        /// below. These are public fields rather than events, so any code with a reference can
        /// replace or clear a handler by plain assignment. A combined delegate stored here runs
        /// each of its targets in order.
        /// </summary>
        public _DXElvimexCamEvents_OnlineStatusChangedEventHandler m_OnlineStatusChangedDelegate;
        public _DXElvimexCamEvents_SynchronizationStatusChangedEventHandler m_SynchronizationStatusChangedDelegate;
        public _DXElvimexCamEvents_SendingToCameraStatusChangedEventHandler m_SendingToCameraStatusChangedDelegate;
        public _DXElvimexCamEvents_ReceivingFromCameraStatusChangedEventHandler m_ReceivingFromCameraStatusChangedDelegate;
        public _DXElvimexCamEvents_CommPortChangedEventHandler m_CommPortChangedDelegate;
        public _DXElvimexCamEvents_ModelNameChangedEventHandler m_ModelNameChangedDelegate;
        public _DXElvimexCamEvents_CameraIDChangedEventHandler m_CameraIDChangedDelegate;
        public _DXElvimexCamEvents_FirmwareVersionChangedEventHandler m_FirmwareVersionChangedDelegate;
        public _DXElvimexCamEvents_UserIDChangedEventHandler m_UserIDChangedDelegate;
        public _DXElvimexCamEvents_ShutterModeChangedEventHandler m_ShutterModeChangedDelegate;
        public _DXElvimexCamEvents_ShutterSpeedChangedEventHandler m_ShutterSpeedChangedDelegate;
        public _DXElvimexCamEvents_ProgrammableExposureChangedEventHandler m_ProgrammableExposureChangedDelegate;
        public _DXElvimexCamEvents_TriggerModeChangedEventHandler m_TriggerModeChangedDelegate;
        public _DXElvimexCamEvents_TriggerPolarityChangedEventHandler m_TriggerPolarityChangedDelegate;
        public _DXElvimexCamEvents_TriggerInputChangedEventHandler m_TriggerInputChangedDelegate;
        public _DXElvimexCamEvents_BitAllocationChangedEventHandler m_BitAllocationChangedDelegate;
        public _DXElvimexCamEvents_ScanFormatChangedEventHandler m_ScanFormatChangedDelegate;
        public _DXElvimexCamEvents_VBinningChangedEventHandler m_VBinningChangedDelegate;
        public _DXElvimexCamEvents_GainLevelChangedEventHandler m_GainLevelChangedDelegate;
        public _DXElvimexCamEvents_BlackLevelChangedEventHandler m_BlackLevelChangedDelegate;
        public _DXElvimexCamEvents_EEPROMAreaChangedEventHandler m_EEPROMAreaChangedDelegate;

        /// <summary>
        /// m_dwCookie starts at 0 and is not read or written anywhere else in this class. Setting
        /// and reading it is left to whoever holds the helper.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Runs the online-status handler if one is set; with none assigned, the notification is
        /// dropped. Any exception thrown by the handler propagates back to the caller of this
        /// method.
        /// </summary>
        public void OnlineStatusChanged()
        {
            // The null test is what lets an unsubscribed callback return silently, since invoking
            // a null delegate would throw NullReferenceException instead.
            if (m_OnlineStatusChangedDelegate != null)
            {
                m_OnlineStatusChangedDelegate();
            }
        }

        /// <summary>
        /// Follows the same forward-if-set pattern as OnlineStatusChanged. No synchronization state
        /// is passed along, so a handler that needs the new state has to obtain it some other way.
        /// </summary>
        public void SynchronizationStatusChanged()
        {
            if (m_SynchronizationStatusChangedDelegate != null)
            {
                m_SynchronizationStatusChangedDelegate();
            }
        }

        public void SendingToCameraStatusChanged()
        {
            if (m_SendingToCameraStatusChangedDelegate != null)
            {
                m_SendingToCameraStatusChangedDelegate();
            }
        }

        public void ReceivingFromCameraStatusChanged()
        {
            if (m_ReceivingFromCameraStatusChangedDelegate != null)
            {
                m_ReceivingFromCameraStatusChangedDelegate();
            }
        }

        public void CommPortChanged()
        {
            if (m_CommPortChangedDelegate != null)
            {
                m_CommPortChangedDelegate();
            }
        }

        public void ModelNameChanged()
        {
            if (m_ModelNameChangedDelegate != null)
            {
                m_ModelNameChangedDelegate();
            }
        }

        public void CameraIDChanged()
        {
            if (m_CameraIDChangedDelegate != null)
            {
                m_CameraIDChangedDelegate();
            }
        }

        public void FirmwareVersionChanged()
        {
            if (m_FirmwareVersionChangedDelegate != null)
            {
                m_FirmwareVersionChangedDelegate();
            }
        }

        public void UserIDChanged()
        {
            if (m_UserIDChangedDelegate != null)
            {
                m_UserIDChangedDelegate();
            }
        }

        /// <summary>
        /// ShutterModeChanged and ShutterSpeedChanged have separate delegates, so a handler
        /// assigned to one does not hear notifications for the other.
        /// </summary>
        public void ShutterModeChanged()
        {
            if (m_ShutterModeChangedDelegate != null)
            {
                m_ShutterModeChangedDelegate();
            }
        }

        public void ShutterSpeedChanged()
        {
            if (m_ShutterSpeedChangedDelegate != null)
            {
                m_ShutterSpeedChangedDelegate();
            }
        }

        public void ProgrammableExposureChanged()
        {
            if (m_ProgrammableExposureChangedDelegate != null)
            {
                m_ProgrammableExposureChangedDelegate();
            }
        }

        public void TriggerModeChanged()
        {
            if (m_TriggerModeChangedDelegate != null)
            {
                m_TriggerModeChangedDelegate();
            }
        }

        public void TriggerPolarityChanged()
        {
            if (m_TriggerPolarityChangedDelegate != null)
            {
                m_TriggerPolarityChangedDelegate();
            }
        }

        public void TriggerInputChanged()
        {
            if (m_TriggerInputChangedDelegate != null)
            {
                m_TriggerInputChangedDelegate();
            }
        }

        public void BitAllocationChanged()
        {
            if (m_BitAllocationChangedDelegate != null)
            {
                m_BitAllocationChangedDelegate();
            }
        }

        public void ScanFormatChanged()
        {
            if (m_ScanFormatChangedDelegate != null)
            {
                m_ScanFormatChangedDelegate();
            }
        }

        public void VBinningChanged()
        {
            if (m_VBinningChangedDelegate != null)
            {
                m_VBinningChangedDelegate();
            }
        }

        public void GainLevelChanged()
        {
            if (m_GainLevelChangedDelegate != null)
            {
                m_GainLevelChangedDelegate();
            }
        }

        public void BlackLevelChanged()
        {
            if (m_BlackLevelChangedDelegate != null)
            {
                m_BlackLevelChangedDelegate();
            }
        }

        /// <summary>
        /// Like every other callback here, each call forwards to the delegate exactly once.
        /// Repeated notifications therefore reach the handler as repeated calls, with no merging or
        /// deduplication.
        /// </summary>
        public void EEPROMAreaChanged()
        {
            if (m_EEPROMAreaChangedDelegate != null)
            {
                m_EEPROMAreaChangedDelegate();
            }
        }

        /// <summary>
        /// Being internal, the constructor can be called only by code in this assembly. Every
        /// delegate and the cookie start cleared, which makes all callbacks no-ops until handlers
        /// are assigned.
        /// </summary>
        internal _DXElvimexCamEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnlineStatusChangedDelegate = null;
            m_SynchronizationStatusChangedDelegate = null;
            m_SendingToCameraStatusChangedDelegate = null;
            m_ReceivingFromCameraStatusChangedDelegate = null;
            m_CommPortChangedDelegate = null;
            m_ModelNameChangedDelegate = null;
            m_CameraIDChangedDelegate = null;
            m_FirmwareVersionChangedDelegate = null;
            m_UserIDChangedDelegate = null;
            m_ShutterModeChangedDelegate = null;
            m_ShutterSpeedChangedDelegate = null;
            m_ProgrammableExposureChangedDelegate = null;
            m_TriggerModeChangedDelegate = null;
            m_TriggerPolarityChangedDelegate = null;
            m_TriggerInputChangedDelegate = null;
            m_BitAllocationChangedDelegate = null;
            m_ScanFormatChangedDelegate = null;
            m_VBinningChangedDelegate = null;
            m_GainLevelChangedDelegate = null;
            m_BlackLevelChangedDelegate = null;
            m_EEPROMAreaChangedDelegate = null;
        }
    }
}
