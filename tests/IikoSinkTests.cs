/*
 * Checks the sink by redirecting standard output, where the terminal log writes, and comparing the
 * captured lines with the expected ones. Error and Fatal both come out as ERROR, and a warning's
 * exception is left out.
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
        private static string[] Capture(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var previous = Console.Out;
            // Console.Out is shared by the whole process, so the finally block restores the
            // previous writer even if logging throws.
            Console.SetOut(output);
            try
            {
                log(new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                Console.SetOut(previous);
            }
            // RemoveEmptyEntries drops the empty piece after the last newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void MapsEachLevelToTheTerminalLog()
        {
            var lines = Capture(null, logger =>
            {
                // These exceptions are never thrown, so they have no stack trace and each prints
                // on one line.
                logger.Error(new InvalidOperationException("boom"), "Order {Id} failed", 1);
                logger.Error("Order {Id} not saved", 2);
                logger.Information("Shift opened");
                logger.Warning(new InvalidOperationException("lost"), "Printer slow");
                logger.Fatal(new InvalidOperationException("down"), "Till stopped");
                logger.Fatal("Till halted");
            });

            Assert.Equal(new[]
            {
                "ERROR Order 1 failed System.InvalidOperationException: boom",
                "ERROR Order 2 not saved",
                "INFO Shift opened",
                "WARN Printer slow",
                "ERROR Till stopped System.InvalidOperationException: down",
                "ERROR Till halted",
            }, lines);
        }

        [Fact]
        public void RendersWithTheGivenFormatProvider()
        {
            // A comma separator makes 1.5 render as "1,5", showing the provider reaches the
            // message text.
            var format = new NumberFormatInfo { NumberDecimalSeparator = "," };

            var lines = Capture(format, logger => logger.Information("Total {Sum}", 1.5));

            Assert.Equal(new[] { "INFO Total 1,5" }, lines);
        }
    }
}
