/*
 * Declares a contract with one parameterless void callback, BeforeFree, for implementers.
 */
namespace Borland.Delphi
{
	public interface IFreeNotify
	{
		void BeforeFree();
	}
}
