using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Instrumentation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='WrapReturn']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/instrumentation/WrapReturn", "", "Com.Newrelic.Agent.Android.Instrumentation.IWrapReturnInvoker")]
	public interface IWrapReturn : global::Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='WrapReturn']/method[@name='className' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("className", "()Ljava/lang/String;", "GetClassNameHandler:Com.Newrelic.Agent.Android.Instrumentation.IWrapReturnInvoker, NewRelic.MAUI.Android.Binding")]
		string ClassName ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='WrapReturn']/method[@name='methodDesc' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("methodDesc", "()Ljava/lang/String;", "GetMethodDescHandler:Com.Newrelic.Agent.Android.Instrumentation.IWrapReturnInvoker, NewRelic.MAUI.Android.Binding")]
		string MethodDesc ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/interface[@name='WrapReturn']/method[@name='methodName' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("methodName", "()Ljava/lang/String;", "GetMethodNameHandler:Com.Newrelic.Agent.Android.Instrumentation.IWrapReturnInvoker, NewRelic.MAUI.Android.Binding")]
		string MethodName ();

	}
}
