/*
 * Declares the IDispatch collection of command parameters. Unlike Fields, Item returns _Parameter
 * and Append takes any dispatch object rather than a name and type. Enumeration goes through
 * _NewEnum at DispId -4.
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
    [Guid("0000050D-0000-0010-8000-00AA006D2EA4")]
    public interface Parameters : IEnumerable {
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object _NewEnum();
        
        [DispId(2)]
        void Refresh();
        
        [DispId(1)]
        int Count {
            get;
        }
        
        /// <summary>
        /// Object is marshaled as IDispatch, so the argument must be a COM object that exposes a
        /// dispatch interface.
        /// </summary>
        [DispId(1610809344)]
        void Append([MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        [DispId(1610809345)]
        void Delete(object Index);
        
        /// <summary>
        /// Index is a VARIANT, so either a position or a parameter name can be passed.
        /// </summary>
        [DispId(0)]
        _Parameter Item(object Index);
    }
}
