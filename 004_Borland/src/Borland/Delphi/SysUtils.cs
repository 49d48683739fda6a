/*
 * Declares a parameterless finalize delegate and a two-value line-break style enum.
 */
namespace Borland.Delphi
{
    public delegate void _FinalizeHandler();

    public enum TTextLineBreakStyle : byte
    {
        tlbsLF,
        tlbsCRLF
    }
}
