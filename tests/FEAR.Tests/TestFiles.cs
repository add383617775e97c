using Xunit;

// Tests redirect Console and share one graph per test: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FEAR.Tests
{
    /// <summary>
    /// Finds the repository's files and captures what a program prints.
    /// </summary>
    internal static class TestFiles
    {
        public static string Root { get; } = FindRoot();

        public static string Sample(string name) => Path.Combine(Root, "samples", name);

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "FEAR.sln")))
                dir = dir.Parent!;
            return dir.FullName;
        }

        /// <summary>
        /// Runs main with Console's output and error captured: (exit code, stdout, stderr).
        /// </summary>
        public static (int Exit, string Out, string Err) Run(Func<string[], int> main, params string[] args)
        {
            TextWriter oldOut = Console.Out, oldErr = Console.Error;
            var output = new StringWriter();
            var error = new StringWriter();
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                return (main(args), output.ToString(), error.ToString());
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldErr);
            }
        }
    }
}
