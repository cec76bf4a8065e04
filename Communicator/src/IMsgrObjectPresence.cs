/*
 * Declares the managed COM contract for a messenger object's presence interface, which extends
 * IMsgrObject2. It covers logon and logoff, contact lists, the local user's state and options,
 * application and file-transfer invitations, IM sessions, and publishing presence data. No member
 * has a managed body: each is an InternalCall supplied by the runtime's COM interop layer, so
 * every call is forwarded to the underlying COM object. Strings cross as BSTRs, object parameters
 * as VARIANTs, and interface results as COM interface pointers wrapped in runtime-callable
 * wrappers. Because the interface is dual, callers can bind either through the vtable or by
 * dispatch ID through IDispatch.
 */
namespace Communicator
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used when a COM object is cast to this interface, and the cast
    /// fails if the object does not answer to it. FHidden keeps the interface out of type browsers.
    /// For a ComImport interface, the order of declarations below fixes the vtable slot order, so
    /// members must not be reordered, inserted or removed.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("A23631B3-BD30-45DC-BC4A-A272E8BF89DB")]
    public interface IMsgrObjectPresence : IMsgrObject2
    {
        /// <summary>
        /// None of these members carries PreserveSig, so a failing HRESULT from the COM object is
        /// thrown as a COMException. A declared return value, such as this IMsgrUser, is the
        /// method's retval output rather than the HRESULT.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMsgrUser CreateUser([In, MarshalAs(UnmanagedType.BStr)] string bstrLogonName, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
         
        /// <summary>
        /// Both the user and the password are copied into BSTRs for the call, and pService is
        /// passed as a raw interface pointer.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Logon([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Logoff();
        /// <summary>
        /// IndexerName("List") makes this C# indexer appear as a property named List to other
        /// languages and to IDispatch. C# callers write obj[someMLIST] to get the IMsgrUsers for
        /// that list. The parameter reuses the enum's type name as its own name.
        /// </summary>
        [IndexerName("List"), DispId(0x60020003)]
        IMsgrUsers this[[In, ComAliasName("Communicator.MLIST")] MLIST MLIST] { [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
         
        [DispId(0x60020004)]
        string LocalLogonName { [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
         
        [DispId(0x60020005)]
        string LocalFriendlyName { [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
         
        /// <summary>
        /// The getter and setter share one DispId; under IDispatch they are told apart by invoke
        /// kind (property get versus property put), not by separate IDs. MessagePrivacy and Prompt
        /// below follow the same pattern.
        /// </summary>
        [DispId(0x60020006), ComAliasName("Communicator.MSTATE")]
        MSTATE LocalState { [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Communicator.MSTATE")] get; [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Communicator.MSTATE")] set; }
         
        [DispId(0x60020008), ComAliasName("Communicator.MMSGPRIVACY")]
        MMSGPRIVACY MessagePrivacy { [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Communicator.MMSGPRIVACY")] get; [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Communicator.MMSGPRIVACY")] set; }
         
        [DispId(0x6002000a), ComAliasName("Communicator.MPROMPT")]
        MPROMPT Prompt { [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Communicator.MPROMPT")] get; [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Communicator.MPROMPT")] set; }
        /// <summary>
        /// The int result is the method's retval output, not a status code, because HRESULT
        /// failures surface as exceptions. The same holds for the other int-returning Send and
        /// Cancel methods below.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendAppInvite([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppGUID, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppURL, [In] int lInviteType, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendAppInviteAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int lInviteType, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendAppInviteCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// C# allows only one indexer per type, so this parameterized property is written as an
        /// explicit set_/get_ pair that shares DispId 0x6002000f. The setting travels as a VARIANT,
        /// so its managed type must be one that marshals to a VARIANT.
        /// </summary>
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_LocalOption([In, ComAliasName("Communicator.MLOCALOPTION")] MLOCALOPTION option, [In, MarshalAs(UnmanagedType.Struct)] object pvSetting);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object get_LocalOption([In, ComAliasName("Communicator.MLOCALOPTION")] MLOCALOPTION option);
        /// <summary>
        /// All five search fields are passed as separate BSTRs, and the int result is the method's
        /// retval output.
        /// </summary>
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FindUser([In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCity, [In, MarshalAs(UnmanagedType.BStr)] string bstrState, [In, MarshalAs(UnmanagedType.BStr)] string bstrCountry);
        [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID);
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RequestURLPost([In, ComAliasName("Communicator.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrAdditionalInfo);
         
        [DispId(0x60020014)]
        IMsgrIMSessions IMSessions { [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// vUser is marshalled as a VARIANT, so the managed value's runtime type decides what
        /// variant type the COM object receives.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMsgrIMSession CreateIMSession([In, MarshalAs(UnmanagedType.Struct)] object vUser);
        /// <summary>
        /// The session argument is passed as an interface pointer, and hrReason is a raw
        /// HRESULT-style int that is forwarded without interpretation here.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SessionRequestAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In] int hrReason);
        [DispId(0x74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SessionRequestCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In] int hrReason);
         
        [DispId(0x60020018)]
        IMsgrServices Services { [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is a read-only parameterized property written as a method, keyed by an MFOLDER
        /// value. Its parameter also reuses the enum's type name.
        /// </summary>
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_UnreadEmail([In, ComAliasName("Communicator.MFOLDER")] MFOLDER MFOLDER);
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendFileTransferInvite([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [DispId(0x76), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendFileTransferInviteAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [DispId(0x77), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendFileTransferInviteCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CancelFileTransfer([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// The call has four results and all of them come back as out parameters. pbstrFilePath is
        /// a BSTR that the marshaller converts to a managed string and frees.
        /// </summary>
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FileTransferStatus([In] int lCookie, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, out int plStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath, out int plTotalBytes, out int plBytesTransferred);
        /// <summary>
        /// LocalProperty is handled like LocalOption: a get/set pair on DispId 0x60030005, keyed by
        /// MUSERPROPERTY, with the value carried as a VARIANT.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_LocalProperty([In, ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object get_LocalProperty([In, ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePropType);
        /// <summary>
        /// ePhoneType reuses the MUSERPROPERTY enum to pick a property value rather than a separate
        /// phone-type enum.
        /// </summary>
        [DispId(0x7d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendPage([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In, ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePhoneType);
        [DispId(0x7e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendCustomInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID, [In, MarshalAs(UnmanagedType.BStr)] string bstrCustomText);
        /// <summary>
        /// Hidden from type browsers by FHidden. In COM interface signatures, bool marshals as a
        /// VARIANT_BOOL by default. C# lets callers omit the optional ref DateTime when calling
        /// through a COM interface, and the compiler then supplies the DateTimeConstant default.
        /// DateTime crosses the boundary as an OLE Automation DATE.
        /// </summary>
        [DispId(0x1388), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPresenceActivity([In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrId, [In] int lAvailability, [In] int lStatus, [In] bool bNil, [In] RTC_PRESENCE_SET_TYPE enSetType, [In] RTC_PRESENCE_VALID_WITH enValidWith, [In, Optional, DateTimeConstant(599264352000000000L)] ref DateTime pdtValidTill, [In] bool bPublish = false, [In] bool bForce = false);
        /// <summary>
        /// The "0" and false defaults are compiled into each calling site, so changing them here
        /// affects existing callers only after those callers are recompiled.
        /// ClearPresenceActivities has the same signature under a different DispId.
        /// </summary>
        [DispId(0x1389), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NilPresenceActivities([In, MarshalAs(UnmanagedType.BStr)] string bstrType = "0", [In] bool bAllTypes = false, [In, MarshalAs(UnmanagedType.BStr)] string bstrId = "0", [In] bool bAllIds = false, [In] bool bPublish = false);
        [DispId(0x138a), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearPresenceActivities([In, MarshalAs(UnmanagedType.BStr)] string bstrType = "0", [In] bool bAllTypes = false, [In, MarshalAs(UnmanagedType.BStr)] string bstrId = "0", [In] bool bAllIds = false, [In] bool bPublish = false);
        /// <summary>
        /// Only the device status enum is required; bPublish and bForce default to false.
        /// </summary>
        [DispId(0x138b), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPresenceDeviceStatus([In] RTC_PRESENCE_DEVICE_STATUS enStatus, [In] bool bPublish = false, [In] bool bForce = false);
        /// <summary>
        /// The start time is passed by ref as a DATE and the granularity as a plain int count, with
        /// the free/busy data itself sent as a BSTR.
        /// </summary>
        [DispId(0x138c), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPresenceCalendarData([In, MarshalAs(UnmanagedType.BStr)] string bstrId, [In, MarshalAs(UnmanagedType.BStr)] string bstrFreeBusyData, [In] ref DateTime pdtFreeBusyStartTime, [In] int lFreeBusyGranularityMins, [In] bool bPublish = false);
        /// <summary>
        /// The note defaults to the string "0" rather than null or empty, so a call with no
        /// arguments still sends that value.
        /// </summary>
        [DispId(0x138d), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPresenceNote([In, MarshalAs(UnmanagedType.BStr)] string bstrNote = "0", [In] bool bOOFMsg = false, [In] bool bPublish = false);
        /// <summary>
        /// The label has no default, but the phone number does, so a caller must always supply the
        /// label.
        /// </summary>
        [DispId(0x138e), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPresencePhoneNumber([In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, [In, MarshalAs(UnmanagedType.BStr)] string bstrPhoneNumber = "0", [In] bool bPublish = false);
        /// <summary>
        /// The only argument is the publish flag, which defaults to false, so a call with no
        /// arguments does not request publishing.
        /// </summary>
        [DispId(0x138f), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearPresencePhoneNumbers([In] bool bPublish = false);
    }
}
