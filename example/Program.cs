using System;
using Plugin.Extension;
using Serilog;

// The plugin's part: add the terminal's log to the Serilog setup and log through it.
var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();

logger.Information("Shift {Number} opened", 7);
logger.Warning("Only {Count} receipts of paper left", 3);
logger.Error("Order {Id} was not saved", 42);
logger.Error(new InvalidOperationException("connection lost"), "Order {Id} failed", 43);
