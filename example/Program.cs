// What a program using the two libraries does with their events. On Windows it would add its
// handlers to COM objects ("stream.OnProgress += ..."); here the stand-in in stubs/ takes the
// Bluetooth manager's place, binds each _Event interface as the COM runtime would, and raises a
// few events.
using System;
using BTMAudioSrv;
using BTMShell;
using Stubs;

var download = new BluetoothManagerStandIn(typeof(CBTFTPDownloadStreamClass));
var progress = download.Bind<IBTFTPDownloadStreamEvents_Event>();
progress.OnProgress += (status, size) => Console.WriteLine($"download progress: {status} of {size} bytes");

var service = new BluetoothManagerStandIn(typeof(CBTMediaServiceClass));
var handsFree = service.Bind<IBTMS2HandsFreeUnitEvents_Event>();
handsFree.CallRingingNotification += (number, type, alert) => Console.WriteLine($"call ringing: {number} ({type}), alert {alert}");
handsFree.CallActiveNotification += () => Console.WriteLine("call active");
handsFree.CallTerminatedNotification += () => Console.WriteLine("call terminated");

foreach (var received in new[] { 4096, 8192, 12000 })
{
    download.Raise(typeof(IBTFTPDownloadStreamEvents), 1, received, 12000);
}
var handsFreeSource = typeof(BTMAudioSrv.IBTMS2HandsFreeUnitEvents);
service.Raise(handsFreeSource, 8, "+15550100", "145", true);
service.Raise(handsFreeSource, 11);
service.Raise(handsFreeSource, 13);
