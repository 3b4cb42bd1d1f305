/*
 * Dispatch view of one OLE DB property: its name, property set and ID are read-only, and only
 * Value can be written.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：OleDBProperty
    /// </summary>
    [ComImport]
    [Guid("10020E06-EB1C-11CF-AE6E-00AA004A34D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Value")]
    public interface OleDBProperty
    {
        [DispId(9)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(2)]
        IDTSStdObject Parent { get; }

        [DispId(7)]
        Properties Properties { get; }

        [DispId(11)]
        int PropertyID { get; }

        [DispId(10)]
        string PropertySet { [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// DispId 0 with DefaultMember Value makes Value the default member; it is an object
        /// marshalled as VARIANT, so its .NET type depends on what the object returns.
        /// </summary>
        [DispId(0)]
        object Value { get; set; }
    }
}
