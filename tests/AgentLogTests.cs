/*
 * Checks that a Java agent log, used through the binding's IAgentLog wrapper, writes to the
 * console only what its level admits. The test captures Console.Out while one message of each kind
 * is sent at level 2 and again at level 6.
 */
using Com.Newrelic.Agent.Android.Logging;

namespace Binding.Tests;

public class AgentLogTests
{
	static void WriteOneOfEach (IAgentLog log)
	{
		log.Audit ("audit");
		log.Debug ("debug");
		log.Verbose ("verbose");
		log.Info ("info");
		log.Warn ("warn");
		log.Error ("error");
		log.Error ("failed", new Java.Lang.Throwable ("boom"));
	}

	[Fact]
	public void OnlyWhatTheLevelLetsThroughIsWritten ()
	{
		var log = Agent.Wrap<IAgentLog> ("standin/AgentLog", "()V");
		var output = new StringWriter ();
		var console = Console.Out;
		Console.SetOut (output);
		try {
			log.Level = 2;
			Assert.Equal (2, log.Level);
			WriteOneOfEach (log);
			log.Level = 6;
			WriteOneOfEach (log);
		} finally {
			Console.SetOut (console);
		}
		// At level 2 only the three warn and error lines are expected. At level 6 all seven lines
		// are expected, in call order.
		Assert.Equal (["WARN: warn", "ERROR: error", "ERROR: failed: boom",
			"AUDIT: audit", "DEBUG: debug", "VERBOSE: verbose", "INFO: info", "WARN: warn", "ERROR: error", "ERROR: failed: boom"],
			output.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
	}
}
