/*
 * Wraps a Java object so managed code can use it as the ICarrierType interface. The constructor
 * first checks, through Validate, that the handle is an instance of the Java CarrierType type. It
 * then keeps a global reference to the object's runtime class, which ThresholdClass reports until
 * Dispose frees it.
 */
using System;
using Android.Runtime;
using Com.Newrelic.Agent.Android.Api.Common;
using Java.Interop;
using Java.Lang;

namespace Com.Newrelic.Agent.Android.Api.Common
{
	[Register ("com/newrelic/agent/android/api/common/CarrierType", DoNotGenerateAcw=true)]
	internal class ICarrierTypeInvoker : Java.Lang.Object, ICarrierType
	{

		/// <summary>
		/// The declared Java class, used only to validate incoming handles. The class_ref field
		/// holds the object's actual class, which may be a subclass.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ICarrierType GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICarrierType>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base-constructor argument, so a handle of the wrong type throws
			// before any wrapper state is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.api.common.CarrierType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip the delete, so the
			// same global reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICarrierTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// GetObjectClass returns a local reference. Promoting it to a global one keeps it
			// valid beyond this call, and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/api/common/CarrierType", typeof (ICarrierTypeInvoker));
	}
}
