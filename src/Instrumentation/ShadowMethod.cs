/*
 * Binds a second Java annotation type with the same two elements as IReplaceCallSite, isStatic and
 * scope. It has its own Java name and Invoker class, so the two interfaces cannot stand in for
 * each other.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Instrumentation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='ShadowMethod']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/instrumentation/ShadowMethod", "", "Com.Newrelic.Agent.Android.Instrumentation.IShadowMethodInvoker")]
	public interface IShadowMethod : global::Java.Lang.Annotation.IAnnotation {
		/// <summary>
		/// A read-only bool from the annotation element isStatic (()Z). Scope, declared next to it,
		/// is bound as a method rather than a property.
		/// </summary>
		bool IsStatic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='ShadowMethod']/method[@name='isStatic' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isStatic", "()Z", "GetIsStaticHandler:Com.Newrelic.Agent.Android.Instrumentation.IShadowMethodInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='ShadowMethod']/method[@name='scope' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("scope", "()Ljava/lang/String;", "GetScopeHandler:Com.Newrelic.Agent.Android.Instrumentation.IShadowMethodInvoker, NewRelic.MAUI.Android.Binding")]
		string Scope ();

	}
}
