/*
 * Checks the public enums of the library's assembly, whose numbers cross the interop boundary.
 * AllEnums holds every public enum in the assembly that contains DoubleVector3, and Tables holds
 * those whose names begin with SubObjectEnum. The tests pin sample numbers, and they require that
 * a setting name containing an underscore has one number across all enums. They also check that no
 * table repeats a number, that each range table lists the same names as its scalar table, and that
 * every member of a ...SubObject enum appears in some table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// The setting enums, whose numbers cross the interop boundary.
    /// </summary>
    public class EnumTests
    {
        /// <summary>
        /// The enums are gathered by reflection, so a new public enum is covered without any change
        /// to these tests.
        /// </summary>
        private static readonly Type[] AllEnums = typeof(DoubleVector3).Assembly.GetTypes().Where(t => t.IsPublic && t.IsEnum).ToArray();

        private static readonly Type[] Tables = AllEnums.Where(t => t.Name.StartsWith("SubObjectEnum")).ToArray();

        [Fact]
        public void ACallerPassesSettingNumbers()
        {
            // The same setting is expected to have one number both in its table and in its own
            // SubObject enum.
            Assert.Equal(58392685, (int)SubObjectEnumInt.AdaptiveSimplifiedShape_CollapseTo);
            Assert.Equal(58392685, (int)AdaptiveSimplifiedShapeCollapseToSubObject.AdaptiveSimplifiedShape_CollapseTo);
            Assert.Equal(1, (int)AdaptiveSimplifiedShapeCollapseTo.MidPoint);
            Assert.Equal(100007943, (int)SubObjectEnumGeologicDateTime.RenderView_GeologicDateTime);
            Assert.Equal(100007944, (int)SubObjectEnumFloat.RenderView_FPS);
            Assert.Equal(67698738, (int)SubObjectEnumDouble.FloatVector3CombineProperty_Value0);
            Assert.Equal(3, (int)SplineType.Nurbs);
            // The two Default members are expected to differ, 2 and 3, so a caller must use the
            // enum that matches the call.
            Assert.Equal(2, (int)VMSupersamplingMethod.Default);
            Assert.Equal(3, (int)VMSupersamplingMethodInclDefault.Default);
        }

        [Fact]
        public void ASettingHasOneNumberInEveryEnumThatNamesIt()
        {
            var numbers = new Dictionary<string, long>();
            foreach (Type type in AllEnums)
            {
                // Only names containing an underscore count as settings, so plain members such as
                // Default may have different numbers in different enums.
                foreach (string name in Enum.GetNames(type).Where(n => n.Contains("_")))
                {
                    long number = Convert.ToInt64(Enum.Parse(type, name));
                    // The first number seen for a name is recorded, and each later one is compared
                    // with it. The failure message names the enum that disagrees.
                    if (numbers.TryGetValue(name, out long seen))
                        Assert.True(seen == number, type.Name + "." + name + " is " + number + ", elsewhere " + seen);
                    else
                        numbers[name] = number;
                }
            }
        }

        [Fact]
        public void EachTableGivesEverySettingItsOwnNumber()
        {
            Assert.Equal(8, Tables.Length);
            foreach (Type table in Tables)
            {
                // The values are boxed and passed through Convert.ToInt64, so tables with any
                // underlying integer type compare alike.
                long[] numbers = Enum.GetValues(table).Cast<object>().Select(Convert.ToInt64).ToArray();
                // The counts match only if no two members of the table share a number.
                Assert.True(numbers.Length == numbers.Distinct().Count(), table.Name + " reuses a number");
            }
            // The range tables carry the same settings as their scalar tables.
            Assert.Equal(Enum.GetNames(typeof(SubObjectEnumDouble)).OrderBy(n => n), Enum.GetNames(typeof(SubObjectEnumDoubleRange)).OrderBy(n => n));
            Assert.Equal(Enum.GetNames(typeof(SubObjectEnumFloat)).OrderBy(n => n), Enum.GetNames(typeof(SubObjectEnumFloatRange)).OrderBy(n => n));
            Assert.Equal(Enum.GetNames(typeof(SubObjectEnumInt)).OrderBy(n => n), Enum.GetNames(typeof(SubObjectEnumIntegerRange)).OrderBy(n => n));
        }

        [Fact]
        public void EverySettingEnumStandsInATable()
        {
            // The tables themselves are skipped, and each remaining SubObject enum must have every
            // member name defined in at least one table.
            foreach (Type type in AllEnums.Where(t => t.Name.EndsWith("SubObject") && !Tables.Contains(t)))
            {
                foreach (string name in Enum.GetNames(type))
                    Assert.True(Tables.Any(table => Enum.IsDefined(table, name)), type.Name + "." + name + " is in no table");
            }
        }
    }
}
