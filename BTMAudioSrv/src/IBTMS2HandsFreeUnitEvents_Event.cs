/*
 * Declares the managed event interface for the hands-free unit's thirteen events. Adding a handler
 * to any of them through the COM object makes the runtime create the provider named in
 * ComEventInterface, which connects to the source interface.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed face of the hands-free unit's events. ComEventInterface names the source interface and the provider
    /// that the runtime creates, with the COM object as its container, when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(IBTMS2HandsFreeUnitEvents), typeof(IBTMS2HandsFreeUnitEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBTMS2HandsFreeUnitEvents_Event
    {
        /// <summary>
        /// Each add on any event here advises a new sink on one connection point shared by all
        /// events, so the first add of any event opens that connection.
        /// </summary>
        event IBTMS2HandsFreeUnitEvents_RegistrationStatusChangedEventHandler RegistrationStatusChanged;
        event IBTMS2HandsFreeUnitEvents_RoamingStatusChangedEventHandler RoamingStatusChanged;
        event IBTMS2HandsFreeUnitEvents_BatteryLevelChangedEventHandler BatteryLevelChanged;
        event IBTMS2HandsFreeUnitEvents_SignalStrengthChangedEventHandler SignalStrengthChanged;
        event IBTMS2HandsFreeUnitEvents_SpeakerGainChangedEventHandler SpeakerGainChanged;
        event IBTMS2HandsFreeUnitEvents_MicrophoneGainChangedEventHandler MicrophoneGainChanged;
        /// <summary>
        /// Removing a handler matches only sinks whose field for this same event is set.
        /// </summary>
        event IBTMS2HandsFreeUnitEvents_CallWaitingNotificationEventHandler CallWaitingNotification;
        event IBTMS2HandsFreeUnitEvents_CallRingingNotificationEventHandler CallRingingNotification;
        event IBTMS2HandsFreeUnitEvents_CallDialingNotificationEventHandler CallDialingNotification;
        event IBTMS2HandsFreeUnitEvents_CallAlertingNotificationEventHandler CallAlertingNotification;
        event IBTMS2HandsFreeUnitEvents_CallActiveNotificationEventHandler CallActiveNotification;
        event IBTMS2HandsFreeUnitEvents_CallOnHoldNotificationEventHandler CallOnHoldNotification;
        /// <summary>
        /// The connection point is released only when the last handler across all thirteen events
        /// is removed.
        /// </summary>
        event IBTMS2HandsFreeUnitEvents_CallTerminatedNotificationEventHandler CallTerminatedNotification;
    }
}
