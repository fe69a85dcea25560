// A stand-in for the registered XElvimexCam ActiveX control and the camera behind it, which these
// machines lack: they have no COM and no camera. It holds the control's settings and the camera's
// second set in memory, lists a few allowed values for each setting, and notifies the sinks advised
// on its one connection point as the control does. Status results are 0 for success.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using XElvimexCM030MCLLib;

namespace XElvimexCamControl
{
    public class XElvimexCamStandIn : _DXElvimexCam, IConnectionPointContainer
    {
        const int Failed = 1;
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        static readonly Dictionary<string, string[]> Labels = new Dictionary<string, string[]>
        {
            ["EEPROMArea"] = new[] { "Factory", "User 1", "User 2" },
            ["ShutterMode"] = new[] { "Off", "Fixed", "Programmable" },
            ["ShutterSpeed"] = new[] { "1/60", "1/125", "1/250", "1/500", "1/1000", "1/2000", "1/4000", "1/10000" },
            ["TriggerMode"] = new[] { "Free run", "Edge", "Pulse width" },
            ["TriggerPolarity"] = new[] { "Low", "High" },
            ["TriggerInput"] = new[] { "Connector", "Software" },
            ["BitAllocation"] = new[] { "8 bit", "10 bit", "12 bit" },
            ["ScanFormat"] = new[] { "Normal", "Partial" },
            ["VBinning"] = new[] { "Off", "2x" },
        };
        static readonly string[] CommClasses = { "Serial", "USB" };
        static readonly string[][] CommPorts = { new[] { "COM1", "COM2" }, new[] { "USB0" } };

        // The event that setting each value raises; the Show...Window flags raise none.
        static readonly Dictionary<string, Action<_DXElvimexCamEvents>> Changed = new Dictionary<string, Action<_DXElvimexCamEvents>>
        {
            ["CommClass"] = sink => sink.CommPortChanged(),
            ["CommPort"] = sink => sink.CommPortChanged(),
            ["FirmwareVersion"] = sink => sink.FirmwareVersionChanged(),
            ["CameraID"] = sink => sink.CameraIDChanged(),
            ["ModelName"] = sink => sink.ModelNameChanged(),
            ["UserID"] = sink => sink.UserIDChanged(),
            ["EEPROMArea"] = sink => sink.EEPROMAreaChanged(),
            ["ShutterMode"] = sink => sink.ShutterModeChanged(),
            ["ShutterSpeed"] = sink => sink.ShutterSpeedChanged(),
            ["ProgrammableExposure"] = sink => sink.ProgrammableExposureChanged(),
            ["TriggerMode"] = sink => sink.TriggerModeChanged(),
            ["TriggerPolarity"] = sink => sink.TriggerPolarityChanged(),
            ["TriggerInput"] = sink => sink.TriggerInputChanged(),
            ["BitAllocation"] = sink => sink.BitAllocationChanged(),
            ["ScanFormat"] = sink => sink.ScanFormatChanged(),
            ["VBinning"] = sink => sink.VBinningChanged(),
            ["GainLevel"] = sink => sink.GainLevelChanged(),
            ["BlackLevel"] = sink => sink.BlackLevelChanged(),
        };

        // The control's settings, and the camera's set of those it keeps; the EEPROM holds one set an area.
        readonly Dictionary<string, object> control = new Dictionary<string, object>
        {
            ["ShowAboutWindow"] = false, ["ShowCommunicationWindow"] = false, ["ShowControlWindow"] = false,
            ["CommClass"] = 0, ["CommPort"] = 0, ["EEPROMArea"] = 0,
        };
        Dictionary<string, object> camera = new Dictionary<string, object>
        {
            ["FirmwareVersion"] = 0, ["CameraID"] = "", ["ModelName"] = "", ["UserID"] = "",
            ["ShutterMode"] = 0, ["ShutterSpeed"] = 0, ["ProgrammableExposure"] = 1, ["TriggerMode"] = 0,
            ["TriggerPolarity"] = 0, ["TriggerInput"] = 0, ["BitAllocation"] = 0, ["ScanFormat"] = 0,
            ["VBinning"] = 0, ["GainLevel"] = 0, ["BlackLevel"] = 0,
        };
        readonly Dictionary<int, Dictionary<string, object>> eeprom = new Dictionary<int, Dictionary<string, object>>();
        readonly ConnectionPoint connectionPoint;
        int currentArea;
        bool online, sending, receiving;

        public XElvimexCamStandIn()
        {
            connectionPoint = new ConnectionPoint(this);
            foreach (var setting in camera)
                control.Add(setting.Key, setting.Value);
            for (int area = 0; area < Labels["EEPROMArea"].Length; area++)
                eeprom[area] = new Dictionary<string, object>(camera);
        }

        public bool ShowAboutWindow { get => Get<bool>(); set => Set(value); }
        public bool ShowCommunicationWindow { get => Get<bool>(); set => Set(value); }
        public bool ShowControlWindow { get => Get<bool>(); set => Set(value); }
        public int CommClass { get => Get<int>(); set => Set(value); }
        public int CommPort { get => Get<int>(); set => Set(value); }
        public int FirmwareVersion { get => Get<int>(); set => Set(value); }
        public string CameraID { get => Get<string>(); set => Set(value); }
        public string ModelName { get => Get<string>(); set => Set(value); }
        public string UserID { get => Get<string>(); set => Set(value); }
        public int EEPROMArea { get => Get<int>(); set => Set(value); }
        public string EEPROMAreaString { get => Label(); set => SetLabel(value); }
        public int ShutterMode { get => Get<int>(); set => Set(value); }
        public string ShutterModeString { get => Label(); set => SetLabel(value); }
        public int ShutterSpeed { get => Get<int>(); set => Set(value); }
        public string ShutterSpeedString { get => Label(); set => SetLabel(value); }
        public int ProgrammableExposure { get => Get<int>(); set => Set(value); }
        public int TriggerMode { get => Get<int>(); set => Set(value); }
        public string TriggerModeString { get => Label(); set => SetLabel(value); }
        public int TriggerPolarity { get => Get<int>(); set => Set(value); }
        public string TriggerPolarityString { get => Label(); set => SetLabel(value); }
        public int TriggerInput { get => Get<int>(); set => Set(value); }
        public string TriggerInputString { get => Label(); set => SetLabel(value); }
        public int BitAllocation { get => Get<int>(); set => Set(value); }
        public string BitAllocationString { get => Label(); set => SetLabel(value); }
        public int ScanFormat { get => Get<int>(); set => Set(value); }
        public string ScanFormatString { get => Label(); set => SetLabel(value); }
        public int VBinning { get => Get<int>(); set => Set(value); }
        public string VBinningString { get => Label(); set => SetLabel(value); }
        public int GainLevel { get => Get<int>(); set => Set(value); }
        public int BlackLevel { get => Get<int>(); set => Set(value); }

        T Get<T>([CallerMemberName] string name = null) => (T)control[name];

        void Set(object value, [CallerMemberName] string name = null)
        {
            control[name] = value;
            if (Changed.TryGetValue(name, out var changed))
                Notify(changed);
        }

        // An XString property stands for the label of setting X's index.
        static string SettingOf(string labelProperty) => labelProperty.Substring(0, labelProperty.Length - "String".Length);

        string Label([CallerMemberName] string name = null) => Labels[SettingOf(name)][Get<int>(SettingOf(name))];

        void SetLabel(string label, [CallerMemberName] string name = null)
        {
            int index = Array.IndexOf(Labels[SettingOf(name)], label);
            if (index < 0)
                throw new ArgumentException("No " + SettingOf(name) + " is labelled " + label, nameof(label));
            Set(index, SettingOf(name));
        }

        void Notify(Action<_DXElvimexCamEvents> raise)
        {
            foreach (var sink in connectionPoint.Sinks.Values.ToList())
                raise(sink);
        }

        // Sets the control's values that differ from these, each with its event.
        void Apply(Dictionary<string, object> values)
        {
            foreach (var setting in values.ToList())
                if (!setting.Value.Equals(control[setting.Key]))
                    Set(setting.Value, setting.Key);
        }

        static int Range(int nMinMax, int lowest, int highest) => nMinMax == 0 ? lowest : highest;
        static int Range(int nMinMax, string[] labels) => Range(nMinMax, 0, labels.Length - 1);

        public void AboutBox() { }
        public bool CheckOnline() => online;
        public bool CheckSynchronized() => camera.All(setting => setting.Value.Equals(control[setting.Key]));
        public bool CheckSending() => sending;
        public bool CheckReceiving() => receiving;

        public int AskEEPROMAreaRange(int nMinMax) => Range(nMinMax, Labels["EEPROMArea"]);
        public string AskEEPROMAreaString(int nIndex) => Labels["EEPROMArea"][nIndex];
        public int AskShutterModeRange(int nMinMax) => Range(nMinMax, Labels["ShutterMode"]);
        public string AskShutterModeString(int nIndex) => Labels["ShutterMode"][nIndex];
        public int AskShutterSpeedRange(int nMinMax) => Range(nMinMax, Labels["ShutterSpeed"]);
        public string AskShutterSpeedString(int nIndex) => Labels["ShutterSpeed"][nIndex];
        public int AskProgrammableExposure(int nMinMax) => Range(nMinMax, 1, 1000);
        public int AskTriggerModeRange(int nMinMax) => Range(nMinMax, Labels["TriggerMode"]);
        public string AskTriggerModeString(int nIndex) => Labels["TriggerMode"][nIndex];
        public int AskTriggerPolarityRange(int nMinMax) => Range(nMinMax, Labels["TriggerPolarity"]);
        public string AskTriggerPolarityString(int nIndex) => Labels["TriggerPolarity"][nIndex];
        public int AskTriggerInputRange(int nMinMax) => Range(nMinMax, Labels["TriggerInput"]);
        public string AskTriggerInputString(int nIndex) => Labels["TriggerInput"][nIndex];
        public int AskBitAllocationRange(int nMinMax) => Range(nMinMax, Labels["BitAllocation"]);
        public string AskBitAllocationString(int nIndex) => Labels["BitAllocation"][nIndex];
        public int AskScanFormatRange(int nMinMax) => Range(nMinMax, Labels["ScanFormat"]);
        public string AskScanFormatString(int nIndex) => Labels["ScanFormat"][nIndex];
        public int AskVBinningRange(int nMinMax) => Range(nMinMax, Labels["VBinning"]);
        public string AskVBinningString(int nIndex) => Labels["VBinning"][nIndex];
        public int AskGainLevelRange(int nMinMax) => Range(nMinMax, 0, 255);
        public int AskBlackLevelRange(int nMinMax) => Range(nMinMax, 0, 255);

        public int ReadCurrentEEPROMArea() => currentArea;
        public string ReadCurrentEEPROMAreaString() => Labels["EEPROMArea"][currentArea];

        public int LoadSettings()
        {
            if (!online)
                return Failed;
            currentArea = EEPROMArea;
            camera = new Dictionary<string, object>(eeprom[currentArea]);
            return 0;
        }

        public int StoreSettings()
        {
            if (!online)
                return Failed;
            currentArea = EEPROMArea;
            eeprom[currentArea] = new Dictionary<string, object>(camera);
            return 0;
        }

        public int ReadAllFromCamera()
        {
            if (!online)
                return Failed;
            receiving = true;
            Notify(sink => sink.ReceivingFromCameraStatusChanged());
            Apply(camera);
            receiving = false;
            Notify(sink => sink.ReceivingFromCameraStatusChanged());
            return 0;
        }

        public int WriteAllToCamera()
        {
            if (!online)
                return Failed;
            sending = true;
            Notify(sink => sink.SendingToCameraStatusChanged());
            foreach (var name in camera.Keys.ToList())
                camera[name] = control[name];
            sending = false;
            Notify(sink => sink.SendingToCameraStatusChanged());
            return 0;
        }

        public int ReadAllFromFile(string bstrFileName)
        {
            if (!File.Exists(bstrFileName))
                return Failed;
            var values = new Dictionary<string, object>();
            foreach (var line in File.ReadAllLines(bstrFileName))
            {
                var pair = line.Split(new[] { '=' }, 2);
                int number = 0;
                if (pair.Length < 2 || !camera.ContainsKey(pair[0]) || camera[pair[0]] is int && !int.TryParse(pair[1], out number))
                    return Failed;
                values[pair[0]] = camera[pair[0]] is int ? number : (object)pair[1];
            }
            Apply(values);
            return 0;
        }

        public int WriteAllToFile(string bstrFileName) => WriteFile(bstrFileName, control);
        public int WriteCameraDataToFile(string bstrFileName) => WriteFile(bstrFileName, camera);

        // Plain Name=value lines of the settings that the camera keeps.
        int WriteFile(string fileName, Dictionary<string, object> values)
        {
            try
            {
                File.WriteAllLines(fileName, camera.Keys.Select(name => name + "=" + values[name]));
                return 0;
            }
            catch (IOException)
            {
                return Failed;
            }
        }

        public int AskCommClassRange(int nMinMax) => Range(nMinMax, CommClasses);
        public string AskCommClassString(int nIndex) => CommClasses[nIndex];
        public int AskCommPortRange(int nClass, int nMinMax) => Range(nMinMax, CommPorts[nClass]);
        public string AskCommPortString(int nClass, int nIndex) => CommPorts[nClass][nIndex];

        public int StartCommunication(int nClass, int nPort)
        {
            if (nClass < 0 || nClass >= CommPorts.Length || nPort < 0 || nPort >= CommPorts[nClass].Length)
                return Failed;
            CommClass = nClass;
            CommPort = nPort;
            if (!online)
            {
                online = true;
                Notify(sink => sink.OnlineStatusChanged());
            }
            return 0;
        }

        public int AutoSelectCommunication(ref int pnClass, ref int pnPort, int nShowProgressBar)
        {
            pnClass = AskCommClassRange(0);
            pnPort = AskCommPortRange(pnClass, 0);
            return StartCommunication(pnClass, pnPort);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DXElvimexCamEvents).GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = connectionPoint;
        }

        /// <summary>
        /// This stub throws NotImplementedException, unlike a COM connection point container, which
        /// returns an enumerator of its connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        // The one connection point, for _DXElvimexCamEvents: each advised sink under its own cookie.
        class ConnectionPoint : IConnectionPoint
        {
            readonly XElvimexCamStandIn container;
            int lastCookie;
            public readonly Dictionary<int, _DXElvimexCamEvents> Sinks = new Dictionary<int, _DXElvimexCamEvents>();

            public ConnectionPoint(XElvimexCamStandIn container) { this.container = container; }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                // A sink without _DXElvimexCamEvents makes this cast throw InvalidCastException in
                // this stub, where a COM connection point returns CONNECT_E_CANNOTCONNECT.
                var sink = (_DXElvimexCamEvents)pUnkSink;
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, sink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) => pIID = typeof(_DXElvimexCamEvents).GUID;
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }
}
