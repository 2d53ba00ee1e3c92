/*
 * Bridges the Java StreamCompleteListener interface to the managed IStreamCompleteListener in both
 * directions. Calling StreamComplete or StreamError on this wrapper packs the event's JNI handle
 * into a one-slot argument buffer and invokes the Java method of the same name through the static
 * _members table. Going the other way, Java calls the n_ callbacks, which resolve both the managed
 * listener and the event from their raw handles and then forward the call; the Get...Handler
 * methods build each callback delegate once and cache it. The constructor checks that the handle
 * implements the listener interface and keeps a global class reference until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Instrumentation.IO
{
	[Register ("com/newrelic/agent/android/instrumentation/io/StreamCompleteListener", DoNotGenerateAcw=true)]
	internal class IStreamCompleteListenerInvoker : Java.Lang.Object, IStreamCompleteListener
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
		/// An object that does not implement the Java listener interface is rejected with
		/// InvalidCastException before the base constructor sees the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.instrumentation.io.StreamCompleteListener"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after the delete so repeated Dispose calls do not delete the same
		/// global reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the instance's class to a global reference for ThresholdClass, then frees the
		/// temporary local reference.
		/// </summary>
		public IStreamCompleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/io/StreamCompleteListener", typeof (IStreamCompleteListenerInvoker));

		static Delegate? cb_streamComplete_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_;
		static Delegate GetStreamComplete_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_Handler ()
		{
			// Created on first use and then reused, so one delegate instance serves every call
			// from Java.
			return cb_streamComplete_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_ ??= new _JniMarshal_PPL_V (n_StreamComplete_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_);
		}

		static void n_StreamComplete_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller, hence DoNotTransfer for the listener and for
			// the event argument.
			var __this = global::Java.Lang.Object.GetObject<IStreamCompleteListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Instrumentation.IO.StreamCompleteEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamComplete (p0);
		}

		public unsafe void StreamComplete (global::Com.Newrelic.Agent.Android.Instrumentation.IO.StreamCompleteEvent p0)
		{
			const string __id = "streamComplete.(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V";
			// stackalloc places the single argument slot on the stack, so no heap buffer is
			// allocated per call; the buffer is valid only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null event is passed to Java as a null reference (IntPtr.Zero) instead of throwing
			// on p0.Handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// Void calls return nothing, so there is no result to convert or release.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate? cb_streamError_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_;
		static Delegate GetStreamError_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_Handler ()
		{
			// Same caching pattern as the completion handler: the delegate is built once and
			// reused afterwards.
			return cb_streamError_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_ ??= new _JniMarshal_PPL_V (n_StreamError_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_);
		}

		static void n_StreamError_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IStreamCompleteListener> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// The event handle is wrapped with DoNotTransfer before StreamError forwards it to the
			// managed listener.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Instrumentation.IO.StreamCompleteEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamError (p0);
		}

		public unsafe void StreamError (global::Com.Newrelic.Agent.Android.Instrumentation.IO.StreamCompleteEvent p0)
		{
			const string __id = "streamError.(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As in StreamComplete, a null event becomes a null Java reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
