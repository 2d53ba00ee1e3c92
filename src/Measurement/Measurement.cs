/*
 * Describes one timed measurement held by a Java object. Start, end and exclusive times are each
 * available as a Java long and as a double under an InSeconds name, along with name, scope, thread
 * info, type, and finished and instantaneous flags. Every property is read-only: Finish is the
 * only state-changing member, and AsDouble returns a single double for the measurement. Each
 * member is tied by RegisterAttribute to a Java method and JNI signature, and calls cross into
 * Java through the Invoker class named there.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Measurement {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/measurement/Measurement", "", "Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker")]
	public interface IMeasurement : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Bound to getEndTime with signature ()J, a 64-bit Java long, which matches a C# long.
		/// </summary>
		long EndTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getEndTime' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getEndTime", "()J", "GetGetEndTimeHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// A separate Java call, getEndTimeInSeconds with signature ()D, not computed from EndTime
		/// on the C# side. Reading both means two calls into Java, made one after the other.
		/// </summary>
		double EndTimeInSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getEndTimeInSeconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getEndTimeInSeconds", "()D", "GetGetEndTimeInSecondsHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// A Java long from getExclusiveTime; like the other times, it has a seconds variant
		/// declared below.
		/// </summary>
		long ExclusiveTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getExclusiveTime' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getExclusiveTime", "()J", "GetGetExclusiveTimeHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Read through its own Java method, getExclusiveTimeInSeconds, which returns a Java
		/// double.
		/// </summary>
		double ExclusiveTimeInSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getExclusiveTimeInSeconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getExclusiveTimeInSeconds", "()D", "GetGetExclusiveTimeInSecondsHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// A Java boolean from isFinished. Finish is the only state-changing member declared in
		/// this interface.
		/// </summary>
		bool IsFinished {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='isFinished' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isFinished", "()Z", "GetIsFinishedHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// A Java boolean from isInstantaneous, kept as a flag separate from IsFinished.
		/// </summary>
		bool IsInstantaneous {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='isInstantaneous' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isInstantaneous", "()Z", "GetIsInstantaneousHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Nullable, so check for null before use; bound to getName.
		/// </summary>
		string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Nullable like Name; bound to getScope, which returns a Java String.
		/// </summary>
		string? Scope {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getScope' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getScope", "()Ljava/lang/String;", "GetGetScopeHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// A Java long (()J) from getStartTime. This interface sets no order between StartTime and
		/// EndTime, so check their difference before relying on it.
		/// </summary>
		long StartTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getStartTime' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getStartTime", "()J", "GetGetStartTimeHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Bound to getStartTimeInSeconds with signature ()D, and read by its own Java call.
		/// </summary>
		double StartTimeInSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getStartTimeInSeconds' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getStartTimeInSeconds", "()D", "GetGetStartTimeInSecondsHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// A nullable ThreadInfo returned from getThreadInfo, so callers must handle the case where
		/// it is absent.
		/// </summary>
		global::Com.Newrelic.Agent.Android.Measurement.ThreadInfo? ThreadInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getThreadInfo' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getThreadInfo", "()Lcom/newrelic/agent/android/measurement/ThreadInfo;", "GetGetThreadInfoHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		/// <summary>
		/// Declared non-nullable, unlike ThreadInfo; bound to getType, which returns the Java
		/// MeasurementType.
		/// </summary>
		global::Com.Newrelic.Agent.Android.Measurement.MeasurementType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getType", "()Lcom/newrelic/agent/android/measurement/MeasurementType;", "GetGetTypeHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='asDouble' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("asDouble", "()D", "GetAsDoubleHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
		double AsDouble ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement']/interface[@name='Measurement']/method[@name='finish' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("finish", "()V", "GetFinishHandler:Com.Newrelic.Agent.Android.Measurement.IMeasurementInvoker, NewRelic.MAUI.Android.Binding")]
		void Finish ();

	}
}
