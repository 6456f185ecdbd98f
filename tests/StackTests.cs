/*
 * Checks that Stack gives tokens back last in, first out, and what it gives when empty.
 */
using Xunit;

namespace NumericalCalculator.Tests
{
    public class StackTests
    {
        #region Order
        [Fact]
        public void PullReturnsTokensLastInFirstOut()
        {
            var stack = new Stack();
            stack.Add("1");
            stack.Add("+");
            // Value only looks at the top, because the Pull that follows still returns "+".
            Assert.Equal("+", stack.Value());
            Assert.Equal("+", stack.Pull());
            Assert.Equal("1", stack.Pull());
            // Two pulls after two adds leave nothing, so Empty turns true.
            Assert.True(stack.Empty);
        }
        #endregion

        #region Empty stack
        [Fact]
        public void EmptyStackGivesEmptyValueAndZeroPull()
        {
            var stack = new Stack();
            // An empty stack answers Value with an empty string but Pull with "0", so the two
            // reads report emptiness differently.
            Assert.Equal(string.Empty, stack.Value());
            Assert.Equal("0", stack.Pull());
        }

        [Fact]
        public void ClearRemovesEveryToken()
        {
            var stack = new Stack();
            stack.Add("a");
            stack.Add("b");
            // Clear empties the stack in one call, without pulling each token.
            stack.Clear();
            Assert.True(stack.Empty);
        }
        #endregion
    }
}
