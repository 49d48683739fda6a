/*
 * Groups integer, double and string locals into one internal struct, and Auto layout lets the
 * runtime choose field order.
 */
using System;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TWriteLoopLocals
    {
        public int I;
        public int Len;
        public int K;
        public Double LDouble;
        public String S;
        public int Digit;
        public Double LResult;
    }
}
