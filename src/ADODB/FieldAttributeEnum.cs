/*
 * Field attribute bits, each a single power of two from 2 to 0x40000, so several can be OR'd into
 * one value.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    public enum FieldAttributeEnum {
        
        /// <summary>
        /// -1 has every bit set, so a test with &amp; against it matches each attribute; compare
        /// with == to detect it.
        /// </summary>
        adFldUnspecified = -1,
        
        adFldMayDefer = 2,
        
        adFldUpdatable = 4,
        
        adFldUnknownUpdatable = 8,
        
        adFldFixed = 0x10,
        
        adFldIsNullable = 0x20,
        
        adFldMayBeNull = 0x40,
        
        adFldLong = 0x80,
        
        adFldRowID = 0x100,
        
        adFldRowVersion = 0x200,
        
        adFldCacheDeferred = 0x1000,
        
        adFldIsChapter = 0x2000,
        
        adFldNegativeScale = 0x4000,
        
        adFldKeyColumn = 0x8000,
        
        adFldIsRowURL = 0x10000,
        
        adFldIsDefaultStream = 0x20000,
        
        adFldIsCollection = 0x40000,
    }
}
