/*
 * Enumerates four package flags as byte values numbered 0 through 3.
 */
namespace Borland.Delphi
{
    public enum TPackageFlag : byte
    {
        pf_NeverBuild,
        pf_DesignOnly,
        pf_RunOnly,
        pfDuplicateEnable
    }
}
