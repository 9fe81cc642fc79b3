/*
 * Exercises the BTMShell event providers for the FTP download stream and PBAP client coclasses
 * through BluetoothManagerStandIn: it binds _Event interfaces, raises source methods by DispId,
 * and inspects the advised sinks. The tests check delivery until a handler is removed, that the
 * raised object is handed on unchanged, that Dispose clears sinks on two providers, that each add
 * and remove counts as one sink, and that a server without the matching connection point is
 * refused.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using BTMShell;
using Stubs;
using Xunit;

/// <summary>
/// The BTMShell event jobs, each reached as the COM runtime reaches it: the stand-in reads the
/// _Event interface's ComEventInterface and creates the provider it names.
/// </summary>
public class BTMShellEventTests
{
    /// <summary>
    /// This source interface is the key passed to Raise and to AdvisedSinks for the download
    /// stream.
    /// </summary>
    private static readonly Type Progress = typeof(IBTFTPDownloadStreamEvents);

    [Fact]
    public void DownloadProgressReachesTheHandlerUntilItIsRemoved()
    {
        var stream = new BluetoothManagerStandIn(typeof(CBTFTPDownloadStreamClass));
        var events = stream.Bind<IBTFTPDownloadStreamEvents_Event>();
        var received = new List<(int, int)>();
        IBTFTPDownloadStreamEvents_OnProgressEventHandler handler = (status, size) => received.Add((status, size));

        events.OnProgress += handler;
        // DispId 1 carries the status and size arguments, and they arrive in the order raised.
        stream.Raise(Progress, 1, 10, 100);
        stream.Raise(Progress, 1, 60, 100);

        Assert.Equal(new[] { (10, 100), (60, 100) }, received);
        // The last remove unadvises first; releasing the connection point then needs COM.
        Assert.Throws<PlatformNotSupportedException>(() => events.OnProgress -= handler);
        Assert.Empty(stream.AdvisedSinks(Progress));
    }

    [Fact]
    public void PbapFileInfoChangedHandsOnTheRaisedObject()
    {
        var client = new BluetoothManagerStandIn(typeof(CBTPBAPClientClass));
        var events = client.Bind<IBTPBAPClientEvents_Event>();
        CBTPBAPFileInfo received = null;
        events.PBAPFileInfoChanged += fileInfo => received = fileInfo;
        // A local implementation lets Assert.Same prove that the handler received the raised
        // instance itself.
        var raised = new PbapFileInfo();

        client.Raise(typeof(IBTPBAPClientEvents), 1, raised);

        Assert.Same(raised, received);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkOfBothProviders()
    {
        var stream = new BluetoothManagerStandIn(typeof(CBTFTPDownloadStreamClass));
        var progress = stream.Bind<IBTFTPDownloadStreamEvents_Event>();
        progress.OnProgress += (status, size) => { };
        progress.OnProgress += (status, size) => { };
        var client = new BluetoothManagerStandIn(typeof(CBTPBAPClientClass));
        var fileInfo = client.Bind<IBTPBAPClientEvents_Event>();
        fileInfo.PBAPFileInfoChanged += info => { };
        fileInfo.PBAPFileInfoChanged += info => { };
        // Two adds on each provider give two sinks on each server.
        Assert.Equal(2, stream.AdvisedSinks(Progress).Count);
        Assert.Equal(2, client.AdvisedSinks(typeof(IBTPBAPClientEvents)).Count);

        ((IDisposable)progress).Dispose();
        ((IDisposable)fileInfo).Dispose();

        // Each Dispose clears only its own server's sinks, so both must be checked.
        Assert.Empty(stream.AdvisedSinks(Progress));
        Assert.Empty(client.AdvisedSinks(typeof(IBTPBAPClientEvents)));
    }

    [Fact]
    public void EachAddAdvisesItsOwnSinkAndEachRemoveTakesOne()
    {
        var stream = new BluetoothManagerStandIn(typeof(CBTFTPDownloadStreamClass));
        var events = stream.Bind<IBTFTPDownloadStreamEvents_Event>();
        var calls = 0;
        IBTFTPDownloadStreamEvents_OnProgressEventHandler counter = (status, size) => calls++;
        IBTFTPDownloadStreamEvents_OnProgressEventHandler neverAdded = (status, size) => { };

        // Removing before any add neither throws nor advises anything.
        events.OnProgress -= counter;
        Assert.Empty(stream.AdvisedSinks(Progress));
        events.OnProgress += counter;
        events.OnProgress += counter;
        // A delegate that was never added matches no sink, so both of counter's sinks stay.
        events.OnProgress -= neverAdded;
        stream.Raise(Progress, 1, 1, 2);
        // Two sinks for counter give 2 calls from one raise.
        Assert.Equal(2, calls);

        events.OnProgress -= counter;
        stream.Raise(Progress, 1, 2, 2);
        // One sink remains, so 2 + 1 = 3.
        Assert.Equal(3, calls);
        Assert.Single(stream.AdvisedSinks(Progress));
    }

    [Fact]
    public void AProviderNeedsAContainerWithItsConnectionPoint()
    {
        var client = new BluetoothManagerStandIn(typeof(CBTPBAPClientClass));
        // The PBAP client server has no connection point for the download stream's source
        // interface.
        var events = client.Bind<IBTFTPDownloadStreamEvents_Event>();

        // Adding a handler fails with COMException and advises nothing on the client's own source.
        Assert.Throws<COMException>(() => events.OnProgress += (status, size) => { });
        Assert.Empty(client.AdvisedSinks(typeof(IBTPBAPClientEvents)));

        var provider = typeof(IBTFTPDownloadStreamEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        // An object that does not implement the interface the provider's constructor expects is
        // refused with InvalidCastException, which Activator wraps in TargetInvocationException.
        var refused = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(provider, new object()));
        Assert.IsType<InvalidCastException>(refused.InnerException);
    }

    /// <summary>
    /// Its only role is to be a distinct instance that can be compared by identity; Abort does
    /// nothing.
    /// </summary>
    private sealed class PbapFileInfo : CBTPBAPFileInfo
    {
        public void Abort()
        {
        }
    }
}
