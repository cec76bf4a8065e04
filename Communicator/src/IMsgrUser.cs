/*
 * Declares the COM-imported dual interfaces for the messaging client's contacts: IMsgrUser for one
 * user, IMsgrUser2 which adds a property indexer, and IMsgrUsers, a collection that can also add
 * and remove users. A user reports its names, its state and the IMsgrService it belongs to, and
 * can be sent text. IMsgrUsers hands out users by index or through a COM enumerator. As with every
 * ComImport interface, calls go through the vtable in the order members are declared.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace Communicator
{
    [ComImport, Guid("218CB453-20B6-11D2-8E17-0000F803A446"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMsgrUser
    {
        /// <summary>
        /// FriendlyName is the only writable property of IMsgrUser; both accessors share the DispId
        /// and carry the string as a BSTR.
        /// </summary>
        [DispId(1610743808)]
        string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743808)] [return: MarshalAs(UnmanagedType.BStr)] get ; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743808)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610743810)]
        string EmailAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743810)] [return: MarshalAs(UnmanagedType.BStr)] get ; }
        /// <summary>
        /// State crosses as the MSTATE enum's integer value; the alias only records the type
        /// library's name.
        /// </summary>
        [DispId(1610743811), ComAliasName("Communicator.MSTATE")]
        MSTATE State { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743811)] [return: ComAliasName("Communicator.MSTATE")] get ; }
        [DispId(1610743812)]
        string LogonName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743812)] [return: MarshalAs(UnmanagedType.BStr)] get ; }
        /// <summary>
        /// Without PreserveSig a failing HRESULT is raised as an exception, and the int returned is
        /// the method's out-value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(101)]
        int SendText([In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [DispId(1610743814)]
        IMsgrService Service { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743814)] [return: MarshalAs(UnmanagedType.Interface)] get ; }
    }

    /// <summary>
    /// The runtime does not place the members of a COM-imported base interface in a derived
    /// interface's vtable. Every IMsgrUser member is therefore declared again here with new, in the
    /// same order, ahead of the indexer. Dropping or reordering them would shift the indexer into
    /// the wrong slot.
    /// </summary>
    [ComImport, Guid("218CB456-20B6-11D2-8E17-0000F803A446"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMsgrUser2 : IMsgrUser
    {
        [DispId(1610743808)]
        new string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743808)] [return: MarshalAs(UnmanagedType.BStr)] get ; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743808)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610743810)]
        new string EmailAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743810)] [return: MarshalAs(UnmanagedType.BStr)] get ; }
        [DispId(1610743811), ComAliasName("Communicator.MSTATE")]
        new MSTATE State { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743811)] [return: ComAliasName("Communicator.MSTATE")] get ; }
        [DispId(1610743812)]
        new string LogonName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743812)] [return: MarshalAs(UnmanagedType.BStr)] get ; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(101)]
        new int SendText([In, MarshalAs(UnmanagedType.BStr)] string bstrMsgHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsgText, [In, ComAliasName("Communicator.MMSGTYPE")] MMSGTYPE mmtType);
        [DispId(1610743814)]
        new IMsgrService Service { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743814)] [return: MarshalAs(UnmanagedType.Interface)] get ; }
        /// <summary>
        /// IndexerName keeps the COM member name Property while C# code writes user[propType]. The
        /// value travels both ways as a VARIANT, so the managed type read back depends on the
        /// property asked for.
        /// </summary>
        [IndexerName("Property"), DispId(1610809344)]
        object this[[In, ComAliasName("Communicator.MUSERPROPERTY")] MUSERPROPERTY ePropType] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809344)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809344)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// Count, Item and GetEnumerator follow the same collection pattern as the session and service
    /// collections; Add and Remove take a user as a COM interface pointer.
    /// </summary>
    [ComImport, Guid("218CB454-20B6-11D2-8E17-0000F803A446"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface IMsgrUsers : IEnumerable
    {
        [DispId(1610743808)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743808)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMsgrUser Item([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(100)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(101)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] IMsgrUser pUser);
        /// <summary>
        /// The marshaler turns the IEnumVARIANT into a managed IEnumerator, so foreach yields the
        /// users.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
