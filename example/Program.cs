// Calls the binding as an app does; the stand-in in stubs/ plays the device and the agent's Java side.
using Com.Newrelic.Agent.Android.Api.Common;
using Java.Util.Concurrent;

var state = new ConnectionState (new Java.Lang.Object (), "example-app", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (),
	2, TimeUnit.Minutes, 90, TimeUnit.Seconds, 1000, 50, 1024, true, 10);
Console.WriteLine ($"cross-process id: {state.CrossProcessId}");
Console.WriteLine ($"harvest interval: {state.HarvestIntervalInSeconds} s, {state.HarvestIntervalInMilliseconds} ms");
Console.WriteLine ($"max transaction age: {state.MaxTransactionAgeInSeconds} s, {state.MaxTransactionAgeInMilliseconds} ms");
Console.WriteLine ($"default harvest interval: {ConnectionState.Null.HarvestIntervalInSeconds} s");
