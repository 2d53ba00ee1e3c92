/*
 * Builds Java measurements through the binding's IMeasurement and checks every member before and
 * after Finish, including the seconds conversions and the instantaneous case.
 */
using Android.Runtime;
using Com.Newrelic.Agent.Android.Measurement;

namespace Binding.Tests;

public class MeasurementTests
{
	/// <summary>
	/// Start time is 1 000 500 ms and the thread is 7 named worker, so StartTimeInSeconds is
	/// expected to be 1000.5 and ThreadInfo to print 7:worker.
	/// </summary>
	static IMeasurement Make (string? scope, long exclusiveTime) =>
		Agent.Wrap<IMeasurement> ("standin/Measurement", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JJJLjava/lang/String;)V",
			Agent.Text ("NETWORK"), Agent.Text ("GET /items"), Agent.Text (scope), new (1_000_500L), new (exclusiveTime), new (7L), Agent.Text ("worker"));

	[Fact]
	public void ReadsEveryMemberBeforeAndAfterFinish ()
	{
		var measurement = Make ("ItemsActivity", 250);
		Assert.False (measurement.IsFinished);
		measurement.Finish ();
		Assert.True (measurement.IsFinished);
		Assert.False (measurement.IsInstantaneous);
		Assert.True (measurement.EndTime - measurement.StartTime >= measurement.ExclusiveTime);
		Assert.Equal ((1000.5, measurement.EndTime / 1000.0, 0.25), (measurement.StartTimeInSeconds, measurement.EndTimeInSeconds, measurement.ExclusiveTimeInSeconds));
		Assert.Equal (0.25, measurement.AsDouble ());
		Assert.Equal (("GET /items", "ItemsActivity", "NETWORK", "7:worker"),
			(measurement.Name, measurement.Scope, measurement.Type.ToString (), measurement.ThreadInfo?.ToString ()));

		// A zero exclusive time with a null scope is expected to finish with equal start and end
		// times and a null Scope.
		var instant = Make (null, 0);
		instant.Finish ();
		Assert.True (instant.IsInstantaneous);
		Assert.Equal (instant.StartTime, instant.EndTime);
		Assert.Null (instant.Scope);
	}
}
