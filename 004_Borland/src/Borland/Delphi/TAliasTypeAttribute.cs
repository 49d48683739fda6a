using System;

namespace Borland.Delphi
{
    /// <summary>
    /// Marks a parameter or return value whose Delphi type is an alias of AliasType, as TClass is of a.
    /// </summary>
    public sealed class TAliasTypeAttribute : Attribute
    {
        public TAliasTypeAttribute(Type AliasType)
        {
        }
    }
}
