using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
    /// <summary>
    ///     Wrapper for the raw internal proxy connection type.
    /// </summary>
    public struct VDSConnection
    {

        /// <summary>
        ///     Construct a VDSConnection structure from the underlying
        ///     proxy object.
        /// </summary>
        /// <param name="vds">The wrapped proxy object.</param>
        public VDSConnection(IProxyObject vds) {
            VDS = vds;
        }


        /// <summary>
        ///     Get a string representation of the wrapped proxy object.
        /// </summary>
        /// <returns>String describing the wrapped proxy object.</returns>
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // A null VDS formats as an empty string, giving "{VDS=}".
            sb.AppendFormat("VDS={0}", VDS);
            sb.Append("}");
            return sb.ToString();
        }

        /// <summary>
        ///     Hash code derived from the wrapped proxy object.
        /// </summary>
        /// <returns>A simple hashcode.</returns>
        public override int GetHashCode() {
            // Returns 0 when VDS is null, as in default(VDSConnection). The
            // product wraps silently in the default unchecked context, so large hash codes can
            // come out negative.
            if (VDS == null) {
                return 0;
            }
            return (VDS.GetHashCode() * 78145987);
        }

        /// <summary>
        ///     Equality operator, checks equality of parents.
        /// </summary>
        /// <param name="lhs">Left hand side.</param>
        /// <param name="rhs">Right hand side.</param>
        /// <returns>Boolean value indicating if lhs==rhs</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        static public bool operator ==(VDSConnection lhs, VDSConnection rhs) {
            // VDS is an interface type, so == compares references and ignores any Equals on the
            // proxy. Two connections wrapping null count as equal.
            return (lhs.VDS == rhs.VDS);
        }

        /// <summary>
        ///     NotEquals operator, checks inequality of parents.
        /// </summary>
        /// <param name="lhs">Left hand side.</param>
        /// <param name="rhs">Right hand side.</param>
        /// <returns>Boolean value indicating if lhs!=rhs</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        static public bool operator !=(VDSConnection lhs, VDSConnection rhs) {
            // Written as the negation of == so the two operators cannot disagree.
            return !(lhs.VDS == rhs.VDS);
        }


        /// <summary>
        ///     Comparison between this and another connection.
        /// </summary>
        /// <param name="rhs">The parent to compare</param>
        /// <returns>True if both refer to the same object.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(VDSConnection rhs) {
            return (VDS == rhs.VDS);
        }

        /// <summary>
        ///     Comparison between this and another object.
        /// </summary>
        /// <param name="obj">An object to compare.</param>
        /// <returns>True if the two objects are equal.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj) {
            // The exact type test accepts only a boxed VDSConnection and never throws on null or
            // unrelated objects.
            if (object.ReferenceEquals(obj, null) == false && obj.GetType() == typeof(VDSConnection)) {
                VDSConnection rhs = (VDSConnection)obj;
                return (VDS == rhs.VDS);
            }
            return false;
        }

        /// <summary>
        /// This is a public mutable field with no null check. Changing it after the connection is
        /// stored in a hash set or dictionary changes its hash code and breaks lookup.
        /// </summary>
        public IProxyObject VDS ;
    }


}
