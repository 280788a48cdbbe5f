using System;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// An entry for a user-interface list. Strings compare by value, LinkObjThread and LinkObj by
	/// reference, and Target by its own ==.
	/// </summary>
	public struct NameValuePair
	{
		#region Constructor
		/// <summary>
		/// Bool parameters are marshalled as one byte. Arguments are stored unchanged, with no null
		/// or range checks.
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
			// AppendFormat prints null strings and references as empty text, so a null VisibleName
			// and an empty one look the same here.
			sb.AppendFormat("BitmapsAvailable={0}, RenderAsWideButtons={1}, EnumValueActive={2}, VisibleName={3}, InternalValue={4}, VisibleValue={5}, ToolTip={6}, AnyChildren={7}, RLContext={8}, LinkObjThread={9}, LinkObj={10}, Target={11}, NameValuePairParentThisRL={12}, Enabled={13}, AnyValue={14}, SetUsingCustomEvent={15}, SortPriority={16}", BitmapsAvailable, RenderAsWideButtons, EnumValueActive, VisibleName, InternalValue, VisibleValue, ToolTip, AnyChildren, RLContext, LinkObjThread, LinkObj, Target, NameValuePairParentThisRL, Enabled, AnyValue, SetUsingCustomEvent, SortPriority);
			sb.Append("}");

			return sb.ToString();
		}

		public override Int32 GetHashCode()
		{
			bool zmBitmapsAvailable = this.BitmapsAvailable;
			bool zmRenderAsWideButtons = this.RenderAsWideButtons;
			Int32 zmEnumValueActive = this.EnumValueActive;
			bool zmAnyChildren = this.AnyChildren;
			Int32 zmNameValuePairParentThisRL = this.NameValuePairParentThisRL;
			bool zmEnabled = this.Enabled;
			bool zmAnyValue = this.AnyValue;
			bool zmSetUsingCustomEvent = this.SetUsingCustomEvent;
			Int32 zmSortPriority = this.SortPriority;

			// A null string field or IProxyObject field hashes as 0, matching == and ToString,
			// which accept nulls.
			Int32 zr0 = this.Target.GetHashCode() * 122640801;
			Int32 zr1 = (this.ToolTip == null ? 0 : this.ToolTip.GetHashCode()) * 102104733 + zr0;
			Int32 zr2 = (this.LinkObjThread == null ? 0 : this.LinkObjThread.GetHashCode()) * 115795445 + zr1;
			Int32 zr3 = (this.VisibleName == null ? 0 : this.VisibleName.GetHashCode()) * 91836699 + zr2;
			Int32 zr4 = (this.VisibleValue == null ? 0 : this.VisibleValue.GetHashCode()) * 98682055 + zr3;
			Int32 zr5 = (this.RLContext == null ? 0 : this.RLContext.GetHashCode()) * 112372767 + zr4;
			Int32 zr6 = (this.LinkObj == null ? 0 : this.LinkObj.GetHashCode()) * 119218123 + zr5;
			Int32 zr7 = (this.InternalValue == null ? 0 : this.InternalValue.GetHashCode()) * 95259377 + zr6;
			// The remaining terms mix bool and Int32 fields. An Int32 hashes to its own value, so
			// SortPriority = 2 adds 2 * 143176869 = 286353738, and larger products wrap in Int32.
			Int32 zr8 = zmAnyChildren.GetHashCode() * 108950089 + zr7;
			Int32 zr9 = zmSetUsingCustomEvent.GetHashCode() * 139754191 + zr8;
			Int32 zr10 = zmRenderAsWideButtons.GetHashCode() * 84991343 + zr9;
			Int32 zr11 = zmNameValuePairParentThisRL.GetHashCode() * 129486157 + zr10;
			Int32 zr12 = zmAnyValue.GetHashCode() * 136331513 + zr11;
			Int32 zr13 = zmSortPriority.GetHashCode() * 143176869 + zr12;
			Int32 zr14 = zmBitmapsAvailable.GetHashCode() * 81568665 + zr13;
			Int32 zr15 = zmEnumValueActive.GetHashCode() * 88414021 + zr14;
			Int32 zr16 = zmEnabled.GetHashCode() * 132908835 + zr15;
			return zr16;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(NameValuePair lhs, NameValuePair rhs)
		{
			// String == is an ordinal value comparison and treats two nulls as equal.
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
			if (obj != null && obj.GetType() == typeof(NameValuePair))
			{
				return this == (NameValuePair)obj;
			}

			return false;
		}
		#endregion
		#region Fields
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
