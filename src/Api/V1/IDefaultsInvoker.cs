/*
 * Wraps a Java object as the managed IDefaults interface. It first checks that the object is an
 * instance of the Java Defaults type and throws InvalidCastException otherwise. It keeps a global
 * reference to the object's runtime class for ThresholdClass and releases it in Dispose.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Newrelic.Agent.Android.Api.V1;
using Java.Interop;
using Java.Lang;

namespace Com.Newrelic.Agent.Android.Api.V1
{
	[Register ("com/newrelic/agent/android/api/v1/Defaults", DoNotGenerateAcw=true)]
	internal class IDefaultsInvoker : Java.Lang.Object, IDefaults
	{

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the runtime's wrapper for the handle, typed as IDefaults. The transfer argument
		/// decides whether the caller's reference is taken over.
		/// </summary>
		public static IDefaults GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDefaults>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the Java type expected and the class name of the object
			// actually passed.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.api.v1.Defaults"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is freed before base disposal, and zeroing the field keeps a
			// repeat call from freeing it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDefaultsInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one that lives until Dispose, and
			// the local reference is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/api/v1/Defaults", typeof (IDefaultsInvoker));
	}
}
