using System;

namespace Borland.Delphi
{
    /// <summary>
    /// Gives the Delphi kind of a method; 4 marks a class method, whose Self is the metaclass.
    /// </summary>
    public sealed class TMethodAttribute : Attribute
    {
        public TMethodAttribute(uint Kind)
        {
        }
    }
}
