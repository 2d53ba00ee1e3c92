/*
 * Holds the string values that name a device's connection kind, each a C# constant tied by
 * Register to the static field of the same name on the Java CarrierType class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Newrelic.Agent.Android.Api.Common
{
	[Register ("com/newrelic/agent/android/api/common/CarrierType", DoNotGenerateAcw = true)]
	[Obsolete ("Use the 'Com.Newrelic.Agent.Android.Api.Common.ICarrierType' type. This class will be removed in a future release.")]
	public abstract class CarrierType : Java.Lang.Object
	{
		/// <summary>
		/// The value is a const, so it is compiled into every calling assembly. Changing it here
		/// leaves callers that were already built still using the old text.
		/// </summary>
		[Register ("BLUETOOTH")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.ICarrierType.Bluetooth'. This class will be removed in a future release.")]
		public const string Bluetooth = "bluetooth";

		[Register ("CELLULAR")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.ICarrierType.Cellular'. This class will be removed in a future release.")]
		public const string Cellular = "cellular";

		[Register ("ETHERNET")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.ICarrierType.Ethernet'. This class will be removed in a future release.")]
		public const string Ethernet = "ethernet";

		[Register ("NONE")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.ICarrierType.None'. This class will be removed in a future release.")]
		public const string None = "none";

		/// <summary>
		/// Matches the Unknown value in WanType exactly, so the text "unknown" alone does not say
		/// which set it came from.
		/// </summary>
		[Register ("UNKNOWN")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.ICarrierType.Unknown'. This class will be removed in a future release.")]
		public const string Unknown = "unknown";

		[Register ("WIFI")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.ICarrierType.Wifi'. This class will be removed in a future release.")]
		public const string Wifi = "wifi";

		/// <summary>
		/// With only an internal constructor, this abstract class cannot be subclassed or created
		/// outside this assembly.
		/// </summary>
		internal CarrierType() {}
	}
}
