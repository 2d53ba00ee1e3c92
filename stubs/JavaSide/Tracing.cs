// Stand-ins for the agent's distributed tracing on the Java side: a trace facade, the
// configuration, transaction state and trace context it takes and makes, and a trace header.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace JavaSide
{
	[JavaClass ("com/newrelic/agent/android/distributedtracing/TraceConfiguration")]
	sealed class TraceConfiguration
	{
	}

	[JavaClass ("com/newrelic/agent/android/instrumentation/TransactionState")]
	sealed class TransactionState
	{
	}

	// The trace's ids and what the listener added; toString () lists them.
	[JavaClass ("com/newrelic/agent/android/distributedtracing/TraceContext")]
	sealed class TraceContext (Dictionary<object, object?> attributes)
	{
		public override string ToString () => string.Join (", ", attributes.Select (e => $"{e.Key}={e.Value}"));
	}

	// Keeps a configuration and a listener; startTrace makes random ids and tells the listener.
	[JavaClass ("standin/TraceFacade", "com/newrelic/agent/android/distributedtracing/TraceFacade")]
	sealed class TraceFacade
	{
		TraceConfiguration? configuration;
		object? listener;

		public void setConfiguration (TraceConfiguration? configuration) => this.configuration = configuration;

		public void setTraceListener (object? listener) => this.listener = listener;

		public TraceContext startTrace (TransactionState state)
		{
			var traceId = Guid.NewGuid ().ToString ("N");
			var trace = new Dictionary<object, object?> { ["trace.id"] = traceId };
			var span = new Dictionary<object, object?> { ["trace.id"] = traceId, ["span.id"] = Guid.NewGuid ().ToString ("N") [..16] };
			if (listener != null) {
				Jvm.Invoke (listener, "onTraceCreated", "(Ljava/util/Map;)V", [trace]);
				Jvm.Invoke (listener, "onSpanCreated", "(Ljava/util/Map;)V", [span]);
			}
			return new TraceContext (span);
		}
	}

	[JavaClass ("standin/TraceHeader", "com/newrelic/agent/android/distributedtracing/TraceHeader")]
	sealed class TraceHeader (string name, string value)
	{
		public string getHeaderName () => name;

		public string getHeaderValue () => value;
	}
}
