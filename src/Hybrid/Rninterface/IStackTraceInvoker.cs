/*
 * Lets managed code read a Java IStackTrace object through the managed IStackTrace interface and
 * serves Java calls into managed implementations of it. Outbound members call Java getters by
 * their descriptors through the static _members table and convert the results by kind: strings are
 * copied, booleans come back directly, the Map becomes a JavaDictionary view, the nested exception
 * becomes a managed wrapper, and the stack array becomes a managed IStack array. Inbound n_
 * callbacks do the reverse for each property, using delegates that the Get...Handler methods cache
 * after building them once. The constructor validates the handle and keeps a global class
 * reference, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Hybrid.Rninterface
{
	[Register ("com/newrelic/agent/android/hybrid/rninterface/IStackTrace", DoNotGenerateAcw=true)]
	internal class IStackTraceInvoker : Java.Lang.Object, IStackTrace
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
		/// The check runs before the base constructor, so an object that is not an IStackTrace
		/// never gets wrapped; the exception message names the class actually found.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.hybrid.rninterface.IStackTrace"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference only while it is nonzero, then zeroes it so a later
		/// call does nothing further.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is deleted right after the global one is made; only the global
		/// reference is kept in class_ref.
		/// </summary>
		public IStackTraceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/hybrid/rninterface/IStackTrace", typeof (IStackTraceInvoker));

		static Delegate? cb_getBuildId;
		static Delegate GetGetBuildIdHandler ()
		{
			return cb_getBuildId ??= new _JniMarshal_PP_L (n_GetBuildId);
		}

		static IntPtr n_GetBuildId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackTrace> (native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BuildId);
		}

		public unsafe global::System.String BuildId {
			get {
				const string __id = "getBuildId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCustomAttributes;
		static Delegate GetGetCustomAttributesHandler ()
		{
			return cb_getCustomAttributes ??= new _JniMarshal_PP_L (n_GetCustomAttributes);
		}

		static IntPtr n_GetCustomAttributes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackTrace> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle converts the managed dictionary into a Java Map handle that the
			// Java caller receives as a local reference.
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.CustomAttributes);
		}

		public unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? CustomAttributes {
			get {
				const string __id = "getCustomAttributes.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the returned local Map reference and wraps it
				// as a JavaDictionary; the property is declared nullable, so a Java method
				// returning no map is allowed to yield null here.
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isFatal;
		static Delegate GetIsFatalHandler ()
		{
			return cb_isFatal ??= new _JniMarshal_PP_Z (n_IsFatal);
		}

		static bool n_IsFatal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackTrace> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// Boolean results cross JNI directly, with no object conversion.
			return __this.IsFatal;
		}

		public unsafe bool IsFatal {
			get {
				const string __id = "isFatal.()Z";
				// The "()Z" descriptor selects a Java method returning boolean, so the call goes
				// through InvokeAbstractBooleanMethod instead of the object-returning path.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getStackId;
		static Delegate GetGetStackIdHandler ()
		{
			return cb_getStackId ??= new _JniMarshal_PP_L (n_GetStackId);
		}

		static IntPtr n_GetStackId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackTrace> (native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.StackId);
		}

		public unsafe global::System.String StackId {
			get {
				const string __id = "getStackId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getStackTraceException;
		static Delegate GetGetStackTraceExceptionHandler ()
		{
			return cb_getStackTraceException ??= new _JniMarshal_PP_L (n_GetStackTraceException);
		}

		static IntPtr n_GetStackTraceException (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackTrace> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands the managed exception object to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.StackTraceException);
		}

		public unsafe global::Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceException? StackTraceException {
			get {
				const string __id = "getStackTraceException.()Lcom/newrelic/agent/android/hybrid/rninterface/IStackTraceException;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef wraps the returned Java object as a managed
				// IStackTraceException and takes ownership of the local reference; the result type
				// is nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStackTraceException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStackType;
		static Delegate GetGetStackTypeHandler ()
		{
			return cb_getStackType ??= new _JniMarshal_PP_L (n_GetStackType);
		}

		static IntPtr n_GetStackType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackTrace> (native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.StackType);
		}

		public unsafe global::System.String StackType {
			get {
				const string __id = "getStackType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getStacks;
		static Delegate GetGetStacksHandler ()
		{
			return cb_getStacks ??= new _JniMarshal_PP_L (n_GetStacks);
		}

		static IntPtr n_GetStacks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackTrace> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed IStack array into a new Java array for the Java caller.
			return JNIEnv.NewArray (__this.GetStacks ());
		}

		public unsafe global::Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStack[] GetStacks ()
		{
			const string __id = "getStacks.()[Lcom/newrelic/agent/android/hybrid/rninterface/IStack;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray converts the returned Java array into a managed IStack array, wrapping each
			// element.
			return JNIEnv.GetArray<global::Com.Newrelic.Agent.Android.Hybrid.Rninterface.IStack> (__rm.Handle)!;
		}
	}
}
