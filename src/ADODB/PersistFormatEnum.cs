/*
 * Formats for persisted recordsets: ADTG at 0 and XML at 1.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    [GuidAttribute("00000548-0000-0010-8000-00AA006D2EA4")]
    public enum PersistFormatEnum {
        
        adPersistADTG = 0,
        
        adPersistXML = 1,
    }
}
