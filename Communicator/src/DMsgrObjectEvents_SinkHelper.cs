/*
 * Forwards each callback of the DMsgrObjectEvents interface to a delegate field of matching
 * signature, and does nothing for any callback whose field is null. Code in the same assembly
 * creates an instance, which starts with every delegate null and m_dwCookie at zero, then assigns
 * the delegate fields it needs; calls into the interface methods then reach those delegates. No
 * method keeps state between calls or changes an argument itself, so any ref result the caller
 * sees comes only from an assigned delegate. Each method reads its own field, so assigning one
 * delegate never affects another event.
 */
using System.Runtime.InteropServices;
namespace Communicator
{
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface for this type,
	/// so COM clients can reach it only through interfaces it implements, here DMsgrObjectEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DMsgrObjectEvents_SinkHelper : DMsgrObjectEvents
	{
		/// <summary>
		/// Public and written by nothing in this class except the constructor, which sets it to 0;
		/// any other value it holds is assigned and read by outside code.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// One public field per interface event, each typed to a delegate whose parameter list
		/// matches the method that reads it. A null field means that event is dropped silently. A
		/// field holding a combined delegate calls each target in the order they were combined.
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
		/// Reads the field, and if it is set, invokes it. No method here catches exceptions, so an
		/// exception thrown by the delegate leaves this method and reaches whoever raised the
		/// event.
		/// </summary>
		public void OnUserRealDeviceStatusChange(IMsgrUser pUser, RTC_PRESENCE_DEVICE_STATUS enPrevStatus)
		{
			if (m_OnUserRealDeviceStatusChangeDelegate != null)
			{
				// Arguments reach the delegate unchanged and in the same order. The return that
				// follows is the last statement in the method, so removing it would not change
				// behaviour.
				m_OnUserRealDeviceStatusChangeDelegate(pUser, enPrevStatus);
				return;
			}
		}
		/// <summary>
		/// Forwards only the user object, with no other data, and passes on whatever reference
		/// arrives, including null, without checking it.
		/// </summary>
		public void OnUserCalendarDataChange(IMsgrUser pUser)
		{
			if (m_OnUserCalendarDataChangeDelegate != null)
			{
				m_OnUserCalendarDataChangeDelegate(pUser);
				return;
			}
		}
		/// <summary>
		/// Same shape as the calendar callback above: one user argument, forwarded untouched when a
		/// handler is set.
		/// </summary>
		public void OnUserPresenceNoteChange(IMsgrUser pUser)
		{
			if (m_OnUserPresenceNoteChangeDelegate != null)
			{
				m_OnUserPresenceNoteChangeDelegate(pUser);
				return;
			}
		}
		/// <summary>
		/// lStatusCode is handed on as a raw int without being checked or interpreted, and the
		/// previous store type and id go along beside it in the same order.
		/// </summary>
		public void OnContactStoreInfoChanged(int lStatusCode, IMsgrUser pBuddy, CONTACTTYPE enPrevContactStoreType, string bstrPrevContactStoreId)
		{
			if (m_OnContactStoreInfoChangedDelegate != null)
			{
				m_OnContactStoreInfoChangedDelegate(lStatusCode, pBuddy, enPrevContactStoreType, bstrPrevContactStoreId);
				return;
			}
		}
		/// <summary>
		/// Carries no arguments, so the null check is the only work done before the call.
		/// </summary>
		public void OnContactsAndGroupsLoadCompleted()
		{
			if (m_OnContactsAndGroupsLoadCompletedDelegate != null)
			{
				m_OnContactsAndGroupsLoadCompletedDelegate();
				return;
			}
		}
		public void OnUserPresenceDBInfoChange(IMsgrUser pUser)
		{
			if (m_OnUserPresenceDBInfoChangeDelegate != null)
			{
				m_OnUserPresenceDBInfoChangeDelegate(pUser);
				return;
			}
		}
		/// <summary>
		/// The notification string is passed exactly as received, with no parsing and no null or
		/// empty check.
		/// </summary>
		public void OnNotificationReceived(string bstrNotification, IMsgrService pService)
		{
			if (m_OnNotificationReceivedDelegate != null)
			{
				m_OnNotificationReceivedDelegate(bstrNotification, pService);
				return;
			}
		}
		/// <summary>
		/// vPropVal is typed object and reaches the delegate as the same reference, with no cast or
		/// conversion, so the handler must work out its runtime type from ePropType or by testing
		/// it.
		/// </summary>
		public void OnBuddyPropertyChangeResult(int hr, IMsgrUser pUser, MUSERPROPERTY ePropType, object vPropVal, IMsgrService pService)
		{
			if (m_OnBuddyPropertyChangeResultDelegate != null)
			{
				m_OnBuddyPropertyChangeResultDelegate(hr, pUser, ePropType, vPropVal, pService);
				return;
			}
		}
		/// <summary>
		/// Like the buddy variant but without a user argument; hr is forwarded without being tested
		/// for success or failure.
		/// </summary>
		public void OnLocalPropertyChangeResult(int hr, MUSERPROPERTY ePropType, object vPropVal, IMsgrService pService)
		{
			if (m_OnLocalPropertyChangeResultDelegate != null)
			{
				m_OnLocalPropertyChangeResultDelegate(hr, ePropType, vPropVal, pService);
				return;
			}
		}
		/// <summary>
		/// pfEnableDefault is passed by reference, so the caller sees anything the delegate writes
		/// to it after the call returns. For example, if the caller passes true and the handler
		/// sets it to false, the caller reads false. With no handler, the caller's value comes back
		/// unchanged.
		/// </summary>
		public void OnFileTransferStatusChange(IMsgrUser pUser, int lCookie, int lStatus, int hr, ref bool pfEnableDefault)
		{
			if (m_OnFileTransferStatusChangeDelegate != null)
			{
				m_OnFileTransferStatusChangeDelegate(pUser, lCookie, lStatus, hr, ref pfEnableDefault);
				return;
			}
		}
		/// <summary>
		/// If several targets are combined into the field, each receives the value the previous
		/// target left in pfEnableDefault, so the last target to write it decides the result.
		/// </summary>
		public void OnFileTransferCancelled(IMsgrUser pUser, int lCookie, int hrReason, ref bool pfEnableDefault)
		{
			if (m_OnFileTransferCancelledDelegate != null)
			{
				m_OnFileTransferCancelledDelegate(pUser, lCookie, hrReason, ref pfEnableDefault);
				return;
			}
		}
		/// <summary>
		/// Same ref handling as the other file transfer callbacks: only pfEnableDefault can carry a
		/// result back to the caller.
		/// </summary>
		public void OnFileTransferInviteCancelled(IMsgrUser pUser, int lCookie, int hrReason, ref bool pfEnableDefault)
		{
			if (m_OnFileTransferInviteCancelledDelegate != null)
			{
				m_OnFileTransferInviteCancelledDelegate(pUser, lCookie, hrReason, ref pfEnableDefault);
				return;
			}
		}
		/// <summary>
		/// lCookie is forwarded as given; nothing here checks it against earlier callbacks.
		/// </summary>
		public void OnFileTransferInviteAccepted(IMsgrUser pUser, int lCookie, ref bool pfEnableDefault)
		{
			if (m_OnFileTransferInviteAcceptedDelegate != null)
			{
				m_OnFileTransferInviteAcceptedDelegate(pUser, lCookie, ref pfEnableDefault);
				return;
			}
		}
		/// <summary>
		/// lFileSize is an int passed through unchanged, so its range is whatever the caller
		/// supplies.
		/// </summary>
		public void OnFileTransferInviteReceived(IMsgrUser pUser, int lCookie, string bstrFileName, int lFileSize, ref bool pfEnableDefault)
		{
			if (m_OnFileTransferInviteReceivedDelegate != null)
			{
				m_OnFileTransferInviteReceivedDelegate(pUser, lCookie, bstrFileName, lFileSize, ref pfEnableDefault);
				return;
			}
		}
		/// <summary>
		/// Argument-free like the other notification-only callbacks; the handler learns only that
		/// the event fired.
		/// </summary>
		public void OnTrustChanged()
		{
			if (m_OnTrustChangedDelegate != null)
			{
				m_OnTrustChangedDelegate();
				return;
			}
		}
		/// <summary>
		/// Shares its parameter list with OnRequestURLResult further down but is routed through its
		/// own field, so a handler set for one never receives the other.
		/// </summary>
		public void OnRequestURLPostResult(int hr, int lCookie, MURLTYPE muType, string bstrURLPost)
		{
			if (m_OnRequestURLPostResultDelegate != null)
			{
				m_OnRequestURLPostResultDelegate(hr, lCookie, muType, bstrURLPost);
				return;
			}
		}
		/// <summary>
		/// The first parameter has the same name as its type, MFOLDER; in the call below the name
		/// stands for the parameter's value. cUnreadEmail is passed unchecked, so zero or a
		/// negative count reaches the handler as given.
		/// </summary>
		public void OnUnreadEmailChanged(MFOLDER MFOLDER, int cUnreadEmail, ref bool pfEnableDefault)
		{
			if (m_OnUnreadEmailChangedDelegate != null)
			{
				m_OnUnreadEmailChangedDelegate(MFOLDER, cUnreadEmail, ref pfEnableDefault);
				return;
			}
		}
		/// <summary>
		/// Forwarded like any other event; nothing here clears delegate fields or changes state on
		/// shutdown.
		/// </summary>
		public void OnAppShutdown()
		{
			if (m_OnAppShutdownDelegate != null)
			{
				m_OnAppShutdownDelegate();
				return;
			}
		}
		public void OnPrimaryServiceChanged(IMsgrService pService)
		{
			if (m_OnPrimaryServiceChangedDelegate != null)
			{
				m_OnPrimaryServiceChangedDelegate(pService);
				return;
			}
		}
		/// <summary>
		/// hr arrives last here, unlike most result callbacks in this class where it comes first,
		/// so the argument order must follow each delegate's own signature.
		/// </summary>
		public void OnInviteUser(IMsgrUser pIMsgrUser, IMsgrIMSession pIMSession, int hr)
		{
			if (m_OnInviteUserDelegate != null)
			{
				m_OnInviteUserDelegate(pIMsgrUser, pIMSession, hr);
				return;
			}
		}
		/// <summary>
		/// The five bool flags are passed by value, so a handler cannot change them for the caller;
		/// only pfEnableDefault is by reference and can return a choice.
		/// </summary>
		public void OnNewSessionRequest(string bstrUserAgent, bool fCanDelayAccept, bool fInviteFromFederatedUser, bool fInviteForked, bool fInvitee, IMsgrUser pRequestUser, IMsgrIMSession pIMSession, ref bool pfEnableDefault)
		{
			if (m_OnNewSessionRequestDelegate != null)
			{
				m_OnNewSessionRequestDelegate(bstrUserAgent, fCanDelayAccept, fInviteFromFederatedUser, fInviteForked, fInvitee, pRequestUser, pIMSession, ref pfEnableDefault);
				return;
			}
		}
		/// <summary>
		/// OnUserDropped and OnUserLeave share a parameter list but use separate fields, so a
		/// handler assigned to one is not invoked for the other.
		/// </summary>
		public void OnUserDropped(int hr, IMsgrUser pIMsgrUser, IMsgrIMSession pIMSession)
		{
			if (m_OnUserDroppedDelegate != null)
			{
				m_OnUserDroppedDelegate(hr, pIMsgrUser, pIMSession);
				return;
			}
		}
		public void OnUserLeave(int hr, IMsgrUser pIMsgrUser, IMsgrIMSession pIMSession)
		{
			if (m_OnUserLeaveDelegate != null)
			{
				m_OnUserLeaveDelegate(hr, pIMsgrUser, pIMSession);
				return;
			}
		}
		public void OnUserJoin(IMsgrUser pIMsgrUser, IMsgrIMSession pIMSession)
		{
			if (m_OnUserJoinDelegate != null)
			{
				m_OnUserJoinDelegate(pIMsgrUser, pIMSession);
				return;
			}
		}
		/// <summary>
		/// sPrevState is the state before the change; the new state is not passed in and has to be
		/// read from the session object by the handler.
		/// </summary>
		public void OnSessionStateChange(IMsgrIMSession pIMSession, SSTATE sPrevState)
		{
			if (m_OnSessionStateChangeDelegate != null)
			{
				m_OnSessionStateChangeDelegate(pIMSession, sPrevState);
				return;
			}
		}
		public void OnRequestURLResult(int hr, int lCookie, MURLTYPE muType, string bstrURL)
		{
			if (m_OnRequestURLResultDelegate != null)
			{
				m_OnRequestURLResultDelegate(hr, lCookie, muType, bstrURL);
				return;
			}
		}
		public void OnInviteMailResult(int hr, int lCookie)
		{
			if (m_OnInviteMailResultDelegate != null)
			{
				m_OnInviteMailResultDelegate(hr, lCookie);
				return;
			}
		}
		/// <summary>
		/// Ten arguments are forwarded in order, six of them strings. Because those strings share
		/// one type, swapping two of them in this call would still compile but would hand the
		/// handler the wrong fields.
		/// </summary>
		public void OnFindResult(int hr, int lCookie, int lFindIndex, int lTotalResults, string bstrEmailAddress, string bstrFirstName, string bstrLastName, string bstrCity, string bstrState, string bstrCountry)
		{
			if (m_OnFindResultDelegate != null)
			{
				m_OnFindResultDelegate(hr, lCookie, lFindIndex, lTotalResults, bstrEmailAddress, bstrFirstName, bstrLastName, bstrCity, bstrState, bstrCountry);
				return;
			}
		}
		/// <summary>
		/// lUpdateFlags is forwarded as a raw int with no flag decoding.
		/// </summary>
		public void OnNewerClientAvailable(string bstrDownloadUrl, string bstrFallbackUrl, int lUpdateFlags)
		{
			if (m_OnNewerClientAvailableDelegate != null)
			{
				m_OnNewerClientAvailableDelegate(bstrDownloadUrl, bstrFallbackUrl, lUpdateFlags);
				return;
			}
		}
		public void OnSendResult(int hr, int lCookie)
		{
			if (m_OnSendResultDelegate != null)
			{
				m_OnSendResultDelegate(hr, lCookie);
				return;
			}
		}
		/// <summary>
		/// The cancel, accept and receive app-invite callbacks each have their own field and all
		/// pass pfEnableDefault by reference.
		/// </summary>
		public void OnAppInviteCancelled(IMsgrUser pUser, int lCookie, int hrReason, ref bool pfEnableDefault)
		{
			if (m_OnAppInviteCancelledDelegate != null)
			{
				m_OnAppInviteCancelledDelegate(pUser, lCookie, hrReason, ref pfEnableDefault);
				return;
			}
		}
		public void OnAppInviteAccepted(IMsgrUser pUser, int lCookie, string bstrIPAddress, int lInviteType, ref bool pfEnableDefault)
		{
			if (m_OnAppInviteAcceptedDelegate != null)
			{
				m_OnAppInviteAcceptedDelegate(pUser, lCookie, bstrIPAddress, lInviteType, ref pfEnableDefault);
				return;
			}
		}
		/// <summary>
		/// Three separate strings describe the application; like every other argument they are
		/// passed through with no validation.
		/// </summary>
		public void OnAppInviteReceived(IMsgrUser pUser, int lCookie, string bstrAppGUID, string bstrAppName, string bstrAppURL, int lInviteType, ref bool pfEnableDefault)
		{
			if (m_OnAppInviteReceivedDelegate != null)
			{
				m_OnAppInviteReceivedDelegate(pUser, lCookie, bstrAppGUID, bstrAppName, bstrAppURL, lInviteType, ref pfEnableDefault);
				return;
			}
		}
		public void OnLocalStateChangeResult(int hr, MSTATE mLocalState, IMsgrService pService)
		{
			if (m_OnLocalStateChangeResultDelegate != null)
			{
				m_OnLocalStateChangeResultDelegate(hr, mLocalState, pService);
				return;
			}
		}
		public void OnLocalFriendlyNameChangeResult(int hr, IMsgrService pService, string bstrPrevFriendlyName)
		{
			if (m_OnLocalFriendlyNameChangeResultDelegate != null)
			{
				m_OnLocalFriendlyNameChangeResultDelegate(hr, pService, bstrPrevFriendlyName);
				return;
			}
		}
		public void OnSPMessageReceived(string bstrMsgHeader, string bstrMsgText, IMsgrService pService)
		{
			if (m_OnSPMessageReceivedDelegate != null)
			{
				m_OnSPMessageReceivedDelegate(bstrMsgHeader, bstrMsgText, pService);
				return;
			}
		}
		/// <summary>
		/// The message header and text are forwarded separately and unchanged; nothing here joins
		/// them, parses them or checks them for null.
		/// </summary>
		public void OnTextReceived(IMsgrIMSession pIMSession, IMsgrUser pSourceUser, string bstrMsgHeader, string bstrMsgText, ref bool pfEnableDefault)
		{
			if (m_OnTextReceivedDelegate != null)
			{
				m_OnTextReceivedDelegate(pIMSession, pSourceUser, bstrMsgHeader, bstrMsgText, ref pfEnableDefault);
				return;
			}
		}
		/// <summary>
		/// Only the previous state is supplied; a handler wanting the new state must read it from
		/// the user object.
		/// </summary>
		public void OnUserStateChanged(IMsgrUser pUser, MSTATE mPrevState, ref bool pfEnableDefault)
		{
			if (m_OnUserStateChangedDelegate != null)
			{
				m_OnUserStateChangedDelegate(pUser, mPrevState, ref pfEnableDefault);
				return;
			}
		}
		public void OnUserFriendlyNameChangeResult(int hr, IMsgrUser pUser, string bstrPrevFriendlyName)
		{
			if (m_OnUserFriendlyNameChangeResultDelegate != null)
			{
				m_OnUserFriendlyNameChangeResultDelegate(hr, pUser, bstrPrevFriendlyName);
				return;
			}
		}
		public void OnPromptChangeResult(int hr, MPROMPT mpSetting, IMsgrService pService)
		{
			if (m_OnPromptChangeResultDelegate != null)
			{
				m_OnPromptChangeResultDelegate(hr, mpSetting, pService);
				return;
			}
		}
		public void OnMessagePrivacyChangeResult(int hr, MMSGPRIVACY mmpSetting, IMsgrService pService)
		{
			if (m_OnMessagePrivacyChangeResultDelegate != null)
			{
				m_OnMessagePrivacyChangeResultDelegate(hr, mmpSetting, pService);
				return;
			}
		}
		/// <summary>
		/// MLIST works like MFOLDER above: the parameter is named after its type and in the call it
		/// means the argument's value.
		/// </summary>
		public void OnListRemoveResult(int hr, MLIST MLIST, IMsgrUser pUser)
		{
			if (m_OnListRemoveResultDelegate != null)
			{
				m_OnListRemoveResultDelegate(hr, MLIST, pUser);
				return;
			}
		}
		public void OnListAddResult(int hr, MLIST MLIST, IMsgrUser pUser)
		{
			if (m_OnListAddResultDelegate != null)
			{
				m_OnListAddResultDelegate(hr, MLIST, pUser);
				return;
			}
		}
		/// <summary>
		/// Per-service logoff with a result code, as distinct from OnLogoff further down, which
		/// carries no arguments at all.
		/// </summary>
		public void OnServiceLogoff(int hr, IMsgrService pService)
		{
			if (m_OnServiceLogoffDelegate != null)
			{
				m_OnServiceLogoffDelegate(hr, pService);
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
		/// <summary>
		/// hr is not inspected, so a handler gets both success and failure results through the same
		/// call.
		/// </summary>
		public void OnLogonResult(int hr, IMsgrService pService)
		{
			if (m_OnLogonResultDelegate != null)
			{
				m_OnLogonResultDelegate(hr, pService);
				return;
			}
		}
		/// <summary>
		/// Internal, so only code in the same assembly can create a sink. The public fields can
		/// still be reassigned by any holder of the instance after construction.
		/// </summary>
		internal DMsgrObjectEvents_SinkHelper()
		{
			// C# already gives every field its default value, zero for the int and null for each
			// delegate, so these assignments leave the same starting state: no event is forwarded
			// until a field is set.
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
