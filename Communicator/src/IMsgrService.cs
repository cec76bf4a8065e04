/*
 * Declares managed views of three COM interfaces so .NET code can call a messaging service object
 * through the runtime's interop layer instead of through managed implementations. IMsgrService
 * holds the base members: names, status, logoff, user search, invite mail, URL requests and
 * profile fields. IMsgrSP extends it with logon, user creation and lists, buddies, privacy,
 * prompt, local state and instant-message sessions. IMsgrSP2 adds a local IP value, local
 * properties, paging and custom invite mail. A caller casts a COM object to the interface it
 * needs, and each derived interface repeats every inherited member in base order because the
 * runtime builds a COM interface's vtable only from the members declared on that interface itself.
 */
namespace Communicator
{

    /// <summary>
    /// ComImport with this Guid marks IMsgrSP as an existing COM interface rather than a managed
    /// one, so the runtime provides no implementation of its own. Casting a runtime callable
    /// wrapper to IMsgrSP makes the runtime call QueryInterface for this GUID, and the cast throws
    /// InvalidCastException if the object lacks the interface. There is no InterfaceType attribute,
    /// so the runtime treats the interface as dual and calls through the vtable. That makes member
    /// order below part of the contract, slot for slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E5B42158-AF2C-11D2-8D9D-0000F875C541")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]

    public interface IMsgrSP : IMsgrService
    {

        #region Methods and Properties

        /// <summary>
        /// This first block redeclares IMsgrService's members with the new keyword, in the base
        /// order, so they fill the slots ahead of IMsgrSP's own members. Deleting or reordering any
        /// of them would shift every later slot, and calls would land on the wrong COM method. The
        /// new keyword only hides the inherited declaration on the C# side and changes nothing in
        /// the marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        new string ServiceName
        {
            // InternalCall marks an accessor with no managed body; the runtime forwards the call
            // to the COM object. PreserveSig isn't set, so a failing HRESULT surfaces as an
            // exception, and the BStr return is converted into a managed string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// LogonName has only a getter, like ServiceName; neither can be assigned through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        new string LogonName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// FriendlyName is the only string property in this block with a setter, so here the
        /// marshaler converts the managed string into a BSTR for the call, the reverse of the
        /// getters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        new string FriendlyName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The DispIds skip 1610743811 between FriendlyName and Capabilities, so they are not
        /// positional. Each must equal the value the COM type declares, or late-bound callers reach
        /// a different member; don't renumber them to close the gap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        new int Capabilities
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ComAliasName only records the COM alias of the enum type for tools; the value still
        /// crosses the boundary as the enum's underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.ComAliasName("Communicator.MSVCSTATUS")]
        new Communicator.MSVCSTATUS Status
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Communicator.MSVCSTATUS")]
            get;
        }

        /// <summary>
        /// The redeclared methods carry no DispId, unlike their declarations in IMsgrService;
        /// vtable calls through this interface don't consult DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Logoff();

        /// <summary>
        /// All five search arguments go in as BSTRs. Because PreserveSig isn't set, the int result
        /// is the method's return value, not an HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int FindUser([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrFirstName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrLastName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrCity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrState, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrCountry);

        /// <summary>
        /// The three int arguments are passed by value as 32-bit integers, unchanged; only the
        /// address string is converted to a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int SendInviteMail([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrEmailAddress, [System.Runtime.InteropServices.In()] int lFindCookie, [System.Runtime.InteropServices.In()] int lFindIndex, [System.Runtime.InteropServices.In()] int lLCID);

        /// <summary>
        /// muType crosses as the underlying integer of MURLTYPE. The int result, like FindUser's,
        /// is the method's return value rather than a status code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int RequestURLPost([System.Runtime.InteropServices.ComAliasName("Communicator.MURLTYPE")] [System.Runtime.InteropServices.In()] Communicator.MURLTYPE muType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrAdditionalInfo);

        /// <summary>
        /// A C# indexer can't carry its own name, so IndexerName compiles it as the property
        /// ProfileField, the name COM uses, while callers still write service[field].
        /// UnmanagedType.Struct on an object means a VARIANT: reads return whatever boxed type the
        /// VARIANT held, and writes must use a value the marshaler can turn into a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("ProfileField")]
        [System.Runtime.InteropServices.DispId(1610743818)]
        new object this[[System.Runtime.InteropServices.ComAliasName("Communicator.MPFLFIELD")] [System.Runtime.InteropServices.In()] Communicator.MPFLFIELD MPFLFIELD]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IMsgrSP's own members start here and occupy the slots right after the last IMsgrService
        /// member. Both arguments are converted to BSTRs for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Logon([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrUser, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrPassword);

        /// <summary>
        /// The returned COM interface pointer is wrapped in a runtime callable wrapper and handed
        /// back typed as IMsgrUser.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new Communicator.IMsgrUser CreateUser([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrLogonName);

        /// <summary>
        /// COM exposes List as a property that takes an MLIST argument, which C# can't declare, so
        /// its getter appears as a SpecialName method that callers invoke as get_List(value). List
        /// has no setter here, and this method still takes its own slot in the vtable order.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        new Communicator.IMsgrUsers get_List([System.Runtime.InteropServices.ComAliasName("Communicator.MLIST")] [System.Runtime.InteropServices.In()] Communicator.MLIST MLIST);

        /// <summary>
        /// MessagePrivacy, Prompt and LocalState are read-write enum properties; each getter and
        /// setter crosses as the enum's underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809347)]
        [System.Runtime.InteropServices.ComAliasName("Communicator.MMSGPRIVACY")]
        new Communicator.MMSGPRIVACY MessagePrivacy
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Communicator.MMSGPRIVACY")]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasName("Communicator.MMSGPRIVACY")]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The DispIds in this part run 1610809347, 1610809349, 1610809351 and later 1610809356,
        /// skipping values in between. Keep them as they are, for the same reason as the gap at
        /// Capabilities.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809349)]
        [System.Runtime.InteropServices.ComAliasName("Communicator.MPROMPT")]
        new Communicator.MPROMPT Prompt
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Communicator.MPROMPT")]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasName("Communicator.MPROMPT")]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610809351)]
        [System.Runtime.InteropServices.ComAliasName("Communicator.MSTATE")]
        new Communicator.MSTATE LocalState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Communicator.MSTATE")]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasName("Communicator.MSTATE")]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// pBuddy is marshaled as a COM interface pointer, so it should be an IMsgrUser the COM
        /// side can use, such as one returned by CreateUser. The MLIST argument crosses as an
        /// integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddBuddy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] Communicator.IMsgrUser pBuddy, [System.Runtime.InteropServices.ComAliasName("Communicator.MLIST")] [System.Runtime.InteropServices.In()] Communicator.MLIST MLIST);

        /// <summary>
        /// RemoveBuddy takes the same argument shapes as AddBuddy and sits in the slot right after
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void RemoveBuddy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] Communicator.IMsgrUser pBuddy, [System.Runtime.InteropServices.ComAliasName("Communicator.MLIST")] [System.Runtime.InteropServices.In()] Communicator.MLIST MLIST);

        /// <summary>
        /// The user goes in as an interface pointer, and the session comes back wrapped as
        /// IMsgrIMSession.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new Communicator.IMsgrIMSession CreateIMSession([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] Communicator.IMsgrUser pUser);

        /// <summary>
        /// IMSessions is read-only, and its getter returns the collection wrapped as
        /// IMsgrIMSessions. It is the last slot IMsgrSP defines.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809356)]
        new Communicator.IMsgrIMSessions IMSessions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        #endregion

    }

    /// <summary>
    /// IMsgrSP2 extends IMsgrSP and must repeat both IMsgrService's and IMsgrSP's members, in that
    /// order, before its own, since its vtable also comes only from what it declares. A cast to
    /// IMsgrSP2 queries for this GUID, so an object that implements only IMsgrSP fails that cast
    /// even though IMsgrSP casts succeed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E5B42159-AF2C-11D2-8D9D-0000F875C541")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMsgrSP2 : IMsgrSP
    {

        #region Methods and Properties

        /// <summary>
        /// This block must mirror IMsgrSP member for member and in the same order. IMsgrSP2's
        /// vtable begins with the same slots, so any drift between the two makes IMsgrSP2 calls hit
        /// the wrong methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        new string ServiceName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610743809)]
        new string LogonName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610743810)]
        new string FriendlyName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610743812)]
        new int Capabilities
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.ComAliasName("Communicator.MSVCSTATUS")]
        new Communicator.MSVCSTATUS Status
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Communicator.MSVCSTATUS")]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Logoff();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int FindUser([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrFirstName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrLastName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrCity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrState, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrCountry);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int SendInviteMail([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrEmailAddress, [System.Runtime.InteropServices.In()] int lFindCookie, [System.Runtime.InteropServices.In()] int lFindIndex, [System.Runtime.InteropServices.In()] int lLCID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int RequestURLPost([System.Runtime.InteropServices.ComAliasName("Communicator.MURLTYPE")] [System.Runtime.InteropServices.In()] Communicator.MURLTYPE muType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrAdditionalInfo);

        [System.Runtime.CompilerServices.IndexerName("ProfileField")]
        [System.Runtime.InteropServices.DispId(1610743818)]
        new object this[[System.Runtime.InteropServices.ComAliasName("Communicator.MPFLFIELD")] [System.Runtime.InteropServices.In()] Communicator.MPFLFIELD MPFLFIELD]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Logon([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrUser, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrPassword);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new Communicator.IMsgrUser CreateUser([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrLogonName);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        new Communicator.IMsgrUsers get_List([System.Runtime.InteropServices.ComAliasName("Communicator.MLIST")] [System.Runtime.InteropServices.In()] Communicator.MLIST MLIST);

        [System.Runtime.InteropServices.DispId(1610809347)]
        [System.Runtime.InteropServices.ComAliasName("Communicator.MMSGPRIVACY")]
        new Communicator.MMSGPRIVACY MessagePrivacy
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Communicator.MMSGPRIVACY")]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasName("Communicator.MMSGPRIVACY")]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610809349)]
        [System.Runtime.InteropServices.ComAliasName("Communicator.MPROMPT")]
        new Communicator.MPROMPT Prompt
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Communicator.MPROMPT")]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasName("Communicator.MPROMPT")]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610809351)]
        [System.Runtime.InteropServices.ComAliasName("Communicator.MSTATE")]
        new Communicator.MSTATE LocalState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("Communicator.MSTATE")]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasName("Communicator.MSTATE")]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddBuddy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] Communicator.IMsgrUser pBuddy, [System.Runtime.InteropServices.ComAliasName("Communicator.MLIST")] [System.Runtime.InteropServices.In()] Communicator.MLIST MLIST);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void RemoveBuddy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] Communicator.IMsgrUser pBuddy, [System.Runtime.InteropServices.ComAliasName("Communicator.MLIST")] [System.Runtime.InteropServices.In()] Communicator.MLIST MLIST);

        /// <summary>
        /// Attribute order on CreateIMSession differs from IMsgrSP's copy, but attribute order has
        /// no effect; only member order matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new Communicator.IMsgrIMSession CreateIMSession([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] Communicator.IMsgrUser pUser);

        [System.Runtime.InteropServices.DispId(1610809356)]
        new Communicator.IMsgrIMSessions IMSessions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        #endregion

        #region Methods and Properties

        /// <summary>
        /// IMsgrSP2's own members begin here and take the slots after IMSessions. Members can be
        /// added only after SendCustomInviteMail without moving these. LocalIPAddress is read-only
        /// and crosses as a plain 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610874880)]
        int LocalIPAddress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// LocalProperty is a COM property with an MUSERPROPERTY argument, so both accessors appear
        /// as SpecialName methods called as set_LocalProperty(type, value) and
        /// get_LocalProperty(type). The setter is declared before the getter, and that order is
        /// part of the vtable, so don't swap them. pvPropVal crosses as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_LocalProperty([System.Runtime.InteropServices.ComAliasName("Communicator.MUSERPROPERTY")] [System.Runtime.InteropServices.In()] Communicator.MUSERPROPERTY ePropType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object pvPropVal);

        /// <summary>
        /// The result comes back as a VARIANT and arrives as a boxed object whose runtime type
        /// depends on what the COM side stored for ePropType.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        object get_LocalProperty([System.Runtime.InteropServices.ComAliasName("Communicator.MUSERPROPERTY")] [System.Runtime.InteropServices.In()] Communicator.MUSERPROPERTY ePropType);

        /// <summary>
        /// ePhoneType uses the same MUSERPROPERTY enum as LocalProperty. The user goes in as an
        /// interface pointer and the message as a BSTR, and the int result is the return value, not
        /// an HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SendPage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] Communicator.IMsgrUser pUser, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrMessage, [System.Runtime.InteropServices.ComAliasName("Communicator.MUSERPROPERTY")] [System.Runtime.InteropServices.In()] Communicator.MUSERPROPERTY ePhoneType);

        /// <summary>
        /// The first four arguments match SendInviteMail in type and order, with one more BSTR at
        /// the end. The method is last in the vtable, so members can be added only after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SendCustomInviteMail([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrEmailAddress, [System.Runtime.InteropServices.In()] int lFindCookie, [System.Runtime.InteropServices.In()] int lFindIndex, [System.Runtime.InteropServices.In()] int lLCID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrCustomText);

        #endregion

    }

    /// <summary>
    /// This root interface is flagged FDual in its TypeLibType, while the two derived interfaces
    /// carry only FDispatchable. That attribute is informational here: none of the three sets
    /// InterfaceType, so the runtime calls all of them through the vtable, and this interface's
    /// members take the first slots after IDispatch's in each.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("659ECAD9-A5C0-11D2-A440-00C04F795683")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IMsgrService
    {

        #region Methods and Properties

        /// <summary>
        /// Here the DispId is repeated on each accessor as well as on the property; the derived
        /// interfaces put it only on the property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        string ServiceName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610743809)]
        string LogonName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743809)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610743810)]
        string FriendlyName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743810)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1610743810)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(1610743812)]
        int Capabilities
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743812)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.ComAliasName("Communicator.MSVCSTATUS")]
        Communicator.MSVCSTATUS Status
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743813)]
            [return: System.Runtime.InteropServices.ComAliasName("Communicator.MSVCSTATUS")]
            get;
        }

        /// <summary>
        /// The method DispIds continue from Status at 1610743813 in steps of one, through FindUser,
        /// SendInviteMail and RequestURLPost, up to the ProfileField indexer at 1610743818.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Logoff();

        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindUser([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrFirstName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrLastName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrCity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrState, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrCountry);

        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SendInviteMail([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrEmailAddress, [System.Runtime.InteropServices.In()] int lFindCookie, [System.Runtime.InteropServices.In()] int lFindIndex, [System.Runtime.InteropServices.In()] int lLCID);

        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RequestURLPost([System.Runtime.InteropServices.ComAliasName("Communicator.MURLTYPE")] [System.Runtime.InteropServices.In()] Communicator.MURLTYPE muType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrAdditionalInfo);

        /// <summary>
        /// This is the indexer the derived interfaces redeclare with new. Its name, DispId and
        /// VARIANT marshaling must stay identical across all three, since they all describe the
        /// same COM slot.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("ProfileField")]
        [System.Runtime.InteropServices.DispId(1610743818)]
        object this[[System.Runtime.InteropServices.ComAliasName("Communicator.MPFLFIELD")] [System.Runtime.InteropServices.In()] Communicator.MPFLFIELD MPFLFIELD]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743818)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispId(1610743818)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        #endregion

    }
}
