using Privizo.Interop.ProxyLib;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// The smallest proxy object, as the engine's proxy layer hands one in.
    /// </summary>
    public sealed class TestProxy : IProxyObject
    {
        private readonly long scopedID;
        private readonly long threadID;

        public TestProxy(long scopedID, long threadID)
        {
            this.scopedID = scopedID;
            this.threadID = threadID;
        }

        public override long ScopedID { get { return scopedID; } }

        public override long ThreadID { get { return threadID; } }

        public override string ToString()
        {
            return "Proxy " + threadID + "_" + scopedID;
        }
    }
}
