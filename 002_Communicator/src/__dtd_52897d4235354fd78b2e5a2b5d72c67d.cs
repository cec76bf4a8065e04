namespace Communicator
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The TypeLibType value 0x10 is the hidden flag, so these handler types are marked hidden in
    /// the type library. ComVisible(false) keeps them from being exposed back to COM.
    /// </summary>
    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppInviteAcceptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrIPAddress, [In] int lInviteType, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// hrReason is an HRESULT giving the reason for the cancellation. lCookie matches the
    /// invitation that was accepted.
    /// </summary>
    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppInviteCancelledEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);

    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnAppShutdownEventHandler();

    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnContactsAndGroupsLoadCompletedEventHandler();

    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferCancelledEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);

    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, Out] ref bool pfEnableDefault);

    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// lFileSize is a signed 32-bit int, so it cannot carry a size above int.MaxValue.
    /// </summary>
    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] int lFileSize, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// lStatus and hr arrive together, and the same lCookie links every status change to one
    /// transfer.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int lStatus, [In] int hr, [In, Out] ref bool pfEnableDefault);

    /// <summary>
    /// hr is a COM HRESULT, where negative values signal failure. lCookie matches the callback to a
    /// request the caller made earlier.
    /// </summary>
    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnInviteMailResultEventHandler([In] int hr, [In] int lCookie);

    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnInviteUserEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [In] int hr);

    /// <summary>
    /// The parameter named MLIST has the same name as its enum type. Inside a handler, the name
    /// refers to the parameter.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnListAddResultEventHandler([In] int hr, [ComAliasName("Communicator.MLIST"), In] MLIST MLIST, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnListRemoveResultEventHandler([In] int hr, [ComAliasName("Communicator.MLIST"), In] MLIST MLIST, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    /// <summary>
    /// hr reports whether the state change that was asked for succeeded. mLocalState is the value
    /// the result refers to.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnLocalStateChangeResultEventHandler([In] int hr, [ComAliasName("Communicator.MSTATE"), In] MSTATE mLocalState, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnLogoffEventHandler();

    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler([In] int hr, [ComAliasName("Communicator.MMSGPRIVACY"), In] MMSGPRIVACY mmpSetting, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnPromptChangeResultEventHandler([In] int hr, [ComAliasName("Communicator.MPROMPT"), In] MPROMPT mpSetting, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);

    /// <summary>
    /// The BStr parameter arrives as a managed string. Check hr before using it.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnRequestURLPostResultEventHandler([In] int hr, [In] int lCookie, [ComAliasName("Communicator.MURLTYPE"), In] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURLPost);

    /// <summary>
    /// The URL is marshalled from a BSTR. Its use depends on hr, and lCookie ties it to the
    /// request.
    /// </summary>
    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnRequestURLResultEventHandler([In] int hr, [In] int lCookie, [ComAliasName("Communicator.MURLTYPE"), In] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);

    /// <summary>
    /// lCookie identifies which send this result belongs to.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnSendResultEventHandler([In] int hr, [In] int lCookie);

    /// <summary>
    /// sPrevState is the state the session left. Read the new state from pIMSession.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnSessionStateChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession, [ComAliasName("Communicator.SSTATE"), In] SSTATE sPrevState);

    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnTrustChangedEventHandler();

    /// <summary>
    /// cUnreadEmail is a signed 32-bit count tied to the folder given in MFOLDER.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnUnreadEmailChangedEventHandler([ComAliasName("Communicator.MFOLDER"), In] MFOLDER MFOLDER, [In] int cUnreadEmail, [In, Out] ref bool pfEnableDefault);

    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserCalendarDataChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserJoinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pIMsgrUser, [In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMSession);

    [TypeLibType((short) 0x10), ComVisible(false)]
    public delegate void DMsgrObjectEvents_OnUserPresenceDBInfoChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnUserPresenceNoteChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);

    /// <summary>
    /// enPrevStatus is the earlier device status, passed by value without a type library alias.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnUserRealDeviceStatusChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] RTC_PRESENCE_DEVICE_STATUS enPrevStatus);

    /// <summary>
    /// mPrevState is the state before the change, so the current state has to be read from pUser.
    /// pfEnableDefault goes back to the raising code, as it does for the app invitation handler.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public delegate void DMsgrObjectEvents_OnUserStateChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [ComAliasName("Communicator.MSTATE"), In] MSTATE mPrevState, [In, Out] ref bool pfEnableDefault);
}
