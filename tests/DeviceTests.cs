/*
 * Tests check that the type map names the right package, that each proxy's GetTargetType gives its
 * host type, and that proxies read and write through to host objects built from the stub host
 * types. They also cover the fixed static values of the screen proxies, and how CreateProxy and a
 * replaced BaseHmiObject behave. GlobalElementsView is the case whose values live in the host's
 * property table by name, rather than in typed host properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Siemens.Welrator.Hmi.Utah.Device;
using Xunit;
using SBHmiUtahBase = Siemens.Welrator.Hmi.Utah.Common.Base;
using SBHmiUtahGraphX = Siemens.Welrator.Hmi.Utah.GraphX;
using SBHmiPLGraphXRenderer = Siemens.Welrator.Hmi.PL.GraphX.Renderer;
using ScreenProxy = Siemens.Welrator.Hmi.Utah.Device.DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiScreen;
using ScreenItemProxy = Siemens.Welrator.Hmi.Utah.Device.DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiScreenItem;
using DotNetItemProxy = Siemens.Welrator.Hmi.Utah.Device.DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiDotNetScreenItem;
using GlobalElementsProxy = Siemens.Welrator.Hmi.Utah.Device.DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_GlobalElementsView;

public class DeviceTests
{
    /// <summary>
    /// Single throws when a key has no row or several rows, so each lookup also checks that the key
    /// appears exactly once in the map.
    /// </summary>
    private static string PackageOf(string type) =>
        Enumerable.Range(0, DeviceConsts.s_TypeToAssemblyMap.GetLength(0)).Where(i => DeviceConsts.s_TypeToAssemblyMap[i, 0] == type).Select(i => DeviceConsts.s_TypeToAssemblyMap[i, 1]).Single();

    [Fact]
    public void TypeMapNamesThePackageOfEachType()
    {
        foreach (var type in new[] { "GraphX_HmiScreen", "GraphX_HmiScreenItem", "GraphX_HmiDotNetScreenItem", "GraphX_GlobalElementsView" })
            Assert.Equal(DeviceConsts.s_FullDeviceName, PackageOf(type));
        // These keys map to other packages, so Program prints their package and builds no proxy
        // for them.
        Assert.Equal("StandardTP1500_PE1711", PackageOf("GraphX_SlideinScreen"));
        Assert.Equal("StandardTP1900_PE1711", PackageOf("Tag_HmiTag"));
    }

    [Fact]
    public void GetTargetTypeResolvesTheRegisteredHostType()
    {
        Assert.Equal(typeof(SBHmiUtahGraphX.HmiScreen), ScreenProxy.GetTargetType());
        Assert.Equal(typeof(SBHmiUtahGraphX.HmiScreenItem), ScreenItemProxy.GetTargetType());
        Assert.Equal(typeof(SBHmiUtahGraphX.HmiDotNetScreenItem), DotNetItemProxy.GetTargetType());
        Assert.Equal(typeof(SBHmiUtahGraphX.GlobalElementsView), GlobalElementsProxy.GetTargetType());
    }

    [Fact]
    public void ScreenProxyReadsAndWritesTheHostScreen()
    {
        var handle = new SBHmiUtahBase.HmiObjectHandle();
        var softkeys = new List<SBHmiUtahBase.HmiObjectHandle> { handle };
        var screen = new SBHmiUtahGraphX.HmiScreen { ES2RTGetFirstItem = handle, ES2RTSoftkeys = softkeys, HasOverview = true };
        // The initializer runs after the constructor has stored the screen, so these writes land
        // on the screen object, as checked below. HmiSubType belongs to the host base class, not
        // to HmiScreen.
        var proxy = new ScreenProxy(screen) { DynamicPreCode = "dynamic", EventPreCode = "event", HmiSubType = "sub" };

        // Assert.Same checks reference identity: the proxy returns the host's own handle and list,
        // not copies.
        Assert.Same(handle, proxy.ES2RTGetFirstItem);
        Assert.Same(softkeys, proxy.ES2RTSoftkeys);
        Assert.True(proxy.HasOverview);
        Assert.Equal(("dynamic", "event", "sub"), (screen.DynamicPreCode, screen.EventPreCode, screen.HmiSubType));
    }

    [Fact]
    public void ScreenWindowFrameShowsOnlyItsFourVisibleParts()
    {
        // The order of the parts in the set matters, because Assert.Equal compares the arrays
        // element by element. Every other frame part must be Transparent.
        var visible = ScreenProxy.WindowFrameColorSet.Where(part => part.Value != Color.Transparent).Select(part => part.Key).ToArray();

        Assert.Equal(new[] { SBHmiPLGraphXRenderer.WindowFrameColor.INNERTOPLEFTBORDERCOLOR, SBHmiPLGraphXRenderer.WindowFrameColor.OUTERBOTTOMRIGHTBORDERCOLORINACTIVE, SBHmiPLGraphXRenderer.WindowFrameColor.CAPTIONCOLOR, SBHmiPLGraphXRenderer.WindowFrameColor.CAPTIONFONTCOLOR }, visible);
        Assert.Equal(SBHmiPLGraphXRenderer.WindowFrameType.Standard, ScreenProxy.WindowFrameType);
        Assert.True(ScreenProxy.WindowFrameUsesSystemCaptionFont);
        Assert.False(ScreenProxy.WindowFrameUsesCloseButtonMetricHeight);
        // The value must be the empty string, not null.
        Assert.Equal("", ScreenProxy.DisableItemsOnDevice);
    }

    [Fact]
    public void ScreenItemProxyReadsAndWritesTheHostItem()
    {
        var next = new SBHmiUtahBase.HmiObjectHandle();
        var previous = new SBHmiUtahBase.HmiObjectHandle();
        var hostProxy = new SBHmiUtahBase.HmiObject();
        // The host item's Proxy is another host object, and it is later compared by identity.
        var item = new SBHmiUtahGraphX.HmiScreenItem { ES2RTGetNextItem = next, ES2RTGetPreviousItem = previous, Proxy = hostProxy, ES2RTIsDynamicDisabled = true };
        var proxy = new ScreenItemProxy(item) { HmiSubType = "sub" };

        Assert.Same(next, proxy.ES2RTGetNextItem);
        Assert.Same(previous, proxy.ES2RTGetPreviousItem);
        Assert.Same(hostProxy, proxy.Proxy);
        Assert.True(proxy.ES2RTIsDynamicDisabled);
        Assert.Equal("sub", item.HmiSubType);
    }

    [Fact]
    public void DotNetScreenItemProxyReadsTheHostItem()
    {
        // The stub enum has no members, so the value 3 is a bare number that must pass through the
        // proxy unchanged.
        var item = new SBHmiUtahGraphX.HmiDotNetScreenItem { AllowedActions = (SBHmiUtahGraphX.TabObjectType)3, ES2RTContainedType = typeof(Uri), ES2RTTypeFullName = "System.Uri", ES2RTTypeAssemblyFullName = "System", ES2RTTypeModuleName = "System.dll" };
        var proxy = new DotNetItemProxy(item);

        Assert.Equal((SBHmiUtahGraphX.TabObjectType)3, proxy.AllowedActions);
        Assert.Equal((typeof(Uri), "System.Uri", "System", "System.dll"), (proxy.ES2RTContainedType, proxy.ES2RTTypeFullName, proxy.ES2RTTypeAssemblyFullName, proxy.ES2RTTypeModuleName));
        Assert.True(DotNetItemProxy.AllowUnknownProperties && DotNetItemProxy.DontValidAllowUnknownProperties);
    }

    [Fact]
    public void GlobalElementsViewProxyKeepsItsValuesInTheHostTable()
    {
        var view = new SBHmiUtahGraphX.GlobalElementsView();
        var proxy = new GlobalElementsProxy(view);
        // A fresh view has an empty table, and the stub indexer gives null for the unset name. The
        // read must still produce Color.Empty, the default of the struct, as GetIndexedValue does
        // for a missing value.
        Assert.Equal(Color.Empty, proxy.GridColor);

        proxy.BackColor = Color.FromArgb(10, 20, 30);
        proxy.GridColor = Color.Red;
        proxy.Size = new Size(800, 600);

        // Reading the view by name shows that the setters store each value, boxed, under the
        // property's own name, so the casts back give equal values.
        Assert.Equal((Color.FromArgb(10, 20, 30), Color.Red, new Size(800, 600)), ((Color)view["BackColor"], (Color)view["GridColor"], (Size)view["Size"]));
        Assert.Equal((Color.FromArgb(10, 20, 30), Color.Red, new Size(800, 600)), (proxy.BackColor, proxy.GridColor, proxy.Size));
        Assert.Equal("GlobalElementsView", GlobalElementsProxy.ComponentType);
        // ComponentType and ViewZoom are fixed static values of the proxy type.
        Assert.Equal(1f, GlobalElementsProxy.ViewZoom);
    }

    [Fact]
    public void ProxiesWrapOnlyObjectsOfTheirTypeAndFollowANewBaseObject()
    {
        // Each row pairs a proxy with a second, separate host of the same type, to be wrapped by
        // CreateProxy.
        var proxies = new (IHmiDeviceProxy proxy, SBHmiUtahBase.IHmiObject host)[]
        {
            (new ScreenProxy(new SBHmiUtahGraphX.HmiScreen()), new SBHmiUtahGraphX.HmiScreen()),
            (new ScreenItemProxy(new SBHmiUtahGraphX.HmiScreenItem()), new SBHmiUtahGraphX.HmiScreenItem()),
            (new DotNetItemProxy(new SBHmiUtahGraphX.HmiDotNetScreenItem()), new SBHmiUtahGraphX.HmiDotNetScreenItem()),
            (new GlobalElementsProxy(new SBHmiUtahGraphX.GlobalElementsView()), new SBHmiUtahGraphX.GlobalElementsView()),
        };
        foreach (var (proxy, host) in proxies)
        {
            var created = proxy.CreateProxy(host);
            // CreateProxy must return a new adapter of the same concrete type that wraps the given
            // host.
            Assert.Equal(proxy.GetType(), created.GetType());
            Assert.Same(host, created.BaseHmiObject);
            // A plain HmiObject is not the proxy's host type, so CreateProxy must throw
            // InvalidCastException at creation time.
            Assert.Throws<InvalidCastException>(() => proxy.CreateProxy(new SBHmiUtahBase.HmiObject()));
        }

        var screenProxy = new ScreenProxy(new SBHmiUtahGraphX.HmiScreen());
        // Assigning BaseHmiObject redirects later reads with no new proxy, so the proxy must not
        // cache host values.
        screenProxy.BaseHmiObject = new SBHmiUtahGraphX.HmiScreen { EventPreCode = "other" };
        Assert.Equal("other", screenProxy.EventPreCode);
        // The setter accepts any IHmiObject, so the wrong type is noticed only when EventPreCode
        // is read, which throws NullReferenceException.
        screenProxy.BaseHmiObject = new SBHmiUtahGraphX.HmiScreenItem();
        Assert.Throws<NullReferenceException>(() => screenProxy.EventPreCode);
    }
}
