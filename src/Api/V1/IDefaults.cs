/*
 * Holds default settings as constants on the Java-bound Defaults interface, each mapped by
 * RegisterAttribute to the Java field of the same name. The values are compiled into callers, so
 * they reflect these literals, not whatever the Java field holds at run time.
 */
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Api.V1 {
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/api/v1/Defaults", "", "Com.Newrelic.Agent.Android.Api.V1.IDefaultsInvoker")]
	public interface IDefaults : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// (float) 0.3 narrows a double literal to the nearest float, the same value that 0.3f
		/// gives.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ACTIVITY_TRACE_MIN_UTILIZATION")]
		public const float ActivityTraceMinUtilization = (float) 0.3;

		[global::Android.Runtime.RegisterAttribute ("COLLECT_NETWORK_ERRORS")]
		public const bool CollectNetworkErrors = true;

		[global::Android.Runtime.RegisterAttribute ("ERROR_LIMIT")]
		public const int ErrorLimit = 10;

		/// <summary>
		/// Seconds-based values are longs; 60 seconds is one minute, and MaxTransactionAgeInSeconds
		/// below is 600, ten times that.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("HARVEST_INTERVAL_IN_SECONDS")]
		public const long HarvestIntervalInSeconds = 60L;

		[global::Android.Runtime.RegisterAttribute ("MAX_TRANSACTION_AGE_IN_SECONDS")]
		public const long MaxTransactionAgeInSeconds = 600L;

		[global::Android.Runtime.RegisterAttribute ("MAX_TRANSACTION_COUNT")]
		public const long MaxTransactionCount = 1000L;

		[global::Android.Runtime.RegisterAttribute ("MIN_HARVEST_DELTA_IN_SECONDS")]
		public const long MinHarvestDeltaInSeconds = 50L;

		/// <summary>
		/// Declared long, so comparing it with an int status code widens the int; 400 itself lies
		/// in the HTTP client-error range.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("MIN_HTTP_ERROR_STATUS_CODE")]
		public const long MinHttpErrorStatusCode = 400L;

		[global::Android.Runtime.RegisterAttribute ("RESPONSE_BODY_LIMIT")]
		public const int ResponseBodyLimit = 1024;

		[global::Android.Runtime.RegisterAttribute ("STACK_TRACE_LIMIT")]
		public const int StackTraceLimit = 50;
	}
}
