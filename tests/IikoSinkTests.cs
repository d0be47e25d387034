/*
 * Tests the IikoSink by capturing standard output: Emit points Console at a StringWriter, builds a
 * verbose logger whose decimal separator is a comma, runs the given logging call and returns the
 * captured line. The expected strings cover level mapping, number formatting and the exception
 * being appended.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void InformationReachesTerminalLogRenderedWithFormatProvider()
        {
            Assert.Equal("INFO Total 1,5", Emit(logger => logger.Information("Total {Amount}", 1.5m)));
        }

        [Theory]
        [InlineData(LogEventLevel.Error, "ERROR Total 1,5")]
        [InlineData(LogEventLevel.Debug, "WARN Total 1,5")]
        public void LevelMapsToTerminalLevel(LogEventLevel level, string expected)
        {
            Assert.Equal(expected, Emit(logger => logger.Write(level, "Total {Amount}", 1.5m)));
        }

        [Fact]
        public void ErrorWithExceptionPassesTheExceptionOn()
        {
            var line = Emit(logger => logger.Error(new InvalidOperationException("boom"), "Total {Amount}", 1.5m));

            Assert.Equal("ERROR Total 1,5 System.InvalidOperationException: boom", line);
        }

        private static string Emit(Action<ILogger> log)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            using (var logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink(new NumberFormatInfo { NumberDecimalSeparator = "," })
                .CreateLogger())
            {
                log(logger);
            }
            // TrimEnd drops the line break that Console.WriteLine adds.
            return output.ToString().TrimEnd();
        }
    }
}
