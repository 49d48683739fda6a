using System;

namespace Borland.Delphi
{
    /// <summary>
    /// Names the Delphi unit a type was declared in.
    /// </summary>
    public sealed class TUnitNameAttribute : Attribute
    {
        public TUnitNameAttribute(string UnitName)
        {
        }
    }
}
