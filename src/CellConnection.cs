/*
 * Holds four integers that pair a left and a right cell, each with a face index, and gives them
 * value semantics. == compares all four fields and != negates it. Both Equals overloads route
 * through ==, and GetHashCode mixes the same four fields, so values that compare equal hash alike.
 * ToString prints every field in declaration order inside braces.
 */
namespace Privizo.Interop.ProxyLib {

  using System;
  using System.Text;
  using System.Runtime.InteropServices;

  [Serializable]
  public struct CellConnection  {
  
  #region Fields
    public int LeftCell 	;
    public int RightCell 	;
    public int LeftFace 	;
    public int RightFace 	;  
  #endregion

  #region Constructors 
    public CellConnection (
      int leftCell, 
      int rightCell, 
      int leftFace, 
      int rightFace
    ) {
      this.LeftCell = leftCell;
      this.RightCell = rightCell;
      this.LeftFace = leftFace;
      this.RightFace = rightFace;
    }
  #endregion

  #region OVERRIDDENVIRTUALS        
    
    /// <summary>
    /// Stringify. <para/>
    /// </summary>
    public override string ToString () {
      var sb = new StringBuilder ();
      sb.Append ("{");
      sb.AppendFormat ("LeftCell={0}, RightCell={1}, LeftFace={2}, RightFace={3}", 
        this.LeftCell, 
        this.RightCell, 
        this.LeftFace, 
        this.RightFace
      );
      sb.Append ("}");
      return sb.ToString ();
    }

    /// <summary>
    /// Unique hash-code for {this} object instance. <para/>
    /// </summary>
    public override int GetHashCode () {
      int hash;
      int leftCell = this.LeftCell;
      int rightCell = this.RightCell;
      int leftFace = this.LeftFace;
      int rightFace = this.RightFace;
      // Each field's hash gets its own multiplier, so swapping LeftCell and RightCell changes the
      // result. The int arithmetic wraps on overflow in the default unchecked context. An int
      // hashes to itself, so LeftCell 1 with the other three fields 0 gives 78145987.
      hash = leftCell.GetHashCode () * 78145987;
      hash = (leftFace.GetHashCode () * 84991343) + hash;
      hash = (rightCell.GetHashCode () * 81568665) + hash;
      return (rightFace.GetHashCode () * 88414021) + hash;
    }

  #endregion

  #region UserOperators       
    /// <summary>
    /// When the operator is called across a native boundary, its bool result is marshaled as a
    /// single byte.
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator == (CellConnection lhs, CellConnection rhs) {
      return 
        (lhs.LeftCell == rhs.LeftCell) &&
        (lhs.RightCell == rhs.RightCell) &&
        (lhs.LeftFace == rhs.LeftFace) &&
        (lhs.RightFace == rhs.RightFace);
    }

    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator !=  (CellConnection lhs, CellConnection rhs) {
      return (lhs == rhs) == false;
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Equals (CellConnection rhs) {
      return (this == rhs);
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public override bool Equals (object obj) {
      Type t = typeof (CellConnection);
      // Only a boxed CellConnection of this exact type can be equal. Null or any other type
      // returns false instead of throwing.
      if (obj != null && obj.GetType() == t) {
        return this == (CellConnection)obj;
      }
      return false;
    }
  #endregion

  }
}
