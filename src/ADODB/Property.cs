/*
 * One dynamic property. Name and Type are read-only, while Attributes and Value can be written,
 * and Value at DispId 0 is the default member.
 */
namespace CodeLib.ADODB {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    [ComImport()]
    [DefaultMember("Value")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("00000503-0000-0010-8000-00AA006D2EA4")]
    public interface Property {
        
        /// <summary>
        /// IDispatch matches calls by these large DispIds and not by member name, so the ids must
        /// stay exactly as given.
        /// </summary>
        [DispId(1610743810)]
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743811)]
        DataTypeEnum Type {
            get;
        }
        
        [DispId(1610743812)]
        int Attributes {
            get;
            set;
        }
        
        [DispId(0)]
        object Value {
            get;
            set;
        }
    }
}
