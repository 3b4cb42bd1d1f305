/*
 * A late-bound COM view of an ADO connection. Callers configure ConnectionString, Provider,
 * timeouts and CursorLocation, then call Open. After that they run Execute or OpenSchema, and may
 * wrap the work in BeginTrans with CommitTrans or RollbackTrans, before calling Close. Calls go
 * through IDispatch by DispId, so those ids must match the ADO type library. ConnectionString has
 * dispatch id 0 and is the default member.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00000550-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("ConnectionString")]
	public interface _Connection
	{
		int Attributes
		{
			[DispId(14)]
			get;
			[DispId(14)]
			set;
		}
		int CommandTimeout
		{
			[DispId(2)]
			get;
			[DispId(2)]
			set;
		}
		string ConnectionString
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0)]
			get;
			[DispId(0)]
			set;
		}
		int ConnectionTimeout
		{
			[DispId(3)]
			get;
			[DispId(3)]
			set;
		}
		CursorLocationEnum CursorLocation
		{
			[DispId(15)]
			get;
			[DispId(15)]
			set;
		}
		string DefaultDatabase
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(12)]
			get;
			[DispId(12)]
			set;
		}
		Errors Errors
		{
			[DispId(11)]
			get;
		}
		IsolationLevelEnum IsolationLevel
		{
			[DispId(13)]
			get;
			[DispId(13)]
			set;
		}
		ConnectModeEnum Mode
		{
			[DispId(16)]
			get;
			[DispId(16)]
			set;
		}
		Properties Properties
		{
			[DispId(500)]
			get;
		}
		string Provider
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(17)]
			get;
			[DispId(17)]
			set;
		}
		int State
		{
			[DispId(18)]
			get;
		}
		string Version
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(4)]
			get;
		}
		[DispId(5)]
		void Close();
		/// <summary>
		/// Options is an integer bit mask. RecordsAffected arrives as an out variant that holds the
		/// count.
		/// </summary>
		[DispId(6)]
		_Recordset Execute([MarshalAs(UnmanagedType.BStr)] string CommandText, out object RecordsAffected, int Options);
		/// <summary>
		/// Returns the nesting level of the transaction that was just started.
		/// </summary>
		[DispId(7)]
		int BeginTrans();
		[DispId(8)]
		void CommitTrans();
		[DispId(9)]
		void RollbackTrans();
		/// <summary>
		/// All four arguments are optional. When ConnectionString is omitted, the value already set
		/// on the property is used.
		/// </summary>
		[DispId(10)]
		void Open([Optional, MarshalAs(UnmanagedType.BStr)] string ConnectionString, [Optional, MarshalAs(UnmanagedType.BStr)] string UserID, [Optional, MarshalAs(UnmanagedType.BStr)] string Password, [Optional] int Options);
		/// <summary>
		/// Restrictions is a variant array of filter values, matched in order to the columns of the
		/// chosen schema.
		/// </summary>
		[DispId(19)]
		_Recordset OpenSchema(SchemaEnum Schema, object Restrictions, object SchemaID);
		[DispId(21)]
		void Cancel();
	}
}
