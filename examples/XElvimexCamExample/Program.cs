using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxXElvimexCM030MCLLib;
using XElvimexCamControl;
using XElvimexCM030MCLLib;

static class Program
{
    [STAThread]
    static void Main()
    {
        // On Windows this is the registered control, created through COM (new XElvimexCam()) or by
        // AxHost for an AxXElvimexCam on a form; here it is the stand-in from stubs/.
        _DXElvimexCam camera = new XElvimexCamStandIn();

        // The interop events, through the provider that the runtime creates for a COM object.
        var provider = typeof(_DXElvimexCamEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        var events = (_DXElvimexCamEvents_Event)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { camera }, null);
        events.OnlineStatusChanged += () => Console.WriteLine("interop OnlineStatusChanged: online " + camera.CheckOnline());
        events.ShutterSpeedChanged += () => Console.WriteLine("interop ShutterSpeedChanged: " + camera.ShutterSpeedString);
        events.GainLevelChanged += () => Console.WriteLine("interop GainLevelChanged: " + camera.GainLevel);

        using (var control = new AxXElvimexCam())
        {
            // The same events of the Windows Forms control, through its multicaster advised on the
            // control's connection point as ConnectionPointCookie does on Windows.
            control.OnlineStatusChanged += (sender, e) => Console.WriteLine("AxXElvimexCam OnlineStatusChanged: online " + camera.CheckOnline());
            control.ShutterSpeedChanged += (sender, e) => Console.WriteLine("AxXElvimexCam ShutterSpeedChanged: " + camera.ShutterSpeedString);
            control.GainLevelChanged += (sender, e) => Console.WriteLine("AxXElvimexCam GainLevelChanged: " + camera.GainLevel);
            var iid = typeof(_DXElvimexCamEvents).GUID;
            ((IConnectionPointContainer)camera).FindConnectionPoint(ref iid, out IConnectionPoint connectionPoint);
            connectionPoint.Advise(new AxXElvimexCamEventMulticaster(control), out int cookie);

            for (int speed = camera.AskShutterSpeedRange(0); speed <= camera.AskShutterSpeedRange(1); speed++)
                Console.WriteLine("shutter speed " + speed + ": " + camera.AskShutterSpeedString(speed));
            int nClass = camera.AskCommClassRange(0), nPort = camera.AskCommPortRange(nClass, 0);
            Console.WriteLine("StartCommunication on " + camera.AskCommClassString(nClass) + " " + camera.AskCommPortString(nClass, nPort) + ": " + camera.StartCommunication(nClass, nPort));
            camera.ShutterSpeed = 3;
            camera.GainLevel = 120;
            Console.WriteLine("WriteAllToCamera: " + camera.WriteAllToCamera());
            string file = Path.Combine(Path.GetTempPath(), "XElvimexCam.txt");
            Console.WriteLine("WriteAllToFile " + file + ": " + camera.WriteAllToFile(file));

            try
            {
                Console.WriteLine(control.ShutterSpeed);
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("AxXElvimexCam before the control is attached: " + e.GetType().FullName + ": " + e);
            }
        }
    }
}
