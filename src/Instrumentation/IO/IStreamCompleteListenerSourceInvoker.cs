/*
 * Lets managed code register and unregister listeners on a Java StreamCompleteListenerSource
 * object. Both methods pass the listener's JNI handle in a one-slot argument buffer to the Java
 * method of the same name through the static _members table. There are no inbound callbacks, so
 * Java cannot call into a managed implementation through this wrapper. The constructor validates
 * the handle and keeps a global reference to its class, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Instrumentation.IO
{
	[Register ("com/newrelic/agent/android/instrumentation/io/StreamCompleteListenerSource", DoNotGenerateAcw=true)]
	internal class IStreamCompleteListenerSourceInvoker : Java.Lang.Object, IStreamCompleteListenerSource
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
		/// Rejects a handle whose class does not implement the listener-source interface, before
		/// the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.instrumentation.io.StreamCompleteListenerSource"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset make Dispose safe to repeat without deleting the global class
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The global class reference made here is the value ThresholdClass returns for this
		/// instance.
		/// </summary>
		public IStreamCompleteListenerSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/io/StreamCompleteListenerSource", typeof (IStreamCompleteListenerSourceInvoker));

		public unsafe void AddStreamCompleteListener (global::Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListener p0)
		{
			const string __id = "addStreamCompleteListener.(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is typed as an interface, so it is cast to Java.Lang.Object to reach Handle; a
			// listener that is not a Java.Lang.Object makes the cast throw, and a null listener
			// becomes a null Java reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe void RemoveStreamCompleteListener (global::Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListener p0)
		{
			const string __id = "removeStreamCompleteListener.(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The same handle is passed as for adding, so a listener can be removed with the same
			// managed object that was added.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
