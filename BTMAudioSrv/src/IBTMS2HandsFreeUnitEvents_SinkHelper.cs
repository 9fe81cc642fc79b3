/*
 * Receives calls on the COM event interface IBTMS2HandsFreeUnitEvents and passes each call's
 * arguments unchanged to the delegate field of the same name, doing nothing when that field is
 * null. The thirteen public delegate fields all start null, and m_dwCookie holds the cookie of the
 * connection this instance is advised on. Because the constructor is internal, only code in this
 * assembly creates instances and sets their delegates and cookie, while any caller on the COM side
 * may invoke the handlers in any order.
 */
namespace BTMAudioSrv
{
  
  
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class IBTMS2HandsFreeUnitEvents_SinkHelper : IBTMS2HandsFreeUnitEvents
  {
    
    public IBTMS2HandsFreeUnitEvents_RegistrationStatusChangedEventHandler m_RegistrationStatusChangedDelegate;
    
    public IBTMS2HandsFreeUnitEvents_RoamingStatusChangedEventHandler m_RoamingStatusChangedDelegate;
    
    public IBTMS2HandsFreeUnitEvents_BatteryLevelChangedEventHandler m_BatteryLevelChangedDelegate;
    
    public IBTMS2HandsFreeUnitEvents_SignalStrengthChangedEventHandler m_SignalStrengthChangedDelegate;
    
    public IBTMS2HandsFreeUnitEvents_SpeakerGainChangedEventHandler m_SpeakerGainChangedDelegate;
    
    public IBTMS2HandsFreeUnitEvents_MicrophoneGainChangedEventHandler m_MicrophoneGainChangedDelegate;
    
    public IBTMS2HandsFreeUnitEvents_CallWaitingNotificationEventHandler m_CallWaitingNotificationDelegate;
    
    public IBTMS2HandsFreeUnitEvents_CallRingingNotificationEventHandler m_CallRingingNotificationDelegate;
    
    public IBTMS2HandsFreeUnitEvents_CallDialingNotificationEventHandler m_CallDialingNotificationDelegate;
    
    public IBTMS2HandsFreeUnitEvents_CallAlertingNotificationEventHandler m_CallAlertingNotificationDelegate;
    
    public IBTMS2HandsFreeUnitEvents_CallActiveNotificationEventHandler m_CallActiveNotificationDelegate;
    
    public IBTMS2HandsFreeUnitEvents_CallOnHoldNotificationEventHandler m_CallOnHoldNotificationDelegate;
    
    public IBTMS2HandsFreeUnitEvents_CallTerminatedNotificationEventHandler m_CallTerminatedNotificationDelegate;
    
    /// <summary>
    /// Starts at 0. It is not read anywhere in this class, only stored for whoever advised the
    /// instance.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Every handler below has the same shape. A null field turns the COM call into a silent no-op,
    /// so the event source needs no knowledge of which events have listeners.
    /// </summary>
    public void RegistrationStatusChanged(int fStatusFlags)
    {
      if ((this.m_RegistrationStatusChangedDelegate != null))
      {
        this.m_RegistrationStatusChangedDelegate(fStatusFlags);
      }
    }
    
    public void RoamingStatusChanged(int fStatusFlags)
    {
      if ((this.m_RoamingStatusChangedDelegate != null))
      {
        this.m_RoamingStatusChangedDelegate(fStatusFlags);
      }
    }
    
    /// <summary>
    /// fLevel is handed over as the raw int, with no range check. The same holds for the signal,
    /// speaker and microphone level handlers.
    /// </summary>
    public void BatteryLevelChanged(int fLevel)
    {
      if ((this.m_BatteryLevelChangedDelegate != null))
      {
        this.m_BatteryLevelChangedDelegate(fLevel);
      }
    }
    
    public void SignalStrengthChanged(int fLevel)
    {
      if ((this.m_SignalStrengthChangedDelegate != null))
      {
        this.m_SignalStrengthChangedDelegate(fLevel);
      }
    }
    
    public void SpeakerGainChanged(int fLevel)
    {
      if ((this.m_SpeakerGainChangedDelegate != null))
      {
        this.m_SpeakerGainChangedDelegate(fLevel);
      }
    }
    
    public void MicrophoneGainChanged(int fLevel)
    {
      if ((this.m_MicrophoneGainChangedDelegate != null))
      {
        this.m_MicrophoneGainChangedDelegate(fLevel);
      }
    }
    
    /// <summary>
    /// Both strings go to the delegate unchanged, with no null or empty check.
    /// </summary>
    public void CallWaitingNotification(string bstrNumber, string bstrName)
    {
      if ((this.m_CallWaitingNotificationDelegate != null))
      {
        this.m_CallWaitingNotificationDelegate(bstrNumber, bstrName);
      }
    }
    
    /// <summary>
    /// fInBandRing is passed along with the number and name in the same order as received.
    /// </summary>
    public void CallRingingNotification(string bstrNumber, string bstrName, bool fInBandRing)
    {
      if ((this.m_CallRingingNotificationDelegate != null))
      {
        this.m_CallRingingNotificationDelegate(bstrNumber, bstrName, fInBandRing);
      }
    }
    
    /// <summary>
    /// The dialing, alerting, active and terminated notifications carry no arguments, so their
    /// delegates take none.
    /// </summary>
    public void CallDialingNotification()
    {
      if ((this.m_CallDialingNotificationDelegate != null))
      {
        this.m_CallDialingNotificationDelegate();
      }
    }
    
    public void CallAlertingNotification()
    {
      if ((this.m_CallAlertingNotificationDelegate != null))
      {
        this.m_CallAlertingNotificationDelegate();
      }
    }
    
    public void CallActiveNotification()
    {
      if ((this.m_CallActiveNotificationDelegate != null))
      {
        this.m_CallActiveNotificationDelegate();
      }
    }
    
    /// <summary>
    /// fActive reaches the delegate unchanged.
    /// </summary>
    public void CallOnHoldNotification(bool fActive)
    {
      if ((this.m_CallOnHoldNotificationDelegate != null))
      {
        this.m_CallOnHoldNotificationDelegate(fActive);
      }
    }
    
    public void CallTerminatedNotification()
    {
      if ((this.m_CallTerminatedNotificationDelegate != null))
      {
        this.m_CallTerminatedNotificationDelegate();
      }
    }
    
    /// <summary>
    /// Resets the cookie and all thirteen delegates explicitly, to the same values the fields would
    /// already hold by default.
    /// </summary>
    internal IBTMS2HandsFreeUnitEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_RegistrationStatusChangedDelegate = null;
      this.m_RoamingStatusChangedDelegate = null;
      this.m_BatteryLevelChangedDelegate = null;
      this.m_SignalStrengthChangedDelegate = null;
      this.m_SpeakerGainChangedDelegate = null;
      this.m_MicrophoneGainChangedDelegate = null;
      this.m_CallWaitingNotificationDelegate = null;
      this.m_CallRingingNotificationDelegate = null;
      this.m_CallDialingNotificationDelegate = null;
      this.m_CallAlertingNotificationDelegate = null;
      this.m_CallActiveNotificationDelegate = null;
      this.m_CallOnHoldNotificationDelegate = null;
      this.m_CallTerminatedNotificationDelegate = null;
    }
  }
}
