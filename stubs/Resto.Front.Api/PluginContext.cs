// Stand-in for the iiko Front plug-in API (the host program's): its log writes to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static ConsoleLog Log { get; } = new ConsoleLog();
    }

    public class ConsoleLog
    {
        public void Info(string message)
        {
            Write("INFO", message);
        }

        public void Warn(string message)
        {
            Write("WARN", message);
        }

        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Error(string message, Exception exception)
        {
            Write("ERROR", message + Environment.NewLine + exception);
        }

        private static void Write(string level, string message)
        {
            Console.WriteLine(level + " " + message);
        }
    }
}
