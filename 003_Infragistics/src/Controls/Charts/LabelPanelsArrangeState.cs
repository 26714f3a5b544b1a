/*
 * Plain holder for eight edge values, an outer and an inside value for each of bottom, top, left
 * and right, with no logic of its own.
 */
namespace Infragistics.Controls.Charts
{
	internal class LabelPanelsArrangeState
	{
		internal double Bottom
		{
			get;
			set;
		}

		internal double Top
		{
			get;
			set;
		}

		internal double InsideBottom
		{
			get;
			set;
		}

		internal double InsideTop
		{
			get;
			set;
		}

		internal double Left
		{
			get;
			set;
		}

		internal double Right
		{
			get;
			set;
		}

		internal double InsideLeft
		{
			get;
			set;
		}

		internal double InsideRight
		{
			get;
			set;
		}
	}
}
