/*
 * Configures Serilog to send every level through IikoSink, logs a start message, then reads the
 * arguments as level and message pairs.
 */
using System;
using Plugin.Extension;
using Serilog;
using Serilog.Events;

Log.Logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);

// An unpaired final argument is skipped.
for (var i = 0; i + 1 < args.Length; i += 2)
{
    try
    {
        Log.Write(Enum.Parse<LogEventLevel>(args[i]), args[i + 1]);
    }
    catch (ArgumentException e)
    {
        // Enum.Parse throws ArgumentException for a name that is not a LogEventLevel member, so
        // that pair is logged as an error.
        Log.Error(e, "Unknown level {Level}", args[i]);
    }
}
