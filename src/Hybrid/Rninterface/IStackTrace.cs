/*
 * Describes a whole captured stack trace, at the top of a three-level tree: GetStacks returns
 * IStack items, and each IStack's GetStackFrames returns IStackFrame items. Alongside the stacks,
 * it exposes identifiers, a type string, a fatal flag, an optional IStackTraceException and an
 * optional map of custom attributes. All of these are read-only and are read through the Invoker
 * class named in the RegisterAttribute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Hybrid.Rninterface {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTrace']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/hybrid/rninterface/IStackTrace", "", "Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceInvoker")]
	public interface IStackTrace : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Bound to getBuildId, which returns a Java String.
		/// </summary>
		global::System.String BuildId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTrace']/method[@name='getBuildId' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getBuildId", "()Ljava/lang/String;", "GetGetBuildIdHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// The Java method returns a java.util.Map, which the binding exposes as a nullable
		/// IDictionary whose values are Java.Lang.Object. Callers must therefore check for null and
		/// convert each value to a usable .NET type themselves.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? CustomAttributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTrace']/method[@name='getCustomAttributes' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getCustomAttributes", "()Ljava/util/Map;", "GetGetCustomAttributesHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// A Java boolean (()Z) from isFatal, exposed as a read-only bool.
		/// </summary>
		bool IsFatal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTrace']/method[@name='isFatal' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isFatal", "()Z", "GetIsFatalHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Bound to getStackId and declared non-nullable, unlike CustomAttributes and
		/// StackTraceException.
		/// </summary>
		global::System.String StackId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTrace']/method[@name='getStackId' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getStackId", "()Ljava/lang/String;", "GetGetStackIdHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Nullable, so a trace can arrive without an exception; check for null before reading its
		/// Cause or ExceptionName.
		/// </summary>
		global::Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceException? StackTraceException {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTrace']/method[@name='getStackTraceException' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getStackTraceException", "()Lcom/newrelic/agent/android/hybrid/rninterface/IStackTraceException;", "GetGetStackTraceExceptionHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Bound to getStackType, which returns a Java String; this interface places no limit on
		/// its values.
		/// </summary>
		global::System.String StackType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTrace']/method[@name='getStackType' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getStackType", "()Ljava/lang/String;", "GetGetStackTypeHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackTrace']/method[@name='getStacks' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getStacks", "()[Lcom/newrelic/agent/android/hybrid/rninterface/IStack;", "GetGetStacksHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceInvoker, NewRelic.MAUI.Android.Binding")]
		global::Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStack[] GetStacks ();

	}
}
