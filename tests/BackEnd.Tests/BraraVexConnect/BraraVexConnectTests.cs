using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace BackEnd.Tests.BraraVexConnect
{
    // X1: the real BraraVexConnect.exe, run from bin/ against the BraraVex stand-in (stubs/BraraVex).
    public class BraraVexConnectTests
    {
        /// <summary>
        /// Resolves against the compile-time path of this source file: three levels up from this
        /// folder is the repository root, then bin. The source tree must therefore still be at that
        /// path when the tests run.
        /// </summary>
        static string Bin([CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", "..", "bin"));
        }

        static ProcessStartInfo FromBin(string program, string arguments)
        {
            var info = new ProcessStartInfo(program, arguments)
            {
                WorkingDirectory = Bin(), UseShellExecute = false, RedirectStandardOutput = true
            };
            // Lets Mono resolve Windows-style paths, with backslashes and any letter case, for
            // both programs started from here.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return info;
        }

        // Runs the program and ends any BraraVex it started, so no process is left behind.
        static string RunConnect(string arguments)
        {
            // Records the BraraVex processes that already run, so the cleanup ends only the ones
            // this run started.
            var before = new List<int>();
            foreach (Process running in Process.GetProcessesByName("BraraVex"))
                before.Add(running.Id);
            using (Process connect = Process.Start(FromBin("mono", "BraraVexConnect.exe " + arguments)))
            {
                try
                {
                    // The finally block runs even when this times out after 60 seconds, so no
                    // stray processes outlive a failed test.
                    Assert.True(connect.WaitForExit(60000));
                }
                finally
                {
                    foreach (Process started in Process.GetProcessesByName("BraraVex"))
                        if (!before.Contains(started.Id)) { started.Kill(); started.WaitForExit(); }
                    if (!connect.HasExited) connect.Kill();
                }
                return connect.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void SendsTheCommandToTheRunningApp()
        {
            using (Process app = Process.Start(FromBin(Path.Combine(Bin(), "BraraVex"), "BraraVex.exe")))
            {
                try
                {
                    // Waits for the app's first line, so the connect finds it running instead of
                    // starting a second one.
                    Assert.StartsWith("BraraVex listening", app.StandardOutput.ReadLine());

                    string output = RunConnect("/some/file Open");

                    // A running app must be reused, never started again.
                    Assert.DoesNotContain("Starting BraraVex", output);
                    Assert.Contains("Answer from BraraVex: Open, /some/file", output);
                }
                finally
                {
                    app.Kill();
                    app.WaitForExit();
                }
            }
        }

        [Fact]
        public void StartsTheAppWhenItIsNotRunningThenSendsTheCommand()
        {
            // Precondition: no BraraVex may run, or the connect would talk to it and never print
            // "Starting BraraVex".
            Assert.Empty(Process.GetProcessesByName("BraraVex"));

            string output = RunConnect("/some/file Open");

            Assert.Contains("Starting BraraVex", output);
            Assert.Contains("Answer from BraraVex: Open, /some/file", output);
        }
    }
}
