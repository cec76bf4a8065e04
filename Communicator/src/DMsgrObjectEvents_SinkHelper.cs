using System.Runtime.InteropServices;
namespace Communicator
{
	/// <summary>
	/// Receives the client's event callbacks through COM and forwards each one to the single
	/// delegate stored for that event. ClassInterfaceType.None keeps COM from generating a class
	/// interface, so callers reach this object only through DMsgrObjectEvents. An event whose
	/// delegate field is null is dropped without error and leaves every ref argument as the caller
	/// passed it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DMsgrObjectEvents_SinkHelper : DMsgrObjectEvents
	{
		/// <summary>
		/// Holds the connection-point cookie for this sink. It starts at 0 and is never set by the
		/// code in this class, so whatever code registers the sink has to store the cookie here.
		/// The same value is needed later to disconnect.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Each event has one delegate field, and these fields are public. Whoever wires up the
		/// events assigns them directly, so combining or removing handlers happens outside this
		/// class. Setting a field back to null makes that event a no-op from then on.
		/// </summary>
		public DMsgrObjectEvents_OnUserRealDeviceStatusChangeEventHandler m_OnUserRealDeviceStatusChangeDelegate;
		public DMsgrObjectEvents_OnUserCalendarDataChangeEventHandler m_OnUserCalendarDataChangeDelegate;
		public DMsgrObjectEvents_OnUserPresenceNoteChangeEventHandler m_OnUserPresenceNoteChangeDelegate;
		public DMsgrObjectEvents_OnContactStoreInfoChangedEventHandler m_OnContactStoreInfoChangedDelegate;
		public DMsgrObjectEvents_OnContactsAndGroupsLoadCompletedEventHandler m_OnContactsAndGroupsLoadCompletedDelegate;
		public DMsgrObjectEvents_OnUserPresenceDBInfoChangeEventHandler m_OnUserPresenceDBInfoChangeDelegate;
		public DMsgrObjectEvents_OnNotificationReceivedEventHandler m_OnNotificationReceivedDelegate;
		public DMsgrObjectEvents_OnBuddyPropertyChangeResultEventHandler m_OnBuddyPropertyChangeResultDelegate;
		public DMsgrObjectEvents_OnLocalPropertyChangeResultEventHandler m_OnLocalPropertyChangeResultDelegate;
		public DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler m_OnFileTransferStatusChangeDelegate;
		public DMsgrObjectEvents_OnFileTransferCancelledEventHandler m_OnFileTransferCancelledDelegate;
		public DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler m_OnFileTransferInviteCancelledDelegate;
		public DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler m_OnFileTransferInviteAcceptedDelegate;
		public DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler m_OnFileTransferInviteReceivedDelegate;
		public DMsgrObjectEvents_OnTrustChangedEventHandler m_OnTrustChangedDelegate;
		public DMsgrObjectEvents_OnRequestURLPostResultEventHandler m_OnRequestURLPostResultDelegate;
		public DMsgrObjectEvents_OnUnreadEmailChangedEventHandler m_OnUnreadEmailChangedDelegate;
		public DMsgrObjectEvents_OnAppShutdownEventHandler m_OnAppShutdownDelegate;
		public DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler m_OnPrimaryServiceChangedDelegate;
		public DMsgrObjectEvents_OnInviteUserEventHandler m_OnInviteUserDelegate;
		public DMsgrObjectEvents_OnNewSessionRequestEventHandler m_OnNewSessionRequestDelegate;
		public DMsgrObjectEvents_OnUserDroppedEventHandler m_OnUserDroppedDelegate;
		public DMsgrObjectEvents_OnUserLeaveEventHandler m_OnUserLeaveDelegate;
		public DMsgrObjectEvents_OnUserJoinEventHandler m_OnUserJoinDelegate;
		public DMsgrObjectEvents_OnSessionStateChangeEventHandler m_OnSessionStateChangeDelegate;
		public DMsgrObjectEvents_OnRequestURLResultEventHandler m_OnRequestURLResultDelegate;
		public DMsgrObjectEvents_OnInviteMailResultEventHandler m_OnInviteMailResultDelegate;
		public DMsgrObjectEvents_OnFindResultEventHandler m_OnFindResultDelegate;
		public DMsgrObjectEvents_OnNewerClientAvailableEventHandler m_OnNewerClientAvailableDelegate;
		public DMsgrObjectEvents_OnSendResultEventHandler m_OnSendResultDelegate;
		public DMsgrObjectEvents_OnAppInviteCancelledEventHandler m_OnAppInviteCancelledDelegate;
		public DMsgrObjectEvents_OnAppInviteAcceptedEventHandler m_OnAppInviteAcceptedDelegate;
		public DMsgrObjectEvents_OnAppInviteReceivedEventHandler m_OnAppInviteReceivedDelegate;
		public DMsgrObjectEvents_OnLocalStateChangeResultEventHandler m_OnLocalStateChangeResultDelegate;
		public DMsgrObjectEvents_OnLocalFriendlyNameChangeResultEventHandler m_OnLocalFriendlyNameChangeResultDelegate;
		public DMsgrObjectEvents_OnSPMessageReceivedEventHandler m_OnSPMessageReceivedDelegate;
		public DMsgrObjectEvents_OnTextReceivedEventHandler m_OnTextReceivedDelegate;
		public DMsgrObjectEvents_OnUserStateChangedEventHandler m_OnUserStateChangedDelegate;
		public DMsgrObjectEvents_OnUserFriendlyNameChangeResultEventHandler m_OnUserFriendlyNameChangeResultDelegate;
		public DMsgrObjectEvents_OnPromptChangeResultEventHandler m_OnPromptChangeResultDelegate;
		public DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler m_OnMessagePrivacyChangeResultDelegate;
		public DMsgrObjectEvents_OnListRemoveResultEventHandler m_OnListRemoveResultDelegate;
		public DMsgrObjectEvents_OnListAddResultEventHandler m_OnListAddResultDelegate;
		public DMsgrObjectEvents_OnServiceLogoffEventHandler m_OnServiceLogoffDelegate;
		public DMsgrObjectEvents_OnLogoffEventHandler m_OnLogoffDelegate;
		public DMsgrObjectEvents_OnLogonResultEventHandler m_OnLogonResultDelegate;
		/// <summary>
		/// Each forwarding method reads its delegate field twice, once in the null check and once
		/// in the call. If another thread sets the field to null between those two reads, the call
		/// throws NullReferenceException back into the COM caller.
		/// </summary>
		public void OnUserRealDeviceStatusChange(IMsgrUser a, RTC_PRESENCE_DEVICE_STATUS b)
		{
			if (m_OnUserRealDeviceStatusChangeDelegate != null)
			{
				// The casts all convert a value to its own declared type, so they change nothing.
				// Arguments reach the delegate unchanged and in the same order. The return that
				// follows is the last statement in the method, so removing it would not change
				// behaviour.
				m_OnUserRealDeviceStatusChangeDelegate((IMsgrUser)a, (RTC_PRESENCE_DEVICE_STATUS)b);
				return;
			}
		}
		public void OnUserCalendarDataChange(IMsgrUser a)
		{
			if (m_OnUserCalendarDataChangeDelegate != null)
			{
				m_OnUserCalendarDataChangeDelegate((IMsgrUser)a);
				return;
			}
		}
		public void OnUserPresenceNoteChange(IMsgrUser a)
		{
			if (m_OnUserPresenceNoteChangeDelegate != null)
			{
				m_OnUserPresenceNoteChangeDelegate((IMsgrUser)a);
				return;
			}
		}
		/// <summary>
		/// The arguments go through in their original order, int, IMsgrUser, CONTACTTYPE, string. A
		/// delegate signature that reorders them will not compile against this call.
		/// </summary>
		public void OnContactStoreInfoChanged(int a, IMsgrUser b, CONTACTTYPE c, string d)
		{
			if (m_OnContactStoreInfoChangedDelegate != null)
			{
				m_OnContactStoreInfoChangedDelegate((int)a, (IMsgrUser)b, (CONTACTTYPE)c, (string)d);
				return;
			}
		}
		public void OnContactsAndGroupsLoadCompleted()
		{
			if (m_OnContactsAndGroupsLoadCompletedDelegate != null)
			{
				m_OnContactsAndGroupsLoadCompletedDelegate();
				return;
			}
		}
		public void OnUserPresenceDBInfoChange(IMsgrUser a)
		{
			if (m_OnUserPresenceDBInfoChangeDelegate != null)
			{
				m_OnUserPresenceDBInfoChangeDelegate((IMsgrUser)a);
				return;
			}
		}
		public void OnNotificationReceived(string a, IMsgrService b)
		{
			if (m_OnNotificationReceivedDelegate != null)
			{
				m_OnNotificationReceivedDelegate((string)a, (IMsgrService)b);
				return;
			}
		}
		public void OnBuddyPropertyChangeResult(int a, IMsgrUser b, MUSERPROPERTY c, object d, IMsgrService e)
		{
			if (m_OnBuddyPropertyChangeResultDelegate != null)
			{
				m_OnBuddyPropertyChangeResultDelegate((int)a, (IMsgrUser)b, (MUSERPROPERTY)c, (object)d, (IMsgrService)e);
				return;
			}
		}
		public void OnLocalPropertyChangeResult(int a, MUSERPROPERTY b, object c, IMsgrService d)
		{
			if (m_OnLocalPropertyChangeResultDelegate != null)
			{
				m_OnLocalPropertyChangeResultDelegate((int)a, (MUSERPROPERTY)b, (object)c, (IMsgrService)d);
				return;
			}
		}
		/// <summary>
		/// The ref bool is passed straight through to the delegate, so any value the handler writes
		/// goes back to the COM caller. When no handler is set the flag is returned untouched. This
		/// pattern applies to every ref parameter in this class.
		/// </summary>
		public void OnFileTransferStatusChange(IMsgrUser a, int b, int c, int d, ref bool e)
		{
			if (m_OnFileTransferStatusChangeDelegate != null)
			{
				m_OnFileTransferStatusChangeDelegate((IMsgrUser)a, (int)b, (int)c, (int)d, ref e);
				return;
			}
		}
		public void OnFileTransferCancelled(IMsgrUser a, int b, int c, ref bool d)
		{
			if (m_OnFileTransferCancelledDelegate != null)
			{
				m_OnFileTransferCancelledDelegate((IMsgrUser)a, (int)b, (int)c, ref d);
				return;
			}
		}
		public void OnFileTransferInviteCancelled(IMsgrUser a, int b, int c, ref bool d)
		{
			if (m_OnFileTransferInviteCancelledDelegate != null)
			{
				m_OnFileTransferInviteCancelledDelegate((IMsgrUser)a, (int)b, (int)c, ref d);
				return;
			}
		}
		public void OnFileTransferInviteAccepted(IMsgrUser a, int b, ref bool c)
		{
			if (m_OnFileTransferInviteAcceptedDelegate != null)
			{
				m_OnFileTransferInviteAcceptedDelegate((IMsgrUser)a, (int)b, ref c);
				return;
			}
		}
		public void OnFileTransferInviteReceived(IMsgrUser a, int b, string c, int d, ref bool e)
		{
			if (m_OnFileTransferInviteReceivedDelegate != null)
			{
				m_OnFileTransferInviteReceivedDelegate((IMsgrUser)a, (int)b, (string)c, (int)d, ref e);
				return;
			}
		}
		public void OnTrustChanged()
		{
			if (m_OnTrustChangedDelegate != null)
			{
				m_OnTrustChangedDelegate();
				return;
			}
		}
		public void OnRequestURLPostResult(int a, int b, MURLTYPE c, string d)
		{
			if (m_OnRequestURLPostResultDelegate != null)
			{
				m_OnRequestURLPostResultDelegate((int)a, (int)b, (MURLTYPE)c, (string)d);
				return;
			}
		}
		/// <summary>
		/// The folder and count are forwarded unchanged. The ref flag works as in the file transfer
		/// events: a handler can write to it, and with no handler it is returned as received.
		/// </summary>
		public void OnUnreadEmailChanged(MFOLDER a, int b, ref bool c)
		{
			if (m_OnUnreadEmailChangedDelegate != null)
			{
				m_OnUnreadEmailChangedDelegate((MFOLDER)a, (int)b, ref c);
				return;
			}
		}
		public void OnAppShutdown()
		{
			if (m_OnAppShutdownDelegate != null)
			{
				m_OnAppShutdownDelegate();
				return;
			}
		}
		public void OnPrimaryServiceChanged(IMsgrService a)
		{
			if (m_OnPrimaryServiceChangedDelegate != null)
			{
				m_OnPrimaryServiceChangedDelegate((IMsgrService)a);
				return;
			}
		}
		public void OnInviteUser(IMsgrUser a, IMsgrIMSession b, int c)
		{
			if (m_OnInviteUserDelegate != null)
			{
				m_OnInviteUserDelegate((IMsgrUser)a, (IMsgrIMSession)b, (int)c);
				return;
			}
		}
		/// <summary>
		/// Four bool flags are forwarded by position. Swapping any two of the delegate's parameters
		/// still compiles, because they share a type, yet each handler would then read the wrong
		/// flag. The final ref bool goes back to the COM caller.
		/// </summary>
		public void OnNewSessionRequest(string a, bool b, bool c, bool d, bool e, IMsgrUser f, IMsgrIMSession g, ref bool h)
		{
			if (m_OnNewSessionRequestDelegate != null)
			{
				m_OnNewSessionRequestDelegate((string)a, (bool)b, (bool)c, (bool)d, (bool)e, (IMsgrUser)f, (IMsgrIMSession)g, ref h);
				return;
			}
		}
		public void OnUserDropped(int a, IMsgrUser b, IMsgrIMSession c)
		{
			if (m_OnUserDroppedDelegate != null)
			{
				m_OnUserDroppedDelegate((int)a, (IMsgrUser)b, (IMsgrIMSession)c);
				return;
			}
		}
		public void OnUserLeave(int a, IMsgrUser b, IMsgrIMSession c)
		{
			if (m_OnUserLeaveDelegate != null)
			{
				m_OnUserLeaveDelegate((int)a, (IMsgrUser)b, (IMsgrIMSession)c);
				return;
			}
		}
		public void OnUserJoin(IMsgrUser a, IMsgrIMSession b)
		{
			if (m_OnUserJoinDelegate != null)
			{
				m_OnUserJoinDelegate((IMsgrUser)a, (IMsgrIMSession)b);
				return;
			}
		}
		public void OnSessionStateChange(IMsgrIMSession a, SSTATE b)
		{
			if (m_OnSessionStateChangeDelegate != null)
			{
				m_OnSessionStateChangeDelegate((IMsgrIMSession)a, (SSTATE)b);
				return;
			}
		}
		public void OnRequestURLResult(int a, int b, MURLTYPE c, string d)
		{
			if (m_OnRequestURLResultDelegate != null)
			{
				m_OnRequestURLResultDelegate((int)a, (int)b, (MURLTYPE)c, (string)d);
				return;
			}
		}
		public void OnInviteMailResult(int a, int b)
		{
			if (m_OnInviteMailResultDelegate != null)
			{
				m_OnInviteMailResultDelegate((int)a, (int)b);
				return;
			}
		}
		/// <summary>
		/// Four ints and six strings are forwarded strictly by position. A delegate that reorders
		/// parameters of the same type still compiles but gives the handler the wrong values.
		/// </summary>
		public void OnFindResult(int a, int b, int c, int d, string e, string f, string g, string h, string i, string j)
		{
			if (m_OnFindResultDelegate != null)
			{
				m_OnFindResultDelegate((int)a, (int)b, (int)c, (int)d, (string)e, (string)f, (string)g, (string)h, (string)i, (string)j);
				return;
			}
		}
		public void OnNewerClientAvailable(string a, string b, int c)
		{
			if (m_OnNewerClientAvailableDelegate != null)
			{
				m_OnNewerClientAvailableDelegate((string)a, (string)b, (int)c);
				return;
			}
		}
		public void OnSendResult(int a, int b)
		{
			if (m_OnSendResultDelegate != null)
			{
				m_OnSendResultDelegate((int)a, (int)b);
				return;
			}
		}
		public void OnAppInviteCancelled(IMsgrUser a, int b, int c, ref bool d)
		{
			if (m_OnAppInviteCancelledDelegate != null)
			{
				m_OnAppInviteCancelledDelegate((IMsgrUser)a, (int)b, (int)c, ref d);
				return;
			}
		}
		public void OnAppInviteAccepted(IMsgrUser a, int b, string c, int d, ref bool e)
		{
			if (m_OnAppInviteAcceptedDelegate != null)
			{
				m_OnAppInviteAcceptedDelegate((IMsgrUser)a, (int)b, (string)c, (int)d, ref e);
				return;
			}
		}
		/// <summary>
		/// The three strings and two ints keep their positions. The ref flag is written back to the
		/// caller exactly as the handler leaves it.
		/// </summary>
		public void OnAppInviteReceived(IMsgrUser a, int b, string c, string d, string e, int f, ref bool g)
		{
			if (m_OnAppInviteReceivedDelegate != null)
			{
				m_OnAppInviteReceivedDelegate((IMsgrUser)a, (int)b, (string)c, (string)d, (string)e, (int)f, ref g);
				return;
			}
		}
		public void OnLocalStateChangeResult(int a, MSTATE b, IMsgrService c)
		{
			if (m_OnLocalStateChangeResultDelegate != null)
			{
				m_OnLocalStateChangeResultDelegate((int)a, (MSTATE)b, (IMsgrService)c);
				return;
			}
		}
		public void OnLocalFriendlyNameChangeResult(int a, IMsgrService b, string c)
		{
			if (m_OnLocalFriendlyNameChangeResultDelegate != null)
			{
				m_OnLocalFriendlyNameChangeResultDelegate((int)a, (IMsgrService)b, (string)c);
				return;
			}
		}
		public void OnSPMessageReceived(string a, string b, IMsgrService c)
		{
			if (m_OnSPMessageReceivedDelegate != null)
			{
				m_OnSPMessageReceivedDelegate((string)a, (string)b, (IMsgrService)c);
				return;
			}
		}
		/// <summary>
		/// Both strings are forwarded by position, so a handler that swaps them reads the wrong
		/// text. Whatever the handler leaves in the ref flag goes back to the caller.
		/// </summary>
		public void OnTextReceived(IMsgrIMSession a, IMsgrUser b, string c, string d, ref bool e)
		{
			if (m_OnTextReceivedDelegate != null)
			{
				m_OnTextReceivedDelegate((IMsgrIMSession)a, (IMsgrUser)b, (string)c, (string)d, ref e);
				return;
			}
		}
		/// <summary>
		/// The new state arrives as MSTATE. The ref flag passes straight through, so a handler's
		/// write reaches the client.
		/// </summary>
		public void OnUserStateChanged(IMsgrUser a, MSTATE b, ref bool c)
		{
			if (m_OnUserStateChangedDelegate != null)
			{
				m_OnUserStateChangedDelegate((IMsgrUser)a, (MSTATE)b, ref c);
				return;
			}
		}
		public void OnUserFriendlyNameChangeResult(int a, IMsgrUser b, string c)
		{
			if (m_OnUserFriendlyNameChangeResultDelegate != null)
			{
				m_OnUserFriendlyNameChangeResultDelegate((int)a, (IMsgrUser)b, (string)c);
				return;
			}
		}
		public void OnPromptChangeResult(int a, MPROMPT b, IMsgrService c)
		{
			if (m_OnPromptChangeResultDelegate != null)
			{
				m_OnPromptChangeResultDelegate((int)a, (MPROMPT)b, (IMsgrService)c);
				return;
			}
		}
		public void OnMessagePrivacyChangeResult(int a, MMSGPRIVACY b, IMsgrService c)
		{
			if (m_OnMessagePrivacyChangeResultDelegate != null)
			{
				m_OnMessagePrivacyChangeResultDelegate((int)a, (MMSGPRIVACY)b, (IMsgrService)c);
				return;
			}
		}
		public void OnListRemoveResult(int a, MLIST b, IMsgrUser c)
		{
			if (m_OnListRemoveResultDelegate != null)
			{
				m_OnListRemoveResultDelegate((int)a, (MLIST)b, (IMsgrUser)c);
				return;
			}
		}
		public void OnListAddResult(int a, MLIST b, IMsgrUser c)
		{
			if (m_OnListAddResultDelegate != null)
			{
				m_OnListAddResultDelegate((int)a, (MLIST)b, (IMsgrUser)c);
				return;
			}
		}
		public void OnServiceLogoff(int a, IMsgrService b)
		{
			if (m_OnServiceLogoffDelegate != null)
			{
				m_OnServiceLogoffDelegate((int)a, (IMsgrService)b);
				return;
			}
		}
		public void OnLogoff()
		{
			if (m_OnLogoffDelegate != null)
			{
				m_OnLogoffDelegate();
				return;
			}
		}
		public void OnLogonResult(int a, IMsgrService b)
		{
			if (m_OnLogonResultDelegate != null)
			{
				m_OnLogonResultDelegate((int)a, (IMsgrService)b);
				return;
			}
		}
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a sink. It starts
		/// with no cookie and no handlers, which means every event is ignored until the matching
		/// field is assigned. The explicit assignments only repeat the default values the runtime
		/// already gives these fields.
		/// </summary>
		internal DMsgrObjectEvents_SinkHelper()
		{
			// 0 means no connection has been recorded yet. Code that disconnects the sink can use
			// this value to tell whether registration happened.
			m_dwCookie = 0;
			m_OnUserRealDeviceStatusChangeDelegate = null;
			m_OnUserCalendarDataChangeDelegate = null;
			m_OnUserPresenceNoteChangeDelegate = null;
			m_OnContactStoreInfoChangedDelegate = null;
			m_OnContactsAndGroupsLoadCompletedDelegate = null;
			m_OnUserPresenceDBInfoChangeDelegate = null;
			m_OnNotificationReceivedDelegate = null;
			m_OnBuddyPropertyChangeResultDelegate = null;
			m_OnLocalPropertyChangeResultDelegate = null;
			m_OnFileTransferStatusChangeDelegate = null;
			m_OnFileTransferCancelledDelegate = null;
			m_OnFileTransferInviteCancelledDelegate = null;
			m_OnFileTransferInviteAcceptedDelegate = null;
			m_OnFileTransferInviteReceivedDelegate = null;
			m_OnTrustChangedDelegate = null;
			m_OnRequestURLPostResultDelegate = null;
			m_OnUnreadEmailChangedDelegate = null;
			m_OnAppShutdownDelegate = null;
			m_OnPrimaryServiceChangedDelegate = null;
			m_OnInviteUserDelegate = null;
			m_OnNewSessionRequestDelegate = null;
			m_OnUserDroppedDelegate = null;
			m_OnUserLeaveDelegate = null;
			m_OnUserJoinDelegate = null;
			m_OnSessionStateChangeDelegate = null;
			m_OnRequestURLResultDelegate = null;
			m_OnInviteMailResultDelegate = null;
			m_OnFindResultDelegate = null;
			m_OnNewerClientAvailableDelegate = null;
			m_OnSendResultDelegate = null;
			m_OnAppInviteCancelledDelegate = null;
			m_OnAppInviteAcceptedDelegate = null;
			m_OnAppInviteReceivedDelegate = null;
			m_OnLocalStateChangeResultDelegate = null;
			m_OnLocalFriendlyNameChangeResultDelegate = null;
			m_OnSPMessageReceivedDelegate = null;
			m_OnTextReceivedDelegate = null;
			m_OnUserStateChangedDelegate = null;
			m_OnUserFriendlyNameChangeResultDelegate = null;
			m_OnPromptChangeResultDelegate = null;
			m_OnMessagePrivacyChangeResultDelegate = null;
			m_OnListRemoveResultDelegate = null;
			m_OnListAddResultDelegate = null;
			m_OnServiceLogoffDelegate = null;
			m_OnLogoffDelegate = null;
			m_OnLogonResultDelegate = null;
		}
	}
}
