using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A simple <see cref="ContourValueResolver" /> implementation that will generate a series of values between 
	/// the maximum and minimum values of the series.
	/// </summary>
	internal class LinearContourValueResolver : ContourValueResolver
	{
		private const string ValueCountPropertyName = "ValueCount";

		/// <summary>
		/// Dependency property
		/// </summary>
		public static readonly Infragistics.Portable.Components.DependencyProperty ValueCountProperty = Infragistics.Portable.Components.DependencyProperty.Register("ValueCount",
						typeof(int),
						typeof(LinearContourValueResolver), new Infragistics.Portable.Components.PropertyMetadata(10, (sender, e) =>
						{
							((LinearContourValueResolver)sender).PropertyUpdated("ValueCount", e.OldValue, e.NewValue);

						}));

		internal override Infragistics.Win.DataVisualization.ContourValueResolver CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.LinearContourValueResolver(this);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="LinearContourValueResolver" /> class.
		/// </summary>
		public LinearContourValueResolver()
			: base()
		{

		}

		#region ValueCount
		/// <summary>
		/// Gets or sets the number of values that will be generated between the maximum and minimum values.
		/// </summary>
		/// <value>The number of values that will be generated between the maximum and minimum values.</value>
		/// <remarks>
		/// <para class="body">
		/// Valid values are 1 and greater.
		/// </para>
		/// </remarks>
		/// <seealso cref="ContourSeries.ValueResolver"/>
		[Infragistics.Portable.Runtime.DontObfuscate]
		public int ValueCount
		{
			get
			{
				return (int)GetValue(ValueCountProperty);
			}
			set
			{
				SetValue(ValueCountProperty, value);
			}
		}
		#endregion

		public override IEnumerable<double> GetContourValues(Infragistics.Portable.IFastItemColumn<double> valueColumn)
		{
			for (int i = 0; i < this.ValueCount; i++)
			{
				// Spaces the levels evenly strictly inside the range, never at the minimum or
				// maximum; for example, minimum 0, maximum 10 and ValueCount 4 give 2, 4, 6 and 8.
				// A ValueCount of zero or less yields nothing, and equal minimum and maximum
				// repeat the minimum.
				yield return valueColumn.Minimum + (valueColumn.Maximum - valueColumn.Minimum) * (i + 1) / (this.ValueCount + 1);
			}
		}
	}
}
