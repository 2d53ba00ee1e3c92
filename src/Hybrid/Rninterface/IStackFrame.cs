/*
 * Describes one frame of an IStack, as found in the array returned by GetStackFrames. Six
 * read-only properties give the frame's class, method, file, line, column and raw source text.
 * Each getter is tied by RegisterAttribute to a Java getter and its JNI signature, and every call
 * goes through the Invoker class named there.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Hybrid.Rninterface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackFrame']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/hybrid/rninterface/IStackFrame", "", "Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrameInvoker")]
	public interface IStackFrame : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Bound to getClassName with signature ()Ljava/lang/String;, and declared non-nullable in
		/// C#.
		/// </summary>
		global::System.String ClassName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackFrame']/method[@name='getClassName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getClassName", "()Ljava/lang/String;", "GetGetClassNameHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrameInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		int ColumnNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackFrame']/method[@name='getColumnNumber' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getColumnNumber", "()I", "GetGetColumnNumberHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrameInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Bound to getFileName; together with LineNumber and ColumnNumber, it locates the frame in
		/// a source file.
		/// </summary>
		global::System.String FileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackFrame']/method[@name='getFileName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrameInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Also a Java int (()I). No range is enforced on this side, so whatever the Java object
		/// returns, including zero or a negative number, comes through unchanged.
		/// </summary>
		int LineNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackFrame']/method[@name='getLineNumber' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getLineNumber", "()I", "GetGetLineNumberHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrameInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Bound to getMethodName, which returns a Java String.
		/// </summary>
		global::System.String MethodName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackFrame']/method[@name='getMethodName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getMethodName", "()Ljava/lang/String;", "GetGetMethodNameHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrameInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Bound to getRawSourceLine. It gives one string per frame, kept apart from the separately
		/// parsed class, method, file and position values.
		/// </summary>
		global::System.String RawSourceLine {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.hybrid.rninterface']/interface[@name='IStackFrame']/method[@name='getRawSourceLine' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getRawSourceLine", "()Ljava/lang/String;", "GetGetRawSourceLineHandler:Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrameInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

	}
}
