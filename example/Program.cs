/*
 * Logs each command-line argument, then one Debug, Error and Fatal event, all through the iiko
 * sink.
 */
using System;
using Plugin.Extension;
using Serilog;

// Verbose minimum lets every level reach the sink.
var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
foreach (var arg in args)
    log.Information("{Plugin} {Version}: {Argument}", Consts.PluginName, Consts.ReleaseVersion, arg);
log.Debug("Debug event");
log.Error(new InvalidOperationException("payment failed"), "Error event");
log.Fatal(new InvalidOperationException("terminal lost"), "Fatal event");
