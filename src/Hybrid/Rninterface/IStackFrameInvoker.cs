/*
 * Connects the Java IStackFrame interface with C# for reading one stack frame: class, method and
 * file names, line and column numbers, and the raw source line. C# reads each value through a
 * property that calls the Java getter. Java reaches a managed implementation through the static n_
 * methods, which read the same property and hand the result back. The delegates for the n_ methods
 * are made once and cached in static fields, and the constructor checks the handle's type and
 * keeps a global class reference until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Hybrid.Rninterface
{
	[Register ("com/newrelic/agent/android/hybrid/rninterface/IStackFrame", DoNotGenerateAcw=true)]
	internal class IStackFrameInvoker : Java.Lang.Object, IStackFrame
	{
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to this object's runtime class; it is set in the constructor and
		/// cleared in Dispose.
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

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.hybrid.rninterface.IStackFrame"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor keeps the handle, so an object of another Java
		/// type is never wrapped.
		/// </summary>
		public IStackFrameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/hybrid/rninterface/IStackFrame", typeof (IStackFrameInvoker));

		/// <summary>
		/// Kept in a static field so that one delegate serves every instance and stays reachable
		/// for native code.
		/// </summary>
		static Delegate? cb_getClassName;
		static Delegate GetGetClassNameHandler ()
		{
			return cb_getClassName ??= new _JniMarshal_PP_L (n_GetClassName);
		}

		/// <summary>
		/// Returns a new Java string for the managed ClassName, and that reference goes back to
		/// Java as the method result.
		/// </summary>
		static IntPtr n_GetClassName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackFrame> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the .NET string into a Java one; the local reference it makes is
			// what Java receives.
			return JNIEnv.NewString (__this.ClassName);
		}

		public unsafe global::System.String ClassName {
			get {
				const string __id = "getClassName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the Java string's local reference after
				// reading it into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The int getters use a different delegate type from the string getters, since they return
		/// an int rather than a reference.
		/// </summary>
		static Delegate? cb_getColumnNumber;
		static Delegate GetGetColumnNumberHandler ()
		{
			return cb_getColumnNumber ??= new _JniMarshal_PP_I (n_GetColumnNumber);
		}

		/// <summary>
		/// Ints cross JNI unchanged, so no string conversion or reference handling is needed.
		/// </summary>
		static int n_GetColumnNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackFrame> (native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ColumnNumber;
		}

		public unsafe int ColumnNumber {
			get {
				const string __id = "getColumnNumber.()I";
				// InvokeAbstractInt32Method returns the Java int directly; for example, a column
				// of 12 arrives as 12.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getFileName;
		static Delegate GetGetFileNameHandler ()
		{
			return cb_getFileName ??= new _JniMarshal_PP_L (n_GetFileName);
		}

		static IntPtr n_GetFileName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackFrame> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetClassName, applied to FileName.
			return JNIEnv.NewString (__this.FileName);
		}

		public unsafe global::System.String FileName {
			get {
				const string __id = "getFileName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Each read of FileName calls Java again; the value is not stored on the wrapper.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getLineNumber;
		static Delegate GetGetLineNumberHandler ()
		{
			return cb_getLineNumber ??= new _JniMarshal_PP_I (n_GetLineNumber);
		}

		static int n_GetLineNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackFrame> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed LineNumber is returned as is, with no range check, so negative values
			// pass through.
			return __this.LineNumber;
		}

		public unsafe int LineNumber {
			get {
				const string __id = "getLineNumber.()I";
				// Like ColumnNumber, the value is an int from the Java getter with no conversion.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getMethodName;
		static Delegate GetGetMethodNameHandler ()
		{
			return cb_getMethodName ??= new _JniMarshal_PP_L (n_GetMethodName);
		}

		static IntPtr n_GetMethodName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackFrame> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// MethodName follows the string path: the managed value becomes a new Java string
			// handed back to the caller.
			return JNIEnv.NewString (__this.MethodName);
		}

		public unsafe global::System.String MethodName {
			get {
				const string __id = "getMethodName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// RawSourceLine is the last of the six values and uses the same string path as ClassName.
		/// </summary>
		static Delegate? cb_getRawSourceLine;
		static Delegate GetGetRawSourceLineHandler ()
		{
			return cb_getRawSourceLine ??= new _JniMarshal_PP_L (n_GetRawSourceLine);
		}

		static IntPtr n_GetRawSourceLine (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IStackFrame> (native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RawSourceLine);
		}

		/// <summary>
		/// The getter reaches Java through _members each time it is read, so a long source line is
		/// converted again on every read.
		/// </summary>
		public unsafe global::System.String RawSourceLine {
			get {
				const string __id = "getRawSourceLine.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
