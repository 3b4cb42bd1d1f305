/*
 * A late-bound, hidden COM view of an ADO record: a single row or resource, such as a file or
 * folder, that Source locates. Open binds the record through ActiveConnection using the given mode
 * and create and open options. Fields, with dispatch id 0 and the default member, then exposes its
 * values, and GetChildren lists the resources it contains as a recordset. MoveRecord, CopyRecord
 * and DeleteRecord act on resources by path and can run without waiting for completion.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00000562-0000-0010-8000-00AA006D2EA4")]
	[DefaultMember("Fields")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual)]
	public interface _Record
	{
		/// <summary>
		/// Typed as object so it can hold either a connection object or a connection string.
		/// </summary>
		object ActiveConnection
		{
			[DispId(1)]
			get;
			[DispId(1)]
			set;
		}
		Fields Fields
		{
			[DispId(0)]
			get;
		}
		ConnectModeEnum Mode
		{
			[DispId(4)]
			get;
			[DispId(4)]
			set;
		}
		string ParentURL
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(5)]
			get;
		}
		Properties Properties
		{
			[DispId(500)]
			get;
		}
		RecordTypeEnum RecordType
		{
			[DispId(11)]
			get;
		}
		/// <summary>
		/// Typed as object so it can take a URL string, or a row from an open recordset, to locate
		/// the record.
		/// </summary>
		object Source
		{
			[DispId(3)]
			get;
			[DispId(3)]
			set;
		}
		ObjectStateEnum State
		{
			[DispId(2)]
			get;
		}
		/// <summary>
		/// Returns the destination as a string. When Async is true, the call returns before the
		/// move finishes.
		/// </summary>
		[DispId(6)][return: MarshalAs(UnmanagedType.BStr)]
		string MoveRecord([MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string Destination, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password, MoveRecordOptionsEnum Options, [MarshalAs(UnmanagedType.VariantBool)] bool Async);
		[DispId(7)][return: MarshalAs(UnmanagedType.BStr)]
		string CopyRecord([MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string Destination, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password, CopyRecordOptionsEnum Options, [MarshalAs(UnmanagedType.VariantBool)] bool Async);
		[DispId(8)]
		void DeleteRecord([MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.VariantBool)] bool Async);
		/// <summary>
		/// Source and ActiveConnection are variants for the same reason as the matching properties.
		/// The mode and option enums decide whether the resource is created or only opened.
		/// </summary>
		[DispId(9)]
		void Open(object Source, object ActiveConnection, ConnectModeEnum Mode, RecordCreateOptionsEnum CreateOptions, RecordOpenOptionsEnum Options, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password);
		[DispId(10)]
		void Close();
		/// <summary>
		/// The returned recordset has one row for each child resource of this record.
		/// </summary>
		[DispId(12)]
		_Recordset GetChildren();
		[DispId(13)]
		void Cancel();
	}
}
