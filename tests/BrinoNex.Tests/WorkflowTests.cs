using System;
using System.IO;
using Xunit;
using Mapper = UiPath.MapFilePathToActivity_93063903935340c8aab522ec692cb083;

// The tests read the console, which is one for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrinoNex.Tests
{
    public class WorkflowTests
    {
        /// <summary>
        /// Must match the stub's Open and BringToForeground lines exactly, including the newline
        /// each WriteLine adds.
        /// </summary>
        private static readonly string OpenTelbetecOutput =
            "Opened \"Login Screen\" (window resize: Maximize, interaction mode: FullHardware, incognito: True)" + Environment.NewLine +
            "Brought \"Sign In Button\" to the foreground" + Environment.NewLine;

        private static string Capture(Action action)
        {
            // Restored in finally so later tests still write to the real console even when the
            // action throws.
            var (output, error) = (Console.Out, Console.Error);
            var captured = new StringWriter();
            Console.SetOut(captured);
            // Errors go to the same writer so the Missing test can find the path in a failure
            // message.
            Console.SetError(captured);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(output);
                Console.SetError(error);
            }
            return captured.ToString();
        }

        [Fact]
        public void Robot_StartsOpenTelbetecByItsFilePath()
        {
            // Starts at -1 so a Main that never returns still fails the zero check.
            var exitCode = -1;
            var output = Capture(() => exitCode = Robot.Main(new[] { "Code\\OpenTelbetec.cs" }));

            Assert.Equal(OpenTelbetecOutput, output);
            Assert.Equal(0, exitCode);
        }

        [Fact]
        public void Robot_FailsOnAFileThatNoWorkflowIsMappedTo()
        {
            var exitCode = 0;
            var output = Capture(() => exitCode = Robot.Main(new[] { "Code\\Missing.cs" }));

            Assert.Contains("\"Code\\Missing.cs\"", output);
            Assert.NotEqual(0, exitCode);
        }

        [Fact]
        public void Mapper_MapsTheWorkflowPathWithEitherSlashAndNothingElse()
        {
            // The third string holds two backslashes in a row, which must still map.
            foreach (var path in new[] { "Code/OpenTelbetec.cs", "Code\\OpenTelbetec.cs", "Code\\\\OpenTelbetec.cs" })
            {
                var type = Mapper.MapFilePathToActivity(path).GetType();
                Assert.Equal("BrinoNex.Code.OpenTelbetecActivity", type.FullName);
                // Rules out a same-named type from another assembly.
                Assert.Same(typeof(Mapper).Assembly, type.Assembly);
            }
            Assert.Null(Mapper.MapFilePathToActivity("Code/Missing.cs"));
            // Null input gives null rather than throwing.
            Assert.Null(Mapper.MapFilePathToActivity(null));
        }

        [Fact]
        public void WorkflowRunner_CodeOpenTelbetec_RunsTheWorkflow()
        {
            var output = Capture(() => new WorkflowRunnerService(Robot.CreateServices()).Code_OpenTelbetec());

            Assert.Equal(OpenTelbetecOutput, output);
        }
    }
}
