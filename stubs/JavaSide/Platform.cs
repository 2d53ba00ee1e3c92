// Stand-ins for the Java platform classes that the binding reaches: java.lang.Enum,
// java.lang.Throwable and java.util.concurrent.TimeUnit. Java's method names, called by
// reflection from Jvm.cs.
using System;
using Android.Runtime;

namespace JavaSide
{
	// A Java enum constant; its toString () is its name.
	[JavaClass ("java/lang/Enum")]
	abstract class JavaEnum (string name)
	{
		public static T ValueOf<T> (string name) => (T) typeof (T).GetField (name)!.GetValue (null)!;

		public override string ToString () => name;
	}

	[JavaClass ("java/lang/Throwable")]
	sealed class Throwable (string? message)
	{
		public string? getMessage () => message;
	}

	[JavaClass ("java/util/concurrent/TimeUnit")]
	sealed class TimeUnit (string name, long milliseconds) : JavaEnum (name)
	{
		public static readonly TimeUnit MILLISECONDS = new ("MILLISECONDS", 1), SECONDS = new ("SECONDS", 1000), MINUTES = new ("MINUTES", 60_000);

		// As in Java, a result past the long range saturates at its bound.
		public long toMillis (long duration) => (long) Int128.Clamp ((Int128) duration * milliseconds, long.MinValue, long.MaxValue);

		public long toSeconds (long duration) => (long) Int128.Clamp ((Int128) duration * milliseconds / 1000, long.MinValue, long.MaxValue);
	}
}
