/*
 * Holds the carrier-type values as string constants on the Java-bound CarrierType interface, each
 * tied by RegisterAttribute to the Java field named in it. Because they are const, the values are
 * compiled into the C# code that uses them rather than read from Java at run time.
 */
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Api.Common {
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/api/common/CarrierType", "", "Com.Newrelic.Agent.Android.Api.Common.ICarrierTypeInvoker")]
	public interface ICarrierType : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Values are lower case, while the Java field names in the attributes are upper case.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("BLUETOOTH")]
		public const string Bluetooth = "bluetooth";

		[global::Android.Runtime.RegisterAttribute ("CELLULAR")]
		public const string Cellular = "cellular";

		[global::Android.Runtime.RegisterAttribute ("ETHERNET")]
		public const string Ethernet = "ethernet";

		[global::Android.Runtime.RegisterAttribute ("NONE")]
		public const string None = "none";

		[global::Android.Runtime.RegisterAttribute ("UNKNOWN")]
		public const string Unknown = "unknown";

		[global::Android.Runtime.RegisterAttribute ("WIFI")]
		public const string Wifi = "wifi";
	}
}
