// Stand-in for the terminal's own Resto.Front.Api assembly, which only the running terminal
// provides: just the members this library calls, each writing one line to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Error(string message, Exception exception) =>
                Console.WriteLine($"Error: {message} | {exception.Message}");
            public static void Error(string message) => Console.WriteLine("Error: " + message);
            public static void Info(string message) => Console.WriteLine("Info: " + message);
            public static void Warn(string message) => Console.WriteLine("Warn: " + message);
        }
    }
}
