namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Describes a frame for category series. 
    /// This frame contains information about bucket, marker, trend, and error bar points.
    /// The count of these collections to interpolate in this frame must all be the same. The count of bucket point collections must also
    /// be the same.
    /// </summary>
    internal class CategoryFrame : Frame
    {
        /// <summary>
        /// Shared by every CategoryFrame instance, and IncrementFrameVersion is the only thing here
        /// that writes it.
        /// </summary>
        public static int _categoryFrameVersion;
        private Infragistics.Portable.Rect _fullClip;

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryFrame"/> class.
        /// </summary>
        /// <param name="count">The count by which to expand the bucket collection entries.</param>
        public CategoryFrame(int count)
        {
            // The unit rect stands for "no custom clip" when the clip is interpolated or the frame
            // is cleared.
            _fullClip = new Portable.Rect(0, 0, 1, 1);
            // Fixed per frame. It is the length of every bucket array this frame allocates.
            cnt = count;
            IncrementFrameVersion();
        }

        private int cnt;

        /// <summary>
        /// Gets or sets the frame version this category frame describes.
        /// </summary>
        public int FrameVersion { get; set; }

        /// <summary>
        /// Gets the collection of bucket points.
        /// </summary>
        public readonly System.Collections.Generic.List<double[]> Buckets = new System.Collections.Generic.List<double[]>();

        /// <summary>
        /// Gets the collection of errors points.
        /// </summary>
        public readonly System.Collections.Generic.List<double> ErrorBuckets = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Gets the collection of error speed modifiers.
        /// </summary>
        public readonly System.Collections.Generic.List<double> ErrorSpeedModifiers = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Gets the collection of markers point.
        /// </summary>
        public readonly System.Collections.Generic.List<Infragistics.Portable.Point> Markers = new System.Collections.Generic.List<Infragistics.Portable.Point>();

        /// <summary>
        /// Gets the collection of marker speed modifiers.
        /// </summary>
        public readonly System.Collections.Generic.List<double> MarkerSpeedModifiers = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Gets the collection of trend line points.
        /// </summary>
        public readonly System.Collections.Generic.List<Infragistics.Portable.Point> Trend = new System.Collections.Generic.List<Infragistics.Portable.Point>();

        /// <summary>
        /// Gets the collection of trend line speed modifiers.
        /// </summary>
        public readonly System.Collections.Generic.List<double> TrendSpeedModifiers = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Gets the collection of error bar points.
        /// </summary>
        public readonly System.Collections.Generic.List<Infragistics.Portable.Point> ErrorBars = new System.Collections.Generic.List<Infragistics.Portable.Point>();

        /// <summary>
        /// Gets the collection of error bar speed modifiers.
        /// </summary>
        public readonly System.Collections.Generic.List<double> ErrorBarsSpeedModifiers = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Gets the collection of positive error bar sizes.
        /// </summary>
        public readonly System.Collections.Generic.List<double> ErrorBarPositiveSizes = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Gets the collection of negative error bar sizes.
        /// </summary>
        public readonly System.Collections.Generic.List<double> ErrorBarNegativeSizes = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Gets the collection of speed modifiers.
        /// </summary>
        public readonly System.Collections.Generic.List<double> SpeedModifiers = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Sets the custom clipping for interpolation.
        /// </summary>
        public Portable.Rect CustomClip { get; set; }

        public override void Interpolate(float p, Frame min, Frame max)
        {
            IncrementFrameVersion();
            // Both frames must be CategoryFrame. Otherwise `as` yields null and the first Count
            // read throws.
            var aFrame = min as CategoryFrame;
            var bFrame = max as CategoryFrame;
            int aN = aFrame.Buckets.Count;
            int bN = bFrame.Buckets.Count;
            int n = System.Math.Max(aN, bN);
            int mm = System.Math.Max(aFrame.Markers.Count, bFrame.Markers.Count);
            int tt = System.Math.Max(aFrame.Trend.Count, bFrame.Trend.Count);
            int ebb = System.Math.Max(aFrame.ErrorBuckets.Count, bFrame.ErrorBuckets.Count);
            int eb = System.Math.Max(aFrame.ErrorBars.Count, bFrame.ErrorBars.Count);

            // Whether per-item speeds apply is decided only by the min frame. If min has no
            // modifiers, max's modifiers are ignored and every item moves at plain p.
            var interp_Modifiers = aFrame.SpeedModifiers.Count > 0;
            if (interp_Modifiers)
            {
                ReconcileSpeedModifiers(SpeedModifiers, p, aFrame.SpeedModifiers, bFrame.SpeedModifiers, n);
            }
            var interp_MarkerModifiers = aFrame.MarkerSpeedModifiers.Count > 0;
            if (interp_MarkerModifiers)
            {
                ReconcileSpeedModifiers(MarkerSpeedModifiers, p, aFrame.MarkerSpeedModifiers, bFrame.MarkerSpeedModifiers, mm);
            }
            var interp_TrendModifiers = aFrame.TrendSpeedModifiers.Count > 0;
            if (interp_TrendModifiers)
            {
                ReconcileSpeedModifiers(TrendSpeedModifiers, p, aFrame.TrendSpeedModifiers, bFrame.TrendSpeedModifiers, tt);
            }
            var interp_ErrorModifiers = aFrame.ErrorSpeedModifiers.Count > 0;
            if (interp_ErrorModifiers)
            {
                ReconcileSpeedModifiers(ErrorSpeedModifiers, p, aFrame.ErrorSpeedModifiers, bFrame.ErrorSpeedModifiers, ebb);
            }
            var interp_ErrorBarModifiers = aFrame.ErrorBarsSpeedModifiers.Count > 0;
            if (interp_ErrorBarModifiers)
            {
                ReconcileSpeedModifiers(ErrorBarsSpeedModifiers, p, aFrame.ErrorBarsSpeedModifiers, bFrame.ErrorBarsSpeedModifiers, eb);
            }




            // Buckets are resized to the larger count before any writes. New arrays have cnt
            // entries, and existing arrays are reused in place. Every bucket in both source frames
            // must hold at least cnt values.
            if (Buckets.Count < n)
            {
                while (Buckets.Count < n) Buckets.Add(new double[cnt]);
            }
            if (Buckets.Count > n)
            {
                Buckets.RemoveRange(n, Buckets.Count - n);
            }

            /*
             * interpolate buckets between a and b.
             * each bucket can have a different speed modifier.
             * */
            if (interp_Modifiers)
            {
                double sp = 0;
                for (int i = 0; i < System.Math.Min(aN, bN); i++)
                {
                    var bucket = Buckets[i];
                    // A modifier scales the progress for one bucket and is capped at 1, so
                    // modifiers above 1 make the bucket arrive early and then hold. Example: a=10,
                    // b=20, modifier 1.5, p=0.5 gives sp=0.75 and a value of 17.5; at p=0.8, sp
                    // would be 1.2, which is capped to 1, giving 20.
                    sp = (p) * SpeedModifiers[i];
                    sp = sp > 1 ? 1 : sp;
                    for (int fp = 0; fp < cnt; fp++)
                    {
                        bucket[fp] = aFrame.Buckets[i][fp] + sp * (bFrame.Buckets[i][fp] - aFrame.Buckets[i][fp]);
                    }
                }
            }
            else
            {
                for (int i = 0; i < System.Math.Min(aN, bN); i++)
                {
                    var bucket = Buckets[i];
                    for (int fp = 0; fp < cnt; fp++)
                    {
                        bucket[fp] = aFrame.Buckets[i][fp] + (p) * (bFrame.Buckets[i][fp] - aFrame.Buckets[i][fp]);
                    }
                }
            }

            /*
             * if bucket in max is bigger than min,
             * have to animate +y from zero
             * */
            if (aN < bN)
            {
                // New buckets start at min's last bucket, or at zeros if min is empty, and move to
                // max's values. Example: last min value 4, max value 10, p=0.5 gives 7.
                double[] initialBucket = new double[cnt];
                for (int i = cnt - 1; i >= 0; i--)
                {
                    initialBucket[i] = aFrame.Buckets.Count > 0 ? aFrame.Buckets[aFrame.Buckets.Count - 1][i] : 0;
                }

                if (interp_Modifiers)
                {
                    double sp = 0;
                    for (int i = aN; i < bN; i++)
                    {
                        var bucket = Buckets[i];
                        // SpeedModifiers has at least n entries here because
                        // ReconcileSpeedModifiers padded it to n above.
                        sp = (p) * SpeedModifiers[i];
                        sp = sp > 1 ? 1 : sp;
                        for (int fp = cnt - 1; fp >= 0; fp--)
                        {
                            bucket[fp] = initialBucket[fp] + sp * (bFrame.Buckets[i][fp] - initialBucket[fp]);
                        }
                    }
                }
                else
                {
                    for (int i = aN; i < bN; i++)
                    {
                        var bucket = Buckets[i];
                        for (int fp = cnt - 1; fp >= 0; fp--)
                        {
                            bucket[fp] = initialBucket[fp] + (p) * (bFrame.Buckets[i][fp] - initialBucket[fp]);
                        }
                    }
                }
            }

            /*
            * if bucket in min is bigger than max,
            * have to animate -y to zero
            * */
            if (aN > bN)
            {
                // Surplus min buckets move toward max's last bucket, or toward zeros if max is
                // empty, and reach it at p=1.
                double[] endBucket = new double[cnt];
                for (int i = cnt - 1; i >= 0; i--)
                {
                    endBucket[i] = bFrame.Buckets.Count > 0 ? bFrame.Buckets[bFrame.Buckets.Count - 1][i] : 0;
                }

                if (interp_Modifiers)
                {
                    double sp = 0;
                    for (int i = bN; i < aN; i++)
                    {
                        var bucket = Buckets[i];
                        sp = (p) * SpeedModifiers[i];
                        sp = sp > 1 ? 1 : sp;

                        for (int fp = cnt - 1; fp >= 0; fp--)
                        {
                            bucket[fp] = aFrame.Buckets[i][fp] + sp * (endBucket[fp] - aFrame.Buckets[i][fp]);
                        }
                    }
                }
                else
                {
                    for (int i = bN; i < aN; i++)
                    {
                        var bucket = Buckets[i];
                        for (int fp = cnt - 1; fp >= 0; fp--)
                        {
                            bucket[fp] = aFrame.Buckets[i][fp] + (p) * (endBucket[fp] - aFrame.Buckets[i][fp]);
                        }
                    }
                }
            }

            if (interp_MarkerModifiers)
            {
                // When marker modifiers exist, they were padded to the larger marker count above.
                Frame.InterpolateWithSpeed(Markers, p, aFrame.Markers, bFrame.Markers, MarkerSpeedModifiers);
            }
            else
            {
                Frame.Interpolate(Markers, p, aFrame.Markers, bFrame.Markers);
            }
            if (interp_TrendModifiers)
            {
                Frame.InterpolateWithSpeed(Trend, p, aFrame.Trend, bFrame.Trend, TrendSpeedModifiers);
            }
            else
            {
                Frame.Interpolate(Trend, p, aFrame.Trend, bFrame.Trend);
            }
            if (interp_ErrorModifiers)
            {
                Frame.InterpolateWithSpeed(ErrorBars, p, aFrame.ErrorBars, bFrame.ErrorBars, ErrorSpeedModifiers);
            }
            else
            {
                Frame.Interpolate(ErrorBars, p, aFrame.ErrorBars, bFrame.ErrorBars);
            }
            if (interp_ErrorBarModifiers)
            {
                Frame.InterpolateWithSpeed(ErrorBarPositiveSizes, p, aFrame.ErrorBarPositiveSizes, bFrame.ErrorBarPositiveSizes, ErrorBarsSpeedModifiers);
                Frame.InterpolateWithSpeed(ErrorBarNegativeSizes, p, aFrame.ErrorBarNegativeSizes, bFrame.ErrorBarNegativeSizes, ErrorBarsSpeedModifiers);
            }
            else
            {
                Frame.Interpolate(ErrorBarPositiveSizes, p, aFrame.ErrorBarPositiveSizes, bFrame.ErrorBarPositiveSizes);
                Frame.Interpolate(ErrorBarNegativeSizes, p, aFrame.ErrorBarNegativeSizes, bFrame.ErrorBarNegativeSizes);
            }

            // interpolate clip
            var custClip0 = aFrame.CustomClip;
            var custClip1 = bFrame.CustomClip;
            // An unset clip on either side is treated as the full unit rect, so a clip can animate
            // in from or out to the full area.
            if (custClip0 == null)
            { custClip0 = _fullClip; }
            if (custClip1 == null)
            { custClip1 = _fullClip; }


            // The clip always blends at plain p; speed modifiers do not affect it.
            var x = custClip0.Left + (custClip1.Left - custClip0.Left) * p;
            var y = custClip0.Top + (custClip1.Top - custClip0.Top) * p;
            // Sizes are floored at 0 so a p outside 0..1 cannot produce a negative width or
            // height. Example: widths 1 and 0.5 at p=0.5 give 0.75.
            var width = System.Math.Max(0, custClip0.Width + (custClip1.Width - custClip0.Width) * p);
            var height = System.Math.Max(0, custClip0.Height + (custClip1.Height - custClip0.Height) * p);

            this.CustomClip = new Portable.Rect(x, y, width, height);
        }

        /// <summary>
        /// Brings this frame's modifier list to the current progress and makes sure it holds at
        /// least count entries. If max has no modifiers, min's values are copied into max, so the
        /// max frame is changed by this call and the next call takes the interpolate branch
        /// instead.
        /// </summary>
        void ReconcileSpeedModifiers(System.Collections.Generic.List<double> modifiers, float p, System.Collections.Generic.List<double> minSpeedModifiers, System.Collections.Generic.List<double> maxSpeedModifiers, int count)
        {
            /*
                 * check if we have speed modifiers. if we do, then make sure both collections are expanded properly  
                 * then interpolate modifiers
                 * */
            if (maxSpeedModifiers.Count == 0)
            {
                for (int i = 0; i < minSpeedModifiers.Count; i++)
                {
                    maxSpeedModifiers.Add(minSpeedModifiers[i]);
                }
            }
            else
            {
                Frame.Interpolate(modifiers, p, minSpeedModifiers, maxSpeedModifiers);
            }

            /*
             * some series do not have their lengths must equal. namely, line and spline.
             * as such, we need to make sure SpeedModifiers are correctly reconciled at this point.
             * */
            if (modifiers.Count < count)
            {
                // addCount is captured once because modifiers grows inside the loop. Padding with
                // 1 makes the extra items move at the plain progress, since sp becomes p times 1.
                for (int addCount = modifiers.Count, i = 0; i < count - addCount; i++)
                {
                    modifiers.Add(1);
                }
            }
        }

        /// <summary>
        /// Clears just the speed modifiers.
        /// </summary>
        public void ClearSpeedModifiers()
        {
            this.SpeedModifiers.Clear();
            this.TrendSpeedModifiers.Clear();
            this.MarkerSpeedModifiers.Clear();
            this.ErrorSpeedModifiers.Clear();
            this.ErrorBarsSpeedModifiers.Clear();
        }

        /// <summary>
        /// Clears the frame only. all other collections remain untouched.
        /// </summary>
        public void ClearFrame()
        {
            // Gives the frame a new version and resets the modifiers and clip. The point
            // collections are kept.
            IncrementFrameVersion();
            ClearSpeedModifiers();
            this.CustomClip = _fullClip;
        }

        /// <summary>
        /// Clears the frame and all collections.
        /// </summary>
        public void ResetFrame()
        {
            // ClearFrame runs first so the version bump and the clip and modifier reset also
            // happen on a full reset.
            ClearFrame();

            Buckets.Clear();
            ErrorBars.Clear();
            ErrorBuckets.Clear();
            Markers.Clear();
            Trend.Clear();
        }

        /// <summary>
        /// Increments the frame version that gets recorded when the frame gets created.
        /// </summary>
        public void IncrementFrameVersion()
        {
            // The counter is static, so versions are unique across all category frames until it
            // wraps. It resets to 0 just before int.MaxValue, so the increment never overflows.
            _categoryFrameVersion++;
            if (_categoryFrameVersion >= int.MaxValue - 1)
                _categoryFrameVersion = 0;
            FrameVersion = _categoryFrameVersion;
        }

    }
}
