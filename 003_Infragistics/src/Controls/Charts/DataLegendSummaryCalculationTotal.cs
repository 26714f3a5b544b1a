/*
 * Summary calculations for a data legend column. Each one except the empty calculation removes NaN
 * and infinite values through the shared base method and returns the shared
 * DataLegendSummaryResult.Empty when nothing is left. Otherwise it wraps the MathUtil aggregate
 * together with the unfiltered column values and the member path. Title supplies the fixed row
 * label.
 */
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal abstract class DataLegendSummaryCalculationBase
    {
        /// <summary>
        /// Keeps the finite values in their original order: [1, NaN, 3, +∞] gives [1, 3], and an
        /// empty input gives an empty array.
        /// </summary>
        internal double[] GetValidNumbers(double[] columnValues)
        {
            var list = new List<double>();
            foreach (var value in columnValues)
            {
                if (!double.IsNaN(value) && !double.IsInfinity(value))
                {
                    list.Add(value);
                }
            }
            return list.ToArray();
        }
    }

    internal class DataLegendSummaryCalculationTotal : DataLegendSummaryCalculationBase, IDataLegendSummaryCalculation
    {
        public string Title { get { return "Total"; } }
        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            double[] validNumbers = GetValidNumbers(columnValues);
            // With no finite values, the shared Empty result, whose Value is NaN, is returned
            // instead of aggregating an empty array.
            if (validNumbers.Length == 0) return DataLegendSummaryResult.Empty;
            // The result carries columnValues as passed in, NaN and infinite entries included, not
            // the filtered array.
            return new DataLegendSummaryResult( MathUtil.SumArray(validNumbers), columnValues, columnMemberPath);
        }
    }

    internal class DataLegendSummaryCalculationAverage : DataLegendSummaryCalculationBase, IDataLegendSummaryCalculation
    {
        public string Title { get { return "Average"; } }
        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            double[] validNumbers = GetValidNumbers(columnValues);
            if (validNumbers.Length == 0) return DataLegendSummaryResult.Empty;
            return new DataLegendSummaryResult(MathUtil.AverageArray(validNumbers), columnValues, columnMemberPath);
        }
    }

    internal class DataLegendSummaryCalculationMin : DataLegendSummaryCalculationBase, IDataLegendSummaryCalculation
    {
        public string Title { get { return "Min"; } }
        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            double[] validNumbers = GetValidNumbers(columnValues);
            if (validNumbers.Length == 0) return DataLegendSummaryResult.Empty;
            return new DataLegendSummaryResult(MathUtil.MinArray(validNumbers), columnValues, columnMemberPath);
        }
    }

    internal class DataLegendSummaryCalculationMax : DataLegendSummaryCalculationBase, IDataLegendSummaryCalculation
    {
        public string Title { get { return "Max"; } }
        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            double[] validNumbers = GetValidNumbers( columnValues );
            if (validNumbers.Length == 0) return DataLegendSummaryResult.Empty;
            return new DataLegendSummaryResult(MathUtil.MaxArray(validNumbers), columnValues, columnMemberPath);
        }
    }

    /// <summary>
    /// Ignores its input and always returns Empty, with an empty Title.
    /// </summary>
    internal class DataLegendSummaryCalculationEmpty : IDataLegendSummaryCalculation
    {
        public string Title
        {
            get { return "";  }
        }

        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            return DataLegendSummaryResult.Empty;
        }
    }
}
