/*
 * Exercises the BTMAudioSrv event providers by binding an _Event interface on a
 * BluetoothManagerStandIn built from a coclass, attaching handlers, and raising source-interface
 * methods by DispId through that server. One theory attaches a recording handler to every event,
 * raises each source method once, and checks the order and arguments that arrive before removing
 * every handler. The other tests check that each add advises its own sink, that each remove takes
 * one sink, and that Dispose unadvises them all. The Bind helper finds the source interface, and
 * ArgumentFor builds arguments that differ between raises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using BTMAudioSrv;
using Stubs;
using Xunit;

/// <summary>
/// The BTMAudioSrv event jobs, each reached as the COM runtime reaches it: the stand-in, built
/// from the coclass, creates the provider that the _Event interface names.
/// </summary>
public class BTMAudioSrvEventTests
{
    [Theory]
    [InlineData(typeof(CBTMediaServiceClass), typeof(IBTMediaServiceEvents_Event))]
    [InlineData(typeof(CBTMediaServiceClass), typeof(IBTMediaService2Events_Event))]
    [InlineData(typeof(CBTMediaServiceClass), typeof(IBTMS2AudioGatewayEvents_Event))]
    [InlineData(typeof(CBTMediaServiceClass), typeof(IBTMS2HandsFreeUnitEvents_Event))]
    [InlineData(typeof(CBTMediaServiceClass), typeof(IBTRemoteControlVSEvents_Event))]
    [InlineData(typeof(CBTGenericPluginClass), typeof(IBTRemoteControlEvents_Event))]
    public void EveryEventReachesItsOwnHandlerOnce(Type coclass, Type eventInterface)
    {
        var server = new BluetoothManagerStandIn(coclass);
        var (events, source) = Bind(server, eventInterface);
        var recorder = new EventRecorder();
        // Events keep their GetEvents order here, so the removal loop below can leave the last one
        // for its own step.
        var handlers = eventInterface.GetEvents().Select(e => (Event: e, Handler: recorder.HandlerFor(e, source))).ToList();
        foreach (var (e, handler) in handlers)
        {
            e.AddEventHandler(events, handler);
        }

        var raised = new List<(string Method, object[] Args)>();
        foreach (var method in source.GetMethods())
        {
            // The seed is raised.Count + 1, so the first raise uses 1, the next 2, and so on; an
            // argument delivered to the wrong handler would then fail the comparison below.
            var args = method.GetParameters().Select(p => ArgumentFor(p.ParameterType, raised.Count + 1)).ToArray();
            // The dispatch id read from the source method is what selects the handler, as a COM
            // source would select it.
            server.Raise(source, method.GetCustomAttribute<DispIdAttribute>().Value, args);
            raised.Add((method.Name, args));
        }

        // This count check holds only when the source interface has exactly one event per method.
        Assert.Equal(raised.Count, handlers.Count);
        // The recorder takes its method names from the delegate type names, so this sequence
        // matches only if each dispatch reached its own handler.
        Assert.Equal(raised.Select(r => r.Method), recorder.Received.Select(r => r.Method));
        for (var i = 0; i < raised.Count; i++)
        {
            Assert.Equal(raised[i].Args, recorder.Received[i].Args);
        }

        // These removes succeed because other sinks stay advised on the connection point.
        foreach (var (e, handler) in handlers.Take(handlers.Count - 1))
        {
            e.RemoveEventHandler(events, handler);
        }
        var last = handlers[handlers.Count - 1];
        // The last remove unadvises first; releasing the connection point then needs COM.
        var release = Assert.Throws<TargetInvocationException>(() => last.Event.RemoveEventHandler(events, last.Handler));
        // RemoveEventHandler calls through reflection, so the provider's exception arrives wrapped
        // as the inner exception.
        Assert.IsType<PlatformNotSupportedException>(release.InnerException);
        // The last sink is already gone even though the remove threw.
        Assert.Empty(server.AdvisedSinks(source));
    }

    [Fact]
    public void MediaServiceEventsAdviseASinkPerAddAndRemoveOneAtATime()
    {
        var service = new BluetoothManagerStandIn(typeof(CBTMediaServiceClass));
        var events = service.Bind<IBTMediaServiceEvents_Event>();
        var calls = 0;
        // The same delegate instance is added twice, so each add advises its own sink.
        IBTMediaServiceEvents_MediaControlEventHandler counter = code => calls++;

        // Removing a handler before any add leaves nothing advised and does not throw.
        events.MediaControl -= counter;
        events.MediaControl += counter;
        events.MediaControl += counter;
        // A fresh lambda matches no advised sink, so both sinks stay.
        events.MediaControl -= code => { };
        service.Raise(typeof(IBTMediaServiceEvents), 3, BT_MEDIA_CONTROL_CODE.BT_MEDIA_PLAY_OP);
        // Each of the two sinks calls counter once, so one raise gives 2.
        Assert.Equal(2, calls);

        // Removing counter takes one sink and leaves one, so the next raise adds 1 for a total of
        // 3.
        events.MediaControl -= counter;
        service.Raise(typeof(IBTMediaServiceEvents), 3, BT_MEDIA_CONTROL_CODE.BT_MEDIA_STOP_OP);
        Assert.Equal(3, calls);
        Assert.Single(service.AdvisedSinks(typeof(IBTMediaServiceEvents)));
    }

    [Theory]
    [InlineData(typeof(CBTMediaServiceClass), typeof(IBTMS2HandsFreeUnitEvents_Event))]
    [InlineData(typeof(CBTGenericPluginClass), typeof(IBTRemoteControlEvents_Event))]
    public void DisposingAProviderUnadvisesEverySink(Type coclass, Type eventInterface)
    {
        var server = new BluetoothManagerStandIn(coclass);
        var (events, source) = Bind(server, eventInterface);
        var recorder = new EventRecorder();
        var e = eventInterface.GetEvents()[0];
        e.AddEventHandler(events, recorder.HandlerFor(e, source));
        e.AddEventHandler(events, recorder.HandlerFor(e, source));
        // Each add advises its own sink, so two adds give a count of 2.
        Assert.Equal(2, server.AdvisedSinks(source).Count);

        ((IDisposable)events).Dispose();

        Assert.Empty(server.AdvisedSinks(source));
    }

    private static (object Events, Type Source) Bind(BluetoothManagerStandIn server, Type eventInterface)
    {
        // Bind is generic and the interface arrives as a Type, so the method is closed with
        // MakeGenericMethod and invoked with no arguments.
        var events = typeof(BluetoothManagerStandIn).GetMethod(nameof(BluetoothManagerStandIn.Bind)).MakeGenericMethod(eventInterface).Invoke(server, null);
        // The source interface comes from the _Event interface's ComEventInterface attribute, and
        // Raise and AdvisedSinks both use it as the key.
        return (events, eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface);
    }

    /// <summary>
    /// Returns a value of the given type based on the seed. For seed 3 it gives 3, "value 3",
    /// false, or the bytes {3, 4}. Any other type is treated as an enum, and Enum.ToObject throws
    /// for a type that is not one.
    /// </summary>
    private static object ArgumentFor(Type type, int seed)
    {
        if (type == typeof(int))
        {
            return seed;
        }
        if (type == typeof(string))
        {
            return "value " + seed;
        }
        if (type == typeof(bool))
        {
            return seed % 2 == 0;
        }
        if (type == typeof(object[]))
        {
            return new object[] { (byte)seed, (byte)(seed + 1) };
        }
        return Enum.ToObject(type, seed);
    }
}
