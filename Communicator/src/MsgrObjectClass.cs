/*
 * Wraps a COM messenger object in a managed class: constructing it with new creates the COM
 * object, and every method, property accessor and event here is extern, so the runtime supplies
 * each body by forwarding to that object. The class declares no fields and keeps no managed state
 * of its own, so each call or read reaches the COM object again. Many operations appear three
 * times: as public virtual members tagged with DispIds, as explicit IMsgrObject implementations,
 * and as explicit IMsgrObjectPresence implementations, so an edit to one copy usually needs the
 * same edit to the others. Requests go out through these members, and results come back either as
 * an int or interface value or later through the events declared at the end, which arrive through
 * the DMsgrObjectEvents source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Communicator
{
    /// <summary>
    /// The runtime supplies every body in this class by forwarding to the COM object, so no member
    /// here can carry managed logic. The string in ComSourceInterfaces is a list of event interface
    /// names, each ending in a null, with an extra null closing the list. Dropping the trailing
    /// nulls changes how the list is parsed. FCanCreate lets callers construct the class with new,
    /// which creates the underlying COM object.
    /// </summary>
    [
        Guid("08EB8166-C50C-479B-AE84-7491BF3C6817"),
        ClassInterface(ClassInterfaceType.None),
        ComSourceInterfaces("Communicator.DMsgrObjectEvents\0\0"),
        TypeLibType(TypeLibTypeFlags.FCanCreate),
        ComImport
    ]
    public class MsgrObjectClass : IMsgrObject2, MsgrObject, DMsgrObjectEvents_Event, IMsgrObject, IMsgrObjectPresence
    {
        /// <summary>
        /// Each public member's signature and MarshalAs attributes must match the declaration of
        /// the same member on the interfaces this class implements. The runtime routes the call
        /// through that interface, so a mismatch corrupts the arguments on the native side rather
        /// than failing to compile.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMsgrUser CreateUser([In, MarshalAs(UnmanagedType.BStr)] string bstrLogonName, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// Logon sends bstrUser and bstrPassword as two separate BSTRs together with the
        /// IMsgrService object, and a null managed string becomes a null BSTR rather than an empty
        /// one. The call returns nothing, so a failing HRESULT is the only failure it can report,
        /// and the runtime raises that as an exception.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Logon([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// Logoff takes no parameters and returns no result. Its DispId, 0x69, is 105, one above
        /// Logon's 0x68 (104), while CreateUser's 100 is written in decimal, so the ids in this
        /// class mix notations and must be compared as numbers.
        /// </summary>
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Logoff();
        /// <summary>
        /// The int returned is the COM method's result value, and it is handed back only when the
        /// HRESULT shows success. SendAppInvite and its accept and cancel partners take pUser,
        /// lCookie and mmtType in the same positions, and their ids run 0x6c (108), 0x6d (109) and
        /// 110.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SendAppInvite([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppGUID, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppURL, [In] int lInviteType, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// Compared with SendAppInvite, this call drops the GUID, name and URL strings and keeps
        /// only the user, cookie, invite type and message type.
        /// </summary>
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SendAppInviteAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int lInviteType, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// hrReason is an ordinary [In] int, so the marshaler passes it through unchanged and never
        /// turns it into an exception, even when the caller supplies a failing HRESULT value such
        /// as a negative number.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SendAppInviteCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// The setter and the getter share one DispId because they are the put and get halves of a
        /// single indexed COM property. SpecialName marks them as accessors, so they must stay a
        /// pair under the same id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(0x6002000F)]
        public virtual extern void set_LocalOption([In, ComAliasName("Communicator.MLOCALOPTION")] MLOCALOPTION option, [In, MarshalAs(UnmanagedType.Struct)]  object pvSetting);
        /// <summary>
        /// The result comes back as a VARIANT unboxed to object, and callers must cast it to the
        /// type that suits the option they asked for.
        /// </summary>
        [DispId(0x6002000F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object get_LocalOption([In, ComAliasName("Communicator.MLOCALOPTION")] MLOCALOPTION option);
        /// <summary>
        /// Each of the five search strings travels as its own BSTR, and a null argument arrives as
        /// a null BSTR. The int result is the only output the call returns directly, and nothing in
        /// this class returns a user list from it.
        /// </summary>
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FindUser([In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCity, [In, MarshalAs(UnmanagedType.BStr)] string bstrState, [In, MarshalAs(UnmanagedType.BStr)] string bstrCountry);
        /// <summary>
        /// lFindCookie, lFindIndex and lLCID are plain ints passed through as given.
        /// SendCustomInviteMail takes these same four parameters in the same order and adds
        /// bstrCustomText at the end.
        /// </summary>
        [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SendInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID);
        /// <summary>
        /// muType goes across as the underlying integer of MURLTYPE, so the managed side does not
        /// reject a value cast from outside the enum's named members.
        /// </summary>
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int RequestURLPost([In, ComAliasName("Communicator.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrAdditionalInfo);
        /// <summary>
        /// vUser is marshaled as a VARIANT, so the managed value is converted by the default
        /// object-to-VARIANT rules. For example, a string becomes a BSTR VARIANT and an int becomes
        /// a four-byte integer VARIANT. The returned session arrives as a runtime callable wrapper
        /// for IMsgrIMSession.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMsgrIMSession CreateIMSession([In, MarshalAs(UnmanagedType.Struct)] object vUser);
        /// <summary>
        /// The session is identified by the IMsgrIMSession object itself, not by a cookie, so the
        /// caller must still hold that session reference in order to accept it.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SessionRequestAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In] int hrReason);
        /// <summary>
        /// This takes the same parameters as SessionRequestAccept, and hrReason again passes
        /// through as a plain int. The DispId is 0x74, which is 116.
        /// </summary>
        [DispId(0x74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SessionRequestCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In] int hrReason);
        /// <summary>
        /// This is a read-only indexed property exposed as a method. The parameter shares its name
        /// with its enum type, so inside the signature MFOLDER refers to the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020019), SpecialName]
        public virtual extern int get_UnreadEmail([In, ComAliasName("Communicator.MFOLDER")] MFOLDER MFOLDER);
        /// <summary>
        /// bstrFilePath is only a string handed to the COM object. Nothing on the managed side
        /// opens or checks the file.
        /// </summary>
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SendFileTransferInvite([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// Unlike SendAppInviteAccept, this accept also carries a file path, so the caller passes a
        /// path alongside the user and cookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x76)]
        public virtual extern int SendFileTransferInviteAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// This call and CancelFileTransfer take exactly the same parameter list. Only the name and
        /// the DispId, 0x77 (119) here against 120, tell them apart, so a call to the wrong one
        /// compiles without complaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x77)]
        public virtual extern int SendFileTransferInviteCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// The id 120 is written in decimal and continues the run after 0x77 (119), and
        /// FileTransferStatus takes 0x79 (121), so a new member placed among them must not reuse
        /// any of these ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(120)]
        public virtual extern int CancelFileTransfer([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// The four out parameters are filled only if the call returns normally. A failing HRESULT
        /// is raised as an exception before any of them are assigned.
        /// </summary>
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FileTransferStatus([In] int lCookie, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, out int plStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath, out int plTotalBytes, out int plBytesTransferred);
        /// <summary>
        /// As with LocalOption, this get/put pair shares one DispId, and the value travels as a
        /// VARIANT.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_LocalProperty([In, ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePropType, [In, MarshalAs(UnmanagedType.Struct)] object pvPropVal);
        /// <summary>
        /// When the COM side returns an empty VARIANT, this getter yields null, so callers should
        /// check for null before casting the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030005), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object get_LocalProperty([In, ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePropType);
        /// <summary>
        /// ePhoneType is typed as MUSERPROPERTY, the same enum that indexes LocalProperty, and it
        /// is sent as its integer value. The int returned is the COM result and is valid only after
        /// a successful HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x7d)]
        public virtual extern int SendPage([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In, ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePhoneType);
        /// <summary>
        /// DispId 0x7e is 126, one past SendPage's 0x7d (125). Because bstrCustomText is appended
        /// last, SendInviteMail's four arguments keep their positions in this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x7e)]
        public virtual extern int SendCustomInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID, [In, MarshalAs(UnmanagedType.BStr)] string bstrCustomText);
        
        // Interface: IMsgrObject
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        extern  IMsgrUser IMsgrObject.CreateUser([In, MarshalAs(UnmanagedType.BStr)] string bstrLogonName, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// Explicit implementations like this one carry no DispId and are reached only through an
        /// IMsgrObject reference, where the interface's own declaration governs the call. Code that
        /// holds the class type reaches the public Logon instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  void IMsgrObject.Logon([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// To call this member, the instance must first be cast to IMsgrObject. When the variable
        /// has the class type, the public Logoff is chosen instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  void IMsgrObject.Logoff();
        /// <summary>
        /// This indexer takes an MLIST value and returns that contact list as a user collection.
        /// The parameter again has the same name as its enum type.
        /// </summary>
        extern  IMsgrUsers IMsgrObject.this[[In, ComAliasName("Communicator.MLIST")] MLIST MLIST] {
            // The getter is the only accessor, so the list for a given MLIST value can be read
            // through this indexer but never assigned.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This property is read-only. Each get calls into the COM object, so two reads may return
        /// different strings if the COM side changed the logon name between them.
        /// </summary>
        extern  string IMsgrObject.LocalLogonName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// This interface offers no setter for the friendly name, so it cannot be changed through
        /// this property.
        /// </summary>
        extern  string IMsgrObject.LocalFriendlyName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// ComAliasName only records the type library's alias for this enum. It does not change how
        /// the value is marshaled.
        /// </summary>
        [ComAliasName("Communicator.MSTATE")]
        extern  MSTATE IMsgrObject.LocalState {
            // The getter converts the returned integer to MSTATE without checking it. A value
            // outside the enum's named members therefore comes back as that raw number instead of
            // failing.
            [return: ComAliasName("Communicator.MSTATE")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            // The setter sends the enum's integer as it is, so a value cast from an arbitrary int
            // is not validated on the managed side.
            [param: In, ComAliasName("Communicator.MSTATE")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Unlike LocalFriendlyName, this property has both accessors, so the privacy setting can
        /// be read and written through IMsgrObject.
        /// </summary>
        [ComAliasName("Communicator.MMSGPRIVACY")]
        extern  MMSGPRIVACY IMsgrObject.MessagePrivacy {
            [return: ComAliasName("Communicator.MMSGPRIVACY")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            // Get and set are separate COM calls. A read right after a write returns whatever the
            // COM object then reports, which is not necessarily the value just assigned.
            [param: In, ComAliasName("Communicator.MMSGPRIVACY")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Prompt can be both read and written, like MessagePrivacy, and its enum crosses as an
        /// integer in both directions.
        /// </summary>
        [ComAliasName("Communicator.MPROMPT")]
        extern MPROMPT IMsgrObject.Prompt {
            [return: ComAliasName("Communicator.MPROMPT")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In, ComAliasName("Communicator.MPROMPT")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// This signature must match IMsgrObject's declaration exactly, or the explicit
        /// implementation stops compiling. The public SendAppInvite has an identical parameter
        /// list, so the two must be edited together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObject.SendAppInvite([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppGUID, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppURL, [In] int lInviteType, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// On success, the int comes back as the COM result, just as with the public
        /// SendAppInviteAccept. On a failing HRESULT, an exception is raised instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObject.SendAppInviteAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int lInviteType, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObject.SendAppInviteCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// Through IMsgrObject, FindUser forwards the same five BSTR search strings to the COM
        /// object as the public method does, and returns only the int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObject.FindUser([In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCity, [In, MarshalAs(UnmanagedType.BStr)] string bstrState, [In, MarshalAs(UnmanagedType.BStr)] string bstrCountry);
        /// <summary>
        /// In this class, the custom-text variant of the invite mail is implemented explicitly for
        /// IMsgrObjectPresence but not for IMsgrObject, so an IMsgrObject reference offers only
        /// this four-parameter form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObject.SendInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID);
        /// <summary>
        /// muType crosses as MURLTYPE's integer, exactly as in the public RequestURLPost.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObject.RequestURLPost([In, ComAliasName("Communicator.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrAdditionalInfo);
        /// <summary>
        /// IMSessions has only a getter, and each read returns a wrapper for the collection the COM
        /// object currently holds.
        /// </summary>
        extern  IMsgrIMSessions IMsgrObject.IMSessions {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// vUser goes through the same VARIANT conversion as in the public CreateIMSession, so the
        /// same managed value produces the same VARIANT through either path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        extern  IMsgrIMSession IMsgrObject.CreateIMSession([In, MarshalAs(UnmanagedType.Struct)] object vUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  void IMsgrObject.SessionRequestAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In] int hrReason);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  void IMsgrObject.SessionRequestCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In] int hrReason);
        /// <summary>
        /// Services is read-only and, like IMSessions, is fetched from the COM object on every
        /// read. Keeping the returned reference avoids a further cross-boundary call each time.
        /// </summary>
        extern  IMsgrServices IMsgrObject.Services {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // Interface: IMsgrObjectPresence
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        extern IMsgrUser IMsgrObjectPresence.CreateUser([In, MarshalAs(UnmanagedType.BStr)] string bstrLogonName, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// Together with the CreateUser above, the explicit IMsgrObjectPresence members repeat the
        /// IMsgrObject ones one for one, from CreateUser through Services, and then continue with
        /// the file-transfer, page and custom-mail members. A change to any shared signature has to
        /// be made in both groups and in the public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IMsgrObjectPresence.Logon([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In, MarshalAs(UnmanagedType.Interface)] IMsgrService pService);
        /// <summary>
        /// Reaching this member requires a cast to IMsgrObjectPresence. A variable typed as the
        /// class, or as IMsgrObject, binds to a different Logoff declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  void IMsgrObjectPresence.Logoff();
        
        /// <summary>
        /// This is the same contact-list indexer as the IMsgrObject version, exposed again through
        /// the presence interface.
        /// </summary>
        extern IMsgrUsers IMsgrObjectPresence.this[[In, ComAliasName("Communicator.MLIST")] MLIST MLIST] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This property is read-only through the presence interface as well, and it is fetched
        /// from the COM object on every access.
        /// </summary>
        extern  string IMsgrObjectPresence.LocalLogonName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern  string IMsgrObjectPresence.LocalFriendlyName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The attributes on this property, its getter's return value and its setter's parameter
        /// mirror the IMsgrObject LocalState exactly. Both forward to the one COM object this
        /// instance wraps, so they must stay aligned.
        /// </summary>
        [ComAliasName("Communicator.MSTATE")]
        extern  MSTATE IMsgrObjectPresence.LocalState {
            [return: ComAliasName("Communicator.MSTATE")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In, ComAliasName("Communicator.MSTATE")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Like the IMsgrObject version, this property has both accessors, and the enum crosses
        /// unchecked as its integer value.
        /// </summary>
        [ComAliasName("Communicator.MMSGPRIVACY")]
        extern  MMSGPRIVACY IMsgrObjectPresence.MessagePrivacy {
            [return: ComAliasName("Communicator.MMSGPRIVACY")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In, ComAliasName("Communicator.MMSGPRIVACY")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
        [ComAliasName("Communicator.MPROMPT")]
        extern  MPROMPT IMsgrObjectPresence.Prompt {
            [return: ComAliasName("Communicator.MPROMPT")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In, ComAliasName("Communicator.MPROMPT")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Through IMsgrObjectPresence, the int result and the exception on a failing HRESULT work
        /// just as they do in the public SendAppInvite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.SendAppInvite([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppGUID, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppURL, [In] int lInviteType, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.SendAppInviteAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int lInviteType, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// hrReason goes through unchecked here, as it does in every cancel call in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.SendAppInviteCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.FindUser([In, MarshalAs(UnmanagedType.BStr)] string bstrFirstName, [In, MarshalAs(UnmanagedType.BStr)] string bstrLastName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCity, [In, MarshalAs(UnmanagedType.BStr)] string bstrState, [In, MarshalAs(UnmanagedType.BStr)] string bstrCountry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.SendInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.RequestURLPost([In, ComAliasName("Communicator.MURLTYPE")] MURLTYPE muType, [In, MarshalAs(UnmanagedType.BStr)] string bstrAdditionalInfo);
        /// <summary>
        /// IMSessions has only a getter through this interface too, so the session collection
        /// cannot be replaced from managed code.
        /// </summary>
        extern  IMsgrIMSessions IMsgrObjectPresence.IMSessions {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        extern  IMsgrIMSession IMsgrObjectPresence.CreateIMSession([In, MarshalAs(UnmanagedType.Struct)] object vUser);
        /// <summary>
        /// hrReason is passed through as a plain int here as well, and it is never checked as an
        /// HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  void IMsgrObjectPresence.SessionRequestAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In] int hrReason);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  void IMsgrObjectPresence.SessionRequestCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrIMSession pIMsgrIMSession, [In] int hrReason);
        
        /// <summary>
        /// Services also stays read-only through the presence interface.
        /// </summary>
        extern IMsgrServices IMsgrObjectPresence.Services {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// These members exist only on the presence interface. On the class they are reached
        /// through the public methods that share their names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.SendFileTransferInvite([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// This has the same parameter list as the presence SendFileTransferInvite above. Only the
        /// member name distinguishes accept from invite, so the compiler cannot catch a call to the
        /// wrong one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.SendFileTransferInviteAccept([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.SendFileTransferInviteCancel([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// Here too, CancelFileTransfer and SendFileTransferInviteCancel take identical arguments
        /// and differ only by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.CancelFileTransfer([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In] int lCookie, [In] int hrReason, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        /// <summary>
        /// The caller must declare all four out variables, and discards such as out _ serve when
        /// only some of the values are wanted. pbstrFilePath arrives as a managed string converted
        /// from the returned BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  void IMsgrObjectPresence.FileTransferStatus([In] int lCookie, [In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, out int plStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath, out int plTotalBytes, out int plBytesTransferred);
        /// <summary>
        /// ePhoneType again crosses as the MUSERPROPERTY integer, and the int result is returned
        /// only after the COM call succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.SendPage([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In, ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePhoneType);
        /// <summary>
        /// bstrCustomText is again the fifth and last argument, so positional callers pass the four
        /// invite-mail values first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern  int IMsgrObjectPresence.SendCustomInviteMail([In, MarshalAs(UnmanagedType.BStr)] string bstrEmailAddress, [In] int lFindCookie, [In] int lFindIndex, [In] int lLCID, [In, MarshalAs(UnmanagedType.BStr)] string bstrCustomText);
        
        
        /// <summary>
        /// FHidden keeps these presence methods out of type-library browsers, though they remain
        /// callable. pdtValidTill is passed by ref and is optional, and when it is omitted, the
        /// DateTimeConstant default is used. bPublish and bForce default to false, so a caller who
        /// omits them gets that behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPresenceActivity([In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrId, [In] int lAvailability, [In] int lStatus, [In] bool bNil, [In] RTC_PRESENCE_SET_TYPE enSetType, [In] RTC_PRESENCE_VALID_WITH enValidWith, [In, Optional, DateTimeConstant(599264352000000000L)] ref DateTime pdtValidTill, [In] bool bPublish = false, [In] bool bForce = false);
        /// <summary>
        /// Each filter uses both a value and a flag. When bAllTypes or bAllIds is true, the
        /// matching string argument is not the only selector. The default strings are the literal
        /// "0" and not empty strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void NilPresenceActivities([In, MarshalAs(UnmanagedType.BStr)] string bstrType = "0", [In] bool bAllTypes = false, [In, MarshalAs(UnmanagedType.BStr)] string bstrId = "0", [In] bool bAllIds = false, [In] bool bPublish = false);
        /// <summary>
        /// This has the same parameters and defaults as NilPresenceActivities, so callers should
        /// pick between the two by name rather than by signature.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ClearPresenceActivities([In, MarshalAs(UnmanagedType.BStr)] string bstrType = "0", [In] bool bAllTypes = false, [In, MarshalAs(UnmanagedType.BStr)] string bstrId = "0", [In] bool bAllIds = false, [In] bool bPublish = false);
        /// <summary>
        /// Only enStatus is required. Default values are compiled into each call site, so changing
        /// the bPublish or bForce defaults here affects a caller only once that caller is rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPresenceDeviceStatus([In] RTC_PRESENCE_DEVICE_STATUS enStatus, [In] bool bPublish = false, [In] bool bForce = false);
        /// <summary>
        /// pdtFreeBusyStartTime is passed by ref, so it needs a variable and not a literal.
        /// lFreeBusyGranularityMins is the length in minutes of each slot in bstrFreeBusyData. For
        /// example, a value of 15 means each slot covers a quarter hour from the start time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPresenceCalendarData([In, MarshalAs(UnmanagedType.BStr)] string bstrId, [In, MarshalAs(UnmanagedType.BStr)] string bstrFreeBusyData, [In] ref DateTime pdtFreeBusyStartTime, [In] int lFreeBusyGranularityMins, [In] bool bPublish = false);
        /// <summary>
        /// When bNote is omitted, the default is the literal string "0", not an empty note.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetPresenceNote([In, MarshalAs(UnmanagedType.BStr)] string bstrNote = "0", [In] bool bOOFMsg = false, [In] bool bPublish = false);
        /// <summary>
        /// When bstrPhoneNumber is omitted, the default is the literal string "0". bstrLabel has no
        /// default, so it must always be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPresencePhoneNumber([In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, [In, MarshalAs(UnmanagedType.BStr)] string bstrPhoneNumber = "0", [In] bool bPublish = false);
        /// <summary>
        /// bPublish defaults to false, so without it the change is not published.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ClearPresencePhoneNumbers([In] bool bPublish = false);

        /// <summary>
        /// The events of DMsgrObjectEvents_Event. The runtime hands each subscription to
        /// DMsgrObjectEvents_EventProvider, named by that interface's ComEventInterface.
        /// </summary>
        public virtual extern event DMsgrObjectEvents_OnLogonResultEventHandler OnLogonResult;
        /// <summary>
        /// Removing a handler needs a delegate equal to the one that was added, meaning the same
        /// method on the same target. A lambda written out again at the removal site does not match
        /// the original.
        /// </summary>
        public virtual extern event DMsgrObjectEvents_OnLogoffEventHandler OnLogoff;
        public virtual extern event DMsgrObjectEvents_OnServiceLogoffEventHandler OnServiceLogoff;
        public virtual extern event DMsgrObjectEvents_OnListAddResultEventHandler OnListAddResult;
        public virtual extern event DMsgrObjectEvents_OnListRemoveResultEventHandler OnListRemoveResult;
        public virtual extern event DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler OnMessagePrivacyChangeResult;
        public virtual extern event DMsgrObjectEvents_OnPromptChangeResultEventHandler OnPromptChangeResult;
        public virtual extern event DMsgrObjectEvents_OnUserFriendlyNameChangeResultEventHandler OnUserFriendlyNameChangeResult;
        /// <summary>
        /// Each event has its own delegate type, so one handler method can be attached to two
        /// events only when its signature fits both delegate types.
        /// </summary>
        public virtual extern event DMsgrObjectEvents_OnUserStateChangedEventHandler OnUserStateChanged;
        public virtual extern event DMsgrObjectEvents_OnTextReceivedEventHandler OnTextReceived;
        public virtual extern event DMsgrObjectEvents_OnSPMessageReceivedEventHandler OnSPMessageReceived;
        public virtual extern event DMsgrObjectEvents_OnLocalFriendlyNameChangeResultEventHandler OnLocalFriendlyNameChangeResult;
        public virtual extern event DMsgrObjectEvents_OnLocalStateChangeResultEventHandler OnLocalStateChangeResult;
        public virtual extern event DMsgrObjectEvents_OnAppInviteReceivedEventHandler OnAppInviteReceived;
        public virtual extern event DMsgrObjectEvents_OnAppInviteAcceptedEventHandler OnAppInviteAccepted;
        public virtual extern event DMsgrObjectEvents_OnAppInviteCancelledEventHandler OnAppInviteCancelled;
        /// <summary>
        /// A handler left attached keeps its target object reachable for as long as this instance
        /// stays reachable, so long-lived subscribers should remove their handlers when they are
        /// done.
        /// </summary>
        public virtual extern event DMsgrObjectEvents_OnSendResultEventHandler OnSendResult;
        public virtual extern event DMsgrObjectEvents_OnNewerClientAvailableEventHandler OnNewerClientAvailable;
        public virtual extern event DMsgrObjectEvents_OnFindResultEventHandler OnFindResult;
        public virtual extern event DMsgrObjectEvents_OnInviteMailResultEventHandler OnInviteMailResult;
        public virtual extern event DMsgrObjectEvents_OnRequestURLResultEventHandler OnRequestURLResult;
        public virtual extern event DMsgrObjectEvents_OnSessionStateChangeEventHandler OnSessionStateChange;
        /// <summary>
        /// Subscriptions are made one event at a time, and attaching a handler to one event does
        /// not attach it to any other.
        /// </summary>
        public virtual extern event DMsgrObjectEvents_OnUserJoinEventHandler OnUserJoin;
        public virtual extern event DMsgrObjectEvents_OnUserLeaveEventHandler OnUserLeave;
        public virtual extern event DMsgrObjectEvents_OnUserDroppedEventHandler OnUserDropped;
        public virtual extern event DMsgrObjectEvents_OnNewSessionRequestEventHandler OnNewSessionRequest;
        public virtual extern event DMsgrObjectEvents_OnInviteUserEventHandler OnInviteUser;
        public virtual extern event DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler OnPrimaryServiceChanged;
        /// <summary>
        /// Subscribers can only be added or removed through event syntax. The class offers no
        /// member that lists or counts the handlers attached to any event.
        /// </summary>
        public virtual extern event DMsgrObjectEvents_OnAppShutdownEventHandler OnAppShutdown;
        public virtual extern event DMsgrObjectEvents_OnUnreadEmailChangedEventHandler OnUnreadEmailChanged;
        public virtual extern event DMsgrObjectEvents_OnRequestURLPostResultEventHandler OnRequestURLPostResult;
        public virtual extern event DMsgrObjectEvents_OnTrustChangedEventHandler OnTrustChanged;
        public virtual extern event DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler OnFileTransferInviteReceived;
        public virtual extern event DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler OnFileTransferInviteAccepted;
        public virtual extern event DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler OnFileTransferInviteCancelled;
        public virtual extern event DMsgrObjectEvents_OnFileTransferCancelledEventHandler OnFileTransferCancelled;
        public virtual extern event DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler OnFileTransferStatusChange;
        public virtual extern event DMsgrObjectEvents_OnLocalPropertyChangeResultEventHandler OnLocalPropertyChangeResult;
        public virtual extern event DMsgrObjectEvents_OnBuddyPropertyChangeResultEventHandler OnBuddyPropertyChangeResult;
        public virtual extern event DMsgrObjectEvents_OnNotificationReceivedEventHandler OnNotificationReceived;
        public virtual extern event DMsgrObjectEvents_OnUserPresenceDBInfoChangeEventHandler OnUserPresenceDBInfoChange;
        public virtual extern event DMsgrObjectEvents_OnContactsAndGroupsLoadCompletedEventHandler OnContactsAndGroupsLoadCompleted;
        public virtual extern event DMsgrObjectEvents_OnContactStoreInfoChangedEventHandler OnContactStoreInfoChanged;
        public virtual extern event DMsgrObjectEvents_OnUserPresenceNoteChangeEventHandler OnUserPresenceNoteChange;
        public virtual extern event DMsgrObjectEvents_OnUserCalendarDataChangeEventHandler OnUserCalendarDataChange;
        /// <summary>
        /// Because the class implements DMsgrObjectEvents_Event, each event declared on that
        /// interface needs a matching declaration here with the same delegate type, or the class no
        /// longer compiles.
        /// </summary>
        public virtual extern event DMsgrObjectEvents_OnUserRealDeviceStatusChangeEventHandler OnUserRealDeviceStatusChange;
    }
}
