/*
 * Wraps the Java TransactionState class as a managed peer that exposes no Java members. The static
 * peer-members table ties its JNI name to this type, and the handle constructor lets the runtime
 * wrap Java instances it already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Instrumentation
{
	[Register ("com/newrelic/agent/android/instrumentation/TransactionState", DoNotGenerateAcw=true)]
	public class TransactionState : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/TransactionState", typeof (TransactionState));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected TransactionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
