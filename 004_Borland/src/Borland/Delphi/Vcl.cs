/*
 * Declares three delegate shapes: a string-returning Type lookup, a parameterless hook and an
 * object callback.
 */
using System;

namespace Borland.Delphi
{
    public delegate string TVCLGetClassName(Type AType, string ASuggestedName);
    public delegate void TVCLInitLocaleOverride();
    public delegate void TVCLFreeNotify(object AInstance);
}
