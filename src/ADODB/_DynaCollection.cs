/*
 * A COM collection that, besides enumeration, Count and Refresh, lets callers Append an object and
 * Delete an entry by index or name. Append and Delete use large type-library dispatch ids instead
 * of small ones.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00000513-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface _DynaCollection : IEnumerable
	{
		[DispId(-4)][return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();
		[DispId(2)]
		void Refresh();
		int Count
		{
			[DispId(1)]
			get;
		}
		/// <summary>
		/// The argument is marshalled as IDispatch, so it must be a COM object that exposes a
		/// dispatch interface.
		/// </summary>
		[DispId(1610809344)]
		void Append([MarshalAs(UnmanagedType.IDispatch)] object Object);
		[DispId(1610809345)]
		void Delete(object Index);
	}
}
