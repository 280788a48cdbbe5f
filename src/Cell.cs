namespace Privizo.Interop.ProxyLib
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Structure defining the vertices of a simplex.
  /// </summary>
  public struct Cell : IEquatable<Cell>
  {
    /// <summary>
    /// Gets or sets the faces.
    /// </summary>
    /// <value>
    /// The faces.
    /// </value>
    public int[] Faces;

    /// <summary>
    /// Initializes a new instance of the <see cref="Cell"/> struct.
    /// </summary>
    /// <param name="faces">The faces.</param>
    public Cell(int[] faces)
    {
      if (faces == null)
      {
        throw new ArgumentNullException("faces");
      }

      // The array is copied, so later changes to the caller's array do not reach this cell.
      this.Faces = faces.Clone() as int[];
    }

    /// <summary>
    /// Determines equality between two objects.
    /// </summary>
    /// <param name="p1">The first object.</param>
    /// <param name="p2">The second object.</param>
    /// <returns>
    /// <c>true</c> if the values are equal; <c>false</c> otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Cell p1, Cell p2)
    {
      int[] faces1 = p1.Faces;
      int[] faces2 = p2.Faces;

      // The same array on both sides counts as equal, and so do two nulls, as in two default
      // Cells.
      if (faces1 == faces2)
      {
        return true;
      }

      // A null array never equals a non-null one, not even an empty one.
      if ((faces1 == null) || (faces2 == null) || (faces1.Length != faces2.Length))
      {
        return false;
      }

      for (int i = 0; i < faces1.Length; ++i)
      {
        // Order matters: {1,2,3} and {3,2,1} are different cells.
        if (faces1[i] != faces2[i])
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Determines inequality between two objects.
    /// </summary>
    /// <param name="p1">The first object.</param>
    /// <param name="p2">The second object.</param>
    /// <returns>
    /// <c>true</c> if the values are not equal; <c>false</c> otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Cell p1, Cell p2)
    {
      return !(p1 == p2);
    }

    /// <summary>
    /// Indicates whether the current object is equal to another object of the same type.
    /// </summary>
    /// <param name="rhs">A value type to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="Cell" /> is equal to this instance;
    /// otherwise, <c>false</c>.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(Cell rhs)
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
      if ((obj != null) && (obj.GetType() == typeof(Cell)))
      {
        Cell token = (Cell)obj;

        return this == token;
      }

      return false;
    }

    /// <summary>
    /// Returns a hash code for this instance, based on the contents of the faces, as
    /// <see cref="IntArray"/> hashes them.
    /// </summary>
    /// <returns>
    /// A hash code for this instance.
    /// </returns>
    public override int GetHashCode()
    {
      return new IntArray(this.Faces).GetHashCode();
    }
  }
}
