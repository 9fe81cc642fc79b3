/*
 * Connects .NET handlers of the IBTMediaService2Events VDP event to the service's COM connection
 * point. The first add runs Init to find the connection point, and each add advises a new sink
 * helper holding one handler and its cookie. The remove that empties the list releases the
 * connection point, so a later add starts again from Init. Add, remove and the finalizer all lock
 * this instance.
 */
namespace BTMAudioSrv
{
  using System.Runtime.InteropServices.ComTypes;
  using System.Runtime.InteropServices;
  using System;
  using System.Collections;
  
  
  /// <summary>
  /// Bridges .NET event subscriptions to the service's connection point for IBTMediaService2Events. It keeps
  /// one advised sink helper for each handler added.
  /// </summary>
  internal sealed class IBTMediaService2Events_EventProvider : IBTMediaService2Events_Event, System.IDisposable
  {
    
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Helpers in the order their handlers were added. It is null before the first add and after
    /// the last remove, which is why the remove accessor checks it before scanning.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Null whenever no sink is advised; the add accessor tests this field, not the list, to decide
    /// whether Init must run.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Runs on the first add, and again after the last remove has torn everything down.
    /// </summary>
    private void Init()
    {
      System.Guid g;
      g = new System.Guid(new byte[] {
                  35,
                  187,
                  221,
                  173,
                  44,
                  179,
                  4,
                  64,
                  152,
                  153,
                  119,
                  134,
                  209,
                  207,
                  48,
                  244});
      IConnectionPoint tmp;
      tmp = null;
      m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
      m_ConnectionPoint = tmp;
      m_aEventSinkHelpers = new ArrayList();
    }
    
    public event IBTMediaService2Events_VDPConnectionStateChangedEventHandler IBTMediaService2Events_Event_VDPConnectionStateChanged
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if ((this.m_ConnectionPoint == null))
          {
            this.Init();
          }
          IBTMediaService2Events_SinkHelper helper;
          helper = new IBTMediaService2Events_SinkHelper();
          int cookie;
          cookie = 0;
          // Advise comes before the cookie, the handler and the list entry, so a failing Advise
          // leaves nothing recorded. The cookie it returns is the only key Unadvise accepts.
          this.m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_VDPConnectionStateChangedDelegate = value;
          this.m_aEventSinkHelpers.Add(helper);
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
          if ((this.m_aEventSinkHelpers != null))
          {
            int count;
            // count is read before RemoveAt, so count == 1 below means the matched helper was the
            // last one in the list.
            count = this.m_aEventSinkHelpers.Count;
            int index;
            index = 0;
            for (
            ; (index < count); 
              index = (index + 1))
            {
              IBTMediaService2Events_SinkHelper helper;
              helper = ((IBTMediaService2Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
              // Delegates are equal when they call the same method on the same target, so removing
              // a freshly built lambda, or a handler never added, finds no match and changes
              // nothing.
              if (((helper.m_VDPConnectionStateChangedDelegate != null) 
                    && helper.m_VDPConnectionStateChangedDelegate.Equals(value)))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1))
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                // The loop must stop here: RemoveAt shrank the list, and going on up to the old
                // count would read past its end.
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
    
    public IBTMediaService2Events_EventProvider(object container)
    {
      this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
    }
    
    /// <summary>
    /// Run by Dispose, or by the collector: unadvises every sink still in the list and releases
    /// the connection point. A finalizer must not throw, so any failure is swallowed.
    /// </summary>
    ~IBTMediaService2Events_EventProvider()
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if ((this.m_ConnectionPoint != null))
        {
          int count;
          // The list is non-null whenever the connection point is, since Init sets both and the
          // last remove clears both.
          count = this.m_aEventSinkHelpers.Count;
          int index;
          index = 0;
          for (
          ; (index < count); 
            index = (index + 1))
          {
            IBTMediaService2Events_SinkHelper helper;
            helper = ((IBTMediaService2Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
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
      // A finalizer cannot be called directly, so reflection runs its body now; SuppressFinalize
      // then keeps the collector from running it a second time.
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }
}
