/*
 * Describes how text is oriented as a rotation in degrees plus a flow direction. Both are
 * validated once in the constructor and no member changes them afterward. Instances compare by
 * value, and six shared presets cover common angles. The nested TypeConverter lets designer
 * serialization write an instance as a call to the (int, TextFlowDirection) constructor through an
 * InstanceDescriptor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using System.Security.Permissions;

namespace Infragistics.Win.DataVisualization
{
    [Serializable]
    [ImmutableObject(true)]
    [TypeConverter(typeof(TextOrientationInfoTypeConverter))]
    internal sealed class TextOrientationInfo
    {
        private static readonly TextOrientationInfo horizontal = new TextOrientationInfo(0, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo horizontal45Degrees = new TextOrientationInfo(45, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo horizontal90Degrees = new TextOrientationInfo(90, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo horizontalNegative45Degrees = new TextOrientationInfo(-45, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo horizontalNegative90Degrees = new TextOrientationInfo(-90, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo vertical = new TextOrientationInfo(0, TextFlowDirection.Vertical);

        /// <summary>
        /// Checks run in this order: the flow direction must be a defined enum value, vertical text
        /// may only have 0 degrees, and degrees must lie in -360..360 inclusive. Example: (30,
        /// Vertical) throws NotSupportedException, (400, Horizontal) throws
        /// ArgumentOutOfRangeException, and (-360, Horizontal) is accepted.
        /// </summary>
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection)
        {
            if (!Enum.IsDefined(typeof(TextFlowDirection), flowDirection))
            {
                throw new InvalidEnumArgumentException(nameof(flowDirection), (int)flowDirection, typeof(TextFlowDirection));
            }
            if (flowDirection == TextFlowDirection.Vertical && degrees != 0)
            {
                throw new NotSupportedException(SR.GetString("LE_NotSupportedException_TextOrientationInfo_RotateVerticalText"));
            }
            if (degrees < -360 || 360 < degrees)
            {
                throw new ArgumentOutOfRangeException(nameof(degrees), degrees, SR.GetString("LE_ArgumentOutOfRangeException_TextOrientationInfo_AngleRange"));
            }
            this.degrees = degrees;
            this.flowDirection = flowDirection;
        }

        /// <summary>
        /// Two instances are equal only when both degrees and flow direction match, so 0 and 360
        /// are different values even though they normalize alike. Null or another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var o = obj as TextOrientationInfo;
            if (o == null)
            {
                return false;
            }
            if (degrees != o.degrees)
            {
                return false;
            }
            if (flowDirection != o.flowDirection)
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Uses the degrees with bit 15 set for vertical flow, so Horizontal hashes to 0 and
        /// Vertical to 32768. Equal instances have equal fields and therefore equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = (int)degrees;
            if (flowDirection == TextFlowDirection.Vertical)
                hashCode |= 1 << 15;
            return hashCode;
        }

        /// <summary>
        /// Both texts come from resource strings. For horizontal text, the degrees fill the
        /// placeholder of the format string.
        /// </summary>
        public override string ToString()
        {
            if (FlowDirection == TextFlowDirection.Vertical)
            {
                return SR.GetString("TextOrientationDescription_Vertical");
            }
            return string.Format(SR.GetString("TextOrientationDescription_Horizontal"), degrees);
        }

        /// <summary>
        /// Maps an angle into 0..359. Example: -90 % 360 is -90, and adding 360 gives 270; 360 and
        /// -360 both give 0; 45 stays 45.
        /// </summary>
        private static int NormalizeDegrees(int degrees)
        {
            degrees %= 360;
            return degrees < 0
                    ? degrees + 360
                    : degrees;
        }

        public int Degrees
        {
            get { return this.degrees; }
        }

        public TextFlowDirection FlowDirection
        {
            get { return this.flowDirection; }
        }

        /// <summary>
        /// The same angle as Degrees in the 0..359 range; for example, HorizontalNegative45Degrees
        /// reports 315.
        /// </summary>
        internal int DegreesNormalized
        {
            get { return NormalizeDegrees(this.degrees); }
        }

        /// <summary>
        /// Presets are single shared instances. Compare them with Equals, because a constructed
        /// instance with the same values is a different object.
        /// </summary>
        public static TextOrientationInfo Horizontal
        {
            get
            {
                return horizontal;
            }
        }

        public static TextOrientationInfo Horizontal45Degrees
        {
            get { return horizontal45Degrees; }
        }

        public static TextOrientationInfo Horizontal90Degrees
        {
            get { return horizontal90Degrees; }
        }
        
        public static TextOrientationInfo HorizontalNegative45Degrees
        {
            get { return horizontalNegative45Degrees; }
        }
        
        public static TextOrientationInfo HorizontalNegative90Degrees
        {
            get { return horizontalNegative90Degrees; }
        }

        public static TextOrientationInfo Vertical
        {
            get { return vertical; }
        }

        private int degrees;
        private TextFlowDirection flowDirection;

        /// <summary>
        /// Adds conversion to InstanceDescriptor on top of the base TypeConverter conversions.
        /// </summary>
        internal sealed class TextOrientationInfoTypeConverter : TypeConverter
        {
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                if (destinationType == typeof(InstanceDescriptor))
                {
                    return true;
                }
                return base.CanConvertTo(context, destinationType);
            }

            /// <summary>
            /// A null destinationType throws. Any other target type, or a value that is not a
            /// TextOrientationInfo, goes to the base converter. The descriptor is marked complete,
            /// meaning the constructor call alone recreates the instance.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == null)
                {
                    throw new ArgumentNullException(nameof(destinationType));
                }
                if (destinationType != typeof(InstanceDescriptor))
                {
                    return base.ConvertTo(context, culture, value, destinationType);
                }
                var info = value as TextOrientationInfo;
                if (info == null)
                {
                    return base.ConvertTo(context, culture, value, destinationType);
                }
                // Looks up the constructor by its exact parameter types and passes the stored
                // fields in that order.
                var constructor = typeof(TextOrientationInfo).GetConstructor(new[] { typeof(int), typeof(TextFlowDirection) });
                if (constructor == null)
                {
                    return base.ConvertTo(context, culture, value, destinationType);
                }
                return new InstanceDescriptor(constructor, new object[] { info.degrees, info.flowDirection }, true);
            }
        }
    }
}
