/*
 * Kinds of objects that a permission can apply to. The members after adPermObjTable count up
 * implicitly, so adPermObjView is 5.
 */
using System.Runtime.InteropServices;
namespace CodeLib.ADOX
{
	[TypeLibType((short)0)]
	public enum ObjectTypeEnum
	{
		adPermObjProviderSpecific = -1,
		adPermObjTable = 1,
		adPermObjColumn,
		adPermObjDatabase,
		adPermObjProcedure,
		adPermObjView
	}
}
