/*
 * Declares a COM interface that managed code uses to drive a native messenger object: logging on
 * and off, creating users and instant-message sessions, and sending, accepting or cancelling
 * application and file-transfer invitations. The runtime provides no implementation, so a call
 * only works on a COM object that answers QueryInterface for this interface's GUID. Each call goes
 * through a runtime callable wrapper, which converts arguments to BSTR, VARIANT and interface
 * pointers and turns a failing HRESULT into an exception. Callers reach the native object only
 * through these declarations, so declaration order, DISPIDs and marshaling attributes must keep
 * matching the native type library.
 */
namespace Communicator {


    /// <summary>
    /// ComImport means the runtime builds no implementation and only casts an existing COM object
    /// to this type. The GUID is the interface ID used for that cast, so changing it makes the cast
    /// fail. FDual with FDispatchable marks a dual interface, callable through its vtable or
    /// through IDispatch by DISPID. For a ComImport interface, declaration order fixes the vtable
    /// slots, so reordering, inserting or removing a member changes which native entry each call
    /// reaches.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]

    [System.Runtime.InteropServices.GuidAttribute("218CB455-20B6-11D2-8E17-0000F803A446")]

    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]

    public interface IMsgrObject2 : Communicator.IMsgrObject {



        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT is thrown as a COMException and the
        /// declared return value is the native out-retval. Here that is an interface pointer
        /// wrapped as IMsgrUser. The DISPID is used only for late-bound IDispatch calls and must
        /// match the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]

        Communicator.IMsgrUser CreateUser(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLogonName, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrService pService);

        

        /// <summary>
        /// Each string is marshaled as a BSTR allocated for the call, and a null string goes out as
        /// a null BSTR. pService is passed as a raw interface pointer, so null reaches the native
        /// side as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]

        void Logon(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrService pService);

        

        /// <summary>
        /// Takes no arguments and returns nothing, so a failure can only reach the caller as an
        /// exception from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]

        void Logoff();

        

        /// <summary>
        /// The int result is the native retval, not the HRESULT, because failures have already been
        /// thrown. mmtType is an enum and crosses as its underlying integer. ComAliasName only
        /// records the type-library alias and does not change marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]

        int SendAppInvite(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrUser pUser, 

                        [System.Runtime.InteropServices.InAttribute()] int lCookie, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppGUID, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppURL, 

                        [System.Runtime.InteropServices.InAttribute()] int lInviteType, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MMSGTYPE")] Communicator.MMSGTYPE mmtType);

        

        /// <summary>
        /// Takes the same user, cookie and message-type arguments as SendAppInvite, with
        /// lInviteType but without the application strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]

        int SendAppInviteAccept(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrUser pUser, 

                        [System.Runtime.InteropServices.InAttribute()] int lCookie, 

                        [System.Runtime.InteropServices.InAttribute()] int lInviteType, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MMSGTYPE")] Communicator.MMSGTYPE mmtType);

        

        /// <summary>
        /// hrReason is an ordinary int parameter, so the marshaler passes it unchanged and does not
        /// throw even when it holds a failure code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]

        int SendAppInviteCancel(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrUser pUser, 

                        [System.Runtime.InteropServices.InAttribute()] int lCookie, 

                        [System.Runtime.InteropServices.InAttribute()] int hrReason, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MMSGTYPE")] Communicator.MMSGTYPE mmtType);

        

        /// <summary>
        /// Object parameters marked Struct are marshaled as VARIANT, and the managed type picks the
        /// variant type: a boxed int becomes VT_I4 and a string becomes VT_BSTR. Setter and getter
        /// share one DISPID, the COM pattern for a property put and get. Here they are declared as
        /// plain methods, so C# calls them by these names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]

        void set_LocalOption(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MLOCALOPTION")] Communicator.MLOCALOPTION option, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvSetting);

        

        /// <summary>
        /// The returned VARIANT is converted back to a managed object, so VT_I4 arrives as a boxed
        /// int, VT_BSTR as a string and VT_EMPTY as null. Callers must cast to whatever type the
        /// chosen option holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]

        object get_LocalOption(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MLOCALOPTION")] Communicator.MLOCALOPTION option);

        

        /// <summary>
        /// Five separate BSTR arguments are passed; a null one goes out as a null BSTR. The int
        /// result is the native retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]

        int FindUser(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFirstName, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLastName, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCity, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrState, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCountry);

        

        /// <summary>
        /// lFindCookie, lFindIndex and lLCID are plain ints passed by value with no conversion, so
        /// any range check happens only on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]

        int SendInviteMail(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, 

                        [System.Runtime.InteropServices.InAttribute()] int lFindCookie, 

                        [System.Runtime.InteropServices.InAttribute()] int lFindIndex, 

                        [System.Runtime.InteropServices.InAttribute()] int lLCID);

        

        /// <summary>
        /// muType crosses as the integer value of the MURLTYPE enum, together with one BSTR
        /// argument, and the int result is the native retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]

        int RequestURLPost(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MURLTYPE")] Communicator.MURLTYPE muType, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAdditionalInfo);

        

        /// <summary>
        /// vUser is marshaled as a VARIANT. A string becomes VT_BSTR, and a wrapped COM object
        /// becomes VT_DISPATCH if it supports IDispatch, otherwise VT_UNKNOWN. The returned
        /// interface pointer is wrapped as IMsgrIMSession.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]

        Communicator.IMsgrIMSession CreateIMSession(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vUser);

        

        /// <summary>
        /// Takes the session pointer, typically from CreateIMSession, and a reason code that is
        /// passed as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]

        void SessionRequestAccept(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrIMSession pIMsgrIMSession, 

                        [System.Runtime.InteropServices.InAttribute()] int hrReason);

        

        /// <summary>
        /// Has the same signature as SessionRequestAccept. Both are void, so any native failure
        /// surfaces only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]

        void SessionRequestCancel(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrIMSession pIMsgrIMSession, 

                        [System.Runtime.InteropServices.InAttribute()] int hrReason);

        

        /// <summary>
        /// Has only a getter here, with no matching set_ declaration. The parameter has the same
        /// name as its enum type MFOLDER, which C# allows. The int result is the native retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]

        int get_UnreadEmail(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MFOLDER")] Communicator.MFOLDER MFOLDER);

        

        /// <summary>
        /// bstrFilePath goes to the native side as a BSTR, and the int result is the native retval.
        /// The user, cookie and message-type arguments have the same shape as in SendAppInvite.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]

        int SendFileTransferInvite(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrUser pUser, 

                        [System.Runtime.InteropServices.InAttribute()] int lCookie, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MMSGTYPE")] Communicator.MMSGTYPE mmtType);

        

        /// <summary>
        /// Has the same parameter list as SendFileTransferInvite, including a file path, unlike
        /// SendAppInviteAccept, which takes no strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]

        int SendFileTransferInviteAccept(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrUser pUser, 

                        [System.Runtime.InteropServices.InAttribute()] int lCookie, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MMSGTYPE")] Communicator.MMSGTYPE mmtType);

        

        /// <summary>
        /// Has the same parameter list as SendAppInviteCancel, with hrReason again passed through
        /// as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]

        int SendFileTransferInviteCancel(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrUser pUser, 

                        [System.Runtime.InteropServices.InAttribute()] int lCookie, 

                        [System.Runtime.InteropServices.InAttribute()] int hrReason, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MMSGTYPE")] Communicator.MMSGTYPE mmtType);

        

        /// <summary>
        /// Has the same signature as SendFileTransferInviteCancel but is reached through its own
        /// DISPID and its own vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]

        int CancelFileTransfer(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrUser pUser, 

                        [System.Runtime.InteropServices.InAttribute()] int lCookie, 

                        [System.Runtime.InteropServices.InAttribute()] int hrReason, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MMSGTYPE")] Communicator.MMSGTYPE mmtType);

        

        /// <summary>
        /// Returns void and fills four out parameters instead of a retval. The path arrives as a
        /// BSTR that the marshaler converts to a managed string and frees. If the native call
        /// fails, an exception is thrown and the out values must not be used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]

        void FileTransferStatus(

                        [System.Runtime.InteropServices.InAttribute()] int lCookie, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrUser pUser, 

                        out int plStatus, 

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrFilePath, 

                        out int plTotalBytes, 

                        out int plBytesTransferred);

        

        /// <summary>
        /// Works like set_LocalOption: the setter and getter share one DISPID, and the value is
        /// marshaled as a VARIANT whose type follows the managed value passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]

        void set_LocalProperty(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MUSERPROPERTY")] Communicator.MUSERPROPERTY ePropType, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvPropVal);

        

        /// <summary>
        /// The returned VARIANT becomes a managed object (VT_EMPTY becomes null), so callers must
        /// cast it to whatever type the given property holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]

        object get_LocalProperty(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MUSERPROPERTY")] Communicator.MUSERPROPERTY ePropType);

        

        /// <summary>
        /// ePhoneType uses the same MUSERPROPERTY enum that keys set_LocalProperty and
        /// get_LocalProperty, passed as its integer value. The int result is the native retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]

        int SendPage(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Communicator.IMsgrUser pUser, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.ComAliasNameAttribute("Communicator.MUSERPROPERTY")] Communicator.MUSERPROPERTY ePhoneType);

        

        /// <summary>
        /// Takes the same first four arguments as SendInviteMail plus an extra BSTR. It ends the
        /// interface, so a member added after it takes the next vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]

        int SendCustomInviteMail(

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEmailAddress, 

                        [System.Runtime.InteropServices.InAttribute()] int lFindCookie, 

                        [System.Runtime.InteropServices.InAttribute()] int lFindIndex, 

                        [System.Runtime.InteropServices.InAttribute()] int lLCID, 

                        [System.Runtime.InteropServices.InAttribute()]

                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCustomText);

    }

}
