/*
 * Wraps a Java ConnectionState object so managed code can build one from harvest settings and read
 * them back. The constructor packs its twelve arguments into a JNI argument array in the exact
 * order of the Java signature and creates the Java instance. Each property then calls the matching
 * Java getter through the shared static member table. Every read crosses into Java, and nothing is
 * cached on the managed side. The Null property exposes the Java class's static NULL instance.
 */
using System;
using Android.Runtime;
using Com.Newrelic.Agent.Android.Api.Common;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;

namespace Com.Newrelic.Agent.Android.Api.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']"
	[Register ("com/newrelic/agent/android/api/common/ConnectionState", DoNotGenerateAcw=true)]
	public sealed class ConnectionState : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/field[@name='NULL']"
		[Register ("NULL")]
		public static global::Com.Newrelic.Agent.Android.Api.Common.ConnectionState Null {
			// Reads the Java static field again on every access. TransferLocalRef hands the
			// returned local reference to the wrapper, which then owns it.
			get {
				// The id is the field name, a dot, and then its JNI type descriptor, here an
				// object of this same class.
				const string __id = "NULL.Lcom/newrelic/agent/android/api/common/ConnectionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Api.Common.ConnectionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives the handle of the Java class itself, for internal callers that need the class
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Both threshold members come from the shared member table, so they always name the Java
		/// ConnectionState class and this managed type. The runtime compares them with the actual
		/// instance type to decide how calls are dispatched.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer argument says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		internal ConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/constructor[@name='ConnectionState' and count(parameter)=12 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='java.util.concurrent.TimeUnit'] and parameter[6][@type='long'] and parameter[7][@type='java.util.concurrent.TimeUnit'] and parameter[8][@type='long'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='boolean'] and parameter[12][@type='int']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;JJLjava/util/concurrent/TimeUnit;JLjava/util/concurrent/TimeUnit;JIIZI)V", "")]
		public unsafe ConnectionState (global::Java.Lang.Object dataToken, string crossProcessId, long serverTimestamp, long harvestInterval, global::Java.Util.Concurrent.TimeUnit harvestIntervalTimeUnit, long maxTransactionAge, global::Java.Util.Concurrent.TimeUnit maxTransactionAgeTimeUnit, long maxTransactionCount, int stackTraceLimit, int responseBodyLimit, bool collectingNetworkerrors, int errorLimit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is normally zero here. A nonzero
			// handle means a Java instance already exists for this object, and the constructor
			// returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference and must be freed. The finally block frees it
			// even if creation throws.
			IntPtr native_crossProcessId = JNIEnv.NewString (crossProcessId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				// A null managed object is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((dataToken == null) ? IntPtr.Zero : dataToken.Handle);
				__args [1] = new JniArgumentValue (native_crossProcessId);
				__args [2] = new JniArgumentValue (serverTimestamp);
				__args [3] = new JniArgumentValue (harvestInterval);
				__args [4] = new JniArgumentValue ((harvestIntervalTimeUnit == null) ? IntPtr.Zero : harvestIntervalTimeUnit.Handle);
				__args [5] = new JniArgumentValue (maxTransactionAge);
				__args [6] = new JniArgumentValue ((maxTransactionAgeTimeUnit == null) ? IntPtr.Zero : maxTransactionAgeTimeUnit.Handle);
				__args [7] = new JniArgumentValue (maxTransactionCount);
				__args [8] = new JniArgumentValue (stackTraceLimit);
				__args [9] = new JniArgumentValue (responseBodyLimit);
				__args [10] = new JniArgumentValue (collectingNetworkerrors);
				__args [11] = new JniArgumentValue (errorLimit);
				const string __id = "(Ljava/lang/Object;Ljava/lang/String;JJLjava/util/concurrent/TimeUnit;JLjava/util/concurrent/TimeUnit;JIIZI)V";
				// Keep these three calls in this order: the instance is started, the returned
				// local reference is bound to this wrapper by SetHandle, and then creation is
				// finished with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_crossProcessId);
				// Keeps the managed wrappers reachable until the Java call has returned, so their
				// handles stay valid while Java is using them.
				GC.KeepAlive (dataToken);
				GC.KeepAlive (harvestIntervalTimeUnit);
				GC.KeepAlive (maxTransactionAgeTimeUnit);
			}
		}
		/// <summary>
		/// Per-class table of cached JNI class, field and method ids, looked up by the id strings
		/// used throughout this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/api/common/ConnectionState", typeof (global::Com.Newrelic.Agent.Android.Api.Common.ConnectionState));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getCrossProcessId' and count(parameter)=0]"
		public unsafe string CrossProcessId {
			// Ties the getter to the Java method getCrossProcessId. The id below is the method
			// name, a dot, and the JNI signature: no parameters and a String result.
			[Register ("getCrossProcessId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCrossProcessId.()Ljava/lang/String;";
				// The abstract form calls the method virtually on the Java object, so if a Java
				// subclass overrides the getter, its override is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string to a managed string and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getDataToken' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object DataToken {
			[Register ("getDataToken", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getDataToken.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps whatever the Java getter returns as a plain Java.Lang.Object. Callers must
				// convert it to a more specific type themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getErrorLimit' and count(parameter)=0]"
		public unsafe int ErrorLimit {
			[Register ("getErrorLimit", "()I", "")]
			get {
				const string __id = "getErrorLimit.()I";
				// Returns the Java int as is. No check or default value is applied in managed
				// code.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getHarvestIntervalInMilliseconds' and count(parameter)=0]"
		public unsafe long HarvestIntervalInMilliseconds {
			[Register ("getHarvestIntervalInMilliseconds", "()J", "")]
			get {
				const string __id = "getHarvestIntervalInMilliseconds.()J";
				// The milliseconds and seconds getters are separate Java calls, and neither is
				// derived from the other here. Any conversion from the interval and TimeUnit given
				// to the constructor happens on the Java side.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getHarvestIntervalInSeconds' and count(parameter)=0]"
		public unsafe long HarvestIntervalInSeconds {
			[Register ("getHarvestIntervalInSeconds", "()J", "")]
			get {
				const string __id = "getHarvestIntervalInSeconds.()J";
				// Same as the milliseconds getter above, but it reads the interval in seconds,
				// with signature ()J for a long result.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='isCollectingNetworkErrors' and count(parameter)=0]"
		public unsafe bool IsCollectingNetworkErrors {
			[Register ("isCollectingNetworkErrors", "()Z", "")]
			get {
				const string __id = "isCollectingNetworkErrors.()Z";
				// Signature ()Z returns a Java boolean, which arrives as a C# bool.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getMaxTransactionAgeInMilliseconds' and count(parameter)=0]"
		public unsafe long MaxTransactionAgeInMilliseconds {
			[Register ("getMaxTransactionAgeInMilliseconds", "()J", "")]
			get {
				const string __id = "getMaxTransactionAgeInMilliseconds.()J";
				// Like the harvest interval getters, the age in milliseconds comes straight from
				// Java, with no conversion in managed code.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getMaxTransactionAgeInSeconds' and count(parameter)=0]"
		public unsafe long MaxTransactionAgeInSeconds {
			[Register ("getMaxTransactionAgeInSeconds", "()J", "")]
			get {
				const string __id = "getMaxTransactionAgeInSeconds.()J";
				// This is a separate Java call from the milliseconds getter above. Its result is
				// not computed from that one here.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getMaxTransactionCount' and count(parameter)=0]"
		public unsafe long MaxTransactionCount {
			[Register ("getMaxTransactionCount", "()J", "")]
			get {
				const string __id = "getMaxTransactionCount.()J";
				// Returned as a long, matching the J slot at index 7 where the constructor passes
				// maxTransactionCount.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getResponseBodyLimit' and count(parameter)=0]"
		public unsafe int ResponseBodyLimit {
			[Register ("getResponseBodyLimit", "()I", "")]
			get {
				const string __id = "getResponseBodyLimit.()I";
				// Returned as an int, matching slot 9, where the constructor passes
				// responseBodyLimit.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getServerTimestamp' and count(parameter)=0]"
		public unsafe long ServerTimestamp {
			[Register ("getServerTimestamp", "()J", "")]
			get {
				const string __id = "getServerTimestamp.()J";
				// Returned as a long, matching slot 2. The constructor takes no TimeUnit for this
				// value, so its unit is set by the Java class.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getStackTraceLimit' and count(parameter)=0]"
		public unsafe int StackTraceLimit {
			[Register ("getStackTraceLimit", "()I", "")]
			get {
				const string __id = "getStackTraceLimit.()I";
				// Returned as an int, matching slot 8, where the constructor passes
				// stackTraceLimit.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
	}
}
