/*
 * Tracks designer initialization: BeginInit sets the flag, and EndInit clears it before notifying
 * this viewer and then each series through OnEndInit.
 */
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    public partial class SeriesViewer
    {
        void ISupportInitialize.BeginInit()
        {
            this.isInitializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            this.isInitializing = false;
            this.OnEndInit();

            foreach (Series item in this.Series)
            {
                item.OnEndInit();
            }
        }

        /// <summary>
        /// Empty hook that derived viewers override.
        /// </summary>
        internal virtual void OnEndInit()
        {            
        }
        
    }
}
