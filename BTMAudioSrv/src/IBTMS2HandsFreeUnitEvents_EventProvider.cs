/*
 * Turns a COM connection point into .NET events. Each handler added to one of the events gets its
 * own sink helper, advised on one shared connection point, and the helper keeps its cookie so that
 * handler can later be unadvised. The connection point and the helper list are created lazily by
 * Init on the first add. They are torn down together when the list empties, and the next add
 * starts over. Add, remove and the finalizer body all lock on the provider instance, and the
 * connection point and helper list change only under that lock; Dispose runs the finalizer body
 * once and then keeps the collector from running it again.
 */
namespace BTMAudioSrv
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using System.Collections;
    using System.Reflection;
    using System.Threading;
    using System.Runtime.InteropServices.ComTypes;
    #pragma warning disable 108
    internal sealed partial class IBTMS2HandsFreeUnitEvents_EventProvider : IBTMS2HandsFreeUnitEvents_Event, IDisposable
    #pragma warning restore 108
    {
	    
	    /// <summary>
	    /// Source of the connection point; set from the constructor's argument and read only by
	    /// Init.
	    /// </summary>
	    private IConnectionPointContainer m_ConnectionPointContainer;
	    /// <summary>
	    /// One sink helper per added handler, in add order, for all events together; null until the
	    /// first add and again after the last remove, which is why every remove checks it before
	    /// looping.
	    /// </summary>
	    private ArrayList m_aEventSinkHelpers;
	    /// <summary>
	    /// Shared by every sink helper; null means not set up, which is the test each add uses to
	    /// decide to call Init first.
	    /// </summary>
	    private IConnectionPoint m_ConnectionPoint;
	    
	    /// <summary>
	    /// Looks up the connection point and starts an empty helper list; it is called only from
	    /// add accessors, under the lock, and only while m_ConnectionPoint is null.
	    /// </summary>
	    private void Init()
	    {
		    IConnectionPoint tmpConnectionPoint = null;
		    // The interface ID to look up, built from sixteen bytes in the order the Guid(byte[])
		    // constructor expects.
		    Guid tmpIID = new Guid(new byte[] { 0x85, 0, 0x85, 0xbe, 0xf1, 0x88, 0xdb, 0x44, 0xae, 0x1c, 7, 13, 0x1d, 0x65, 0xf8, 0x21 });
		    // The result arrives through the out parameter and is copied into the field only after
		    // the call returns, so if the lookup throws, m_ConnectionPoint stays null and the next
		    // add runs Init again.
		    m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
		    m_ConnectionPoint = tmpConnectionPoint;
		    // A fresh list for the helpers advised from now on; it is created right after the
		    // lookup, so whenever m_ConnectionPoint is set, this list exists too.
		    m_aEventSinkHelpers = new ArrayList();
	    }
	    
	    /// <summary>
	    /// Pattern shared by every event below: add advises a new sink helper that carries only
	    /// this event's delegate, and remove finds the first helper whose delegate for this event
	    /// equals the handler, then drops and unadvises it.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_RegistrationStatusChangedEventHandler RegistrationStatusChanged
	    {
		    add
		    {
			    // Locks on the provider itself; add, remove and the finalizer body all take this
			    // same lock, so the lazy Init, the Advise calls and the list edits cannot
			    // interleave across threads.
			    Monitor.Enter(this);
			    try
			    {
				    // True on the very first add, and again after the last handler of any event
				    // was removed and the connection point was released.
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    // A new helper for every handler, even when the same delegate is added twice;
				    // each one gets its own cookie and needs its own remove.
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    // Advise registers the helper with the COM source and returns the cookie that
				    // Unadvise will need; if it throws, nothing is added to the list and finally
				    // still releases the lock.
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    // Kept on the helper so that remove and the finalizer can unadvise exactly
				    // this registration.
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    // Only this one delegate field is set on the helper, and remove for this event
				    // looks for the handler in this field only.
				    tmpSinkHelper.m_RegistrationStatusChangedDelegate = value;
				    // Added only after Advise has succeeded, so every helper in the list holds a
				    // valid cookie.
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    // Removing a handler that was never added, or removing after everything was torn down,
		    // finds no match and does nothing.
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    // Null after the last remove, or before any add; skipping then avoids touching
				    // a released connection point.
				    if (m_aEventSinkHelpers != null)
				    {
					    // The count is taken before the loop, and the loop breaks right after
					    // RemoveAt, so the shortened list is never indexed with the old count.
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    // The null check skips helpers made for other events; delegate Equals
						    // compares target and method, so a separately created delegate for the
						    // same method on the same object still matches.
						    if ((tmp.m_RegistrationStatusChangedDelegate != null) && tmp.m_RegistrationStatusChangedDelegate.Equals(value))
						    {
							    // Only the first match is removed; a handler added twice stays
							    // advised once until it is removed again.
							    m_aEventSinkHelpers.RemoveAt(i);
							    // Unadvises by the cookie saved when this helper was added.
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    // cnt is the count before RemoveAt, and a match was found, so this
							    // is true only when that helper was the last one: one helper, cnt
							    // 1, remove it, release the connection point and null both fields
							    // so the next add rebuilds them.
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern as RegistrationStatusChanged, keyed on the helper's roaming-status delegate
	    /// field, so a handler added here is never matched by another event's remove.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_RoamingStatusChangedEventHandler RoamingStatusChanged
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_RoamingStatusChangedDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_RoamingStatusChangedDelegate != null) && tmp.m_RoamingStatusChangedDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the battery-level delegate field; tear-down waits until the
	    /// shared list is empty, whichever events its helpers belong to.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_BatteryLevelChangedEventHandler BatteryLevelChanged
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_BatteryLevelChangedDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    // This counts helpers for every event: with one battery handler and one
					    // signal handler, cnt is 2, and removing either one keeps the connection
					    // point alive for the other.
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_BatteryLevelChangedDelegate != null) && tmp.m_BatteryLevelChangedDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the signal-strength delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_SignalStrengthChangedEventHandler SignalStrengthChanged
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_SignalStrengthChangedDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_SignalStrengthChangedDelegate != null) && tmp.m_SignalStrengthChangedDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the speaker-gain delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_SpeakerGainChangedEventHandler SpeakerGainChanged
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_SpeakerGainChangedDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_SpeakerGainChangedDelegate != null) && tmp.m_SpeakerGainChangedDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the microphone-gain delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_MicrophoneGainChangedEventHandler MicrophoneGainChanged
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_MicrophoneGainChangedDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_MicrophoneGainChangedDelegate != null) && tmp.m_MicrophoneGainChangedDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the call-waiting delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_CallWaitingNotificationEventHandler CallWaitingNotification
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_CallWaitingNotificationDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_CallWaitingNotificationDelegate != null) && tmp.m_CallWaitingNotificationDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the call-ringing delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_CallRingingNotificationEventHandler CallRingingNotification
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_CallRingingNotificationDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_CallRingingNotificationDelegate != null) && tmp.m_CallRingingNotificationDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the call-dialing delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_CallDialingNotificationEventHandler CallDialingNotification
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_CallDialingNotificationDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_CallDialingNotificationDelegate != null) && tmp.m_CallDialingNotificationDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the call-alerting delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_CallAlertingNotificationEventHandler CallAlertingNotification
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_CallAlertingNotificationDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_CallAlertingNotificationDelegate != null) && tmp.m_CallAlertingNotificationDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the call-active delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_CallActiveNotificationEventHandler CallActiveNotification
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_CallActiveNotificationDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_CallActiveNotificationDelegate != null) && tmp.m_CallActiveNotificationDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the call-on-hold delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_CallOnHoldNotificationEventHandler CallOnHoldNotification
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_CallOnHoldNotificationDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    if ((tmp.m_CallOnHoldNotificationDelegate != null) && tmp.m_CallOnHoldNotificationDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Same pattern, keyed on the call-terminated delegate field.
	    /// </summary>
	    public event IBTMS2HandsFreeUnitEvents_CallTerminatedNotificationEventHandler CallTerminatedNotification
	    {
		    add
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_ConnectionPoint == null)
				    {
					    this.Init();
				    }
				    IBTMS2HandsFreeUnitEvents_SinkHelper tmpSinkHelper = new IBTMS2HandsFreeUnitEvents_SinkHelper();
				    int tmpCookie = 0;
				    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				    tmpSinkHelper.m_dwCookie = tmpCookie;
				    tmpSinkHelper.m_CallTerminatedNotificationDelegate = value;
				    m_aEventSinkHelpers.Add(tmpSinkHelper);
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
		    remove
		    {
			    Monitor.Enter(this);
			    try
			    {
				    if (m_aEventSinkHelpers != null)
				    {
					    int cnt = m_aEventSinkHelpers.Count;
					    for (int i = 0; i < cnt; i++)
					    {
						    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
						    // As in every remove above, a helper belonging to another event has a
						    // null field here and is passed over without being touched.
						    if ((tmp.m_CallTerminatedNotificationDelegate != null) && tmp.m_CallTerminatedNotificationDelegate.Equals(value))
						    {
							    m_aEventSinkHelpers.RemoveAt(i);
							    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							    if (cnt <= 1)
							    {
								    Marshal.ReleaseComObject(m_ConnectionPoint);
								    m_ConnectionPoint = null;
								    m_aEventSinkHelpers = null;
							    }
							    break;
						    }
					    }
				    }
			    }
			    finally
			    {
				    Monitor.Exit(this);
			    }
		    }
	    }
	    
	    #pragma warning disable 108
	    /// <summary>
	    /// Takes the COM object that raises the events; nothing is looked up or advised until the
	    /// first handler is added.
	    /// </summary>
	    public IBTMS2HandsFreeUnitEvents_EventProvider(object container)
	    #pragma warning restore 108
	    {
		    // The cast throws InvalidCastException if the object does not implement
		    // IConnectionPointContainer, so a wrong argument fails here rather than at the first
		    // add.
		    m_ConnectionPointContainer = (IConnectionPointContainer)container;
	    }
	    
	    /// <summary>
	    /// Run by Dispose, or by the collector. Unadvises every sink still in the list by its
	    /// cookie and releases the connection point, under the same lock as add and remove. A
	    /// finalizer must not throw, so any failure is swallowed.
	    /// </summary>
	    ~IBTMS2HandsFreeUnitEvents_EventProvider()
	    {
		    Monitor.Enter(this);
		    try
		    {
			    // Null when no handler was ever added or all have been removed; then there is
			    // nothing left to unadvise.
			    if (m_ConnectionPoint != null)
			    {
				    // When m_ConnectionPoint is set, Init created this list in the same call, so
				    // it can be read without a null check.
				    int cnt = m_aEventSinkHelpers.Count;
				    for (int i = 0; i < cnt; i++)
				    {
					    IBTMS2HandsFreeUnitEvents_SinkHelper tmp = (IBTMS2HandsFreeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
					    // Each helper was advised separately with its own cookie, so each one is
					    // unadvised in turn.
					    m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				    }
				    Marshal.ReleaseComObject(m_ConnectionPoint);
			    }
		    }
		    catch (Exception)
		    {
		    }
		    finally
		    {
			    Monitor.Exit(this);
		    }
	    }
	    
	    #pragma warning disable 108
	    /// <summary>
	    /// Runs the finalizer's tear-down now instead of waiting for the collector.
	    /// </summary>
	    public void Dispose()
	    #pragma warning restore 108
	    {
		    // The destructor overrides Finalize, so invoking object's Finalize through reflection
		    // dispatches to that override and runs its body on this instance.
		    typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		    // Keeps the collector from running the same tear-down a second time after Dispose has
		    // already done it.
		    GC.SuppressFinalize(this);
	    }
    }
}
