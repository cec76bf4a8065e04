/*
 * Declares IMsgrServices, a COM-imported dual collection of the client's services with a settable
 * PrimaryService, a Count, lookup by index and a COM enumerator, all called through the vtable in
 * declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace Communicator
{
    [ComImport, Guid("659ECAD8-A5C0-11D2-A440-00C04F795683"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface IMsgrServices : IEnumerable
    {
        /// <summary>
        /// Both accessors share one DispId; the setter passes the new service in as a COM interface
        /// pointer.
        /// </summary>
        [DispId(1610743808)]
        IMsgrService PrimaryService { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743808)] [return: MarshalAs(UnmanagedType.Interface)] get ; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743808)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610743810)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743810)] get ; }
        /// <summary>
        /// Item is the default member with DispId 0, so dispatch callers can index the collection
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMsgrService Item([In] int Index);
        /// <summary>
        /// The marshaler turns the object's IEnumVARIANT into a managed IEnumerator, so foreach
        /// over the collection walks the services.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
