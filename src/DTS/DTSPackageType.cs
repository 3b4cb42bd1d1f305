/*
 * Package kinds, 0 as the default and then 1 to 4, each a single choice rather than a flag.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSPackageType
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSPackageType
    {
        DTSPkgType_Default = 0,
        DTSPkgType_DTSWizard = 1,
        DTSPkgType_DTSDesigner = 2,
        DTSPkgType_SQLReplication = 3,
        DTSPkgType_ActiveDirectory = 4
    }
}
