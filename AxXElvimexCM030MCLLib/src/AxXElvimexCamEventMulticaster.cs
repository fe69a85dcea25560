namespace AxXElvimexCM030MCLLib
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so COM clients reach
    /// this sink only through _DXElvimexCamEvents, the outgoing event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxXElvimexCamEventMulticaster : XElvimexCM030MCLLib._DXElvimexCamEvents
    {
        /// <summary>
        /// Every callback forwards to this control, so a multicaster serves exactly one
        /// AxXElvimexCam and holds a reference to it for its whole lifetime.
        /// </summary>
        private AxXElvimexCam parent;

        /// <summary>
        /// The constructor does not check parent; a null parent surfaces as a
        /// NullReferenceException at the first callback rather than here.
        /// </summary>
        public  AxXElvimexCamEventMulticaster(AxXElvimexCam parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each handler takes no arguments from the camera component, so the forwarded event
        /// carries no new value; subscribers must read the changed property back from the control.
        /// </summary>
        public virtual void OnlineStatusChanged() {
            // A fresh EventArgs is created per call rather than sharing EventArgs.Empty; the
            // arguments hold no data either way.
            // Passing parent as sender makes handlers see the control, not this sink, as the event
            // source.
            parent.RaiseOnOnlineStatusChanged(parent, new System.EventArgs());
        }

        public virtual void SynchronizationStatusChanged() {
            parent.RaiseOnSynchronizationStatusChanged(parent, new System.EventArgs());
        }
        
        public virtual void SendingToCameraStatusChanged() {
            parent.RaiseOnSendingToCameraStatusChanged(parent, new System.EventArgs());
        }
        
        public virtual void ReceivingFromCameraStatusChanged() {
            parent.RaiseOnReceivingFromCameraStatusChanged(parent, new System.EventArgs());
        }
        
        public virtual void CommPortChanged() {
            parent.RaiseOnCommPortChanged(parent, new System.EventArgs());
        }
        
        public virtual void ModelNameChanged() {
            parent.RaiseOnModelNameChanged(parent, new System.EventArgs());
        }
        
        public virtual void CameraIDChanged() {
            parent.RaiseOnCameraIDChanged(parent, new System.EventArgs());
        }
        
        public virtual void FirmwareVersionChanged() {
            parent.RaiseOnFirmwareVersionChanged(parent, new System.EventArgs());
        }
        
        public virtual void UserIDChanged() {
            parent.RaiseOnUserIDChanged(parent, new System.EventArgs());
        }
        
        public virtual void ShutterModeChanged() {
            parent.RaiseOnShutterModeChanged(parent, new System.EventArgs());
        }
        
        public virtual void ShutterSpeedChanged() {
            parent.RaiseOnShutterSpeedChanged(parent, new System.EventArgs());
        }
        
        public virtual void ProgrammableExposureChanged() {
            parent.RaiseOnProgrammableExposureChanged(parent, new System.EventArgs());
        }
        
        public virtual void TriggerModeChanged() {
            parent.RaiseOnTriggerModeChanged(parent, new System.EventArgs());
        }
        
        public virtual void TriggerPolarityChanged() {
            parent.RaiseOnTriggerPolarityChanged(parent, new System.EventArgs());
        }
        
        public virtual void TriggerInputChanged() {
            parent.RaiseOnTriggerInputChanged(parent, new System.EventArgs());
        }
        
        public virtual void BitAllocationChanged() {
            parent.RaiseOnBitAllocationChanged(parent, new System.EventArgs());
        }
        
        public virtual void ScanFormatChanged() {
            parent.RaiseOnScanFormatChanged(parent, new System.EventArgs());
        }
        
        public virtual void VBinningChanged() {
            parent.RaiseOnVBinningChanged(parent, new System.EventArgs());
        }
        
        public virtual void GainLevelChanged() {
            parent.RaiseOnGainLevelChanged(parent, new System.EventArgs());
        }
        
        public virtual void BlackLevelChanged() {
            parent.RaiseOnBlackLevelChanged(parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Handlers are virtual, so a subclass can intercept or suppress a single notification
        /// before it reaches the control.
        /// </summary>
        public virtual void EEPROMAreaChanged() {
            parent.RaiseOnEEPROMAreaChanged(parent, new System.EventArgs());
        }
    }
}
