/*
 * Checks that listeners added through the binding's IStreamCompleteListenerSource hear a Java byte
 * stream end. A listener added and kept is expected to hear completion exactly once. One removed
 * beforehand hears nothing. Reading after close is expected to give an error event.
 */
using Android.Runtime;
using Com.Newrelic.Agent.Android.Instrumentation.IO;

namespace Binding.Tests;

public class StreamCompleteTests
{
	sealed class Listener : Java.Lang.Object, IStreamCompleteListener
	{
		public readonly List<string> Heard = [];

		public void StreamComplete (StreamCompleteEvent p0) => Heard.Add ($"complete: {p0}");

		public void StreamError (StreamCompleteEvent p0) => Heard.Add ($"error: {p0}");
	}

	static (IntPtr Handle, IStreamCompleteListenerSource Source) NewStream (string text)
	{
		var handle = Agent.New ("standin/ByteStream", "(Ljava/lang/String;)V", Agent.Text (text));
		// The raw handle is kept for direct JNI reads while the wrapper manages listeners on the
		// same Java object.
		return (handle, Java.Lang.Object.GetObject<IStreamCompleteListenerSource> (handle, JniHandleOwnership.DoNotTransfer)!);
	}

	[Fact]
	public void AnAddedListenerHearsTheStreamCompleteOnce ()
	{
		var (stream, source) = NewStream ("hello");
		Listener kept = new (), removed = new ();
		source.AddStreamCompleteListener (kept);
		source.AddStreamCompleteListener (removed);
		source.RemoveStreamCompleteListener (removed);
		while (Agent.CallInt (stream, "read") != -1) {
		}
		// A second read past the end must not notify again; the single expected entry checks that.
		Agent.CallInt (stream, "read");
		Assert.Equal (["complete: 5 bytes"], kept.Heard);
		Assert.Empty (removed.Heard);
	}

	[Fact]
	public void ReadingAfterCloseCallsStreamError ()
	{
		var (stream, source) = NewStream ("hi");
		var listener = new Listener ();
		source.AddStreamCompleteListener (listener);
		Agent.CallInt (stream, "read");
		Agent.CallVoid (stream, "close");
		Assert.Throws<IOException> (() => Agent.CallInt (stream, "read"));
		// One byte was read before close, hence 1 bytes in the event text.
		Assert.Equal (["error: 1 bytes, failed: Stream closed"], listener.Heard);
	}
}
