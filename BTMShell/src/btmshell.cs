/*
 * Exposes Bluetooth COM classes, their event plumbing and the integer codes they use to managed
 * code. On each ComImport class, the runtime routes every extern method to the COM object created
 * from that class's Guid. The two EventProvider classes let .NET handlers subscribe to COM events.
 * The first handler added looks up a connection point on the wrapped container. Each handler then
 * gets its own SinkHelper, advised on that point, and removing the last handler unadvises it and
 * releases the point. The enums name the values these interfaces pass.
 */
namespace BTMShell
{
    /// <summary>
    /// COM-visible receiver for download-stream progress callbacks, one instance per subscribed
    /// handler. ClassInterfaceType.None means COM sees only the implemented event interface, and
    /// FHidden keeps the type out of type-library browsing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IBTFTPDownloadStreamEvents_SinkHelper : BTMShell.IBTFTPDownloadStreamEvents
    {
        /// <summary>
        /// Handler this sink forwards to. The provider's add accessor sets it right after Advise
        /// returns, and remove compares against it to find the sink to detach.
        /// </summary>
        public BTMShell.IBTFTPDownloadStreamEvents_OnProgressEventHandler m_OnProgressDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The remove accessor hands it
        /// to Unadvise so that exactly this sink, and no other, is detached. It is zero until
        /// Advise fills it in.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM source. Both counts pass through unchanged, so (512, 2048) reaches the
        /// handler as (512, 2048). When no handler is attached, the call does nothing.
        /// </summary>
        public void OnProgress(int progress, int total)
        {
            if (this.m_OnProgressDelegate != null)
            {
                this.m_OnProgressDelegate.Invoke(progress, total);
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, can create sinks.
        /// Each starts with no cookie and no handler.
        /// </summary>
        internal IBTFTPDownloadStreamEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnProgressDelegate = null;
        }
    }
    internal sealed partial class IBTFTPDownloadStreamEvents_EventProvider : BTMShell.IBTFTPDownloadStreamEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object given to the constructor. Only Init reads it, and it is kept for the
        /// provider's whole lifetime so Init can run again after the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One SinkHelper per attached handler, in subscription order. It is null before the first
        /// add and again after the last remove; the remove accessor treats null as nothing to
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the progress interface. Null doubles as the not-initialised flag
        /// that makes the add accessor call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point and starts an empty sink list. It is called only from the
        /// add accessor, under the lock, whenever the connection point is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // These 16 bytes form the interface id passed to FindConnectionPoint, selecting which
            // outgoing interface of the container to connect to.
            System.Guid connectionPointIid = new System.Guid(new byte[] { 115, 62, 178, 247, 59, 57, 192, 65, 177, 150, 156, 193, 114, 125, 85, 182 });
            // A failing HRESULT here surfaces as an exception before either field is assigned. The
            // provider then stays uninitialised, and the next add tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointIid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each add creates and advises a new sink. If the same delegate is added twice, it is
        /// called twice per callback and needs two removes to detach fully.
        /// </summary>
        public event BTMShell.IBTFTPDownloadStreamEvents_OnProgressEventHandler OnProgress
        {
            add
            {
                // Locks on the provider itself so concurrent add and remove calls see a consistent
                // sink list and connection point. The finally block releases the lock even when
                // Init or Advise throws.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Lazy set-up runs on the first subscription, and again on the first
                    // subscription after every handler has been removed.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    BTMShell.IBTFTPDownloadStreamEvents_SinkHelper sinkHelper = new BTMShell.IBTFTPDownloadStreamEvents_SinkHelper();
                    var cookie = 0;
                    // Registers the sink with the COM source and receives its cookie. If Advise
                    // throws, the sink never reaches the list, but the connection point found by
                    // Init stays in place.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnProgressDelegate = value;
                    // Keeping the sink in the list holds a managed reference to it and lets remove
                    // find its cookie later.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Detaches only the first sink whose handler equals value (delegate equality: same
            // target and method), then stops. An unknown delegate, or a null list, leaves
            // everything untouched.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Captured before any removal, so it also tells how many sinks existed.
                        // The loop breaks right after RemoveAt, so this count is never used to
                        // index the shortened list.
                        var count = this.m_aEventSinkHelpers.Count;
                        for (var index = 0; index < count; index++)
                        {
                            BTMShell.IBTFTPDownloadStreamEvents_SinkHelper sinkHelper = (BTMShell.IBTFTPDownloadStreamEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnProgressDelegate != null) && sinkHelper.m_OnProgressDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Uses the cookie saved by add, so only this sink stops receiving
                                // calls. Other sinks advised on the same point keep getting
                                // callbacks.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before removal. With 2 sinks, removing one
                                // sees count 2 and the connection point stays. With 1 sink, count
                                // is 1, so the point is released and both fields reset to null,
                                // which makes a later add call Init again.
                                if (count <= 1)
                                {
                                    // ReleaseComObject drops the runtime callable wrapper's
                                    // reference at once instead of waiting for garbage collection.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Casts the source to IConnectionPointContainer, which throws InvalidCastException if the
        /// object does not support that interface. No connection is made until the first handler is
        /// added.
        /// </summary>
        public IBTFTPDownloadStreamEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            // Calls Finalize on this instance through reflection, then SuppressFinalize stops the
            // garbage collector from finalizing it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Same sink pattern as the download-stream helper, here receiving PBAP file-info change
    /// notifications for one subscribed handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBTPBAPClientEvents_SinkHelper : BTMShell.IBTPBAPClientEvents
    {
        /// <summary>
        /// Set by the provider's add accessor after Advise, and matched by equality in remove.
        /// </summary>
        public BTMShell.IBTPBAPClientEvents_PBAPFileInfoChangedEventHandler m_PBAPFileInfoChangedDelegate;
        /// <summary>
        /// Advise cookie for this sink; Unadvise needs it to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Hands the CBTPBAPFileInfo object from the COM source straight to the handler, and
        /// ignores the call when no handler is set.
        /// </summary>
        public void PBAPFileInfoChanged(BTMShell.CBTPBAPFileInfo info)
        {
            if (this.m_PBAPFileInfoChangedDelegate != null)
            {
                this.m_PBAPFileInfoChangedDelegate.Invoke(info);
            }
        }
        internal IBTPBAPClientEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PBAPFileInfoChangedDelegate = null;
        }
    }
    internal sealed partial class IBTPBAPClientEvents_EventProvider : BTMShell.IBTPBAPClientEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object kept for lookups. As in the download-stream provider, the connection point
        /// is found lazily and released when the last handler goes.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface id of the outgoing PBAP client event interface requested from the
            // container.
            System.Guid connectionPointIid = new System.Guid(new byte[] { 24, 15, 181, 217, 60, 9, 225, 69, 140, 231, 58, 30, 149, 136, 87, 218 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointIid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// One sink and one Advise per add; remove detaches the first sink with an equal delegate.
        /// </summary>
        public event BTMShell.IBTPBAPClientEvents_PBAPFileInfoChangedEventHandler PBAPFileInfoChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    BTMShell.IBTPBAPClientEvents_SinkHelper sinkHelper = new BTMShell.IBTPBAPClientEvents_SinkHelper();
                    var cookie = 0;
                    // The cookie returned here is the only handle Unadvise accepts later, so it is
                    // stored on the sink before the sink joins the list.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_PBAPFileInfoChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Size before removal: a value of 1 means the list becomes empty and the
                        // connection point is torn down below.
                        var count = this.m_aEventSinkHelpers.Count;
                        for (var index = 0; index < count; index++)
                        {
                            BTMShell.IBTPBAPClientEvents_SinkHelper sinkHelper = (BTMShell.IBTPBAPClientEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_PBAPFileInfoChangedDelegate != null) && sinkHelper.m_PBAPFileInfoChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Last sink gone: release the connection point and null both
                                // fields so the next add reinitialises.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// The cast fails with InvalidCastException for objects lacking IConnectionPointContainer.
        /// Subscriptions start only on the first add.
        /// </summary>
        public IBTPBAPClientEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            // Runs Finalize via reflection on this instance, then suppresses the garbage
            // collector's own finalization call.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Document formats passed to PrintFileWithFormat and PrintFileExWithFormat. A
    /// default-initialised value is BT_BPP_XHTML (0).
    /// </summary>
    public enum BT_BPP_FORMAT
    {
        BT_BPP_XHTML = 0,
        BT_BPP_JPEG = 1,
        BT_BPP_TXT = 2
    }

    /// <summary>
    /// Adapter state. Zero means unplugged, so a default-initialised field reads as unplugged.
    /// </summary>
    public enum BT_LR_BLUETOOTH_STATE
    {
        BT_LR_BLUETOOTH_STATE_UNPLUGGED = 0,
        BT_LR_BLUETOOTH_STATE_PLUGGED_ENABLED = 1,
        BT_LR_BLUETOOTH_STATE_PLUGGED_DISABLED = 2
    }

    /// <summary>
    /// Values run from 0 to 16 with no gaps, and 0 is the undefined class.
    /// </summary>
    public enum BT_LR_PROFILE_CLASS
    {
        BT_LR_CONN_UNDEFINED = 0,
        BT_LR_CONN_SYNCHRONIZATION = 1,
        BT_LR_CONN_FILE_TRANSFER = 2,
        BT_LR_CONN_OBJECT_PUSH = 3,
        BT_LR_CONN_IMAGING = 4,
        BT_LR_CONN_SERIAL_PORT = 5,
        BT_LR_CONN_NETWORK = 6,
        BT_LR_CONN_MONO_AUDIO_HFP = 7,
        BT_LR_CONN_MONO_AUDIO_HSP = 8,
        BT_LR_CONN_MEDIA = 9,
        BT_LR_CONN_AV_CONTROL = 10,
        BT_LR_CONN_HID = 11,
        BT_LR_CONN_HCRP = 12,
        BT_LR_CONN_PRINTING = 13,
        BT_LR_CONN_FAX_MODEM = 14,
        BT_LR_CONN_HEALTH = 15,
        BT_LR_CONN_SERVICE_DISCOVERY = 16
    }

    /// <summary>
    /// Values are not contiguous: 71 to 74 have no member, so casting those integers gives unnamed
    /// enum values.
    /// </summary>
    public enum BT_MEDIA_CONTROL_CODE
    {
        BT_MEDIA_VOLUP_OP = 65,
        BT_MEDIA_VOLDOWN_OP = 66,
        BT_MEDIA_MUTE_OP = 67,
        BT_MEDIA_PLAY_OP = 68,
        BT_MEDIA_STOP_OP = 69,
        BT_MEDIA_PAUSE_OP = 70,
        BT_MEDIA_NEXT_OP = 75,
        BT_MEDIA_PREV_OP = 76
    }

    public enum BT_MEDIA_DEVICE_STATE
    {
        BT_MEDIA_DEVICE_STATE_UNPLUGGED = 0,
        BT_MEDIA_DEVICE_STATE_PLUGGED = 1
    }

    /// <summary>
    /// NONE is 2, not 0, so a default-initialised field reads as MONO rather than NONE.
    /// </summary>
    public enum BT_MEDIA_DEVICE_TYPE
    {
        BT_MEDIA_DEVICE_TYPE_MONO = 0,
        BT_MEDIA_DEVICE_TYPE_STEREO = 1,
        BT_MEDIA_DEVICE_TYPE_NONE = 2
    }

    public enum BT_MEDIA_HFP_AG_PROPERTIES
    {
        BT_MEDIA_HFP_INDICATORS = 0,
        BT_MEDIA_HFP_INDICATORS_VALUES = 1,
        BT_MEDIA_HFP_NETWORK_OPERATOR = 2,
        BT_MEDIA_HFP_SUBSCRIBER_NUMBER = 3
    }

    /// <summary>
    /// Zero is no call, so a default-initialised status reads as idle.
    /// </summary>
    public enum BT_MEDIA_HFP_CALL_STATUS
    {
        BT_MEDIA_HFP_NO_CALL = 0,
        BT_MEDIA_HFP_CALL_WAITING = 1,
        BT_MEDIA_HFP_CALL_SETUP_IN_PROGRESS = 2,
        BT_MEDIA_HFP_CALL_RINGING = 3,
        BT_MEDIA_HFP_CALL_ACTIVE_ON_HF = 4,
        BT_MEDIA_HFP_CALL_ACTIVE_ON_AG = 5,
        BT_MEDIA_HFP_CALL_HELD = 6
    }

    /// <summary>
    /// Zero is BT_MEDIA_PROFILE_NO, the value a default-initialised field holds.
    /// </summary>
    public enum BT_MEDIA_PROFILE
    {
        BT_MEDIA_PROFILE_NO = 0,
        BT_MEDIA_PROFILE_A2DP = 1,
        BT_MEDIA_PROFILE_HSP = 2,
        BT_MEDIA_PROFILE_HFP = 3,
        BT_MEDIA_PROFILE_VDP = 4,
        BT_MEDIA_PROFILE_AVRCP = 5
    }

    /// <summary>
    /// In-progress and connected states are distinct values. Only 2 and 5 are named as connected.
    /// </summary>
    public enum BT_MEDIA_PROFILE_CONNECTION_STATE
    {
        BT_MEDIA_PROFILE_NO_CONNECTION = 0,
        BT_MEDIA_PROFILE_CONNECTION_IN_PROGRESS = 1,
        BT_MEDIA_PROFILE_CONNECTED = 2,
        BT_MEDIA_PROFILE_CODEC_CONNECTION_IN_PROGRESS = 3,
        BT_MEDIA_PROFILE_SOUND_CONNECTION_IN_PROGRESS = 4,
        BT_MEDIA_PROFILE_CONNECTED_WITH_SOUND = 5,
        BT_MEDIA_PROFILE_SOUND_DISCONNECTION_IN_PROGRESS = 6,
        BT_MEDIA_PROFILE_DISCONNECTION_IN_PROGRESS = 7
    }

    /// <summary>
    /// Zero is BT_MEDIA_PROFILE_ROLE_NO.
    /// </summary>
    public enum BT_MEDIA_PROFILE_ROLE
    {
        BT_MEDIA_PROFILE_ROLE_NO = 0,
        BT_MEDIA_PROFILE_ROLE_SNK = 1,
        BT_MEDIA_PROFILE_ROLE_SRC = 2,
        BT_MEDIA_PROFILE_ROLE_AG = 3,
        BT_MEDIA_PROFILE_ROLE_HS = 4,
        BT_MEDIA_PROFILE_ROLE_CT = 5,
        BT_MEDIA_PROFILE_ROLE_TG = 6
    }

    public enum BT_MEDIA_SERVICE_STATE
    {
        BT_MEDIA_SERVICE_STATE_NOT_AVAILABLE = 0,
        BT_MEDIA_SERVICE_STATE_AVAILABLE = 1
    }

    /// <summary>
    /// FIRST (0) and LAST (0xb) bracket the range. The named commands in between are 1 through 0xa,
    /// and FIRST and LAST are not themselves among them.
    /// </summary>
    public enum BT_MEDIA_VS_COMMAND
    {
        BT_MEDIA_VS_COMMAND_FIRST = 0,
        BT_MEDIA_VS_COMMAND_SET_BROWSED_PLAYER = 0x1,
        BT_MEDIA_VS_COMMAND_GET_FOLDER_ITEMS = 0x2,
        BT_MEDIA_VS_COMMAND_GET_ELEMENT_ATTRIBUTES = 0x3,
        BT_MEDIA_VS_COMMAND_GET_CAPABILITIES = 0x4,
        BT_MEDIA_VS_COMMAND_REGISTER_NOTIFICATION = 0x5,
        BT_MEDIA_VS_COMMAND_REQUEST_CONTINUING_RESPONSE = 0x6,
        BT_MEDIA_VS_COMMAND_ABORT_CONTINUING_RESPONSE = 0x7,
        BT_MEDIA_VS_COMMAND_PLAY_ITEM = 0x8,
        BT_MEDIA_VS_COMMAND_LIST_PLAYER_APPLICATION_SETTING_ATTRIBUTES = 0x9,
        BT_MEDIA_VS_COMMAND_GET_CURRENT_PLAYER_APPLICATION_SETTING_VALUE = 0xa,
        BT_MEDIA_VS_COMMAND_LAST = 0xb
    }

    /// <summary>
    /// States 4 to 7 are outcomes of a received file; 0 to 3 cover the request and transfer.
    /// </summary>
    public enum BT_OBEX_FILE_STATE
    {
        BT_OBEX_FILE_ACCEPT_REQUEST = 0,
        BT_OBEX_FILE_ACCEPTED = 1,
        BT_OBEX_FILE_REJECTED = 2,
        BT_OBEX_FILE_IN_PROGRESS = 3,
        BT_OBEX_FILE_RECEIVED_SUCCESS = 4,
        BT_OBEX_FILE_RECEIVED_FAILED = 5,
        BT_OBEX_FILE_RECEIVED_SIZE_OVERFLOW = 6,
        BT_OBEX_FILE_RECEIVED_SIZE_UNDERFLOW = 7
    }

    public enum BT_OBEX_FILE_TYPE
    {
        BT_OBEX_OPP_FILE = 0,
        BT_OBEX_FTP_FILE = 1,
        BT_OBEX_BIP_FILE = 2,
        BT_OBEX_PBAP_FILE = 3
    }

    /// <summary>
    /// Zero selects phone storage and 1 selects SIM storage.
    /// </summary>
    public enum BT_PBAP_STORAGE_TYPE
    {
        BT_PBAP_PHONE_STORAGE = 0,
        BT_PBAP_SIM_STORAGE = 1
    }

    /// <summary>
    /// Same names and values as BT_PLUGIN_CALL_TYPE, but a separate type, so converting between the
    /// two needs an explicit cast.
    /// </summary>
    public enum BT_PLUGIN_CALL
    {
        BT_PLUGIN_CALL_INCOMING = 0,
        BT_PLUGIN_CALL_OUTGOING = 1
    }

    public enum BT_PLUGIN_CALL_TYPE
    {
        BT_PLUGIN_CALL_INCOMING = 0,
        BT_PLUGIN_CALL_OUTGOING = 1
    }

    /// <summary>
    /// Runtime-callable class for the coclass with this CLSID. new CBTBPPClientClass() creates the
    /// COM object, and the runtime routes each extern method to the matching interface member;
    /// DispId gives its dispatch id.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("926A18F3-E67F-4172-A255-14F0AC717194")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.ComImport]
    public class CBTBPPClientClass : BTMShell.IBTBPPClient, CBTBPPClient
    {
        /// <summary>
        /// The device address goes as an object array (a SAFEARRAY of VARIANTs by default interop
        /// marshalling) and the remote channel as a single byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Connect([System.Runtime.InteropServices.In] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.In] byte remoteServiceChannelNumber);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Disconnect();
        /// <summary>
        /// Returns an IStream from the COM object for the named image of the given size. The name
        /// is marshalled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BTMShell.IStream PrintImage(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string imageName,
            [System.Runtime.InteropServices.In]
            uint imageSize);
        /// <summary>
        /// Like PrintImage but with a BT_BPP_FORMAT. Arguments are passed positionally, so their
        /// order must match the COM interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BTMShell.IStream PrintFileWithFormat(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string imageName,
            [System.Runtime.InteropServices.In]
            uint imageSize,
            [System.Runtime.InteropServices.In]
            BT_BPP_FORMAT format);
    }
    /// <summary>
    /// Runtime-callable class for the BPP helper coclass; its methods take the target device and
    /// channel directly.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("AF4CA107-2DAC-4A51-9F3C-4B129A0FF93C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.ComImport]
    public class CBTBPPHelperClass : BTMShell.IBTBPPHelper, CBTBPPHelper
    {
        /// <summary>
        /// The file name goes as a BSTR, the address as an object array, and the channel as a byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void PrintFile(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string bstrName,
            [System.Runtime.InteropServices.In]
            object[] saDeviceAddress,
            [System.Runtime.InteropServices.In]
            byte saChannelNumber);
        /// <summary>
        /// Adds bDeleteAfterPrint, passed across as a plain 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void PrintFileEx(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string bstrName,
            [System.Runtime.InteropServices.In]
            object[] saDeviceAddress,
            [System.Runtime.InteropServices.In]
            byte saChannelNumber,
            [System.Runtime.InteropServices.In]
            int bDeleteAfterPrint);
        /// <summary>
        /// The same arguments as PrintFileEx followed by a BT_BPP_FORMAT, in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void PrintFileExWithFormat(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string bstrName,
            [System.Runtime.InteropServices.In]
            object[] saDeviceAddress,
            [System.Runtime.InteropServices.In]
            byte saChannelNumber,
            [System.Runtime.InteropServices.In]
            int bDeleteAfterPrint,
            [System.Runtime.InteropServices.In]
            BT_BPP_FORMAT format);
    }

    /// <summary>
    /// Creatable but not aggregatable print stream. It implements the IStream members using their
    /// remotable signatures.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("63E3DD92-5C26-4E4C-A0A5-06A0BA44A4F0")]
    [System.Runtime.InteropServices.ComImport]
    public class CBTBPPPrintStreamClass : BTMShell.IStream, CBTBPPPrintStream
    {
        /// <summary>
        /// pcbRead reports how many bytes were actually read, which can be fewer than cb.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead(
            out byte pv,
            [System.Runtime.InteropServices.In]
            uint cb,
            out uint pcbRead);
        /// <summary>
        /// pcbWritten reports how many of the cb bytes were actually written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite(
            [System.Runtime.InteropServices.In]
            ref byte pv,
            [System.Runtime.InteropServices.In]
            uint cb,
            out uint pcbWritten);
        /// <summary>
        /// dwOrigin uses the IStream seek origins (0 start, 1 current, 2 end). The new absolute
        /// position comes back in plibNewPosition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek(
            [System.Runtime.InteropServices.In]
            _LARGE_INTEGER dlibMove,
            [System.Runtime.InteropServices.In]
            uint dwOrigin,
            out _ULARGE_INTEGER plibNewPosition);
        /// <summary>
        /// Changes the stream size to libNewSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSize(
            [System.Runtime.InteropServices.In]
            _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// Copies up to cb bytes into pstm and reports the bytes read and written separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            BTMShell.IStream pstm,
            [System.Runtime.InteropServices.In]
            _ULARGE_INTEGER cb,
            out _ULARGE_INTEGER pcbRead,
            out _ULARGE_INTEGER pcbWritten);
        /// <summary>
        /// grfCommitFlags is handed to the COM stream unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Commit(
            [System.Runtime.InteropServices.In]
            uint grfCommitFlags);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revert();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion(
            [System.Runtime.InteropServices.In]
            _ULARGE_INTEGER libOffset,
            [System.Runtime.InteropServices.In]
            _ULARGE_INTEGER cb,
            [System.Runtime.InteropServices.In]
            uint dwLockType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion(
            [System.Runtime.InteropServices.In]
            _ULARGE_INTEGER libOffset,
            [System.Runtime.InteropServices.In]
            _ULARGE_INTEGER cb,
            [System.Runtime.InteropServices.In]
            uint dwLockType);
        /// <summary>
        /// Fills a tagSTATSTG; grfStatFlag chooses which parts are filled in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stat(
            out tagSTATSTG pstatstg,
            [System.Runtime.InteropServices.In]
            uint grfStatFlag);
        /// <summary>
        /// Returns a new IStream over the same data, with its own seek position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            out BTMShell.IStream ppstm);
    }
    /// <summary>
    /// Runtime-callable class for the backup coclass. Connect takes the device address and channel
    /// in the same form as the BPP client.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("2A8BBFB0-2ADC-4DDC-BCBB-F694A6192904")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.ComImport]
    public class CBTBackupClientClass : BTMShell.IBTBackupClient, CBTBackupClient
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Connect([System.Runtime.InteropServices.In] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.In] byte remoteServiceChannelNumber);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Disconnect();
        /// <summary>
        /// Returns an IStream from which the phonebook backup can be obtained.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BTMShell.IStream BackupPhonebook();
        /// <summary>
        /// Returns an IStream for a restore of RestoreSize bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BTMShell.IStream RestorePhonebook([System.Runtime.InteropServices.In] uint RestoreSize);
    }

    /// <summary>
    /// Creatable class implementing the standard IBindStatusCallback interface, using the remotable
    /// forms of GetBindInfo and OnDataAvailable.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("E7C7FA52-2780-46A6-A52F-481049115078")]
    [System.Runtime.InteropServices.ComImport]
    public class CBTDownloadCallbackClass : BTMShell.IBindStatusCallback, CBTDownloadCallback
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnStartBinding(
            [System.Runtime.InteropServices.In]
            uint dwReserved,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            BTMShell.IBinding pib);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPriority(out int pnPriority);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnLowResource(
            [System.Runtime.InteropServices.In]
            uint reserved);
        /// <summary>
        /// ulProgress and ulProgressMax give the current and maximum progress, and ulStatusCode
        /// says what the text describes. szStatusText is marshalled as a wide string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnProgress(
            [System.Runtime.InteropServices.In]
            uint ulProgress,
            [System.Runtime.InteropServices.In]
            uint ulProgressMax,
            [System.Runtime.InteropServices.In]
            uint ulStatusCode,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
            string szStatusText);
        /// <summary>
        /// UnmanagedType.Error passes the HRESULT through as a plain int rather than turning it
        /// into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnStopBinding(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)]
            int hresult,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
            string szError);
        /// <summary>
        /// grfBINDF comes back as out; the bind info and storage medium are passed by reference in
        /// both directions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteGetBindInfo(
            out uint grfBINDF,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.Out]
            ref _tagRemBINDINFO pbindinfo,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.Out]
            ref tagRemSTGMEDIUM pstgmed);
        /// <summary>
        /// grfBSCF flags and dwSize describe each data notification; format and medium come by
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteOnDataAvailable([System.Runtime.InteropServices.In] uint grfBSCF, [System.Runtime.InteropServices.In] uint dwSize, [System.Runtime.InteropServices.In] ref tagRemFORMATETC pformatetc, [System.Runtime.InteropServices.In] ref tagRemSTGMEDIUM pstgmed);
        /// <summary>
        /// The object is handed over as IUnknown, and riid names the interface it was requested as.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnObjectAvailable([System.Runtime.InteropServices.In] ref System.Guid riid, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
    }
}
