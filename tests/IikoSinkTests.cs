/*
 * Tests the iiko sink by capturing console output while a Verbose-level logger built on it runs
 * each test's events, then comparing the captured text.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    static string Log(IFormatProvider formatProvider, Action<ILogger> log)
    {
        // A fixed "\n" keeps expected strings the same on every platform.
        var output = new StringWriter { NewLine = "\n" };
        // The real writer is restored in finally, so a throwing action cannot leave later tests
        // writing into this buffer.
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    [Fact]
    public void EachLevelReachesItsMethod()
    {
        var output = Log(null, log =>
        {
            log.Verbose("v {N}", 1);
            log.Debug("d");
            log.Information("i");
            log.Warning("w");
            log.Error("e");
            log.Fatal(new InvalidOperationException("boom"), "f");
        });
        // Verbose and Debug arrive as Warn, and Fatal as Error with the exception message after "
        // | ".
        Assert.Equal("Warn: v 1\nWarn: d\nInfo: i\nWarn: w\nError: e\nError: f | boom\n", output);
    }

    [Fact]
    public void RendersWithTheGivenFormatProvider()
    {
        // A comma separator renders 1.5 as "1,5", showing the provider reaches message rendering.
        var output = Log(new NumberFormatInfo { NumberDecimalSeparator = "," }, log => log.Information("{Price}", 1.5));
        Assert.Equal("Info: 1,5\n", output);
    }
}
