using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Distributedtracing {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceListener']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/distributedtracing/TraceListener", "", "Com.Newrelic.Agent.Android.Distributedtracing.ITraceListenerInvoker")]
	public interface ITraceListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceListener']/method[@name='onSpanCreated' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.RegisterAttribute ("onSpanCreated", "(Ljava/util/Map;)V", "GetOnSpanCreated_Ljava_util_Map_Handler:Com.Newrelic.Agent.Android.Distributedtracing.ITraceListenerInvoker, NewRelic.MAUI.Android.Binding")]
		void OnSpanCreated (global::System.Collections.Generic.IDictionary<string, string>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceListener']/method[@name='onTraceCreated' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.RegisterAttribute ("onTraceCreated", "(Ljava/util/Map;)V", "GetOnTraceCreated_Ljava_util_Map_Handler:Com.Newrelic.Agent.Android.Distributedtracing.ITraceListenerInvoker, NewRelic.MAUI.Android.Binding")]
		void OnTraceCreated (global::System.Collections.Generic.IDictionary<string, string>? p0);

	}
}
