/*
 * Lets managed code call a Java object that implements the Java IStack interface through the
 * managed IStack type. Each member finds its Java method by a "name.(args)return" descriptor in
 * the shared static _members table, calls it, and converts the JNI result to a managed value. The
 * constructor checks the handle's class before anything else and keeps a global reference to the
 * object's runtime class, which Dispose releases. The static n_ methods run the other way: when
 * Java calls into a managed IStack, they resolve the managed object from the raw handle and
 * convert its answer back to a JNI value. The Get...Handler methods build each of those callback
 * delegates once and cache it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Hybrid.Rninterface
{
	[Register ("com/newrelic/agent/android/hybrid/rninterface/IStack", DoNotGenerateAcw=true)]
	internal class IStackInvoker : Java.Lang.Object, IStack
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
		/// Runs inside the base constructor call, so it happens before any wrapper state exists; a
		/// handle whose Java class does not implement IStack throws InvalidCastException naming the
		/// class actually found.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.hybrid.rninterface.IStack"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a repeated Dispose skip DeleteGlobalRef, so the
		/// global reference is released only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the class of this particular instance, which may be a concrete subclass, and
		/// promotes it to a global reference so it stays valid beyond the current JNI frame; the
		/// local reference is freed at once so it does not take up a slot in the local reference
		/// table.
		/// </summary>
		public IStackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/hybrid/rninterface/IStack", typeof (IStackInvoker));

		static Delegate? cb_getId;
		static Delegate GetGetIdHandler ()
		{
			// ??= builds the marshalling delegate on the first request and returns the same cached
			// instance afterwards.
			return cb_getId ??= new _JniMarshal_PP_L (n_GetId);
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the Java caller; the wrapper must not
			// delete it.
			var __this = global::Java.Lang.Object.GetObject<IStack> (native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}

		public unsafe global::System.String Id {
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to GetString, which copies
				// the Java string into a managed one and releases the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isThrowingThread;
		static Delegate GetIsThrowingThreadHandler ()
		{
			return cb_isThrowingThread ??= new _JniMarshal_PP_Z (n_IsThrowingThread);
		}

		static bool n_IsThrowingThread (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStack> (native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsThrowingThread;
		}

		public unsafe bool IsThrowingThread {
			get {
				const string __id = "isThrowingThread.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getStackFrames;
		static Delegate GetGetStackFramesHandler ()
		{
			return cb_getStackFrames ??= new _JniMarshal_PP_L (n_GetStackFrames);
		}

		static IntPtr n_GetStackFrames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStack> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a fresh Java array from the managed frames and returns it to the
			// Java caller.
			return JNIEnv.NewArray (__this.GetStackFrames ());
		}

		public unsafe global::Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrame[] GetStackFrames ()
		{
			const string __id = "getStackFrames.()[Lcom/newrelic/agent/android/hybrid/rninterface/IStackFrame;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray turns the returned Java array into a managed IStackFrame array, with each
			// element wrapped as a managed object.
			return JNIEnv.GetArray<global::Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackFrame> (__rm.Handle)!;
		}
	}
}
