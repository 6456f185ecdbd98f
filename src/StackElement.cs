/*
 * Holds one stack token and a link to the node pushed before it.
 */
namespace NumericalCalculator
{
    class StackElement
    {
        public string value;
        public StackElement previous;
    }
}
