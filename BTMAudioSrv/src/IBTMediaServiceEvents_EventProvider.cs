/*
 * Exposes the service's fourteen IBTMediaServiceEvents to .NET handlers over one COM connection
 * point. Each event's accessors pass lambdas to the shared Add and Remove. Add's lambda stores the
 * handler in that event's field of a freshly advised sink helper, and Remove's lambda reads that
 * field back to find the helper to unadvise. Init runs on the first add of any event, and the
 * connection point is released only when the last helper of any event is removed.
 */
namespace BTMAudioSrv
{
  using System.Runtime.InteropServices.ComTypes;
  using System.Runtime.InteropServices;
  using System;
  using System.Collections;
  
  
  /// <summary>
  /// Bridges .NET event subscriptions to the service's connection point for its fourteen
  /// IBTMediaServiceEvents. All events share one connection point and one helper list, and each
  /// helper is advised separately and holds the delegate of one handler.
  /// </summary>
  internal sealed class IBTMediaServiceEvents_EventProvider : IBTMediaServiceEvents_Event, System.IDisposable
  {
    
    /// <summary>
    /// Kept from the constructor for the life of the provider, so Init can ask it for the
    /// connection point again after a full teardown.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// One list for the helpers of every event, in the order they were added; null before the first
    /// add and after the last remove.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Null means nothing is advised; Add checks this field to know whether Init must run first.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Runs on the first add, and again after the last remove has torn everything down.
    /// </summary>
    private void Init()
    {
      System.Guid g;
      // These sixteen bytes form the interface ID that FindConnectionPoint uses to select this
      // event interface's connection point.
      g = new System.Guid(new byte[] {
                  96,
                  59,
                  160,
                  156,
                  218,
                  130,
                  101,
                  74,
                  191,
                  130,
                  80,
                  115,
                  92,
                  221,
                  120,
                  134});
      IConnectionPoint tmp;
      tmp = null;
      // The ComTypes declaration throws on a failing HRESULT, so a container without this
      // connection point makes the add throw with neither field set.
      m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
      m_ConnectionPoint = tmp;
      m_aEventSinkHelpers = new ArrayList();
    }
    
    /// <summary>
    /// Every add: under the lock on this instance, a new helper is advised, and only after
    /// Advise succeeds does it get its cookie and its handler and join the list.
    /// </summary>
    private void Add(System.Action<IBTMediaServiceEvents_SinkHelper> setDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
        IBTMediaServiceEvents_SinkHelper helper;
        helper = new IBTMediaServiceEvents_SinkHelper();
        int cookie;
        cookie = 0;
        // The cookie from Advise is stored on the helper because Unadvise, in Remove or in the
        // finalizer, needs it to detach that one sink.
        this.m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        // setDelegate writes the handler into only the field of the event being added; the
        // helper's other thirteen fields stay null.
        setDelegate(helper);
        this.m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Every remove: the first helper whose delegate for this event equals the handler leaves the
    /// list and is unadvised. count was read before RemoveAt, so 1 means the last helper of any
    /// event is gone, and the connection point is released.
    /// </summary>
    private void Remove(System.Func<IBTMediaServiceEvents_SinkHelper, System.Delegate> getDelegate, System.Delegate value)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if ((this.m_aEventSinkHelpers != null))
        {
          int count;
          // For example, with two MediaControl helpers and one A2DP helper, removing the A2DP
          // handler sees count 3 and keeps the connection point. Only a remove that sees count 1
          // releases it.
          count = this.m_aEventSinkHelpers.Count;
          int index;
          index = 0;
          for (
          ; (index < count); 
            index = (index + 1))
          {
            IBTMediaServiceEvents_SinkHelper helper;
            helper = ((IBTMediaServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
            System.Delegate handler;
            // Helpers made for other events hold null in this field and are skipped by the null
            // check, so removing a handler never detaches a sink added for another event.
            handler = getDelegate(helper);
            // Delegate equality needs the same method and the same target, so a handler never
            // added, or a newly built lambda, matches nothing and the call changes nothing.
            if (((handler != null) 
                  && handler.Equals(value)))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if ((count == 1))
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
              }
              // Stopping after the first match is needed: the list is shorter now, and going on up
              // to the old count would index past its end. It also means a handler added twice
              // needs two removes.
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
    
    /// <summary>
    /// Every event below repeats this pair. A new event needs a delegate field and a forwarding
    /// method in the sink helper, plus accessors here whose two lambdas name that same field.
    /// </summary>
    public event IBTMediaServiceEvents_MediaServiceStateChangedEventHandler MediaServiceStateChanged
    {
      add
      {
        // The lambda captures value, and Add calls it only after Advise succeeds, so a failed
        // Advise stores no handler.
        this.Add(helper => helper.m_MediaServiceStateChangedDelegate = value);
      }
      remove
      {
        // Remove gets the field reader and the handler separately and compares them through
        // Delegate.Equals.
        this.Remove(helper => helper.m_MediaServiceStateChangedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_A2DPConnectionStateChangedEventHandler A2DPConnectionStateChanged
    {
      add
      {
        this.Add(helper => helper.m_A2DPConnectionStateChangedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_A2DPConnectionStateChangedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_MediaControlEventHandler MediaControl
    {
      add
      {
        this.Add(helper => helper.m_MediaControlDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_MediaControlDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_AGPConnectionStateChangedEventHandler AGPConnectionStateChanged
    {
      add
      {
        this.Add(helper => helper.m_AGPConnectionStateChangedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_AGPConnectionStateChangedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_HFAGConnectionStateChangedEventHandler HFAGConnectionStateChanged
    {
      add
      {
        this.Add(helper => helper.m_HFAGConnectionStateChangedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_HFAGConnectionStateChangedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_HFAGCallStatusChangedEventHandler HFAGCallStatusChanged
    {
      add
      {
        this.Add(helper => helper.m_HFAGCallStatusChangedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_HFAGCallStatusChangedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_HFAGPropertiesRequestedEventHandler HFAGPropertiesRequested
    {
      add
      {
        this.Add(helper => helper.m_HFAGPropertiesRequestedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_HFAGPropertiesRequestedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_HFAGDTMFRequestedEventHandler HFAGDTMFRequested
    {
      add
      {
        this.Add(helper => helper.m_HFAGDTMFRequestedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_HFAGDTMFRequestedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_MediaDeviceStateChangedEventHandler MediaDeviceStateChanged
    {
      add
      {
        this.Add(helper => helper.m_MediaDeviceStateChangedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_MediaDeviceStateChangedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_VDPConnectionStateChangedEventHandler VDPConnectionStateChanged
    {
      add
      {
        this.Add(helper => helper.m_VDPConnectionStateChangedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_VDPConnectionStateChangedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_AVDTProfileChangedEventHandler AVDTProfileChanged
    {
      add
      {
        this.Add(helper => helper.m_AVDTProfileChangedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_AVDTProfileChangedDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_AVRCPPlayStatusRequestEventHandler AVRCPPlayStatusRequest
    {
      add
      {
        this.Add(helper => helper.m_AVRCPPlayStatusRequestDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_AVRCPPlayStatusRequestDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_AVRCPMediaNameRequestEventHandler AVRCPMediaNameRequest
    {
      add
      {
        this.Add(helper => helper.m_AVRCPMediaNameRequestDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_AVRCPMediaNameRequestDelegate, value);
      }
    }
    
    public event IBTMediaServiceEvents_HFUnitConnectionStateChangedEventHandler HFUnitConnectionStateChanged
    {
      add
      {
        this.Add(helper => helper.m_HFUnitConnectionStateChangedDelegate = value);
      }
      remove
      {
        this.Remove(helper => helper.m_HFUnitConnectionStateChangedDelegate, value);
      }
    }
    
    public IBTMediaServiceEvents_EventProvider(object container)
    {
      // Throws InvalidCastException if the object does not expose IConnectionPointContainer; no
      // lookup happens until the first add.
      this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
    }
    
    /// <summary>
    /// Run by Dispose, or by the collector: unadvises every sink still in the list and releases
    /// the connection point. A finalizer must not throw, so any failure is swallowed.
    /// </summary>
    ~IBTMediaServiceEvents_EventProvider()
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if ((this.m_ConnectionPoint != null))
        {
          int count;
          // The list is non-null here because Init sets it together with the connection point, and
          // the last remove clears both.
          count = this.m_aEventSinkHelpers.Count;
          int index;
          index = 0;
          for (
          ; (index < count); 
            index = (index + 1))
          {
            IBTMediaServiceEvents_SinkHelper helper;
            helper = ((IBTMediaServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          }
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
    
    public void Dispose()
    {
      // Reflection runs the finalizer body now, since it cannot be called directly;
      // SuppressFinalize then keeps the collector from running it again.
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }
}
