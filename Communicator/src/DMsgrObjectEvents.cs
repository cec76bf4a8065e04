/*
 * Declares the dispatch-only event interface that a sink object implements so the COM source can
 * raise events into managed code. The source calls IDispatch::Invoke with a DispId, and the
 * runtime picks the method carrying that DispId, so names and declaration order play no part in
 * routing. Arguments are marshalled per attribute: BStr to string, Interface to a runtime-callable
 * wrapper, Struct to a boxed VARIANT value, and aliased enums as their underlying integers. Events
 * with a ref bool pfEnableDefault hand that flag back to the caller after the handler returns, and
 * they are the only events whose handler can send a value back. These declarations enforce no
 * order among the events.
 */
namespace Communicator {
    /// <summary>
    /// Marks this as a COM interface, so the runtime binds to the existing type and never creates a
    /// managed implementation of it; the Guid must stay exactly as it is or the connection point
    /// will not match the sink.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("218CB452-20B6-11D2-8E17-0000F803A446")]
    public interface DMsgrObjectEvents {
        /// <summary>
        /// hr arrives as a raw int, and neither the marshalling nor PreserveSig turns it into an
        /// exception, so the handler must test it itself before relying on pService. pService is a
        /// wrapper around the service's interface pointer and is null if the source passes a null
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLogonResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// OnLogoff carries no arguments, so a handler cannot learn from this event which service
        /// logged off; OnServiceLogoff (124) carries a pService for that case.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLogoff();
        
        /// <summary>
        /// DispId 124 sits outside the 100 to 123 run of its neighbours; keep it as is, since
        /// dispatch is by number rather than by position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnServiceLogoff(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// The MLIST parameter shares its type's name. ComAliasName only records the type-library
        /// alias in metadata and does not change marshalling, so the value arrives as the enum's
        /// underlying integer and may hold a number that no named member covers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnListAddResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MLIST")] MLIST MLIST, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser);
        
        /// <summary>
        /// OnListRemoveResult has the same shape as OnListAddResult, so one helper taking (hr,
        /// MLIST, pUser) can serve both. Keep the parameter order, since Invoke passes arguments by
        /// position and a reordering here would hand values to the wrong parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnListRemoveResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MLIST")] MLIST MLIST, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser);
        
        /// <summary>
        /// mmpSetting is passed by value as In only, so assigning to it inside the handler has no
        /// effect on the source. The same holds for every In-only parameter in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMessagePrivacyChangeResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MMSGPRIVACY")] MMSGPRIVACY mmpSetting, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// mpSetting arrives as the integer behind an MPROMPT member. Compare it with the named
        /// members rather than with literal numbers, so that a change in the enum's values is
        /// picked up in one place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPromptChangeResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MPROMPT")] MPROMPT mpSetting, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// bstrPrevFriendlyName is copied from a BSTR into a managed string, and a null BSTR
        /// arrives as null, so guard for null before calling string members on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserFriendlyNameChangeResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPrevFriendlyName);
        
        /// <summary>
        /// pfEnableDefault is marked both In and Out and passed by ref. The handler sees the value
        /// the source put in, and whatever the handler assigns is copied back when it returns.
        /// Leaving it untouched hands the original value back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserStateChanged(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MSTATE")] MSTATE mPrevState, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// The header and the text arrive as two separate strings, and either can be null.
        /// pIMSession and pSourceUser are both interface wrappers and are null if the source passes
        /// null pointers. This event also carries the in/out pfEnableDefault flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTextReceived(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrIMSession pIMSession, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pSourceUser, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMsgHeader, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMsgText, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// DispId 137 is out of numeric order with its neighbours, which does not matter for an
        /// IDispatch sink.
        /// </summary>
        [System.Runtime.InteropServices.DispId(137)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSPMessageReceived(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMsgHeader, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMsgText, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// Unlike OnUserFriendlyNameChangeResult (106), the object passed here is an IMsgrService
        /// rather than an IMsgrUser, in the order hr, pService, bstrPrevFriendlyName. The two
        /// events therefore cannot share one delegate type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLocalFriendlyNameChangeResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPrevFriendlyName);
        
        /// <summary>
        /// mLocalState uses the same MSTATE type as mPrevState in OnUserStateChanged, so code that
        /// compares states can be shared between the two handlers. hr travels alongside it as a
        /// plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLocalStateChangeResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MSTATE")] MSTATE mLocalState, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// This event has seven arguments, including three strings in a row (bstrAppGUID,
        /// bstrAppName, bstrAppURL). Invoke matches by position, so a handler that lists the
        /// strings in a different order would receive them in the wrong parameters with no error.
        /// bstrAppGUID is a string, not a System.Guid, so any parsing is up to the handler and may
        /// fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAppInviteReceived(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppGUID, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppURL, 
                    [System.Runtime.InteropServices.In()] int lInviteType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// bstrIPAddress is a plain string, so any parsing, for example with IPAddress.TryParse, is
        /// up to the handler and has to cope with null or malformed text. pUser, lCookie and
        /// lInviteType appear both here and in OnAppInviteReceived.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAppInviteAccepted(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIPAddress, 
                    [System.Runtime.InteropServices.In()] int lInviteType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// hrReason is a raw int, like hr elsewhere. The signature matches
        /// OnFileTransferInviteCancelled (134) and OnFileTransferCancelled (135) exactly, so one
        /// delegate type (IMsgrUser, int, int, ref bool) can describe all three.
        /// </summary>
        [System.Runtime.InteropServices.DispId(113)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAppInviteCancelled(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] int hrReason, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// Only hr and lCookie arrive, with no user or session object. A handler that needs to know
        /// what was sent must have recorded that itself, keyed by the lCookie value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSendResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] int lCookie);
        
        /// <summary>
        /// Both URL parameters are strings that may be null. lUpdateFlags is a plain int with no
        /// enum type attached, so any bit testing uses masks the handler defines.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewerClientAvailable(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDownloadUrl, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFallbackUrl, 
                    [System.Runtime.InteropServices.In()] int lUpdateFlags);
        
        /// <summary>
        /// With ten arguments, this is the longest signature in the interface, and its six strings
        /// follow one another, so the order must match exactly. Nothing in the declaration bounds
        /// lFindIndex by lTotalResults. Check it before using it as an array index: with
        /// lTotalResults 5, an array of 5 has slots 0 to 4, and an index of 5 would throw
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFindResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] int lFindIndex, 
                    [System.Runtime.InteropServices.In()] int lTotalResults, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFirstName, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLastName, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCity, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrState, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCountry);
        
        /// <summary>
        /// OnInviteMailResult has the same (hr, lCookie) shape as OnSendResult (114). The two can
        /// be told apart only by which method is called, not by their arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInviteMailResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] int lCookie);
        
        /// <summary>
        /// muType is an MURLTYPE passed as its integer value. The same four-argument shape recurs
        /// in OnRequestURLPostResult (129), which differs only in the string's name. The two events
        /// are routed by DispId, not by signature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRequestURLResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MURLTYPE")] MURLTYPE muType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL);
        
        /// <summary>
        /// sPrevState comes from SSTATE, a different enum from MSTATE, so session states and user
        /// states cannot be compared meaningfully even though both arrive as integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSessionStateChange(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrIMSession pIMSession, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.SSTATE")] SSTATE sPrevState);
        
        /// <summary>
        /// Here the user comes before the session, while OnTextReceived (108) passes the session
        /// first. Parameter order is fixed by position, so copy each signature as declared rather
        /// than from a neighbouring event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserJoin(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pIMsgrUser, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrIMSession pIMSession);
        
        /// <summary>
        /// hr comes first, then the user and the session. These are the same three parameters in
        /// the same order as in OnUserDropped, so one method body can serve both handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserLeave(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pIMsgrUser, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrIMSession pIMSession);
        
        /// <summary>
        /// DispId 128 is separate from OnUserLeave (121), so a handler that wants every departure
        /// from a session has to handle both events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(128)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserDropped(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pIMsgrUser, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrIMSession pIMSession);
        
        /// <summary>
        /// Four bools sit in a row (fCanDelayAccept, fInviteFromFederatedUser, fInviteForked,
        /// fInvitee). A handler signature with any of them swapped would still compile and bind,
        /// yet read the wrong flags. Each of them is In only; pfEnableDefault is the one value that
        /// travels back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewSessionRequest(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUserAgent, 
                    [System.Runtime.InteropServices.In()] bool fCanDelayAccept, 
                    [System.Runtime.InteropServices.In()] bool fInviteFromFederatedUser, 
                    [System.Runtime.InteropServices.In()] bool fInviteForked, 
                    [System.Runtime.InteropServices.In()] bool fInvitee, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pRequestUser, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrIMSession pIMSession, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// OnInviteUser puts hr last, after the user and the session, unlike most result events in
        /// this interface, where hr comes first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInviteUser(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pIMsgrUser, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrIMSession pIMSession, 
                    [System.Runtime.InteropServices.In()] int hr);
        
        /// <summary>
        /// Only pService is passed, so anything else the handler needs about the service has to be
        /// read through that wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPrimaryServiceChanged(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// OnAppShutdown has no arguments. Any cleanup a handler does here, such as calling
        /// Marshal.ReleaseComObject on wrappers it holds, runs before Invoke returns to the source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAppShutdown();
        
        /// <summary>
        /// cUnreadEmail is a signed int, and nothing in the declaration keeps it non-negative. The
        /// MFOLDER parameter shares its type's name, as with MLIST, and arrives as the enum's
        /// underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUnreadEmailChanged(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MFOLDER")] MFOLDER MFOLDER, 
                    [System.Runtime.InteropServices.In()] int cUnreadEmail, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// This event has the same (hr, lCookie, MURLTYPE, string) shape as OnRequestURLResult. A
        /// handler keyed on lCookie alone cannot tell which of the two request kinds a value
        /// belongs to unless it recorded that when the request was made.
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRequestURLPostResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MURLTYPE")] MURLTYPE muType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURLPost);
        
        /// <summary>
        /// OnTrustChanged carries no arguments, so any changed value has to be read from other
        /// objects after it fires.
        /// </summary>
        [System.Runtime.InteropServices.DispId(131)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTrustChanged();
        
        /// <summary>
        /// lFileSize is a 32-bit signed int, so the largest size it can carry is 2,147,483,647.
        /// Converting it to long before adding up the sizes of several transfers avoids int
        /// overflow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(132)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFileTransferInviteReceived(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, 
                    [System.Runtime.InteropServices.In()] int lFileSize, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// Only pUser and lCookie identify the transfer here. If bstrFileName or lFileSize from
        /// OnFileTransferInviteReceived are needed later, the handler has to keep them under the
        /// same lCookie.
        /// </summary>
        [System.Runtime.InteropServices.DispId(133)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFileTransferInviteAccepted(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// hrReason arrives as a raw int with no limit placed on it by the declaration, so a
        /// handler that maps it to text needs a fallback for values it does not recognise.
        /// </summary>
        [System.Runtime.InteropServices.DispId(134)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFileTransferInviteCancelled(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] int hrReason, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// This event has the same parameters as OnFileTransferInviteCancelled (134). A handler
        /// that keeps a table keyed by lCookie receives the key the same way from both, so one
        /// removal routine can serve both.
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFileTransferCancelled(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] int hrReason, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// lStatus and hr are adjacent plain ints, so swapping them in a handler signature would
        /// bind without error. Keep lStatus before hr, as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(136)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFileTransferStatusChange(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] int lCookie, 
                    [System.Runtime.InteropServices.In()] int lStatus, 
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool pfEnableDefault);
        
        /// <summary>
        /// vPropVal is a VARIANT marshalled as object, so its runtime type follows the VARIANT's
        /// type: VT_I4 gives a boxed int, VT_BSTR a string and VT_EMPTY null. Test it with pattern
        /// matching before casting, since a wrong cast throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(141)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLocalPropertyChangeResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePropType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPropVal, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// Compared with OnLocalPropertyChangeResult, this event adds pUser between hr and
        /// ePropType, so the two cannot share a handler signature. vPropVal follows the same
        /// VARIANT-to-object rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(142)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBuddyPropertyChangeResult(
                    [System.Runtime.InteropServices.In()] int hr, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePropType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPropVal, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// bstrNotification is just a string to this declaration. Any parsing of its contents is
        /// left to the handler, which must also cope with null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(143)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNotificationReceived(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNotification, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// DispIds jump to 164 here, and 164 to 169 are not contiguous with the earlier block. Keep
        /// each number exactly as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(164)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserPresenceDBInfoChange(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser);
        
        /// <summary>
        /// OnContactsAndGroupsLoadCompleted carries no arguments, so a handler can only record that
        /// the event fired.
        /// </summary>
        [System.Runtime.InteropServices.DispId(165)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnContactsAndGroupsLoadCompleted();
        
        /// <summary>
        /// lStatusCode is a plain int, like the hr parameters elsewhere. pBuddy is an IMsgrUser.
        /// enPrevContactStoreType and bstrPrevContactStoreId arrive together in one call, so read
        /// them as a pair from the same invocation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(166)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnContactStoreInfoChanged(
                    [System.Runtime.InteropServices.In()] int lStatusCode, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pBuddy, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Communicator.CONTACTTYPE")] CONTACTTYPE enPrevContactStoreType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPrevContactStoreId);
        
        /// <summary>
        /// Only pUser is passed, so anything about the change has to be read through that wrapper.
        /// OnUserPresenceDBInfoChange and OnUserCalendarDataChange have the same one-argument
        /// shape.
        /// </summary>
        [System.Runtime.InteropServices.DispId(167)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserPresenceNoteChange(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser);
        
        /// <summary>
        /// Three events share this single-IMsgrUser shape and are told apart only by DispId. A
        /// class implementing the interface must still provide every method, including ones it
        /// ignores; an empty body is enough.
        /// </summary>
        [System.Runtime.InteropServices.DispId(168)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserCalendarDataChange(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser);
        
        /// <summary>
        /// enPrevStatus has no ComAliasName, unlike the MLIST, MSTATE and similar parameters above.
        /// That attribute only records a type-library name, so its absence does not change how the
        /// value is marshalled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(169)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUserRealDeviceStatusChange(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMsgrUser pUser, 
                    [System.Runtime.InteropServices.In()] RTC_PRESENCE_DEVICE_STATUS enPrevStatus);
    }
}
