/*
 * Gives the Java TraceConfiguration class a C# wrapper type with no members of its own, so a Java
 * instance can be passed as a typed argument, as ITraceFacade.SetConfiguration takes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Distributedtracing
{
	[Register ("com/newrelic/agent/android/distributedtracing/TraceConfiguration", DoNotGenerateAcw=true)]
	public class TraceConfiguration : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/distributedtracing/TraceConfiguration", typeof (TraceConfiguration));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The constructor is protected and takes a handle, so instances come only from wrapping an
		/// existing Java reference.
		/// </summary>
		protected TraceConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
