/*
 * Wraps a constant of the Java MeasurementType enum as a sealed managed peer with no members of
 * its own. Its internal handle constructor is what GetObject uses to wrap a constant returned from
 * Java, as the measurement wrapper's Type getter does.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Measurement
{
	[Register ("com/newrelic/agent/android/measurement/MeasurementType", DoNotGenerateAcw=true)]
	public sealed class MeasurementType : Java.Lang.Enum
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/MeasurementType", typeof (MeasurementType));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		internal MeasurementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
