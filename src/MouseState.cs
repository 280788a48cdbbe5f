/*
 * A snapshot of pointer input: four integer positions, a window rectangle, a float wheel value,
 * six button flags and the Ctrl and Shift flags. The constructor assigns all fourteen fields in
 * declaration order. ==, GetHashCode and ToString each cover all fourteen fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
	[Serializable]
	public struct MouseState
	{
		#region Constructor
		/// <summary>
		/// The boolean parameters carry MarshalAs U1, so each one crosses the interop boundary as a
		/// single byte.
		/// </summary>
		public MouseState(IntVector2 position, IntVector2 screenPosition, IntVector2 lastPosition, 
			IntVector2 dragStartPosition, IntRectangle windowArea, float wheel, [MarshalAs(UnmanagedType.U1)] bool lbuttonDown, [MarshalAs(UnmanagedType.U1)] bool mbuttonDown, 
			[MarshalAs(UnmanagedType.U1)] bool rbuttonDown, [MarshalAs(UnmanagedType.U1)] bool lhasButtonBeenDown, [MarshalAs(UnmanagedType.U1)] bool mhasButtonBeenDown, 
			[MarshalAs(UnmanagedType.U1)] bool rhasButtonBeenDown, [MarshalAs(UnmanagedType.U1)] bool ctrlDown, [MarshalAs(UnmanagedType.U1)] bool shiftDown)
		{
			Position = position;
			ScreenPosition = screenPosition;
			LastPosition = lastPosition;
			DragStartPosition = dragStartPosition;
			WindowArea = windowArea;
			Wheel = wheel;
			LButtonDown = lbuttonDown;
			MButtonDown = mbuttonDown;
			RButtonDown = rbuttonDown;
			LHasButtonBeenDown = lhasButtonBeenDown;
			MHasButtonBeenDown = mhasButtonBeenDown;
			RHasButtonBeenDown = rhasButtonBeenDown;
			CtrlDown = ctrlDown;
			ShiftDown = shiftDown;
		}
		#endregion
		#region Operators
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("{");
			sb.AppendFormat("Position={0}, ScreenPosition={1}, LastPosition={2}, DragStartPosition={3}, WindowArea={4}, Wheel={5}, LButtonDown={6}, MButtonDown={7}, RButtonDown={8}, LHasButtonBeenDown={9}, MHasButtonBeenDown={10}, RHasButtonBeenDown={11}, CtrlDown={12}, ShiftDown={13}", Position, ScreenPosition, LastPosition, DragStartPosition, WindowArea, Wheel, LButtonDown, MButtonDown, RButtonDown, LHasButtonBeenDown, MHasButtonBeenDown, RHasButtonBeenDown, CtrlDown, ShiftDown);
			sb.Append("}");

			return sb.ToString();
		}

		public override Int32 GetHashCode()
		{
			// Each field's hash is multiplied by its own fixed multiplier and added to the running
			// total. Because the terms are only added, the order of the lines does not change the
			// result as long as each field keeps its multiplier.
			Int32 hash = this.Position.GetHashCode() * 78145987;
			hash = this.LastPosition.GetHashCode() * 84991343 + hash;
			hash = this.WindowArea.GetHashCode() * 91836699 + hash;
			hash = this.ScreenPosition.GetHashCode() * 81568665 + hash;
			hash = this.DragStartPosition.GetHashCode() * 88414021 + hash;
			hash = this.MButtonDown.GetHashCode() * 102104733 + hash;
			hash = this.LHasButtonBeenDown.GetHashCode() * 108950089 + hash;
			hash = this.RHasButtonBeenDown.GetHashCode() * 115795445 + hash;
			hash = this.ShiftDown.GetHashCode() * 122640801 + hash;
			hash = this.LButtonDown.GetHashCode() * 98682055 + hash;
			hash = this.RButtonDown.GetHashCode() * 105527411 + hash;
			hash = this.MHasButtonBeenDown.GetHashCode() * 112372767 + hash;
			hash = this.CtrlDown.GetHashCode() * 119218123 + hash;
			hash = this.Wheel.GetHashCode() * 95259377 + hash;
			return hash;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(MouseState lhs, MouseState rhs)
		{
			// Wheel is a float compared with ==, so a NaN wheel value makes a state unequal even
			// to an identical copy, while 0.0 and -0.0 compare equal.
			return lhs.Position == rhs.Position && lhs.ScreenPosition == rhs.ScreenPosition && lhs.LastPosition == rhs.LastPosition && lhs.DragStartPosition == rhs.DragStartPosition && lhs.WindowArea == rhs.WindowArea && lhs.Wheel == rhs.Wheel && lhs.LButtonDown == rhs.LButtonDown && lhs.MButtonDown == rhs.MButtonDown && lhs.RButtonDown == rhs.RButtonDown && lhs.LHasButtonBeenDown == rhs.LHasButtonBeenDown && lhs.MHasButtonBeenDown == rhs.MHasButtonBeenDown && lhs.RHasButtonBeenDown == rhs.RHasButtonBeenDown && lhs.CtrlDown == rhs.CtrlDown && lhs.ShiftDown == rhs.ShiftDown;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(MouseState lhs, MouseState rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(MouseState rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			// The exact type check means null, or a boxed value of any other type, gives false.
			if (obj != null && obj.GetType() == typeof(MouseState))
			{
				return this == (MouseState)obj;
			}

			return false;
		}
		#endregion
		#region Fields
		/// <summary>
		/// These are public mutable fields of a struct, so editing a copied MouseState leaves the
		/// original unchanged.
		/// </summary>
		public IntVector2 Position;
		public IntVector2 ScreenPosition;
		public IntVector2 LastPosition;
		public IntVector2 DragStartPosition;
		public IntRectangle WindowArea;
		public float Wheel;
		public bool LButtonDown;
		public bool MButtonDown;
		public bool RButtonDown;
		public bool LHasButtonBeenDown;
		public bool MHasButtonBeenDown;
		public bool RHasButtonBeenDown;
		public bool CtrlDown;
		public bool ShiftDown;
		#endregion
	}
}
