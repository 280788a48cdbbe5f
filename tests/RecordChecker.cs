using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// A binary block, as the caller hands one in.
    /// </summary>
    public sealed class TestBlob : IBLOB
    {
        private readonly int id;

        public TestBlob(int id)
        {
            this.id = id;
        }

        public override string ToString()
        {
            return "Blob " + id;
        }
    }

    /// <summary>
    /// Builds a record through its all-field constructor from made-up values, then changes one
    /// argument at a time: each must take part in ==, !=, Equals, GetHashCode and ToString.
    /// </summary>
    public static class RecordChecker
    {
        public static ConstructorInfo AllFieldConstructor(Type type)
        {
            return type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
        }

        /// <summary>
        /// A value of the type, distinct for each seed.
        /// </summary>
        public static object Sample(Type type, int seed)
        {
            if (type == typeof(string)) return "s" + seed;
            if (type == typeof(bool)) return seed % 2 == 0;
            if (type.IsEnum) return Enum.ToObject(type, seed);
            if (type.IsPrimitive) return Convert.ChangeType(seed % 100, type);
            if (type == typeof(IProxyObject)) return new TestProxy(seed, seed + 1);
            if (type == typeof(IBLOB)) return new TestBlob(seed);
            if (type.IsArray)
            {
                Array array = Array.CreateInstance(type.GetElementType(), 2);
                array.SetValue(Sample(type.GetElementType(), seed), 0);
                array.SetValue(Sample(type.GetElementType(), seed + 1), 1);
                return array;
            }
            if (type.IsValueType)
            {
                object value = Activator.CreateInstance(type);
                int i = 0;
                foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                    field.SetValue(value, Sample(field.FieldType, seed + 7 * ++i));
                return value;
            }
            throw new NotSupportedException(type.FullName);
        }

        private static bool Equal(object lhs, object rhs)
        {
            MethodInfo op = lhs.GetType().GetMethod("op_Equality", new[] { lhs.GetType(), lhs.GetType() });
            return (bool)op.Invoke(null, new[] { lhs, rhs });
        }

        private static bool Unequal(object lhs, object rhs)
        {
            MethodInfo op = lhs.GetType().GetMethod("op_Inequality", new[] { lhs.GetType(), lhs.GetType() });
            return (bool)op.Invoke(null, new[] { lhs, rhs });
        }

        public static void Check(Type type)
        {
            ConstructorInfo constructor = AllFieldConstructor(type);
            ParameterInfo[] parameters = constructor.GetParameters();
            object[] args = parameters.Select((p, i) => Sample(p.ParameterType, 10 * i + 1)).ToArray();
            object record = constructor.Invoke(args);
            // The copy gets arrays of its own, so equal contents must be enough for equal hashes.
            object same = constructor.Invoke(args.Select(a => a is Array array ? array.Clone() : a).ToArray());

            Assert.True(Equal(record, same), type.Name + " == itself");
            Assert.False(Unequal(record, same), type.Name + " != itself");
            Assert.True(record.Equals(same), type.Name + " Equals itself");
            Assert.False(record.Equals(null));
            Assert.False(record.Equals(new object()));
            // Some geometry types keep the default hash, which is not a value hash.
            bool ownHash = type.GetMethod("GetHashCode", Type.EmptyTypes).DeclaringType == type;
            bool ownText = type.GetMethod("ToString", Type.EmptyTypes).DeclaringType == type;
            Assert.Equal(record.GetHashCode(), same.GetHashCode());
            // A default value, whose references are null, hashes as well.
            Assert.Equal(Activator.CreateInstance(type).GetHashCode(), Activator.CreateInstance(type).GetHashCode());
            Assert.Equal(record.ToString(), same.ToString());

            for (int i = 0; i < parameters.Length; i++)
            {
                object[] changed = (object[])args.Clone();
                changed[i] = Sample(parameters[i].ParameterType, 10 * i + 2);
                object other = constructor.Invoke(changed);
                string what = type.Name + "." + parameters[i].Name;

                Assert.False(Equal(record, other), what + " in ==");
                Assert.True(Unequal(record, other), what + " in !=");
                Assert.False(record.Equals(other), what + " in Equals");
                // SplineCurve's == lets a null array match any array, so its arrays stay out of its hash.
                bool hashed = ownHash && !(type == typeof(SplineCurve) && parameters[i].ParameterType.IsArray);
                Assert.True(!hashed || record.GetHashCode() != other.GetHashCode(), what + " in GetHashCode");
                Assert.True(!ownText || record.ToString() != other.ToString(), what + " in ToString");
            }

            // Where the text names fields, each public field is written once, as "Name=".
            string text = record.ToString();
            // Only the outer level counts: nested values drop out.
            string outer = text.StartsWith("{") ? text.Substring(1, text.Length - 2) : text;
            while (Regex.IsMatch(outer, @"\{[^{}]*\}"))
                outer = Regex.Replace(outer, @"\{[^{}]*\}", "");
            if (ownText && text.Contains("="))
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                int count = Regex.Matches(outer, @"\b" + field.Name + "=").Count;
                Assert.True(count == 1, type.Name + "." + field.Name + " written " + count + " times in " + text);
            }
        }
    }
}
