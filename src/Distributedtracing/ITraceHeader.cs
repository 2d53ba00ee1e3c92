/*
 * Presents a trace header as a read-only name and value pair held by a Java object. Each C# getter
 * is tied by RegisterAttribute to a Java getter, and the Invoker class named in the attribute
 * carries the call across JNI.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Distributedtracing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceHeader']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/distributedtracing/TraceHeader", "", "Com.Newrelic.Agent.Android.Distributedtracing.ITraceHeaderInvoker")]
	public interface ITraceHeader : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Only a getter is bound, to Java getHeaderName with signature ()Ljava/lang/String;, so
		/// the header name cannot be set from C#.
		/// </summary>
		global::System.String HeaderName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceHeader']/method[@name='getHeaderName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getHeaderName", "()Ljava/lang/String;", "GetGetHeaderNameHandler:Com.Newrelic.Agent.Android.Distributedtracing.ITraceHeaderInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Bound to getHeaderValue in the same way; read it together with HeaderName to get one
		/// complete header.
		/// </summary>
		global::System.String HeaderValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceHeader']/method[@name='getHeaderValue' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getHeaderValue", "()Ljava/lang/String;", "GetGetHeaderValueHandler:Com.Newrelic.Agent.Android.Distributedtracing.ITraceHeaderInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

	}
}
