/*
 * Declares the COM interop surface for a messenger's private automation API: dispatch event
 * interfaces for sessions and the session manager with matching handler delegates, dual interfaces
 * for session control and the messenger object, and coclasses whose extern members the runtime
 * forwards to the COM object. A caller creates a coclass through its CoClass-attributed interface
 * and calls into it, with strings marshalled as BSTRs and flags as one signed byte. Events flow
 * the other way, with the COM side invoking the dispinterface members by DispId on a sink. Warning
 * 1591 is off because most public types here have no XML documentation.
 */
#pragma warning disable 1591

namespace CommunicatorPrivate
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Each delegate repeats the parameters of the same-named event method in the dispinterface
    /// below, so a managed handler receives what the COM sink receives; ComVisible(false) keeps the
    /// delegates out of any exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrSessionEvents_OnStateChangedEventHandler([In, ComAliasName("CommunicatorPrivate.SESSION_STATE")] SESSION_STATE prevState);
    /// <summary>
    /// Passed by reference in and out, so whatever value a handler leaves in pfEnableDefault is
    /// what the caller reads back once the event returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrSessionEvents_BeforeAppLaunchEventHandler([In, Out] ref sbyte pfEnableDefault);
    [ComVisible(false)]
    public delegate void DMsgrSessionEvents_OnSendErrorEventHandler([In] int hr);
    [ComVisible(false)]
    public delegate void DMsgrSessionEvents_OnReadyToLaunchEventHandler();

    /// <summary>
    /// Dispatch-only interface: the COM source reaches its members through IDispatch::Invoke by
    /// DispId, so the DispIds, not the declaration order, bind each call. For example,
    /// BeforeAppLaunch (112) sits ahead of OnContextData (110) and OnSendError (111) with no
    /// effect.
    /// </summary>
    [ComImport,
    Guid("1847A74F-2E7F-43AF-B7F9-55A4DE3276F5"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
    TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DMsgrSessionEvents
    {
        [PreserveSig, DispId(103), MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In, ComAliasName("CommunicatorPrivate.SESSION_STATE")] SESSION_STATE prevState);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(104)]
        void OnAppNotPresent([In, MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppURL);
        [DispId(105), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnAccepted([In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [DispId(106), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeclined([In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [DispId(107), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnCancelled([In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(108)]
        void OnTermination([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(109)]
        void OnReadyToLaunch();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(112)]
        void BeforeAppLaunch([In, Out] ref sbyte pfEnableDefault);
        [PreserveSig, DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        void OnContextData([In, MarshalAs(UnmanagedType.BStr)] string bstrContextData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(111), PreserveSig]
        void OnSendError([In] int hr);
    }

    /// <summary>
    /// In OnInvitation, pSession arrives as a plain IDispatch object, and pfHandled is in/out so
    /// the handler can write a value back through it.
    /// </summary>
    [ComVisible(false)]
    public delegate void DMsgrSessionManagerEvents_OnLockResultEventHandler([In] int lCookie, [In] sbyte fSucceed);
    [ComVisible(false)]
    public delegate void DMsgrSessionManagerEvents_OnLockEnableEventHandler([In] sbyte fEnable);
    [ComVisible(false)]
    public delegate void DMsgrSessionManagerEvents_OnAppShutdownEventHandler();
    [ComVisible(false)]
    public delegate void DMsgrSessionManagerEvents_OnInvitationEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pSession, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppData, [In, Out] ref sbyte pfHandled);

    /// <summary>
    /// Bound by DispId like the session events; the numbers jump from 102 to 126 for OnAppShutdown
    /// and to 145–147 for the lock members, and each must stay as declared because the source
    /// selects the member by number.
    /// </summary>
    [ComImport, Guid("52AC8B62-8F88-46CA-902A-1F9106B0A9F4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DMsgrSessionManagerEvents
    {
        [PreserveSig, DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        void OnInvitation([In, MarshalAs(UnmanagedType.IDispatch)] object pSession, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppData, [In, Out] ref sbyte pfHandled);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(101)]
        void OnAppRegistered([In, MarshalAs(UnmanagedType.BStr)] string bstrAppGUID);
        [PreserveSig, DispId(102), MethodImpl(MethodImplOptions.InternalCall)]
        void OnAppUnRegistered([In, MarshalAs(UnmanagedType.BStr)] string bstrAppGUID);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(145)]
        void OnLockChallenge([In] int lCookie, [In, MarshalAs(UnmanagedType.BStr)] string bstrChallenge);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(146)]
        void OnLockResult([In] int lCookie, [In] sbyte fSucceed);
        [PreserveSig, DispId(147), MethodImpl(MethodImplOptions.InternalCall)]
        void OnLockEnable([In] sbyte fEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(126), PreserveSig]
        void OnAppShutdown();
    }

    /// <summary>
    /// Dual interface: with no InterfaceType attribute it is bound as dual, so early-bound calls go
    /// through the vtable by position and the method order here must match the COM interface, even
    /// though each member also carries a DispId.
    /// </summary>
    [ComImport, Guid("42D7CAFC-0167-4941-A5D8-9FD7F104C41A"), DefaultMember("Application"),TypeLibType(TypeLibTypeFlags.FDispatchable| TypeLibTypeFlags.FDual)]
    public interface IMsgrSession
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Invite([In, MarshalAs(UnmanagedType.IDispatch)] object pUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Decline([In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Cancel([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Accept([In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void SendContextData([In, MarshalAs(UnmanagedType.BStr)] string bstrData);

    }

    /// <summary>
    /// Coclass for the messenger object: ComImport with no bodies means creating it asks COM for
    /// this class, and the runtime routes each extern InternalCall member to the COM object.
    /// ComSourceInterfaces names the event interface in a double-null-terminated list with one
    /// entry.
    /// </summary>
    [Guid("899FAA7D-D876-47BD-B8F2-0EE3611C6FAA"), ComSourceInterfaces("CommunicatorPrivate.DMessengerPrivateEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class MessengerPrivClass : IMessengerPrivate, MessengerPriv, DMessengerPrivateEvents_Event
    {
        // Methods
        [DispId(0x560), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableAlertEvents([In, Out] ref Array ppsaSiteIds);
        /// <summary>
        /// vService is marshalled as a VARIANT, so a value of any type the callee accepts can be
        /// passed boxed as object.
        /// </summary>
        [DispId(0x561), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddContact([In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In, MarshalAs(UnmanagedType.Struct)] object vService);
    }

    /// <summary>
    /// Session coclass, built the same way; its DispIds 2, 3, 4, 5 and 14 are kept equal to those
    /// on IMsgrSession.
    /// </summary>
    [Guid("4D4A1E4C-367B-478C-981B-3DF346BC1D08"), ComSourceInterfaces("CommunicatorPrivate.DMsgrSessionEvents\0\0"), DefaultMember("Application"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class MsgrSessionClass : IMsgrSession, MsgrSession, DMsgrSessionEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Invite([In, MarshalAs(UnmanagedType.IDispatch)] object pUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decline([In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Cancel([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Accept([In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendContextData([In, MarshalAs(UnmanagedType.BStr)] string bstrData);
    }

    /// <summary>
    /// Second coclass over the same IMessengerPrivate interface and event source under a different
    /// class GUID, so the same calls can be made against either COM class.
    /// </summary>
    [Guid("639869F9-A01D-4DBB-B125-E805A3214258"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CommunicatorPrivate.DMessengerPrivateEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class MessengerPrivNativeClass : IMessengerPrivate, MessengerPrivNative, DMessengerPrivateEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x560)]
        public virtual extern void EnableAlertEvents([In, Out] ref Array ppsaSiteIds);
        [DispId(0x561), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddContact([In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In, MarshalAs(UnmanagedType.Struct)] object vService);
    }

    /// <summary>
    /// Dual interface implemented by both messenger coclasses; 0x560 and 0x561 (1376 and 1377)
    /// serve late-bound calls, while vtable calls rely on EnableAlertEvents coming before
    /// AddContact.
    /// </summary>
    [Guid("7C95459B-C8E7-4605-B641-45EB06866659")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IMessengerPrivate
    {
        /// <summary>
        /// ppsaSiteIds crosses as a SAFEARRAY in both directions, so the callee may return a
        /// different array through the same reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x560)]
        void EnableAlertEvents([In, Out] ref Array ppsaSiteIds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x561)]
        void AddContact([In, MarshalAs(UnmanagedType.BStr)] string bstrSigninName, [In, MarshalAs(UnmanagedType.Struct)] object vService);
    }

    /// <summary>
    /// Class interfaces of the coclasses above: each is the coclass's default interface with its
    /// events, and CoClass lets a caller create the coclass through it.
    /// </summary>
    [ComImport, Guid("7C95459B-C8E7-4605-B641-45EB06866659"), CoClass(typeof(MessengerPrivClass))]
    public interface MessengerPriv : IMessengerPrivate, DMessengerPrivateEvents_Event
    {
    }

    /// <summary>
    /// Shares the IMessengerPrivate GUID with MessengerPriv, so both cast to the same COM
    /// interface, but new MessengerPrivNative() creates MessengerPrivNativeClass instead.
    /// </summary>
    [ComImport, Guid("7C95459B-C8E7-4605-B641-45EB06866659"), CoClass(typeof(MessengerPrivNativeClass))]
    public interface MessengerPrivNative : IMessengerPrivate, DMessengerPrivateEvents_Event
    {
    }

    /// <summary>
    /// Carries the IMsgrSession GUID, and new MsgrSession() in C# targets MsgrSessionClass.
    /// </summary>
    [ComImport, Guid("42D7CAFC-0167-4941-A5D8-9FD7F104C41A"), CoClass(typeof(MsgrSessionClass))]
    public interface MsgrSession : IMsgrSession, DMsgrSessionEvents_Event
    {
    }

    /// <summary>
    /// The .NET event interfaces of the coclasses' event sources; no event of them is used here, so
    /// they declare none.
    /// </summary>
    [ComVisible(false)]
    public interface DMessengerPrivateEvents_Event
    {
    }

    [ComVisible(false)]
    public interface DMsgrSessionEvents_Event
    {
    }

}

#pragma warning restore 1591
