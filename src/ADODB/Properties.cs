/*
 * Read-only IDispatch collection of dynamic properties. It offers Refresh, Count, an Item indexer
 * at DispId 0 and _NewEnum at -4 for foreach, but no Append or Delete.
 */
namespace CodeLib.ADODB {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    
    [ComImport()]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("00000504-0000-0010-8000-00AA006D2EA4")]
    public interface Properties : IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM enumerator id, which the runtime maps
        /// IEnumerable.GetEnumerator onto.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object _NewEnum();
        
        [DispId(2)]
        void Refresh();
        
        [DispId(1)]
        int Count {
            get;
        }
        
        [DispId(0)]
        Property Item(object Index);
    }
}
