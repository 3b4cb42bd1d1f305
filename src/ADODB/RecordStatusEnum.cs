/*
 * Record status codes. OK is 0 and every other value is its own power of two, so a status that
 * holds several conditions is tested bit by bit with AND, for example 2 OR 2048 gives 2050.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000527-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum RecordStatusEnum {
        
        adRecOK = 0,
        
        adRecNew = 1,
        
        adRecModified = 2,
        
        adRecDeleted = 4,
        
        adRecUnmodified = 8,
        
        adRecInvalid = 16,
        
        /// <summary>
        /// No member uses 32, between Invalid at 16 and MultipleChanges at 64, and none uses 512,
        /// between Canceled and CantRelease.
        /// </summary>
        adRecMultipleChanges = 64,
        
        adRecPendingChanges = 128,
        
        adRecCanceled = 256,
        
        adRecCantRelease = 1024,
        
        adRecConcurrencyViolation = 2048,
        
        adRecIntegrityViolation = 4096,
        
        adRecMaxChangesExceeded = 8192,
        
        adRecObjectOpen = 16384,
        
        adRecOutOfMemory = 32768,
        
        adRecPermissionDenied = 65536,
        
        adRecSchemaViolation = 131072,
        
        adRecDBDeleted = 262144,
    }
}
