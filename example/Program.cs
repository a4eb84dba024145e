using System;
using Plugin.Extension;
using Serilog;

// The plug-in's part: build a logger that writes to the terminal's log, log, then flush.
Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("Printer is offline");
Log.Error(new InvalidOperationException("Order not found"), "Payment failed");
Log.CloseAndFlush();
