/*
 * Lock modes run from read-only at 1 to batch optimistic at 4, and -1 stands for unspecified.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    [GuidAttribute("0000051D-0000-0010-8000-00AA006D2EA4")]
    public enum LockTypeEnum {
        
        adLockUnspecified = -1,
        
        adLockReadOnly = 1,
        
        adLockPessimistic = 2,
        
        adLockOptimistic = 3,
        
        adLockBatchOptimistic = 4,
    }
}
