/*
 * A single sentinel, -1, that asks for all remaining rows.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000542-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum GetRowsOptionEnum {
        
        adGetRowsRest = -1,
    }
}
