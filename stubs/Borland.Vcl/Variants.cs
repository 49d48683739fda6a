// Stand-in for the client data set library's Variants unit, which no package registry serves.
namespace Borland.Vcl.Units
{
	public sealed class Variants
	{
		/// <summary>A variant array holding Values, as Locate takes key values.</summary>
		public static object VarArrayOf(object[] Values)
		{
			return Values;
		}
	}
}
