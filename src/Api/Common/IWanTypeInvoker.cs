/*
 * Lets managed code treat a Java object as IWanType. Construction checks the handle against the
 * Java WanType type and throws InvalidCastException on a mismatch. It then holds a global
 * reference to the object's actual class for ThresholdClass, and Dispose releases that reference
 * before the base disposal runs.
 */
using System;
using Android.Runtime;
using Com.Newrelic.Agent.Android.Api.Common;
using Java.Interop;
using Java.Lang;

namespace Com.Newrelic.Agent.Android.Api.Common
{
	[Register ("com/newrelic/agent/android/api/common/WanType", DoNotGenerateAcw=true)]
	internal class IWanTypeInvoker : Java.Lang.Object, IWanType
	{

		/// <summary>
		/// The declared WanType class, used only by Validate. The class_ref field below holds the
		/// instance's runtime class instead.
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

		/// <summary>
		/// Returns the runtime's wrapper for the handle, typed as IWanType. The transfer argument
		/// decides whether the caller's reference is taken over.
		/// </summary>
		public static IWanType GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IWanType>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because Validate is called inside the base-constructor argument list, a wrong type
			// fails before the wrapper takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.api.common.WanType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting the reference and then zeroing the field makes repeat Dispose calls
			// harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWanTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// The local class reference from GetObjectClass is promoted to a global one, which
			// lasts until Dispose, and then the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/api/common/WanType", typeof (IWanTypeInvoker));
	}
}
