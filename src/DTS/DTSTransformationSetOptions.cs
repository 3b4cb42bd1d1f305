/*
 * Options for a transformation set, with values 0, 1 and 4.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSTransformationSetOptions
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSTransformationSetOptions
    {
        DTSTranSetOpt_Flattened = 0,
        DTSTranSetOpt_Hierarchical = 1,
        DTSTranSetOpt_DataDrivenQueries = 4,
        /// <summary>
        /// Default equals Flattened (0), so the two compare equal and ToString on 0 may show either
        /// name.
        /// </summary>
        DTSTranSetOpt_Default = 0
    }
}
