/*
 * Checks how ObjectHandle and FullObjectHandle are made from a proxy object or from ids, and how
 * they print and compare. A FullObjectHandle carries a scoped id and a thread id, while an
 * ObjectHandle carries the scoped id alone. Records that hold a FullObjectHandle are checked to
 * compare both of its ids.
 */
using System;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Object handles from proxy objects or ids.
    /// </summary>
    public class ObjectHandleTests
    {
        [Fact]
        public void HandlesComeFromAProxyObject()
        {
            // TestProxy's two arguments come back below as scoped id 42 and thread id 3.
            IProxyObject proxy = new TestProxy(42, 3);

            // The proxy converts implicitly to an ObjectHandle.
            ObjectHandle handle = proxy;
            var full = new FullObjectHandle(proxy);

            Assert.Equal(42, handle.ScopedID);
            Assert.Equal("42", handle.ToString());
            Assert.Equal(3, full.ThreadID);
            Assert.Equal(42, full.ScopedID);
            // A FullObjectHandle prints as the thread id, an underscore, then the scoped id.
            Assert.Equal("3_42", full.ToString());
            Assert.True(full == new FullObjectHandle(42, 3));
        }

        [Fact]
        public void ANullProxyGivesMinusOneOrThrows()
        {
            IProxyObject none = null;

            // A null proxy still converts, to scoped id -1, while the FullObjectHandle constructor
            // rejects it.
            ObjectHandle handle = none;

            Assert.Equal(-1, handle.ScopedID);
            Assert.Equal("-1", handle.ToString());
            Assert.Throws<ArgumentNullException>(() => new FullObjectHandle(none));
            // With only the scoped id given, the thread id is -1.
            Assert.Equal("-1_42", new FullObjectHandle(42).ToString());
        }

        [Fact]
        public void FullHandlesAreEqualWhenBothIdsAre()
        {
            var a = new FullObjectHandle(42, 3);
            var b = new FullObjectHandle(42, 7);
            var c = new FullObjectHandle(43, 3);
            var onThreadZero = new FullObjectHandle(42, 0);
            var sameOnThreadZero = new FullObjectHandle(42, 0);

            // Equal scoped ids on different threads are not equal handles.
            Assert.False(a == b);
            Assert.True(a != b);
            Assert.False(a == c);
            Assert.True(onThreadZero == sameOnThreadZero);
            Assert.False(onThreadZero != sameOnThreadZero);

            // Comparing through the by-ref methods leaves both operands as they were.
            Assert.False(FullObjectHandle.op_Equality(ref a, ref b));
            Assert.True(FullObjectHandle.op_Inequality(ref a, ref b));
            Assert.Equal(3, a.ThreadID);
            Assert.Equal(7, b.ThreadID);
        }

        [Fact]
        public void RecordsHoldingFullHandlesCompareBothIds()
        {
            var onThree = new FullObjectHandle(42, 3);
            var onSeven = new FullObjectHandle(42, 7);

            // DeleteObjectInfo and RemoteObjectDesc both compare the handle's thread id;
            // RemoteObjectDesc also compares its name case-sensitively.
            Assert.True(new DeleteObjectInfo(onThree) == new DeleteObjectInfo(new FullObjectHandle(42, 3)));
            Assert.False(new DeleteObjectInfo(onThree) == new DeleteObjectInfo(onSeven));
            Assert.False(new DeleteObjectInfo(onThree).Equals((object)new DeleteObjectInfo(onSeven)));
            Assert.True(new RemoteObjectDesc(onThree, "well") == new RemoteObjectDesc(onThree, "well"));
            Assert.False(new RemoteObjectDesc(onThree, "well") == new RemoteObjectDesc(onSeven, "well"));
            Assert.False(new RemoteObjectDesc(onThree, "well") == new RemoteObjectDesc(onThree, "Well"));
        }
    }
}
