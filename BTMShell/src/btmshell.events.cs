namespace BTMShell
{
    /// <summary>
    /// The managed face of the download stream's event source. The runtime reads
    /// ComEventInterface to find the provider that advises a sink on the stream's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(BTMShell.IBTFTPDownloadStreamEvents), typeof(BTMShell.IBTFTPDownloadStreamEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IBTFTPDownloadStreamEvents_Event
    {
        event BTMShell.IBTFTPDownloadStreamEvents_OnProgressEventHandler OnProgress;
    }

    [System.Runtime.InteropServices.ComEventInterface(typeof(BTMShell.IBTPBAPClientEvents), typeof(BTMShell.IBTPBAPClientEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IBTPBAPClientEvents_Event
    {
        event BTMShell.IBTPBAPClientEvents_PBAPFileInfoChangedEventHandler PBAPFileInfoChanged;
    }

    internal sealed partial class IBTFTPDownloadStreamEvents_EventProvider
    {
        /// <summary>
        /// Run by Dispose, or by the collector. Unadvises every sink still in the list by its
        /// cookie and releases the connection point, under the lock that add and remove take. A
        /// finalizer must not throw, so any failure is swallowed.
        /// </summary>
        ~IBTFTPDownloadStreamEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    var count = this.m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        BTMShell.IBTFTPDownloadStreamEvents_SinkHelper sinkHelper = (BTMShell.IBTFTPDownloadStreamEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IBTPBAPClientEvents_EventProvider
    {
        /// <summary>
        /// Same release as the download stream provider's: every sink unadvised by its cookie, the
        /// connection point released, under the lock, and no exception let out.
        /// </summary>
        ~IBTPBAPClientEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    var count = this.m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        BTMShell.IBTPBAPClientEvents_SinkHelper sinkHelper = (BTMShell.IBTPBAPClientEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
