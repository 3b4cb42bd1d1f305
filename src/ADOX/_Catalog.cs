/*
 * Declares a dual COM catalog interface that .NET calls late-bound, so each member is invoked
 * through IDispatch by its DispId and strings cross as BSTRs.
 */
namespace CodeLib.ADOX {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("00000603-0000-0010-8000-00AA006D2EA4")]
    [DefaultMember("Tables")]
    public interface _Catalog {

        /// <summary>
        /// Typed as object so the value crosses as a VARIANT; the getter and setter share DispId 1,
        /// and IDispatch tells them apart by the property-get or property-put invoke flag.
        /// </summary>
        object ActiveConnection {
            [DispId(1)] get;
            [DispId(1)] set;
        }

        [DispId(6)]
        object Create([MarshalAs(UnmanagedType.BStr)] string ConnectString);

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectOwner([MarshalAs(UnmanagedType.BStr)] string ObjectName, ObjectTypeEnum ObjectType, object ObjectTypeId);

        [DispId(8)]
        void SetObjectOwner([MarshalAs(UnmanagedType.BStr)] string ObjectName, ObjectTypeEnum ObjectType, [MarshalAs(UnmanagedType.BStr)] string UserName, object ObjectTypeId);
    }
}
