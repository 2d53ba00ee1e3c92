/*
 * Names the exception attached to an IStackTrace through two read-only strings, and is reached
 * from IStackTrace.StackTraceException. Each string is bound to a Java getter by
 * RegisterAttribute.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Hybrid.Rninterface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTraceException']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/hybrid/rninterface/IStackTraceException", "", "Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceExceptionInvoker")]
	public interface IStackTraceException : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The JNI signature ()Ljava/lang/String; makes Cause a plain string, not a Throwable as
		/// Java's own getCause returns. It therefore cannot be walked as a chain of exceptions.
		/// </summary>
		global::System.String Cause {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTraceException']/method[@name='getCause' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getCause", "()Ljava/lang/String;", "GetGetCauseHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceExceptionInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Bound to getExceptionName, which returns a Java String.
		/// </summary>
		global::System.String ExceptionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTraceException']/method[@name='getExceptionName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getExceptionName", "()Ljava/lang/String;", "GetGetExceptionNameHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceExceptionInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

	}
}
