/*
 * Lets managed code read a Java IStackTraceException object through the managed interface of the
 * same name. Both properties call a no-argument Java getter by its descriptor through the static
 * _members table and copy the returned Java string into a managed string. The constructor checks
 * the handle's class and holds a global reference to the instance's class until Dispose. The n_
 * callbacks serve the reverse direction: Java calling a managed implementation gets its string
 * values back as new JNI strings, through delegates that the Get...Handler methods create once and
 * cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Hybrid.Rninterface
{
	[Register ("com/newrelic/agent/android/hybrid/rninterface/IStackTraceException", DoNotGenerateAcw=true)]
	internal class IStackTraceExceptionInvoker : Java.Lang.Object, IStackTraceException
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
		/// A handle of any other Java class fails here with InvalidCastException, before the base
		/// constructor takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.hybrid.rninterface.IStackTraceException"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset keep the global class reference from being deleted twice when
		/// Dispose runs more than once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class is read from this instance rather than taken from the static table, so
		/// ThresholdClass reflects the object's concrete runtime class.
		/// </summary>
		public IStackTraceExceptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/hybrid/rninterface/IStackTraceException", typeof (IStackTraceExceptionInvoker));

		static Delegate? cb_getCause;
		static Delegate GetGetCauseHandler ()
		{
			return cb_getCause ??= new _JniMarshal_PP_L (n_GetCause);
		}

		static IntPtr n_GetCause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackTraceException> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string from the managed Cause and returns it to the Java
			// caller as a local reference.
			return JNIEnv.NewString (__this.Cause);
		}

		public unsafe global::System.String Cause {
			get {
				const string __id = "getCause.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString with TransferLocalRef copies the Java string and releases the local
				// reference the call returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getExceptionName;
		static Delegate GetGetExceptionNameHandler ()
		{
			return cb_getExceptionName ??= new _JniMarshal_PP_L (n_GetExceptionName);
		}

		static IntPtr n_GetExceptionName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackTraceException> (native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ExceptionName);
		}

		public unsafe global::System.String ExceptionName {
			get {
				const string __id = "getExceptionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
