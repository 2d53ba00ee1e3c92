/*
 * Binds a Java annotation type, since the interface extends IAnnotation. Its two elements appear
 * as members: IsStatic as a property and Scope as a method that returns a string.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Instrumentation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='ReplaceCallSite']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/instrumentation/ReplaceCallSite", "", "Com.Newrelic.Agent.Android.Instrumentation.IReplaceCallSiteInvoker")]
	public interface IReplaceCallSite : global::Java.Lang.Annotation.IAnnotation {
		/// <summary>
		/// Maps the annotation element isStatic, with signature ()Z, to a read-only bool.
		/// Annotation elements cannot be set at run time, which is why only a getter exists.
		/// </summary>
		bool IsStatic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='ReplaceCallSite']/method[@name='isStatic' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isStatic", "()Z", "GetIsStaticHandler:Com.Newrelic.Agent.Android.Instrumentation.IReplaceCallSiteInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='ReplaceCallSite']/method[@name='scope' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("scope", "()Ljava/lang/String;", "GetScopeHandler:Com.Newrelic.Agent.Android.Instrumentation.IReplaceCallSiteInvoker, NewRelic.MAUI.Android.Binding")]
		string Scope ();

	}
}
