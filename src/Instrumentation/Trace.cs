/*
 * Binds a Java annotation type with three elements, category, metricName and skipTransactionTrace.
 * They are exposed as C# methods returning a MetricCategory, a string and a bool, and the
 * interface also holds one string constant. Like the other annotation interfaces, it extends
 * IAnnotation.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Instrumentation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='Trace']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/instrumentation/Trace", "", "Com.Newrelic.Agent.Android.Instrumentation.ITraceInvoker")]
	public interface ITrace : global::Java.Lang.Annotation.IAnnotation {
		/// <summary>
		/// Tied to the Java static field NULL but named Null in C#. As a const, its value is copied
		/// into callers at build time, so they compare against it without calling into Java, and
		/// changing it here does not affect callers that are already built.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("NULL")]
		public const string Null = @"";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='Trace']/method[@name='category' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("category", "()Lcom/newrelic/agent/android/instrumentation/MetricCategory;", "GetCategoryHandler:Com.Newrelic.Agent.Android.Instrumentation.ITraceInvoker, NewRelic.MAUI.Android.Binding")]
		global::Com.Newrelic.Agent.Android.Instrumentation.MetricCategory Category ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='Trace']/method[@name='metricName' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("metricName", "()Ljava/lang/String;", "GetMetricNameHandler:Com.Newrelic.Agent.Android.Instrumentation.ITraceInvoker, NewRelic.MAUI.Android.Binding")]
		string MetricName ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='Trace']/method[@name='skipTransactionTrace' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("skipTransactionTrace", "()Z", "GetSkipTransactionTraceHandler:Com.Newrelic.Agent.Android.Instrumentation.ITraceInvoker, NewRelic.MAUI.Android.Binding")]
		bool SkipTransactionTrace ();

	}
}
