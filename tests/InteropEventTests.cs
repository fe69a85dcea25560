/*
 * Tests the event provider that the runtime builds for _DXElvimexCamEvents_Event. EventsOf creates
 * it over a control as a cast of a COM object would, and each test subscribes delegates and checks
 * which of them run when sinks are called. Two tests drive XElvimexCamStandIn through its setters;
 * the others use RecordingControl, whose advised sinks the test raises itself. Together they fix
 * which handler a raise reaches, how repeated adds and removals count, what a failed subscription
 * leaves behind, and that disposal unadvises every sink.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using XElvimexCamControl;
using XElvimexCM030MCLLib;
using Xunit;

public class InteropEventTests
{
    // What the runtime does for a COM object cast to the event interface: the provider that the
    // interface names, created over the object by its non-public constructor.
    static _DXElvimexCamEvents_Event EventsOf(object control)
    {
        var provider = typeof(_DXElvimexCamEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        return (_DXElvimexCamEvents_Event)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { control }, null);
    }

    [Fact]
    public void ASettingReachesOnlyItsOwnHandlerUntilThatHandlerIsRemoved()
    {
        var control = new XElvimexCamStandIn();
        var events = EventsOf(control);
        var seen = new List<string>();
        _DXElvimexCamEvents_ShutterSpeedChangedEventHandler speed = () => seen.Add("speed " + control.ShutterSpeedString);
        _DXElvimexCamEvents_GainLevelChangedEventHandler gain = () => seen.Add("gain " + control.GainLevel);
        events.ShutterSpeedChanged += speed;
        events.GainLevelChanged += gain;

        control.ShutterSpeed = 2;
        // ShutterSpeed 2 selects the third label, 1/250, which the handler reads back through
        // ShutterSpeedString.
        Assert.Equal(new[] { "speed 1/250" }, seen);

        events.ShutterSpeedChanged -= speed;
        // A new lambda matches no added delegate, so this removal must leave the gain handler in
        // place.
        events.GainLevelChanged -= () => seen.Add("never added");
        control.ShutterSpeed = 3;
        control.GainLevel = 7;
        Assert.Equal(new[] { "speed 1/250", "gain 7" }, seen);
    }

    [Fact]
    public void AHandlerAddedTwiceRunsTwiceAndEachRemovalTakesOne()
    {
        var control = new XElvimexCamStandIn();
        var events = EventsOf(control);
        int runs = 0;
        _DXElvimexCamEvents_VBinningChangedEventHandler handler = () => runs++;
        events.VBinningChanged += handler;
        events.VBinningChanged += handler;
        // This sink also receives VBinningChanged, since Notify calls every advised sink, and it
        // must add no run.
        events.ScanFormatChanged += () => { };

        control.VBinning = 1;
        Assert.Equal(2, runs);
        // The test expects one sink per add, so one removal leaves one sink: 2 runs plus 1 gives
        // 3.
        events.VBinningChanged -= handler;
        control.VBinning = 0;
        Assert.Equal(3, runs);
    }

    /// <summary>
    /// Raise takes no arguments, so Delegate.CreateDelegate can bind it to each event's
    /// parameterless handler type.
    /// </summary>
    class Recorder
    {
        public string Name;
        public List<string> Log;
        public void Raise() => Log.Add(Name);
    }

    static void RaiseAll(RecordingControl control)
    {
        foreach (var sink in control.Sinks.Values.ToList())
            foreach (var method in typeof(_DXElvimexCamEvents).GetMethods())
                method.Invoke(sink, null);
    }

    [Fact]
    public void EveryEventAddsRaisesAndRemovesOnlyItsOwnHandler()
    {
        var control = new RecordingControl();
        var events = EventsOf(control);
        var raised = new List<string>();
        var handlers = typeof(_DXElvimexCamEvents_Event).GetEvents().ToDictionary(e => e,
            e => Delegate.CreateDelegate(e.EventHandlerType, new Recorder { Name = e.Name, Log = raised }, nameof(Recorder.Raise)));
        Assert.Equal(21, handlers.Count);
        foreach (var handler in handlers)
            handler.Key.AddEventHandler(events, handler.Value);
        // Keeps one sink advised, so that no removal below is the last one.
        events.OnlineStatusChanged += () => { };

        foreach (var method in typeof(_DXElvimexCamEvents).GetMethods())
        {
            raised.Clear();
            foreach (var sink in control.Sinks.Values)
                method.Invoke(sink, null);
            // Every sink receives the method, yet only the sink added for that event records it.
            Assert.Equal(new[] { method.Name }, raised);
        }

        foreach (var handler in handlers)
        {
            handler.Key.RemoveEventHandler(events, handler.Value);
            raised.Clear();
            RaiseAll(control);
            Assert.DoesNotContain(handler.Key.Name, raised);
        }
        // Only the extra OnlineStatusChanged sink remains, so the 21 removals unadvised 21 sinks.
        Assert.Single(control.Sinks);
    }

    [Fact]
    public void AFailedLookupAdvisesNothingAndTheNextSubscriptionLooksAgain()
    {
        var control = new RecordingControl { FailNextLookup = true };
        var events = EventsOf(control);
        int runs = 0;
        _DXElvimexCamEvents_UserIDChangedEventHandler handler = () => runs++;

        Assert.Throws<COMException>(() => events.UserIDChanged += handler);
        Assert.Empty(control.Sinks);
        // Removing a handler that was never advised must not throw.
        events.UserIDChanged -= handler;

        // The failed lookup cleared FailNextLookup, so this one succeeds and advises a sink.
        events.UserIDChanged += handler;
        RaiseAll(control);
        // RaiseAll calls all 21 methods on that sink, and only UserIDChanged reaches the handler.
        Assert.Equal(1, runs);
    }

    [Fact]
    public void DisposingTheProviderUnadvisesEverySinkStillAdvised()
    {
        var control = new RecordingControl();
        var events = EventsOf(control);
        events.GainLevelChanged += () => { };
        events.BlackLevelChanged += () => { };

        // The connection point is released last; a managed one, as here, is refused by
        // Marshal.ReleaseComObject with ArgumentException.
        Assert.Throws<ArgumentException>(() => ((IDisposable)events).Dispose());
        // Both cookies went through Unadvise before the release threw.
        Assert.Empty(control.Sinks);
    }

    // Does the control's part for the rules above: one connection point whose advised sinks the
    // test raises itself, and whose lookup can be made to fail once.
    class RecordingControl : IConnectionPointContainer, IConnectionPoint
    {
        public readonly Dictionary<int, _DXElvimexCamEvents> Sinks = new Dictionary<int, _DXElvimexCamEvents>();
        public bool FailNextLookup;
        int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Assert.Equal(typeof(_DXElvimexCamEvents).GUID, riid);
            if (FailNextLookup)
            {
                FailNextLookup = false;
                throw new COMException("The control is not ready", unchecked((int)0x8000FFFF));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie) => Sinks.Add(pdwCookie = ++lastCookie, (_DXElvimexCamEvents)pUnkSink);
        /// <summary>
        /// An Unadvise for a cookie that is not advised, such as a second one for the same sink,
        /// fails the test.
        /// </summary>
        public void Unadvise(int dwCookie) => Assert.True(Sinks.Remove(dwCookie));
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
