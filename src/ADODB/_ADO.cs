/*
 * A late-bound COM dispinterface that exposes only a Properties collection. It reads that
 * collection through dispatch id 500, the id each ADO interface here uses for Properties.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00000534-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface _ADO
	{
		Properties Properties
		{
			[DispId(500)]
			get;
		}
	}
}
