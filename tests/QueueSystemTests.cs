using Xunit;

namespace SAMM_3_4.Tests
{
    // pi = 1 keeps a busy channel busy and pi = 0 frees it at every tact.
    public class QueueSystemTests
    {
        [Fact]
        public void RunFillsChannel1ThenChannel2ThenQueueUntilRefused()
        {
            string[] expected =
            {
                "1: 2010", "2: 1010", "3: 2011", "4: 1011", "5: 2111", "6: 1111", "7: 2211", "8: 1211",
                "9: 0211"
            };

            Assert.Equal(expected, MainForm.Simulate(1, 1, 9));
        }

        // Source 2 steps down to 1 and sends nothing, so channels freed here stay free unless the
        // queue fills them.
        [Theory]
        [InlineData(0, 1, new[] { 2, 1, 1, 1 }, new[] { 1, 0, 1, 1 })]
        [InlineData(1, 0, new[] { 2, 1, 1, 1 }, new[] { 1, 0, 1, 1 })]
        [InlineData(0, 0, new[] { 2, 2, 1, 1 }, new[] { 1, 0, 1, 1 })]
        [InlineData(0, 1, new[] { 2, 2, 1, 1 }, new[] { 1, 1, 1, 1 })]
        [InlineData(1, 0, new[] { 2, 2, 1, 1 }, new[] { 1, 1, 1, 1 })]
        public void TactFreesOrKeepsChannelsAndMovesQueueIntoFreedOnes(double pi1, double pi2, int[] prev,
            int[] expected)
        {
            Assert.Equal(expected, new QueueSystem(pi1, pi2).Tact(prev));
        }
    }
}
