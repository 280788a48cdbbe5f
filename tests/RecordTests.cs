using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Job 9: the exchange records and their value semantics.
    /// </summary>
    public class RecordTests
    {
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
