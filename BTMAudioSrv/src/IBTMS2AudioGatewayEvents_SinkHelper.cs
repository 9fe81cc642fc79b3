/*
 * Receives calls on the COM event interface IBTMS2AudioGatewayEvents and forwards each one to the
 * matching delegate field, skipping any field that is null. The event provider creates one
 * instance per subscription, fills exactly one delegate and stores the Advise cookie in
 * m_dwCookie, so each instance forwards a single event kind.
 */
namespace BTMAudioSrv
{
  
  
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class IBTMS2AudioGatewayEvents_SinkHelper : IBTMS2AudioGatewayEvents
  {
    
    public IBTMS2AudioGatewayEvents_CallAcceptedEventHandler m_CallAcceptedDelegate;
    
    public IBTMS2AudioGatewayEvents_CallTerminatedEventHandler m_CallTerminatedDelegate;
    
    public IBTMS2AudioGatewayEvents_CallInitiatedEventHandler m_CallInitiatedDelegate;
    
    /// <summary>
    /// Holds the cookie from IConnectionPoint.Advise. It stays 0 until the provider stores the real
    /// value, which the provider then passes to Unadvise.
    /// </summary>
    public int m_dwCookie;
    
    public void CallAccepted(int fFlags)
    {
      if ((this.m_CallAcceptedDelegate != null))
      {
        this.m_CallAcceptedDelegate(fFlags);
      }
    }
    
    public void CallTerminated(int fFlags)
    {
      if ((this.m_CallTerminatedDelegate != null))
      {
        this.m_CallTerminatedDelegate(fFlags);
      }
    }
    
    public void CallInitiated(string bstrPhoneNumber)
    {
      if ((this.m_CallInitiatedDelegate != null))
      {
        this.m_CallInitiatedDelegate(bstrPhoneNumber);
      }
    }
    
    internal IBTMS2AudioGatewayEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_CallAcceptedDelegate = null;
      this.m_CallTerminatedDelegate = null;
      this.m_CallInitiatedDelegate = null;
    }
  }
}
