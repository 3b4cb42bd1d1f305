/*
 * Reasons a recordset event gives for a change or move, numbered 1 to 15 with no gaps or repeats;
 * 0 names no member, so default(EventReasonEnum) is undefined.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    public enum EventReasonEnum {
        
        adRsnAddNew = 1,
        
        adRsnDelete = 2,
        
        adRsnUpdate = 3,
        
        adRsnUndoUpdate = 4,
        
        adRsnUndoAddNew = 5,
        
        adRsnUndoDelete = 6,
        
        adRsnRequery = 7,
        
        adRsnResynch = 8,
        
        adRsnClose = 9,
        
        adRsnMove = 10,
        
        adRsnFirstChange = 11,
        
        adRsnMoveFirst = 12,
        
        adRsnMoveNext = 13,
        
        adRsnMovePrevious = 14,
        
        adRsnMoveLast = 15,
    }
}
