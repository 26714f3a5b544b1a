/*
 * Item legend view that always reports itself as discrete and defers context lookups to the view
 * manager. When it exports visual data, it copies each item's fill from GetItemFill into the
 * exported appearance.
 */
using System;

using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class ItemLegendView : LegendBaseView
	{
		#region Constructor
		public ItemLegendView(ItemLegend model)
			: base(model)
		{
			this.ItemModel = model;
		}
		#endregion // Constructor

		#region Weak Properties
		[Weak]
		internal ItemLegend ItemModel { get; set; }
		#endregion // Properties

		internal protected override void OnInit()
		{
			base.OnInit();
		}

		protected internal override bool IsDiscrete
		{
			get
			{
				return true;
			}
		}

		internal bool ContainsContext(ILegendContext dataContext)
		{
			return this.ViewManager.ContainsContext(dataContext);
		}

        /// <summary>
        /// Fills are copied only when the model's child count equals the exported item count, so
        /// child i pairs with item i. If the counts differ, the base data is returned unchanged.
        /// </summary>
        internal override LegendVisualData ExportVisualData()
        {
            var item = base.ExportVisualData();
            var count = this.Model.Children.Count;
            if (count == item.Items.Count)
            {
                for (int i = 0; i < count; i++)
                {
                    item.Items[i].Appearance.Fill = GetItemFill(i);

                }
            }
            return item;
        }
    }
}
