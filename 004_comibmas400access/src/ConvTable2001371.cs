/*
 * Adds to a partial class extending ConvTableDoubleMap one static method with an empty body.
 */
namespace com.ibm.as400.access
{
	internal partial class ConvTable2001371 : com.ibm.as400.access.ConvTableDoubleMap
	{
		/// <summary>
		/// NoInlining keeps each call to this empty method an actual call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void arg()
		{
		}
	}
}
