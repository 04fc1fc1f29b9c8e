/*
 * Pairs a base with an exponent. Value recomputes Math.Pow on every read, and ToString writes the
 * pair as "2^3". PrimeFactors yields these.
 */
using System;

namespace TaltaLix.SystemLibrary.Math
{
    public class Power
    {
        public double Base { get; set; }
        public double Exponent { get; set; }
        public double Value => System.Math.Pow(Base, Exponent);
        public Power() { }
        public Power(double Base, double Exponent)
        {
            this.Base = Base;
            this.Exponent = Exponent;
        }
        public override string ToString()
        {
            return Base.ToString() + '^' + Exponent.ToString();
        }

    }
}
