/*
 * A late-bound, hidden COM view of an ADO stream that holds binary or text data. Type, and for
 * text streams Charset and LineSeparator, should be set before data is written. Write and Read
 * move bytes as variants, WriteText and ReadText move strings, and Position, Size and EOS track
 * where the cursor is. LoadFromFile and SaveToFile copy the contents from and to disk.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00000565-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual)]
	public interface _Stream
	{
		string Charset
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(8)]
			get;
			[DispId(8)]
			set;
		}
		bool EOS
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			[DispId(2)]
			get;
		}
		LineSeparatorEnum LineSeparator
		{
			[DispId(5)]
			get;
			[DispId(5)]
			set;
		}
		ConnectModeEnum Mode
		{
			[DispId(7)]
			get;
			[DispId(7)]
			set;
		}
		/// <summary>
		/// Counted in bytes, including for text streams, where one character may take several
		/// bytes.
		/// </summary>
		int Position
		{
			[DispId(3)]
			get;
			[DispId(3)]
			set;
		}
		int Size
		{
			[DispId(1)]
			get;
		}
		ObjectStateEnum State
		{
			[DispId(6)]
			get;
		}
		/// <summary>
		/// Type can only be changed while Position is 0, so it must be set before any data is
		/// written.
		/// </summary>
		StreamTypeEnum Type
		{
			[DispId(4)]
			get;
			[DispId(4)]
			set;
		}
		[DispId(9)]
		object Read(int NumBytes);
		[DispId(10)]
		void Open(object Source, ConnectModeEnum Mode, StreamOpenOptionsEnum Options, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password);
		[DispId(11)]
		void Close();
		[DispId(12)]
		void SkipLine();
		[DispId(13)]
		void Write(object Buffer);
		/// <summary>
		/// Truncates the stream at the current Position, making that point the new end.
		/// </summary>
		[DispId(14)]
		void SetEOS();
		/// <summary>
		/// Copies from the current Position into DestStream. CharNumber limits how many characters
		/// or bytes are copied.
		/// </summary>
		[DispId(15)]
		void CopyTo(_Stream DestStream, int CharNumber);
		[DispId(16)]
		void Flush();
		[DispId(17)]
		void SaveToFile([MarshalAs(UnmanagedType.BStr)] string FileName, SaveOptionsEnum Options);
		[DispId(18)]
		void LoadFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(19)][return: MarshalAs(UnmanagedType.BStr)]
		string ReadText(int NumChars);
		[DispId(20)]
		void WriteText([MarshalAs(UnmanagedType.BStr)] string Data, StreamWriteEnum Options);
		[DispId(21)]
		void Cancel();
	}
}
