using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxXElvimexCM030MCLLib;
using XElvimexCamControl;
using XElvimexCM030MCLLib;
using Xunit;

public class AxXElvimexCamTests
{
    static void AssertNotAttached(string member, AxHost.ActiveXInvokeKind kind, Action use)
    {
        var thrown = Assert.Throws<AxHost.InvalidActiveXStateException>(use);
        // ToString is compared against an exception built from the expected member and kind, so a
        // wrong member or access kind fails even when the exception type matches.
        Assert.Equal(new AxHost.InvalidActiveXStateException(member, kind).ToString(), thrown.ToString());
    }

    [Fact]
    public void UsingTheControlBeforeItIsAttachedThrowsForThatMemberAndAccess()
    {
        using (var control = new AxXElvimexCam())
        {
            AssertNotAttached("ShutterSpeed", AxHost.ActiveXInvokeKind.PropertyGet, () => { var speed = control.ShutterSpeed; });
            AssertNotAttached("GainLevel", AxHost.ActiveXInvokeKind.PropertySet, () => control.GainLevel = 3);
            AssertNotAttached("StartCommunication", AxHost.ActiveXInvokeKind.MethodInvoke, () => control.StartCommunication(0, 0));
        }
    }

    /// <summary>
    /// Throws when the member is null or lacks a DispIdAttribute, so a counterpart that is missing
    /// or unmarked fails the test.
    /// </summary>
    static int DispId(MemberInfo member) => member.GetCustomAttribute<DispIdAttribute>().Value;

    [Fact]
    public void EveryMemberKeepsTheDispIdOfTheControlsTypeLibrary()
    {
        var wrapped = typeof(AxXElvimexCam).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        Assert.Equal(30, wrapped.Length);
        foreach (var property in wrapped)
        {
            Assert.Equal(DispId(property), DispId(typeof(_DXElvimexCam).GetProperty(property.Name)));
            Assert.Equal(DispId(property), DispId(typeof(XElvimexCamClass).GetProperty(property.Name)));
        }
        // IsSpecialName drops property accessors and event add and remove methods; an overloaded
        // name on the interface would make GetMethod throw AmbiguousMatchException.
        var methods = typeof(XElvimexCamClass).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName).ToList();
        Assert.Equal(41, methods.Count);
        foreach (var method in methods)
            Assert.Equal(DispId(method), DispId(typeof(_DXElvimexCam).GetMethod(method.Name)));
    }

    // Every event of the control, each recorded by its name once its sender is checked.
    static List<string> RecordEvents(AxXElvimexCam control)
    {
        var raised = new List<string>();
        var events = typeof(AxXElvimexCam).GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        Assert.Equal(21, events.Length);
        foreach (var e in events)
            e.AddEventHandler(control, new EventHandler((sender, args) => { Assert.Same(control, sender); raised.Add(e.Name); }));
        return raised;
    }

    [Fact]
    public void ASettingChangeRaisesTheEventOfTheSameNameAndNoOther()
    {
        var camera = new XElvimexCamStandIn();
        using (var control = new AxXElvimexCam())
        {
            var raised = RecordEvents(control);
            // What ConnectionPointCookie does for AxHost on Windows.
            var iid = typeof(_DXElvimexCamEvents).GUID;
            camera.FindConnectionPoint(ref iid, out var connectionPoint);
            connectionPoint.Advise(new AxXElvimexCamEventMulticaster(control), out var cookie);

            camera.TriggerPolarity = 1;
            Assert.Equal(new[] { "TriggerPolarityChanged" }, raised);
        }
    }

    [Fact]
    public void EveryControlEventRaisesTheWindowsFormsEventOfTheSameName()
    {
        using (var control = new AxXElvimexCam())
        {
            var raised = RecordEvents(control);
            _DXElvimexCamEvents multicaster = new AxXElvimexCamEventMulticaster(control);
            foreach (var method in typeof(_DXElvimexCamEvents).GetMethods())
            {
                raised.Clear();
                method.Invoke(multicaster, null);
                Assert.Equal(new[] { method.Name }, raised);
            }
        }
    }
}
