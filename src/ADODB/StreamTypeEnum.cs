/*
 * Chooses whether an ADO stream holds binary bytes or text. adTypeText takes the implicit value 2.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[TypeLibType((short)0), Guid("00000576-0000-0010-8000-00AA006D2EA4")]
	public enum StreamTypeEnum
	{
		adTypeBinary = 1,
		adTypeText
	}
}
