/*
 * Selects between marshaling all rows (0) and only modified rows (1).
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000540-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum MarshalOptionsEnum {
        
        adMarshalAll = 0,
        
        adMarshalModifiedOnly = 1,
    }
}
