/*
 * Holds what every radial series view shares: the radial model, the bucket calculator, a pool of
 * markers that is created and initialized when the view is built, and the plot's radius and
 * center.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class RadialBaseView : MarkerSeriesView
	{

		#region Properties
		/// <summary>
		/// The base constructor leaves this unset; derived views assign their own calculator, as
		/// AnchoredRadialSeriesView does.
		/// </summary>
		protected internal RadialBucketCalculator BucketCalculator { get; protected set; }
		[Weak]
		protected internal RadialBase RadialModel { get; set; }
		#endregion // Properties

		#region Constructor

		public RadialBaseView(RadialBase model) : base(model)
		{
			this.RadialModel = model;
			this.Markers = new Pool<Marker>();
			this.InitMarkers(this.Markers);
		}
		#endregion // Constructor

		#region Methods


		#region Marker Methods
		internal Pool<Marker> Markers { get; set; }

		/// <summary>
		/// Applies the action to each marker in the pool.
		/// </summary>
		protected internal override void DoToAllMarkers(Action<Marker> action)
		{
			this.Markers.DoToAll(action);
		}


		#endregion Marker Methods
		internal double Radius { get; set; }
		internal Point Center { get; set; }

		#endregion //Methods
	}
}
