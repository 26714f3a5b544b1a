using System;
using Infragistics.Controls.Charts;
using Infragistics.Collections;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Wraps an implementation-level delegate type, exposing a public-level delegate type, or visa-versa.
    /// </summary>
    internal class GetCategoryItemsHandlerDelegateAdapter
    {
        internal readonly Infragistics.Controls.Charts.GetCategoryItemsHandler Inner;
        internal readonly GetCategoryItemsHandler Outer;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCategoryItemsHandlerDelegateAdapter"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetCategoryItemsHandlerDelegateAdapter(Infragistics.Controls.Charts.GetCategoryItemsHandler value)
        {
            this.Inner = value;
            this.Outer = new GetCategoryItemsHandler(this.OuterImpl);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCategoryItemsHandlerDelegateAdapter"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetCategoryItemsHandlerDelegateAdapter(GetCategoryItemsHandler value)
        {
            this.Outer = value;
            this.Inner = new Infragistics.Controls.Charts.GetCategoryItemsHandler(this.InnerImpl);
        }

        /// <summary>
        /// Returns the wrapper or creates a new one, given the inner value.
        /// </summary>
        /// <param name="wrapper">The wrapper.</param>
        /// <param name="inner">The inner.</param>
        internal static GetCategoryItemsHandler Get(ref GetCategoryItemsHandlerDelegateAdapter wrapper, Infragistics.Controls.Charts.GetCategoryItemsHandler inner)
        {
            // A null inner delegate clears the cached adapter so a stale wrapper is not reused
            // later.
            if (inner == null)
            {
                if (wrapper != null)
                {
                    wrapper = null;
                }
                return null;
            }
            // The adapter is reused only while it wraps the same inner delegate; a different
            // delegate gets a new adapter and thus a new Outer delegate.
            if (wrapper == null || wrapper.Inner != inner)
            {
                wrapper = new GetCategoryItemsHandlerDelegateAdapter(inner);
            }
            return wrapper.Outer;
        }

        /// <summary>
        /// Forwards engine calls to the public delegate; the range arguments and returned array
        /// pass through unchanged.
        /// </summary>
        private object[] InnerImpl(int orderedStartIndex, int orderedEndIndex)
        {
            return this.Outer((Int32)orderedStartIndex, (Int32)orderedEndIndex);
        }
        
        private object[] OuterImpl(int orderedStartIndex, int orderedEndIndex)
        {
            return this.Inner((Int32)orderedStartIndex, (Int32)orderedEndIndex);
        }

        /// <summary>
        /// Returns the wrapper or creates a new one, given the outer value.
        /// </summary>
        /// <param name="wrapper">The wrapper.</param>
        /// <param name="outer">The outer.</param>
        internal static Infragistics.Controls.Charts.GetCategoryItemsHandler Set(ref GetCategoryItemsHandlerDelegateAdapter wrapper, GetCategoryItemsHandler outer)
        {
            // Set always builds a new adapter, unlike Get, so repeated sets with the same outer
            // delegate yield distinct inner delegates.
            wrapper = outer != null ? new GetCategoryItemsHandlerDelegateAdapter(outer) : null;
            if (wrapper == null)
            {
                return null;
            }
            return wrapper.Inner;
        }
    }
}
