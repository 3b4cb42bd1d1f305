/*
 * Open options use separate bits, with -1 for unspecified. Source and Output share 8388608, so the
 * two cannot be told apart by value.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    [GuidAttribute("00000571-0000-0010-8000-00AA006D2EA4")]
    public enum RecordOpenOptionsEnum {
        
        adOpenRecordUnspecified = -1,
        
        adOpenSource = 8388608,
        
        adOpenOutput = 8388608,
        
        adOpenAsync = 4096,
        
        adDelayFetchStream = 16384,
        
        adDelayFetchFields = 32768,
        
        adOpenExecuteCommand = 65536,
    }
}
