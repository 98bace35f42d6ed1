/*
 * Checks that Program.Main writes to PerfScore.txt the processor count times a prime above 1000,
 * and that PrimeTool.IsPrime handles edge values such as 0, 1, 2 and 25.
 */
using System;
using System.IO;
using Xunit;

namespace test
{
    public class ProgramTests
    {
        [Fact]
        public void MainWritesProcessorCountTimesPrime()
        {
            // Deleting first makes the read below fail if Main writes no file.
            File.Delete("PerfScore.txt");
            Program.Main();
            UInt64 score = UInt64.Parse(File.ReadAllText("PerfScore.txt"));
            UInt64 cores = (UInt64)Environment.ProcessorCount;
            // For example, 8 cores and prime 1009 give a score of 8072.
            Assert.Equal(0UL, score % cores);
            Assert.True(Program.PrimeTool.IsPrime(score / cores));
            Assert.True(score / cores > 1000);
        }

        [Theory]
        [InlineData(0UL, false)]
        [InlineData(1UL, false)]
        [InlineData(2UL, true)]
        [InlineData(3UL, true)]
        [InlineData(4UL, false)]
        [InlineData(25UL, false)]
        [InlineData(1000003UL, true)]
        public void IsPrimeSortsBranches(UInt64 candidate, bool expected)
        {
            Assert.Equal(expected, Program.PrimeTool.IsPrime(candidate));
        }
    }
}
