// Stands in for the terminal program's SDK, which loads the plugin and is not rebuilt here:
// PluginContext.Log writes each call to standard output as one line, the level and the message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static TerminalLog Log { get; } = new TerminalLog();
    }

    public class TerminalLog
    {
        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
