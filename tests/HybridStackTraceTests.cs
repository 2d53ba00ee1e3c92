/*
 * Checks that the Java side can read a hybrid stack trace implemented in C#. The test builds
 * Trace, Stack, Frame and StackException peers and walks them with raw JNI calls the way the agent
 * would. The walk goes from the trace's own getters through its exception and custom attribute
 * map, then down to each stack and each frame. Object arrays come back as JNI array handles, which
 * Elements unpacks one element handle at a time. A second test expects a null exception to read as
 * a null handle.
 */
using Android.Runtime;
using Com.Newrelic.Agent.Android.Hybrid.Rninterface;

namespace Binding.Tests;

public class HybridStackTraceTests
{
	/// <summary>
	/// Prefix for the interface names in the JNI signatures of the getters that return these types.
	/// </summary>
	const string Package = "com/newrelic/agent/android/hybrid/rninterface/";

	sealed class Frame (string className, string methodName, string fileName, int line, int column) : Java.Lang.Object, IStackFrame
	{
		public string ClassName => className;
		public string MethodName => methodName;
		public string FileName => fileName;
		public int LineNumber => line;
		public int ColumnNumber => column;
		public string RawSourceLine => $"at {methodName} ({fileName}:{line}:{column})";
	}

	sealed class Stack (string id, bool throwing, params IStackFrame [] frames) : Java.Lang.Object, IStack
	{
		public string Id => id;
		public bool IsThrowingThread => throwing;
		public IStackFrame [] GetStackFrames () => frames;
	}

	sealed class StackException : Java.Lang.Object, IStackTraceException
	{
		public string ExceptionName => "TypeError";
		public string Cause => "undefined is not a function";
	}

	sealed class Trace (IStackTraceException? exception, params IStack [] stacks) : Java.Lang.Object, IStackTrace
	{
		public string StackId => "stack-1";
		public string StackType => "hybrid";
		public bool IsFatal => true;
		public string BuildId => "build-42";
		public IStackTraceException? StackTraceException => exception;
		public IStack [] GetStacks () => stacks;

		/// <summary>
		/// Each read builds a new dictionary whose value wraps a Java string, so the test's
		/// ToString on it is expected to give "home".
		/// </summary>
		public IDictionary<string, Java.Lang.Object>? CustomAttributes =>
			new Dictionary<string, Java.Lang.Object> { ["screen"] = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.NewString ("home"), JniHandleOwnership.TransferLocalRef)! };
	}

	/// <summary>
	/// The array length is read when Elements is called; each element handle is then fetched lazily
	/// as the caller's loop reaches it.
	/// </summary>
	static IEnumerable<IntPtr> Elements (IntPtr array) => Enumerable.Range (0, JNIEnv.GetArrayLength (array)).Select (i => JNIEnv.GetObjectArrayElement (array, i));

	[Fact]
	public void TheAgentReadsEveryValueDownThroughStacksAndFrames ()
	{
		var trace = new Trace (new StackException (),
			new Stack ("main", true, new Frame ("App", "render", "App.js", 12, 4), new Frame ("Screen", "load", "Screen.js", 30, 9)),
			new Stack ("worker", false, new Frame ("Queue", "drain", "Queue.js", 7, 2)));
		var h = trace.Handle;
		Assert.Equal (("stack-1", "hybrid", true, "build-42"), (Agent.CallString (h, "getStackId"), Agent.CallString (h, "getStackType"), Agent.CallBoolean (h, "isFatal"), Agent.CallString (h, "getBuildId")));
		var exception = Agent.CallObject (h, "getStackTraceException", $"()L{Package}IStackTraceException;");
		Assert.Equal (("TypeError", "undefined is not a function"), (Agent.CallString (exception, "getExceptionName"), Agent.CallString (exception, "getCause")));
		var attributes = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (Agent.CallObject (h, "getCustomAttributes", "()Ljava/util/Map;"), JniHandleOwnership.TransferLocalRef)!;
		Assert.Equal ("home", attributes ["screen"].ToString ());

		var read = new List<string> ();
		foreach (var stack in Elements (Agent.CallObject (h, "getStacks", $"()[L{Package}IStack;"))) {
			read.Add ($"{Agent.CallString (stack, "getId")} {Agent.CallBoolean (stack, "isThrowingThread")}");
			foreach (var f in Elements (Agent.CallObject (stack, "getStackFrames", $"()[L{Package}IStackFrame;")))
				read.Add ($"{Agent.CallString (f, "getClassName")}.{Agent.CallString (f, "getMethodName")} {Agent.CallString (f, "getFileName")} {Agent.CallInt (f, "getLineNumber")} {Agent.CallInt (f, "getColumnNumber")} {Agent.CallString (f, "getRawSourceLine")}");
		}
		// Stacks come in array order, each followed by its own frames; the booleans print as True
		// and False because C# string interpolation formats them so.
		Assert.Equal (["main True", "App.render App.js 12 4 at render (App.js:12:4)", "Screen.load Screen.js 30 9 at load (Screen.js:30:9)",
			"worker False", "Queue.drain Queue.js 7 2 at drain (Queue.js:7:2)"], read);
	}

	[Fact]
	public void ATraceWithNoExceptionReadsNullOnTheJavaSide ()
	{
		var trace = new Trace (null, new Stack ("main", true));
		// IntPtr.Zero is how a null Java reference reaches the agent.
		Assert.Equal (IntPtr.Zero, Agent.CallObject (trace.Handle, "getStackTraceException", $"()L{Package}IStackTraceException;"));
	}
}
