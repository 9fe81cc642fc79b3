namespace BTMAudioSrv
{
  
  
  /// <summary>
  /// The sink a provider advises for this event. ClassInterfaceType.None exposes only the event
  /// interface to the service, and FHidden keeps the class out of type browsers. A helper carries the
  /// delegate of the one handler it was made for; the others stay null and their calls do nothing.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class IBTRemoteControlVSEvents_SinkHelper : IBTRemoteControlVSEvents
  {
    
    public IBTRemoteControlVSEvents_RCVSCommandCompleteEventHandler m_RCVSCommandCompleteDelegate;
    
    public int m_dwCookie;
    
    public void RCVSCommandComplete(BT_MEDIA_VS_COMMAND eCommand, object[] pOutParameters)
    {
      if ((this.m_RCVSCommandCompleteDelegate != null))
      {
        this.m_RCVSCommandCompleteDelegate(eCommand, pOutParameters);
      }
    }
    
    internal IBTRemoteControlVSEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_RCVSCommandCompleteDelegate = null;
    }
  }
}
