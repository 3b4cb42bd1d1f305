/*
 * Mixes bit flags with sentinels. StructDoc is the sign bit, -2147483648, and FailIfNotExists is
 * -1, which has every bit set.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000570-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum RecordCreateOptionsEnum {
        
        adCreateCollection = 8192,
        
        adCreateStructDoc = -2147483648,
        
        adCreateNonCollection = 0,
        
        adOpenIfExists = 33554432,
        
        adCreateOverwrite = 67108864,
        
        adFailIfNotExists = -1,
    }
}
