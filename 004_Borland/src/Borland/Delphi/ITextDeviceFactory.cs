/*
 * Declares Open and Close operations on a Text value, each returning an int.
 */
namespace Borland.Delphi
{
    public interface ITextDeviceFactory
    {
        int Open(Text t, ushort Mode);
        int Close(Text t);
    }
}
