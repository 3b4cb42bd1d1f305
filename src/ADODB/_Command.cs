/*
 * A late-bound COM view of an ADO command. Callers set ActiveConnection, set CommandText or
 * CommandStream, set CommandType, and fill in parameters; Execute then returns a recordset and the
 * count of affected records. Every member is invoked through IDispatch by its DispId, so the ids
 * must match the type library, while declaration order does not matter. Parameters uses dispatch
 * id 0, which makes it the default member.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B08400BD-F9D1-4D02-B856-71D5DBA123E9")]
	[DefaultMember("Parameters")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface _Command
	{
		_Connection ActiveConnection
		{
			[DispId(1)]
			get;
			[DispId(1)]
			set;
		}
		object CommandStream
		{
			[DispId(11)]
			get;
			[DispId(11)]
			set;
		}
		string CommandText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			get;
			[DispId(2)]
			set;
		}
		int CommandTimeout
		{
			[DispId(3)]
			get;
			[DispId(3)]
			set;
		}
		CommandTypeEnum CommandType
		{
			[DispId(7)]
			get;
			[DispId(7)]
			set;
		}
		string Dialect
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(12)]
			get;
			[DispId(12)]
			set;
		}
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(8)]
			get;
			[DispId(8)]
			set;
		}
		bool NamedParameters
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			[DispId(13)]
			get;
			[DispId(13)]
			set;
		}
		Parameters Parameters
		{
			[DispId(0)]
			get;
		}
		bool Prepared
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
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
		int State
		{
			[DispId(9)]
			get;
		}
		[DispId(10)]
		void Cancel();
		/// <summary>
		/// RecordsAffected comes back as an out variant. Parameters travels by reference as a
		/// variant. Options is an integer bit mask of command flags.
		/// </summary>
		[DispId(5)]
		_Recordset Execute(out object RecordsAffected, [In] ref object Parameters, int Options);
		/// <summary>
		/// This call only builds the parameter. The parameter must still be appended to Parameters
		/// before Execute will use it.
		/// </summary>
		[DispId(6)]
		_Parameter CreateParameter([MarshalAs(UnmanagedType.BStr)] string Name, DataTypeEnum Type, ParameterDirectionEnum Direction, int Size, object Value);
	}
}
