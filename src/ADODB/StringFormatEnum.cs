/*
 * Row-to-string format for the recordset's GetString method. Its single value is 2.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[TypeLibType((short)0), Guid("00000549-0000-0010-8000-00AA006D2EA4")]
	public enum StringFormatEnum
	{
		adClipString = 2
	}
}
