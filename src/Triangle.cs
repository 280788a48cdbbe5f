namespace Privizo.Interop.ProxyLib
{
  using System;
  using System.Runtime.InteropServices;
  using System.Text;

  /// <summary>
  /// A triangle.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 0)]
  public struct Triangle
  {
    /// <summary>
    /// Gets or sets the vertex0.
    /// </summary>
    /// <value>
    /// The vertex0.
    /// </value>
    public int Vertex0;

    /// <summary>
    /// Gets or sets the vertex1.
    /// </summary>
    /// <value>
    /// The vertex1.
    /// </value>
    public int Vertex1;

    /// <summary>
    /// Gets or sets the vertex2.
    /// </summary>
    /// <value>
    /// The vertex2.
    /// </value>
    public int Vertex2;

    /// <summary>
    /// Initializes a new instance of the <see cref="Triangle"/> struct.
    /// </summary>
    /// <param name="vertex0">The vertex0.</param>
    /// <param name="vertex1">The vertex1.</param>
    /// <param name="vertex2">The vertex2.</param>
    public Triangle(int vertex0, int vertex1, int vertex2)
    {
      // The layout is sequential, so the declaration order Vertex0, Vertex1, Vertex2 fixes the
      // memory order. Equality and the hash also depend on that order, so (0,1,2) and (1,2,0) are
      // different values.
      this.Vertex0 = vertex0;
      this.Vertex1 = vertex1;
      this.Vertex2 = vertex2;
    }

    /// <summary>
    /// Returns a <see cref="System.String" /> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String" /> that represents this instance.
    /// </returns>
    public override string ToString()
    {
      StringBuilder s = new StringBuilder();

      // The output looks like "{Vertex0=1, Vertex1=2, Vertex2=3}".
      s.Append("{");
      s.AppendFormat("Vertex0={0}, Vertex1={1}, Vertex2={2}", this.Vertex0, this.Vertex1, this.Vertex2);
      s.Append("}");

      return s.ToString();
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
    /// </returns>
    public override int GetHashCode()
    {
      // int.GetHashCode returns the value itself, so the hash is a weighted sum that wraps on
      // overflow. The fields are combined in the order Vertex0, Vertex2, Vertex1. For example,
      // (1,2,3) gives 78145987 + 3*84991343 + 2*81568665 = 496257346.
      unchecked
      {
        int hc;
        int hc0;

        hc = this.Vertex0.GetHashCode() * 78145987;
        hc0 = this.Vertex2.GetHashCode() * 84991343 + hc;
        hc = this.Vertex1.GetHashCode() * 81568665 + hc0;

        return hc;
      }
    }

    /// <summary>
    /// Determines equality between two objects.
    /// </summary>
    /// <param name="lhs">The LHS.</param>
    /// <param name="rhs">The RHS.</param>
    /// <returns>
    /// <c>true</c> if the values are equal; <c>false</c> otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Triangle lhs, Triangle rhs)
    {
      // All three indices must match in the same positions. A rotated or reversed vertex order
      // compares unequal.
      return (lhs.Vertex0 == rhs.Vertex0) && (lhs.Vertex1 == rhs.Vertex1) && (lhs.Vertex2 == rhs.Vertex2);
    }

    /// <summary>
    /// Determines inequality between two objects.
    /// </summary>
    /// <param name="lhs">The LHS.</param>
    /// <param name="rhs">The RHS.</param>
    /// <returns>
    /// <c>true</c> if the values are not equal; <c>false</c> otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Triangle lhs, Triangle rhs)
    {
      return !(lhs == rhs);
    }

    /// <summary>
    /// Indicates whether the current object is equal to another object of the same type.
    /// </summary>
    /// <param name="rhs">A value type to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="Triangle"/> is equal to this instance;
    /// otherwise, <c>false</c>.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(Triangle rhs)
    {
      return this == rhs;
    }

    /// <summary>
    /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance;
    /// otherwise, <c>false</c>.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // The exact type check makes a boxed value of any other type return false instead of failing
      // on the cast.
      if ((obj != null) && (obj.GetType() == typeof(Triangle)))
      {
        Triangle token = (Triangle)obj;

        return this == token;
      }

      return false;
    }
  }
}
