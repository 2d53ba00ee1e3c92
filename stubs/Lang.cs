// Stand-in for Mono.Android's Java.Lang and Java.Util.Concurrent types that the binding, its
// tests and its example use, over the stand-in JVM in Jvm.cs.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// A managed peer: a Java object whose Java calls reach this C# object.
		public Object () => Handle = Jvm.Ref (this);

		// A wrapper of the Java object behind handle; IntPtr.Zero registers nothing.
		public Object (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual global::System.Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = value;

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) GetObject (handle, transfer, typeof (T));

		// The managed peer when the object is one; else a new wrapper: for an interface, the
		// invoker that its [Register] names.
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, global::System.Type type)
		{
			var value = Jvm.Deref (handle);
			if (value == null || value is Object)
				return value;
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)!;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
			return Activator.CreateInstance (type, flags, null, [handle, transfer], null);
		}

		// The Java object's toString ().
		public override string? ToString () => Jvm.Deref (Handle) is { } value && value != this ? value.ToString () : base.ToString ();
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum (IntPtr handle, JniHandleOwnership transfer) : Object (handle, transfer)
	{
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable (string message) : Object (Jvm.New ("java/lang/Throwable", [message]), JniHandleOwnership.TransferLocalRef)
	{
	}
}

namespace Java.Lang.Annotation
{
	public interface IAnnotation : IJavaObject
	{
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed class TimeUnit : Java.Lang.Enum
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/concurrent/TimeUnit", typeof (TimeUnit));

		internal TimeUnit (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public static TimeUnit Milliseconds => Field ("MILLISECONDS");
		public static TimeUnit Seconds => Field ("SECONDS");
		public static TimeUnit Minutes => Field ("MINUTES");

		static TimeUnit Field (string name) =>
			Java.Lang.Object.GetObject<TimeUnit> (_members.StaticFields.GetObjectValue (name + ".Ljava/util/concurrent/TimeUnit;").Handle, JniHandleOwnership.TransferLocalRef)!;
	}
}
