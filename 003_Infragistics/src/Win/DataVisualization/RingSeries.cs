using System.ComponentModel;
using System.Linq;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>Class RingSeries.</summary>
    public class RingSeries : RingSeriesBase
    {
        private RingSeriesIndexCollection selectedSlices = null;

        private RingSeriesIndexCollection explodedSlices = null;

        #region Properties

        #region Public Properties

        #region SelectedSlices

        /// <summary>
        /// Gets a collection of numerical values that identify selected slices
        /// of the RingSeries.
        /// </summary>
        /// <seealso cref="ExplodedSlices"/>

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescriptionAttribute("LD_RingSeries_P_SelectedSlices")]        
        [LocalizedCategoryAttribute("LC_Collection")]
        public RingSeriesIndexCollection SelectedSlices
        {
            get
            {
                // Created lazily. The flag records whether the series was already on a chart at
                // creation time, and it is fixed from then on for this collection.
                if (selectedSlices == null)
                    selectedSlices = new RingSeriesIndexCollection(this, RingSeriesIndexCollectionType.SelectedSlices, (Chart != null));
                    
                return selectedSlices;
            }
        }

        /// <summary>
        /// Indicates if the <see cref="SelectedSlices"/> property should be serialized in a .designer file.
        /// </summary>
        protected bool ShouldSerializeSelectedSlices()
        {
            // An empty or never-created collection is not serialized, so reading the property
            // getter alone adds nothing to the designer file.
            return (selectedSlices != null && selectedSlices.Count > 0);
        }

        /// <summary>
        /// Resets the SelectedSlices property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSelectedSlices()
        {
            // Clears only when items exist, so resetting never creates the collection.
            if (ShouldSerializeSelectedSlices())
                selectedSlices.Clear();
        }

        #endregion //SelectedSlices	
	
        #region ExplodeSlices

        /// <summary>
        /// Gets a collection of numerical values that identify the exploded slices
        /// of the RingSeries.
        /// </summary>
        /// <remarks>
        /// <para class="body">This collection identifies the slices in the RingSeries which 
        /// are to be rendered separately from the rest of the series.</para>
        /// </remarks>
        /// <seealso cref="SelectedSlices"/>

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescriptionAttribute("LD_RingSeries_P_ExplodedSlices")]        
        [LocalizedCategoryAttribute("LC_Collection")]
        public RingSeriesIndexCollection ExplodedSlices
        {
            get
            {
                // Created lazily, like SelectedSlices; whether Chart was set is captured at
                // creation time.
                if (explodedSlices == null)
                    explodedSlices = new RingSeriesIndexCollection(this, RingSeriesIndexCollectionType.ExplodedSlices, (Chart != null));
                    
                return explodedSlices;
            }
        }

        /// <summary>
        /// Indicates if the <see cref="ExplodedSlices"/> property should be serialized in a .designer file.
        /// </summary>
        protected bool ShouldSerializeExplodedSlices()
        {
            // Only a non-empty existing collection is serialized.
            return (explodedSlices != null && explodedSlices.Count > 0);
        }

        /// <summary>
        /// Resets the ExplodedSlices property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetExplodedSlices()
        {
            // Clears only when items exist, so an unused collection is never created.
            if (ShouldSerializeExplodedSlices())
                explodedSlices.Clear();
        }


        #endregion //ExplodedSlices	
	
        #endregion //Public Properties

        #endregion //Properties		

        #region Constructor

        /// <summary>
        /// Creates a new instance of the RingSeries class.
        /// </summary>
        public RingSeries()
            : this(new Controls.Charts.RingSeries())
        {
        }

        internal RingSeries(Controls.Charts.RingSeries impl)
            : base(impl)
        {
        }

        #endregion //Constructor

        #region Implementation

        /// <summary>
        /// A typed view of the base implementation; the cast holds because the constructors take a
        /// Controls.Charts.RingSeries.
        /// </summary>
        internal new Controls.Charts.RingSeries Implementation
        {
            get
            {
                return (Controls.Charts.RingSeries)this._implementation;
            }
        }

        #endregion //Implementation

        #region Methods

            #region Public Methods

                #region Reset

        /// <summary>		
        /// Resets the slice collections of the series to their default values.
        /// </summary>
        public override void Reset()
        {
            this.ResetInternal();
            base.Reset();
        }		
	
                #endregion //Reset	
	
                #region SynchronizeCollections

        /// <summary>		
        /// Synchronizes the selected and exploded slice collections.
        /// </summary>
        protected internal override void SynchronizeCollections()
        {
            // Collections that were never created are skipped, so synchronizing does not create
            // them.
            if (this.selectedSlices != null)
            {
                this.selectedSlices.SyncCollections();
            }
            if (this.explodedSlices != null)
            {
                this.explodedSlices.SyncCollections();
            }
        }		
	
                #endregion //SynchronizeCollections	
	
            #endregion //Public Methods

            #region Private/Internal Methods

                #region Reset

        private void ResetInternal()
        {
            
            // Exploded slices are cleared before selected ones; neither reset creates a collection
            // that was never used.
            this.ResetExplodedSlices();
            this.ResetSelectedSlices();

        }

                #endregion //Reset	
	
            #endregion //Private/Internal Methods

        #endregion //Methods
    }
}
