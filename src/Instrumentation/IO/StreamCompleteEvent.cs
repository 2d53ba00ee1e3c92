/*
 * Wraps an existing Java StreamCompleteEvent object as a managed peer; it has no members of its
 * own beyond JNI type information, and the listener wrappers pass it along by handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Instrumentation.IO
{
	[Register ("com/newrelic/agent/android/instrumentation/io/StreamCompleteEvent", DoNotGenerateAcw=true)]
	public class StreamCompleteEvent : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/io/StreamCompleteEvent", typeof (StreamCompleteEvent));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Protected, so only the runtime or a subclass can wrap an existing Java handle.
		/// </summary>
		protected StreamCompleteEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
