/*
 * Date-time axis contract: the member path of its dates, a cursor that can be started and reset,
 * and a category mode preference per series.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal interface IDateTimeAxis
    {
        string DateTimeMemberPath { get; }

        /// <summary>
        /// TS and JAVA clients see these as StartTimeCursor and ResetTimeCursor.
        /// </summary>
        [TSClientName("StartTimeCursor")]
        [JAVAClientName("StartTimeCursor")]
        void StartCursor();

        [JAVAClientName("ResetTimeCursor")]
        [TSClientName("ResetTimeCursor")]
        void ResetCursor();

        CategoryMode PreferredCategoryMode(Series series);
    }
}
