/*
 * Wraps the Java ThreadInfo class as a managed peer exposing no Java members. Its protected handle
 * constructor is what GetObject calls when the measurement wrapper's ThreadInfo getter returns an
 * instance not yet wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Measurement
{
	[Register ("com/newrelic/agent/android/measurement/ThreadInfo", DoNotGenerateAcw=true)]
	public class ThreadInfo : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/ThreadInfo", typeof (ThreadInfo));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected ThreadInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
