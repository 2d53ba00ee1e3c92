// Stand-in for Java.Interop as Mono.Android uses it: peer members that carry the binding's calls
// into the stand-in JVM (Jvm.cs), finding the Java-side member by its id ("name.(signature)").
using System;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference (IntPtr handle)
	{
		public IntPtr Handle { get; } = handle;
	}

	// One argument of a call, read by its signature letter.
	public struct JniArgumentValue
	{
		/// <summary>
		/// Each argument is kept as one long and read back by its signature letter. Unlike the
		/// Java.Interop struct, this stub has no constructors for byte, char, short, float or
		/// double, so such arguments cannot be built.
		/// </summary>
		readonly long value;

		public JniArgumentValue (bool value) => this.value = value ? 1 : 0;
		public JniArgumentValue (int value) => this.value = value;
		public JniArgumentValue (long value) => this.value = value;
		public JniArgumentValue (IntPtr value) => this.value = value;

		internal object? ToJava (char letter) => letter switch {
			'Z' => value != 0,
			'I' => (int) value,
			'J' => value,
			_ => Jvm.Deref ((IntPtr) value),
		};
	}

	public class JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
	{
		public Type ManagedPeerType { get; } = managedPeerType;
		public JniType JniPeerType { get; } = new (jniPeerTypeName);
		public JniStaticFields StaticFields { get; } = new (jniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; } = new (jniPeerTypeName);
	}

	public sealed class JniType (string name)
	{
		public JniObjectReference PeerReference => new (Jvm.Class (name));
	}

	public sealed class JniStaticFields (string className)
	{
		public JniObjectReference GetObjectValue (string encodedMember) =>
			new (Jvm.StaticField (className, encodedMember [..encodedMember.IndexOf ('.')]));
	}

	public sealed unsafe class JniInstanceMethods (string className)
	{
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new (Jvm.New (className, Jvm.Arguments (constructorSignature, parameters)));

		// The Java constructor already ran in StartCreateInstance.
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
		}

		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			Call (encodedMember, self, parameters);

		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			(bool) Call (encodedMember, self, parameters)!;

		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			(int) Call (encodedMember, self, parameters)!;

		public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			(long) Call (encodedMember, self, parameters)!;

		public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			(double) Call (encodedMember, self, parameters)!;

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new ((IntPtr) Call (encodedMember, self, parameters)!);

		/// <summary>
		/// Unlike Java.Interop, which caches method ids, this stub looks the method up by name and
		/// signature on each call.
		/// </summary>
		static object? Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			int start = encodedMember.IndexOf ('(');
			var signature = encodedMember [start..];
			return Jvm.Call (self.PeerReference.Handle, encodedMember [..(start - 1)], signature, Jvm.Arguments (signature, parameters));
		}
	}
}
