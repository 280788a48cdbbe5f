using System;

namespace Privizo { namespace Interop { namespace ProxyLib
{
    public struct ObjectHandle
    {
        // Unique Object ID of 'ObjectHandle', through which the object can be set/worked with.
        // Usage and life of the object are bound to the scope-class, where it is being used,
        // Making it limited to the scope context the object is being used in. 
        public long ScopedID;

        /// <summary>
        /// A null proxy gives a ScopedID of -1 instead of throwing.
        /// </summary>
        public ObjectHandle(IProxyObject proxyObject)
        {
            ScopedID = proxyObject == null ? -1L : proxyObject.ScopedID;
        }

        public ObjectHandle(long value)
        {
            ScopedID = value;
        }

        /// <summary>
        /// This runs on a plain assignment, so a null IProxyObject quietly becomes a handle with
        /// ScopedID -1.
        /// </summary>
        public static implicit operator ObjectHandle(IProxyObject proxyObject)
        {
            var handle = new ObjectHandle(proxyObject);

            return handle;
        }

        /// <summary>
        /// Gives only the ScopedID as decimal text, so -1 prints as "-1".
        /// </summary>
        public override string ToString()
        {
            var output = ScopedID.ToString();

            return output;
        }
    };

    public struct FullObjectHandle
    {
        // Unique Thread ID of 'FullObjectHandle', in case there are multiple object handler machines (threads) working in the background,
        // Making threaded and usage of objects differentiable between their drifted usages, while being able to call/use/modify from threads.
        public long ThreadID;

        // Unique Object ID of 'FullObjectHandle', through which the object can be set/worked with.
        // Usage and life of the object are bound to the scope-class, where it is being used,
        // Making it limited to the scope context the object is being used in. 
        public long ScopedID;

        /// <summary>
        /// Unlike ObjectHandle, a null proxy throws here instead of mapping to -1.
        /// </summary>
        public FullObjectHandle(IProxyObject proxyObject)
        {
            if (proxyObject == null)
                throw new ArgumentNullException("proxyObject");

            ScopedID = proxyObject.ScopedID;
            ThreadID = proxyObject.ThreadID;
        }

        public FullObjectHandle(long object_id, long thread_id)
        {
            ThreadID = thread_id;
            ScopedID = object_id;
        }

        /// <summary>
        /// With no thread given, ThreadID is set to -1.
        /// </summary>
        public FullObjectHandle(long object_id)
        {
            ThreadID = -1L;
            ScopedID = object_id;
        }

        public static bool
        op_Equality(ref FullObjectHandle lhs, ref FullObjectHandle rhs)
        {
            return lhs.ThreadID == rhs.ThreadID && lhs.ScopedID == rhs.ScopedID;
        }

        public static bool
        op_Inequality(ref FullObjectHandle lhs, ref FullObjectHandle rhs)
        {
            return !op_Equality(ref lhs, ref rhs);
        }

        public static bool operator ==(FullObjectHandle lhs, FullObjectHandle rhs)
        {
            return op_Equality(ref lhs, ref rhs);
        }

        public static bool operator !=(FullObjectHandle lhs, FullObjectHandle rhs)
        {
            return op_Inequality(ref lhs, ref rhs);
        }

        /// <summary>
        /// The thread ID comes first and is joined with an underscore, so thread 3 and object 42
        /// give "3_42".
        /// </summary>
        public override string ToString()
        {
            var output = ThreadID.ToString() + "_" + ScopedID.ToString();

            return output;
        }
    };

} } }
