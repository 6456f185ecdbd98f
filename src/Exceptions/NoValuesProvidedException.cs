/*
 * Signals that an averaging method received a sequence with no items.
 */
using System;

namespace NumericalCalculator.Exceptions
{
    public class NoValuesProvidedException : Exception { }
}
