/*
 * Connection modes: Read 1 and Write 2 make ReadWrite 3, and the share values 4, 8 and 16 combine
 * the same way, ShareExclusive being 4 | 8 = 12.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    public enum ConnectModeEnum {
        
        adModeUnknown = 0,
        
        adModeRead = 1,
        
        adModeWrite = 2,
        
        adModeReadWrite = 3,
        
        adModeShareDenyRead = 4,
        
        adModeShareDenyWrite = 8,
        
        adModeShareExclusive = 12,
        
        adModeShareDenyNone = 16,
        
        adModeRecursive = 0x400000,
    }
}
