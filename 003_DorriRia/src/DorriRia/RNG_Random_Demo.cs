/*
 * Returns a random double of roughly -5 to 5 by dividing a random Int32 by Int32.MaxValue and
 * multiplying by 5.
 */
using System;
using System.Security.Cryptography;

namespace DorriRia
{
    class RNG_Random_Demo
    {
        double Demo()
        {
            RNG_Random rng = new RNG_Random();
            double max = 5.0;
            return (rng.GetValue<Int32>() / (double)Int32.MaxValue * max);
        }
    }
}
