/*
 * Two negative constants, named for a record's default stream and its URL.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    public enum FieldEnum {
        
        adDefaultStream = -1,
        
        adRecordURL = -2,
    }
}
