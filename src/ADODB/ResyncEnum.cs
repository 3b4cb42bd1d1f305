/*
 * Selects what a resync refreshes: underlying values only (1) or all values (2).
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000544-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum ResyncEnum {
        
        adResyncUnderlyingValues = 1,
        
        adResyncAllValues = 2,
    }
}
