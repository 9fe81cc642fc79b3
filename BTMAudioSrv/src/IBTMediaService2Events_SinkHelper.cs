namespace BTMAudioSrv
{
  
  
  /// <summary>
  /// The sink a provider advises for this event. ClassInterfaceType.None exposes only the event
  /// interface to the service, and FHidden keeps the class out of type browsers. A helper carries the
  /// delegate of the one handler it was made for; the others stay null and their calls do nothing.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class IBTMediaService2Events_SinkHelper : IBTMediaService2Events
  {
    
    public IBTMediaService2Events_VDPConnectionStateChangedEventHandler m_VDPConnectionStateChangedDelegate;
    
    public int m_dwCookie;
    
    public void VDPConnectionStateChanged(object[] remoteAddress, BT_MEDIA_PROFILE_ROLE eRole, BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState)
    {
      if ((this.m_VDPConnectionStateChangedDelegate != null))
      {
        this.m_VDPConnectionStateChangedDelegate(remoteAddress, eRole, connectionState, oldConnectionState);
      }
    }
    
    internal IBTMediaService2Events_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_VDPConnectionStateChangedDelegate = null;
    }
  }
}
