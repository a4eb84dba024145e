using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string[] Log(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Verbose minimum lets Verbose events reach the sink, since Serilog's default minimum
            // is Information.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                // Leaving the using block disposes the logger, flushing it before the output is
                // read.
                write(logger);
            }

            // Every written line ends in a newline, so splitting leaves a trailing empty string.
            return output.ToString().Split(Environment.NewLine);
        }

        [Fact]
        public void PluginEventLandsInTerminalLog()
        {
            var lines = Log(l => l.Information("{Plugin:l} {Version:l}", Consts.PluginName, Consts.ReleaseVersion));

            Assert.Equal(new[] { "INFO IxtanoPlugin 0.5.101", "" }, lines);
        }

        [Fact]
        public void EmitPicksTheTerminalLevel()
        {
            var lines = Log(l =>
            {
                l.Error(new InvalidOperationException("boom"), "failed");
                l.Error("plain");
                l.Verbose("trace");
                l.Fatal(new InvalidOperationException("crash"), "fatal");
            });

            // A verbose event comes out as WARN, and an exception's text follows its message on a
            // separate line.
            Assert.Equal(new[] { "ERROR failed", "System.InvalidOperationException: boom", "ERROR plain", "WARN trace", "ERROR fatal",
                "System.InvalidOperationException: crash", "" }, lines);
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            // Under de-DE, 1.5 renders as 1,5.
            var lines = Log(l => l.Information("{Amount}", 1.5), new CultureInfo("de-DE"));

            Assert.Equal("INFO 1,5", lines[0]);
        }
    }
}
