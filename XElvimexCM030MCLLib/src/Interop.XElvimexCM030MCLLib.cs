#pragma warning disable 1591

namespace XElvimexCM030MCLLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    ///_DXElvimexCamEvents
    /// </summary>
    [TypeLibType(4096)]
    [Guid("7361F90E-5C60-472E-8C1C-7C02FD71231B")]
    [ComImport]
    [InterfaceType(2)]
    public interface _DXElvimexCamEvents
    {
        /// <summary>
        /// TypeLibType(4096) marks the interface as dispatchable, and InterfaceType(2) makes it
        /// dispatch-only. The COM object therefore reaches these methods through IDispatch by
        /// dispatch ID, and their declaration order sets no layout. Changing or reusing an ID would
        /// send a notification to the wrong method or to none at all. PreserveSig keeps each
        /// signature exactly as declared, with no HRESULT rewriting. InternalCall means the method
        /// has no managed body here.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void OnlineStatusChanged();


        
        /// <summary>
        /// Every method in this interface takes no arguments and returns nothing. A receiver learns
        /// only which notification fired, so any changed value has to be read separately after the
        /// call.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void SynchronizationStatusChanged();


        
        /// <summary>
        /// The IDs run from 1 through 21 with no gaps, in the same order as the declarations. A
        /// method added here must carry the exact ID the COM object raises, otherwise it is never
        /// invoked.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void SendingToCameraStatusChanged();


        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void ReceivingFromCameraStatusChanged();


        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void CommPortChanged();


        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void ModelNameChanged();


        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void CameraIDChanged();


        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void FirmwareVersionChanged();


        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void UserIDChanged();


        
        /// <summary>
        /// Each notification is independent of the others. Nothing in these declarations ties one
        /// ID to another or requires them to arrive in a set order.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void ShutterModeChanged();


        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void ShutterSpeedChanged();


        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void ProgrammableExposureChanged();


        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void TriggerModeChanged();


        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void TriggerPolarityChanged();


        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void TriggerInputChanged();


        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void BitAllocationChanged();


        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void ScanFormatChanged();


        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void VBinningChanged();


        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void GainLevelChanged();


        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void BlackLevelChanged();


        
        /// <summary>
        /// This is the last ID, 21. Each method here has a delegate type and an event of the same
        /// name further down. Adding or removing a method here therefore needs the matching
        /// delegate and event changed alongside it, so the three lists keep twenty-one entries
        /// each.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        
        void EEPROMAreaChanged();
    }

    /// <summary>
    ///_DXElvimexCamEvents_OnlineStatusChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_OnlineStatusChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_SynchronizationStatusChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_SynchronizationStatusChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_SendingToCameraStatusChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_SendingToCameraStatusChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_ReceivingFromCameraStatusChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_ReceivingFromCameraStatusChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_CommPortChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_CommPortChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_ModelNameChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_ModelNameChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_CameraIDChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_CameraIDChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_FirmwareVersionChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_FirmwareVersionChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_UserIDChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_UserIDChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_ShutterModeChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_ShutterModeChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_ShutterSpeedChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_ShutterSpeedChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_ProgrammableExposureChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_ProgrammableExposureChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_TriggerModeChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_TriggerModeChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_TriggerPolarityChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_TriggerPolarityChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_TriggerInputChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_TriggerInputChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_BitAllocationChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_BitAllocationChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_ScanFormatChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_ScanFormatChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_VBinningChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_VBinningChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_GainLevelChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_GainLevelChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_BlackLevelChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_BlackLevelChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_EEPROMAreaChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXElvimexCamEvents_EEPROMAreaChangedEventHandler();

    /// <summary>
    ///_DXElvimexCamEvents_Event
    /// </summary>
    [ComEventInterface(typeof(_DXElvimexCamEvents), typeof(_DXElvimexCamEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DXElvimexCamEvents_Event
    {
        /// <summary>
        /// Subscribing with += or unsubscribing with -= on these events is forwarded by the runtime
        /// to the provider type named in ComEventInterface, not to a field in this interface. Each
        /// event's delegate signature matches the source method of the same name, with no
        /// parameters and a void return.
        /// </summary>
        event _DXElvimexCamEvents_OnlineStatusChangedEventHandler OnlineStatusChanged;
        /// <summary>
        /// Every event has its own delegate type even though all of them share the same empty
        /// signature. A delegate instance built for one event therefore cannot be assigned to
        /// another event without creating a new delegate of that event's type. A method group
        /// converts to any of them.
        /// </summary>
        event _DXElvimexCamEvents_SynchronizationStatusChangedEventHandler SynchronizationStatusChanged;
        event _DXElvimexCamEvents_SendingToCameraStatusChangedEventHandler SendingToCameraStatusChanged;
        event _DXElvimexCamEvents_ReceivingFromCameraStatusChangedEventHandler ReceivingFromCameraStatusChanged;
        event _DXElvimexCamEvents_CommPortChangedEventHandler CommPortChanged;
        event _DXElvimexCamEvents_ModelNameChangedEventHandler ModelNameChanged;
        event _DXElvimexCamEvents_CameraIDChangedEventHandler CameraIDChanged;
        event _DXElvimexCamEvents_FirmwareVersionChangedEventHandler FirmwareVersionChanged;
        event _DXElvimexCamEvents_UserIDChangedEventHandler UserIDChanged;
        event _DXElvimexCamEvents_ShutterModeChangedEventHandler ShutterModeChanged;
        event _DXElvimexCamEvents_ShutterSpeedChangedEventHandler ShutterSpeedChanged;
        event _DXElvimexCamEvents_ProgrammableExposureChangedEventHandler ProgrammableExposureChanged;
        /// <summary>
        /// The event names repeat the source method names one for one. A handler attached here
        /// corresponds only to the source method of the same name, TriggerModeChanged with dispatch
        /// ID 13.
        /// </summary>
        event _DXElvimexCamEvents_TriggerModeChangedEventHandler TriggerModeChanged;
        event _DXElvimexCamEvents_TriggerPolarityChangedEventHandler TriggerPolarityChanged;
        event _DXElvimexCamEvents_TriggerInputChangedEventHandler TriggerInputChanged;
        event _DXElvimexCamEvents_BitAllocationChangedEventHandler BitAllocationChanged;
        event _DXElvimexCamEvents_ScanFormatChangedEventHandler ScanFormatChanged;
        event _DXElvimexCamEvents_VBinningChangedEventHandler VBinningChanged;
        event _DXElvimexCamEvents_GainLevelChangedEventHandler GainLevelChanged;
        event _DXElvimexCamEvents_BlackLevelChangedEventHandler BlackLevelChanged;
        /// <summary>
        /// This is the last of the twenty-one events, matching the twenty-one dispatch IDs in the
        /// source interface, one event per method and in the same order.
        /// </summary>
        event _DXElvimexCamEvents_EEPROMAreaChangedEventHandler EEPROMAreaChanged;
    }
}
#pragma warning restore 1591
