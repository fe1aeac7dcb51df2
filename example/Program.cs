using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

// What a plug-in does: its Serilog events go to the host log, one host log line each.
using var log = new LoggerConfiguration()
    .MinimumLevel.Debug()
    .WriteTo.IikoSink(CultureInfo.InvariantCulture)
    .CreateLogger();

log.Information("Order {OrderId} paid: {Sum}", 1042, 12.5m);
log.Debug("Cash drawer {Drawer} opened", 2);
log.Error("Printer {Printer} out of paper", "Kitchen");
log.Error(new InvalidOperationException("Terminal offline"), "Payment for order {OrderId} failed", 1042);
