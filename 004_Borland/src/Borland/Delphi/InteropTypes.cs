/*
 * Defines a signed 16-bit WordBool enum and an 8-bit ByteBool enum, each with named values 0 and
 * -1.
 */
namespace Borland.Delphi
{
    [TInt32Subrange(int.MinValue, int.MaxValue, typeof(WordBool))]
    [TSubrange]
    public enum WordBool : short { MinValue = 0, MaxValue = -1 }
    [TSubrange]
    [TInt32Subrange(int.MinValue, int.MaxValue, typeof(ByteBool))]
    public enum ByteBool : sbyte { MinValue = 0, MaxValue = -1 }
}
