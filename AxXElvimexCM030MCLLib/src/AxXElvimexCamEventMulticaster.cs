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
            System.EventArgs e = new System.EventArgs();
            // Passing parent as sender makes handlers see the control, not this sink, as the event
            // source.
            parent.RaiseOnOnlineStatusChanged(parent, e);
        }

        public virtual void SynchronizationStatusChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSynchronizationStatusChanged(parent, e);
        }
        
        public virtual void SendingToCameraStatusChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSendingToCameraStatusChanged(parent, e);
        }
        
        public virtual void ReceivingFromCameraStatusChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnReceivingFromCameraStatusChanged(parent, e);
        }
        
        public virtual void CommPortChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCommPortChanged(parent, e);
        }
        
        public virtual void ModelNameChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnModelNameChanged(parent, e);
        }
        
        public virtual void CameraIDChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCameraIDChanged(parent, e);
        }
        
        public virtual void FirmwareVersionChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFirmwareVersionChanged(parent, e);
        }
        
        public virtual void UserIDChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUserIDChanged(parent, e);
        }
        
        public virtual void ShutterModeChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnShutterModeChanged(parent, e);
        }
        
        public virtual void ShutterSpeedChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnShutterSpeedChanged(parent, e);
        }
        
        public virtual void ProgrammableExposureChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnProgrammableExposureChanged(parent, e);
        }
        
        public virtual void TriggerModeChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTriggerModeChanged(parent, e);
        }
        
        public virtual void TriggerPolarityChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTriggerPolarityChanged(parent, e);
        }
        
        public virtual void TriggerInputChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTriggerInputChanged(parent, e);
        }
        
        public virtual void BitAllocationChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBitAllocationChanged(parent, e);
        }
        
        public virtual void ScanFormatChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnScanFormatChanged(parent, e);
        }
        
        public virtual void VBinningChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnVBinningChanged(parent, e);
        }
        
        public virtual void GainLevelChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGainLevelChanged(parent, e);
        }
        
        public virtual void BlackLevelChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBlackLevelChanged(parent, e);
        }
        
        /// <summary>
        /// Handlers are virtual, so a subclass can intercept or suppress a single notification
        /// before it reaches the control.
        /// </summary>
        public virtual void EEPROMAreaChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnEEPROMAreaChanged(parent, e);
        }
    }
}
