/*
 * xUnit tests that SystemInfo.MySystem returns a non-empty string, and that DetectSys returns "64"
 * or "32" to match whether the operating system is 64-bit.
 */
using System;
using Xunit;

namespace PrineNia
{
    public class SystemInfoTests
    {
        [Fact]
        public void MySystemGivesName()
        {
            Assert.NotEmpty(SystemInfo.MySystem());
        }

        [Fact]
        public void DetectSysGivesWidth()
        {
            Assert.Equal(Environment.Is64BitOperatingSystem ? "64" : "32", SystemInfo.DetectSys());
        }
    }
}
