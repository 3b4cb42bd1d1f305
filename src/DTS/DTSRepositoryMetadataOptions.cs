/*
 * Repository metadata options: 0 is the default and 1, 2, 4 and 8 are separate bits, so several
 * can be OR'd into one value.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSRepositoryMetadataOptions
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSRepositoryMetadataOptions
    {
        DTSReposMetadata_Default = 0,
        DTSReposMetadata_RequireScannedCatalog = 1,
        DTSReposMetadata_UseScannedCatalogIfPresent = 2,
        DTSReposMetadata_ScanCatalogIfNotFound = 4,
        DTSReposMetadata_ScanCatalogAlways = 8
    }
}
