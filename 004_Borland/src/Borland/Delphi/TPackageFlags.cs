/*
 * Byte flag set over TPackageFlag in which each option owns one bit, so DesignOnly plus RunOnly is
 * 0x06.
 */
using System;

namespace Borland.Delphi
{
    [Serializable]
    [Flags]
    [TSetElementType(typeof(TPackageFlag))]
    public enum TPackageFlags : byte
    {
        pf_NeverBuild = 0x01,
        pf_DesignOnly = 0x02,
        pf_RunOnly = 0x04,
        pfDuplicateEnable = 0x08
    }
}
