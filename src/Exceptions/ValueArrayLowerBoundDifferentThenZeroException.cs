/*
 * Signals a value–weight array whose first index is not zero.
 */
using System;

namespace NumericalCalculator.Exceptions
{
    public class ValueArrayLowerBoundDifferentThenZeroException : Exception { }
}
