/*
 * Receives the media service's event calls through IBTMediaServiceEvents and hands each one to a
 * .NET handler. The provider advises one helper per added handler and stores that handler in the
 * matching field. Of the fourteen methods, only the one for that event forwards anything; calls
 * for the other events find null and return. The cookie field ties the helper to its advise for a
 * later Unadvise.
 */
namespace BTMAudioSrv
{
  
  
  /// <summary>
  /// The sink a provider advises for the media service's events. ClassInterfaceType.None exposes only
  /// the event interface to the service, and FHidden keeps the class out of type browsers. A helper
  /// carries the delegate of the one handler it was made for; the others stay null and their calls do
  /// nothing.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class IBTMediaServiceEvents_SinkHelper : IBTMediaServiceEvents
  {
    
    /// <summary>
    /// The fourteen fields below hold one handler each. The provider fills exactly one of them per
    /// helper and reads the same one back when a handler is removed.
    /// </summary>
    public IBTMediaServiceEvents_MediaServiceStateChangedEventHandler m_MediaServiceStateChangedDelegate;
    
    public IBTMediaServiceEvents_A2DPConnectionStateChangedEventHandler m_A2DPConnectionStateChangedDelegate;
    
    public IBTMediaServiceEvents_MediaControlEventHandler m_MediaControlDelegate;
    
    public IBTMediaServiceEvents_AGPConnectionStateChangedEventHandler m_AGPConnectionStateChangedDelegate;
    
    public IBTMediaServiceEvents_HFAGConnectionStateChangedEventHandler m_HFAGConnectionStateChangedDelegate;
    
    public IBTMediaServiceEvents_HFAGCallStatusChangedEventHandler m_HFAGCallStatusChangedDelegate;
    
    public IBTMediaServiceEvents_HFAGPropertiesRequestedEventHandler m_HFAGPropertiesRequestedDelegate;
    
    public IBTMediaServiceEvents_HFAGDTMFRequestedEventHandler m_HFAGDTMFRequestedDelegate;
    
    public IBTMediaServiceEvents_MediaDeviceStateChangedEventHandler m_MediaDeviceStateChangedDelegate;
    
    public IBTMediaServiceEvents_VDPConnectionStateChangedEventHandler m_VDPConnectionStateChangedDelegate;
    
    public IBTMediaServiceEvents_AVDTProfileChangedEventHandler m_AVDTProfileChangedDelegate;
    
    public IBTMediaServiceEvents_AVRCPPlayStatusRequestEventHandler m_AVRCPPlayStatusRequestDelegate;
    
    public IBTMediaServiceEvents_AVRCPMediaNameRequestEventHandler m_AVRCPMediaNameRequestDelegate;
    
    public IBTMediaServiceEvents_HFUnitConnectionStateChangedEventHandler m_HFUnitConnectionStateChangedDelegate;
    
    /// <summary>
    /// Written by the provider right after Advise returns, and passed to Unadvise on remove or in
    /// the provider's finalizer.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// The service calls these methods through the event interface. Each passes its arguments on
    /// unchanged, and with no handler stored the call returns without effect.
    /// </summary>
    public void MediaServiceStateChanged(BT_MEDIA_SERVICE_STATE mediaState)
    {
      if ((this.m_MediaServiceStateChangedDelegate != null))
      {
        this.m_MediaServiceStateChangedDelegate(mediaState);
      }
    }
    
    /// <summary>
    /// The role and both connection states reach the handler as received, with no check that they
    /// differ.
    /// </summary>
    public void A2DPConnectionStateChanged(object[] pAddress, BT_MEDIA_PROFILE_ROLE eRole, BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState)
    {
      if ((this.m_A2DPConnectionStateChangedDelegate != null))
      {
        this.m_A2DPConnectionStateChangedDelegate(pAddress, eRole, connectionState, oldConnectionState);
      }
    }
    
    public void MediaControl(BT_MEDIA_CONTROL_CODE mCode)
    {
      if ((this.m_MediaControlDelegate != null))
      {
        this.m_MediaControlDelegate(mCode);
      }
    }
    
    /// <summary>
    /// The AGP, HFAG, VDP and HFUnit state events share one argument shape: remote address, new
    /// state and old state. Each still goes to its own field, so a handler only hears the event it
    /// was added for.
    /// </summary>
    public void AGPConnectionStateChanged(object[] remoteAddress, BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState)
    {
      if ((this.m_AGPConnectionStateChangedDelegate != null))
      {
        this.m_AGPConnectionStateChangedDelegate(remoteAddress, connectionState, oldConnectionState);
      }
    }
    
    public void HFAGConnectionStateChanged(object[] remoteAddress, BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState)
    {
      if ((this.m_HFAGConnectionStateChangedDelegate != null))
      {
        this.m_HFAGConnectionStateChangedDelegate(remoteAddress, connectionState, oldConnectionState);
      }
    }
    
    public void HFAGCallStatusChanged(int callId, BT_MEDIA_HFP_CALL_STATUS callStatus)
    {
      if ((this.m_HFAGCallStatusChangedDelegate != null))
      {
        this.m_HFAGCallStatusChangedDelegate(callId, callStatus);
      }
    }
    
    public void HFAGPropertiesRequested(BT_MEDIA_HFP_AG_PROPERTIES requestedProperty)
    {
      if ((this.m_HFAGPropertiesRequestedDelegate != null))
      {
        this.m_HFAGPropertiesRequestedDelegate(requestedProperty);
      }
    }
    
    /// <summary>
    /// dtmf is forwarded as received; a null string reaches the handler as null.
    /// </summary>
    public void HFAGDTMFRequested(string dtmf)
    {
      if ((this.m_HFAGDTMFRequestedDelegate != null))
      {
        this.m_HFAGDTMFRequestedDelegate(dtmf);
      }
    }
    
    public void MediaDeviceStateChanged(BT_MEDIA_DEVICE_TYPE devtype, BT_MEDIA_DEVICE_STATE devstate)
    {
      if ((this.m_MediaDeviceStateChangedDelegate != null))
      {
        this.m_MediaDeviceStateChangedDelegate(devtype, devstate);
      }
    }
    
    /// <summary>
    /// Takes no role, unlike the VDP event of IBTMediaService2Events, which is delivered through
    /// its own sink class with a four-argument handler.
    /// </summary>
    public void VDPConnectionStateChanged(object[] remoteAddress, BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState)
    {
      if ((this.m_VDPConnectionStateChangedDelegate != null))
      {
        this.m_VDPConnectionStateChangedDelegate(remoteAddress, connectionState, oldConnectionState);
      }
    }
    
    public void AVDTProfileChanged(BT_MEDIA_PROFILE new_profile)
    {
      if ((this.m_AVDTProfileChangedDelegate != null))
      {
        this.m_AVDTProfileChangedDelegate(new_profile);
      }
    }
    
    /// <summary>
    /// Arrives without arguments, so the handler learns only that a request was made.
    /// </summary>
    public void AVRCPPlayStatusRequest()
    {
      if ((this.m_AVRCPPlayStatusRequestDelegate != null))
      {
        this.m_AVRCPPlayStatusRequestDelegate();
      }
    }
    
    public void AVRCPMediaNameRequest()
    {
      if ((this.m_AVRCPMediaNameRequestDelegate != null))
      {
        this.m_AVRCPMediaNameRequestDelegate();
      }
    }
    
    public void HFUnitConnectionStateChanged(object[] remoteAddress, BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState)
    {
      if ((this.m_HFUnitConnectionStateChangedDelegate != null))
      {
        this.m_HFUnitConnectionStateChangedDelegate(remoteAddress, connectionState, oldConnectionState);
      }
    }
    
    /// <summary>
    /// Internal, so only code in this assembly, such as the event provider, creates helpers.
    /// </summary>
    internal IBTMediaServiceEvents_SinkHelper()
    {
      // Starts with cookie 0 and all fourteen handlers null; the provider then sets the cookie and
      // a single handler.
      this.m_dwCookie = 0;
      this.m_MediaServiceStateChangedDelegate = null;
      this.m_A2DPConnectionStateChangedDelegate = null;
      this.m_MediaControlDelegate = null;
      this.m_AGPConnectionStateChangedDelegate = null;
      this.m_HFAGConnectionStateChangedDelegate = null;
      this.m_HFAGCallStatusChangedDelegate = null;
      this.m_HFAGPropertiesRequestedDelegate = null;
      this.m_HFAGDTMFRequestedDelegate = null;
      this.m_MediaDeviceStateChangedDelegate = null;
      this.m_VDPConnectionStateChangedDelegate = null;
      this.m_AVDTProfileChangedDelegate = null;
      this.m_AVRCPPlayStatusRequestDelegate = null;
      this.m_AVRCPMediaNameRequestDelegate = null;
      this.m_HFUnitConnectionStateChangedDelegate = null;
    }
  }
}
