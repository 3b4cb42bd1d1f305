/*
 * Sequential record kinds: simple 0, collection 1, structured document 2.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("0000057D-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum RecordTypeEnum {
        
        adSimpleRecord = 0,
        
        adCollectionRecord = 1,
        
        adStructDoc = 2,
    }
}
