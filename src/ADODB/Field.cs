/*
 * Declares a late-bound COM view of one ADO field. Every member is called through IDispatch by the
 * DispId on it, so those numbers must match the server's type library, and the C# member order
 * does not matter.
 */
namespace CodeLib.ADODB {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    /// <summary>
    /// ComImport with no body means the runtime provides the implementation. A cast from a COM
    /// object succeeds only if that object answers QueryInterface for this Guid.
    /// </summary>
    [ComImport()]
    [DefaultMember("Value")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("00000569-0000-0010-8000-00AA006D2EA4")]
    public interface Field {
        
        [DispId(1109)]
        int ActualSize {
            get;
        }
        
        [DispId(1114)]
        int Attributes {
            get;
            set;
        }
        
        [DispId(1115)]
        object DataFormat {
            // The getter returns the raw IUnknown as a plain object, not a typed wrapper.
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            set;
        }
        
        [DispId(1103)]
        int DefinedSize {
            get;
            set;
        }
        
        [DispId(1100)]
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1113)]
        byte NumericScale {
            get;
            set;
        }
        
        [DispId(1104)]
        object OriginalValue {
            get;
        }
        
        [DispId(1112)]
        byte Precision {
            get;
            set;
        }
        
        [DispId(500)]
        Properties Properties {
            get;
        }
        
        [DispId(1116)]
        int Status {
            get;
        }
        
        [DispId(1102)]
        DataTypeEnum Type {
            get;
            set;
        }
        
        [DispId(1105)]
        object UnderlyingValue {
            get;
        }
        
        /// <summary>
        /// DispId 0 is the dispatch default member, matching the DefaultMember attribute, so
        /// default-property syntax reads and writes Value.
        /// </summary>
        [DispId(0)]
        object Value {
            get;
            set;
        }
        
        /// <summary>
        /// AppendChunk and GetChunk pass long data in pieces as VARIANTs, and Length is the size of
        /// the piece to read.
        /// </summary>
        [DispId(1107)]
        void AppendChunk(object Data);
        
        [DispId(1108)]
        object GetChunk(int Length);
    }
}
