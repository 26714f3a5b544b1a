/*
 * Pairs a CalloutAnnotation with its collision label and temporary target coordinates. Wrappers
 * compare and hash by their callout's CachedKey, so two wrappers around callouts with equal keys
 * match, while wrappers without keys fall back to reference identity.
 */
using System;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
	internal class CalloutAnnotationWrapper
	{
		private CalloutAnnotation _callout;

		public CalloutAnnotation Callout
		{
			get { return _callout; }
			// The setter also points the callout's Wrapper back at this wrapper; assigning null
			// makes that step throw.
			set 
			{ 
				_callout = value; 
				this._callout.Wrapper = this; 
			}
		}

		public LabelCollisionInfo Label { get; set; }

		internal double TempTargetX { get; set; }
		internal double TempTargetY { get; set; }

		public override bool Equals(object other)
		{
			CalloutAnnotationWrapper another = other as CalloutAnnotationWrapper;

			if (null == another)
				return base.Equals(other);

			// When both callouts are null, or neither has a key, reference equality decides. When
			// exactly one callout is null, the wrappers differ. Otherwise the two keys are
			// compared with object.Equals, so a key on only one side gives false.
			if (null == another.Callout && null == this.Callout)
				return base.Equals(other);
			if (null == another.Callout || null == this.Callout)
			{
				return false;
			}
			else if (null != this.Callout.CachedKey || null != another.Callout.CachedKey)
				return object.Equals(this.Callout.CachedKey, another.Callout.CachedKey);
			else
				return base.Equals(other);
		}

		public override int GetHashCode()
		{
			if (this.Callout == null || null == this.Callout.CachedKey )
				return base.GetHashCode();

			return this.Callout.CachedKey.GetHashCode();
		}
	}
}
