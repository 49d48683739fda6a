namespace Borland.Delphi
{
    /// <summary>
    /// Marks an enum that stands for a Delphi subrange type.
    /// </summary>
    public sealed class TSubrangeAttribute : System.Attribute
    {
        public TSubrangeAttribute()
        {
        }
    }
}
