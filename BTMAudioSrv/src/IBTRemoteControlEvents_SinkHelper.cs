namespace BTMAudioSrv
{
  
  
  /// <summary>
  /// The sink a provider advises for this event. ClassInterfaceType.None exposes only the event
  /// interface to the service, and FHidden keeps the class out of type browsers. A helper carries the
  /// delegate of the one handler it was made for; the others stay null and their calls do nothing.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class IBTRemoteControlEvents_SinkHelper : IBTRemoteControlEvents
  {
    
    public IBTRemoteControlEvents_RemoteControlIndicationEventHandler m_RemoteControlIndicationDelegate;
    
    public int m_dwCookie;
    
    public void RemoteControlIndication(BT_MEDIA_CONTROL_CODE mCode)
    {
      if ((this.m_RemoteControlIndicationDelegate != null))
      {
        this.m_RemoteControlIndicationDelegate(mCode);
      }
    }
    
    internal IBTRemoteControlEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_RemoteControlIndicationDelegate = null;
    }
  }
}
