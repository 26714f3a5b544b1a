/*
 * Turns an axis's auto and user annotations into overlay labels, and redraws the axis when they
 * change. OnAddAnnotations walks AutoAnnotations and then Annotations. For each value inside the
 * viewport it fills the next pooled backing rectangle and text block, and appends an overlay
 * LabelPosition and the label text to the axis. It then sets both pools' Count to the number of
 * slots used. ArrangeAnnotations later finds each annotation text block among the arranged labels
 * so it can place the backing. The collection-change handlers move PropertyChanged subscriptions
 * from removed annotations to added ones, and any change sets MustInvalidateLabels on Owner and
 * re-renders it.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;
using System.Collections.Specialized;
using System.ComponentModel;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class AxisAnnotationManager : IAxisAnnotationManager
	{
		#region Properties

		/// <summary>
		/// Gets / sets the owning axis of this manager.
		/// </summary>
		[Weak]
		public Axis Owner { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// called by owning axis when it realizes the annotation collections are ready to go.
		/// </summary>
		public void OnAddAnnotations(Axis axis)
		{
			// labelCount is both the next free pool slot and the running total. Auto annotations
			// go first, so they take the low slots and the lower Z-indexes.
			int labelCount = 0;

			for (int i = 0; i < axis.AutoAnnotations.Count; i++)
			{
				IAxisAnnotation axisAnnotation = axis.AutoAnnotations[i];

				labelCount = AddAnnotation(axis, axisAnnotation, labelCount);
			}
			for (int i = 0; i < axis.Annotations.Count; i++)
			{
				IAxisAnnotation axisAnnotation = axis.Annotations[i];

				labelCount = AddAnnotation(axis, axisAnnotation, labelCount);
			}

			// An annotation outside the viewport used no slot, so the pools end up sized to the
			// visible annotations only.
			axis.AnnotationBackings.Count = labelCount;
			axis.AnnotationTextBlocks.Count = labelCount;
		}

		/// <summary>
		/// Returns textBlockCount unchanged when the value falls outside the viewport; otherwise it
		/// fills that slot and returns one more.
		/// </summary>
		private int AddAnnotation(Axis axis, IAxisAnnotation axisAnnotation, [SwiftMutableParameter] int textBlockCount)
		{
			double doubleValue = Double.NaN;
			// Dates map to their ticks; other numeric values are converted to double.
			if (axisAnnotation.Value is DateTime)
				doubleValue = ((DateTime)axisAnnotation.Value).Ticks;
			else
				doubleValue = Convert.ToDouble(axisAnnotation.Value);

			// Find the value.
			LabelPosition labelPosition = new LabelPosition(axis.ScaleValue(doubleValue));

			// In Mode2 on a category date-time axis, the label moves by half a category along the
			// axis. For example, a category size of 40 shifts the position by +20, or by -20 when
			// the axis is inverted.
			if (axis.IsCategoryDateTime)
			{
				var axisBase = (CategoryAxisBase)axis;
				// The cast assumes an axis reporting IsCategoryDateTime is a CategoryAxisBase.
				if (axisBase.CategoryMode == Infragistics.Controls.Charts.CategoryMode.Mode2)
				{
					// Move it half of the category size over...
					Rect winRect = axis.SeriesViewer.ActualWindowRect;
					Rect viewportRect = axis.ViewportRect;
					Rect effeciveViewport = axis.GetCurrentEffectiveViewport();

					double newCategorySize = axisBase.GetCategorySize(winRect, viewportRect, effeciveViewport);
					labelPosition.Value += axis.IsInverted ? -newCategorySize * 0.5f : newCategorySize * 0.5f;
				}
			}

			// Check to see if the annotation is within the viewport's range
			if (axis.IsVertical)
			{
				// The bounds are inclusive, so a value exactly on an edge is kept. For example,
				// with Top 10 and Bottom 310, the value 310 is labelled and 311 is dropped.
				if (labelPosition.Value > axis.ViewportRect.Bottom || labelPosition.Value < axis.ViewportRect.Top)
					return textBlockCount;
			}
			else
			{
				if (labelPosition.Value > axis.ViewportRect.Right || labelPosition.Value < axis.ViewportRect.Left)
					return textBlockCount;
			}


			// The pooled backing and text block at the current count are reused for this
			// annotation.
			Rectangle backing = axis.AnnotationBackings[textBlockCount];
			TextBlock textBlock = axis.AnnotationTextBlocks[textBlockCount];

			//intialize canvas Z-index to high number for annotations so that they render on top of plot area annotations.
			//use increments if more than one annotation exists
			int canvasZIndex = 100 + textBlockCount * 2;
			// Slot 0 gets Z-index 100 for the backing and 101 for the text, and slot 1 gets 102
			// and 103. This keeps each text above its own backing and each pair above the earlier
			// ones.
			textBlockCount++;


			textBlock.Text = axisAnnotation.ResolveLabelValue();
			// A null TextColor leaves the text block's current fill in place. The backing
			// properties below are assigned even when they are null.
			if (axisAnnotation.TextColor != null)
			{
				textBlock.Fill = axisAnnotation.TextColor;
			}
			backing.Fill = axisAnnotation.Background;
			backing.RadiusX = axisAnnotation.BackgroundCornerRadius;
			backing.RadiusY = axisAnnotation.BackgroundCornerRadius;
			backing.Stroke = axisAnnotation.Outline;
			backing.StrokeThickness = axisAnnotation.StrokeThickness;

			//Assign Canvas ZIndex value
			backing.CanvasZIndex = canvasZIndex;
			textBlock.CanvasZIndex = canvasZIndex + 1;

			// When CheckForExtentReset invokes the callback, it flags only this annotation's own
			// LabelPosition to reset its overlay extent.
			axisAnnotation.CheckForExtentReset(() => { labelPosition.ResetOverlayExtent = true; });



			labelPosition.IsOverlay = true;
			labelPosition.OverlayPadding = axisAnnotation.BackgroundPadding;
			// The position and the text are appended together, so they share one index in the
			// axis's lists.
			axis.LabelPositions.Add(labelPosition);
			axis.LabelDataContext.Add(textBlock.Text);

			return textBlockCount;
		}

		/// <summary>
		/// Assumes textBlocks, axis.LabelPositions and labelBounds are parallel lists, so that one
		/// index selects the matching position and bounds. A text block that is not found leaves
		/// its backing unarranged.
		/// </summary>
		public void ArrangeAnnotations(Axis axis, AxisLabelPanelBaseView view, List<FrameworkElement> textBlocks, List<Rect> labelBounds, bool useRotation, double effectiveAngle, double leftMargin, double topMargin, double rightMargin, double bottomMargin)
		{
			for (int i = 0; i < axis.AnnotationTextBlocks.Count; i++)
			{
				Rectangle backing = axis.AnnotationBackings[i];

				// Find the index in the labels array.
				int index = -1;
				// Matches by reference, scanning from the end; the last matching entry wins.
				for (int j = textBlocks.Count - 1; j >= 0; j--)
				{
					if (textBlocks[j] == axis.AnnotationTextBlocks[i])
					{
						index = j;
						break;
					}
				}

				if (index != -1)
				{
					// With rotation, the backing is arranged to the text and then given the
					// rotation for effectiveAngle. Without rotation, any earlier rotation
					// transform is cleared, so none stays from a previous pass.
					if (useRotation)
					{
						view.ArrangeBackingToText(backing, axis.AnnotationTextBlocks[i], axis.LabelPositions[index], labelBounds[index], leftMargin, topMargin, rightMargin, bottomMargin);
						view.SetBackingRotationTransform(backing, axis.AnnotationTextBlocks[i], (IAxisLabelPosition)axis.LabelPositions[index], labelBounds[index], leftMargin, topMargin, rightMargin, bottomMargin, effectiveAngle);
					}
					else
					{
						view.ArrangeBackingToText(backing, axis.AnnotationTextBlocks[i], axis.LabelPositions[index], labelBounds[index], leftMargin, topMargin, rightMargin, bottomMargin);
						view.ClearBackingRotationTransform(backing);
					}
				}
			}
		}

		/// <summary>
		/// Event handler for handling annotation property changed
		/// </summary>
		[Weak]
		private void Annotation_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Owner must be set before any subscribed annotation raises a change; the sender and
			// the event args are not used.
			Owner.MustInvalidateLabels = true;
			Owner.RenderAxis();
		}

		/// <summary>
		/// Old items are unsubscribed before new ones are subscribed, so a replaced annotation ends
		/// up with one subscription. Items that are not IAxisAnnotation are skipped, and the axis
		/// re-renders even when both lists are null.
		/// </summary>
		private void OnAnnotationsCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				for (int i = 0; i < e.OldItems.Count; i++)
				{
					IAxisAnnotation annotation = e.OldItems[i] as IAxisAnnotation;

					if (annotation != null)
						annotation.PropertyChanged -= Annotation_PropertyChanged;
				}
			}

			if (e.NewItems != null)
			{
				for (int i = 0; i < e.NewItems.Count; i++)
				{
					IAxisAnnotation annotation = e.NewItems[i] as IAxisAnnotation;

					if (annotation != null)
						annotation.PropertyChanged += Annotation_PropertyChanged;
				}
			}
			Owner.MustInvalidateLabels = true;
			Owner.RenderAxis();
		}

		/// <summary>
		/// The axis and collection arguments are unused; both auto and user annotation changes go
		/// through the same handler.
		/// </summary>
		public void OnAnnotionsChanged(Axis axis, AxisAnnotationCollection annotations, NotifyCollectionChangedEventArgs e)
		{
			OnAnnotationsCollectionChanged(e);
		}

		/// <summary>
		/// A reset only unsubscribes the annotations still in the passed collection; unlike the
		/// change handler, it does not invalidate or re-render the axis.
		/// </summary>
		public void OnAnnotionsReset(Axis axis, AxisAnnotationCollection annotations, EventArgs e)
		{
			foreach (AxisAnnotation annotation in annotations)
				annotation.PropertyChanged -= Annotation_PropertyChanged;
		}

		public void OnAutoAnnotionsChanged(Axis axis, AxisAnnotationCollection autoAnnotations, NotifyCollectionChangedEventArgs e)
		{
			OnAnnotationsCollectionChanged(e);
		}

		public void OnAutoAnnotionsReset(Axis axis, AxisAnnotationCollection autoAnnotations, EventArgs e)
		{
			foreach (AxisAnnotation annotation in autoAnnotations)
				annotation.PropertyChanged -= Annotation_PropertyChanged;
		}


		#endregion
	}
}
