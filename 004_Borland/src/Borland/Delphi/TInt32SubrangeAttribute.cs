using System;

namespace Borland.Delphi
{
    /// <summary>
    /// Gives the bounds of a Delphi integer subrange and the type that holds it.
    /// </summary>
    public sealed class TInt32SubrangeAttribute : Attribute
    {
        public TInt32SubrangeAttribute(int MinValue, int MaxValue, Type SubrangeType)
        {
        }
    }
}
