/*
 * Dispatch view of one property: read-only Name, Type, Get and Set flags, a nested Properties
 * collection, and a read-write Value.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：Property
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Value")]
    [Guid("10020002-EB1C-11CF-AE6E-00AA004A34D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Property
    {
        [DispId(13)]
        bool Get { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        [DispId(11)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(2)]
        IDTSStdObject Parent { get; }

        [DispId(7)]
        Properties Properties { get; }

        [DispId(14)]
        bool Set { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// Type is a raw int, not an enum, so no named-type conversion happens here.
        /// </summary>
        [DispId(12)]
        int Type { get; }

        /// <summary>
        /// Value is the default member through DispId 0 and DefaultMember, carried as a VARIANT
        /// typed object.
        /// </summary>
        [DispId(0)]
        object Value { get; set; }
    }
}
