/*
 * Gives the Java TraceContext class a C# wrapper type with no members of its own;
 * ITraceFacade.StartTrace returns its result as this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Distributedtracing
{
	[Register ("com/newrelic/agent/android/distributedtracing/TraceContext", DoNotGenerateAcw=true)]
	public class TraceContext : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/distributedtracing/TraceContext", typeof (TraceContext));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Only wraps an existing Java reference, which is how GetObject builds the StartTrace
		/// result.
		/// </summary>
		protected TraceContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
