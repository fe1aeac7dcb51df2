/*
 * Tests the Serilog sink by running a real logger over it and comparing the host log lines it
 * prints. HostLog swaps standard output for a string writer while the logger lives. Each test
 * writes events through a callback and asserts the captured lines in order.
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
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            // The logger is disposed before output is restored, so everything emitted up to
            // disposal lands in the captured writer.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }
            Console.SetOut(console);
            // TrimEnd drops the final newline, so "INFO a\nWARN b\n" splits into two lines, not
            // three.
            return output.ToString().TrimEnd().Split(Environment.NewLine);
        }

        [Fact]
        public void RoutesEachEventToTheHostLogByLevel()
        {
            var lines = HostLog(null, log =>
            {
                log.Information("Order {Id} paid", 7);
                log.Error("Printer {Name} failed", "Kitchen");
                log.Debug("Drawer opened");
            });

            // Debug is expected as WARN, and string values are rendered in quotes.
            Assert.Equal(new[] { "INFO Order 7 paid", "ERROR Printer \"Kitchen\" failed", "WARN Drawer opened" }, lines);
        }

        [Fact]
        public void OnlyErrorAndFatalPassTheirExceptionOn()
        {
            var exception = new InvalidOperationException("Terminal offline");
            var lines = HostLog(null, log =>
            {
                log.Error(exception, "Payment failed");
                log.Fatal(exception, "Shift closed");
                log.Warning(exception, "Retrying");
            });

            // The exception is never thrown, so it has no stack trace and its ToString is a single
            // line.
            Assert.Equal(new[] { "ERROR Payment failed", exception.ToString(), "ERROR Shift closed", exception.ToString(), "WARN Retrying" }, lines);
        }

        [Fact]
        public void RendersWithTheGivenFormatProvider()
        {
            var lines = HostLog(new CultureInfo("de-DE"), log => log.Information("Total {Sum}", 12.5m));

            // The de-DE culture uses a decimal comma, so 12.5 must render as "12,5".
            Assert.Equal(new[] { "INFO Total 12,5" }, lines);
        }
    }
}
