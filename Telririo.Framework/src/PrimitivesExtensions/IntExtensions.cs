/*
 * Counts decimal digits ignoring sign: -345 gives floor(log10(345) + 1) = floor(3.54) = 3, and
 * zero gives 1.
 */
using System;

namespace Telririo.Framework.PrimitivesExtensions
{
    public static class IntExtensions
    {
        public static int DigitCount(this int n)
        {
            if (n == 0)
            {
                return 1;
            }
            return (int)Math.Floor(Math.Log10(Math.Abs(n)) + 1);
        }
    }
}
