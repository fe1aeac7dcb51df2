// Stand-in for the point-of-sale host's plug-in API, which no registry serves: only the members
// this library calls, each host log entry written as one line to standard output.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// The host's plug-in context; here only its log.
    /// </summary>
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    /// <summary>
    /// The host's own log, written to standard output.
    /// </summary>
    public class HostLog
    {
        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + Environment.NewLine + exception);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
