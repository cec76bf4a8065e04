/*
 * Declares the managed delegate types for the callbacks of the DMsgrObjectEvents COM event source,
 * one delegate per event name, each returning void. Every parameter states its marshaling: BStr
 * for strings, Interface for COM objects, Struct for the variant-typed property values, and
 * ComAliasName to tie enum parameters back to their type-library names. Callbacks with a ref bool
 * pfEnableDefault let a subscriber pass a flag back to the code that raised the event. All other
 * parameters are input only.
 */
namespace Communicator
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps these handler types from being exposed back to COM. They carry no
    /// TypeLibType, which the compiler takes only on classes, structs, enums and interfaces.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppInviteAcceptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrIPAddress, [In] int lInviteType, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// As in every handler with pfEnableDefault, the flag is [In, Out] by ref: it arrives holding
    /// the caller's value, and whatever the handler leaves in it is read back after the call. When
    /// several handlers are combined, C# passes the same variable to each in turn. So if the first
    /// sets it to false and the second leaves it alone, the caller sees false.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppInviteCancelledEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// All three strings arrive as BSTRs, and a null BSTR becomes a null string, so a handler can
    /// receive null for the GUID, name or URL.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppInviteReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppGUID, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppURL, [In] int lInviteType, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// Takes no arguments, so nothing is marshaled when this event is raised.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppShutdownEventHandler();

    /// <summary>
    /// vPropVal is an object marshaled as Struct, the interop form of a VARIANT. Its runtime type
    /// is whatever the variant held, so check it before casting.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnBuddyPropertyChangeResultEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [ComAliasName("Communicator.MUSERPROPERTY"), In] MUSERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    /// <summary>
    /// ComAliasName only records the type-library name of the enum. It changes no marshaling, and
    /// the value still travels as the enum's underlying integer.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnContactStoreInfoChangedEventHandler([In] int lStatusCode, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pBuddy, [ComAliasName("Communicator.CONTACTTYPE"), In] CONTACTTYPE enPrevContactStoreType, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevContactStoreId);

    /// <summary>
    /// A notification with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnContactsAndGroupsLoadCompletedEventHandler();

    /// <summary>
    /// Same signature as OnAppInviteCancelled and OnFileTransferInviteCancelled. One method can be
    /// bound to all three, but the delegate types stay distinct and cannot be assigned to each
    /// other.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferCancelledEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// lCookie is an input-only int; only pfEnableDefault flows back.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, Out] ref bool pfEnableDefault);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// lFileSize is a 32-bit signed int, so the largest size it can carry is 2,147,483,647.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] int lFileSize, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// lStatus and the result code are plain ints, with no enum type attached.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int lStatus, [In] int hr, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// Six BSTR strings follow four ints, and any of the strings can arrive as null if the source
    /// passes a null BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFindResultEventHandler([In] int hr, [In] int lCookie, [In] int lFindIndex, [In] int lTotalResults, [In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCity, [In, MarshalAs(UnmanagedType.BStr)] string bstrState, [In, MarshalAs(UnmanagedType.BStr)] string bstrCountry);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnInviteMailResultEventHandler([In] int hr, [In] int lCookie);

    /// <summary>
    /// Both the user and the session arrive as COM interfaces, and either becomes null if the
    /// source passes a null pointer.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnInviteUserEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In] int hr);

    /// <summary>
    /// The parameter has the same name as its enum type. C# allows this, and MLIST.Member inside a
    /// handler resolves whether read as the type or through the parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnListAddResultEventHandler([In] int hr, [ComAliasName("Communicator.MLIST"), In] MLIST MLIST, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnListRemoveResultEventHandler([In] int hr, [ComAliasName("Communicator.MLIST"), In] MLIST MLIST, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    /// <summary>
    /// Only the previous friendly name is passed in, as a BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLocalFriendlyNameChangeResultEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);

    /// <summary>
    /// Same variant handling as OnBuddyPropertyChangeResult, without the user argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLocalPropertyChangeResultEventHandler([In] int hr, [ComAliasName("Communicator.MUSERPROPERTY"), In] MUSERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object vPropVal, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLocalStateChangeResultEventHandler([In] int hr, [ComAliasName("Communicator.MSTATE"), In] MSTATE mLocalState, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    /// <summary>
    /// A notification with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLogoffEventHandler();

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLogonResultEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler([In] int hr, [ComAliasName("Communicator.MMSGPRIVACY"), In] MMSGPRIVACY mmpSetting, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    /// <summary>
    /// The four flags are [In] bools without MarshalAs. Only the trailing ref bool is read back by
    /// the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnNewSessionRequestEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrUserAgent, [In] bool fCanDelayAccept, [In] bool fInviteFromFederatedUser, [In] bool fInviteForked, [In] bool fInvitee, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pRequestUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// Both URLs are BSTR strings that may be null; lUpdateFlags is a plain int.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnNewerClientAvailableEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrDownloadUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrFallbackUrl, [In] int lUpdateFlags);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnNotificationReceivedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrNotification, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnPromptChangeResultEventHandler([In] int hr, [ComAliasName("Communicator.MPROMPT"), In] MPROMPT mpSetting, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    /// <summary>
    /// Shares its signature with OnRequestURLResult except for the string's name. The two remain
    /// separate delegate types.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnRequestURLPostResultEventHandler([In] int hr, [In] int lCookie, [ComAliasName("Communicator.MURLTYPE"), In] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURLPost);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnRequestURLResultEventHandler([In] int hr, [In] int lCookie, [ComAliasName("Communicator.MURLTYPE"), In] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);

    /// <summary>
    /// Header and text arrive as separate BSTR strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnSPMessageReceivedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnSendResultEventHandler([In] int hr, [In] int lCookie);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnServiceLogoffEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    /// <summary>
    /// Only the previous SSTATE is passed, next to the session interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnSessionStateChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [ComAliasName("Communicator.SSTATE"), In] SSTATE sPrevState);

    /// <summary>
    /// Header and text arrive separately. As with the other pfEnableDefault handlers, the value
    /// left in the flag is returned to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnTextReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pSourceUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// A notification with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnTrustChangedEventHandler();

    /// <summary>
    /// Like MLIST above, the MFOLDER parameter shares its enum's name. cUnreadEmail is a 32-bit int
    /// count.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUnreadEmailChangedEventHandler([ComAliasName("Communicator.MFOLDER"), In] MFOLDER MFOLDER, [In] int cUnreadEmail, [In, Out] ref bool pfEnableDefault);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserCalendarDataChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    /// <summary>
    /// The int comes first here, unlike OnUserJoin, which has none, and OnUserLeave, which uses the
    /// same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserDroppedEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserFriendlyNameChangeResultEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrPrevFriendlyName);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserJoinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserLeaveEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserPresenceDBInfoChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserPresenceNoteChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    /// <summary>
    /// The enum parameter carries no ComAliasName, so only its CLR type identifies it.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserRealDeviceStatusChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] RTC_PRESENCE_DEVICE_STATUS enPrevStatus);

    /// <summary>
    /// Carries the previous MSTATE together with the read-back pfEnableDefault flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserStateChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [ComAliasName("Communicator.MSTATE"), In] MSTATE mPrevState, [In, Out] ref bool pfEnableDefault);
}
