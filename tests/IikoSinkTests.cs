/*
 * Routes events at several levels through IikoSink and checks which PluginLog line each one
 * produces, by capturing console output. Console.Out is shared process state, so it is swapped for
 * a StringWriter and restored in finally.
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
        [Fact]
        public void EachLevelReachesItsPluginLogMethod()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // With the German culture, 1.5 renders as 1,5 in the Information line.
                var logger = new LoggerConfiguration()
                    .MinimumLevel.Verbose()
                    .WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE"))
                    .CreateLogger();
                logger.Error(new Exception("boom"), "Save failed");
                logger.Error("Printer offline");
                logger.Fatal(new Exception("disk"), "Crash");
                logger.Fatal("Halt");
                logger.Information("Paid {Amount}", 1.5);
                logger.Debug("Cache hit");
            }
            finally
            {
                Console.SetOut(console);
            }

            // Error and Fatal both map to ERROR, and Debug maps to WARN. An exception that was
            // never thrown prints only its type and message. The empty last entry comes from the
            // newline after the final line.
            Assert.Equal(new[]
            {
                "ERROR Save failed System.Exception: boom",
                "ERROR Printer offline",
                "ERROR Crash System.Exception: disk",
                "ERROR Halt",
                "INFO Paid 1,5",
                "WARN Cache hit",
                ""
            }, output.ToString().Split(Environment.NewLine));
        }
    }
}
