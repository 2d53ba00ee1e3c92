// Stand-in for the agent's Java ConnectionState: keeps its twelve values; the second and
// millisecond getters convert through the TimeUnit given.
using Android.Runtime;

namespace JavaSide
{
	[JavaClass ("com/newrelic/agent/android/api/common/ConnectionState")]
	sealed class ConnectionState (object? dataToken, string? crossProcessId, long serverTimestamp, long harvestInterval,
		TimeUnit harvestIntervalTimeUnit, long maxTransactionAge, TimeUnit maxTransactionAgeTimeUnit, long maxTransactionCount,
		int stackTraceLimit, int responseBodyLimit, bool collectingNetworkErrors, int errorLimit)
	{
		// Built from the Defaults values.
		public static readonly ConnectionState NULL = new (null, "", 0, 60, TimeUnit.SECONDS, 600, TimeUnit.SECONDS, 1000, 50, 1024, true, 10);

		public object? getDataToken () => dataToken;
		public string? getCrossProcessId () => crossProcessId;
		public long getServerTimestamp () => serverTimestamp;
		public long getHarvestIntervalInSeconds () => harvestIntervalTimeUnit.toSeconds (harvestInterval);
		public long getHarvestIntervalInMilliseconds () => harvestIntervalTimeUnit.toMillis (harvestInterval);
		public long getMaxTransactionAgeInSeconds () => maxTransactionAgeTimeUnit.toSeconds (maxTransactionAge);
		public long getMaxTransactionAgeInMilliseconds () => maxTransactionAgeTimeUnit.toMillis (maxTransactionAge);
		public long getMaxTransactionCount () => maxTransactionCount;
		public int getStackTraceLimit () => stackTraceLimit;
		public int getResponseBodyLimit () => responseBodyLimit;
		public bool isCollectingNetworkErrors () => collectingNetworkErrors;
		public int getErrorLimit () => errorLimit;
	}
}
