/*
 * Wraps a Java object that implements TraceFacade so C# code can call it through the ITraceFacade
 * interface. The constructor first checks the handle's type, then keeps a global reference to the
 * object's runtime class, which Dispose releases. Each method packs its arguments into a
 * stack-allocated JNI argument array and calls the Java method named by its __id string through
 * the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Distributedtracing
{
	[Register ("com/newrelic/agent/android/distributedtracing/TraceFacade", DoNotGenerateAcw=true)]
	internal class ITraceFacadeInvoker : Java.Lang.Object, ITraceFacade
	{
		/// <summary>
		/// The class of TraceFacade itself, looked up through _members; Validate tests handles
		/// against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a subclass; it
		/// backs ThresholdClass and lives until Dispose.
		/// </summary>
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
		/// Runs inside the base-constructor call, so a wrong handle throws InvalidCastException
		/// before any wrapper state is set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.distributedtracing.TraceFacade"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the delete instead of freeing
			// the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITraceFacadeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only for this native frame, so it is
			// promoted to a global one and the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/distributedtracing/TraceFacade", typeof (ITraceFacadeInvoker));

		public unsafe void SetConfiguration (global::Com.Newrelic.Agent.Android.Distributedtracing.TraceConfiguration p0)
		{
			// The id is the Java method name, a dot, then its JNI signature; it must match the
			// Java interface for the lookup to succeed.
			const string __id = "setConfiguration.(Lcom/newrelic/agent/android/distributedtracing/TraceConfiguration;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe void SetTraceListener (global::Com.Newrelic.Agent.Android.Distributedtracing.ITraceListener p0)
		{
			const string __id = "setTraceListener.(Lcom/newrelic/agent/android/distributedtracing/TraceListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is cast to Java.Lang.Object to reach its handle, so an implementation
			// that does not derive from it throws InvalidCastException here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe global::Com.Newrelic.Agent.Android.Distributedtracing.TraceContext StartTrace (global::Com.Newrelic.Agent.Android.Instrumentation.TransactionState p0)
		{
			const string __id = "startTrace.(Lcom/newrelic/agent/android/instrumentation/TransactionState;)Lcom/newrelic/agent/android/distributedtracing/TraceContext;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// and releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Distributedtracing.TraceContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
