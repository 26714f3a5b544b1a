/*
 * Grows the chart's left and right margins, and can tilt an axis's labels, so that the first and
 * last labels of a label panel fit inside the chart. PerformMarginAutoExpansion takes the first
 * and last label bounds and may pick a new angle through ResolveTargetAutoAngle and
 * GetCandidateAngle. It then adds the overflow plus AutoExpandMarginExtraPadding to running
 * extra-margin totals, clamped between zero and AutoExpandMarginMaximumValue. The totals are added
 * to the margins recorded on first use. The MustResetAutoAngle and MustResetAutoExpansion requests
 * are consumed here, and any change that is applied ends in FlushAutoChanges.
 */
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal partial class XamDataChart
    {
        /// <summary>
        /// True when either initial-label option is on; the container-size and window-rect handlers
        /// check it before asking for a recalculation.
        /// </summary>
        internal bool ActualShouldAutoExpandMarginForInitialLabels
        {
            get
            {
                return this.ShouldAutoExpandMarginForInitialLabels || this.ShouldConsiderAutoRotationForInitialLabels;
            }
        }


        protected internal override bool MustSuppressAxisLabelTruncation
        {
            get
            {
                return this.ActualShouldSuppressAxisLabelTruncation;
            }
        }

        /// <summary>
        /// Truncation is suppressed when it is asked for explicitly, or when auto rotation is
        /// considered and AutoMarginAndAngleUpdateMode is anything other than None.
        /// </summary>
        internal bool ActualShouldSuppressAxisLabelTruncation
        {
            get
            {
                return this.ShouldSuppressAxisLabelTruncation || (this.MustConsiderAutoRotation && this.AutoMarginAndAngleUpdateMode != AutoMarginsAndAngleUpdateMode.None);
            }
        }

        /// <summary>
        /// firstBounds and lastBounds are the measured boxes of the panel's first and last labels.
        /// Their left and right edges are tested against zero and against the viewport's right edge
        /// plus the view's right margin. Before that test they may be replaced by rotated boxes of
        /// the largest untruncated label.
        /// </summary>
        internal void PerformMarginAutoExpansion(AxisLabelPanelBase panel, Rect labelViewport, 
            [SwiftMutableParameter] Rect firstBounds,
            [SwiftMutableParameter] Rect lastBounds)
        {
            if (panel.Axis == null)
            {
                return;
            }

            // Labels still waiting to be invalidated, or an axis without a viewport, give no
            // usable bounds, so nothing is fitted.
            if (panel.Axis.MustInvalidateLabels || panel.Axis.ViewportRect.IsEmpty)
            {
                return;
            }

            // EnsureExtentSet runs on every axis, not just this panel's. If any panel's extent
            // moves, this pass leaves margins and angle untouched, so the fit is only computed
            // against extents that have stopped changing.
            bool labelCountsChanged = false;
            for (int i = 0; i < this.Axes.Count; ++i)
            {
                double prevExtent = this.Axes[i].LabelPanel.Extent;                
                this.Axes[i].LabelPanel.EnsureExtentSet();
                if (this.Axes[i].LabelPanel.Extent != prevExtent)
                {
                    labelCountsChanged = true;
                }
            }
            if (labelCountsChanged)
            {
                return;
            }


            // The margins in effect on the first call become the fixed baseline. From then on this
            // method sets LeftMargin and RightMargin to the baseline plus the running extra
            // totals, so repeated passes do not stack margin on margin.
            if (double.IsNaN(this.origPaddingLeft))
            {
                this.origPaddingLeft = this.View.ActualLeftMargin;
                this.origPaddingRight = this.View.ActualRightMargin;
            }
            
            bool angleJustChangedTemp = false;
            double angleCandidate = 0d;

            if (panel.SupportsAutoRotation)
            {
                // forceReset keeps the request flag's value from before it is cleared below. Any
                // angle change also sets MustResetAutoExpansion, so the margin fit later in this
                // pass runs in forced mode.
                bool forceReset = this.MustResetAutoAngle;
                if (this.ShouldConsiderAutoRotationForInitialLabels && this.MustResetAutoAngle)
                {
                    //determine what angle we need to flip to for this panel & these labels...
                    angleCandidate = this.ResolveTargetAutoAngle(panel, labelViewport, firstBounds, lastBounds);
                    this.MustResetAutoAngle = false;

                    if (panel.GetEffectiveAngle() != angleCandidate)
                    {
                        // A return to zero removes the axis override instead of storing a zero
                        // override.
                        if (angleCandidate == 0d && panel.Axis.HasAngleOverride)
                        {
                            if (forceReset)
                            {
                                this.MustResetAutoExpansion = true;
                                panel.Axis.ResetAngleOverride();
                                angleJustChangedTemp = true;
                            }
                        }
                        else if (angleCandidate > panel.GetEffectiveAngle() || forceReset)
                        {
                            this.MustResetAutoExpansion = true;
                            panel.Axis.SetAngleOverride(angleCandidate);
                            angleJustChangedTemp = true;
                        }
                    }
                }

            }
            // Recorded on every pass, so it is false again on a pass that leaves the angle alone.
            this.AngleJustAltered = angleJustChangedTemp;

            // When a rotation is in effect or was just picked, each measured box is replaced by
            // the largest untruncated label box placed at the first or last label's anchor and
            // rotated by the current angle. The fit therefore allows for the widest label at both
            // ends.
            if ((panel.GetEffectiveAngle() != 0d || angleCandidate != 0d) || angleJustChangedTemp)
            {
                double currentAngle = panel.GetEffectiveAngle();
                // Anchors are label centres; with UseRotation they are left edges instead.
                double fain = firstBounds.Left + firstBounds.Width / 2d;
                double lain = lastBounds.Left + lastBounds.Width / 2d; 

                if (panel.UseRotation)
                {
                    fain = firstBounds.Left;
                    lain = lastBounds.Left;
                }

                if (currentAngle == 0d)
                {
                    //the reason that this adjustment is necessary is that centered labels 
                    //are in a panel or canvas that is the same width as the panel (from unrotated bounds calc).
                    //if a panel 20px wide holds 5 20px boxes the bounding boxes are 0px - 20px, 20px-40px, 40px-60px, etc...
                    //the 2nd label is obviously at 20px...and its F/L is 30px (centered width of 20 unrotated), 
                    // even though the visual width of the label might be 10px...in this example the center line is also 30px
                    //but the 10px label is only 25px-35px as its drawn on the plot area...the label panel is not even there.
                    fain = fain - panel.LargestUntruncatedBounds.Width / 2d;
                    // Example: a first label at Left 20 and Width 20 has anchor 30; with a largest
                    // label 10 wide the box starts at 25, the 25px to 35px case above.
                    lain = lain - panel.LargestUntruncatedBounds.Width / 2d;
                }

                Rect targetFirstBounds = panel.GetRotatedLabelBounds(new Rect(fain, firstBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), currentAngle);                
                Rect targetLastBounds = panel.GetRotatedLabelBounds(new Rect(lain, lastBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), currentAngle);

                firstBounds = targetFirstBounds;
                lastBounds = targetLastBounds;

            }            
            bool forceExpand = false;            
            // A pending reset is consumed here, so each reset request gets one forced pass.
            if (this.MustResetAutoExpansion)
            {
                this.MustResetAutoExpansion = false;
                forceExpand = true;
            }
            this.IsMarginAutoExpanded = true;


            double neededViewportAdjustmentLeft = 0;
            double neededViewportAdjustmentRight = 0;
            double panel2PlotAreaOffset = 0;

            double leftBounds = firstBounds.Left + panel2PlotAreaOffset;
            double rightBounds = lastBounds.Right + panel2PlotAreaOffset;

            double plotAreaRight = 0d;

            // Example: a viewport right edge of 500 and a right margin of 30 give 530, so a last
            // label ending at 541 with padding 2 asks for 13 more on the right.
            plotAreaRight = this.ViewportRect.Right + this.View.ActualRightMargin;                                


            

            // Example: a first label starting at -8 with padding 2 asks for 10 extra on the left.
            if (leftBounds < 0)
            {
                neededViewportAdjustmentLeft = -leftBounds;                
                neededViewportAdjustmentLeft += this.AutoExpandMarginExtraPadding;
            }



            if (rightBounds > plotAreaRight)
            {
                neededViewportAdjustmentRight = rightBounds - plotAreaRight;                
                neededViewportAdjustmentRight += this.AutoExpandMarginExtraPadding;
            }

            

            // In forced mode a label lying inside an edge gives a negative adjustment, which pulls
            // the extra margin back until only the padding remains. Example: a first label
            // starting at 12 with padding 2 gives -10.
            if (forceExpand)
            {
                //we need to expand both directions and avoid shrinking in either direction as well.               
                if (leftBounds > 0)
                {
                    neededViewportAdjustmentLeft = -leftBounds;                    
                    neededViewportAdjustmentLeft += this.AutoExpandMarginExtraPadding;
                }

                if (rightBounds < plotAreaRight)
                {
                    neededViewportAdjustmentRight = -(plotAreaRight - rightBounds);
                    neededViewportAdjustmentRight += this.AutoExpandMarginExtraPadding;
                }
            }
            

            bool marginsJustChangedTemp = false;
            bool marginCapHit = false;
            // When neither side needs a change the margins stay as they are, but an angle that was
            // just switched is still flushed so the new label layout is drawn.
            if (neededViewportAdjustmentLeft != 0 || neededViewportAdjustmentRight != 0)
            {
                marginsJustChangedTemp = true;

                _extraMarginLeft += neededViewportAdjustmentLeft;
                _extraMarginRight += neededViewportAdjustmentRight;

                // Example: an extra left of 55 plus 10 is 65, which is capped at the default
                // maximum of 60 and sets marginCapHit. A negative total from a forced shrink is
                // raised to 0 and also counts as a cap hit.
                if (_extraMarginLeft > this.AutoExpandMarginMaximumValue)
                {
                    _extraMarginLeft = this.AutoExpandMarginMaximumValue;
                    marginCapHit = true;
                }

                if (_extraMarginRight > this.AutoExpandMarginMaximumValue)
                {
                    _extraMarginRight = this.AutoExpandMarginMaximumValue;
                    marginCapHit = true;
                }

                if (_extraMarginLeft < 0d)
                {
                    _extraMarginLeft = 0d;
                    marginCapHit = true;
                }
                if (_extraMarginRight < 0d)
                {
                    _extraMarginRight = 0d;
                    marginCapHit = true;
                }
            }
            else
            {

                if (this.AngleJustAltered)
                {
                    this.FlushAutoChanges();
                }

                return;
            }

            // SuppressSyncLayout is held only while both margins are written, and it is cleared
            // before any flush.
            this.SuppressSyncLayout = true;
            this.LeftMargin = this.origPaddingLeft + _extraMarginLeft;
            this.RightMargin = this.origPaddingRight + _extraMarginRight;


            this.SuppressSyncLayout = false;

            this.MarginsJustAltered = marginsJustChangedTemp;

            // After a cap hit, the flush runs only in forced mode; otherwise the clamped margins
            // are written without the extra render passes.
            if (marginCapHit)
            {
                if (forceExpand)
                {
                    if (this.MarginsJustAltered || this.AngleJustAltered)
                    {
                        this.FlushAutoChanges();
                    }
                }
                return;
            }
            //do a normal full re-flush of margins and other axis, angle etc..., so the full viewport adjustment takes effect.
            if (this.MarginsJustAltered || this.AngleJustAltered)
            {                
                this.FlushAutoChanges();
            }           
        }

        /// <summary>
        /// Picks the label angle. GetCandidateAngle's answer at the current label span is accepted
        /// at once when it is not below the current angle. A lower angle must survive the margins
        /// it needs: the margin change shrinks the label span in proportion, and GetCandidateAngle
        /// is asked again. If that second answer differs, the current angle is kept.
        /// </summary>
        private double ResolveTargetAutoAngle(AxisLabelPanelBase panel, Rect labelViewport, 
            Rect firstBounds, Rect lastBounds)
        {

            double angleCandidate = this.GetCandidateAngle(-1d, panel, labelViewport, firstBounds, lastBounds);

            

            double currentAngle = panel.GetEffectiveAngle();

            if (angleCandidate < currentAngle)
            {


                double fain = firstBounds.Left + firstBounds.Width / 2d;
                double lain = lastBounds.Left + lastBounds.Width / 2d;
                
                if (panel.UseRotation)
                {
                    fain = firstBounds.Left;
                    lain = lastBounds.Left;
                }



                

                Rect targetFirstBounds = panel.GetRotatedLabelBounds(new Rect(fain, firstBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), angleCandidate);                                   
                Rect targetLastBounds = panel.GetRotatedLabelBounds(new Rect(lain, lastBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), angleCandidate);

                // At zero the label is not rotated, so the box is centred on the anchor instead.
                if (angleCandidate == 0d)
                {
                    targetFirstBounds = new Rect(fain-panel.LargestUntruncatedBounds.Width/2d, firstBounds.Top,
                        panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height);
                    targetLastBounds = new Rect(lain-panel.LargestUntruncatedBounds.Width/2d, lastBounds.Top,
                        panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height);
                }




                Rect sourceFirstBounds = panel.GetRotatedLabelBounds(new Rect(fain, firstBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), currentAngle);                                   

                Rect sourceLastBounds = panel.GetRotatedLabelBounds(new Rect(lain, lastBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), currentAngle);

                


                double neededViewportAdjustmentLeft = 0;
                double neededViewportAdjustmentRight = 0;
                double panel2PlotAreaOffset = 0;
                

                double plotAreaRight = 0d;
                    plotAreaRight = this.ViewportRect.Right + this.View.ActualRightMargin;                    

                double leftBounds = targetFirstBounds.Left + panel2PlotAreaOffset;
                double rightBounds = targetLastBounds.Right + panel2PlotAreaOffset;


                if (leftBounds < 0)
                {
                    neededViewportAdjustmentLeft = -leftBounds;
                    neededViewportAdjustmentLeft += this.AutoExpandMarginExtraPadding;
                }



                if (rightBounds > plotAreaRight)
                {
                    neededViewportAdjustmentRight = rightBounds - plotAreaRight;
                    neededViewportAdjustmentRight += this.AutoExpandMarginExtraPadding;
                }


                // forceExpand follows the same rules as the forced fit in
                // PerformMarginAutoExpansion, so this estimate shrinks or grows the margins the
                // way the real pass would.
                bool forceExpand = false;
                if (this.MustResetAutoExpansion || this.MustResetAutoAngle)
                {
                    forceExpand = true;
                }

                if (forceExpand)
                {
                    
                    //we need to expand both directions and avoid shrinking in either direction as well.               
                    if (leftBounds > 0)
                    {
                        neededViewportAdjustmentLeft = -leftBounds;
                        neededViewportAdjustmentLeft += this.AutoExpandMarginExtraPadding;
                    }

                    if (rightBounds < plotAreaRight)
                    {
                        neededViewportAdjustmentRight = -(plotAreaRight - rightBounds);
                        neededViewportAdjustmentRight += this.AutoExpandMarginExtraPadding;
                    }
                }


                // margin and margin2 are trial extra totals under the same clamp; the running
                // fields are left untouched here. With no adjustment both stay zero.
                double margin = 0;
                double margin2 = 0;
                if (neededViewportAdjustmentLeft != 0 || neededViewportAdjustmentRight != 0)
                {

                    margin = _extraMarginLeft + neededViewportAdjustmentLeft;
                    margin2 = _extraMarginRight + neededViewportAdjustmentRight;

                    if (margin > this.AutoExpandMarginMaximumValue)
                    {
                        margin = this.AutoExpandMarginMaximumValue;
                    }
                    if (margin2 > this.AutoExpandMarginMaximumValue)
                    {
                        margin2 = this.AutoExpandMarginMaximumValue;
                    }
                    if (margin < 0d)
                    {
                        margin = 0d;
                    }
                    if (margin2 < 0d)
                    {
                        margin2 = 0d;
                    }
                }



                // These locals hold the view's current margins, while the trial Thickness is built
                // from the baseline fields of the same names. e1 is the total width change between
                // the two.
                double origPaddingLeft = this.View.ActualLeftMargin;
                double origPaddingRight = this.View.ActualRightMargin;
                Thickness t = new Thickness(this.origPaddingLeft + margin, 0d, this.origPaddingRight + margin2, 0d);


                double e1 = t.Left - origPaddingLeft + (t.Right - origPaddingRight);

                double availableSpan = panel.Axis.GetContentViewport().Width;
                // Example: a content width of 400 and e1 of 40 give a ratio of 0.9, so a label
                // span of 50 becomes 45 for the second check.
                double ratio = (availableSpan - e1) / availableSpan;
                double newLabelSpan = panel.GetLabelPositionSpan() * ratio;



                if (this.GetCandidateAngle(newLabelSpan, panel, labelViewport, firstBounds, lastBounds) == angleCandidate)
                {                    
                    
                    return angleCandidate;

                }
                else
                {

                    return currentAngle;

                }


            }

            return angleCandidate;
        }

        /// <summary>
        /// Returns 0, 45 or 90. It returns 0 when the largest untruncated label is narrower than
        /// the span between label positions, and a positive spanOverride replaces that span while
        /// -1 leaves it. Otherwise it returns 45, unless two neighbouring labels rotated by 45
        /// degrees would overlap, in which case it returns 90.
        /// </summary>
        private double GetCandidateAngle(double spanOverride, AxisLabelPanelBase panel, Rect labelViewport,
            Rect firstBounds,
            Rect lastBounds)
        {
            

            Rect vp = panel.LargestUntruncatedBounds;

            double bigWidth = panel.GetLabelPositionSpan();
            if (spanOverride > 0)
            {
                bigWidth = spanOverride;
            }

            // Example: a label 30 wide with a span of 40 fits flat and gives 0; a width of exactly
            // 40 goes on to the 45 degree test.
            if (vp.Width < bigWidth)
            {
                return 0d;
            }


            double angleCandidate = 45d;
            Rect sourceRect = new Rect(0d, vp.Top, vp.Width, vp.Height);
            

            // The second box sits one label span to the right, where the next label would be
            // placed.
            Rect targetRect = new Rect(bigWidth, vp.Top, vp.Width, vp.Height);


            Point[] rotatedTarget = panel.GetRotatedLabelBoundsPoints(sourceRect, angleCandidate);
            Point[] rotatedSource = panel.GetRotatedLabelBoundsPoints(targetRect, angleCandidate);


            bool insidePoly = true;
            // A corner of the first rotated box lying inside the second box's polygon means
            // neighbouring labels at 45 degrees overlap, so the angle rises to 90.
            for (int i = 0; i < rotatedTarget.Length; i++)
            {
                if (PolygonUtil.PolygonArrayContainsPoint(rotatedSource, rotatedTarget[i]))
                {
                    insidePoly = false;
                    break;
                }
            }

            if (!insidePoly)
            {
                angleCandidate = 90d;
            }
            return angleCandidate;

        }



        /// <summary>
        /// Runs two identical passes, each rendering every axis without animation and then flushing
        /// the chart. IsMarginAutoExpanded is cleared between them, so the second pass renders with
        /// the flag off after the first has applied the new margins and angle.
        /// </summary>
        private void FlushAutoChanges()
        {

            for (int i = 0; i < this.Axes.Count; ++i)
            {
                this.Axes[i].MustInvalidateLabels = true;
                this.Axes[i].RenderAxis(false);
            }

            this.FlushInternal(true, false, false);

            this.IsMarginAutoExpanded = false;

            for (int i = 0; i < this.Axes.Count; ++i)
            {
                this.Axes[i].MustInvalidateLabels = true;
                this.Axes[i].RenderAxis(false);
            }

            this.FlushInternal(true, false, false);
        }


    }
}
