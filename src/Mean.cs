/*
 * Averages numbers, either plainly or weighted by value–weight pairs. It throws a dedicated
 * exception when the sequence holds no items or a pair is badly shaped.
 */
using System.Collections.Generic;
using System.Linq;
using NumericalCalculator.Exceptions;

namespace NumericalCalculator
{
    public class Mean
    {
        #region computation
        /// <summary>
        /// Computes arithmetic mean from the values.
        /// </summary>
        public double ComputeArithmetic(IEnumerable<double> values)
        {
            var valueCount = values.LongCount();
            if (valueCount == 0)
            {
                throw new NoValuesProvidedException();
            }

            double sum = 0;
            foreach (var value in values)
            {
                sum += value;
            }

            // The sum is divided by the item count, so 1, 2 and 6 give 9 / 3 = 3.
            return sum / valueCount;
        }

        /// <summary>
        /// Computes weighted mean from the values.
        /// </summary>
        public double ComputeWeighted(IEnumerable<double[]> values)
        {
            var valueCount = values.LongCount();
            if (valueCount == 0)
            {
                throw new NoValuesProvidedException();
            }
            double sum = 0;
            double sumWeights = 0;
            foreach (double[] array in values)
            {
                // Each entry must be a two-slot array, with index 0 holding the value and index 1
                // its weight. These bound checks reject any other shape before it is read.
                if (array.GetLowerBound(0) != 0)
                {
                    throw new ValueArrayLowerBoundDifferentThenZeroException();
                }
                if (array.GetUpperBound(0) != 1)
                {
                    throw new ValueArrayUpperBoundDifferentThenOneException();
                }

                sum += array[0] * array[1]; // X[i] * W[i]
                sumWeights += array[1]; // W[i]
            }

            // The weighted sum is divided by the total weight, so pairs (2, 1) and (4, 3) give (2
            // + 12) / 4 = 3.5.
            return sum / sumWeights;
        }
        #endregion
    }
}
