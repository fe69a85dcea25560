/*
 * Hosts an ActiveX camera control on a Windows Forms form and exposes its settings, queries,
 * transfers and change notifications as ordinary .NET members. AxHost creates the control and
 * calls AttachInterfaces, which stores the control's dispatch interface in ocx. Every property and
 * method checks ocx and then forwards the call unchanged, without caching or validation.
 * CreateSink advises an event multicaster on the control's event connection point, and the
 * multicaster calls the internal Raise methods. Those methods invoke the subscriber delegates that
 * the synchronized add and remove accessors keep in private fields. DetachSink breaks the
 * connection at teardown.
 */
namespace AxXElvimexCM030MCLLib {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the AxXElvimexCam ActiveX control.
    /// </summary>
    [DefaultEvent("OnlineStatusChanged")]
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{a286cdaa-570a-44bd-8ed4-98c4c924d558}")]
    public class AxXElvimexCam : AxHost {
        /// <summary>
        /// Stays null until AttachInterfaces runs. That happens only after AxHost creates the
        /// control, so members called before then, or after a failed attach, throw rather than fail
        /// silently.
        /// </summary>
        private XElvimexCM030MCLLib._DXElvimexCam ocx;
        /// <summary>
        /// Receives the control's events and forwards them to the Raise methods. It is created in
        /// CreateSink.
        /// </summary>
        private AxXElvimexCamEventMulticaster eventMulticaster;
        /// <summary>
        /// Represents the live event connection. It is null if CreateSink threw, and DetachSink
        /// relies on its catch block for that case.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The class id passed to AxHost must match the Clsid attribute on the class. Otherwise
        /// designer and runtime would create different controls.
        /// </summary>
        public AxXElvimexCam() : base("A286CDAA-570A-44BD-8ED4-98C4C924D558")
        {
            // Lets AxHost's about-box verb call AboutBox. AboutBox itself throws if the control
            // has not been attached yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        #region Properties

        /// <summary>
        /// Every property below carries DesignerSerializationVisibility.Hidden. The designer
        /// therefore never writes these values into form code, and they can only be set at run time
        /// after the control exists. Each accessor checks ocx first, and reads and writes both
        /// throw InvalidActiveXStateException while it is null.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowAboutWindow
        {
            // As a worked case, code that reads ShowAboutWindow before AxHost has created and
            // attached the control gets InvalidActiveXStateException carrying the text
            // ShowAboutWindow and the kind PropertyGet. The setter below reports PropertySet for
            // the same name, so the exception tells which direction failed.
            get
            {
                // The only gate is ocx. Nothing here asks whether communication with the camera is
                // open, so a read while offline still goes to the control, and the control decides
                // what to answer.
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowAboutWindow", ActiveXInvokeKind.PropertyGet);
                }
                // The value is fetched from the control on every read and never stored in the
                // wrapper. Two reads in a row can therefore differ if the control changed the
                // value in between.
                return ocx.ShowAboutWindow;
            }
            set
            {
                // The string passed to each exception matches its member name in every accessor
                // and method here. Keep it equal when renaming a member, since it is the only
                // thing that identifies the failing member in the exception.
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowAboutWindow", ActiveXInvokeKind.PropertySet);
                }
                // No range check, clamping or conversion happens on the way in. Whatever the
                // control does with the value, including any exception it raises, reaches the
                // caller directly, because nothing here catches it.
                ocx.ShowAboutWindow = value;
            }
        }

        /// <summary>
        /// Across the thirty properties the DispId values run 1 through 30, each used once, in
        /// declaration order. A property added later needs a number that is unique here and equal
        /// to the control's own dispatch id for that member.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowCommunicationWindow
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowCommunicationWindow", ActiveXInvokeKind.PropertyGet);
                }
                // Like the other Show flags, this is a plain bool with no change event in this
                // class. Code that needs the current state must read it back rather than wait for
                // a notification.
                return ocx.ShowCommunicationWindow;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowCommunicationWindow", ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowCommunicationWindow = value;
            }
        }

        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowControlWindow
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowControlWindow", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowControlWindow;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowControlWindow", ActiveXInvokeKind.PropertySet);
                }
                // Setting this flag is a single forwarded call. This class does not raise any
                // event that tells whether a window actually opened or closed.
                ocx.ShowControlWindow = value;
            }
        }

        /// <summary>
        /// The communication class pairs with CommPort. Valid port numbers are looked up per class
        /// through AskCommPortRange and AskCommPortString.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CommClass
        {
            // CommClass is an index among the communication classes that AskCommClassRange and
            // AskCommClassString describe. No change event for it exists in this class, unlike
            // CommPort.
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CommClass", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CommClass;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CommClass", ActiveXInvokeKind.PropertySet);
                }
                // CommClass and CommPort are written by two separate calls and are not updated
                // together. Code that reads between the two setter calls can see the new class
                // paired with the old port.
                ocx.CommClass = value;
            }
        }

        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CommPort
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CommPort", ActiveXInvokeKind.PropertyGet);
                }
                // Changes to the port are announced through CommPortChanged. A handler gets no
                // port number in its arguments and has to read this property to learn the new
                // value.
                return ocx.CommPort;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CommPort", ActiveXInvokeKind.PropertySet);
                }
                // Before writing a port, look up the valid numbers with AskCommPortRange for the
                // class currently set. The setter itself does not compare the value with either.
                ocx.CommPort = value;
            }
        }

        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FirmwareVersion
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FirmwareVersion", ActiveXInvokeKind.PropertyGet);
                }
                // FirmwareVersion is an int here, not text. Any split into major and minor parts
                // is left to the caller and the control.
                return ocx.FirmwareVersion;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FirmwareVersion", ActiveXInvokeKind.PropertySet);
                }
                // FirmwareVersion, CameraID, ModelName and UserID all have setters in this
                // wrapper, and each write is forwarded the same way as a setting. Whether the
                // control accepts the write is decided by the control alone.
                ocx.FirmwareVersion = value;
            }
        }

        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CameraID
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CameraID", ActiveXInvokeKind.PropertyGet);
                }
                // The string is returned as received. Nothing here replaces a null result with
                // empty text, so callers that concatenate or compare it should allow for null.
                return ocx.CameraID;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CameraID", ActiveXInvokeKind.PropertySet);
                }
                // A null value is passed on unchanged as well. The wrapper does not turn it into
                // an empty string before the call.
                ocx.CameraID = value;
            }
        }

        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ModelName
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ModelName", ActiveXInvokeKind.PropertyGet);
                }
                // ModelName has its own ModelNameChanged event. A handler can read this property
                // again when that event fires instead of polling it.
                return ocx.ModelName;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ModelName", ActiveXInvokeKind.PropertySet);
                }
                ocx.ModelName = value;
            }
        }

        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string UserID
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet);
                }
                // UserID is read fresh from the control each time. The wrapper keeps no copy that
                // could drift from the control's value.
                return ocx.UserID;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet);
                }
                ocx.UserID = value;
            }
        }

        /// <summary>
        /// The numeric index of the selected memory area. EEPROMAreaString is its text label, and
        /// AskEEPROMAreaRange and AskEEPROMAreaString list the allowed values.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EEPROMArea
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EEPROMArea", ActiveXInvokeKind.PropertyGet);
                }
                // EEPROMArea and EEPROMAreaString are two views of one setting, but reading both
                // takes two separate calls. The pair is therefore not read atomically, and a
                // change between the calls can give an index and a label that do not match.
                return ocx.EEPROMArea;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EEPROMArea", ActiveXInvokeKind.PropertySet);
                }
                // Setting the index here does not also set EEPROMAreaString in this wrapper. Any
                // link between the two properties is kept inside the control.
                ocx.EEPROMArea = value;
            }
        }

        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string EEPROMAreaString
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EEPROMAreaString", ActiveXInvokeKind.PropertyGet);
                }
                // For a label of an index other than the selected one, AskEEPROMAreaString is the
                // call to use. This property only gives the text of the current selection.
                return ocx.EEPROMAreaString;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("EEPROMAreaString", ActiveXInvokeKind.PropertySet);
                }
                // There is no lookup from label to index here. A label spelled differently from
                // the text that AskEEPROMAreaString returns is judged only by the control.
                ocx.EEPROMAreaString = value;
            }
        }

        /// <summary>
        /// Each setting is exposed as an int index with a companion String property for its label.
        /// The Ask*Range and Ask*String methods give the allowed indices and the label for any
        /// index.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShutterMode
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShutterMode", ActiveXInvokeKind.PropertyGet);
                }
                // Like every int index here, the mode value is meaningful only within the bounds
                // that AskShutterModeRange reports. The wrapper passes any int, including negative
                // ones, straight through.
                return ocx.ShutterMode;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShutterMode", ActiveXInvokeKind.PropertySet);
                }
                // Writing a mode is one call. If the control raises ShutterModeChanged in
                // response, that event arrives through the sink and the Raise method, not as a
                // return value of this setter.
                ocx.ShutterMode = value;
            }
        }

        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ShutterModeString
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShutterModeString", ActiveXInvokeKind.PropertyGet);
                }
                // The label reflects the control's current mode on each read. After setting
                // ShutterMode, read this property again instead of keeping the old text.
                return ocx.ShutterModeString;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShutterModeString", ActiveXInvokeKind.PropertySet);
                }
                ocx.ShutterModeString = value;
            }
        }

        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ShutterSpeed
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShutterSpeed", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShutterSpeed;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShutterSpeed", ActiveXInvokeKind.PropertySet);
                }
                // The index is not checked against AskShutterSpeedRange here. A caller that wants
                // to stay within bounds must ask for the range first and check the value itself.
                ocx.ShutterSpeed = value;
            }
        }

        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ShutterSpeedString
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShutterSpeedString", ActiveXInvokeKind.PropertyGet);
                }
                // ShutterSpeed and this label are separate reads. For a consistent pair, read them
                // back to back, and read both again if ShutterSpeedChanged fires in between.
                return ocx.ShutterSpeedString;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShutterSpeedString", ActiveXInvokeKind.PropertySet);
                }
                ocx.ShutterSpeedString = value;
            }
        }

        /// <summary>
        /// ProgrammableExposure has no label property. Its bounds come from
        /// AskProgrammableExposure.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ProgrammableExposure
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ProgrammableExposure", ActiveXInvokeKind.PropertyGet);
                }
                // Unlike the shutter settings, this value has no label property and no Ask*String
                // method. Only its bounds can be asked, through AskProgrammableExposure.
                return ocx.ProgrammableExposure;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ProgrammableExposure", ActiveXInvokeKind.PropertySet);
                }
                // Bounds come from AskProgrammableExposure, which lacks the Range suffix the other
                // bound methods have but takes the same single nMinMax argument.
                ocx.ProgrammableExposure = value;
            }
        }

        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TriggerMode
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerMode", ActiveXInvokeKind.PropertyGet);
                }
                // Trigger mode, polarity and input are three separate settings, each with an
                // index, a label, a range method, a label method and its own change event in this
                // class.
                return ocx.TriggerMode;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerMode", ActiveXInvokeKind.PropertySet);
                }
                // Setting mode, polarity and input together takes three separate calls to the
                // control. Nothing here groups them, so the camera can see the three changes one
                // at a time.
                ocx.TriggerMode = value;
            }
        }

        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TriggerModeString
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerModeString", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TriggerModeString;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerModeString", ActiveXInvokeKind.PropertySet);
                }
                ocx.TriggerModeString = value;
            }
        }

        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TriggerPolarity
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerPolarity", ActiveXInvokeKind.PropertyGet);
                }
                // Polarity follows the same index-and-label pattern as the mode. Its allowed
                // indices come from AskTriggerPolarityRange.
                return ocx.TriggerPolarity;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerPolarity", ActiveXInvokeKind.PropertySet);
                }
                ocx.TriggerPolarity = value;
            }
        }

        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TriggerPolarityString
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerPolarityString", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TriggerPolarityString;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerPolarityString", ActiveXInvokeKind.PropertySet);
                }
                ocx.TriggerPolarityString = value;
            }
        }

        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TriggerInput
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerInput", ActiveXInvokeKind.PropertyGet);
                }
                // TriggerInputChanged announces changes to this value. The handler gets no value
                // in its arguments, so read this property inside it.
                return ocx.TriggerInput;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerInput", ActiveXInvokeKind.PropertySet);
                }
                ocx.TriggerInput = value;
            }
        }

        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TriggerInputString
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerInputString", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TriggerInputString;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TriggerInputString", ActiveXInvokeKind.PropertySet);
                }
                ocx.TriggerInputString = value;
            }
        }

        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BitAllocation
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BitAllocation", ActiveXInvokeKind.PropertyGet);
                }
                // BitAllocation is an index, not a bit count itself. AskBitAllocationString gives
                // the text for each index.
                return ocx.BitAllocation;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BitAllocation", ActiveXInvokeKind.PropertySet);
                }
                ocx.BitAllocation = value;
            }
        }

        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string BitAllocationString
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BitAllocationString", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BitAllocationString;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BitAllocationString", ActiveXInvokeKind.PropertySet);
                }
                ocx.BitAllocationString = value;
            }
        }

        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScanFormat
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ScanFormat", ActiveXInvokeKind.PropertyGet);
                }
                // ScanFormat pairs with ScanFormatString, AskScanFormatRange, AskScanFormatString
                // and ScanFormatChanged, in the same pattern as the other indexed settings.
                return ocx.ScanFormat;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ScanFormat", ActiveXInvokeKind.PropertySet);
                }
                ocx.ScanFormat = value;
            }
        }

        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ScanFormatString
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ScanFormatString", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScanFormatString;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ScanFormatString", ActiveXInvokeKind.PropertySet);
                }
                ocx.ScanFormatString = value;
            }
        }

        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VBinning
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("VBinning", ActiveXInvokeKind.PropertyGet);
                }
                // VBinning is an index like the other indexed settings. Its label comes from
                // VBinningString or AskVBinningString.
                return ocx.VBinning;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("VBinning", ActiveXInvokeKind.PropertySet);
                }
                ocx.VBinning = value;
            }
        }

        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VBinningString
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("VBinningString", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VBinningString;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("VBinningString", ActiveXInvokeKind.PropertySet);
                }
                ocx.VBinningString = value;
            }
        }

        /// <summary>
        /// GainLevel and BlackLevel are plain numbers with no label property. Their bounds come
        /// from AskGainLevelRange and AskBlackLevelRange.
        /// </summary>
        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int GainLevel
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("GainLevel", ActiveXInvokeKind.PropertyGet);
                }
                // GainLevel is a plain number with no label. A value outside what
                // AskGainLevelRange reports is not rejected here and goes to the control
                // unchanged.
                return ocx.GainLevel;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("GainLevel", ActiveXInvokeKind.PropertySet);
                }
                ocx.GainLevel = value;
            }
        }

        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BlackLevel
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BlackLevel", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BlackLevel;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BlackLevel", ActiveXInvokeKind.PropertySet);
                }
                // BlackLevel is the last property. Like GainLevel, it is checked only for ocx and
                // is otherwise passed straight through.
                ocx.BlackLevel = value;
            }
        }
        #endregion

        #region Event Wrappers

        // ReSharper disable InconsistentNaming
        private EventHandler OnlineStatusChangedEvent;
        /// <summary>
        /// One backing delegate per event. These fields hold the subscribers, and each matching
        /// Raise method invokes its field.
        /// </summary>
        private EventHandler SynchronizationStatusChangedEvent;
        /// <summary>
        /// Each field starts null, meaning no subscribers. Add combines a handler into it, remove
        /// takes one out, and removing the last handler sets the field back to null.
        /// </summary>
        private EventHandler SendingToCameraStatusChangedEvent;
        private EventHandler ReceivingFromCameraStatusChangedEvent;
        private EventHandler CommPortChangedEvent;
        private EventHandler ModelNameChangedEvent;
        private EventHandler CameraIDChangedEvent;
        private EventHandler FirmwareVersionChangedEvent;
        private EventHandler UserIDChangedEvent;
        private EventHandler ShutterModeChangedEvent;
        private EventHandler ShutterSpeedChangedEvent;
        private EventHandler ProgrammableExposureChangedEvent;
        private EventHandler TriggerModeChangedEvent;
        private EventHandler TriggerPolarityChangedEvent;
        private EventHandler TriggerInputChangedEvent;
        private EventHandler BitAllocationChangedEvent;
        private EventHandler ScanFormatChangedEvent;
        private EventHandler VBinningChangedEvent;
        private EventHandler GainLevelChangedEvent;
        private EventHandler BlackLevelChangedEvent;
        /// <summary>
        /// There are twenty-one fields, one per event. A new event needs a field here, an event
        /// with add and remove accessors, and a Raise method, and it fires only when something
        /// calls that Raise method.
        /// </summary>
        private EventHandler EEPROMAreaChangedEvent;
        // ReSharper restore InconsistentNaming

        public event EventHandler OnlineStatusChanged
        {
            // The Synchronized attribute locks on this instance around add and remove.
            // Subscriptions from different threads therefore cannot lose each other's handlers.
            // The same pattern applies to every event below.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnlineStatusChangedEvent += value; }
            // Removing a handler that was never added leaves the field as it was. Removing one
            // that was added twice takes out only its last occurrence, so it still runs once per
            // raise.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnlineStatusChangedEvent -= value; }
        }

        /// <summary>
        /// The Synchronized lock is taken on this control instance itself. Other code that locks on
        /// the same control object therefore contends with subscribe and unsubscribe calls.
        /// </summary>
        public event EventHandler SynchronizationStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { SynchronizationStatusChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { SynchronizationStatusChangedEvent -= value; }
        }

        /// <summary>
        /// A handler gets only a sender and EventArgs, never the new status. To learn which way the
        /// sending status went, it must call CheckSending.
        /// </summary>
        public event EventHandler SendingToCameraStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { SendingToCameraStatusChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { SendingToCameraStatusChangedEvent -= value; }
        }

        /// <summary>
        /// The receiving status works like the sending one. Use CheckReceiving inside the handler
        /// to read the current state.
        /// </summary>
        public event EventHandler ReceivingFromCameraStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ReceivingFromCameraStatusChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ReceivingFromCameraStatusChangedEvent -= value; }
        }

        /// <summary>
        /// CommPortChanged is the only communication setting event in this class. A handler reads
        /// CommPort, and if needed CommClass, to see the new values.
        /// </summary>
        public event EventHandler CommPortChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { CommPortChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { CommPortChangedEvent -= value; }
        }

        public event EventHandler ModelNameChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ModelNameChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ModelNameChangedEvent -= value; }
        }

        /// <summary>
        /// Like every setting event here, CameraIDChanged carries no value. Read CameraID in the
        /// handler to get the new identifier.
        /// </summary>
        public event EventHandler CameraIDChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { CameraIDChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { CameraIDChangedEvent -= value; }
        }

        public event EventHandler FirmwareVersionChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { FirmwareVersionChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { FirmwareVersionChangedEvent -= value; }
        }

        public event EventHandler UserIDChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { UserIDChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { UserIDChangedEvent -= value; }
        }

        public event EventHandler ShutterModeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ShutterModeChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ShutterModeChangedEvent -= value; }
        }

        public event EventHandler ShutterSpeedChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ShutterSpeedChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ShutterSpeedChangedEvent -= value; }
        }

        /// <summary>
        /// ProgrammableExposureChanged pairs with the ProgrammableExposure property. Its handler
        /// reads the property for the new number.
        /// </summary>
        public event EventHandler ProgrammableExposureChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ProgrammableExposureChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ProgrammableExposureChangedEvent -= value; }
        }

        public event EventHandler TriggerModeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { TriggerModeChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { TriggerModeChangedEvent -= value; }
        }

        public event EventHandler TriggerPolarityChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { TriggerPolarityChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { TriggerPolarityChangedEvent -= value; }
        }

        public event EventHandler TriggerInputChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { TriggerInputChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { TriggerInputChangedEvent -= value; }
        }

        public event EventHandler BitAllocationChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { BitAllocationChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { BitAllocationChangedEvent -= value; }
        }

        public event EventHandler ScanFormatChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ScanFormatChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ScanFormatChangedEvent -= value; }
        }

        public event EventHandler VBinningChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { VBinningChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { VBinningChangedEvent -= value; }
        }

        public event EventHandler GainLevelChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { GainLevelChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { GainLevelChangedEvent -= value; }
        }

        public event EventHandler BlackLevelChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { BlackLevelChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { BlackLevelChangedEvent -= value; }
        }

        /// <summary>
        /// EEPROMAreaChanged is the last event. Its handler can read EEPROMArea for the selection
        /// or call ReadCurrentEEPROMArea for the area the control reports.
        /// </summary>
        public event EventHandler EEPROMAreaChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { EEPROMAreaChangedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { EEPROMAreaChangedEvent -= value; }
        }
        #endregion

        /// <summary>
        /// Each Check call is a fresh query to the control. Polling it on a timer and handling the
        /// matching status event are two separate ways to watch the same state.
        /// </summary>
        public virtual bool CheckSending()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CheckSending", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CheckSending();
        }

        /// <summary>
        /// The bool comes from the control unchanged. The wrapper does not compare it with the last
        /// status event or remember it.
        /// </summary>
        public virtual bool CheckReceiving()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CheckReceiving", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CheckReceiving();
        }

        /// <summary>
        /// The nMinMax argument selects which bound of the range is returned. Its encoding, like
        /// that of every other Ask*Range method here, is defined by the control and passed through
        /// unchanged.
        /// </summary>
        public virtual int AskEEPROMAreaRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskEEPROMAreaRange", ActiveXInvokeKind.MethodInvoke);
            }
            // The bound is returned as the control gives it. The wrapper does not order the two
            // bounds or check that the lower one is not above the upper one.
            return ocx.AskEEPROMAreaRange(nMinMax);
        }

        /// <summary>
        /// Returns the label for one index. The indices worth asking for are those within the
        /// bounds given by the matching range method.
        /// </summary>
        public virtual string AskEEPROMAreaString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskEEPROMAreaString", ActiveXInvokeKind.MethodInvoke);
            }
            // An index outside the range is still forwarded. What comes back, or whether the
            // control throws, is up to the control.
            return ocx.AskEEPROMAreaString(nIndex);
        }

        /// <summary>
        /// To fill a list of modes, fetch both bounds with two calls to this method using the
        /// control's two nMinMax values, then call AskShutterModeString once per index. For
        /// example, a caller that treats bounds of 0 and 2 as inclusive makes three label calls,
        /// for 0, 1 and 2.
        /// </summary>
        public virtual int AskShutterModeRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskShutterModeRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskShutterModeRange(nMinMax);
        }

        public virtual string AskShutterModeString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskShutterModeString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskShutterModeString(nIndex);
        }

        /// <summary>
        /// Shutter speed bounds work like the mode bounds. The same pair of range calls followed by
        /// one label call per index gives the full list of speeds.
        /// </summary>
        public virtual int AskShutterSpeedRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskShutterSpeedRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskShutterSpeedRange(nMinMax);
        }

        public virtual string AskShutterSpeedString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskShutterSpeedString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskShutterSpeedString(nIndex);
        }

        /// <summary>
        /// This gives the numeric bounds for ProgrammableExposure. No label method goes with it,
        /// since the value is a plain number.
        /// </summary>
        public virtual int AskProgrammableExposure(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskProgrammableExposure", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskProgrammableExposure(nMinMax);
        }

        /// <summary>
        /// Trigger mode bounds are asked for independently of polarity and input. Each of the three
        /// settings has its own range call.
        /// </summary>
        public virtual int AskTriggerModeRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskTriggerModeRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskTriggerModeRange(nMinMax);
        }

        public virtual string AskTriggerModeString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskTriggerModeString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskTriggerModeString(nIndex);
        }

        public virtual int AskTriggerPolarityRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskTriggerPolarityRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskTriggerPolarityRange(nMinMax);
        }

        public virtual string AskTriggerPolarityString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskTriggerPolarityString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskTriggerPolarityString(nIndex);
        }

        public virtual int AskTriggerInputRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskTriggerInputRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskTriggerInputRange(nMinMax);
        }

        public virtual string AskTriggerInputString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskTriggerInputString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskTriggerInputString(nIndex);
        }

        /// <summary>
        /// Bit allocation bounds come back as indices into the list of labels from
        /// AskBitAllocationString, not as bit counts.
        /// </summary>
        public virtual int AskBitAllocationRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskBitAllocationRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskBitAllocationRange(nMinMax);
        }

        public virtual string AskBitAllocationString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskBitAllocationString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskBitAllocationString(nIndex);
        }

        public virtual int AskScanFormatRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskScanFormatRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskScanFormatRange(nMinMax);
        }

        public virtual string AskScanFormatString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskScanFormatString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskScanFormatString(nIndex);
        }

        public virtual int AskVBinningRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskVBinningRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskVBinningRange(nMinMax);
        }

        public virtual string AskVBinningString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskVBinningString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskVBinningString(nIndex);
        }

        /// <summary>
        /// GainLevel and BlackLevel have range methods but no label methods. Their bounds bracket
        /// the raw number the caller writes to the property.
        /// </summary>
        public virtual int AskGainLevelRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskGainLevelRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskGainLevelRange(nMinMax);
        }

        public virtual int AskBlackLevelRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskBlackLevelRange", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskBlackLevelRange(nMinMax);
        }

        /// <summary>
        /// Asks the control for the memory area currently in use. This can differ from the
        /// EEPROMArea property, which holds the selection.
        /// </summary>
        public virtual int ReadCurrentEEPROMArea()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ReadCurrentEEPROMArea", ActiveXInvokeKind.MethodInvoke);
            }
            // This is a separate query from the EEPROMArea getter. It can be compared with that
            // property to see whether the selection and the active area agree.
            return ocx.ReadCurrentEEPROMArea();
        }

        public virtual string ReadCurrentEEPROMAreaString()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ReadCurrentEEPROMAreaString", ActiveXInvokeKind.MethodInvoke);
            }
            // The label of the area in use comes straight from the control. It pairs with
            // ReadCurrentEEPROMArea as EEPROMAreaString pairs with EEPROMArea.
            return ocx.ReadCurrentEEPROMAreaString();
        }

        /// <summary>
        /// The int results of this and the other load, store, read and write methods are passed
        /// back unchecked. Callers must interpret them as the control defines.
        /// </summary>
        public virtual int LoadSettings()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("LoadSettings", ActiveXInvokeKind.MethodInvoke);
            }
            // The call blocks until the control returns. Nothing here runs it on another thread or
            // times it out.
            return ocx.LoadSettings();
        }

        public virtual int StoreSettings()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("StoreSettings", ActiveXInvokeKind.MethodInvoke);
            }
            // StoreSettings and LoadSettings are separate calls with no state kept between them in
            // the wrapper. What they store to and load from is the control's concern.
            return ocx.StoreSettings();
        }

        public virtual int ReadAllFromCamera()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ReadAllFromCamera", ActiveXInvokeKind.MethodInvoke);
            }
            // A bulk read from the camera can change many settings at once. Any resulting change
            // events reach subscribers through the sink, each carrying no value.
            return ocx.ReadAllFromCamera();
        }

        public virtual int WriteAllToCamera()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WriteAllToCamera", ActiveXInvokeKind.MethodInvoke);
            }
            // WriteAllToCamera sends the control's current settings as one call. Individual
            // property setters are not needed beforehand unless values must change first.
            return ocx.WriteAllToCamera();
        }

        /// <summary>
        /// The file name is handed to the control as is. No existence or path check happens here.
        /// </summary>
        public virtual int ReadAllFromFile(string bstrFileName)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ReadAllFromFile", ActiveXInvokeKind.MethodInvoke);
            }
            // A null file name is passed on unchanged. The control decides how to treat it.
            return ocx.ReadAllFromFile(bstrFileName);
        }

        public virtual int WriteAllToFile(string bstrFileName)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WriteAllToFile", ActiveXInvokeKind.MethodInvoke);
            }
            // Writing settings to a file and reading them back with ReadAllFromFile are separate
            // calls. The wrapper keeps no record of which file was last used.
            return ocx.WriteAllToFile(bstrFileName);
        }

        public virtual int WriteCameraDataToFile(string bstrFileName)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("WriteCameraDataToFile", ActiveXInvokeKind.MethodInvoke);
            }
            // This is a separate method from WriteAllToFile, and both take only a file name. Which
            // data each writes is defined by the control.
            return ocx.WriteCameraDataToFile(bstrFileName);
        }

        public virtual int AskCommClassRange(int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskCommClassRange", ActiveXInvokeKind.MethodInvoke);
            }
            // Communication class bounds come from this method. The class values then feed
            // AskCommPortRange, AskCommPortString, StartCommunication and the CommClass property.
            return ocx.AskCommClassRange(nMinMax);
        }

        public virtual string AskCommClassString(int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskCommClassString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AskCommClassString(nIndex);
        }

        /// <summary>
        /// The port range depends on the communication class. The same class value must be used
        /// when asking for port strings and when starting communication.
        /// </summary>
        public virtual int AskCommPortRange(int nClass, int nMinMax)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskCommPortRange", ActiveXInvokeKind.MethodInvoke);
            }
            // Both arguments go to the control unchanged. A class outside AskCommClassRange is not
            // caught here.
            return ocx.AskCommPortRange(nClass, nMinMax);
        }

        public virtual string AskCommPortString(int nClass, int nIndex)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AskCommPortString", ActiveXInvokeKind.MethodInvoke);
            }
            // The label depends on both the class and the port index, so the same index can have
            // different text under different classes.
            return ocx.AskCommPortString(nClass, nIndex);
        }

        /// <summary>
        /// Opens the link for the given class and port. The status, online and synchronization
        /// events then report its progress through the event sink.
        /// </summary>
        public virtual int StartCommunication(int nClass, int nPort)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("StartCommunication", ActiveXInvokeKind.MethodInvoke);
            }
            // The int result is passed back without interpretation. Progress after this call
            // reaches the wrapper only through events, so subscribe before calling to avoid
            // missing early ones.
            return ocx.StartCommunication(nClass, nPort);
        }

        /// <summary>
        /// pnClass and pnPort are passed by reference, so the control can write back the class and
        /// port it chose. Callers should read them after the call instead of assuming their input
        /// values survive.
        /// </summary>
        public virtual int AutoSelectCommunication(ref int pnClass, ref int pnPort, int nShowProgressBar)
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AutoSelectCommunication", ActiveXInvokeKind.MethodInvoke);
            }
            // nShowProgressBar is an int, not a bool, and goes to the control as given. The ref
            // arguments are written back in place, so reuse the same variables for
            // StartCommunication only if the control's choice is wanted.
            return ocx.AutoSelectCommunication(ref pnClass, ref pnPort, nShowProgressBar);
        }

        /// <summary>
        /// AboutBox is also what AxHost's about verb calls, through the delegate set in the
        /// constructor. That path hits the same ocx check.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            // The call shows whatever the control displays and returns only when the control does.
            // It returns no value to the caller.
            ocx.AboutBox();
        }

        /// <summary>
        /// Pairs with the OnlineStatusChanged event. CheckSynchronized, CheckSending and
        /// CheckReceiving pair with the other status events in the same way.
        /// </summary>
        public virtual bool CheckOnline()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CheckOnline", ActiveXInvokeKind.MethodInvoke);
            }
            // CheckOnline asks the control directly. Calling it right after StartCommunication
            // gives a snapshot that may still change as status events arrive.
            return ocx.CheckOnline();
        }

        public virtual bool CheckSynchronized()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CheckSynchronized", ActiveXInvokeKind.MethodInvoke);
            }
            // Synchronized status is separate from online status. A link can be online while this
            // still reports false, and SynchronizationStatusChanged marks the change.
            return ocx.CheckSynchronized();
        }

        /// <summary>
        /// Hooks the event multicaster to the control's event connection point so that events from
        /// the control reach the Raise methods below. Any exception is discarded, so the form still
        /// loads even if the connection cannot be made. In that case no change event ever reaches a
        /// subscriber, and nothing reports why.
        /// </summary>
        protected override void CreateSink()
        {
            try {
                // The multicaster must exist before the cookie is created, because the connection
                // point is given this object as the sink.
                eventMulticaster = new AxXElvimexCamEventMulticaster(this);
                // The type argument picks the connection point by its interface id, and the
                // multicaster is the sink advised on it. The call uses ocx, so it can only connect
                // when AttachInterfaces has already set that field. If it fails, eventMulticaster
                // stays set but receives nothing.
                cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XElvimexCM030MCLLib._DXElvimexCamEvents));
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Unhooks the event sink when AxHost tears the control down.
        /// </summary>
        protected override void DetachSink()
        {
            try {
                // If CreateSink failed, the cookie can still be null here. The resulting exception
                // is swallowed by the catch below, the same as a failed disconnect.
                cookie.Disconnect();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Fetches the control's dispatch interface once AxHost has created the underlying control.
        /// Every wrapper member depends on the field set here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Casting a COM object to an interface asks the object for that interface rather than
            // checking a .NET type. A refused request ends up in the catch below.
            try {
                // If GetOcx returns null or the cast fails, the exception is discarded and ocx
                // stays null. Every property and method then throws InvalidActiveXStateException
                // instead of reaching the control.
                ocx = (XElvimexCM030MCLLib._DXElvimexCam)this.GetOcx();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Invoked by the event multicaster when the control fires the event. The null-conditional
        /// invoke reads the delegate field once, so a raise with no subscribers does nothing. A
        /// handler removed on another thread during the raise also cannot cause a null reference.
        /// The same holds for every Raise method below.
        /// </summary>
        internal void RaiseOnOnlineStatusChanged(object sender, EventArgs e)
        {
            // The sender and arguments from the multicaster are forwarded as given, and the
            // wrapper does not substitute itself. Handlers run on the thread that calls this
            // method, since nothing here moves them to the UI thread.
            OnlineStatusChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnSynchronizationStatusChanged(object sender, EventArgs e)
        {
            // If one handler throws, later handlers in the list do not run, and the exception goes
            // back to whatever called this method.
            SynchronizationStatusChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnSendingToCameraStatusChanged(object sender, EventArgs e)
        {
            SendingToCameraStatusChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnReceivingFromCameraStatusChanged(object sender, EventArgs e)
        {
            ReceivingFromCameraStatusChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnCommPortChanged(object sender, EventArgs e)
        {
            // CommPortChanged subscribers run in the order they were added, because a multicast
            // delegate invokes its list in sequence.
            CommPortChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnModelNameChanged(object sender, EventArgs e)
        {
            ModelNameChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnCameraIDChanged(object sender, EventArgs e)
        {
            CameraIDChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnFirmwareVersionChanged(object sender, EventArgs e)
        {
            FirmwareVersionChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnUserIDChanged(object sender, EventArgs e)
        {
            UserIDChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnShutterModeChanged(object sender, EventArgs e)
        {
            // Handlers added or removed while this raise runs do not affect it. The delegate read
            // here is fixed for the whole invocation.
            ShutterModeChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnShutterSpeedChanged(object sender, EventArgs e)
        {
            ShutterSpeedChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnProgrammableExposureChanged(object sender, EventArgs e)
        {
            ProgrammableExposureChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnTriggerModeChanged(object sender, EventArgs e)
        {
            TriggerModeChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnTriggerPolarityChanged(object sender, EventArgs e)
        {
            TriggerPolarityChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnTriggerInputChanged(object sender, EventArgs e)
        {
            TriggerInputChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnBitAllocationChanged(object sender, EventArgs e)
        {
            // The EventArgs object is passed through as is. Handlers should not expect data on it
            // beyond what EventArgs itself has.
            BitAllocationChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnScanFormatChanged(object sender, EventArgs e)
        {
            ScanFormatChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnVBinningChanged(object sender, EventArgs e)
        {
            VBinningChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnGainLevelChanged(object sender, EventArgs e)
        {
            GainLevelChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnBlackLevelChanged(object sender, EventArgs e)
        {
            BlackLevelChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnEEPROMAreaChanged(object sender, EventArgs e)
        {
            // This last Raise method ends the event path that starts at the control's connection
            // point and runs through the multicaster to the subscribers of EEPROMAreaChanged.
            EEPROMAreaChangedEvent?.Invoke(sender, e);
        }
    }
}
