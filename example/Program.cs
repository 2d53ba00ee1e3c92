// Calls the binding as an app does; the stand-in in stubs/ plays the device and the agent's Java side.
using Android.Runtime;
using Com.Newrelic.Agent.Android.Api.Common;
using Com.Newrelic.Agent.Android.Distributedtracing;
using Com.Newrelic.Agent.Android.Instrumentation;
using Java.Util.Concurrent;

// Arguments go to the Java constructor in its declared order, so swapping two values of the same
// type still compiles but changes what each one means.
var state = new ConnectionState (new Java.Lang.Object (), "example-app", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (),
	2, TimeUnit.Minutes, 90, TimeUnit.Seconds, 1000, 50, 1024, true, 10);
Console.WriteLine ($"cross-process id: {state.CrossProcessId}");
Console.WriteLine ($"harvest interval: {state.HarvestIntervalInSeconds} s, {state.HarvestIntervalInMilliseconds} ms");
Console.WriteLine ($"max transaction age: {state.MaxTransactionAgeInSeconds} s, {state.MaxTransactionAgeInMilliseconds} ms");
// Null is reached through the type, so this line needs no instance of its own.
Console.WriteLine ($"default harvest interval: {ConnectionState.Null.HarvestIntervalInSeconds} s");

// One trace, started on the agent's facade, with the app's listener.
var facade = Java.Lang.Object.GetObject<ITraceFacade> (NewJavaObject ("standin/TraceFacade"), JniHandleOwnership.TransferLocalRef)!;
// The listener is set before StartTrace so that callbacks made while the trace starts can reach
// it.
facade.SetTraceListener (new PrintingListener ());
// Builds a TransactionState through its no-argument Java constructor; the TraceContext that
// StartTrace returns is not kept.
facade.StartTrace (Java.Lang.Object.GetObject<TransactionState> (NewJavaObject ("com/newrelic/agent/android/instrumentation/TransactionState"), JniHandleOwnership.TransferLocalRef)!);

// Returns a new local reference that the caller owns, which is why both callers wrap it with
// TransferLocalRef; "()V" selects the constructor with no parameters.
static IntPtr NewJavaObject (string className)
{
	var type = JNIEnv.FindClass (className);
	return JNIEnv.NewObject (type, JNIEnv.GetMethodID (type, "<init>", "()V"));
}

/// <summary>
/// Deriving from Java.Lang.Object gives the listener a Java peer, so Java can call it back.
/// </summary>
class PrintingListener : Java.Lang.Object, ITraceListener
{
	/// <summary>
	/// string.Join prints each entry as [key, value]; a null map throws here.
	/// </summary>
	public void OnTraceCreated (IDictionary<string, string>? p0) => Console.WriteLine ($"trace created: {string.Join (", ", p0!)}");

	public void OnSpanCreated (IDictionary<string, string>? p0) => Console.WriteLine ($"span created: {string.Join (", ", p0!)}");
}
