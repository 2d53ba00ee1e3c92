/*
 * Drives a Java trace facade from C# with a listener written in C#. Each StartTrace is expected to
 * call back a trace event and then a span event, and the span carries the trace's id. A second
 * start gives new ids, and no calls come once the listener is cleared. A second test reads a Java
 * trace header's name and value through ITraceHeader.
 */
using Android.Runtime;
using Com.Newrelic.Agent.Android.Distributedtracing;
using Com.Newrelic.Agent.Android.Instrumentation;

namespace Binding.Tests;

public class DistributedTracingTests
{
	sealed class Listener : Java.Lang.Object, ITraceListener
	{
		public readonly List<(string Event, Dictionary<string, string> Ids)> Calls = [];

		public void OnTraceCreated (IDictionary<string, string>? p0) => Calls.Add (("trace", new (p0!)));

		public void OnSpanCreated (IDictionary<string, string>? p0)
		{
			Calls.Add (("span", new (p0!)));
			// The later check of context.ToString expects this entry to show in the trace context,
			// so the write must reach the map the agent holds, not a copy.
			p0! ["app.screen"] = "checkout";
		}
	}

	[Fact]
	public void StartTraceTellsTheAppsListenerTheIdsItMade ()
	{
		var facade = Agent.Wrap<ITraceFacade> ("standin/TraceFacade", "()V");
		var state = Agent.Wrap<TransactionState> ("com/newrelic/agent/android/instrumentation/TransactionState", "()V");
		var listener = new Listener ();
		facade.SetConfiguration (Agent.Wrap<TraceConfiguration> ("com/newrelic/agent/android/distributedtracing/TraceConfiguration", "()V"));
		facade.SetTraceListener (listener);

		var context = facade.StartTrace (state);
		Assert.Equal (["trace", "span"], listener.Calls.Select (c => c.Event));
		var (traceId, spanId) = (listener.Calls [0].Ids ["trace.id"], listener.Calls [1].Ids ["span.id"]);
		Assert.Equal (traceId, listener.Calls [1].Ids ["trace.id"]);
		Assert.Equal ($"trace.id={traceId}, span.id={spanId}, app.screen=checkout", context.ToString ());

		facade.StartTrace (state);
		Assert.NotEqual ((traceId, spanId), (listener.Calls [2].Ids ["trace.id"], listener.Calls [3].Ids ["span.id"]));

		facade.SetTraceListener (null!);
		facade.StartTrace (state);
		Assert.Equal (4, listener.Calls.Count);
	}

	[Fact]
	public void AJavaTraceHeaderReadsItsNameAndValue ()
	{
		var header = Agent.Wrap<ITraceHeader> ("standin/TraceHeader", "(Ljava/lang/String;Ljava/lang/String;)V", Agent.Text ("traceparent"), Agent.Text ("00-4bf9-01"));
		Assert.Equal (("traceparent", "00-4bf9-01"), (header.HeaderName, header.HeaderValue));
	}
}
