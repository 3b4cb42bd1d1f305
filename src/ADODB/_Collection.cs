/*
 * A COM collection called through IDispatch. The runtime backs foreach with _NewEnum, Count
 * reports the number of items, and Refresh asks the provider to reload them.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00000512-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface _Collection : IEnumerable
	{
		/// <summary>
		/// Dispatch id -4 is the standard COM new-enumerator id. The runtime maps
		/// IEnumerable.GetEnumerator onto it.
		/// </summary>
		[DispId(-4)][return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();
		[DispId(2)]
		void Refresh();
		int Count
		{
			[DispId(1)]
			get;
		}
	}
}
