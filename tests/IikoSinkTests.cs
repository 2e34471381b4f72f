/*
 * Captures what the sink writes by pointing Console output at a StringWriter while a logger built
 * with IikoSink logs, then compares the captured text. Log puts the previous Console.Out back in a
 * finally block, so a write that throws cannot leave later tests redirected.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Log(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                var logger = new LoggerConfiguration()
                    .MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider)
                    .CreateLogger();
                write(logger);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void RendersWithTheGivenCulture()
        {
            var text = Log(new CultureInfo("de-DE"), logger => logger.Information("Total {Sum}", 1.5));

            // Under de-DE the decimal separator is a comma, so the double 1.5 renders as 1,5,
            // followed by the single line break the terminal log adds.
            Assert.Equal("INFO Total 1,5" + Environment.NewLine, text);
        }

        [Fact]
        public void MapsEachLevelToTheTerminalLog()
        {
            var error = new InvalidOperationException("no printer");

            // Error and Fatal both arrive as ERROR, and with an exception the message is followed
            // by a line break and the exception's text, which starts with its type name and
            // message.
            Assert.StartsWith("ERROR failed" + Environment.NewLine + "System.InvalidOperationException: no printer",
                Log(null, logger => logger.Error(error, "failed")));
            Assert.StartsWith("ERROR down" + Environment.NewLine + "System.InvalidOperationException: no printer",
                Log(null, logger => logger.Fatal(error, "down")));
            Assert.Equal("ERROR failed" + Environment.NewLine, Log(null, logger => logger.Error("failed")));
            Assert.Equal("INFO done" + Environment.NewLine, Log(null, logger => logger.Information("done")));
            // Debug lands under INFO like Information, since the terminal log offers only Info,
            // Warn and Error.
            Assert.Equal("INFO trace" + Environment.NewLine, Log(null, logger => logger.Debug("trace")));
            Assert.Equal("WARN slow" + Environment.NewLine, Log(null, logger => logger.Warning("slow")));
        }
    }
}
