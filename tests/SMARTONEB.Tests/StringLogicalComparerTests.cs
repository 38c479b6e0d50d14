/*
 * Checks that StringLogicalComparer.Default orders digit runs by value, putting ttyUSB2 before
 * ttyUSB10 and COM2 before COM10, with DDDDDD and null last.
 */
using System;
using ns;
using Xunit;

namespace SMARTONEB.Tests
{
    public class StringLogicalComparerTests
    {
        [Fact]
        public void SortsDigitRunsByValueAndMarkersAndNullsLast()
        {
            string[] ports = { "DDDDDD", "COM10", null, "/dev/ttyUSB10", "COM2", "/dev/ttyUSB2" };
            Array.Sort(ports, StringLogicalComparer.Default);
            Assert.Equal(new[] { "/dev/ttyUSB2", "/dev/ttyUSB10", "COM2", "COM10", "DDDDDD", null }, ports);
        }
    }
}
