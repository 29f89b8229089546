using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace Ufopedia_AL.Tests {
    /// <summary>
    /// Runs the tests in place of the entry point xunit.v3 generates. After the run the console
    /// runner starts a watchdog on the thread pool; Mono aborts the process when it shuts down while
    /// that thread is still starting its first timer, so the run ends only once it is waiting.
    /// </summary>
    static class Program {
        static int Main(string[] args) {
            int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
            Thread.Sleep(300);
            return result;
        }
    }
}
