using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
    /// <summary>
    /// BoundingBox represents an axis aligned bounding box in three dimensions.
    /// </summary>
    [Serializable]
    public struct BoundingBox
    {
        /// <summary>
        /// Min and Max are stored as given. Nothing here checks that Min lies below Max on each
        /// axis, so an inverted box can be represented and compares by its fields like any other.
        /// </summary>
        public DoubleVector3 Min;
        public DoubleVector3 Max;

        public BoundingBox(DoubleVector3 min, DoubleVector3 max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Provide a text representation of this BoundingBox.
        /// </summary>
        /// <returns>A string representing this BoundingBox.</returns>
        public override string ToString()
        {
            var bld = new StringBuilder();
            bld.Append("{");
            // The output depends on DoubleVector3's ToString, giving text of the form {Min=...,
            // Max=...}.
            bld.AppendFormat("Min={0}, Max={1}", Min, Max);
            bld.Append("}");
            return bld.ToString();
        }

        /// <summary>
        /// Return an integer Hash code for this BoundingBox.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode() {
            int n;
            // The int products can exceed int.MaxValue and wrap in an unchecked context. Equal
            // boxes still hash equally as long as DoubleVector3's hash is consistent with its ==.
            n = 78145987 * Min.GetHashCode();
            n = 81568665 * Max.GetHashCode() + n;
            return n;
        }

        /// <summary>
        /// Compare lhs to rhs for equality.
        /// </summary>
        /// <param name="lhs">The left hand side of the comparison.</param>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if BoundingBoxes are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(BoundingBox lhs, BoundingBox rhs)
        {
            // Equality delegates to DoubleVector3's == for each corner. BoundingBox equality and
            // hashing therefore stay consistent only while DoubleVector3's == and GetHashCode
            // agree.
            var result = lhs.Min == rhs.Min && lhs.Max == rhs.Max;
            return result;
        }

        /// <summary>
        /// Compare lhs to rhs for inequality.
        /// </summary>
        /// <returns>True if BoundingBoxes are not equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(BoundingBox lhs, BoundingBox rhs)
        {
            var result = !(lhs == rhs);
            return result;
        }

        /// <summary>
        /// Compare rhs BoundingBox to this BoundingBox for equality.
        /// </summary>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if BoundingBoxes are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(BoundingBox rhs)
        {
            bool result = (this == rhs);
            return result;
        }

        /// <summary>
        /// Compare rhs to this BoundingBox for equality.
        /// </summary>
        /// <param name="obj">The right hand side of the comparison.</param>
        /// <returns>True if BoundingBox and rhs are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Only an exact BoundingBox can compare equal, and null returns false.
            if (obj != null && obj.GetType() ==  typeof(BoundingBox))
            {
                var rhs = (BoundingBox) obj;
                return this == rhs;
            }
            return false;
        }
    }

    /// <summary>
    /// BrushStroke3D represents a brush stroke region.
    /// </summary>
    [Serializable]
    public struct BrushStroke3D
    {
        /// <summary>
        /// Start point of the brush stroke region.
        /// </summary>
        public float StartPos0;
        /// <summary>
        /// Each of StartPos, EndPos and OuterVoxelRadius is spread over six numbered float fields
        /// rather than held in an array, so the struct holds no references.
        /// </summary>
        public float StartPos1;
        public float StartPos2;
        public float StartPos3;
        public float StartPos4;
        public float StartPos5;

        /// <summary>
        /// End point of the brush stroke region.
        /// </summary>
        public float EndPos0;
        public float EndPos1;
        public float EndPos2;
        public float EndPos3;
        public float EndPos4;
        public float EndPos5;

        public float OuterVoxelRadius0;
        public float OuterVoxelRadius1;
        public float OuterVoxelRadius2;
        public float OuterVoxelRadius3;
        public float OuterVoxelRadius4;
        public float OuterVoxelRadius5;

        /// <summary>
        /// Factor multiplied by OuterVoxelRadius to be the InnerVoxelRadius
        /// </summary>
        public float InnerRadiusFactor;

        /// <summary>
        /// Value of the region. Use this value at the paint voxel.
        /// </summary>
        public float Value;

        /// <summary>
        /// Whether this brush stroke is a box or sphere.
        /// </summary>
        public bool Box;

        /// <summary>
        /// A struct constructor must assign every field before it returns. Any new field therefore
        /// also needs a parameter and an assignment here.
        /// </summary>
        public BrushStroke3D(float startPos0, float startPos1, float startPos2, float startPos3, float startPos4, float startPos5, float endPos0, float endPos1, float endPos2, float endPos3, float endPos4, float endPos5, float outerVoxelRadius0, float outerVoxelRadius1, float outerVoxelRadius2, float outerVoxelRadius3, float outerVoxelRadius4, float outerVoxelRadius5, float innerRadiusFactor, float value, [MarshalAs(UnmanagedType.U1)] bool box)
        {
            this.StartPos0 = startPos0;
            this.StartPos1 = startPos1;
            this.StartPos2 = startPos2;
            this.StartPos3 = startPos3;
            this.StartPos4 = startPos4;
            this.StartPos5 = startPos5;
            this.EndPos0 = endPos0;
            this.EndPos1 = endPos1;
            this.EndPos2 = endPos2;
            this.EndPos3 = endPos3;
            this.EndPos4 = endPos4;
            this.EndPos5 = endPos5;
            this.OuterVoxelRadius0 = outerVoxelRadius0;
            this.OuterVoxelRadius1 = outerVoxelRadius1;
            this.OuterVoxelRadius2 = outerVoxelRadius2;
            this.OuterVoxelRadius3 = outerVoxelRadius3;
            this.OuterVoxelRadius4 = outerVoxelRadius4;
            this.OuterVoxelRadius5 = outerVoxelRadius5;
            this.InnerRadiusFactor = innerRadiusFactor;
            this.Value = value;
            this.Box = box;
        }

        public override string ToString() {
            var bld = new StringBuilder();
            bld.Append("{");
            // Twenty-one values go through the params object[] overload. The array order must
            // match the {0}..{20} placeholders, so a new field has to be added to both.
            object[] objArray = { StartPos0, StartPos1, StartPos2, StartPos3, StartPos4, StartPos5, EndPos0, EndPos1, EndPos2, EndPos3, EndPos4, EndPos5, OuterVoxelRadius0, OuterVoxelRadius1, OuterVoxelRadius2, OuterVoxelRadius3, OuterVoxelRadius4, OuterVoxelRadius5, InnerRadiusFactor, Value, Box };
            bld.AppendFormat("StartPos0={0}, StartPos1={1}, StartPos2={2}, StartPos3={3}, StartPos4={4}, StartPos5={5}, EndPos0={6}, EndPos1={7}, EndPos2={8}, EndPos3={9}, EndPos4={10}, EndPos5={11}, OuterVoxelRadius0={12}, OuterVoxelRadius1={13}, OuterVoxelRadius2={14}, OuterVoxelRadius3={15}, OuterVoxelRadius4={16}, OuterVoxelRadius5={17}, InnerRadiusFactor={18}, Value={19}, Box={20}", objArray);
            bld.Append("}");
            return bld.ToString();
        }

        /// <summary>
        /// Return an integer Hash code for this BrushStroke3D.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode() {
            // The first product is uint times int, which promotes to long, and the cast keeps the
            // low 32 bits. The later int products wrap in an unchecked context. Each field has its
            // own weight, and the order of the lines does not matter because the terms are only
            // summed.
            var hash3dStruct = (int)(102104733U * this.EndPos1.GetHashCode());
            hash3dStruct = 108950089 * this.EndPos3.GetHashCode() + hash3dStruct;
            hash3dStruct = 139754191 * this.InnerRadiusFactor.GetHashCode() + hash3dStruct;
            hash3dStruct = 78145987 * this.StartPos0.GetHashCode() + hash3dStruct;
            hash3dStruct = 146599547 * this.Box.GetHashCode() + hash3dStruct;
            hash3dStruct = 115795445 * this.EndPos5.GetHashCode() + hash3dStruct;
            hash3dStruct = 122640801 * this.OuterVoxelRadius1.GetHashCode() + hash3dStruct;
            hash3dStruct = 84991343 * this.StartPos2.GetHashCode() + hash3dStruct;
            hash3dStruct = 91836699 * this.StartPos4.GetHashCode() + hash3dStruct;
            hash3dStruct = 129486157 * this.OuterVoxelRadius3.GetHashCode() + hash3dStruct;
            hash3dStruct = 136331513 * this.OuterVoxelRadius5.GetHashCode() + hash3dStruct;
            hash3dStruct = 98682055 * this.EndPos0.GetHashCode() + hash3dStruct;
            hash3dStruct = 105527411 * this.EndPos2.GetHashCode() + hash3dStruct;
            hash3dStruct = 143176869 * this.Value.GetHashCode() + hash3dStruct;
            hash3dStruct = 112372767 * this.EndPos4.GetHashCode() + hash3dStruct;
            hash3dStruct = 81568665 * this.StartPos1.GetHashCode() + hash3dStruct;
            hash3dStruct = 119218123 * this.OuterVoxelRadius0.GetHashCode() + hash3dStruct;
            hash3dStruct = 126063479 * this.OuterVoxelRadius2.GetHashCode() + hash3dStruct;
            hash3dStruct = 88414021 * this.StartPos3.GetHashCode() + hash3dStruct;
            hash3dStruct = 95259377 * this.StartPos5.GetHashCode() + hash3dStruct;
            hash3dStruct = 132908835 * this.OuterVoxelRadius4.GetHashCode() + hash3dStruct;
            return hash3dStruct;
        }

        /// <summary>
        /// Compare lhs to rhs for equality.
        /// </summary>
        /// <param name="lhs">The left hand side of the comparison.</param>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if BrushStroke3Ds are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(BrushStroke3D lhs, BrushStroke3D rhs)
        {
            // The float fields compare with ==. A stroke holding NaN in any of them is therefore
            // not equal even to itself, while 0.0f and -0.0f compare equal.
            var result = lhs.StartPos0 == rhs.StartPos0 && lhs.StartPos1 == rhs.StartPos1 && lhs.StartPos2 == rhs.StartPos2 && lhs.StartPos3 == rhs.StartPos3 && lhs.StartPos4 == rhs.StartPos4 && lhs.StartPos5 == rhs.StartPos5 && lhs.EndPos0 == rhs.EndPos0 && lhs.EndPos1 == rhs.EndPos1 && lhs.EndPos2 == rhs.EndPos2 && lhs.EndPos3 == rhs.EndPos3 && lhs.EndPos4 == rhs.EndPos4 && lhs.EndPos5 == rhs.EndPos5 && lhs.OuterVoxelRadius0 == rhs.OuterVoxelRadius0 && lhs.OuterVoxelRadius1 == rhs.OuterVoxelRadius1 && lhs.OuterVoxelRadius2 == rhs.OuterVoxelRadius2 && lhs.OuterVoxelRadius3 == rhs.OuterVoxelRadius3 && lhs.OuterVoxelRadius4 == rhs.OuterVoxelRadius4 && lhs.OuterVoxelRadius5 == rhs.OuterVoxelRadius5 && lhs.InnerRadiusFactor == rhs.InnerRadiusFactor && lhs.Value == rhs.Value && lhs.Box == rhs.Box;
            return result;
        }

        /// <summary>
        /// Compare lhs to rhs for inequality.
        /// </summary>
        /// <returns>True if BrushStroke3Ds are not equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(BrushStroke3D lhs, BrushStroke3D rhs)
        {
            var result = !(lhs == rhs);
            return result;
        }

        /// <summary>
        /// Compare rhs BrushStroke3D to this BrushStroke3D for equality.
        /// </summary>
        /// <param name="rhs">The right hand side of the comparison.</param>
        /// <returns>True if BrushStroke3Ds are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(BrushStroke3D rhs)
        {
            bool result = (this == rhs);
            return result;
        }

        /// <summary>
        /// Compare rhs to this BrushStroke3D for equality.
        /// </summary>
        /// <param name="obj">The right hand side of the comparison.</param>
        /// <returns>True if BrushStroke3D and rhs are equal, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Only an exact BrushStroke3D can compare equal, and null returns false.
            if (obj != null && obj.GetType() == typeof(BrushStroke3D)) {
                var rhs = (BrushStroke3D) obj;
                return this == rhs;
            }
            return false;
        }
    }
}
