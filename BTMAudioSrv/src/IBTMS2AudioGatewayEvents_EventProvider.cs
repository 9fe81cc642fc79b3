/*
 * Turns .NET subscriptions to CallAccepted, CallTerminated and CallInitiated into COM
 * connection-point advisories on the object passed to the constructor. Each add creates a new
 * IBTMS2AudioGatewayEvents_SinkHelper that holds only that one delegate, advises it on the
 * connection point and keeps it in a list together with its cookie. Each remove finds the first
 * helper whose delegate equals the given one, unadvises it and drops it from the list. Init looks
 * up the connection point lazily on the first add, and removing the last helper releases it, so a
 * later add looks it up again. All accessors and the finalizer lock on this instance.
 */
namespace BTMAudioSrv
{
  using System.Runtime.InteropServices.ComTypes;
  using System.Runtime.InteropServices;
  using System;
  using System.Collections;
  
  
  internal sealed class IBTMS2AudioGatewayEvents_EventProvider : IBTMS2AudioGatewayEvents_Event, System.IDisposable
  {
    
    /// <summary>
    /// Set once by the constructor. Init asks it for a connection point each time the previous one
    /// has been released.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Holds one sink helper per add, in subscription order. It is null before the first add and
    /// again after the last remove, changing at the same moments as m_ConnectionPoint.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Called only while m_ConnectionPoint is null, so replacing the list with an empty one loses
    /// nothing. The GUID passed to FindConnectionPoint selects which outgoing interface of the
    /// container to connect to.
    /// </summary>
    private void Init()
    {
      System.Guid g;
      g = new System.Guid(new byte[] {
                  222,
                  216,
                  91,
                  122,
                  35,
                  108,
                  84,
                  77,
                  138,
                  236,
                  169,
                  137,
                  157,
                  121,
                  6,
                  132});
      IConnectionPoint tmp;
      tmp = null;
      m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
      m_ConnectionPoint = tmp;
      m_aEventSinkHelpers = new ArrayList();
    }
    
    public event IBTMS2AudioGatewayEvents_CallAcceptedEventHandler CallAccepted
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          // This is the lazy setup: the first add, or the first add after the last remove released
          // everything, fetches the connection point here.
          if ((this.m_ConnectionPoint == null))
          {
            this.Init();
          }
          IBTMS2AudioGatewayEvents_SinkHelper helper;
          // Every subscription gets its own helper and its own COM connection. Subscribing the
          // same delegate twice therefore yields two cookies, and the handler runs twice per
          // event.
          helper = new IBTMS2AudioGatewayEvents_SinkHelper();
          int cookie;
          cookie = 0;
          // The cookie returned by Advise is what Unadvise later needs to end exactly this
          // connection.
          this.m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          // Only the CallAccepted slot is filled, and the helper's other methods see null
          // delegates and do nothing, so this connection forwards one event kind. A null value is
          // still advised and simply forwards nothing.
          helper.m_CallAcceptedDelegate = value;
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
          // A null list means nothing is subscribed, so removal does nothing. A value that matches
          // no helper is ignored the same way.
          if ((this.m_aEventSinkHelpers != null))
          {
            int count;
            // count is read before RemoveAt shrinks the list, so count == 1 below means the list
            // held exactly one helper and is now empty. The loop breaks right after a removal, so
            // the stale count is never used as an index.
            count = this.m_aEventSinkHelpers.Count;
            int index;
            index = 0;
            for (
            ; (index < count); 
              index = (index + 1))
            {
              IBTMS2AudioGatewayEvents_SinkHelper helper;
              helper = ((IBTMS2AudioGatewayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
              // A null value never matches because of the null check, and only the first equal
              // helper is removed. Example: adding A then B gives [A, B]; removing B matches index
              // 1, unadvises its cookie, and keeps the connection point because count was 2.
              if (((helper.m_CallAcceptedDelegate != null) 
                    && helper.m_CallAcceptedDelegate.Equals(value)))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1))
                {
                  // With the last helper gone, the COM reference is released and both fields are
                  // nulled, so the next add runs Init again.
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
    
    public event IBTMS2AudioGatewayEvents_CallTerminatedEventHandler CallTerminated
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
          IBTMS2AudioGatewayEvents_SinkHelper helper;
          helper = new IBTMS2AudioGatewayEvents_SinkHelper();
          int cookie;
          cookie = 0;
          this.m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          // Only the CallTerminated slot is set here, so this connection forwards only that event
          // to value.
          helper.m_CallTerminatedDelegate = value;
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
            count = this.m_aEventSinkHelpers.Count;
            int index;
            index = 0;
            for (
            ; (index < count); 
              index = (index + 1))
            {
              IBTMS2AudioGatewayEvents_SinkHelper helper;
              helper = ((IBTMS2AudioGatewayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
              // Matches on m_CallTerminatedDelegate alone. A helper created by a CallAccepted add
              // has null in this slot, so it is never removed here even if it holds the same
              // delegate object.
              if (((helper.m_CallTerminatedDelegate != null) 
                    && helper.m_CallTerminatedDelegate.Equals(value)))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1))
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
    
    public event IBTMS2AudioGatewayEvents_CallInitiatedEventHandler CallInitiated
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
          IBTMS2AudioGatewayEvents_SinkHelper helper;
          helper = new IBTMS2AudioGatewayEvents_SinkHelper();
          int cookie;
          cookie = 0;
          this.m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          // Only the CallInitiated slot is set, so this connection forwards only CallInitiated and
          // its string argument.
          helper.m_CallInitiatedDelegate = value;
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
            count = this.m_aEventSinkHelpers.Count;
            int index;
            index = 0;
            for (
            ; (index < count); 
              index = (index + 1))
            {
              IBTMS2AudioGatewayEvents_SinkHelper helper;
              helper = ((IBTMS2AudioGatewayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
              if (((helper.m_CallInitiatedDelegate != null) 
                    && helper.m_CallInitiatedDelegate.Equals(value)))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1))
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// The cast throws InvalidCastException here if container does not implement
    /// IConnectionPointContainer. No connection is made until the first add.
    /// </summary>
    public IBTMS2AudioGatewayEvents_EventProvider(object container)
    {
      this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
    }
    
    /// <summary>
    /// Run by Dispose, or by the collector: unadvises every sink still in the list and releases
    /// the connection point. A finalizer must not throw, so any failure is swallowed.
    /// </summary>
    ~IBTMS2AudioGatewayEvents_EventProvider()
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        // When m_ConnectionPoint is non-null the list is non-null too, because the two are set and
        // cleared together.
        if ((this.m_ConnectionPoint != null))
        {
          int count;
          count = this.m_aEventSinkHelpers.Count;
          int index;
          index = 0;
          for (
          ; (index < count); 
            index = (index + 1))
          {
            IBTMS2AudioGatewayEvents_SinkHelper helper;
            helper = ((IBTMS2AudioGatewayEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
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
      // Invoking object.Finalize through reflection dispatches virtually to this class's
      // finalizer, so the cleanup runs now on the calling thread. SuppressFinalize then keeps the
      // collector from running it again.
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }
}
