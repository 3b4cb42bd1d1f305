/*
 * Negative read lengths: -1 reads everything and -2 reads one line.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    public enum StreamReadEnum {
        
        adReadAll = -1,
        
        adReadLine = -2,
    }
}
