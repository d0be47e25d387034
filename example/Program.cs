/*
 * Runs a verbose Serilog logger that sends each event to the IikoSink with German number
 * formatting, logging at Information, Error with and without an exception, and Debug.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE"))
                .CreateLogger())
            {
                // The :l specifier writes these string values without quotes.
                logger.Information("{Plugin:l} {Release:l} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Error("Order total {Total} rejected", 1234.5m);
                logger.Error(new InvalidOperationException("printer offline"), "Receipt {Number} not printed", 42);
                logger.Debug("Discount {Rate} applied", 0.15m);
            }
        }
    }
}
