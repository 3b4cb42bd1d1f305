/*
 * Sequential codes 0 through 5 that name the groups of records a filter can select, with 0 meaning
 * no group.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000546-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum FilterGroupEnum {
        
        adFilterNone = 0,
        
        adFilterPendingRecords = 1,
        
        adFilterAffectedRecords = 2,
        
        adFilterFetchedRecords = 3,
        
        adFilterPredicate = 4,
        
        adFilterConflictingRecords = 5,
    }
}
