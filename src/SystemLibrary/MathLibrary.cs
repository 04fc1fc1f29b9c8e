/*
 * Static numeric helpers over params arrays: extremes, mean, factorial, primality, prime
 * factorization, and GCD and LCM built on top of them. PrimeFactors yields Power pairs in
 * ascending base order. GCD relies on that order when it binary-searches each number's factor
 * list, and LCM calls GCD pairwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaltaLix.SystemLibrary
{
    public static class MathLibrary
    {
        /// <summary>
        /// Tính số lớn nhất
        /// </summary>
        public static double FindMax(params double[] number)
        {
            // An empty call throws IndexOutOfRangeException here. The loop starts at index 0, so
            // the seed is first compared with itself, which has no effect. The other three extreme
            // methods work the same way.
            double max = number[0];
            for (int i = 0, length = number.Length; i < length; i++)
            {
                if (number[i] > max)
                    max = number[i];
            }
            return max;
        }
        /// <summary>
        /// Tính số lớn nhất
        /// </summary>
        public static int FindMax(params int[] number)
        {
            int max = number[0];
            for (int i = 0, length = number.Length; i < length; i++)
            {
                if (number[i] > max)
                    max = number[i];
            }
            return max;
        }
        /// <summary>
        /// Tính số bé nhất
        /// </summary>
        public static double FindMin(params double[] number)
        {
            double min = number[0];
            for (int i = 0, length = number.Length; i < length; i++)
            {
                if (number[i] < min)
                    min = number[i];
            }
            return min;
        }
        /// <summary>
        /// Tính số bé nhất
        /// </summary>
        public static int FindMin(params int[] number)
        {
            int min = number[0];
            for (int i = 0, length = number.Length; i < length; i++)
            {
                if (number[i] < min)
                    min = number[i];
            }
            return min;
        }
        /// <summary>
        /// Tính trung bình
        /// </summary>
        public static double Average(params double[] number)
        {
            double average = 0;
            var count = number.Length;
            for (uint i = 0; i < count; i++)
            {
                // Each term is divided by count before it is added, so {2, 4} sums 1 + 2 = 3. With
                // no arguments the loop is skipped and 0 is returned.
                average += number[i] / count;
            }
            return average;
        }

        /// <summary>
        /// Tính giai thừa
        /// </summary>
        public static ulong Factorial(byte n)
        {
            // 20! = 2432902008176640000 is the largest factorial that fits in a ulong; 21! would
            // overflow. For 0 and 1 the loop never runs and 1 is returned.
            if (n > 20) throw new ArgumentOutOfRangeException("n", n, "Maximum is 20");
            ulong result = 1;
            for (uint i = 2; i <= n; i++)
                result *= i;
            return result;
        }
        /// <summary>
        /// Tính ước số nguyên tố
        /// </summary>
        public static IEnumerable<Math.Power> PrimeFactors(long n)
        {
            if (n < 2)
            {
                yield break;
            }

            if (n == 2)
            {
                yield return new Math.Power(2, 1);
                yield break;
            }

            // A prime is yielded whole as n^1 without trial division. The cast keeps the value
            // because n is at least 3 here.
            if (IsPrime((ulong)n))
            {
                yield return new Math.Power(n, 1);
                yield break;
            }

            byte exponent = 0;
            // Strips and counts the factors of 2 first, so the loop below can step over odd
            // divisors only.
            while (n % 2 == 0 && n / 2 > 0)
            {
                exponent++;
                n /= 2;
            }

            if (exponent > 0)
            {
                yield return new Math.Power(2, exponent);
            }

            // Each divisor is divided out fully before i moves on, so a composite i never divides
            // what remains and the bases come out prime and ascending. For 360: 2^3 leaves 45, i =
            // 3 gives 3^2 and leaves 5, i = 5 gives 5^1 and leaves 1, and 1 / 7 = 0 ends the loop.
            for (long i = 3; n / i > 0; i += 2)
            {
                exponent = 0;

                while (n % i == 0)
                {
                    exponent++;
                    n /= i;
                }

                if (exponent > 0)
                {
                    yield return new Math.Power(i, exponent);
                }
            }
        }
        /// <summary>
        /// Kiểm tra số nguyên tố
        /// </summary>
        public static bool IsPrime(ulong n)
        {
            if (n < 2)
            {
                return false;
            }

            // Uses trial division up to the square root: 49 is rejected at i = 7, while 53 passes
            // every i from 2 to 7.
            for (uint i = 2; i <= System.Math.Sqrt(n); i++)
            {
                if (n % i == 0)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Tính ước số chung lớn nhất
        /// </summary>
        public static long? GCD(params long[] number)
        {
            // Returns null when every input is zero. Zeros are skipped, since every number divides
            // zero. Example: 12 and 18 factor into 2^2·3 and 2·3^2, and the lowest shared
            // exponents give 2·3 = 6.
            if (number.Length == 1 && number[0] != 0)
                return System.Math.Abs(number[0]);

            int numberOfZeros = 0, shortestList = 0;
            long gcd = 1;

            // Negative inputs are made positive in place, so an array passed in directly comes
            // back changed. Zeros are counted to detect the case where every input is zero.
            for (int i = 0; i < number.Length; i++)
            {
                if (number[i] < 0)
                    number[i] = System.Math.Abs(number[i]);

                if (number[i] == 0)
                    numberOfZeros++;
            }

            if (numberOfZeros == number.Length)
                return null;

            List<Math.Power>[] factors = new List<Math.Power>[number.Length];
            int minCount = int.MaxValue;

            // Zeros factor to empty lists and are left out when picking the nonzero number with
            // the fewest distinct primes, since only its primes can be shared by all.
            for (int i = 0; i < number.Length; i++)
            {
                factors[i] = PrimeFactors(number[i]).ToList();
                if (number[i] != 0 && factors[i].Count < minCount)
                {
                    minCount = factors[i].Count;
                    shortestList = i;
                }
            }

            double minE;
            int index;
            Math.Power found;

            // For each prime in that shortest list, every other nonzero list is binary-searched by
            // base and the smallest exponent is kept; a miss breaks out with a negative index.
            // With one nonzero input, index stays 0, so GCD(0, 12) returns 2^2·3 = 12.
            for (int i = 0; i < minCount; i++)
            {
                found = factors[shortestList][i];
                minE = found.Exponent;
                index = 0;

                for (int x = 0; x < number.Length; x++)
                {
                    if (x != shortestList && number[x] != 0)
                    {
                        index = factors[x].BinarySearch(found, new Math.BaseComparePower());
                        if (index < 0)
                            break;
                        if (factors[x][index].Exponent < minE)
                            minE = factors[x][index].Exponent;
                    }
                }

                if (index >= 0)
                    gcd *= (long)System.Math.Pow(found.Base, minE);
            }

            return gcd;
        }
        /// <summary>
        /// Tính bội số chung nhỏ nhất
        /// </summary>
        public static long LCM(params long[] number)
        {
            if (number[0] == 0)
                return 0;

            long lcm = number[0];

            for (int i = 1; i < number.Length; i++)
            {
                // Dividing by the pair's GCD before multiplying keeps the intermediate value
                // smaller: 4 and 6 give 4 / 2 * 6 = 12. A later zero input makes GCD return lcm
                // itself, so the product becomes 0.
                lcm = lcm / GCD(lcm, number[i]).Value * number[i];
                if (lcm == 0)
                    return 0;
            }

            // Negative inputs can leave a negative product; for example, -4 and 6 give -12, which
            // is returned as 12.
            return System.Math.Abs(lcm);
        }
    }
}
