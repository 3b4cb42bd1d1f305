/*
 * Generic dispatch collection of Property objects, indexed through Item and enumerable through
 * DispId -4.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Reflection;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：Properties
    /// </summary>
    [ComImport]
    [Guid("10020001-EB1C-11CF-AE6E-00AA004A34D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface Properties : IEnumerable
    {
        /// <summary>
        /// Item is the default member at DispId 0; Index is an object sent as VARIANT, so the COM
        /// object decides which key types it accepts.
        /// </summary>
        [DispId(0)]
        Property Item(object Index);

        [DispId(-4)]
        object _NewEnum { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        [DispId(5)]
        int Count { get; }

        [DispId(2)]
        IDTSStdObject Parent { get; }
    }
}
