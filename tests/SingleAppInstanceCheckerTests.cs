using System.Threading;
using Xunit;

namespace ObsaTra.Tests
{
    public class SingleAppInstanceCheckerTests
    {
        /// <summary>
        /// The first copy owns the mutex and goes on; a second copy, here another thread, is told
        /// that the program is already running.
        /// </summary>
        [Fact]
        public void IsNotRunning_FalseForASecondCopy()
        {
            Assert.True(SingleAppInstanceChecker.IsNotRunning());

            bool secondCopy = true;
            var thread = new Thread(() => secondCopy = SingleAppInstanceChecker.IsNotRunning());
            thread.Start();
            thread.Join();

            Assert.False(secondCopy);
        }
    }
}
