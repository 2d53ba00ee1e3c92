// Stand-in for an agent measurement on the Java side, one with no child measurements: times are in
// milliseconds; finish () ends it its exclusive time after its start, so it is instantaneous when
// that time is zero; each seconds form is its millisecond value over a thousand; asDouble () is its
// duration in seconds. Also ThreadInfo and the MeasurementType enum.
using Android.Runtime;

namespace JavaSide
{
	[JavaClass ("com/newrelic/agent/android/measurement/MeasurementType")]
	sealed class MeasurementType (string name) : JavaEnum (name)
	{
		public static readonly MeasurementType NETWORK = new ("NETWORK"), METHOD = new ("METHOD"), ACTIVITY = new ("ACTIVITY"), CUSTOM = new ("CUSTOM");
	}

	[JavaClass ("com/newrelic/agent/android/measurement/ThreadInfo")]
	sealed class ThreadInfo (long id, string name)
	{
		public override string ToString () => $"{id}:{name}";
	}

	[JavaClass ("standin/Measurement", "com/newrelic/agent/android/measurement/Measurement")]
	sealed class Measurement (string typeName, string name, string? scope, long startTime, long exclusiveTime, long threadId, string threadName)
	{
		readonly ThreadInfo thread = new (threadId, threadName);
		long endTime;
		bool finished;

		public void finish ()
		{
			endTime = startTime + exclusiveTime;
			finished = true;
		}

		public bool isFinished () => finished;
		public bool isInstantaneous () => finished && endTime == startTime;
		public MeasurementType getType () => JavaEnum.ValueOf<MeasurementType> (typeName);
		public string getName () => name;
		public string? getScope () => scope;
		public ThreadInfo getThreadInfo () => thread;
		public long getStartTime () => startTime;
		public long getEndTime () => endTime;
		public long getExclusiveTime () => exclusiveTime;
		public double getStartTimeInSeconds () => startTime / 1000.0;
		public double getEndTimeInSeconds () => endTime / 1000.0;
		public double getExclusiveTimeInSeconds () => exclusiveTime / 1000.0;
		public double asDouble () => (endTime - startTime) / 1000.0;
	}
}
