/*
 * Transaction attribute bits. Each value is a different power of two (2^17 through 2^20), so the
 * values can be OR-ed together.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeLib.ADODB
{
	[TypeLibType((short)0), Guid("00000524-0000-0010-8000-00AA006D2EA4")]
	public enum XactAttributeEnum
	{
		adXactCommitRetaining = 131072,
		adXactAbortRetaining = 262144,
		adXactAsyncPhaseOne = 524288,
		adXactSyncPhaseOne = 1048576
	}
}
