/*
 * A late-bound COM view of an ADO recordset, the cursor over rows returned by a connection or
 * command. Callers Open it with a source and a connection, navigate with the Move methods while
 * checking BOF and EOF, read or change values through Fields or Collect, and write changes back
 * with Update or UpdateBatch. Every call goes through IDispatch by DispId, so the ids must match
 * the type library. Fields has dispatch id 0 and is the default member.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00000556-0000-0010-8000-00AA006D2EA4"), DefaultMember("Fields")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface _Recordset
	{
		object Source
		{
			[DispId(1011)]
			get;
			[DispId(1011)]
			set;
		}
		int CacheSize
		{
			[DispId(1004)]
			get;
			[DispId(1004)]
			set;
		}
		int PageSize
		{
			[DispId(1048)]
			get;
			[DispId(1048)]
			set;
		}
		int PageCount
		{
			[DispId(1050)]
			get;
		}
		object ActiveConnection
		{
			[DispId(1001)]
			get;
			[DispId(1001)]
			set;
		}
		int Status
		{
			[DispId(1029)]
			get;
		}
		int RecordCount
		{
			[DispId(1010)]
			get;
		}
		PositionEnum AbsolutePage
		{
			[DispId(1047)]
			get;
			[DispId(1047)]
			set;
		}
		PositionEnum AbsolutePosition
		{
			[DispId(1000)]
			get;
			[DispId(1000)]
			set;
		}
		int State
		{
			[DispId(1054)]
			get;
		}
		object ActiveCommand
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(1061)]
			get;
		}
		object DataSource
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[DispId(1056)]
			get;
			[DispId(1056)]
			set;
		}
		MarshalOptionsEnum MarshalOptions
		{
			[DispId(1053)]
			get;
			[DispId(1053)]
			set;
		}
		string Index
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1067)]
			get;
			[DispId(1067)]
			set;
		}
		LockTypeEnum LockType
		{
			[DispId(1008)]
			get;
			[DispId(1008)]
			set;
		}
		/// <summary>
		/// BOF and EOF are both true on an empty recordset. After each MoveNext, check EOF before
		/// reading Fields.
		/// </summary>
		bool EOF
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			[DispId(1006)]
			get;
		}
		CursorTypeEnum CursorType
		{
			[DispId(1005)]
			get;
			[DispId(1005)]
			set;
		}
		/// <summary>
		/// A bookmark's value is only meaningful to this recordset or its clones. Use
		/// CompareBookmarks to order two of them.
		/// </summary>
		object Bookmark
		{
			[DispId(1003)]
			get;
			[DispId(1003)]
			set;
		}
		bool BOF
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			[DispId(1002)]
			get;
		}
		bool StayInSync
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			[DispId(1063)]
			get;
			[DispId(1063)]
			set;
		}
		/// <summary>
		/// Typed as object because a filter can be a criteria string, an array of bookmarks or a
		/// filter constant.
		/// </summary>
		object Filter
		{
			[DispId(1030)]
			get;
			[DispId(1030)]
			set;
		}
		string Sort
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1031)]
			get;
			[DispId(1031)]
			set;
		}
		EditModeEnum EditMode
		{
			[DispId(1026)]
			get;
		}
		CursorLocationEnum CursorLocation
		{
			[DispId(1051)]
			get;
			[DispId(1051)]
			set;
		}
		string DataMember
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1064)]
			get;
			[DispId(1064)]
			set;
		}
		Fields Fields
		{
			[DispId(0)]
			get;
		}
		Properties Properties
		{
			[DispId(500)]
			get;
		}
		int MaxRecords
		{
			[DispId(1009)]
			get;
			[DispId(1009)]
			set;
		}
		[DispId(1012)]
		void AddNew(object FieldList, object Values);
		[DispId(1013)]
		void CancelUpdate();
		[DispId(1014)]
		void Close();
		[DispId(1015)]
		void Delete(AffectEnum AffectRecords);
		/// <summary>
		/// Returns a two-dimensional variant array indexed first by field and then by row. Start
		/// picks the first row and Fields picks the columns.
		/// </summary>
		[DispId(1016)]
		object GetRows(int Rows, object Start, object Fields);
		/// <summary>
		/// Moves NumRecords rows from the bookmark in Start, or from the current row if Start is
		/// empty. A negative count moves backwards.
		/// </summary>
		[DispId(1017)]
		void Move(int NumRecords, object Start);
		[DispId(1018)]
		void MoveNext();
		[DispId(1019)]
		void MovePrevious();
		[DispId(1020)]
		void MoveFirst();
		[DispId(1021)]
		void MoveLast();
		/// <summary>
		/// Every argument is optional, so Source, ActiveConnection, CursorType and LockType can be
		/// set as properties beforehand.
		/// </summary>
		[DispId(1022)]
		void Open([Optional] object Source, [Optional] object ActiveConnection, [Optional] CursorTypeEnum CursorType, [Optional] LockTypeEnum LockType, [Optional] int Options);
		[DispId(1023)]
		void Requery(int Options);
		[DispId(1610809378)]
		void _xResync(AffectEnum AffectRecords);
		/// <summary>
		/// With no arguments, saves pending edits to the current row. Otherwise, Fields and Values
		/// name the fields to change and their new values.
		/// </summary>
		[DispId(1025)]
		void Update([Optional] object Fields, [Optional] object Values);
		[DispId(1610809392)]
		_Recordset _xClone();
		[DispId(1035)]
		void UpdateBatch(AffectEnum AffectRecords);
		[DispId(1049)]
		void CancelBatch(AffectEnum AffectRecords);
		/// <summary>
		/// Moves on to the next result of a command that returned several results, and reports that
		/// result's affected-record count.
		/// </summary>
		[DispId(1052)]
		_Recordset NextRecordset(out object RecordsAffected);
		[DispId(1036)][return: MarshalAs(UnmanagedType.VariantBool)]
		bool Supports(CursorOptionEnum CursorOptions);
		/// <summary>
		/// Reads a field by index or name without going through Fields. This overload and the
		/// writing overload below share dispatch id -8 and differ only by the value argument.
		/// </summary>
		[DispId(-8)]
		object Collect(object Index);
		[DispId(-8)]
		void Collect(object Index, object value);
		/// <summary>
		/// Searches on a single-column Criteria, starting from Start or the current row and
		/// skipping SkipRecords rows first. If nothing matches, the cursor ends at EOF or BOF
		/// depending on SearchDirection.
		/// </summary>
		[DispId(1058)]
		void Find([MarshalAs(UnmanagedType.BStr)] string Criteria, int SkipRecords, SearchDirectionEnum SearchDirection, object Start);
		[DispId(1055)]
		void Cancel();
		[DispId(1610874883)]
		void _xSave([MarshalAs(UnmanagedType.BStr)] string FileName, PersistFormatEnum PersistFormat);
		/// <summary>
		/// Joins up to NumRows rows into one string, putting ColumnDelimeter between fields,
		/// RowDelimeter between rows and NullExpr in place of nulls. StringFormatEnum declares only
		/// adClipString (2).
		/// </summary>
		[DispId(1062)][return: MarshalAs(UnmanagedType.BStr)]
		string GetString(StringFormatEnum StringFormat, int NumRows, [MarshalAs(UnmanagedType.BStr)] string ColumnDelimeter, [MarshalAs(UnmanagedType.BStr)] string RowDelimeter, [MarshalAs(UnmanagedType.BStr)] string NullExpr);
		[DispId(1065)]
		CompareEnum CompareBookmarks(object Bookmark1, object Bookmark2);
		/// <summary>
		/// Opens a second cursor over the same data. Bookmarks taken from either cursor work in the
		/// other.
		/// </summary>
		[DispId(1034)]
		_Recordset Clone(LockTypeEnum LockType);
		[DispId(1024)]
		void Resync(AffectEnum AffectRecords, ResyncEnum ResyncValues);
		/// <summary>
		/// Works through the index named by the Index property. KeyValues holds one value for each
		/// index column.
		/// </summary>
		[DispId(1066)]
		void Seek(object KeyValues, SeekEnum SeekOption);
		/// <summary>
		/// Destination is an object so it can be either a file name or a stream object.
		/// </summary>
		[DispId(1057)]
		void Save(object Destination, PersistFormatEnum PersistFormat);
	}
}
