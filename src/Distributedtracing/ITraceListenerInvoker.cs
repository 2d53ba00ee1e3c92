/*
 * Connects the Java TraceListener interface with C# in both directions. Calls from C# go through
 * OnTraceCreated and OnSpanCreated, which turn the dictionary into a Java map and invoke the Java
 * method. Calls from Java arrive at the static n_ methods, which find the managed listener for the
 * Java object and pass it the map as a dictionary. Their delegates are made once by the
 * Get...Handler methods and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Distributedtracing
{
	[Register ("com/newrelic/agent/android/distributedtracing/TraceListener", DoNotGenerateAcw=true)]
	internal class ITraceListenerInvoker : Java.Lang.Object, ITraceListener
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

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.distributedtracing.TraceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITraceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/distributedtracing/TraceListener", typeof (ITraceListenerInvoker));

		/// <summary>
		/// Cached so the same delegate object is reused for every callback; the static field also
		/// keeps it reachable while native code holds it.
		/// </summary>
		static Delegate? cb_onSpanCreated_Ljava_util_Map_;
		static Delegate GetOnSpanCreated_Ljava_util_Map_Handler ()
		{
			return cb_onSpanCreated_Ljava_util_Map_ ??= new _JniMarshal_PPL_V (n_OnSpanCreated_Ljava_util_Map_);
		}

		/// <summary>
		/// Entry point for Java's onSpanCreated: native__this is the Java object and native_p0 is
		/// the map.
		/// </summary>
		static void n_OnSpanCreated_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the Java caller for the
			// length of the call.
			var __this = global::Java.Lang.Object.GetObject<ITraceListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpanCreated (p0);
		}

		public unsafe void OnSpanCreated (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			const string __id = "onSpanCreated.(Ljava/util/Map;)V";
			// ToLocalJniHandle gives a local reference that this method owns; the finally block
			// deletes it even when the Java call throws.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_onTraceCreated_Ljava_util_Map_;
		static Delegate GetOnTraceCreated_Ljava_util_Map_Handler ()
		{
			return cb_onTraceCreated_Ljava_util_Map_ ??= new _JniMarshal_PPL_V (n_OnTraceCreated_Ljava_util_Map_);
		}

		static void n_OnTraceCreated_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ITraceListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// Follows the same path as n_OnSpanCreated but dispatches to OnTraceCreated; this is
			// how PrintingListener in the example receives its map.
			var p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceCreated (p0);
		}

		public unsafe void OnTraceCreated (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			const string __id = "onTraceCreated.(Ljava/util/Map;)V";
			// Mirrors OnSpanCreated, differing only in the Java method named by __id.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
