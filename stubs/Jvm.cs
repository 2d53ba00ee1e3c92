// Stand-in for the JVM behind the Android runtime: one table from handle to Java object, and the
// calls between C# and the Java side. A Java object is a .NET string (java/lang/String), an
// IDictionary (java/util/Map), an array (a Java array), a Java-side stand-in (JavaSide/) or a
// managed peer (a C# Java.Lang.Object made with its parameterless constructor).
// Handles live as long as the process: this stand-in frees nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	// Marks a Java-side stand-in with its JNI name and the Java types it extends or implements.
	[AttributeUsage (AttributeTargets.Class)]
	sealed class JavaClassAttribute (string name, params string [] supertypes) : Attribute
	{
		public string [] Names { get; } = [name, .. supertypes];
	}

	// What a class handle and a method id stand for.
	sealed record JavaClass (string Name);
	sealed record JavaMethod (string Name, string Signature);

	static class Jvm
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly Dictionary<string, Type> javaTypes = typeof (Jvm).Assembly.GetTypes ()
			.Where (t => t.IsDefined (typeof (JavaClassAttribute), false))
			.ToDictionary (t => t.GetCustomAttribute<JavaClassAttribute> (false)!.Names [0]);

		// The one handle of an object; IntPtr.Zero for null.
		public static IntPtr Ref (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (objects) {
				if (!handles.TryGetValue (value, out var handle)) {
					handle = objects.Count + 1;
					objects.Add (handle, value);
					handles.Add (value, handle);
				}
				return handle;
			}
		}

		public static object? Deref (IntPtr handle)
		{
			lock (objects)
				return handle == IntPtr.Zero ? null : objects [handle];
		}

		// Any name resolves: a class handle is a token for it.
		public static IntPtr Class (string name)
		{
			lock (classes) {
				if (!classes.TryGetValue (name, out var token))
					classes.Add (name, token = new JavaClass (name));
				return Ref (token);
			}
		}

		// The Java names of an object, its own class first: a stand-in's declared names, a managed
		// peer's [Register] names on its type and interfaces; a Java string's.
		public static IEnumerable<string> Names (object value)
		{
			if (value is string)
				yield return "java/lang/String";
			for (var type = value.GetType (); type != null; type = type.BaseType) {
				foreach (var name in type.GetCustomAttribute<JavaClassAttribute> (false)?.Names ?? [])
					yield return name;
				if (type.GetCustomAttribute<RegisterAttribute> (false) is { } register)
					yield return register.Name;
			}
			foreach (var type in value.GetType ().GetInterfaces ())
				if (type.GetCustomAttribute<RegisterAttribute> () is { } register)
					yield return register.Name;
			yield return "java/lang/Object";
		}

		// A managed value as Java sees it: a wrapper stands for its Java object.
		public static object? ToJava (object? value) => value is IJavaObject o ? Deref (o.Handle) : value;

		public static object? ToManaged (object? value, Type type) =>
			type == typeof (string) ? value : Java.Lang.Object.GetObject (Ref (value), JniHandleOwnership.DoNotTransfer, type);

		// The argument letters and the return letter of a JNI signature; classes and arrays are 'L'.
		public static (List<char> Args, char Return) Parse (string signature)
		{
			var letters = new List<char> ();
			for (int i = 0; i < signature.Length; i++) {
				if (signature [i] == '(' || signature [i] == ')')
					continue;
				letters.Add (signature [i] == '[' ? 'L' : signature [i]);
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return (letters.GetRange (0, letters.Count - 1), letters [^1]);
		}

		public static object?[] Arguments (string signature, ReadOnlySpan<JniArgumentValue> args)
		{
			var letters = Parse (signature).Args;
			var values = new object? [letters.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].ToJava (letters [i]);
			return values;
		}

		public static unsafe object?[] Arguments (string signature, JniArgumentValue* args) =>
			Arguments (signature, new ReadOnlySpan<JniArgumentValue> (args, Parse (signature).Args.Count));

		// A Java call as JNI makes it: objects in and out as handles.
		public static object? Call (IntPtr self, string name, string signature, object?[] args)
		{
			var result = Invoke (Deref (self)!, name, signature, args);
			return Parse (signature).Return == 'L' ? Ref (result) : result;
		}

		// A Java call on a Java object. A managed peer's call goes through the connector that its
		// interface's [Register] names, as Android registers a Java-callable wrapper's methods; a
		// stand-in's goes to its method of that name.
		public static object? Invoke (object target, string name, string signature, object?[] args)
		{
			if (target is not Java.Lang.Object peer) {
				var method = target.GetType ().GetMethods ().First (m => m.Name == name && m.GetParameters ().Length == args.Length);
				return method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
			var register = peer.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.First (r => r?.Name == name && r.Signature == signature);
			var connector = register!.Connector!.Split (':', 2);
			var handler = (Delegate) Type.GetType (connector [1], true)!.GetMethod (connector [0], Any)!.Invoke (null, null)!;
			var (letters, ret) = Parse (signature);
			object?[] native = [IntPtr.Zero, peer.Handle, .. args.Select ((a, i) => letters [i] == 'L' ? Ref (a) : a)];
			var result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, native, null);
			return ret == 'L' ? Deref ((IntPtr) result!) : result;
		}

		public static IntPtr New (string className, object?[] args)
		{
			var constructor = javaTypes [className].GetConstructors (Any).First (c => c.GetParameters ().Length == args.Length);
			return Ref (constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, args, null));
		}

		public static IntPtr StaticField (string className, string name) =>
			Ref (javaTypes [className].GetField (name, Any)!.GetValue (null));
	}
}
