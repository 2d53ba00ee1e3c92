// Stand-in for Mono.Android's Android.Runtime: the attribute, handle and JNI members that the
// binding, its tests and its example call, over the stand-in JVM in Jvm.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.All)]
	public sealed class RegisterAttribute (string name) : Attribute
	{
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; } = name;
		public string? Signature { get; }
		// A member's handler and its type; an interface's invoker type.
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Only the two values its callers use; Mono.Android's enum also has TransferGlobalRef and
	/// DoNotRegister.
	/// </summary>
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : JniPeerMembers (jniPeerTypeName, managedPeerType)
	{
	}

	public struct JValue
	{
		internal JniArgumentValue Value;

		public JValue (IntPtr value) => Value = new (value);
		public JValue (long value) => Value = new (value);
		public JValue (bool value) => Value = new (value);
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string? text) => Jvm.Ref (text);

		/// <summary>
		/// The transfer argument is ignored here, while Mono.Android's GetString deletes the local
		/// reference when given TransferLocalRef.
		/// </summary>
		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => (string?) Jvm.Deref (value);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

		// Nothing is freed: see Jvm.cs.
		public static void DeleteLocalRef (IntPtr handle) { }

		/// <summary>
		/// Frees nothing, unlike Mono.Android, where it deletes the JNI global reference.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr handle) { }

		/// <summary>
		/// Gives back the same handle, where Mono.Android creates and returns a new global
		/// reference.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		public static IntPtr FindClass (string classname) => Jvm.Class (classname);

		public static IntPtr GetObjectClass (IntPtr handle) => Jvm.Class (Jvm.Names (Jvm.Deref (handle)!).First ());

		public static string GetClassNameFromInstance (IntPtr handle) => Jvm.Names (Jvm.Deref (handle)!).First ().Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) =>
			Jvm.Names (Jvm.Deref (handle)!).Contains (((JavaClass) Jvm.Deref (klass)!).Name);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.Ref (new JavaMethod (name, signature));

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue [] parms) =>
			Jvm.New (((JavaClass) Jvm.Deref (jclass)!).Name, Arguments (jmethod, parms));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (IntPtr) Call (jobject, jmethod, parms)!;

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (bool) Call (jobject, jmethod, parms)!;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (int) Call (jobject, jmethod, parms)!;

		static object?[] Arguments (IntPtr jmethod, JValue [] parms) =>
			Jvm.Arguments (((JavaMethod) Jvm.Deref (jmethod)!).Signature, parms.Select (p => p.Value).ToArray ());

		static object? Call (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			var method = (JavaMethod) Jvm.Deref (jmethod)!;
			return Jvm.Call (jobject, method.Name, method.Signature, Arguments (jmethod, parms));
		}

		public static int GetArrayLength (IntPtr array) => ((Array) Jvm.Deref (array)!).Length;

		public static IntPtr GetObjectArrayElement (IntPtr array, int index) => Jvm.Ref (((object?[]) Jvm.Deref (array)!) [index]);

		public static IntPtr NewArray<T> (T []? array) => Jvm.Ref (array?.Select (e => Jvm.ToJava (e)).ToArray ());

		public static T []? GetArray<T> (IntPtr array) =>
			(Jvm.Deref (array) as object?[])?.Select (e => (T) Jvm.ToManaged (e, typeof (T))!).ToArray ();
	}

	// A C# view of a Java map: reads and writes go to the same Java map.
	public sealed class JavaDictionary<K, V> : IDictionary<K, V>
	{
		readonly IDictionary map;

		JavaDictionary (IDictionary map) => this.map = map;

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			Jvm.Deref (handle) is IDictionary map ? new JavaDictionary<K, V> (map) : null;

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
		{
			if (dictionary is JavaDictionary<K, V> view)
				return Jvm.Ref (view.map);
			return Jvm.Ref (dictionary?.ToDictionary (e => Jvm.ToJava (e.Key)!, e => Jvm.ToJava (e.Value)));
		}

		static object Java (object? value) => Jvm.ToJava (value)!;
		static K Key (object key) => (K) Jvm.ToManaged (key, typeof (K))!;
		static V Value (object? value) => (V) Jvm.ToManaged (value, typeof (V))!;

		public V this [K key] {
			get => map.Contains (Java (key)) ? Value (map [Java (key)]) : throw new KeyNotFoundException ();
			set => map [Java (key)] = Jvm.ToJava (value);
		}

		public ICollection<K> Keys => map.Keys.Cast<object> ().Select (Key).ToList ();
		public ICollection<V> Values => map.Values.Cast<object?> ().Select (Value).ToList ();
		public int Count => map.Count;
		public bool IsReadOnly => false;

		public void Add (K key, V value) => map.Add (Java (key), Jvm.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => map.Clear ();
		public bool ContainsKey (K key) => map.Contains (Java (key));
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var value) && Equals (value, item.Value);
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool Remove (K key)
		{
			bool had = ContainsKey (key);
			map.Remove (Java (key));
			return had;
		}

		public bool TryGetValue (K key, [MaybeNullWhen (false)] out V value)
		{
			value = ContainsKey (key) ? this [key] : default;
			return ContainsKey (key);
		}

		public void CopyTo (KeyValuePair<K, V> [] array, int index)
		{
			foreach (var item in this)
				array [index++] = item;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (DictionaryEntry e in map)
				yield return new (Key (e.Key), Value (e.Value));
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
