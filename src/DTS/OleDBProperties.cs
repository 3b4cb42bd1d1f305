/*
 * Dispatch collection of OLE DB properties, read through Item, Count and enumeration.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Reflection;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：OleDBProperties
    /// </summary>
    [ComImport]
    [Guid("10020E05-EB1C-11CF-AE6E-00AA004A34D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface OleDBProperties : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember, so late-bound callers
        /// can index the collection directly.
        /// </summary>
        [DispId(0)]
        OleDBProperty Item(object Index);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM; COM interop uses this enumerator object to
        /// back IEnumerable, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        object _NewEnum { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        [DispId(5)]
        int Count { get; }

        [DispId(2)]
        IDTSStdObject Parent { get; }
    }
}
