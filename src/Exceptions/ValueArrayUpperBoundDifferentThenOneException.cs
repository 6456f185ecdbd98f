/*
 * Signals a value–weight array whose last index is not one.
 */
using System;

namespace NumericalCalculator.Exceptions
{
    public class ValueArrayUpperBoundDifferentThenOneException : Exception { }
}
