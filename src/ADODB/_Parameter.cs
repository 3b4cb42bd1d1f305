/*
 * A late-bound view of a single ADO command parameter. Value has dispatch id 0, so it is the
 * default member. Type, Direction, Size, Precision and NumericScale describe how Value is bound.
 * Precision and NumericScale are bytes, which limits them to 0 through 255.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("0000050C-0000-0010-8000-00AA006D2EA4")]
	[DefaultMember("Value")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface _Parameter
	{
		int Attributes
		{
			[DispId(8)]
			get;
			[DispId(8)]
			set;
		}
		ParameterDirectionEnum Direction
		{
			[DispId(3)]
			get;
			[DispId(3)]
			set;
		}
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			get;
			[DispId(1)]
			set;
		}
		byte NumericScale
		{
			[DispId(5)]
			get;
			[DispId(5)]
			set;
		}
		byte Precision
		{
			[DispId(4)]
			get;
			[DispId(4)]
			set;
		}
		Properties Properties
		{
			[DispId(500)]
			get;
		}
		int Size
		{
			[DispId(6)]
			get;
			[DispId(6)]
			set;
		}
		DataTypeEnum Type
		{
			[DispId(2)]
			get;
			[DispId(2)]
			set;
		}
		object Value
		{
			[DispId(0)]
			get;
			[DispId(0)]
			set;
		}
		/// <summary>
		/// Builds up a long binary or text Value in pieces, with one call per chunk, instead of
		/// assigning it all at once.
		/// </summary>
		[DispId(7)]
		void AppendChunk(object Val);
	}
}
