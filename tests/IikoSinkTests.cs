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
                var logger = new LoggerConfiguration()
                    .MinimumLevel.Verbose()
                    .WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE"))
                    .CreateLogger();
                logger.Error(new InvalidOperationException("boom"), "Save failed");
                logger.Error("Printer offline");
                logger.Information("Paid {Amount}", 1.5);
                logger.Debug("Cache hit");
            }
            finally
            {
                Console.SetOut(console);
            }

            var lines = output.ToString().Split(Environment.NewLine);
            Assert.Equal("ERROR Save failed System.InvalidOperationException: boom", lines[0]);
            Assert.Equal("ERROR Printer offline", lines[1]);
            Assert.Equal("INFO Paid 1,5", lines[2]);
            Assert.Equal("WARN Cache hit", lines[3]);
        }
    }
}
