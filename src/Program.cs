/*
 * Searches upward from zero for primes by trial division for about ten seconds, then writes the
 * last prime found times the processor count to PerfScore.txt.
 */
using System;
using System.IO;

namespace test
{
    public class Program
    {
        public static void Main()
        {
            UInt64 score = 0;
            DateTime startTime = DateTime.Now;
            UInt64 prime = 0;
            double delta = 0;
            for (UInt64 i = 0; (i < UInt64.MaxValue) && (delta < 10); i++)
            {
                // Elapsed time is refreshed inside the body, so the loop test sees the previous
                // pass's time.
                delta = DateTime.Now.Subtract(startTime).TotalSeconds;
                if (PrimeTool.IsPrime(i))
                {
                    prime = i;
                }
            }

            score = (UInt64)Environment.ProcessorCount * prime;

            File.WriteAllText("PerfScore.txt", score.ToString());
        }

        public static class PrimeTool
        {
            public static bool IsPrime(UInt64 candidate)
            {
                // Odd candidates try odd divisors up to the square root (9 fails at 3); 1 skips
                // the loop and returns false; the only even prime is 2.
                if ((candidate & 1) != 0)
                {
                    for (UInt64 i = 3; (i * i) <= candidate; i += 2)
                    {
                        if ((candidate % i) == 0)
                            return false;
                    }
                    return candidate != 1;
                }
                return (candidate == 2);
            }
        }

        private static string getParentOf(string str)
        {
            string parent = "";
            // Worker maps to ClusterHead, GridMaster to itself, anything else to Gridmaster.
            parent = str == "GridMaster" ? "GridMaster" : str == "Worker" ? "ClusterHead" : "Gridmaster";
            return parent;
        }
    }
}
