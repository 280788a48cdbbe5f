/*
 * Checks that the exchange records compare by value. One fact covers VDSConnection, ColorHandle
 * and AlphaHandle by hand. The theory collects every public non-enum struct in the assembly of
 * DoubleVector3 that has a public op_Equality taking two of itself and a constructor with
 * parameters. It sorts them by name and hands each to RecordChecker.Check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// The exchange records and their value semantics.
    /// </summary>
    public class RecordTests
    {
        [Fact]
        public void ARecordComparesItsFieldsAndItsProxiesByReference()
        {
            // Two VDSConnections over the same TestProxy instance are equal and hash alike, but a
            // new TestProxy with the same ids is not equal, so the proxy counts by reference.
            var volume = new TestProxy(42, 3);
            var connection = new VDSConnection(volume);

            Assert.True(connection == new VDSConnection(volume));
            Assert.Equal(new VDSConnection(volume).GetHashCode(), connection.GetHashCode());
            // Another proxy object with the same ids is another object.
            Assert.True(connection != new VDSConnection(new TestProxy(42, 3)));
            // The text wraps the field in braces and takes the proxy's own ToString, thread id
            // first.
            Assert.Equal("{VDS=Proxy 3_42}", connection.ToString());

            var handle = new ColorHandle(0.5f, new RGBColor(1, 2, 3), new RGBColor(4, 5, 6));
            // Leaving out the interpolation mode gives InterpolationModeInclDefault.Default, which
            // equals passing it explicitly.
            Assert.Equal(InterpolationModeInclDefault.Default, handle.InterpolationMode);
            Assert.True(handle == new ColorHandle(0.5f, new RGBColor(1, 2, 3), new RGBColor(4, 5, 6), InterpolationModeInclDefault.Default));
            Assert.True(handle != new ColorHandle(0.5f, new RGBColor(1, 2, 3), new RGBColor(4, 5, 7)));
            // Changing only the first argument, from 0.5 to 0.25, must change the hash.
            Assert.NotEqual(handle.GetHashCode(), new ColorHandle(0.25f, new RGBColor(1, 2, 3), new RGBColor(4, 5, 6)).GetHashCode());
            Assert.True(new AlphaHandle(0.5f, 0, 1) == new AlphaHandle(0.5f, 0, 1, InterpolationModeInclDefault.Default));
        }

        public static IEnumerable<object[]> Records =>
            typeof(DoubleVector3).Assembly.GetTypes()
                .Where(t => t.IsPublic && t.IsValueType && !t.IsEnum && t.GetMethod("op_Equality", new[] { t, t }) != null)
                .Where(t => t.GetConstructors().Any(c => c.GetParameters().Length > 0))
                .OrderBy(t => t.Name)
                .Select(t => new object[] { t });

        [Theory]
        [MemberData(nameof(Records))]
        public void EveryFieldTakesPart(Type record)
        {
            RecordChecker.Check(record);
        }
    }
}
