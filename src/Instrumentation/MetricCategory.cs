/*
 * Managed peer for the Java MetricCategory enum; it carries only JNI type information, and its
 * instances come from Java, for example as the return value of ITrace.Category.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Instrumentation
{
	[Register ("com/newrelic/agent/android/instrumentation/MetricCategory", DoNotGenerateAcw=true)]
	public sealed class MetricCategory : Java.Lang.Enum
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/MetricCategory", typeof (MetricCategory));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Internal constructor that wraps an existing Java enum constant by its handle.
		/// </summary>
		internal MetricCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
