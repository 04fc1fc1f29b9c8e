/*
 * Orders Power values by Exponent alone, smaller first, returning 1, -1 or 0 the way
 * BaseComparePower does for Base.
 */
using System;
using System.Collections.Generic;

namespace TaltaLix.SystemLibrary.Math
{
    class ExponentComparePower : IComparer<Power>
    {
        public int Compare(Power a, Power b)
        {
            if (a.Exponent > b.Exponent)
            {
                return 1;
            }
            else if (a.Exponent < b.Exponent)
            {
                return -1;
            }
            else return 0;
        }
    }
}
