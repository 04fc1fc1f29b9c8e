/*
 * Orders Power values by Base alone, smaller first; GCD uses it to binary-search factor lists
 * sorted by base.
 */
using System;
using System.Collections.Generic;

namespace TaltaLix.SystemLibrary.Math
{
    class BaseComparePower : IComparer<Power>
    {
        public int Compare(Power a, Power b)
        {
            if (a.Base > b.Base)
            {
                return 1;
            }
            else if (a.Base < b.Base)
            {
                return -1;
            }
            else return 0;
        }
    }
}
