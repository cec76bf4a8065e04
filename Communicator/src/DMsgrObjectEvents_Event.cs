/*
 * Declares the managed event view of the DMsgrObjectEvents source interface, with one event per
 * callback and no code of its own. When a subscriber uses += or -= on an object that exposes this
 * interface, the runtime follows the ComEventInterface attribute and sends the call to
 * DMsgrObjectEvents_EventProvider, which does the connection work. ComVisible(false) hides the
 * interface from COM, so only managed subscribers use it.
 */
namespace Communicator
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of DMsgrObjectEvents, one per method. ComEventInterface lets the runtime hand
    /// a subscription on MsgrObjectClass to DMsgrObjectEvents_EventProvider, which advises a sink on
    /// the client's connection point.
    /// </summary>
    [ComEventInterface(typeof(DMsgrObjectEvents), typeof(DMsgrObjectEvents_EventProvider)), ComVisible(false)]
    public interface DMsgrObjectEvents_Event
    {
        /// <summary>
        /// Each event's signature comes from its delegate type, which is named after the event with
        /// an EventHandler suffix. The arguments a handler receives are defined by that delegate,
        /// not here.
        /// </summary>
        event DMsgrObjectEvents_OnLogonResultEventHandler OnLogonResult;
        event DMsgrObjectEvents_OnLogoffEventHandler OnLogoff;
        event DMsgrObjectEvents_OnServiceLogoffEventHandler OnServiceLogoff;
        event DMsgrObjectEvents_OnListAddResultEventHandler OnListAddResult;
        event DMsgrObjectEvents_OnListRemoveResultEventHandler OnListRemoveResult;
        event DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler OnMessagePrivacyChangeResult;
        event DMsgrObjectEvents_OnPromptChangeResultEventHandler OnPromptChangeResult;
        event DMsgrObjectEvents_OnUserFriendlyNameChangeResultEventHandler OnUserFriendlyNameChangeResult;
        /// <summary>
        /// The event list, its names and its delegate types must stay in step with the provider
        /// named in the attribute and with the methods of DMsgrObjectEvents. Adding, removing or
        /// renaming a member here changes what that provider has to serve.
        /// </summary>
        event DMsgrObjectEvents_OnUserStateChangedEventHandler OnUserStateChanged;
        event DMsgrObjectEvents_OnTextReceivedEventHandler OnTextReceived;
        event DMsgrObjectEvents_OnSPMessageReceivedEventHandler OnSPMessageReceived;
        event DMsgrObjectEvents_OnLocalFriendlyNameChangeResultEventHandler OnLocalFriendlyNameChangeResult;
        event DMsgrObjectEvents_OnLocalStateChangeResultEventHandler OnLocalStateChangeResult;
        event DMsgrObjectEvents_OnAppInviteReceivedEventHandler OnAppInviteReceived;
        event DMsgrObjectEvents_OnAppInviteAcceptedEventHandler OnAppInviteAccepted;
        event DMsgrObjectEvents_OnAppInviteCancelledEventHandler OnAppInviteCancelled;
        event DMsgrObjectEvents_OnSendResultEventHandler OnSendResult;
        event DMsgrObjectEvents_OnNewerClientAvailableEventHandler OnNewerClientAvailable;
        event DMsgrObjectEvents_OnFindResultEventHandler OnFindResult;
        event DMsgrObjectEvents_OnInviteMailResultEventHandler OnInviteMailResult;
        event DMsgrObjectEvents_OnRequestURLResultEventHandler OnRequestURLResult;
        /// <summary>
        /// Declaring an event here raises nothing by itself. A handler runs only when the provider
        /// passes on the matching DMsgrObjectEvents callback.
        /// </summary>
        event DMsgrObjectEvents_OnSessionStateChangeEventHandler OnSessionStateChange;
        event DMsgrObjectEvents_OnUserJoinEventHandler OnUserJoin;
        event DMsgrObjectEvents_OnUserLeaveEventHandler OnUserLeave;
        event DMsgrObjectEvents_OnUserDroppedEventHandler OnUserDropped;
        event DMsgrObjectEvents_OnNewSessionRequestEventHandler OnNewSessionRequest;
        event DMsgrObjectEvents_OnInviteUserEventHandler OnInviteUser;
        event DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler OnPrimaryServiceChanged;
        event DMsgrObjectEvents_OnAppShutdownEventHandler OnAppShutdown;
        event DMsgrObjectEvents_OnUnreadEmailChangedEventHandler OnUnreadEmailChanged;
        event DMsgrObjectEvents_OnRequestURLPostResultEventHandler OnRequestURLPostResult;
        event DMsgrObjectEvents_OnTrustChangedEventHandler OnTrustChanged;
        /// <summary>
        /// Each event is subscribed on its own. A handler attached here does not receive any other
        /// event, even a closely related one such as OnFileTransferInviteAccepted.
        /// </summary>
        event DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler OnFileTransferInviteReceived;
        event DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler OnFileTransferInviteAccepted;
        event DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler OnFileTransferInviteCancelled;
        event DMsgrObjectEvents_OnFileTransferCancelledEventHandler OnFileTransferCancelled;
        event DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler OnFileTransferStatusChange;
        event DMsgrObjectEvents_OnLocalPropertyChangeResultEventHandler OnLocalPropertyChangeResult;
        event DMsgrObjectEvents_OnBuddyPropertyChangeResultEventHandler OnBuddyPropertyChangeResult;
        event DMsgrObjectEvents_OnNotificationReceivedEventHandler OnNotificationReceived;
        event DMsgrObjectEvents_OnUserPresenceDBInfoChangeEventHandler OnUserPresenceDBInfoChange;
        event DMsgrObjectEvents_OnContactsAndGroupsLoadCompletedEventHandler OnContactsAndGroupsLoadCompleted;
        event DMsgrObjectEvents_OnContactStoreInfoChangedEventHandler OnContactStoreInfoChanged;
        event DMsgrObjectEvents_OnUserPresenceNoteChangeEventHandler OnUserPresenceNoteChange;
        event DMsgrObjectEvents_OnUserCalendarDataChangeEventHandler OnUserCalendarDataChange;
        /// <summary>
        /// To watch several of these events, a subscriber makes a separate += call for each, and
        /// each call goes through the provider on its own. Removal works the same way, one event at
        /// a time.
        /// </summary>
        event DMsgrObjectEvents_OnUserRealDeviceStatusChangeEventHandler OnUserRealDeviceStatusChange;
    }
}
