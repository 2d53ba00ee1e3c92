// Stand-in for the agent's instrumented stream on the Java side: an InputStream over the UTF-8
// bytes of the text given, that counts the bytes read and tells each listener still added when it
// is read to its end (streamComplete, once) or when reading fails (streamError: reading after
// close (), which then throws as Java's does).
using System.Collections.Generic;
using System.IO;
using System.Text;
using Android.Runtime;

namespace JavaSide
{
	[JavaClass ("standin/ByteStream", "java/io/InputStream", "com/newrelic/agent/android/instrumentation/io/StreamCompleteListenerSource")]
	sealed class ByteStream (string text)
	{
		readonly byte [] bytes = Encoding.UTF8.GetBytes (text);
		readonly List<object> listeners = [];
		int bytesRead;
		bool closed, completed;

		public void addStreamCompleteListener (object listener) => listeners.Add (listener);

		public void removeStreamCompleteListener (object listener) => listeners.Remove (listener);

		public int read ()
		{
			if (closed) {
				Notify ("streamError", new Throwable ("Stream closed"));
				throw new IOException ("Stream closed");
			}
			if (bytesRead < bytes.Length)
				return bytes [bytesRead++];
			if (!completed) {
				completed = true;
				Notify ("streamComplete", null);
			}
			return -1;
		}

		public void close () => closed = true;

		void Notify (string method, Throwable? exception)
		{
			var e = new StreamCompleteEvent (bytesRead, exception);
			foreach (var listener in listeners.ToArray ())
				Jvm.Invoke (listener, method, "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V", [e]);
		}
	}

	[JavaClass ("com/newrelic/agent/android/instrumentation/io/StreamCompleteEvent", "java/util/EventObject")]
	sealed class StreamCompleteEvent (long bytes, Throwable? exception)
	{
		public override string ToString () => exception == null ? $"{bytes} bytes" : $"{bytes} bytes, failed: {exception.getMessage ()}";
	}
}
