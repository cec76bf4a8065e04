/*
 * Declares two COM-imported dual interfaces over the messaging client's IM sessions:
 * IMsgrIMSession for one conversation and IMsgrIMSessions for a collection of them. No call here
 * has a managed body. The runtime forwards each one to the COM object through its vtable, so the
 * order of members fixes the slot each call lands in. A session reaches its members and invitees
 * through IMsgrUsers and its service through IMsgrService. The collection hands out sessions by
 * index or through a COM enumerator.
 */
namespace Communicator {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed calls use the vtable in declaration order. Inserting, removing or reordering members
    /// therefore sends every later call to the wrong slot. The DispIds only matter to callers that
    /// go through IDispatch.
    /// </summary>
    [ComImport()]
    [GuidAttribute("82E11592-20F5-11D2-91AD-0000F81FEFC9")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IMsgrIMSession {
        
        /// <summary>
        /// Each property get is its own vtable entry, and the COM interface it returns reaches
        /// managed code wrapped in a runtime callable wrapper.
        /// </summary>
        [DispId(1610743808)]
        IMsgrUsers Members {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ComAliasName only records the type library's name for the type; the value crosses as the
        /// SSTATE enum's underlying integer.
        /// </summary>
        [ComAliasName("Communicator.SSTATE")]
        [DispId(1610743809)]
        SSTATE State {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [return: ComAliasName("Communicator.SSTATE")]
            get;
        }
        
        [DispId(1610743810)]
        IMsgrService Service {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743811)]
        IMsgrUsers Invitees {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both strings come back as BSTRs, which the marshaler turns into managed strings and
        /// frees; the caller passes nothing in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(97)]
        void GetMessageHint([MarshalAs(UnmanagedType.BStr)] out string pbstrMsgHintType, [MarshalAs(UnmanagedType.BStr)] out string pbstrMsgHintBody);
        
        /// <summary>
        /// On a COM interface method a bool is marshaled as VARIANT_BOOL by default, so the COM
        /// side sees -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(98)]
        void AcceptSession(bool fKeepSession);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(99)]
        void RejectSession(RTC_TERMINATE_REASON enReason);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(100)]
        void LeaveSession();
        
        /// <summary>
        /// vUser crosses as a VARIANT, so the managed type of the object passed decides the variant
        /// type the client receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(101)]
        void InviteUser([In()] [MarshalAs(UnmanagedType.Struct)] object vUser, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrEPID, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConversationInfo);
        
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT is thrown as an exception, and the int is
        /// the method's out-value, not the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(102)]
        int SendText([In()] [MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In()] [ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(103)]
        void SetConversationID([In()] [MarshalAs(UnmanagedType.BStr)] string bstrConversatoinID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(104)]
        void GetConversationID([MarshalAs(UnmanagedType.BStr)] out string pbstrConversatoinID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(105)]
        void SetSessionCapabilities([In()] uint ulCapabilities);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(106)]
        void SendInfoToUser([In()] [MarshalAs(UnmanagedType.BStr)] string bstrInfoHeader, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrInfo, [In()] [MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(107)]
        void ConnectSession();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(108)]
        void DisconnectSession();
        
        /// <summary>
        /// The flag goes by reference as a VARIANT_BOOL, so the answer comes back in the caller's
        /// variable rather than as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(109)]
        void IsIMSessionConnected(ref bool pfIMConnected);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(110)]
        void SetWindowPhoneState([ComAliasName("Communicator.PHONE_STATUS")] PHONE_STATUS Status);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(111)]
        void SetOutgoingOnlySession();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(112)]
        void RemoveDisconnectedUser([In()] [MarshalAs(UnmanagedType.Struct)] object vUser);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(113)]
        void SetWindowPSTNConfURI([MarshalAs(UnmanagedType.BStr)] string bstrConfURI);
    }
    
    /// <summary>
    /// Item carries DispId 0 and GetEnumerator DispId -4, the standard dispatch ids for the value
    /// member and for a new enumerator, which lets dispatch callers index and enumerate the
    /// collection.
    /// </summary>
    [ComImport()]
    [GuidAttribute("6FD143E6-20A5-11D2-91AD-0000F81FEFC9")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IMsgrIMSessions : System.Collections.IEnumerable {
        
        [DispId(1610743808)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMsgrIMSession Item([In()] int Index);
        
        /// <summary>
        /// The custom marshaler wraps the COM IEnumVARIANT in a managed IEnumerator, so foreach
        /// walks the sessions. The new modifier hides the GetEnumerator inherited from IEnumerable,
        /// so calls through this interface use this declaration and its marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7" +
            "f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
