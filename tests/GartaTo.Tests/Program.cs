using Xunit.Runner.InProc.SystemConsole;

namespace GartaTo.Tests
{
    /// <summary>
    /// Runs the tests with xunit's console runner. The generated entry point (ConsoleRunner.Run)
    /// also leaves a thread pool item that waits for foreground threads; Mono can stop it in the
    /// middle of that wait while it shuts down, and a run that passed then ends with SIGABRT.
    /// </summary>
    internal static class Program
    {
        public static int Main(string[] args)
        {
            using (var runner = new ConsoleRunner(args))
                return runner.EntryPoint().GetAwaiter().GetResult();
        }
    }
}
