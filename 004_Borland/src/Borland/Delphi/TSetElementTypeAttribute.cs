using System;

namespace Borland.Delphi
{
    /// <summary>
    /// Marks a flags enum as a Delphi set of ElementType.
    /// </summary>
    public sealed class TSetElementTypeAttribute : Attribute
    {
        public TSetElementTypeAttribute(Type ElementType)
        {
        }
    }
}
