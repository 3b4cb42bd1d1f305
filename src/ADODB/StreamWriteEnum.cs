/*
 * Options for writing text to a stream. Each st name is an alias for the ad name with the same
 * value.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[TypeLibType((short)0), Guid("0000057B-0000-0010-8000-00AA006D2EA4")]
	public enum StreamWriteEnum
	{
		stWriteChar = 0,
		/// <summary>
		/// This member is implicitly 1, as is adWriteLine, because each one follows a member set to
		/// 0.
		/// </summary>
		stWriteLine,
		adWriteChar = 0,
		adWriteLine
	}
}
