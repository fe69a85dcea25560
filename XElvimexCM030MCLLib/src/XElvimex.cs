/*
 * Exposes a registered camera control to managed code through COM interop, with no managed logic
 * of its own: every member of the class is an extern stub whose work is done by the control.
 * XElvimexCamClass is the creatable class, _DXElvimexCam is the dispatch interface it implements,
 * and XElvimexCam joins that interface with the event interface and names the class that new
 * should create. All state lives in the native control instance and the wrapper keeps no copies,
 * so every read and every write is a separate dispatch call. The signatures encode only one call
 * order, through their parameters: AskCommPortRange, AskCommPortString and StartCommunication each
 * take a class value, so a class has to be chosen before its ports can be listed or opened.
 */
namespace XElvimexCM030MCLLib
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Runtime-callable wrapper for the registered control with this CLSID. The GUID must match the
    /// registry entry, or creating the object fails with a class-not-registered error.
    /// </summary>
    [Guid("A286CDAA-570A-44BD-8ED4-98C4C924D558")]
    [ComSourceInterfaces("XElvimexCM030MCLLib._DXElvimexCamEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class XElvimexCamClass : _DXElvimexCam, XElvimexCam, _DXElvimexCamEvents_Event
    {
        /// <summary>
        /// Property DispIds run from 1 to 30 in the order declared, and the methods continue from
        /// 31 to 70. The interface further down repeats the same numbers, member for member.
        /// </summary>
        [DispId(1)]
        public virtual extern bool ShowAboutWindow
        {
            // A property read and a property write are separate dispatch calls that share this
            // DispId. IDispatch tells them apart by the property-get or property-put flag, not by
            // a different number.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            // A bool crosses IDispatch as a VARIANT_BOOL. The marshaler converts it to and from
            // managed true and false, so callers never handle the native value.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// ShowAboutWindow, ShowCommunicationWindow and ShowControlWindow are the only bool
        /// properties. All three have both a getter and a setter, so a caller can read the current
        /// value before changing it.
        /// </summary>
        [DispId(2)]
        public virtual extern bool ShowCommunicationWindow
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(3)]
        public virtual extern bool ShowControlWindow
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// Nothing here checks a value written to CommClass against AskCommClassRange. The setter
        /// forwards the int unchanged, so any range check happens inside the control.
        /// </summary>
        [DispId(4)]
        public virtual extern int CommClass
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// The port has its own changed event, CommPortChanged, but CommClass has none among the
        /// events declared in this class.
        /// </summary>
        [DispId(5)]
        public virtual extern int CommPort
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// It is declared with a setter like the other properties, and the control decides whether
        /// a write is accepted. FirmwareVersion, CameraID, ModelName and UserID each have a changed
        /// event but no Ask range or string methods.
        /// </summary>
        [DispId(6)]
        public virtual extern int FirmwareVersion
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// String properties cross IDispatch as BSTRs. The marshaler turns them into managed
        /// strings in both directions, so callers never free native memory for them.
        /// </summary>
        [DispId(7)]
        public virtual extern string CameraID
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(8)]
        public virtual extern string ModelName
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(9)]
        public virtual extern string UserID
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// The area can be reached in three ways: this property with its string twin, the
        /// AskEEPROMAreaRange and AskEEPROMAreaString listing, and the ReadCurrentEEPROMArea pair.
        /// The declarations do not tie the property to the Read methods, so do not assume they
        /// return the same value.
        /// </summary>
        [DispId(10)]
        public virtual extern int EEPROMArea
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// Each String property sits at the DispId right after its int property, from 11 after 10
        /// up to 28 after 27. ProgrammableExposure, GainLevel, BlackLevel, CommClass, CommPort and
        /// FirmwareVersion have no string twin.
        /// </summary>
        [DispId(11)]
        public virtual extern string EEPROMAreaString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// The setting has four parts: this int, ShutterModeString, the AskShutterModeRange and
        /// AskShutterModeString listing, and ShutterModeChanged. The wrapper caches none of them,
        /// so every read goes to the control.
        /// </summary>
        [DispId(12)]
        public virtual extern int ShutterMode
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(13)]
        public virtual extern string ShutterModeString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// The setting can be written as the int or as ShutterSpeedString. Each setter is sent on
        /// its own, so writing both in a row makes two separate calls, and the later one reaches
        /// the control last.
        /// </summary>
        [DispId(14)]
        public virtual extern int ShutterSpeed
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(15)]
        public virtual extern string ShutterSpeedString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// Its range query is AskProgrammableExposure at DispId 41, without the Range suffix, and
        /// there is no string listing for it. Through this wrapper the value can only be read and
        /// set as an int.
        /// </summary>
        [DispId(16)]
        public virtual extern int ProgrammableExposure
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// The three trigger settings (mode, polarity and input) each follow the same layout of
        /// int, string, range, listing and event. Their properties use DispIds 17 to 22 and their
        /// Ask methods use 42 to 47.
        /// </summary>
        [DispId(17)]
        public virtual extern int TriggerMode
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(18)]
        public virtual extern string TriggerModeString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(19)]
        public virtual extern int TriggerPolarity
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(20)]
        public virtual extern string TriggerPolarityString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(21)]
        public virtual extern int TriggerInput
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(22)]
        public virtual extern string TriggerInputString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// BitAllocation, ScanFormat and VBinning follow the same layout as ShutterMode. Their
        /// properties use DispIds 23 to 28, their Ask methods use 48 to 53, and each has its own
        /// changed event.
        /// </summary>
        [DispId(23)]
        public virtual extern int BitAllocation
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(24)]
        public virtual extern string BitAllocationString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(25)]
        public virtual extern int ScanFormat
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(26)]
        public virtual extern string ScanFormatString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(27)]
        public virtual extern int VBinning
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(28)]
        public virtual extern string VBinningString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// GainLevel and BlackLevel are plain ints. They have range queries at DispIds 54 and 55
        /// but no string form, so a caller gets only the numeric bounds from the wrapper.
        /// </summary>
        [DispId(29)]
        public virtual extern int GainLevel
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        [DispId(30)]
        public virtual extern int BlackLevel
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// The events carry no DispId here, because their dispatch numbers belong to the source
        /// interface named in ComSourceInterfaces. The add and remove accessors are InternalCall,
        /// so the runtime handles subscription rather than a managed delegate field in this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_OnlineStatusChangedEventHandler OnlineStatusChanged;
        /// <summary>
        /// The first four events match the Check methods at DispIds 31 to 34 by name. A caller can
        /// poll with those methods, subscribe here, or do both.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_SynchronizationStatusChangedEventHandler SynchronizationStatusChanged;
        /// <summary>
        /// SendingToCameraStatusChanged and ReceivingFromCameraStatusChanged have no matching
        /// property, only CheckSending and CheckReceiving. From here those states can be polled or
        /// observed but not set.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_SendingToCameraStatusChangedEventHandler SendingToCameraStatusChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_ReceivingFromCameraStatusChangedEventHandler ReceivingFromCameraStatusChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_CommPortChangedEventHandler CommPortChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_ModelNameChangedEventHandler ModelNameChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_CameraIDChangedEventHandler CameraIDChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_FirmwareVersionChangedEventHandler FirmwareVersionChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_UserIDChangedEventHandler UserIDChanged;
        /// <summary>
        /// Each event has its own delegate type, declared elsewhere in the namespace. A delegate
        /// created for one event's type cannot be added to another event without converting it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_ShutterModeChangedEventHandler ShutterModeChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_ShutterSpeedChangedEventHandler ShutterSpeedChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_ProgrammableExposureChangedEventHandler ProgrammableExposureChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_TriggerModeChangedEventHandler TriggerModeChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_TriggerPolarityChangedEventHandler TriggerPolarityChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_TriggerInputChangedEventHandler TriggerInputChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_BitAllocationChangedEventHandler BitAllocationChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_ScanFormatChangedEventHandler ScanFormatChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_VBinningChangedEventHandler VBinningChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_GainLevelChangedEventHandler GainLevelChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_BlackLevelChangedEventHandler BlackLevelChanged;
        /// <summary>
        /// It is declared last although EEPROMArea has DispId 10. The order of the event
        /// declarations has no bearing on dispatch, which goes through the source interface.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DXElvimexCamEvents_EEPROMAreaChangedEventHandler EEPROMAreaChanged;

        /// <summary>
        /// The bodies are supplied by the runtime's COM interop. The extern methods have no managed
        /// code, and editing a signature changes what is sent over IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// DispIds 31 to 34 take no arguments and return bool, which the marshaler converts from
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern bool CheckOnline();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern bool CheckSynchronized();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern bool CheckSending();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern bool CheckReceiving();
        
        /// <summary>
        /// Range queries take a selector in nMinMax and return one bound per call. Valid indices
        /// for the matching String method lie between the bounds this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern int AskEEPROMAreaRange(int nMinMax);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native copy is freed by the
        /// marshaler. Callers own only the managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskEEPROMAreaString(int nIndex);
        
        /// <summary>
        /// To list the choices, call the Range method once for each bound, then call
        /// AskShutterModeString for each index. Each string is its own dispatch call, so listing
        /// five choices costs seven calls in all.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern int AskShutterModeRange(int nMinMax);
        
        /// <summary>
        /// The MarshalAs on the return must also appear on the interface declaration. The wrapper
        /// does not cache the result, so each repeated lookup crosses to the control again.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskShutterModeString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern int AskShutterSpeedRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskShutterSpeedString(int nIndex);
        
        /// <summary>
        /// It takes the same nMinMax selector as the Range methods but has no String partner, so
        /// its two bounds are the only list information available.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern int AskProgrammableExposure(int nMinMax);
        
        /// <summary>
        /// DispIds 35 to 53 alternate a Range method and then a String method for each listed
        /// setting. The exceptions are 41 here and 54 and 55 further down, which stand alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern int AskTriggerModeRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskTriggerModeString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern int AskTriggerPolarityRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskTriggerPolarityString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern int AskTriggerInputRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskTriggerInputString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern int AskBitAllocationRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskBitAllocationString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int AskScanFormatRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskScanFormatString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern int AskVBinningRange(int nMinMax);
        
        /// <summary>
        /// As with every Ask String method, the index is not checked in managed code, so an index
        /// outside the bounds goes to the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskVBinningString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern int AskGainLevelRange(int nMinMax);
        
        /// <summary>
        /// This is the last of the Ask range methods for settings. DispIds 56 to 64 then cover
        /// reading the current area, settings storage and file transfer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern int AskBlackLevelRange(int nMinMax);
        
        /// <summary>
        /// Unlike the Ask methods, it takes no parameters. The int and string forms come from two
        /// separate calls, so they can disagree if the area changes between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern int ReadCurrentEEPROMArea();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadCurrentEEPROMAreaString();
        
        /// <summary>
        /// Status is returned as an int with PreserveSig, so a failure shows up in the return value
        /// and is not thrown as an exception. Callers must check the result themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern int LoadSettings();
        
        /// <summary>
        /// LoadSettings and StoreSettings take no file name, unlike ReadAllFromFile and
        /// WriteAllToFile, so the control decides where they load from and store to.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern int StoreSettings();
        
        /// <summary>
        /// ReadAllFromCamera and WriteAllToCamera each move the whole set of settings in one call,
        /// rather than one dispatch call per property.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern int ReadAllFromCamera();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern int WriteAllToCamera();
        
        /// <summary>
        /// The file name crosses as a BSTR. A null string is passed as a null BSTR, and how that is
        /// handled is up to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern int ReadAllFromFile([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// It uses the same BSTR marshaling as ReadAllFromFile. The wrapper adds no path check, so
        /// an empty or malformed path reaches the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern int WriteAllToFile([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// This method has no Read counterpart in this class, unlike WriteAllToFile, which pairs
        /// with ReadAllFromFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern int WriteCameraDataToFile([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// This starts the communication set-up group at DispIds 65 to 70. Unlike every other Range
        /// method, the port range further down takes a second argument, the class, ahead of the
        /// selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern int AskCommClassRange(int nMinMax);
        
        /// <summary>
        /// Each call returns one class name, so listing every class repeats this call once for each
        /// index within the AskCommClassRange bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskCommClassString(int nIndex);
        
        /// <summary>
        /// Port ranges and strings depend on the comm class, so nClass must come from the
        /// AskCommClassRange bounds before ports are listed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern int AskCommPortRange(int nClass, int nMinMax);
        
        /// <summary>
        /// The class comes first and the port index second. Swapping the two compiles, since both
        /// are int, but it asks the control for a different entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AskCommPortString(int nClass, int nIndex);
        
        /// <summary>
        /// The class and port are the values picked from the AskCommClass and AskCommPort listings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern int StartCommunication(int nClass, int nPort);
        
        /// <summary>
        /// pnClass and pnPort are passed by reference, so the control can write back the class and
        /// port it selected. Read them only after checking the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern int AutoSelectCommunication(ref int pnClass, ref int pnPort, int nShowProgressBar);
    }
    
    /// <summary>
    /// Calls through this interface go by IDispatch, so each member is found by its DispId and not
    /// by its name or position. Renaming or reordering members here is harmless, but changing a
    /// DispId sends the call to a different member of the control.
    /// </summary>
    [Guid("3406873C-0CCE-44E1-ADF3-E7F844390DC5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DXElvimexCam
    {
        
        /// <summary>
        /// These properties carry no MethodImpl attributes, unlike the class accessors, because
        /// interface members have no body to supply.
        /// </summary>
        [DispId(1)]
        bool ShowAboutWindow { get; set; }
        
        [DispId(2)]
        bool ShowCommunicationWindow { get; set; }
        
        [DispId(3)]
        bool ShowControlWindow { get; set; }
        
        [DispId(4)]
        int CommClass { get; set; }
        
        /// <summary>
        /// Reading through a variable typed as this interface or as the class reaches the same
        /// control member, because both declare DispId 5.
        /// </summary>
        [DispId(5)]
        int CommPort { get; set; }
        
        [DispId(6)]
        int FirmwareVersion { get; set; }
        
        [DispId(7)]
        string CameraID { get; set; }
        
        [DispId(8)]
        string ModelName { get; set; }
        
        [DispId(9)]
        string UserID { get; set; }
        
        [DispId(10)]
        int EEPROMArea { get; set; }
        
        [DispId(11)]
        string EEPROMAreaString { get; set; }
        
        [DispId(12)]
        int ShutterMode { get; set; }
        
        [DispId(13)]
        string ShutterModeString { get; set; }
        
        [DispId(14)]
        int ShutterSpeed { get; set; }
        
        [DispId(15)]
        string ShutterSpeedString { get; set; }
        
        [DispId(16)]
        int ProgrammableExposure { get; set; }
        
        [DispId(17)]
        int TriggerMode { get; set; }
        
        [DispId(18)]
        string TriggerModeString { get; set; }
        
        [DispId(19)]
        int TriggerPolarity { get; set; }
        
        [DispId(20)]
        string TriggerPolarityString { get; set; }
        
        [DispId(21)]
        int TriggerInput { get; set; }
        
        [DispId(22)]
        string TriggerInputString { get; set; }
        
        [DispId(23)]
        int BitAllocation { get; set; }
        
        [DispId(24)]
        string BitAllocationString { get; set; }
        
        [DispId(25)]
        int ScanFormat { get; set; }
        
        [DispId(26)]
        string ScanFormatString { get; set; }
        
        [DispId(27)]
        int VBinning { get; set; }
        
        [DispId(28)]
        string VBinningString { get; set; }
        
        [DispId(29)]
        int GainLevel { get; set; }
        
        [DispId(30)]
        int BlackLevel { get; set; }
        
        /// <summary>
        /// Each signature here must agree with the one on XElvimexCamClass, including its
        /// marshaling attributes, because the class implements this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// The bool return arrives as a VARIANT_BOOL and is converted by the marshaler, just as on
        /// the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        bool CheckOnline();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        bool CheckSynchronized();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        bool CheckSending();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        bool CheckReceiving();
        
        /// <summary>
        /// nMinMax is passed by value as a plain int. The wrapper accepts any int and leaves it to
        /// the control to deal with an unknown selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        int AskEEPROMAreaRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskEEPROMAreaString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        int AskShutterModeRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskShutterModeString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        int AskShutterSpeedRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskShutterSpeedString(int nIndex);
        
        /// <summary>
        /// The name lacks the Range suffix, as on the class. The name matters only to C# callers,
        /// because the call goes out as DispId 41.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        int AskProgrammableExposure(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        int AskTriggerModeRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskTriggerModeString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        int AskTriggerPolarityRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskTriggerPolarityString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        int AskTriggerInputRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskTriggerInputString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        int AskBitAllocationRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskBitAllocationString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        int AskScanFormatRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskScanFormatString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        int AskVBinningRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskVBinningString(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        int AskGainLevelRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        int AskBlackLevelRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        int ReadCurrentEEPROMArea();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadCurrentEEPROMAreaString();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        int LoadSettings();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        int StoreSettings();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        int ReadAllFromCamera();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        int WriteAllToCamera();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        int ReadAllFromFile([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        int WriteAllToFile([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        int WriteCameraDataToFile([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        int AskCommClassRange(int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskCommClassString(int nIndex);
        
        /// <summary>
        /// nClass comes first here, as in AskCommPortString and StartCommunication, so all three
        /// share one argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        int AskCommPortRange(int nClass, int nMinMax);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AskCommPortString(int nClass, int nIndex);
        
        /// <summary>
        /// It takes the chosen class and port by value, so unlike AutoSelectCommunication it writes
        /// nothing back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        int StartCommunication(int nClass, int nPort);
        
        /// <summary>
        /// The ref parameters are in/out, so initialise them before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        int AutoSelectCommunication(ref int pnClass, ref int pnPort, int nShowProgressBar);
    }

    /// <summary>
    /// Sharing the GUID of _DXElvimexCam makes this interface request the same dispatch interface
    /// from the control, and CoClass lets C# code write new XElvimexCam() to create an
    /// XElvimexCamClass. The empty body inherits every member from the two base interfaces.
    /// </summary>
    [Guid("3406873C-0CCE-44E1-ADF3-E7F844390DC5")]
    [CoClass(typeof(XElvimexCamClass))]
    [ComImport()]
    public interface XElvimexCam : _DXElvimexCam, _DXElvimexCamEvents_Event
    {
    }
}
