/*
 * These xUnit tests for MathLibrary's numeric helpers pin expected values, including the edge
 * cases of zero, one, negative inputs and the factorial limit.
 */
using System;
using System.Linq;
using TaltaLix.SystemLibrary;
using Xunit;

namespace TaltaLix.Tests
{
    public class MathLibraryTests
    {
        [Fact]
        public void MaxMinAndAverage()
        {
            Assert.Equal(7, MathLibrary.FindMax(3, 7, 5));
            Assert.Equal(3, MathLibrary.FindMin(3, 7, 5));
            Assert.Equal(1.5, MathLibrary.FindMax(-2.0, 1.5));
            Assert.Equal(-2.0, MathLibrary.FindMin(-2.0, 1.5));
            // The third argument is the number of decimal places used for the double comparison.
            Assert.Equal(2, MathLibrary.Average(1, 2, 3), 10);
        }

        [Fact]
        public void FactorialStopsAfterTwenty()
        {
            Assert.Equal(1UL, MathLibrary.Factorial(0));
            // 20! is the largest factorial that fits in a ulong; 21 is rejected with
            // ArgumentOutOfRangeException instead of overflowing.
            Assert.Equal(2432902008176640000UL, MathLibrary.Factorial(20));
            ArgumentOutOfRangeException ex = Assert.Throws<ArgumentOutOfRangeException>(() => MathLibrary.Factorial(21));
            Assert.Contains("Maximum is 20", ex.Message);
            // The message must state the limit as 20 and must not contain 200.
            Assert.DoesNotContain("200", ex.Message);
        }

        [Fact]
        public void PrimesAndPrimeFactors()
        {
            Assert.True(MathLibrary.IsPrime(97));
            Assert.False(MathLibrary.IsPrime(91));
            Assert.False(MathLibrary.IsPrime(1));
            // Since 360 = 8 * 9 * 5, the factors come out in ascending order with their exponents,
            // and 1 yields none.
            Assert.Equal(new[] { "2^3", "3^2", "5^1" }, MathLibrary.PrimeFactors(360).Select(p => p.ToString()));
            Assert.Empty(MathLibrary.PrimeFactors(1));
        }

        [Fact]
        public void GreatestCommonDivisor()
        {
            Assert.Equal(6, MathLibrary.GCD(12, 18));
            // Signs are ignored, so GCD(-12, 8, 20) is 4.
            Assert.Equal(4, MathLibrary.GCD(-12, 8, 20));
            Assert.Equal(1, MathLibrary.GCD(2, 3));
            Assert.Equal(12, MathLibrary.GCD(0, 12));
            // When both inputs are zero, no divisor is defined and null is returned.
            Assert.Null(MathLibrary.GCD(0, 0));
        }

        [Fact]
        public void LeastCommonMultiple()
        {
            Assert.Equal(12, MathLibrary.LCM(4, 6));
            Assert.Equal(12, MathLibrary.LCM(2, 3, 4));
            Assert.Equal(24, MathLibrary.LCM(4, 6, 8));
            // A negative input still gives a positive result, and a zero input makes the LCM 0.
            Assert.Equal(12, MathLibrary.LCM(-4, 6));
            Assert.Equal(0, MathLibrary.LCM(4, 0));
        }
    }
}
