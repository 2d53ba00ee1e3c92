/*
 * Connects the Java HarvestLifecycleAware interface with C# for eleven lifecycle events, from
 * OnHarvest to OnHarvestStop. Each event has three parts: a public method that C# calls to invoke
 * the Java method, a static n_ method that Java reaches to run the managed implementation, and a
 * getter that makes the delegate for n_ once and caches it in a static field. The constructor
 * checks the handle's Java type and keeps a global class reference until Dispose. None of the
 * events carry arguments or return values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Harvest
{
	[Register ("com/newrelic/agent/android/harvest/HarvestLifecycleAware", DoNotGenerateAcw=true)]
	internal class IHarvestLifecycleAwareInvoker : Java.Lang.Object, IHarvestLifecycleAware
	{
		/// <summary>
		/// Handle of the HarvestLifecycleAware interface class, used only by Validate to test
		/// incoming objects.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Per-instance global reference to the object's runtime class; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass is this instance's own class, not the interface, so it reflects the
			// concrete Java type.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any class that implements the interface; anything else throws
			// InvalidCastException naming both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.harvest.HarvestLifecycleAware"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and reset let Dispose run more than once without deleting the global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call, so the type check happens before the handle is
		/// stored.
		/// </summary>
		public IHarvestLifecycleAwareInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle has been set by the base constructor at this point, so its class can be read;
			// the local reference is then promoted to global and freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; each __id below is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HarvestLifecycleAware", typeof (IHarvestLifecycleAwareInvoker));

		/// <summary>
		/// Null until GetOnHarvestHandler first runs; the static field keeps the delegate reachable
		/// for native callers.
		/// </summary>
		static Delegate? cb_onHarvest;
		static Delegate GetOnHarvestHandler ()
		{
			// ??= makes the delegate on the first call and returns the same object after that.
			return cb_onHarvest ??= new _JniMarshal_PP_V (n_OnHarvest);
		}

		/// <summary>
		/// Called from Java; jnienv is unused, and native__this names the Java object whose managed
		/// peer handles the event.
		/// </summary>
		static void n_OnHarvest (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject with DoNotTransfer finds or wraps the managed peer without taking over the
			// caller's reference.
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvest ();
		}

		public unsafe void OnHarvest ()
		{
			const string __id = "onHarvest.()V";
			// The method takes no arguments, so null is passed for the argument array instead of a
			// stackalloc buffer.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The ten events after OnHarvest repeat its three-part layout, each with its own __id and
		/// cached delegate.
		/// </summary>
		static Delegate? cb_onHarvestBefore;
		static Delegate GetOnHarvestBeforeHandler ()
		{
			return cb_onHarvestBefore ??= new _JniMarshal_PP_V (n_OnHarvestBefore);
		}

		static void n_OnHarvestBefore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestBefore ();
		}

		public unsafe void OnHarvestBefore ()
		{
			const string __id = "onHarvestBefore.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// ()V in each __id means no parameters and a void return, which is why every n_ method
		/// here takes only jnienv and native__this.
		/// </summary>
		static Delegate? cb_onHarvestComplete;
		static Delegate GetOnHarvestCompleteHandler ()
		{
			return cb_onHarvestComplete ??= new _JniMarshal_PP_V (n_OnHarvestComplete);
		}

		static void n_OnHarvestComplete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestComplete ();
		}

		public unsafe void OnHarvestComplete ()
		{
			const string __id = "onHarvestComplete.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_onHarvestConnected;
		static Delegate GetOnHarvestConnectedHandler ()
		{
			return cb_onHarvestConnected ??= new _JniMarshal_PP_V (n_OnHarvestConnected);
		}

		static void n_OnHarvestConnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestConnected ();
		}

		public unsafe void OnHarvestConnected ()
		{
			const string __id = "onHarvestConnected.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_onHarvestDisabled;
		static Delegate GetOnHarvestDisabledHandler ()
		{
			return cb_onHarvestDisabled ??= new _JniMarshal_PP_V (n_OnHarvestDisabled);
		}

		static void n_OnHarvestDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestDisabled ();
		}

		public unsafe void OnHarvestDisabled ()
		{
			const string __id = "onHarvestDisabled.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Each delegate is built on the first call to its getter, not when the class is loaded, so
		/// an event whose getter is never called leaves its field null.
		/// </summary>
		static Delegate? cb_onHarvestDisconnected;
		static Delegate GetOnHarvestDisconnectedHandler ()
		{
			return cb_onHarvestDisconnected ??= new _JniMarshal_PP_V (n_OnHarvestDisconnected);
		}

		static void n_OnHarvestDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestDisconnected ();
		}

		public unsafe void OnHarvestDisconnected ()
		{
			const string __id = "onHarvestDisconnected.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The Java method has no parameters, so a listener learns that an error happened but gets
		/// no details through this call.
		/// </summary>
		static Delegate? cb_onHarvestError;
		static Delegate GetOnHarvestErrorHandler ()
		{
			return cb_onHarvestError ??= new _JniMarshal_PP_V (n_OnHarvestError);
		}

		static void n_OnHarvestError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestError ();
		}

		public unsafe void OnHarvestError ()
		{
			const string __id = "onHarvestError.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// OnHarvestFinalize is an ordinary interface method; it has nothing to do with .NET
		/// finalizers or Dispose.
		/// </summary>
		static Delegate? cb_onHarvestFinalize;
		static Delegate GetOnHarvestFinalizeHandler ()
		{
			return cb_onHarvestFinalize ??= new _JniMarshal_PP_V (n_OnHarvestFinalize);
		}

		static void n_OnHarvestFinalize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestFinalize ();
		}

		public unsafe void OnHarvestFinalize ()
		{
			const string __id = "onHarvestFinalize.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// n_OnHarvestSendFailed has no try block, so any exception from the listener passes out of
		/// it.
		/// </summary>
		static Delegate? cb_onHarvestSendFailed;
		static Delegate GetOnHarvestSendFailedHandler ()
		{
			return cb_onHarvestSendFailed ??= new _JniMarshal_PP_V (n_OnHarvestSendFailed);
		}

		static void n_OnHarvestSendFailed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestSendFailed ();
		}

		public unsafe void OnHarvestSendFailed ()
		{
			const string __id = "onHarvestSendFailed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// OnHarvestStart and OnHarvestStop form a pair by name, but nothing here ties them
		/// together; each call is independent.
		/// </summary>
		static Delegate? cb_onHarvestStart;
		static Delegate GetOnHarvestStartHandler ()
		{
			return cb_onHarvestStart ??= new _JniMarshal_PP_V (n_OnHarvestStart);
		}

		static void n_OnHarvestStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestStart ();
		}

		public unsafe void OnHarvestStart ()
		{
			const string __id = "onHarvestStart.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_onHarvestStop;
		static Delegate GetOnHarvestStopHandler ()
		{
			return cb_onHarvestStop ??= new _JniMarshal_PP_V (n_OnHarvestStop);
		}

		static void n_OnHarvestStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IHarvestLifecycleAware> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHarvestStop ();
		}

		public unsafe void OnHarvestStop ()
		{
			// The method is looked up by its __id when the call is made, so a misspelled name
			// would only fail at that point.
			const string __id = "onHarvestStop.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
