/*
 * Keeps text tokens last in, first out as a singly linked chain of StackElement nodes, with the
 * newest node in head. Add pushes a token on top, Value reads the top token without removing it,
 * and Pull removes it. Clear pulls until nothing is left.
 */
namespace NumericalCalculator
{
    class Stack
    {
        #region Private members
        private StackElement head;
        #endregion

        #region Public Methods
        public string Value()
        {
            if (Empty)
            {
                return string.Empty;
            }

            return head.value;
        }

        public void Add(string element)
        {
            StackElement tmpElement = new StackElement();
            tmpElement.previous = head;
            tmpElement.value = element;
            head = tmpElement;
        }

        public string Pull()
        {
            if (!Empty)
            {
                string value = head.value;
                head = head.previous;
                return value;
            }
            // An empty stack gives the text "0" here, whereas Value gives an empty string.
            return "0";
        }
        #endregion

        #region Public Members

        public bool Empty { get { return head == null; } }

        #endregion

        #region Cleanup methods

        public void Clear()
        {
            while (!Empty)
            {
                Pull();
            }
        }
        #endregion
    }
}
