using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxXElvimexCM030MCLLib;
using XElvimexCM030MCLLib;
using Xunit;

public class AxXElvimexCamTests
{
    static void AssertNotAttached(string member, AxHost.ActiveXInvokeKind kind, Action use)
    {
        var thrown = Assert.Throws<AxHost.InvalidActiveXStateException>(use);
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
        var methods = typeof(XElvimexCamClass).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName).ToList();
        Assert.Equal(41, methods.Count);
        foreach (var method in methods)
            Assert.Equal(DispId(method), DispId(typeof(_DXElvimexCam).GetMethod(method.Name)));
    }
}
