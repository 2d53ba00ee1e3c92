// Stand-in for the agent's log on the Java side. Its levels: ERROR 1, WARN 2, INFO 3 (the start),
// VERBOSE 4, DEBUG 5, AUDIT 6; a message is written to standard output as "LEVEL: message" when its
// level is at most the log's.
using System;
using Android.Runtime;

namespace JavaSide
{
	[JavaClass ("standin/AgentLog", "com/newrelic/agent/android/logging/AgentLog")]
	sealed class AgentLog
	{
		int level = 3;

		public int getLevel () => level;

		public void setLevel (int level) => this.level = level;

		public void error (string? message) => Write (1, "ERROR", message);

		public void error (string? message, Throwable? cause) => Write (1, "ERROR", $"{message}: {cause?.getMessage ()}");

		public void warn (string? message) => Write (2, "WARN", message);

		public void info (string? message) => Write (3, "INFO", message);

		public void verbose (string? message) => Write (4, "VERBOSE", message);

		public void debug (string? message) => Write (5, "DEBUG", message);

		public void audit (string? message) => Write (6, "AUDIT", message);

		void Write (int at, string name, string? message)
		{
			if (at <= level)
				Console.WriteLine ($"{name}: {message}");
		}
	}
}
