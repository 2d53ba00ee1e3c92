/*
 * Lets managed code read the values of a Java Trace object through the managed ITrace interface.
 * The three methods call no-argument Java methods by descriptor through the static _members table:
 * one returns a MetricCategory enum wrapper, one a string and one a boolean. There are no inbound
 * callbacks. The constructor validates the handle and keeps a global class reference, which
 * Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Instrumentation
{
	[Register ("com/newrelic/agent/android/instrumentation/Trace", DoNotGenerateAcw=true)]
	internal class ITraceInvoker : Java.Lang.Object, ITrace
	{
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Throws InvalidCastException when the handle's class does not implement Trace.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.instrumentation.Trace"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Only the global class reference is kept; the local reference is released right after it
		/// is copied.
		/// </summary>
		public ITraceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/Trace", typeof (ITraceInvoker));

		public unsafe global::Com.Newrelic.Agent.Android.Instrumentation.MetricCategory Category ()
		{
			const string __id = "category.()Lcom/newrelic/agent/android/instrumentation/MetricCategory;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject with TransferLocalRef wraps the returned Java enum constant as a managed
			// MetricCategory and takes ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Instrumentation.MetricCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		public unsafe string MetricName ()
		{
			const string __id = "metricName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The descriptor returns a Java String, which GetString copies before releasing the
			// local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		public unsafe bool SkipTransactionTrace ()
		{
			const string __id = "skipTransactionTrace.()Z";
			// The "()Z" descriptor selects the boolean-returning invoke path.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}
}
