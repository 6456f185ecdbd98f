/*
 * Checks both averages of Mean and the exceptions they throw for an empty sequence or a badly
 * shaped value–weight pair.
 */
using System;
using NumericalCalculator.Exceptions;
using Xunit;

namespace NumericalCalculator.Tests
{
    /// <summary>
    /// Each test creates its own Mean, so no test depends on state left by another.
    /// </summary>
    public class MeanTests
    {
        #region Arithmetic
        [Fact]
        public void ComputeArithmeticDividesSumByCount()
        {
            // The sum 1 + 2 + 6 = 9 over a count of 3 gives exactly 3.
            Assert.Equal(3, new Mean().ComputeArithmetic(new double[] { 1, 2, 6 }));
        }
        #endregion

        #region Weighted
        [Fact]
        public void ComputeWeightedDividesWeightedSumByTotalWeight()
        {
            var pairs = new[] { new double[] { 2, 1 }, new double[] { 4, 3 } };
            // Each pair is value then weight: (2·1 + 4·3) / (1 + 3) = 14 / 4 = 3.5, which is exact
            // in binary, so Equal needs no tolerance.
            Assert.Equal(3.5, new Mean().ComputeWeighted(pairs));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(3)]
        public void ComputeWeightedRejectsPairWhoseLastIndexIsNotOne(int length)
        {
            // The first pair is well formed, so the throw is caused by the zero-filled second
            // array, whose last index is 0 or 2.
            var pairs = new[] { new double[] { 2, 1 }, new double[length] };
            Assert.Throws<ValueArrayUpperBoundDifferentThenOneException>(() => new Mean().ComputeWeighted(pairs));
        }
        #endregion

        #region Empty sequences
        [Fact]
        public void BothMeansRejectEmptySequence()
        {
            var mean = new Mean();
            Assert.Throws<NoValuesProvidedException>(() => mean.ComputeArithmetic(Array.Empty<double>()));
            Assert.Throws<NoValuesProvidedException>(() => mean.ComputeWeighted(Array.Empty<double[]>()));
        }
        #endregion
    }
}
