namespace Communicator {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed view of a COM dual interface, bound to the unmanaged object through this GUID.
    /// Early-bound calls go through vtable slots in declaration order, so adding, removing or
    /// moving any member shifts every later slot. Late-bound callers use IDispatch and the DispId
    /// values instead, so both the order and the ids must match the type library.
    /// </summary>
    [ComImport()]
    [GuidAttribute("218CB451-20B6-11D2-8E17-0000F803A446")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IMsgrObject {
        
        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT from any call here is thrown as a
        /// COMException. The returned interface is a runtime-callable wrapper around the unmanaged
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMsgrUser CreateUser([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLogonName, [In()] [MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// The name and password travel as BSTRs alongside the service interface. There is no
        /// return value, so any failure shows up only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(104)]
        void Logon([In()] [MarshalAs(UnmanagedType.BStr)] string bstrUser, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In()] [MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only signal of a failed call is an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(105)]
        void Logoff();
        
        /// <summary>
        /// IndexerName makes this indexer appear in metadata as a property called List, while C#
        /// code still reads it as obj[value]. Only a getter is declared, so the returned collection
        /// can't be replaced through this interface.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("List")]
        [DispId(1610743811)]
        IMsgrUsers this[[In()] [ComAliasName("Communicator.MLIST")] MLIST MLIST] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The getter receives a BSTR from the COM side, and the marshaler turns it into a managed
        /// string and frees the BSTR.
        /// </summary>
        [DispId(1610743812)]
        string LocalLogonName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743813)]
        string LocalFriendlyName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Get and set share one DispId because IDispatch tells them apart by invoke kind (property
        /// get vs. put). ComAliasName only records the type library's alias, and the enum still
        /// crosses as its underlying integer.
        /// </summary>
        [DispId(1610743814)]
        [ComAliasName("Communicator.MSTATE")]
        MSTATE LocalState {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [return: ComAliasName("Communicator.MSTATE")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In()]
            [param: ComAliasName("Communicator.MSTATE")]
            set;
        }
        
        /// <summary>
        /// Read/write property that follows the same pattern as LocalState: one DispId for both
        /// accessors, with the enum passed as its integer value.
        /// </summary>
        [DispId(1610743816)]
        [ComAliasName("Communicator.MMSGPRIVACY")]
        MMSGPRIVACY MessagePrivacy {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [return: ComAliasName("Communicator.MMSGPRIVACY")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [param: In()]
            [param: ComAliasName("Communicator.MMSGPRIVACY")]
            set;
        }
        
        /// <summary>
        /// Read/write enum property with the same shared-DispId layout as LocalState and
        /// MessagePrivacy.
        /// </summary>
        [ComAliasName("Communicator.MPROMPT")]
        [DispId(1610743818)]
        MPROMPT Prompt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743818)]
            [return: ComAliasName("Communicator.MPROMPT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743818)]
            [param: In()]
            [param: ComAliasName("Communicator.MPROMPT")]
            set;
        }

        /// <summary>
        /// The int result is the COM method's retval, because the HRESULT itself is consumed by the
        /// interop layer. lInviteType and lCookie are passed through as raw integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(108)]
        int SendAppInvite([In()] [MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In()] int lCookie, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAppGUID, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAppURL, [In()] int lInviteType, [In()] [ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        
        /// <summary>
        /// Takes the same leading pUser and lCookie parameters as SendAppInvite and the same
        /// trailing MMSGTYPE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(109)]
        int SendAppInviteAccept([In()] [MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In()] int lCookie, [In()] int lInviteType, [In()] [ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        
        /// <summary>
        /// hrReason is an HRESULT-style int passed as-is. It is an argument, so it is not checked
        /// or thrown by the interop layer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(110)]
        int SendAppInviteCancel([In()] [MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In()] int lCookie, [In()] int hrReason, [In()] [ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);

        /// <summary>
        /// Together with get_LocalOption, this forms a parameterized property, which C# can't
        /// declare by name, so both are SpecialName accessor methods sharing one DispId. pvSetting
        /// is marshaled as a VARIANT, so a boxed int, bool or string becomes the matching VARIANT
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1610743823)]
        void set_LocalOption([In()] [ComAliasName("Communicator.MLOCALOPTION")] MLOCALOPTION option, [In()] [MarshalAs(UnmanagedType.Struct)] object pvSetting);
        
        /// <summary>
        /// The VARIANT result is converted back to a boxed managed value, which the caller has to
        /// cast to the type it expects for that option.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_LocalOption([In()] [ComAliasName("Communicator.MLOCALOPTION")] MLOCALOPTION option);
        
        /// <summary>
        /// All five strings cross as BSTRs, and a null string is passed as a null BSTR rather than
        /// an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(111)]
        int FindUser([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrCity, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrState, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrCountry);
        
        /// <summary>
        /// lFindCookie, lFindIndex and lLCID are plain ints handed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(112)]
        int SendInviteMail([In()] [MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In()] int lFindCookie, [In()] int lFindIndex, [In()] int lLCID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(113)]
        int RequestURLPost([In()] [ComAliasName("Communicator.MURLTYPE")] MURLTYPE muType, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAdditionalInfo);
        
        /// <summary>
        /// Read-only collection property, returned as an interface wrapper.
        /// </summary>
        [DispId(1610743828)]
        IMsgrIMSessions IMSessions {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743828)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// vUser is a VARIANT, so the caller can pass different kinds of value. Which kinds are
        /// accepted is decided on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(114)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMsgrIMSession CreateIMSession([In()] [MarshalAs(UnmanagedType.Struct)] object vUser);

        /// <summary>
        /// Both session-request methods take the session wrapper plus an HRESULT-style int, and
        /// return nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(115)]
        void SessionRequestAccept([In()] [MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In()] int hrReason);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(116)]
        void SessionRequestCancel([In()] [MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In()] int hrReason);
        
        /// <summary>
        /// Read-only property returning the services collection as an interface wrapper.
        /// </summary>
        [DispId(1610743832)]
        IMsgrServices Services {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743832)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Another parameterized property declared as a SpecialName accessor. Only this getter
        /// exists, so the count can be read but not set from here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1610743833)]
        int get_UnreadEmail([In()] [ComAliasName("Communicator.MFOLDER")] MFOLDER MFOLDER);
    }
}
