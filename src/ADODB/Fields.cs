/*
 * Declares the IDispatch collection of a record's fields. Item at DispId 0 is the default indexer,
 * and _NewEnum at DispId -4 is the COM enumerator that IEnumerable uses for foreach. Changes go
 * through Append, Delete, Update, Resync and CancelUpdate.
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
    [Guid("00000564-0000-0010-8000-00AA006D2EA4")]
    public interface Fields : IEnumerable {
        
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
        Field Item(object Index);
        
        /// <summary>
        /// _Append is the four-argument form with no initial value.
        /// </summary>
        [DispId(1610874880)]
        void _Append([MarshalAs(UnmanagedType.BStr)] string Name, DataTypeEnum Type, int DefinedSize, FieldAttributeEnum Attrib);
        
        [DispId(4)]
        void Delete(object Index);
        
        /// <summary>
        /// Append takes the same arguments as _Append, plus a FieldValue that seeds the new field.
        /// </summary>
        [DispId(3)]
        void Append([MarshalAs(UnmanagedType.BStr)] string Name, DataTypeEnum Type, int DefinedSize, FieldAttributeEnum Attrib, object FieldValue);
        
        [DispId(5)]
        void Update();
        
        [DispId(6)]
        void Resync(ResyncEnum ResyncValues);
        
        [DispId(7)]
        void CancelUpdate();
    }
}
