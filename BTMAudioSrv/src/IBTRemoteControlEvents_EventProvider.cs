/*
 * Maps the single .NET event RemoteControlIndication onto a COM connection point of the object
 * given to the constructor, using the same scheme as the audio gateway provider. Each add advises
 * a new IBTRemoteControlEvents_SinkHelper that carries the delegate and keeps it in a list with
 * its cookie. Each remove unadvises the first helper whose delegate equals the given one. Init
 * finds the connection point on the first add, and removing the last helper releases it and nulls
 * the list, so later adds start over.
 */
namespace BTMAudioSrv
{
  using System.Runtime.InteropServices.ComTypes;
  using System.Runtime.InteropServices;
  using System;
  using System.Collections;
  
  
  internal sealed class IBTRemoteControlEvents_EventProvider : IBTRemoteControlEvents_Event, System.IDisposable
  {
    
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Holds the advised helpers. It is null whenever m_ConnectionPoint is null.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    private void Init()
    {
      System.Guid g;
      // These bytes differ from the audio gateway provider's, so the two providers ask for
      // different outgoing interfaces, possibly on the same container.
      g = new System.Guid(new byte[] {
                  11,
                  202,
                  67,
                  223,
                  178,
                  1,
                  191,
                  64,
                  172,
                  130,
                  30,
                  6,
                  91,
                  92,
                  79,
                  177});
      IConnectionPoint tmp;
      tmp = null;
      m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
      m_ConnectionPoint = tmp;
      m_aEventSinkHelpers = new ArrayList();
    }
    
    public event IBTRemoteControlEvents_RemoteControlIndicationEventHandler RemoteControlIndication
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          // Fetches the connection point on the first add, or on the first add after everything
          // was released.
          if ((this.m_ConnectionPoint == null))
          {
            this.Init();
          }
          IBTRemoteControlEvents_SinkHelper helper;
          // Each add gets its own COM connection, so a delegate added twice is called twice per
          // indication and needs two removes.
          helper = new IBTRemoteControlEvents_SinkHelper();
          int cookie;
          cookie = 0;
          this.m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_RemoteControlIndicationDelegate = value;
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
            // Read before RemoveAt. Example: with one helper, count is 1, the match removes it,
            // and the release branch below runs. With two helpers, count is 2 and the connection
            // point stays.
            count = this.m_aEventSinkHelpers.Count;
            int index;
            index = 0;
            for (
            ; (index < count); 
              index = (index + 1))
            {
              IBTRemoteControlEvents_SinkHelper helper;
              helper = ((IBTRemoteControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
              // A null value never matches, and the loop stops at the first match.
              if (((helper.m_RemoteControlIndicationDelegate != null) 
                    && helper.m_RemoteControlIndicationDelegate.Equals(value)))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1))
                {
                  // Releases the COM reference and clears both fields, so the provider returns to
                  // its initial state.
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
    
    public IBTRemoteControlEvents_EventProvider(object container)
    {
      // Throws InvalidCastException immediately if container is not an IConnectionPointContainer.
      // No COM call is made here.
      this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
    }
    
    /// <summary>
    /// Run by Dispose, or by the collector: unadvises every sink still in the list and releases
    /// the connection point. A finalizer must not throw, so any failure is swallowed.
    /// </summary>
    ~IBTRemoteControlEvents_EventProvider()
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        // A released provider has nothing to unadvise.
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
            IBTRemoteControlEvents_SinkHelper helper;
            helper = ((IBTRemoteControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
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
      // Runs the finalizer body now through reflection, since the call dispatches virtually, then
      // SuppressFinalize stops the collector from running it a second time.
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }
}
