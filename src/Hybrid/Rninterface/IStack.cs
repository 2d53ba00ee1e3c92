/*
 * Describes one stack inside an IStackTrace, which returns its stacks from GetStacks. Id and
 * IsThrowingThread are read-only properties. GetStackFrames returns the frames as an IStackFrame
 * array, bound to a Java method whose JNI signature returns an array of the Java IStackFrame type.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Hybrid.Rninterface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStack']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/hybrid/rninterface/IStack", "", "Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackInvoker")]
	public interface IStack : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Bound to Java getId, which returns a Java String; no setter is declared.
		/// </summary>
		global::System.String Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStack']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Maps to Java isThrowingThread with signature ()Z, a Java boolean, which the binding
		/// exposes as a C# bool. Like Id, it is read-only.
		/// </summary>
		bool IsThrowingThread {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStack']/method[@name='isThrowingThread' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isThrowingThread", "()Z", "GetIsThrowingThreadHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStack']/method[@name='getStackFrames' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getStackFrames", "()[Lcom/newrelic/agent/android/hybrid/rninterface/IStackFrame;", "GetGetStackFramesHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackInvoker, NewRelic.MAUI.Android.Binding")]
		global::Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrame[] GetStackFrames ();

	}
}
