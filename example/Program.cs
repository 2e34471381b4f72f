/*
 * Builds a Serilog logger at Verbose level that writes through IikoSink, then logs a start line
 * with the plugin name and version, one warning per command-line argument, and two errors, the
 * second carrying an exception.
 */
using System;
using Plugin.Extension;
using Serilog;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink()
                .CreateLogger();

            logger.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
            foreach (var order in args)
            {
                logger.Warning("Order {Order} is open", order);
            }
            logger.Error("Printer is offline");
            logger.Error(new InvalidOperationException("Cash register not found"), "Payment failed");
        }
    }
}
