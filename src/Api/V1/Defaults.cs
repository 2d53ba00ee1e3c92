/*
 * Gives the default limits and intervals as C# constants, each tied by Register to the static
 * field of the same name on the Java Defaults class. Several share a type with the matching
 * ConnectionState property: ErrorLimit, StackTraceLimit and ResponseBodyLimit are int, while
 * HarvestIntervalInSeconds and MaxTransactionCount are long.
 */
using System;
using Android.Runtime;
using Com.Newrelic.Agent.Android.Api.V1;
using Java.Interop;
using Java.Lang;

namespace Com.Newrelic.Agent.Android.Api.V1
{
	[Register ("com/newrelic/agent/android/api/v1/Defaults", DoNotGenerateAcw = true)]
	[Obsolete ("Use the 'Com.Newrelic.Agent.Android.Api.V1.IDefaults' type. This class will be removed in a future release.")]
	public abstract class Defaults : Java.Lang.Object
	{
		/// <summary>
		/// The literal is a double cast to float. A float cannot hold 0.3 exactly, so the stored
		/// value is the nearest float, slightly above 0.3, and exact equality tests against 0.3 as
		/// a double fail.
		/// </summary>
		[Register ("ACTIVITY_TRACE_MIN_UTILIZATION")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.ActivityTraceMinUtilization'. This class will be removed in a future release.")]
		public const float ActivityTraceMinUtilization = (float) 0.3;

		[Register ("COLLECT_NETWORK_ERRORS")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.CollectNetworkErrors'. This class will be removed in a future release.")]
		public const bool CollectNetworkErrors = true;

		[Register ("ERROR_LIMIT")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.ErrorLimit'. This class will be removed in a future release.")]
		public const int ErrorLimit = 10;

		/// <summary>
		/// Given in seconds, while ConnectionState also reports its interval in milliseconds. The
		/// constant is compiled into callers, so a change here needs them rebuilt.
		/// </summary>
		[Register ("HARVEST_INTERVAL_IN_SECONDS")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.HarvestIntervalInSeconds'. This class will be removed in a future release.")]
		public const long HarvestIntervalInSeconds = 60L;

		[Register ("MAX_TRANSACTION_AGE_IN_SECONDS")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.MaxTransactionAgeInSeconds'. This class will be removed in a future release.")]
		public const long MaxTransactionAgeInSeconds = 600L;

		[Register ("MAX_TRANSACTION_COUNT")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.MaxTransactionCount'. This class will be removed in a future release.")]
		public const long MaxTransactionCount = 1000L;

		[Register ("MIN_HARVEST_DELTA_IN_SECONDS")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.MinHarvestDeltaInSeconds'. This class will be removed in a future release.")]
		public const long MinHarvestDeltaInSeconds = 50L;

		/// <summary>
		/// Declared long, so comparing an int status code with it widens the int, and assigning it
		/// to an int needs a cast.
		/// </summary>
		[Register ("MIN_HTTP_ERROR_STATUS_CODE")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.MinHttpErrorStatusCode'. This class will be removed in a future release.")]
		public const long MinHttpErrorStatusCode = 400L;

		[Register ("RESPONSE_BODY_LIMIT")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.ResponseBodyLimit'. This class will be removed in a future release.")]
		public const int ResponseBodyLimit = 1024;

		[Register ("STACK_TRACE_LIMIT")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.V1.IDefaults.StackTraceLimit'. This class will be removed in a future release.")]
		public const int StackTraceLimit = 50;

		/// <summary>
		/// The internal constructor keeps this abstract class from being subclassed or created
		/// outside this assembly.
		/// </summary>
		internal Defaults() {}
	}
}
