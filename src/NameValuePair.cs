/*
 * Carries one name/value entry made of display strings, flags, integers, two IProxyObject links
 * and a FullObjectHandle target. The constructor sets all seventeen fields in declaration order.
 * Equality compares all seventeen fields, the hash mixes all seventeen with a separate multiplier
 * for each, and ToString prints them in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	public struct NameValuePair
	{
		#region Constructor
		/// <summary>
		/// The boolean parameters carry MarshalAs U1, so each one crosses the interop boundary as a
		/// single byte.
		/// </summary>
		public NameValuePair([MarshalAs(UnmanagedType.U1)] bool bitmapsAvailable, [MarshalAs(UnmanagedType.U1)] bool renderAsWideButtons, Int32 enumValueActive, String visibleName, 
			String internalValue, String visibleValue, String toolTip, [MarshalAs(UnmanagedType.U1)] bool anyChildren, String rlcontext, 
			IProxyObject linkObjThread, IProxyObject linkObj, FullObjectHandle target, Int32 nameValuePairParentThisRL, [MarshalAs(UnmanagedType.U1)] bool enabled, 
			[MarshalAs(UnmanagedType.U1)] bool anyValue, [MarshalAs(UnmanagedType.U1)] bool setUsingCustomEvent, Int32 sortPriority)
		{
			BitmapsAvailable = bitmapsAvailable;
			RenderAsWideButtons = renderAsWideButtons;
			EnumValueActive = enumValueActive;
			VisibleName = visibleName;
			InternalValue = internalValue;
			VisibleValue = visibleValue;
			ToolTip = toolTip;
			AnyChildren = anyChildren;
			RLContext = rlcontext;
			LinkObjThread = linkObjThread;
			LinkObj = linkObj;
			Target = target;
			NameValuePairParentThisRL = nameValuePairParentThisRL;
			Enabled = enabled;
			AnyValue = anyValue;
			SetUsingCustomEvent = setUsingCustomEvent;
			SortPriority = sortPriority;
		}
		#endregion
		#region Operators
		public override String ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.Append("{");
			sb.AppendFormat("BitmapsAvailable={0}, RenderAsWideButtons={1}, EnumValueActive={2}, VisibleName={3}, InternalValue={4}, VisibleValue={5}, ToolTip={6}, AnyChildren={7}, RLContext={8}, LinkObjThread={9}, LinkObj={10}, Target={11}, NameValuePairParentThisRL={12}, Enabled={13}, AnyValue={14}, SetUsingCustomEvent={15}, SortPriority={16}", BitmapsAvailable, RenderAsWideButtons, EnumValueActive, VisibleName, InternalValue, VisibleValue, ToolTip, AnyChildren, RLContext, LinkObjThread, LinkObj, Target, NameValuePairParentThisRL, Enabled, AnyValue, SetUsingCustomEvent, SortPriority);
			sb.Append("}");

			return sb.ToString();
		}

		public override Int32 GetHashCode()
		{
			// A null string field or IProxyObject field hashes as 0, matching == and ToString,
			// which accept nulls.
			Int32 hash = this.Target.GetHashCode() * 122640801;
			// String fields hash by their content, which matches the content comparison that ==
			// uses for strings.
			hash = (this.ToolTip == null ? 0 : this.ToolTip.GetHashCode()) * 102104733 + hash;
			hash = (this.LinkObjThread == null ? 0 : this.LinkObjThread.GetHashCode()) * 115795445 + hash;
			hash = (this.VisibleName == null ? 0 : this.VisibleName.GetHashCode()) * 91836699 + hash;
			hash = (this.VisibleValue == null ? 0 : this.VisibleValue.GetHashCode()) * 98682055 + hash;
			hash = (this.RLContext == null ? 0 : this.RLContext.GetHashCode()) * 112372767 + hash;
			hash = (this.LinkObj == null ? 0 : this.LinkObj.GetHashCode()) * 119218123 + hash;
			hash = (this.InternalValue == null ? 0 : this.InternalValue.GetHashCode()) * 95259377 + hash;
			hash = this.AnyChildren.GetHashCode() * 108950089 + hash;
			hash = this.SetUsingCustomEvent.GetHashCode() * 139754191 + hash;
			hash = this.RenderAsWideButtons.GetHashCode() * 84991343 + hash;
			hash = this.NameValuePairParentThisRL.GetHashCode() * 129486157 + hash;
			hash = this.AnyValue.GetHashCode() * 136331513 + hash;
			hash = this.SortPriority.GetHashCode() * 143176869 + hash;
			hash = this.BitmapsAvailable.GetHashCode() * 81568665 + hash;
			hash = this.EnumValueActive.GetHashCode() * 88414021 + hash;
			hash = this.Enabled.GetHashCode() * 132908835 + hash;
			return hash;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(NameValuePair lhs, NameValuePair rhs)
		{
			// Strings compare by content through string ==, so separately built strings with the
			// same text match, but a null string matches only null and not an empty string.
			// LinkObjThread and LinkObj compare by reference through the interface type, and
			// Target uses ==. All seventeen fields must agree.
			return lhs.BitmapsAvailable == rhs.BitmapsAvailable && lhs.RenderAsWideButtons == rhs.RenderAsWideButtons && lhs.EnumValueActive == rhs.EnumValueActive && lhs.VisibleName == rhs.VisibleName && lhs.InternalValue == rhs.InternalValue && lhs.VisibleValue == rhs.VisibleValue && lhs.ToolTip == rhs.ToolTip && lhs.AnyChildren == rhs.AnyChildren && lhs.RLContext == rhs.RLContext && lhs.LinkObjThread == rhs.LinkObjThread && lhs.LinkObj == rhs.LinkObj && lhs.Target == rhs.Target && lhs.NameValuePairParentThisRL == rhs.NameValuePairParentThisRL && lhs.Enabled == rhs.Enabled && lhs.AnyValue == rhs.AnyValue && lhs.SetUsingCustomEvent == rhs.SetUsingCustomEvent && lhs.SortPriority == rhs.SortPriority;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(NameValuePair lhs, NameValuePair rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(NameValuePair rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			// The exact type check means null, or a boxed value of any other type, gives false.
			if (obj != null && obj.GetType() == typeof(NameValuePair))
			{
				return this == (NameValuePair)obj;
			}

			return false;
		}
		#endregion
		#region Fields
		/// <summary>
		/// These are public mutable fields of a struct, so editing a copied NameValuePair leaves
		/// the original unchanged.
		/// </summary>
		public bool BitmapsAvailable;
		public bool RenderAsWideButtons;
		public Int32 EnumValueActive;
		public String VisibleName;
		public String InternalValue;
		public String VisibleValue;
		public String ToolTip;
		public bool AnyChildren;
		public String RLContext;
		public IProxyObject LinkObjThread;
		public IProxyObject LinkObj;
		public FullObjectHandle Target;
		public Int32 NameValuePairParentThisRL;
		public bool Enabled;
		public bool AnyValue;
		public bool SetUsingCustomEvent;
		public Int32 SortPriority;
		#endregion
	}
}
