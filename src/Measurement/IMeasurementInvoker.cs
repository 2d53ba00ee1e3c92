/*
 * Lets C# code read a Java object that implements the agent's measurement interface. Validate
 * checks the handle's class, the constructor holds a global reference to the object's concrete
 * class, and Dispose frees it. Each property calls one Java getter through its JNI id with no
 * arguments. Primitive results come back directly, while object results arrive as local references
 * that GetString or GetObject take over and release.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Measurement
{
	[Register ("com/newrelic/agent/android/measurement/Measurement", DoNotGenerateAcw=true)]
	internal class IMeasurementInvoker : Java.Lang.Object, IMeasurement
	{
		/// <summary>
		/// Interface class handle used only by Validate; ThresholdClass uses class_ref, the
		/// concrete class of the wrapped object.
		/// </summary>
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

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.measurement.Measurement"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing class_ref lets a repeated Dispose skip DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMeasurementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is made global so it outlives this JNI
			// frame, then the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/Measurement", typeof (IMeasurementInvoker));

		/// <summary>
		/// The long and double getters return the Java values unchanged; the Java implementation
		/// decides the units and how the InSeconds forms relate to them.
		/// </summary>
		public unsafe long EndTime {
			get {
				const string __id = "getEndTime.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public unsafe double EndTimeInSeconds {
			get {
				const string __id = "getEndTimeInSeconds.()D";
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			}
		}

		public unsafe long ExclusiveTime {
			get {
				const string __id = "getExclusiveTime.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public unsafe double ExclusiveTimeInSeconds {
			get {
				const string __id = "getExclusiveTimeInSeconds.()D";
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			}
		}

		public unsafe bool IsFinished {
			get {
				const string __id = "isFinished.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsInstantaneous {
			get {
				const string __id = "isInstantaneous.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe string? Name {
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetString, which frees it
				// after copying the text; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Scope {
			get {
				const string __id = "getScope.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe long StartTime {
			get {
				const string __id = "getStartTime.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public unsafe double StartTimeInSeconds {
			get {
				const string __id = "getStartTimeInSeconds.()D";
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			}
		}

		public unsafe global::Com.Newrelic.Agent.Android.Measurement.ThreadInfo? ThreadInfo {
			get {
				const string __id = "getThreadInfo.()Lcom/newrelic/agent/android/measurement/ThreadInfo;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject reuses a live managed peer for this handle or builds a new ThreadInfo
				// through its handle constructor; a null result stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Measurement.ThreadInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Newrelic.Agent.Android.Measurement.MeasurementType Type {
			get {
				const string __id = "getType.()Lcom/newrelic/agent/android/measurement/MeasurementType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Type is declared non-null, so the result is asserted with !; nothing checks that
				// at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Measurement.MeasurementType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe double AsDouble ()
		{
			const string __id = "asDouble.()D";
			return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
		}

		public unsafe void Finish ()
		{
			const string __id = "finish.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
